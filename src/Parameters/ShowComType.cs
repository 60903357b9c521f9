/*
 * Edits one combination type through the shared dictionary form, keyed by COM_TYPE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 组合类型的新增、修改 (tc_com_type).
    /// </summary>
    public class ShowComType : ShowDictionary<ShowComType>
    {
        public ShowComType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "组合类型", new Tc_com_typeBF(), "COM_TYPE_ID")
        {
            AddCommon("COM_TYPE_NAME", "组合类型名称");
        }
    }
}
