// Stand-in for DevExpress (commercial UI suite, not served): the base of the editors with spin
// buttons. The buttons, Up/Down keys and the mouse wheel step the value; typed text is read on
// Enter or on leaving.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp);
        readonly EditorButton down = new EditorButton(ButtonPredefines.SpinDown);

        /// <summary>Steps the value up (1) or down (-1) and shows it.</summary>
        protected virtual void Spin(int direction) { }

        void Step(int direction)
        {
            if (Properties.ReadOnly) return;
            CommitText();
            Spin(direction);
        }

        /// <summary>The spin buttons stand in the place of the first of Properties.Buttons.</summary>
        protected override IEnumerable<EditorButton> ShownButtons()
        {
            return new[] { up, down }.Concat(Properties.Buttons.Skip(1));
        }

        public override void PerformClick(EditorButton button)
        {
            if (button == up || button == down) Step(button == up ? 1 : -1);
            else base.PerformClick(button);
        }

        protected override void OnTextTyped() { }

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
