// Stand-in for the DKA16 ID-card reader's SDK (a device, not served): the Syn_ API of
// SynIdCardReader, the card from the CHECKUP_IDCARD environment variable, and the reader search and
// format settings of this model. Without a card handed in no reader is found (0).
using Outside;

public class DKA16 : SynIdCardReader
{
    /// <summary>The port of the reader found, or 0 when none is attached.</summary>
    public static int Syn_FindReader()
    {
        return IdCardInput.Present ? 1001 : 0;
    }

    public static int Syn_SetPhotoPath(int option, ref byte path) { return 0; }
    public static int Syn_SetPhotoType(int type) { return 0; }
    public static int Syn_SetPhotoName(int type) { return 0; }
    public static int Syn_SetSexType(int type) { return 0; }
    public static int Syn_SetNationType(int type) { return 0; }
    public static int Syn_SetUserLifeBType(int type) { return 0; }
    public static int Syn_SetUserLifeEType(int type, int option) { return 0; }

    public static int Syn_SetMaxRFByte(int port, byte maxByte, int ifOpen)
    {
        return IdCardInput.Present ? 0 : -1;
    }
}
