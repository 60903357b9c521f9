/*
 * Edits one node type through the shared dictionary form; item rows carry these ids in
 * NOTE_TYPE_ID, which other forms filter on.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 节点类型的新增、修改 (xm_note_type).
    /// </summary>
    public class ShowNodesType : ShowDictionary<ShowNodesType>
    {
        public ShowNodesType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "节点类型", new Xm_note_typeBF(), "NOTE_TYPE_ID")
        {
            AddCommon("NOTE_TYPE_NAME", "节点类型名称");
        }
    }
}
