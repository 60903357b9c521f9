/*
 * Edits one record type through the shared dictionary form, keyed by RECORD_TYPE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 记录类型的新增、修改 (tj_record_type).
    /// </summary>
    public class ShowRecord_Type : ShowDictionary<ShowRecord_Type>
    {
        public ShowRecord_Type(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "记录类型", new Tj_record_typeBF(), "RECORD_TYPE_ID")
        {
            AddCommon("RECORD_TYPE_NAME", "记录类型名称");
        }
    }
}
