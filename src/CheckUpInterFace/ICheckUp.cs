using CheckUpBE;

namespace CheckUpInterFace
{
    /// <summary>
    /// The link to the hospital's own system (HIS): the front desk hands it the client, the
    /// registration and the items added or taken off, and it passes them on. Each Output method
    /// returns "" when it is done, else the reason it failed (the desk shows it).
    /// </summary>
    public interface ICheckUp
    {
        string Worker_name { set; }
        Kh_clientBE Kh_client { get; set; }
        Kh_client_infoBE Kh_client_info { get; set; }
        Tj_registBE Tj_regist { get; set; }
        string Kh_mobile { set; }

        /// <summary>What the HIS card of a client is looked up by: the card type, card number, name and ID-card number.</summary>
        string Ctype { set; }
        string HisCardCode { set; }
        string ClinetName { set; }
        string Sfz { set; }

        /// <summary>Whether the last lookup in the HIS found the client.</summary>
        bool IsPersonExist { get; }

        /// <summary>Readies the link for a new client.</summary>
        void InitBaseInfo();

        /// <summary>Lets go of what the link holds of the last client.</summary>
        void FreeInfo();

        string OutputPersonBaseInfo();
        string OutputPersonAllRegInfos();
        string OutputPersonUpdateReginfo();
        string OutputPersonUpdateReturnInfo();
        string OutputPersonAddRegCom();
        string OutputPersonDelRegCom();
        string OutputAddComCharge();
        string OutputDelComCharge();

        /// <summary>Looks the client up in the HIS by Ctype, HisCardCode, ClinetName and Sfz.</summary>
        string UpdateClinetMangerFromHis();
    }
}
