/*
 * Edits one disease type through the shared dictionary form; these rows fill the statistics type
 * lookup of FrmRiilsAdd.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病类型的新增、修改 (zj_disease_type).
    /// </summary>
    public class ShowIllType : ShowDictionary<ShowIllType>
    {
        public ShowIllType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "疾病类型", new Zj_disease_typeBF(), "DISEASE_TYPE_ID")
        {
            AddCommon("DISEASE_TYPE_NAME", "疾病类型名称");
        }
    }
}
