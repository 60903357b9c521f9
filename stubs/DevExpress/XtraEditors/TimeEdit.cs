// Stand-in for DevExpress (commercial UI suite, not served): a time editor. Its value is a
// DateTime whose time of day it shows in its format; a spin steps the hour, minute or second
// that the caret is in.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        /// <summary>The value as a time of today's date.</summary>
        public DateTime Time
        {
            get { return ToTime(EditValue) ?? DateTime.Today; }
            set { EditValue = value; }
        }

        static DateTime? ToTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            if (value is TimeSpan) return DateTime.Today + (TimeSpan)value;
            DateTime d;
            if (value != null && DateTime.TryParse(value.ToString(), out d)) return d;
            return null;
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string ? (object)ToTime(value) : value; }
        }

        protected override void Spin(int direction)
        {
            int part = box.Text.Substring(0, Math.Min(box.SelectionStart, box.Text.Length)).Split(':').Length - 1;
            TimeSpan step = part == 0 ? TimeSpan.FromHours(1) : part == 1 ? TimeSpan.FromMinutes(1) : TimeSpan.FromSeconds(1);
            int caret = box.SelectionStart;
            ChangeValueByUser(Time.Add(direction > 0 ? step : -step));
            ShowValue();
            box.SelectionStart = Math.Min(caret, box.Text.Length);
        }

        protected override void CommitText()
        {
            if (!TextTyped) return;
            DateTime? t = ToTime(box.Text);
            if (t != null) ChangeValueByUser(t);
            ShowValue();
        }
    }
}
