namespace CheckUpBE
{
    /// <summary>A row of xm_right_key_type.</summary>
    public class Xm_right_key_typeBE
    {
    }
}
