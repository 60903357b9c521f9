// Stand-in for DevExpress (commercial UI suite, not served): an editor on a bar. Each link hosts an
// editor made from the item's repository item; the item's EditValue is the editors' value.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;

        public event EventHandler EditValueChanged;

        /// <summary>The editors shown by this item's links.</summary>
        internal List<BaseEdit> Editors { get; } = new List<BaseEdit>();

        public int Width { get; set; } = 100;

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; UpdateLinks(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (BaseEdit editor in Editors) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected internal override BarItemLink CreateLink()
        {
            return new BarEditItemLink(this);
        }
    }
}
