/*
 * Keeps the department tree on this form in step with its data. When the focused node changes, its
 * id, its node and whether it has children are saved in shared fields, and a helper is attached
 * whose callback writes a parent-id change and then moves the saved node under the node the
 * callback receives. So the callback relies on a focus change having set fId and sourceNode first.
 * Bar buttons reload, print-preview or open a quick-position dialog over the tree's visible
 * columns.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5
{
    public partial class BaseParameter : XtraForm
    {
        private void treeDepartment_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList t = (TreeList)sender;
                DataTable sourceTable = (DataTable)t.DataSource;
                // When the bound table is null or empty, the saved fields keep their earlier
                // values, but the helper below is still built.
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    TreeListNode node = treeDepartment.FocusedNode;
                    isFather = node.HasChildren;
                    fId = StaticTool.ToInt(node.GetValue(this.treeDepartment.Columns["DEPA_ID"]));
                    sourceNode = node;
                }
                // A fresh helper and handler subscription are created on every focus change.
                Common.TreeCheckUtil tree = new Common.TreeCheckUtil(this.treeDepartment);
                tree.UpDataNodeSource += new Common.TreeCheckUtil.UpDataNode(treeHelp_UpDataRoleSource);
                tree.InitBarSubItem(t, this.treeDepartment.Columns["DEPA_NAME"], barManager_Department,
                    barLevelDown_Depart);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 线索拖动后的数据层上的结构更新
        /// </summary>
        /// <param name="node"></param>
        private void treeHelp_UpDataRoleSource(TreeListNode node)
        {
            int id = StaticTool.ToInt(node.GetValue(this.treeDepartment.Columns["DEPA_ID"]));
            // fId is the id saved at the last focus change, not the id of the node passed in.
            jb_department_lstBF.UpdateParentId(fId, id);
            //移动源数据节点
            treeDepartment.MoveNode(sourceNode, node);
        }

        private void barRefresh_Depart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces the whole data source with a fresh load, so focus changes again and the
            // saved fields are reset.
            treeDepartment.DataSource = jb_department_lstBF.GetAll();
        }

        private void barPrint_Depart_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeDepartment.ShowPrintPreview();
        }

        private void barPostion_Depart_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            for (int i = 0; i < this.treeDepartment.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // Code holds the column's visible position, so the third visible column gets Code
                // 2.
                dr["Code"] = this.treeDepartment.VisibleColumns[i].VisibleIndex;
                dr["Caption"] = this.treeDepartment.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.TreeList;
            lW_SurePostion1.TreeListControl = this.treeDepartment;
            lW_SurePostion1.LookUpDataSource = dt;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
