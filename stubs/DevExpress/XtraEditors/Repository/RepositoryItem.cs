// Stand-in for DevExpress (commercial UI suite, not served): the settings of an editor. A form's
// editor holds one as Properties; a grid column or bar item holds one to edit its cells, creating
// an editor from it with CreateEditor and showing values with GetDisplayText.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText = "";
        BorderStyles borderStyle;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public object Tag { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor that holds these settings as its Properties, if any.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        /// <summary>Raised when a setting that the owning editor shows changes.</summary>
        public event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        /// <summary>Raised when an editor made from this item is clicked, before a click changes its value.</summary>
        public event EventHandler Click;
        public event EventHandler Leave;
        public event MouseEventHandler MouseDown;

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised by an editor made from this item when its value changes.</summary>
        public void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        public void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        public void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        public void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        public void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        public void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        public void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        public void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }

        /// <summary>A new editor of this item's kind, carrying these settings.</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit edit = NewEditor();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>A new editor of this item's kind.</summary>
        protected virtual BaseEdit NewEditor()
        {
            return new TextEdit();
        }

        /// <summary>The text a cell shows for a value (NullText for none).</summary>
        public virtual string GetDisplayText(object value)
        {
            return IsNull(value) ? NullText : FormatValue(value);
        }

        /// <summary>The text an editor holds for a value (empty for none).</summary>
        public string GetEditText(object value)
        {
            return IsNull(value) ? "" : FormatValue(value);
        }

        /// <summary>The text of a value that is not null.</summary>
        protected virtual string FormatValue(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        public static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        public virtual void Assign(RepositoryItem item)
        {
            Name = item.Name;
            readOnly = item.ReadOnly;
            AutoHeight = item.AutoHeight;
            nullText = item.NullText;
            borderStyle = item.BorderStyle;
            Tag = item.Tag;
            AllowFocused = item.AllowFocused;
            AllowNullInput = item.AllowNullInput;
            ContextMenuStrip = item.ContextMenuStrip;
            Appearance.Assign(item.Appearance);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString;
            EditValueChanged = item.EditValueChanged;
            EditValueChanging = item.EditValueChanging;
            KeyDown = item.KeyDown;
            KeyUp = item.KeyUp;
            KeyPress = item.KeyPress;
            Click = item.Click;
            Leave = item.Leave;
            MouseDown = item.MouseDown;
            OnPropertiesChanged();
        }

        public void BeginInit() { }

        public void EndInit()
        {
            OnPropertiesChanged();
        }
    }
}
