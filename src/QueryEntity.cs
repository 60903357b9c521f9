namespace CheckUpManager5
{
    /// <summary>
    /// The conditions of a statistics query of FrmStateALL: the days, group and batches, the kind
    /// of record (Type), and the client's age, barcode, pinyin, archive number, sex and phone, which
    /// SetInStr turns into the where-clause fragment InStr.
    /// </summary>
    public class QueryEntity
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public int Age { get; set; }
        public int Age2 { get; set; }
        public string Barcode { get; set; }
        public int GroupID { get; set; }
        public int PiciID { get; set; }
        public string PiciStr { get; set; }
        public string Pym { get; set; }
        public string RecodeCode { get; set; }
        public string Sex { get; set; }
        public int SexID { get; set; }
        public string Tel { get; set; }
        public string Type { get; set; }
        public string InStr { get; set; }

        /// <summary>Whether the age or the phone is asked for (they are not columns every list filters on).</summary>
        public bool IsAgeOrTel
        {
            get { return Age > 0 || Age2 > 0 || !string.IsNullOrEmpty(Tel); }
        }

        /// <summary>Builds InStr from the client's conditions that are given (on the columns age, barcode, pym, ccode, sex_id, mobile_code).</summary>
        public void SetInStr()
        {
            string s = "";
            if (Age > 0)
            {
                s += Age2 > 0 ? " and age between " + Age + " and " + Age2 : " and age = " + Age;
            }
            if (!string.IsNullOrEmpty(Barcode))
            {
                s += " and barcode = '" + Barcode.Trim().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(Pym))
            {
                s += " and pym like '%" + Pym.Trim().ToUpper().Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(RecodeCode))
            {
                s += " and ccode = '" + RecodeCode.Trim().Replace("'", "''") + "'";
            }
            if (SexID > 0)
            {
                s += " and sex_id = " + SexID;
            }
            if (!string.IsNullOrEmpty(Tel))
            {
                s += " and mobile_code = '" + Tel.Trim().Replace("'", "''") + "'";
            }
            InStr = s;
        }
    }
}
