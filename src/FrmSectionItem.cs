/*
 * Lets the user pick one node of the tree the caller binds to treeItem; a double click and 确定 run
 * one handler that stores the focused row in the static SelectRow and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室项目：picks an item of the department and item tree that the caller hands to treeItem
    /// (ITEM_ID, FATHER, ITEM_NAME). A double click or 确定 puts the item's row in SelectRow and
    /// closes.
    /// </summary>
    public class FrmSectionItem : XtraForm
    {
        /// <summary>选中的项目</summary>
        public static DataRow SelectRow;

        public TreeList treeItem;
        private TreeListColumn colItemName;
        private SimpleButton btnOk;

        public FrmSectionItem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.treeItem = new TreeList();
            this.colItemName = new TreeListColumn();
            this.btnOk = new SimpleButton();
            this.SuspendLayout();
            this.colItemName.Caption = "项目名称";
            this.colItemName.FieldName = "ITEM_NAME";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 0;
            this.treeItem.Columns.AddRange(new TreeListColumn[] { this.colItemName });
            this.treeItem.Dock = DockStyle.Fill;
            this.treeItem.KeyFieldName = "ITEM_ID";
            this.treeItem.ParentFieldName = "FATHER";
            this.treeItem.OptionsBehavior.Editable = false;
            this.treeItem.DoubleClick += new EventHandler(this.treeItem_DoubleClick);
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.treeItem_DoubleClick);
            this.ClientSize = new System.Drawing.Size(320, 460);
            this.Controls.Add(this.treeItem);
            this.Controls.Add(this.btnOk);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "科室项目";
            this.ResumeLayout(false);
        }

        /// <summary>Takes the focused item.</summary>
        private void treeItem_DoubleClick(object sender, EventArgs e)
        {
            // With no node focused nothing is stored and the window stays open.
            if (treeItem.FocusedNode == null)
            {
                return;
            }
            DataRowView row = treeItem.GetDataRecordByNode(treeItem.FocusedNode) as DataRowView;
            // A record that is not a DataRowView leaves SelectRow null, yet the window still
            // closes with OK.
            SelectRow = row == null ? null : row.Row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
