using Common;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace CheckUpManager5
{
    public partial class UserManager : DevExpress.XtraEditors.XtraForm
    {
        private void trlGRgroup_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList tl = (TreeList)sender;
                DataTable dt = (DataTable)tl.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    TreeListNode node = e.Node;
                    isFather = node.HasChildren;
                    if (wkGroup == null)
                        wkGroup = new Jb_wk_group_lstBE();
                    wkGroup.Group_id = Convert.ToInt32(node.GetValue(tlcGroup_ID));
                    wkGroup.Order_id = Convert.ToInt32(node.GetValue(this.tlcGroupSort));
                    wkGroup.Parent_id = Convert.ToInt32(node.GetValue(this.tlcGroupParent));

                    //根据组ID查询组ID关联的角色ID
                    wkGroup.Group_id = Convert.ToInt32(node.GetValue(this.tlcID));
                    wkGroup.Group_name = node.GetValue(tlcGroupName).ToString();
                    wkGroup.User_flag = Convert.ToInt32(node.GetValue(tlcUseState));
                    TreeCheckUtil roletreeCheck = new TreeCheckUtil(trlGroupRole);
                    roletreeCheck.InitDate(false);
                    DataTable grouprole = groupRoleBF.GetRoleByGroupID(wkGroup.Group_id);
                    roletreeCheck.NodeChecked(grouprole, "ROLE_ID", this.tlcgroupRoleID);
                }
            }
            catch
            {
            }
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            SaveGroup2Role();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            BindingData(xtpGroupRole.Name);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {

        }

        void trlClass_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(this.trlClass);

            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            if (checkFlag == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (checkFlag == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        private void trlClass_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(this.trlClass);
            if (e.Button == MouseButtons.Left)
            {
                TreeList tl = (TreeList)sender;
                Point point = new Point(e.X, e.Y);
                TreeListHitInfo hi = tl.CalcHitInfo(point);
                if (hi.HitInfoType == HitInfoType.StateImage)
                {
                    treeCheck.InitDate(false);
                    treeCheck.SetCheckedNode(hi.Node);
                }
            }
        }

        private void barLargeButtonItem18_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string errsql;
                Jb_wk_classBF classBF = new Jb_wk_classBF();
                classBF.InsOrUpd(worker.Worker_id, GetClassIDStr(), arrayClass.Count, out errsql,workID);
                if (errsql != null && errsql != "")
                {
                    throw new Exception(errsql);
                }
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grvWorks_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataTable dt = (DataTable)grdWorks.DataSource;
            DataRow dr = grvWorks.GetFocusedDataRow();
            if (dr != null)
            {
                worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(dt, grvWorks.GetFocusedDataRow());
            }
            DataTable class2Workers = new Jb_wk_classBF().GetDateByWorkerID(worker.Worker_id);
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlClass);
            treeCheck.InitDate(false);
            if (dt != null && dt.Rows.Count > 0)
            {
                treeCheck.NodeChecked(class2Workers, "CLIENT_CLASS_ID", this.tlcClassID);
            }
        }
        private string GetClassIDStr()
        {
            string clInt = "";
            foreach (int intValue in arrayClass)
            {
                clInt += intValue + ",";
            }
            return clInt;
        }

        private void barLargeButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grdWorks.DataSource = workerBF.GetAll();
        }

        private void barTxtUserQuery_EditValueChanged(object sender, EventArgs e)
        {
            string query = barTxtUserQuery.EditValue.ToString();
            if (query == "")
            {
                grdUser.DataSource = workerBF.GetAllOper();
            }
            else
            {
                grdUser.DataSource = workerBF.GetDateByName(query);
                grvUser.ExpandAllGroups();
            }
        }

        private void grvAdminGroup_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int handle = e.RowHandle + 1;
                int length = handle.ToString().Length;
                view.IndicatorWidth = (length + 1) * 10;
                e.Info.DisplayText = handle.ToString();
            }
        }

        private void treePopedem_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int popedomid = Convert.ToInt32(e.Node.GetValue(this.tlcPopeID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayPope.Contains(popedomid))
                {
                    arrayPope.Remove(popedomid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayPope.Contains(popedomid))
                {
                    arrayPope.Add(popedomid);
                }
            }
        }


        private void trlClass_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlClass);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int classid = Convert.ToInt32(e.Node.GetValue(this.tlcClassID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayClass.Contains(classid))
                {
                    arrayClass.Remove(classid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayClass.Contains(classid))
                {
                    arrayClass.Add(classid);
                }
            }
            else
            {
                if (!arrayClass.Contains(classid))
                {
                    arrayClass.Add(classid);
                }
            }
        }

        private void trlGroupRole_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int roleid = Convert.ToInt32(e.Node.GetValue(this.tlcgroupRoleID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayRole.Contains(roleid))
                {
                    arrayRole.Remove(roleid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayRole.Contains(roleid))
                {
                    arrayRole.Add(roleid);
                }
            }
            else
            {
                if (!arrayRole.Contains(roleid))
                {
                    arrayRole.Add(roleid);
                }
            }

        }



        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            treeCheck.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            treeCheck.InitDate(false);
        }

        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            treeCheck.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            treeCheck.InitDate(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
