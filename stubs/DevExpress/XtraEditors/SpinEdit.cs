// Stand-in for DevExpress (commercial UI suite, not served): a number editor with spin buttons.
// Its value is a decimal kept within MinValue..MaxValue; the buttons, Up/Down keys and the
// mouse wheel step it by Increment; typed text is read on Enter or on leaving.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp);
        readonly EditorButton down = new EditorButton(ButtonPredefines.SpinDown);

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

        protected override IEnumerable<EditorButton> ShownButtons()
        {
            return new[] { up, down }.Concat(Properties.Buttons.Skip(1));
        }

        public override void PerformClick(EditorButton button)
        {
            if (button == up || button == down) Step(button == up ? 1 : -1);
            else base.PerformClick(button);
        }

        void Step(int direction)
        {
            if (Properties.ReadOnly) return;
            CommitText();
            ChangeValueByUser(Properties.Clamp(Value + direction * Properties.Increment));
            ShowValue();
        }

        protected override void OnTextTyped() { }

        protected override void CommitText()
        {
            if (box.Text == Text) return;
            decimal? d = ToNumber(box.Text);
            if (d != null) ChangeValueByUser(Properties.Clamp(d.Value));
            ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            Step(e.KeyCode == Keys.Up ? 1 : -1);
            e.Handled = true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (box.Focused && e.Delta != 0) Step(e.Delta > 0 ? 1 : -1);
        }
    }
}
