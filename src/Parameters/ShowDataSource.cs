/*
 * Edits one data source through the shared dictionary form, keyed by ORIGIN_ID; AddCommon gets
 * only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 数据来源的新增、修改 (tj_origin).
    /// </summary>
    public class ShowDataSource : ShowDictionary<ShowDataSource>
    {
        public ShowDataSource(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "数据来源", new Tj_originBF(), "ORIGIN_ID")
        {
            AddCommon("ORIGIN_NAME", "数据来源名称");
        }
    }
}
