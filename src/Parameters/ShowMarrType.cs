/*
 * Edits one marriage type through the shared dictionary form, keyed by MARRIAGE_TYPE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 婚姻类型的新增、修改 (kh_marriage_type).
    /// </summary>
    public class ShowMarrType : ShowDictionary<ShowMarrType>
    {
        public ShowMarrType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "婚姻类型", new Kh_marriage_typeBF(), "MARRIAGE_TYPE_ID")
        {
            AddCommon("MARRIAGE_TYPE_NAME", "婚姻类型名称");
        }
    }
}
