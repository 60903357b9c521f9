// Stand-in for DevExpress (commercial UI suite, not served): the owner of a form's bars and bar
// items. It shows each bar in the dock control it is docked to, runs an item when its shortcut is
// pressed on the form, and tells of the focused bar editor (ActiveEditor, EditorKeyDown).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IMessageFilter, DevExpress.Utils.Menu.IDXMenuManager
    {
        const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        bool initializing, filtering;

        public BarManager()
        {
            Bars = new OwnedCollection<Bar>(bar => { bar.Manager = this; UpdateDocks(); }, bar => UpdateDocks());
            Items = new OwnedCollection<BarItem>(item => item.Manager = this);
            DockControls = new OwnedCollection<BarDockControl>(dock => dock.Manager = this);
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public OwnedCollection<Bar> Bars { get; }
        public OwnedCollection<BarItem> Items { get; }
        public OwnedCollection<BarDockControl> DockControls { get; }
        public OwnedCollection<RepositoryItem> RepositoryItems { get; } = new OwnedCollection<RepositoryItem>();
        public Control Form { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        /// <summary>The bar editor that has the focus, if any.</summary>
        public BaseEdit ActiveEditor { get; internal set; }

        public event KeyEventHandler EditorKeyDown;
        public event ItemClickEventHandler ItemClick;

        internal void RaiseEditorKeyDown(BaseEdit editor, KeyEventArgs e)
        {
            EditorKeyDown?.Invoke(editor, e);
        }

        /// <summary>A character typed in a bar editor.</summary>
        public event KeyPressEventHandler EditorKeyPress;

        internal void RaiseEditorKeyPress(BaseEdit editor, KeyPressEventArgs e)
        {
            EditorKeyPress?.Invoke(editor, e);
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            UpdateDocks();
        }

        static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

        /// <summary>
        /// Shows the bars again in every dock control. The dock controls stand in the manager's Form;
        /// one that a designer left without a side takes the side of its place (the four are made
        /// in the order top, bottom, left, right).
        /// </summary>
        internal void UpdateDocks()
        {
            if (initializing) return;
            for (int i = 0; i < DockControls.Count; i++)
            {
                BarDockControl dock = DockControls[i];
                if (dock.Dock == DockStyle.None) dock.Dock = Sides[i % Sides.Length];
                if (Form != null && dock.Parent != null && dock.Parent != Form) Form.Controls.Add(dock);
                dock.Rebuild();
            }
            if (!filtering)
            {
                filtering = true;
                Application.AddMessageFilter(this);
            }
        }

        /// <summary>Runs the visible, enabled item whose shortcut is pressed while the form has the focus.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            if (Form == null || Form.IsDisposed || !Form.ContainsFocus) return false;
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut == null || item.ItemShortcut.Key != key || !item.Enabled || !item.IsShown) continue;
                BarEditItemLink editLink = item.Links.Count > 0 ? item.Links[0] as BarEditItemLink : null;
                if (editLink != null) editLink.FocusEditor();
                else item.PerformClick();
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (filtering)
            {
                Application.RemoveMessageFilter(this);
                filtering = false;
            }
            base.Dispose(disposing);
        }
    }
}
