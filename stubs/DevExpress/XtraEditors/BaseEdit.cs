// Stand-in for DevExpress (commercial UI suite, not served): the base of the editors. It holds an
// EditValue, raises EditValueChanging (which may cancel) and EditValueChanged when it changes,
// keeps its settings in Properties, and shows the value on an inner WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        bool showing;
        bool setting;
        int lastIndex = -1;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) =>
            {
                if (IsHandleCreated) ApplyProperties();
                ShowValue();
            };
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        // The editor's events are its Properties' events, raised with the editor as sender.
        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                setting = true;
                try { ChangeValue(value); }
                finally { setting = false; }
                ShowValue();
            }
        }

        /// <summary>The text the editor shows.</summary>
        public override string Text
        {
            get { return Properties.GetEditText(editValue); }
            set { EditValue = value; }
        }

        public virtual bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        /// <summary>True while the code sets the value: its handlers read the new value's text.</summary>
        protected bool SettingValue { get { return setting; } }

        /// <summary>True while the value is being shown, so the inner control's echo is ignored.</summary>
        protected bool Showing { get { return showing; } }

        /// <summary>Sets the value, raising EditValueChanging and EditValueChanged; false when cancelled.</summary>
        protected bool ChangeValue(object value)
        {
            if (Equals(editValue, value)) return true;
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(e);
            if (e.Cancel) return false;
            editValue = e.NewValue;
            OnEditValueChanged();
            return true;
        }

        /// <summary>Takes a value the user entered on the inner control (shows the old one back when cancelled).</summary>
        protected void ChangeValueByUser(object value)
        {
            if (showing) return;
            if (ChangeValue(value))
            {
                IsModified = true;
                base.Text = Text;
            }
            else ShowValue();
        }

        /// <summary>Shows the value on the inner control.</summary>
        protected void ShowValue()
        {
            if (showing) return;
            showing = true;
            try
            {
                UpdateDisplay();
                base.Text = Text;
            }
            finally { showing = false; }
        }

        /// <summary>Puts the value on the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        /// <summary>Puts the settings of Properties on the inner control (when it is created, at
        /// EndInit, and on each change after that).</summary>
        protected virtual void ApplyProperties()
        {
            if (InnerControl == null) return;
            properties.Appearance.ApplyTo(InnerControl);
            if (properties.ContextMenuStrip != null) InnerControl.ContextMenuStrip = properties.ContextMenuStrip;
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            int index = ValueIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            OnSelectedIndexChanged();
        }

        /// <summary>The place of the value among the editor's items (-1: none), for editors that list items.</summary>
        protected virtual int ValueIndex { get { return -1; } }

        /// <summary>Called, in editors that list items, when the value's place among them changes.</summary>
        protected virtual void OnSelectedIndexChanged() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            properties.RaiseMouseDown(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl && !e.Handled && Parent != null)
            {
                Parent.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            properties.RaiseKeyPress(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            properties.RaiseKeyUp(this, e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (InnerControl != null) InnerControl.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (InnerControl != null) InnerControl.ForeColor = ForeColor;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
            ShowValue();
        }

        public override void EndInit()
        {
            ApplyProperties();
            ShowValue();
        }

        /// <summary>Selects the editor's text.</summary>
        public virtual void SelectAll() { }

        /// <summary>Where the editor's parts lie, for hit tests.</summary>
        public virtual BaseEditViewInfo GetViewInfo()
        {
            return new BaseEditViewInfo(this);
        }
    }
}
