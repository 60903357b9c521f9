// Stand-in for the GTICR100 ID-card reader's SDK (a device, not served). The card comes from the
// CHECKUP_IDCARD environment variable (see IdCardInput); without it the port does not open (0).
// Success is 1, as in the SDK; Read_Content leaves the photo as zp.bmp in the program's folder.
using Outside;

public static class GTICR100
{
    public static int InitComm(int port)
    {
        return IdCardInput.Present && port > 0 ? 1 : 0;
    }

    public static int Authenticate()
    {
        return IdCardInput.Present ? 1 : 0;
    }

    public static int Read_Content(int active)
    {
        if (!IdCardInput.Present)
        {
            return 0;
        }
        IdCardInput.WritePhoto();
        return 1;
    }

    public static int CloseComm()
    {
        return 1;
    }

    public static string GetName() { return IdCardInput.Name; }
    public static string GetSex() { return IdCardInput.Sex; }
    public static string GetNation() { return IdCardInput.Nation; }
    public static string GetAddress() { return IdCardInput.Address; }
    public static string GetIDCode() { return IdCardInput.IdNumber; }

    /// <summary>The birth date as yyyyMMdd.</summary>
    public static string GetBirthday()
    {
        return IdCardInput.Birth("yyyyMMdd");
    }
}
