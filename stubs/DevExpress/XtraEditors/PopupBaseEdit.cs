// Stand-in for DevExpress (commercial UI suite, not served): an editor with a drop-down. Its
// combo button, Alt+Down or F4 (or a click on text that may not be typed) shows the drop-down, a
// WinForms ToolStripDropDown holding the control that the editor makes; picking in it sets the
// value and closes it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        PopupCloseMode closeMode;

        public PopupBaseEdit()
        {
            box.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        /// <summary>Raised when the popup is about to open, after QueryPopUp let it (a handler may fill the list).</summary>
        public event EventHandler BeforePopup;
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        /// <summary>The control the drop-down shows (null: none).</summary>
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        /// <summary>Takes what the user picked in the drop-down.</summary>
        protected virtual void AcceptPopupValue(Control popup) { }

        public void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled || !IsHandleCreated) return;
            CancelEventArgs e = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, e);
            if (e.Cancel) return;
            BeforePopup?.Invoke(this, EventArgs.Empty);
            Control popup = CreatePopupControl();
            if (popup == null) return;
            popup.Width = Math.Max(Properties.PopupWidth > 0 ? Properties.PopupWidth : 0, Math.Max(Width, popup.Width));
            ToolStripControlHost host = new ToolStripControlHost(popup) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popup.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            closeMode = PopupCloseMode.Cancel;
            dropDown.Closing += (s, a) => OnPopupClosing(a, ref closeMode);
            dropDown.Closed += (s, a) => OnPopupClosed(popup);
            dropDown.Show(this, new System.Drawing.Point(0, Height));
            popup.Focus();
            Properties.RaisePopup(this, EventArgs.Empty);
        }

        /// <summary>Closes the drop-down, taking what was picked in it.</summary>
        public void ClosePopup()
        {
            ClosePopup(PopupCloseMode.Normal);
        }

        /// <summary>Closes the drop-down, leaving the value as it was.</summary>
        public void CancelPopup()
        {
            ClosePopup(PopupCloseMode.Cancel);
        }

        protected void ClosePopup(PopupCloseMode mode)
        {
            if (dropDown == null) return;
            closeMode = mode;
            dropDown.Close();
        }

        /// <summary>Lets an editor decide how a closing by the user counts.</summary>
        protected virtual void OnPopupClosing(ToolStripDropDownClosingEventArgs e, ref PopupCloseMode mode) { }

        void OnPopupClosed(Control popup)
        {
            ToolStripDropDown closing = dropDown;
            dropDown = null;
            if (closeMode != PopupCloseMode.Cancel) AcceptPopupValue(popup);
            Properties.RaiseClosed(this, new ClosedEventArgs(closeMode));
            if (closing != null) BeginInvoke((Action)closing.Dispose);
            box.Focus();
        }

        public override void PerformClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) CancelPopup(); else ShowPopup();
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                ShowPopup();
                e.Handled = true;
            }
        }
    }
}
