/*
 * Maintains groups of combinations. The left grid lists groups, the right grid shows the
 * combinations in the focused group, and an edit panel with name, use state and memo opens for
 * adding or changing a group. Load creates the data-access objects and fills both lists before any
 * handler uses them. The string strAcsState carries the mode between handlers: focusing a group
 * sets Selected, the toolbar sets Add or Update, and btnSave_Click reads it to choose Insert or
 * Update. Saving writes the group row first, then passes the returned id and a comma list of
 * checked COM_ID values to the detail update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using System.Collections.Generic;


namespace CheckUpManager5
{
    public partial class FrmComGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These four objects stay null until FrmComGroup_Load runs, so every handler depends on
        /// Load having happened first.
        /// </summary>
        private CheckUpBE.Tc_com_groupBE tc_Com_GroupBE;
        private CheckUpBF.Tc_com_groupBF tc_Com_GroupBF;
        private CheckUpBE.Tc_com_group_detailBE tc_Com_Group_DetailBE;
        private CheckUpBF.Tc_com_group_detailBF tc_Com_Group_DetailBF;
        /// <summary>
        /// Passed as the creator or modifier id and as the last argument to each BF write call; it
        /// stays 0 when the parameterless constructor is used.
        /// </summary>
        private int workID = 0;

        private static FrmComGroup frmComGroup;
        /// <summary>
        /// Mode shared between handlers. It is empty, Selected, Add, Update or Saved; btnSave_Click
        /// inserts only for Add and updates for every other value.
        /// </summary>
        private string strAcsState = string.Empty;
        private List<string> comTypeList = new List<string>();

        public FrmComGroup()
        {
            InitializeComponent();
        }

        public FrmComGroup(int workId)
        {
            InitializeComponent();
            this.workID = workId;
        }

        /// <summary>
        /// Keeps one live instance. A new form is built only when none exists or the last one was
        /// disposed, so a later call with a different workId returns the old form with its old
        /// workID.
        /// </summary>
        public static FrmComGroup Init_FrmComGroup(int workId)
        {
            if (frmComGroup == null || frmComGroup.IsDisposed)
            {
                frmComGroup = new FrmComGroup(workId);
            }
            return frmComGroup;
        }

        #region 解决不能及时退出

        /// <summary>
        /// Disposes the designer's component container, which holds barManager1, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void FrmComGroup_Load(object sender, EventArgs e)
        {
            tc_Com_GroupBE = new CheckUpBE.Tc_com_groupBE();
            tc_Com_GroupBF = new CheckUpBF.Tc_com_groupBF();
            tc_Com_Group_DetailBE = new CheckUpBE.Tc_com_group_detailBE();
            tc_Com_Group_DetailBF = new CheckUpBF.Tc_com_group_detailBF();

            // InitData must run before Init_GroupList so the use-state list is bound before any
            // group row can be shown for editing.
            InitData();
            Init_GroupList();
        }

        //初始化数据源
        private void InitData()
        {
           DataTable useStateTable = new CheckUpBF.Qt_use_stateBF().GetAll();
            lueUseState.Properties.DataSource = useStateTable;
            lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            lueUseState.Properties.ValueMember = "USE_STATE_ID";
            // The default is the second row of the use-state table, so the table must hold at
            // least two rows or this indexing throws.
            lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
        }

        /// <summary>
        /// Rebinds the group grid to a fresh table and hides the bookkeeping columns, leaving the
        /// group name plus any columns not named here.
        /// </summary>
        private void Init_GroupList()
        {
            DataTable dt = tc_Com_GroupBF.GetAll();

            grdGroup.DataSource = dt;
            GridClass.SetCellVisible(grvGroup, "TC_COM_GROUP_ID", false);
            GridClass.SetCellVisible(grvGroup, "PLACE", false);
            GridClass.SetCellVisible(grvGroup, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grvGroup, "CREATE_BY", false);
            GridClass.SetCellVisible(grvGroup, "MODIFY_BY", false);
            GridClass.SetCellVisible(grvGroup, "CREATE_TIME", false);
            GridClass.SetCellVisible(grvGroup, "MODIFY_TIME", false);
            GridClass.SetCellVisible(grvGroup, "MEMO", false);
            GridClass.DeSetHeaderCaption(grvGroup, "TC_COM_GROUP_NAME", "分组名称");
        }

        /// <summary>
        /// Read-only view of one group's combinations, grouped by COM_TYPE_NAME; used when a group
        /// is only focused, not edited.
        /// </summary>
        private void Init_GroupedComList(int grouped_Id)
        {
            DataTable dt = tc_Com_Group_DetailBF.GetDataByID_LW(grouped_Id);
            grdCom.DataSource = dt;
            GridClass.SetCellVisible(grvCom, "COM_ID", false);
            GridClass.DeSetHeaderCaption(grvCom, "COM_NAME", "组合名称");
            GridClass.DeSetHeaderCaption(grvCom, "COM_TYPE_NAME", "组合类型");
            grvCom.Columns["COM_TYPE_NAME"].Group();
            grvCom.OptionsBehavior.Editable = false;
        }
                
        /// <summary>
        /// Binds every combination with an added boolean column 选择 as a checkbox. In Update mode
        /// the boxes of the focused group's current combinations are ticked; in Add mode all start
        /// cleared.
        /// </summary>
        private void Init_GroupedComListForAcs()
        {
            DataTable dt = tc_Com_Group_DetailBF.GetComData();
            dt.Columns.Add("选择", typeof(System.Boolean));
            comTypeList.Clear();

            if (strAcsState == "Update")//修改
            {
                int grouped_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_ID"));
                DataTable dt_GroupedCom = tc_Com_Group_DetailBF.GetDataByID_LW(grouped_Id);

                // Drops the columns of the previous binding so the new table's columns, including
                // 选择, are built afresh on rebinding.
                if (grdCom.DataSource != null)
                {
                    grvCom.Columns.Clear();
                    grdCom.DataSource = null;
                }
                grdCom.DataSource = dt;
                GridClass.DeSetColVisibleIndex(grvCom, "选择", 0);

                grvCom.OptionsBehavior.Editable = true;
                // Only the 选择 column accepts input; for example COM_NAME gets AllowEdit false
                // while 选择 gets true.
                for (int i = 0; i < grvCom.Columns.Count; i++)
                {
                    grvCom.Columns[i].OptionsColumn.AllowEdit = grvCom.Columns[i].FieldName == "选择";
                }
                for (int i = 0; i < grvCom.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvCom, i, "选择", 0);
                }
                // For each saved detail row the first grid row with the same COM_ID is ticked and
                // the inner loop stops. If COM_ID 7 is saved and grid row 3 holds 7, row 3 is
                // ticked and its trimmed type name is added to comTypeList once.
                for (int i = 0; i < dt_GroupedCom.Rows.Count; i++)
                {
                    for (int j = 0; j < grvCom.DataRowCount; j++)
                    {
                        if (StaticTool.ToInt(dt_GroupedCom.Rows[i]["COM_ID"]) == StaticTool.ToInt(GridClass.DeGetRowCellValue(grvCom, j, "COM_ID")))
                        {
                            GridClass.DeSetRowCellValue(grvCom, j, "选择", 1);
                            string tempFinanceTypeName = GridClass.DeGetRowCellValue(grvCom, j, "COM_TYPE_NAME").Trim();
                            if (!comTypeList.Contains(tempFinanceTypeName))
                            {
                                comTypeList.Add(tempFinanceTypeName);
                            }
                            break;
                        }
                    }
                }

            }
            else
            {
                if (grdCom.DataSource != null)
                {
                    grvCom.Columns.Clear();
                    grdCom.DataSource = null;
                }
                grdCom.DataSource = dt;
                ((DataTable)grdCom.DataSource).AcceptChanges();
                for (int i = 0; i < grvCom.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvCom, i, "选择", 0);
                }
                GridClass.DeSetColVisibleIndex(grvCom, "选择", 0);
                grvCom.OptionsBehavior.Editable = true;
                for (int i = 0; i < grvCom.Columns.Count; i++)
                {
                    grvCom.Columns[i].OptionsColumn.AllowEdit = grvCom.Columns[i].FieldName == "选择";
                }
            }

            GridClass.SetCellVisible(grvCom, "COM_ID", false);
            GridClass.DeSetHeaderCaption(grvCom, "COM_NAME", "组合名称");
            GridClass.DeSetHeaderCaption(grvCom, "COM_TYPE_NAME", "组合类型");

            //大类组合即组合类型只要下面有一个组合有就自动勾上
            grvCom.Columns["COM_TYPE_NAME"].Group();
            int num = 0;
            // Group row handles are negative, counting down from -1, so the loop walks -1, -2, ...
            // while the handle is still a group row; num stops the walk once it passes RowCount.
            for (int i = -1; grvCom.IsGroupRow(i); i--)
            {
                num = num + 1;
                if (num > grvCom.RowCount)
                {
                    return;
                }

                // Each group's children sit in the contiguous range startRow to startRow +
                // childCount - 1. A group with startRow 4 and 3 children checks rows 4, 5 and 6.
                int startRow = grvCom.GetDataRowHandleByGroupRowHandle(i);//找到这个Group下的第一个子项的实际RowHandle
                int childCount = grvCom.GetChildRowCount(i);//找到这个Group下子项的个数
                for (int j = startRow; j < startRow + childCount; j++)//在child集合范围内开叉
                {
                    DataRow dr = grvCom.GetDataRow(j);
                    if (dr != null)
                    {
                        // The fourth column of the underlying row is compared as text with True.
                        // The first match expands the group and ends the scan of that group.
                        if (dr[3].ToString().Trim() == ("True"))
                        {
                            grvCom.SetRowExpanded(i, true);
                            break;
                        }
                    }
                }
            }
        }


        private void grvGroup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles are group rows or no focus, and they are ignored. Only a real data
            // row closes the edit panel and reloads the read-only detail view.
            if (grvGroup.FocusedRowHandle >= 0)
            {
                panelControl.Visible = false;

                int workId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_ID"));
                Init_GroupedComList(workId);
                grvCom.ExpandAllGroups();
                strAcsState = "Selected";
            }
        }

        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            panelControl.Visible = true;
            // The mode is set before Init_GroupedComListForAcs, which reads it to choose the
            // cleared-checkbox path.
            strAcsState = "Add";
            //清空textBox
            this.txtGroupName.Text = string.Empty;
            this.txtMemo.Text = string.Empty;
            Init_GroupedComListForAcs();
        }

        private void barUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty group list is refused. A second click while already in Update mode is
            // ignored so ticks being edited are not reset.
            if (grvGroup.DataRowCount == 0)
            {
                MessageBox.Show("没有可以修改的分组记录");
                return;
            }
            if (strAcsState == "Update")
            {
                return;
            }

            this.txtGroupName.Text = GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_NAME");
            this.txtMemo.Text = GridClass.DeGetRowCellValue(grvGroup, -1, "MEMO");
            this.lueUseState.EditValue = GridClass.DeGetRowCellValue(grvGroup, -1, "USE_STATE_ID");
            panelControl.Visible = true;
            strAcsState = "Update";
            Init_GroupedComListForAcs(); 
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtGroupName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("分组名称不能为空！");
                return;
            }

            //获得comId字符串
            string comIdStr = string.Empty;
            // Builds a comma-terminated id list. If rows with COM_ID 5 and 12 are ticked, comIdStr
            // becomes "5,12," with a trailing comma.
            int cols = grvCom.DataRowCount;
            for (int i = 0; i < cols; i++)
            {
                if (GridClass.DeGetRowCellValue(grvCom, i, "选择").Trim() == "True")
                {
                    comIdStr += GridClass.DeGetRowCellValue(grvCom, i, "COM_ID").ToString().Trim();
                    comIdStr += ",";
                }
            }
            // A group must keep at least one ticked combination; nothing is written otherwise.
            if (comIdStr == string.Empty)
            {
                MessageBox.Show("请给此分组设置对应的组合信息!");
                return;
            }

            tc_Com_GroupBE = new CheckUpBE.Tc_com_groupBE();
            tc_Com_GroupBE.Tc_com_group_name = this.txtGroupName.Text.Trim();
            tc_Com_GroupBE.Use_state_id = StaticTool.ToInt(this.lueUseState.EditValue);
            tc_Com_GroupBE.Memo = this.txtMemo.Text.Trim();
            string error = string.Empty;
            string _return=string.Empty;
            if (strAcsState == "Add")
            {
                tc_Com_GroupBE.Create_by = workID;
                _return = tc_Com_GroupBF.Insert(tc_Com_GroupBE, ref error, workID);
            }
            else
            {
                tc_Com_GroupBE.Modify_by = workID;
                // On update the focused group's row is written with the name, state and memo built
                // above, and its id is returned so that the detail rows can be replaced.
                tc_Com_GroupBE.Tc_com_group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_ID"));
                _return = tc_Com_GroupBF.Update(tc_Com_GroupBE, ref error, workID);
            }
            // A return value of "0" from Insert or Update is treated as failure. In that case no
            // detail rows are written and the panel stays open.
            if(_return != "0")
            {
                tc_Com_Group_DetailBE = new CheckUpBE.Tc_com_group_detailBE();
                tc_Com_Group_DetailBE.Tc_com_group_id =StaticTool.ToInt(_return);
                tc_Com_Group_DetailBE.Com_id_str = comIdStr;
                tc_Com_Group_DetailBE.Create_by = workID;
                tc_Com_Group_DetailBF.UpDate(tc_Com_Group_DetailBE, ref error, workID);
                // A non-empty error from the detail write stops here, so the panel stays open and
                // the list is not reloaded.
                if (!string.IsNullOrEmpty(error)) { MessageBox.Show(error, "错误"); return; }
                MessageBox.Show("操作成功");
                panelControl.Visible = false;
                strAcsState = string.Empty;
                this.txtGroupName.Text = string.Empty;
                this.txtMemo.Text = string.Empty;
                Init_GroupList();
                // Reloading and focusing the last row can raise grvGroup_FocusedRowChanged, which
                // sets Selected. The Saved assignment after it is the value left in place.
                grvGroup.MoveLast();
                strAcsState = "Saved";
            }

        }

        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refuses when the grid is empty or when no data row is focused, so groupId below
            // always comes from a real row.
            if (grvGroup.DataRowCount == 0 || grvGroup.FocusedRowHandle < 0)
            {
                MessageBox.Show("没有可以删除的分组记录");
                return;
            }

            string groupname = GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_NAME");
            DialogResult result = MessageBox.Show(string.Format("确认删除 {0} 的分组吗？", groupname), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            // Only Tc_com_group_id is set on the shared group object before Delete; its other
            // fields keep whatever was last assigned.
            int groupId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_GROUP_ID"));
            try
            {
                string error = string.Empty;
                tc_Com_GroupBE.Tc_com_group_id = groupId;
                tc_Com_GroupBF.Delete(tc_Com_GroupBE, ref error, workID);
                Init_GroupList();
                // After the reload, focus moves one row back from wherever the grid lands.
                grvGroup.MovePrev();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace, "错误");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Non-empty text runs QuickFind on TC_COM_GROUP_NAME. Empty text clears the column
            // filters so the full list shows again.
            if (txtPYM.Text.Trim() != string.Empty)
            {
                // The cast assumes the group grid is bound to a DataTable, as Init_GroupList does.
                if (grdGroup.DataSource == null || ((DataTable)grdGroup.DataSource).Rows.Count == 0)
                {
                    MessageBox.Show("没有可以查找的记录，请确认！");
                    return;
                }

                GridClass.QuickFind(grvGroup, "TC_COM_GROUP_NAME", txtPYM.Text.Trim(), GridClass.Postion.Indicators);
            }
            else
            {
                grvGroup.ClearColumnsFilter();
            }
        }

        private void txtPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passing null is possible because btnQuery_Click reads neither sender nor e.
                btnQuery_Click(this, null);
            }
        }

        /// <summary>
        /// These three handlers are attached to grvCom in the designer, and their bodies do
        /// nothing.
        /// </summary>
        private void grvCom_RowCellClick(object sender, RowCellClickEventArgs e)
        { }

        private void grvCom_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void grvCom_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }
    }
}
