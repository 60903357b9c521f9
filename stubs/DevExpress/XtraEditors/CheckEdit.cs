// Stand-in for DevExpress (commercial UI suite, not served): a check box, a WinForms CheckBox
// inside. Its value is Properties.ValueChecked or ValueUnchecked (true/false unless set); check
// edits that share a RadioGroupIndex act as radio buttons.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill };
        bool lastChecked;

        public CheckEdit()
        {
            check.CheckStateChanged += (s, e) => OnBoxChecked();
            HookInner(check);
            Controls.Add(check);
            EditValue = Properties.ValueUnchecked;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override Size DefaultSize { get { return new Size(75, 19); } }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override Control InnerControl { get { return check; } }

        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValue(value); }
        }

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>The caption beside the box.</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        void OnBoxChecked()
        {
            if (Showing) return;
            if (check.CheckState != CheckState.Checked && Properties.RadioGroupIndex >= 0 && Checked)
            {
                ShowValue();
                return;
            }
            ChangeValueByUser(Properties.GetValue(check.CheckState));
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            bool now = Checked;
            if (now == lastChecked) return;
            lastChecked = now;
            if (now && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
                }
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            check.CheckState = CheckState;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            check.Text = Properties.Caption;
            check.AutoCheck = !Properties.ReadOnly;
            check.ThreeState = Properties.AllowGrayed;
            // Only HorzAlignment.Far moves the box to the right in this stub. Center and Default
            // both leave it on the left, whereas DevExpress centres the glyph for Center.
            check.CheckAlign = Properties.GlyphAlignment == Utils.HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (Properties.AutoWidth) Width = check.PreferredSize.Width;
        }
    }
}
