/*
 * Edits one add-or-subtract kind through the shared dictionary form, keyed by PLUS_MINUS_KIND_ID;
 * AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 加减项性质的新增、修改 (jj_plus_minus_kind).
    /// </summary>
    public class ShowItemAdd_Subtract_Character : ShowDictionary<ShowItemAdd_Subtract_Character>
    {
        public ShowItemAdd_Subtract_Character(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "加减项性质", new Jj_plus_minus_kindBF(), "PLUS_MINUS_KIND_ID")
        {
            AddCommon("PLUS_MINUS_KIND_NAME", "加减项性质名称");
        }
    }
}
