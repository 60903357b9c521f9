// Stand-in for DevExpress (commercial UI suite, not served): the settings of a check box: its caption and the values it stands for when checked or
// not.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        CheckStyles checkStyle;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }

        public event EventHandler CheckedChanged;

        public void RaiseCheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke(sender, e);
        }

        /// <summary>The check state a value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (IsNull(value)) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (RepositoryItemLookUpEditBase.KeyEquals(value, ValueChecked)) return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.KeyEquals(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            if (value is string && (string)value == "1") return CheckState.Checked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        /// <summary>The value a check state stands for.</summary>
        public object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        protected override string FormatValue(object value)
        {
            return GetCheckState(value) == CheckState.Checked ? "√" : "";
        }

        public override void Assign(RepositoryItem item)
        {
            BaseRepositoryItemCheckEdit c = item as BaseRepositoryItemCheckEdit;
            if (c != null)
            {
                caption = c.Caption; checkStyle = c.CheckStyle; GlyphAlignment = c.GlyphAlignment; AutoWidth = c.AutoWidth;
                AllowGrayed = c.AllowGrayed; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed;
                CheckedChanged = c.CheckedChanged;
            }
            base.Assign(item);
        }
    }
}
