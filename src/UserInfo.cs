/*
 * Shows one worker's record in a form: the top tab holds the worker's name, department, group and
 * use flag, and the lower tabs load data only when the user selects them. The constructor that
 * takes IDs reads the worker row and fills the top fields. The Load handler binds the ident grid
 * and the lookup lists. Changing tabs routes the page name through BindingData. The two trees keep
 * roleArray and groupArray in step with their check marks as nodes are painted. Save writes the
 * base record, then the focused ident row, then the checked groups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 用户详细信息
    /// </summary>
    public partial class UserInfo : XtraForm
    {
        /// <summary>
        /// Hold the IDs of nodes drawn as checked. Each GetStateImage handler adds or removes an ID
        /// as it paints a node, so only nodes that have been painted are recorded. SaveGroup reads
        /// groupArray.
        /// </summary>
        IList<int> roleArray = new List<int>();
        IList<int> groupArray = new List<int>();

        /// <summary>
        /// userID selects whose records every query loads. workID is passed unchanged as the last
        /// argument of each UpDate and Insert call.
        /// </summary>
        private int userID;
        private Jb_worker_lstBE worker;
        private JBBusiness baseBF;
        private Jb_worker_identBF workerIdentInfoBF;
        private Jb_wk_extend_info_lstBF workerInfoBF;
        private Jb_worker_lstBF workerBF;
        private Jb_wk_group_lstBF groupBF;
        private string errStr;
        private int workID;

        /// <summary>
        /// Leaves worker null and userID zero. The top fields stay empty, and the Load handler
        /// still queries with userID zero.
        /// </summary>
        public UserInfo()
        {
            InitBF();
            InitializeComponent();
        }


        public UserInfo(int userid, int workID)
        {
            this.userID = userid;
            this.workID = workID;
            this.InitBF();
            // Expects at least one row for userid, because only Rows[0] is converted into the
            // entity.
            DataTable dataTable = this.workerBF.GetDateByID(userID);
            this.worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(dataTable,dataTable.Rows[0]);
            // InitBF must run before this point because workerBF is needed for the query above.
            // The controls assigned below only exist after InitializeComponent.
            InitializeComponent();

            this.txtRealName.Text = worker.Real_name;
            this.txtWorkName.Text = worker.Worker_name;
            this.ucDepeartment.EditValue = worker.Depa_id;
            // The department and group names are each fetched by ID, and each lookup expects at
            // least one row.
            this.ucDepeartment.Text = (new Jb_department_lstBF().GetDateByID(worker.Depa_id)).Rows[0]["DEPA_NAME"].ToString();
            this.ucGroup.EditValue = worker.Group_id;
            this.ucGroup.Text = (new Jb_wk_group_lstBF().GetDateByID(worker.Group_id)).Rows[0]["GROUP_NAME"].ToString();
            // A positive Use_flag checks the box. For example, 1 gives checked, and 0 or a
            // negative value gives unchecked.
            this.chkUseFlag.Checked = this.worker.Use_flag > 0 ? true : false;
        }



        /// <summary>
        /// Every later read and write goes through these objects, so both constructors call this
        /// first.
        /// </summary>
        private void InitBF()
        {
            this.baseBF = new JBBusiness();
            this.workerIdentInfoBF = new Jb_worker_identBF();
            this.workerBF = new Jb_worker_lstBF();
            this.groupBF = new Jb_wk_group_lstBF();
            this.workerInfoBF = new Jb_wk_extend_info_lstBF();
        }

        private void UserInfo_Load(object sender, EventArgs e)
        {

            // The grid is bound first because ChangeBBI casts this DataSource to a DataTable.
            grdExInfo.DataSource = this.baseBF.GetWorkerIdentByWorkID(userID);
            this.ChangeBBI();
            this.ucDepeartment.DataSource = new Jb_department_lstBF().GetAll();
            this.ucGroup.DataSource = new Jb_wk_group_lstBF().GetAll();
            // The lookup editors turn stored IDs into display names. For example, a SEX_ID cell
            // shows the matching SEX_NAME from gluSex's list.
            this.gluAcademic.DataSource = new Jb_academic_level_lstBF().GetAll();
            this.gluDiscipline.DataSource = new Jb_academic_subject_lstBF().GetAll();
            this.gluSex.DataSource = new Jb_sex_lstBF().GetAll();
            this.gluSpecialty.DataSource = new Jb_specialty_lstBF().GetAll();
        }
        /// <summary>
        /// Reloads the same four lookup lists that the Load handler assigns.
        /// </summary>
        private void BindGridLue()
        {
            this.gluSpecialty.DataSource = new Jb_specialty_lstBF().GetAll();
            this.gluDiscipline.DataSource = new Jb_academic_subject_lstBF().GetAll();
            this.gluAcademic.DataSource = new Jb_academic_level_lstBF().GetAll();
            this.gluSex.DataSource = new Jb_sex_lstBF().GetAll();
        }

        /// <summary>
        /// 根据用户情况，设置工具栏按钮的显示
        /// </summary>
        private void ChangeBBI()
        {
            DataTable d = (DataTable)grdExInfo.DataSource;
            // For example, a worker with no ident rows gets Add enabled and Modify disabled. Any
            // rows at all reverse both buttons.
            if (d.Rows.Count == 0)
            {
                //第一次时进行添加数据，无修改
                bbiModify.Enabled = false;
                bbiAdd.Enabled = true;
            }
            else
            {
                bbiModify.Enabled = true;
                bbiAdd.Enabled = false;
            }
        }

        /// <summary>
        /// 选择下一级栏目
        /// </summary>
        private void xtcAllInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // When no page is selected, the name stays empty, and BindingData falls through to its
            // default branch.
            string controlname = "";
            if (e.Page != null)
                controlname = e.Page.Name;
            this.BindingData(controlname);
            
        }

        /// <summary>
        /// 按照选中的栏目加载对应数据
        /// </summary>
        /// <param name="controlname">选择控件名称</param>
        private void BindingData(string controlname)
        {
            // The cases match the designer's page Name values. Renaming a page in the designer
            // sends it to the default branch.
            switch (controlname)
            {
                
                case "xtcExInfo":
                    grdExInfo.DataSource = this.baseBF.GetWorkerIdentByWorkID(userID);
                    this.ChangeBBI();
                    break;
                case "xtpGroup":
                    // The tree lists every group. TreeCheckUtil then marks the groups the worker
                    // already has by matching GROUP_ID against the tlcGroupID column.
                    DataTable allHadWkGroup = this.baseBF.GetWkGroupByWorkID(userID);
                    trlGroup.DataSource = groupBF.GetAll();
                    TreeCheckUtil tlGroup = new TreeCheckUtil(trlGroup);
                    tlGroup.NodeChecked(allHadWkGroup, "GROUP_ID", tlcGroupID);
                    break;
                case "xtpWkTime":
                    grdWkTime.DataSource = this.baseBF.GetLoginRoleByWorkID(userID);
                    break;
                case "xtpRole":
                    break;
                case "xtpPope":
                    
                    break;
                case "xtpLoginLog":
                    grdLoginLog.DataSource = this.baseBF.GetLoginLogByWorkID(userID);
                    break;
                case "xtpHandlLog":
                    grdHandlLog.DataSource = this.baseBF.GetFunctionLogByWorkID(userID);
                    break;
                case "xtpErrInfo":
                    grdErrInfo.DataSource = this.baseBF.GetErrorLogByWorkID(userID);
                    break;
                // Any other name reaches this branch, including the empty name and pages such as
                // xtpPersonParam. It binds extend info into grdExInfo, not into that page's grid.
                default:
                    grdExInfo.DataSource = this.baseBF.GetExtendInfoByWorkID(userID);
                    break;
            }
        }

        #region "覆选操作"

        /// <summary>
        /// Runs for each node as it is painted. It reads the check state that TreeCheckUtil keeps
        /// for the node's Tag and maps Unchecked, Checked and any other state to image 0, 1 or 2 in
        /// imageList1. Only the first two states change roleArray.
        /// </summary>
        private void trlRole_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            TreeCheckUtil tlRole = new TreeCheckUtil(trlRole);
            CheckState cs = tlRole.GetCheckState(e.Node.Tag);
            int roleID = Convert.ToInt32(e.Node.GetValue(tlcRID));
            if (cs == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
                if (roleArray.Contains(roleID))
                {
                    roleArray.Remove(roleID);
                }
            }
            else if (cs == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
                if (!roleArray.Contains(roleID))
                {
                    roleArray.Add(roleID);
                }
            }
            else e.NodeImageIndex = 2;
        }

        /// <summary>
        /// Only a left click on the state image toggles a node. The repaint that follows passes
        /// through GetStateImage, which updates roleArray.
        /// </summary>
        private void trlRole_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil chkexapn = new TreeCheckUtil(trlRole);
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hitInfo = ((TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == HitInfoType.StateImage)
                {
                    chkexapn.SetCheckedNode(hitInfo.Node);
                }
            }
        } 




        /// <summary>
        /// Works like the role handler, but records IDs from tlcGroupID into groupArray for
        /// SaveGroup.
        /// </summary>
        private void trlGroup_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            TreeCheckUtil tcuGroup = new TreeCheckUtil(trlGroup);
            CheckState cs = tcuGroup.GetCheckState(e.Node.Tag);
            int groupID = Convert.ToInt32(e.Node.GetValue(tlcGroupID));
            if (cs == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
                if (groupArray.Contains(groupID))
                {

                    groupArray.Remove(groupID);
                }
            }
            else if (cs == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
                if (!groupArray.Contains(groupID))
                {
                    groupArray.Add(groupID);
                }
            }
            else e.NodeImageIndex = 2;
        }

        private void trlGroup_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil tcugp = new TreeCheckUtil(trlGroup);
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hitInfo = ((TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == HitInfoType.StateImage)
                {
                    tcugp.SetCheckedNode(hitInfo.Node);
                }
            }
        }

        #endregion

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The steps run in this order. SaveGroup writes the worker again after SaveBaseInfo, so
        /// with groupArray [3, 7] two updates follow and Group_id ends as 7.
        /// </summary>
        private void Save()
        {
            SaveBaseInfo();
            SaveExInfo();
            SaveGroup();
        }
        private void SaveBaseInfo()
        {
            //以下更新前台User表内容
            
            this.worker.Depa_id = Convert.ToInt32(ucDepeartment.EditValue);
            this.worker.Group_id = Convert.ToInt32(ucGroup.EditValue);
            this.worker.Use_flag = this.chkUseFlag.Checked ? 1 : 0;
            this.worker.Worker_name = this.txtWorkName.Text;
            
            try
            {
                // Only an exception produces the error message. errStr is filled by reference but
                // not inspected here.
                workerBF.UpDate(this.worker, ref errStr, workID);
                MessageBox.Show("保存成功！");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Has no try block, so an exception raised by UpDate leaves Save from here.
        /// </summary>
        private void SaveGroup()
        {
            foreach (int i in this.groupArray)
            {
                this.worker.Group_id = i;
                this.workerBF.UpDate(this.worker, ref errStr, workID);
            }
        }
        private void SaveExInfo()
        {
            ColumnView grid = (ColumnView)(grdExInfo.FocusedView);
            // Commits the value still in the cell editor to the row. Otherwise the last edit would
            // be missing from dr and from the RowState checks below.
            grid.CloseEditor();
            DataRow dr = grvExInfo.GetFocusedDataRow();
            DataTable dataTable = (DataTable)grdExInfo.DataSource;
            // Only the focused row is converted and saved.
            Jb_worker_identBE entity = DataSet2Entity.ConvertToEntity<Jb_worker_identBE>(dataTable,dr);
            try
            {
                // A row made by the Add button is detached or added when saved and is inserted; an
                // edited existing row is updated. An unchanged row reaches neither branch but the
                // success message still shows.
                if (dr.RowState == DataRowState.Detached || dr.RowState == DataRowState.Added)
                {
                    this.workerIdentInfoBF.Insert(entity, ref errStr, workID);
                }
                if (dr.RowState == DataRowState.Modified)
                {
                    this.workerIdentInfoBF.UpDate(entity, ref errStr, workID);
                }
                

                MessageBox.Show("保存成功！");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grvExInfo.AddNewRow();
            // The row taken is the one at visible index 0. It receives WORKER_ID set to userID,
            // and RefreshRow redraws it.
            int rowhandle = grvExInfo.GetRowHandle(0);
            DataRow dr = grvExInfo.GetDataRow(rowhandle);
            dr["WORKER_ID"] = userID;
            grvExInfo.RefreshRow(rowhandle);
        }

        private void grvExInfo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // UpdateCurrentRow posts the edit. A row that still reads Unchanged is forced to
                // Modified, so SaveExInfo takes its update branch. Any exception here, such as a
                // null row, is discarded.
                DataRow dr = ((GridView)sender).GetDataRow(e.RowHandle);
                ((GridView)sender).UpdateCurrentRow();
                if (dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            catch { }
        }

        private void btnLoginQuery_Click(object sender, EventArgs e)
        {
        }

    }
}
