// Stand-in for the Syn_ API that the DKQ116D and DKA16 ID-card readers' SDKs share (devices, not
// served). The card comes from the CHECKUP_IDCARD environment variable (see IdCardInput); without
// it no port opens. Success is 0, as in the SDKs. Syn_ReadMsg fills IDCardData (the birth date as
// yyyyMMdd, or yyyy-MM-dd after Syn_SetBornType(3)) and leaves the photo in a file of its own, which
// the caller may move.
using Outside;

public class SynIdCardReader
{
    /// <summary>The card's fields as the SDK returns them.</summary>
    public struct IDCardData
    {
        public string Name;
        public string Sex;
        public string Nation;
        public string Born;
        public string Address;
        public string IDCardNo;
        public string PhotoFileName;
    }

    static int bornType;

    public static int Syn_OpenPort(int port)
    {
        return IdCardInput.Present && port > 0 ? 0 : -1;
    }

    public static int Syn_ClosePort(int port)
    {
        return 0;
    }

    public static int Syn_GetSAMStatus(int port, int ifOpen)
    {
        return IdCardInput.Present ? 0 : -1;
    }

    public static int Syn_StartFindIDCard(int port, ref byte uid, int ifOpen)
    {
        return IdCardInput.Present ? 0 : -1;
    }

    public static int Syn_SelectIDCard(int port, ref byte samId, int ifOpen)
    {
        return IdCardInput.Present ? 0 : -1;
    }

    /// <summary>Type 3 gives the birth date as yyyy-MM-dd, any other as yyyyMMdd.</summary>
    public static int Syn_SetBornType(int type)
    {
        bornType = type;
        return 0;
    }

    public static int Syn_ReadMsg(int port, int ifOpen, ref IDCardData card)
    {
        if (!IdCardInput.Present)
        {
            return -1;
        }
        card.Name = IdCardInput.Name;
        card.Sex = IdCardInput.Sex;
        card.Nation = IdCardInput.Nation;
        card.Born = IdCardInput.Birth(bornType == 3 ? "yyyy-MM-dd" : "yyyyMMdd");
        card.Address = IdCardInput.Address;
        card.IDCardNo = IdCardInput.IdNumber;
        card.PhotoFileName = IdCardInput.WriteTempPhoto();
        return 0;
    }
}
