using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 增加疾病 of the paperless chief check: adds an illness as FrmRiilsAdd_Only does; the code it
    /// was given stays in Ill_Number ("" when none was added), since the service knows illnesses by
    /// their code.
    /// </summary>
    public class FrmIllAccessWeb : FrmRiilsAdd_Only
    {
        public static string Ill_Number = "";

        public FrmIllAccessWeb(Jb_worker_lstBE worker) : base(worker, id => Ill_Number = new QueryBF().GetScalar("select ills_number from report_m_iils where report_m_iils_id = ?", id))
        {
            Ill_Number = "";
        }
    }
}
