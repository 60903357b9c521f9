// Stand-in for DevExpress (commercial UI suite, not served): a number editor. Its value is a
// decimal; typed text is read on Enter or on leaving.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit()
        {
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        /// <summary>The value as a number (0 when there is none).</summary>
        public decimal Value
        {
            get { return SpinEdit.ToNumber(EditValue) ?? 0m; }
            set { EditValue = value; }
        }

        /// <summary>Raised after the value changes, after EditValueChanged.</summary>
        public event System.EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (ValueChanged != null) ValueChanged(this, System.EventArgs.Empty);
        }

        protected override void OnTextTyped() { }

        protected override void CommitText()
        {
            if (!TextTyped) return;
            decimal? d = SpinEdit.ToNumber(box.Text);
            if (d != null) ChangeValueByUser(d.Value);
            ShowValue();
        }
    }
}
