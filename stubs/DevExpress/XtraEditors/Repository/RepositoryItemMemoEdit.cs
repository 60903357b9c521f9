// Stand-in for DevExpress (commercial UI suite, not served): the settings of a multi-line text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true;

        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new MemoEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemMemoEdit m = item as RepositoryItemMemoEdit;
            if (m != null) { scrollBars = m.ScrollBars; wordWrap = m.WordWrap; AcceptsReturn = m.AcceptsReturn; AcceptsTab = m.AcceptsTab; }
            base.Assign(item);
        }
    }
}
