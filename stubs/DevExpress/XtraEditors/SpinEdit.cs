// Stand-in for DevExpress (commercial UI suite, not served): a number editor with spin buttons.
// Its value is a decimal kept within MinValue..MaxValue; a spin steps it by Increment.
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        /// <summary>The value as a number (0 when there is none).</summary>
        public decimal Value
        {
            get { return ToNumber(EditValue) ?? 0m; }
            set { EditValue = Properties.Clamp(value); }
        }

        /// <summary>A value read as a number, or null.</summary>
        public static decimal? ToNumber(object value)
        {
            if (value == null || value is string && ((string)value).Trim().Length == 0) return null;
            if (value is decimal) return (decimal)value;
            decimal d;
            if (value is System.IConvertible && !(value is string)) return System.Convert.ToDecimal(value);
            if (decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return null;
        }

        public override string Text
        {
            get { return base.Text; }
            set { decimal? d = ToNumber(value); EditValue = d == null ? null : (object)Properties.Clamp(d.Value); }
        }

        protected override void Spin(int direction)
        {
            ChangeValueByUser(Properties.Clamp(Value + direction * Properties.Increment));
            ShowValue();
        }

        protected override void CommitText()
        {
            if (!TextTyped) return;
            decimal? d = ToNumber(box.Text);
            if (d != null) ChangeValueByUser(Properties.Clamp(d.Value));
            ShowValue();
        }
    }
}
