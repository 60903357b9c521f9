// Stand-in for DevExpress (commercial UI suite, not served): a date editor. Its value is a
// DateTime (or null); its drop-down is a WinForms MonthCalendar; typed text is read as a date on
// Enter or on leaving.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The value as a date; DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return ToDate(EditValue) ?? DateTime.MinValue; }
            set { EditValue = value; }
        }

        static DateTime? ToDate(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            if (value != null && DateTime.TryParse(value.ToString(), out d)) return d;
            return null;
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string && ((string)value).Length > 0 ? (object)ToDate(value) : value is string ? null : value; }
        }

        protected override void OnTextTyped() { }

        protected override void CommitText()
        {
            if (!TextTyped) return;
            DateTime? d = ToDate(box.Text);
            if (d != null || box.Text.Trim().Length == 0) ChangeValueByUser(d);
            ShowValue();
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue != DateTime.MinValue) calendar.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue) calendar.MaxDate = Properties.MaxValue;
            DateTime? d = ToDate(EditValue);
            if (d != null && d.Value >= calendar.MinDate && d.Value <= calendar.MaxDate) calendar.SetDate(d.Value);
            calendar.DateSelected += (s, e) => ClosePopup();
            calendar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            calendar.Size = calendar.PreferredSize;
            return calendar;
        }

        protected override void AcceptPopupValue(Control popup)
        {
            DateTime picked = ((MonthCalendar)popup).SelectionStart.Date;
            DateTime? old = ToDate(EditValue);
            ChangeValueByUser(old == null ? picked : picked + old.Value.TimeOfDay);
            ShowValue();
        }
    }
}
