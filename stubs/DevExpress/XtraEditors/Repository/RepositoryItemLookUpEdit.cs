// Stand-in for DevExpress (commercial UI suite, not served): the settings of a lookup whose drop-down lists its rows in columns.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public OwnedCollection<LookUpColumnInfo> Columns { get; } = new OwnedCollection<LookUpColumnInfo>();
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool UseCtrlScroll { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new LookUpEdit();
        }

        /// <summary>
        /// Assign here copies neither ShowLines nor UseCtrlScroll, unlike DevExpress, whose Assign
        /// carries both over.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            RepositoryItemLookUpEdit l = item as RepositoryItemLookUpEdit;
            if (l != null)
            {
                Columns.Clear();
                foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c);
                DropDownRows = l.DropDownRows; ShowHeader = l.ShowHeader; ShowFooter = l.ShowFooter;
            }
            base.Assign(item);
        }
    }
}
