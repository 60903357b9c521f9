// Stand-in for DevExpress (commercial UI suite, not served): a progress bar, a WinForms
// ProgressBar inside. Its value is the position within Properties.Minimum..Maximum.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };

        public ProgressBarControl()
        {
            HookInner(bar);
            Controls.Add(bar);
            EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        protected override Control InnerControl { get { return bar; } }

        public int Position
        {
            get { return (int)(SpinEdit.ToNumber(EditValue) ?? 0); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep() { Position += Properties.Step; }
        public void Increment(int value) { Position += value; }

        protected override void UpdateDisplay()
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
        }
    }
}
