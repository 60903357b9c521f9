/*
 * Advance_Detail_Price is decimal, so it keeps exact decimal places. Pay_Direction is a string.
 */
namespace CheckUpBE
{
    /// <summary>A row of sf_advance_pay_detail.</summary>
    public class Sf_Advance_Pay_DetailBE
    {
        public decimal Advance_Detail_Price { get; set; }
        public int Create_By { get; set; }
        public string Memo { get; set; }
        public string Pay_Direction { get; set; }
    }
}
