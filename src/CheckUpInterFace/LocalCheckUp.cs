using CheckUpBE;

namespace CheckUpInterFace
{
    /// <summary>
    /// The link used when the centre has no hospital system to pass its clients to (no interface
    /// is configured): it keeps what the desk hands it, sends nothing, and so never fails; a HIS
    /// lookup finds no one.
    /// </summary>
    public class LocalCheckUp : ICheckUp
    {
        public string Worker_name { get; set; }
        public Kh_clientBE Kh_client { get; set; }
        public Kh_client_infoBE Kh_client_info { get; set; }
        public Tj_registBE Tj_regist { get; set; }
        public string Kh_mobile { get; set; }
        public string Ctype { get; set; }
        public string HisCardCode { get; set; }
        public string ClinetName { get; set; }
        public string Sfz { get; set; }

        public bool IsPersonExist
        {
            get { return false; }
        }

        public void InitBaseInfo()
        {
            FreeInfo();
        }

        public void FreeInfo()
        {
            Kh_client = null;
            Kh_client_info = null;
            Tj_regist = new Tj_registBE();
            Kh_mobile = null;
        }

        public string OutputPersonBaseInfo() { return ""; }
        public string OutputPersonAllRegInfos() { return ""; }
        public string OutputPersonUpdateReginfo() { return ""; }
        public string OutputPersonUpdateReturnInfo() { return ""; }
        public string OutputPersonAddRegCom() { return ""; }
        public string OutputPersonDelRegCom() { return ""; }
        public string OutputAddComCharge() { return ""; }
        public string OutputDelComCharge() { return ""; }
        public string UpdateClinetMangerFromHis() { return ""; }
    }
}
