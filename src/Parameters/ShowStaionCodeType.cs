/*
 * Edits one workstation feature code type through the shared dictionary form, keyed by
 * WKS_CHAR_TYPE_ID; AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 工作站特征码类型的新增、修改 (jb_wks_char_type_lst).
    /// </summary>
    public class ShowStaionCodeType : ShowDictionary<ShowStaionCodeType>
    {
        public ShowStaionCodeType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "工作站特征码类型", new Jb_wks_char_type_lstBF(), "WKS_CHAR_TYPE_ID")
        {
            AddCommon("WKS_CHAR_TYPE_NAME", "工作站特征码类型名称");
        }
    }
}
