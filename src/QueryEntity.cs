using System.Collections.Generic;

namespace CheckUpManager5
{
    /// <summary>
    /// The conditions of a statistics query: the registration dates (short date strings, "" for no
    /// bound), the group and batch, the check state (Type), and the client's own fields, which
    /// SetInStr gathers into InStr for the queries.
    /// </summary>
    public class QueryEntity
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public int GroupID { get; set; }
        public int PiciID { get; set; }
        public string PiciStr { get; set; }
        public string Type { get; set; }
        public string Barcode { get; set; }
        public string Pym { get; set; }
        public string RecodeCode { get; set; }
        public string Sex { get; set; }
        public int SexID { get; set; }
        public string Tel { get; set; }
        public int Age { get; set; }
        public int Age2 { get; set; }
        /// <summary>The client's fields that are filled, a "name=value" a line (barcode, pym, ccode, sex_id, mobile, age, age2).</summary>
        public string InStr { get; set; }
        /// <summary>True when the conditions hold an age range or a phone number.</summary>
        public bool IsAgeOrTel { get; set; }

        /// <summary>Gathers the filled client fields into InStr and sets IsAgeOrTel.</summary>
        public void SetInStr()
        {
            List<string> lines = new List<string>();
            Add(lines, "barcode", Barcode);
            Add(lines, "pym", Pym);
            Add(lines, "ccode", RecodeCode);
            Add(lines, "sex_id", SexID > 0 ? SexID.ToString() : "");
            Add(lines, "mobile", Tel);
            Add(lines, "age", Age > 0 ? Age.ToString() : "");
            Add(lines, "age2", Age2 > 0 ? Age2.ToString() : "");
            InStr = string.Join("\n", lines);
            IsAgeOrTel = Age > 0 || Age2 > 0 || !string.IsNullOrEmpty(Tel);
        }

        static void Add(List<string> lines, string name, string value)
        {
            if (!string.IsNullOrEmpty(value) && value.Trim() != "")
            {
                lines.Add(name + "=" + value.Trim());
            }
        }
    }
}
