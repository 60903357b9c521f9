/*
 * Holds one tj_check_item row as plain properties; state fields such as Is_checked, Is_giveup,
 * Is_pay and mark_checked are ints, not bools, so they carry whatever numbers the table stores and
 * read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_check_item.</summary>
    public class Tj_check_itemBE
    {
        public int Aftercheck { get; set; }
        public int Check_item_id { get; set; }
        /// <summary>
        /// This is an int id, while the result itself is text in Check_rusult.
        /// </summary>
        public int Check_result_flag_id { get; set; }
        public string Check_rusult { get; set; }
        public int Create_by { get; set; }
        public string Errresult { get; set; }
        public int ImportantTip { get; set; }
        public string ImportantTipValue { get; set; }
        public int Is_checked { get; set; }
        public int Is_giveup { get; set; }
        public int Is_pay { get; set; }
        public int Item_id { get; set; }
        public int Item_type_id { get; set; }
        public int mark_checked { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Origin_id { get; set; }
        public int Place { get; set; }
        public int Reg_id { get; set; }
        public int Report_afrter_check { get; set; }
        public string Result_state { get; set; }
    }
}
