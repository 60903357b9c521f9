/*
 * Edits one ethnic group type through the shared dictionary form, keyed by NATION_TYPE_ID;
 * AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 民族类型的新增、修改 (kh_nation_type).
    /// </summary>
    public class ShowNationType : ShowDictionary<ShowNationType>
    {
        public ShowNationType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "民族类型", new Kh_nation_typeBF(), "NATION_TYPE_ID")
        {
            AddCommon("NATION_TYPE_NAME", "民族类型名称");
        }
    }
}
