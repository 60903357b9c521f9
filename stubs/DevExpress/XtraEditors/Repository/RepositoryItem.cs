// Stand-in for DevExpress (commercial UI suite, not served): the settings of an editor. A form's
// editor holds one as Properties; a grid column or bar item holds one to edit its cells, creating
// an editor from it with CreateEditor and showing values with GetDisplayText.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor that holds these settings as its Properties, if any.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;

        /// <summary>Raised by an editor made from this item when its value changes.</summary>
        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        /// <summary>A new editor of this item's kind, carrying these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>The text a cell shows for a value.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText;
            return DisplayFormat.GetDisplayText(value);
        }

        public virtual void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly;
            AutoHeight = item.AutoHeight;
            NullText = item.NullText;
            Appearance.Assign(item.Appearance);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString;
            EditValueChanged = item.EditValueChanged;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
