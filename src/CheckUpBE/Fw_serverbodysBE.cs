namespace CheckUpBE
{
    /// <summary>A row of fw_serverbodys.</summary>
    public class Fw_serverbodysBE
    {
    }
}
