// Stand-in for DevExpress (commercial UI suite, not served): a multi-line text editor, a
// multi-line WinForms TextBox.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Size DefaultSize { get { return new Size(100, 96); } }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            box.ScrollBars = Properties.ScrollBars;
            box.WordWrap = Properties.WordWrap;
            box.AcceptsReturn = Properties.AcceptsReturn && !EnterMoveNextControl;
            box.AcceptsTab = Properties.AcceptsTab;
        }

        /// <summary>The lines of the text.</summary>
        public string[] Lines { get { return box.Lines; } set { box.Lines = value; } }

        public void ScrollToCaret() { box.ScrollToCaret(); }
    }
}
