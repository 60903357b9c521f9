namespace CheckUpBE
{
    /// <summary>A row of xm_result_type.</summary>
    public class Xm_result_typeBE
    {
    }
}
