// Stand-in for the CVR100 ID-card reader's SDK (a device, not served). The card comes from the
// CHECKUP_IDCARD environment variable (see IdCardInput); without it the reader does not open (0).
// Success is 1, as in the SDK. Each getter writes its field as GB2312 bytes into the caller's
// buffer, at most the length the caller passes in; Read_Content leaves the photo as zp.bmp.
using System.Text;
using Outside;

public static class CVRSDK
{
    public static int CVR_InitComm(int port)
    {
        return IdCardInput.Present ? 1 : 0;
    }

    public static int CVR_Authenticate()
    {
        return IdCardInput.Present ? 1 : 0;
    }

    public static int CVR_Read_Content(int active)
    {
        if (!IdCardInput.Present)
        {
            return 0;
        }
        IdCardInput.WritePhoto();
        return 1;
    }

    public static int CVR_CloseComm()
    {
        return 1;
    }

    public static int GetPeopleName(ref byte buffer, ref int length) { return Copy(IdCardInput.Name, ref buffer, ref length); }
    public static int GetPeopleSex(ref byte buffer, ref int length) { return Copy(IdCardInput.Sex, ref buffer, ref length); }
    public static int GetPeopleNation(ref byte buffer, ref int length) { return Copy(IdCardInput.Nation, ref buffer, ref length); }
    public static int GetPeopleAddress(ref byte buffer, ref int length) { return Copy(IdCardInput.Address, ref buffer, ref length); }
    public static int GetPeopleIDCode(ref byte buffer, ref int length) { return Copy(IdCardInput.IdNumber, ref buffer, ref length); }
    public static int GetPeopleBirthday(ref byte buffer, ref int length) { return Copy(IdCardInput.Present ? IdCardInput.Birth("yyyyMMdd") : "", ref buffer, ref length); }

    /// <summary>The card's validity and issuing office are not handed in: nothing is written.</summary>
    public static int GetStartDate(ref byte buffer, ref int length) { return Copy("", ref buffer, ref length); }
    public static int GetEndDate(ref byte buffer, ref int length) { return Copy("", ref buffer, ref length); }
    public static int GetDepartment(ref byte buffer, ref int length) { return Copy("", ref buffer, ref length); }

    /// <summary>The reader's SAM number is not handed in: nothing is written.</summary>
    public static int CVR_GetSAMID(ref byte buffer)
    {
        return IdCardInput.Present ? 1 : 0;
    }

    static unsafe int Copy(string value, ref byte buffer, ref int length)
    {
        if (!IdCardInput.Present)
        {
            return 0;
        }
        byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(value);
        int count = System.Math.Min(bytes.Length, length);
        fixed (byte* target = &buffer)
        {
            for (int i = 0; i < count; i++)
            {
                target[i] = bytes[i];
            }
        }
        length = count;
        return 1;
    }
}
