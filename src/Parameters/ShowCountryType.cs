/*
 * Edits one country type through the shared dictionary form, keyed by COUNTRY_TYPE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 国家类型的新增、修改 (kh_country_type).
    /// </summary>
    public class ShowCountryType : ShowDictionary<ShowCountryType>
    {
        public ShowCountryType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "国家类型", new Kh_country_typeBF(), "COUNTRY_TYPE_ID")
        {
            AddCommon("COUNTRY_TYPE_NAME", "国家类型名称");
        }
    }
}
