using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 增加疾病: adds an illness from an advice line's illness list as FrmRiilsAdd_Only does; its
    /// id stays in Ill_Id (-1 when none was added).
    /// </summary>
    public class FrmIllAccess : FrmRiilsAdd_Only
    {
        public static int Ill_Id = -1;

        public FrmIllAccess(Jb_worker_lstBE worker) : base(worker, id => Ill_Id = id)
        {
            Ill_Id = -1;
        }
    }
}
