// Stand-in for DevExpress (commercial UI suite, not served): a link hosting the editor of a bar
// edit item. The editor's changes go to the item's EditValue; focusing it makes it the manager's
// active editor, and its keys raise the manager's EditorKeyDown and EditorKeyPress; entering it presses the item.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class BarEditItemLink : BarItemLink
    {
        public BarEditItemLink(BarEditItem item) : base(item) { }

        BarEditItem EditItem { get { return (BarEditItem)Item; } }

        protected override ToolStripItem CreateMenuItem()
        {
            return CreateBarItem();
        }

        protected override ToolStripItem CreateBarItem()
        {
            BarEditItem item = EditItem;
            BaseEdit editor = item.Edit != null ? item.Edit.CreateEditor() : new TextEdit();
            editor.EditValue = item.EditValue;
            editor.EditValueChanged += (s, e) => item.EditValue = editor.EditValue;
            editor.Enter += (s, e) => { if (item.Manager != null) item.Manager.ActiveEditor = editor; item.OnPress(this); };
            editor.Leave += (s, e) => { if (item.Manager != null && item.Manager.ActiveEditor == editor) item.Manager.ActiveEditor = null; };
            editor.KeyDown += (s, e) => item.Manager?.RaiseEditorKeyDown(editor, e);
            editor.KeyPress += (s, e) => item.Manager?.RaiseEditorKeyPress(editor, e);
            editor.Width = (UserDefine & BarLinkUserDefines.Width) != 0 && Width > 0 ? Width : item.Width;
            item.Editors.Add(editor);
            editor.Disposed += (s, e) => item.Editors.Remove(editor);
            ToolStripControlHost host = new ToolStripControlHost(editor);
            host.AutoSize = false;
            host.Width = editor.Width;
            return host;
        }

        protected override void ShowContent(ToolStripItem t, bool inMenu)
        {
        }

        /// <summary>Puts the focus in this link's editor (the item's shortcut does this).</summary>
        internal void FocusEditor()
        {
            foreach (BaseEdit editor in EditItem.Editors)
                if (editor.Visible && editor.CanFocus) { editor.Focus(); return; }
        }
    }
}
