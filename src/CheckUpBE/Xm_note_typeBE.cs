namespace CheckUpBE
{
    /// <summary>A row of xm_note_type.</summary>
    public class Xm_note_typeBE
    {
    }
}
