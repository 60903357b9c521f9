/*
 * Birthday is DateTime?, so an unset birthday is null here. The plain DateTime Birthday of
 * Kh_clientBE reads DateTime.MinValue instead.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of jb_worker_ident.</summary>
    public class Jb_worker_identBE
    {
        public int Worker_id { get; set; }
        public int Specialty_id { get; set; }
        public int Discipline_id { get; set; }
        public int Academic_level_id { get; set; }
        public int Sex_id { get; set; }
        public DateTime? Birthday { get; set; }
        public string Email { get; set; }
        public string Remark { get; set; }
    }
}
