// Stand-in for DevExpress (commercial UI suite, not served): the settings of a date editor. Its text shows the date in its display format (else the
// mask's, else the culture's short date).
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public Utils.DefaultBoolean VistaDisplayMode { get; set; } = Utils.DefaultBoolean.Default;
        public Utils.DefaultBoolean VistaEditTime { get; set; } = Utils.DefaultBoolean.Default;

        /// <summary>The format the date is shown in.</summary>
        public string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                return "d";
            }
        }

        protected override string FormatValue(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat);
            return base.FormatValue(value);
        }

        protected override BaseEdit NewEditor()
        {
            return new DateEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemDateEdit d = item as RepositoryItemDateEdit;
            if (d != null) { MinValue = d.MinValue; MaxValue = d.MaxValue; }
            base.Assign(item);
        }
    }
}
