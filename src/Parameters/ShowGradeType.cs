/*
 * Edits one client level type through the shared dictionary form, keyed by CLIENT_CLASS_TYPE_ID;
 * AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户等级类型的新增、修改 (ka_client_class_type).
    /// </summary>
    public class ShowGradeType : ShowDictionary<ShowGradeType>
    {
        public ShowGradeType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "客户等级类型", new Ka_client_class_typeBF(), "CLIENT_CLASS_TYPE_ID")
        {
            AddCommon("CLIENT_CLASS_TYPE_NAME", "客户等级类型名称");
        }
    }
}
