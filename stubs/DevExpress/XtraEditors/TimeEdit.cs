// Stand-in for DevExpress (commercial UI suite, not served): a time editor. Its value is a
// DateTime whose time of day it shows in its format; typed text is read on Enter or on leaving.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : ButtonEdit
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

        protected override void OnTextTyped() { }

        protected override void CommitText()
        {
            if (box.Text == Text) return;
            DateTime? t = ToTime(box.Text);
            if (t != null) ChangeValueByUser(t);
            ShowValue();
        }
    }
}
