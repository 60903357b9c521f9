/*
 * Maintains groups of combination items in a two-pane form: the left grid lists every group, and
 * focusing one loads its member items, grouped by type, into the read-only right grid. Adding or
 * updating opens an edit panel and rebinds the right grid to all items plus a check column; saving
 * writes the group header first, then sends the checked item ids as one comma-separated string for
 * the detail rows. The string strAcsState carries the current mode between handlers. Built with a
 * callback, the form hides its toolbar and hands the focused group's items back on double-click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Diagnostics;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmComUnion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in FrmComUnion_Load; every list and save handler dereferences these, so none may
        /// run before Load.
        /// </summary>
        Tc_com_unionBE tc_Com_unionBE;
        Tc_com_unionBF tc_Com_unionBF;
        Tc_com_union_detailBE tc_Com_union_DetailBE;
        Tc_com_union_detailBF tc_Com_union_DetailBF;

        /// <summary>
        /// Set only by the picker constructor; grvGroup_DoubleClick invokes it only while bar1 is
        /// hidden, which only that constructor does.
        /// </summary>
        private Action<DataTable> action;

        /// <summary>
        /// Passed as the operator id to every insert, update and delete, and stored as Create_by or
        /// Modify_by.
        /// </summary>
        int workID = 0;
        /// <summary>
        /// Mode flag: "Selected", "Add", "Update", "Saved" or empty. btnSave_Click inserts only for
        /// "Add" and treats every other value as an update.
        /// </summary>
        string strAcsState = string.Empty;
        List<string> comTypeList = new List<string>();
        /// <summary>
        /// 组合设置控件
        /// </summary>
             
        public FrmComUnion()
        {
            InitializeComponent();
         }
        public FrmComUnion(int workId)
        {
            InitializeComponent();
            workID =  workId;
        }
        /// <summary>
        /// Single shared instance reused by Init_FrmComunion.
        /// </summary>
        private static FrmComUnion frmComUnion;
        /// <summary>
        /// Returns the existing form while it is alive; workId is applied only when a new form is
        /// built, so a later call with another id still gets the old form and its old workID.
        /// </summary>
        public static FrmComUnion Init_FrmComunion(int workId)
        {
            if (frmComUnion == null || frmComUnion.IsDisposed)
            {
                frmComUnion = new FrmComUnion(workId);
            }
            return frmComUnion;
        }
        public FrmComUnion(int workId, Action<DataTable> p_action)
        {
            InitializeComponent();
            workID = workId;
            // Hiding the toolbar removes add, update and delete and also switches
            // grvGroup_DoubleClick into selection mode.
            bar1.Visible = false;
            this.groupControl1.Text = "关联分组列表——双击选择";
            action = p_action;
        }

        private void InitData()
        {
            Qt_use_stateBF qt_Use_StateBF = new Qt_use_stateBF();
            lueUseState.Properties.DataSource = qt_Use_StateBF.GetAll();
            lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            lueUseState.Properties.ValueMember = "USE_STATE_ID";
            // The first use-state row becomes the default; an empty table has no row 0 and the
            // indexer throws.
            lueUseState.EditValue = (lueUseState.Properties.DataSource as DataTable).Rows[0]["USE_STATE_ID"];
        }
        /// <summary>
        /// 加项包列表
        /// </summary>
        private void Init_unionList()
        {
           // Only the group name stays visible; the id, state id, memo and audit columns remain in
           // the table so the update path can read them back from the grid.
           DataTable dt_All=tc_Com_unionBF.GetAll();
           grdGroup.DataSource = dt_All;
           GridClass.SetCellVisible(grvGroup, "TC_COM_UNION_ID", false);
           GridClass.SetCellVisible(grvGroup, "PLACE", false);
           GridClass.SetCellVisible(grvGroup, "USE_STATE_ID", false);
           GridClass.SetCellVisible(grvGroup, "CREATE_BY", false);
           GridClass.SetCellVisible(grvGroup, "MODIFY_BY", false);
           GridClass.SetCellVisible(grvGroup, "CREATE_TIME", false);
           GridClass.SetCellVisible(grvGroup, "MODIFY_TIME", false);
           GridClass.SetCellVisible(grvGroup, "MEMO", false);
           GridClass.DeSetHeaderCaption(grvGroup, "TC_COM_UNION_NAME", "分组名称");

        }
        /// <summary>
        /// 加项包详情
        /// </summary>
        /// <param name="unioned_Id"></param>
        private void Init_unionedComList(int unioned_Id)
        {
            // Rebinding for the chosen group; the result is grouped by type name and made
            // read-only, and the caller expands the groups afterwards.
            DataTable dt_All = tc_Com_union_DetailBF.GetDataByID_LW(unioned_Id);
            grdCom.DataSource = dt_All;
            
            GridClass.SetCellVisible(grvCom, "COM_ID", false);
            GridClass.DeSetHeaderCaption(grvCom, "COM_NAME", "组合名称");
            GridClass.DeSetHeaderCaption(grvCom, "COM_TYPE_NAME", "组合类型");
            grvCom.Columns["COM_TYPE_NAME"].Group();
            grvCom.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// 编辑加项包
        /// </summary>
        private void Init_unionedComListForAcs()
        {
            // Both branches bind this full item table with an added Boolean check column; only the
            // Update branch pre-checks the items already in the focused group.
            DataTable dt_All = tc_Com_union_DetailBF.GetComData();
            dt_All.Columns.Add("选择", typeof(System.Boolean));
            comTypeList.Clear();
            if (strAcsState == "Update")//修改
            {
                int unioned_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_ID"));
                DataTable temp_Dt = tc_Com_union_DetailBF.GetDataByID_LW(unioned_Id);

                if (grdCom.DataSource != null)
                {
                    // Clearing the columns before rebinding lets the view rebuild them from the
                    // new table instead of keeping the detail query's columns.
                    grvCom.Columns.Clear();
                    grdCom.DataSource = null;
                }
                grdCom.DataSource = dt_All;
                GridClass.DeSetColVisibleIndex(grvCom, "选择", 0);
                grvCom.OptionsBehavior.Editable = true;
                for (int i = 0; i < grvCom.Columns.Count; i++)
                {
                    // Only the check column stays editable, so names and types cannot be changed
                    // in the grid.
                    grvCom.Columns[i].OptionsColumn.AllowEdit = grvCom.Columns[i].FieldName == "选择" ? true : false;
                }
                for (int i = 0; i < grvCom.DataRowCount; i++)
                {
                    // Every row is unchecked first; the loop below then checks the matches, so
                    // items outside the group end unchecked.
                    GridClass.DeSetRowCellValue(grvCom, i, "选择", 0);
                }
                for (int j = 0; j < temp_Dt.Rows.Count; j++)
                {
                    for (int i = 0; i < grvCom.DataRowCount; i++)
                    {
                        // Each stored COM_ID is matched to at most one grid row because of the
                        // break; with stored ids 12 and 15, exactly the rows holding 12 and 15 get
                        // checked.
                        if (StaticTool.ToInt(temp_Dt.Rows[j]["COM_ID"]) == StaticTool.ToInt(GridClass.DeGetRowCellValue(grvCom, i, "COM_ID")))
                        {
                            GridClass.DeSetRowCellValue(grvCom, i, "选择", 1);
                            string comType = GridClass.DeGetRowCellValue(grvCom, i, "COM_TYPE_NAME").Trim();
                            if (!comTypeList.Contains(comType))
                            {
                                comTypeList.Add(comType);
                            }
                            break;
                        }
                    }
                }
            }
            else//增加、清除
            {
                if (grdCom.DataSource != null)
                {
                    grvCom.Columns.Clear();
                    grdCom.DataSource = null;
                }
                grdCom.DataSource = dt_All;
                (grdCom.DataSource as DataTable).AcceptChanges();
                for (int i = 0; i < grvCom.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvCom, i, "选择", 0);
                }
                GridClass.DeSetColVisibleIndex(grvCom, "选择", 0);
                grvCom.OptionsBehavior.Editable = true;
                for (int i = 0; i < grvCom.Columns.Count; i++)
                {
                    grvCom.Columns[i].OptionsColumn.AllowEdit = grvCom.Columns[i].FieldName == "选择" ? true : false;
                }
     
            }
            // Column setup shared by both branches: id hidden, captions set, rows grouped by type
            // name.
            GridClass.SetCellVisible(grvCom, "COM_ID", false);
            GridClass.DeSetHeaderCaption(grvCom, "COM_NAME", "组合名称");
            GridClass.DeSetHeaderCaption(grvCom, "COM_TYPE_NAME", "组合类型");
            grvCom.Columns["COM_TYPE_NAME"].Group();

            int count = 0;

            ////如果出现死循环的话就向上循环
            for (int i = -1; grvCom.IsGroupRow(i); i--)
            {
                count++;
                if (count > grvCom.RowCount)
                {
                    break;
                }
                // Handles from the first data row under this group through its child count are
                // treated as that group's rows.
                int datarowhandle = grvCom.GetDataRowHandleByGroupRowHandle(i);/*普通数据行句柄*/
                int chidrencount = grvCom.GetChildRowCount(i);/*这个分组下的一级下级数*/
                for (int ci = datarowhandle; ci < datarowhandle + chidrencount; ci++)
                {
                    DataRow dr = grvCom.GetDataRow(ci);
                    if (dr != null)
                    {
                        // Reads the fourth column by position and compares its text with "True";
                        // the group is expanded at its first match, so groups holding a checked
                        // item open and the rest stay collapsed.
                        if (dr[3].ToString().Trim() == "True")
                        {
                            grvCom.SetRowExpanded(i, true);
                            break;
                        }
                    }
                }
            }
           
        }

        private void grvGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, and the detail grid is then left as
            // it is.
            if (grvGroup.FocusedRowHandle >= 0)
            {
                // Focusing another group cancels any open edit: the panel is hidden and the mode
                // becomes "Selected".
                panelControl.Visible = false;
                int unioned_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_ID"));
                Init_unionedComList(unioned_Id);//显示详情
                grvCom.ExpandAllGroups();
                strAcsState = "Selected";
            }
        }
        #region 增加松分组
        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The name and memo are cleared but the use state keeps its last value.
            panelControl.Visible = true;
            strAcsState = "Add";
            txtGroupName.Text = string.Empty;
            txtMemo.Text = string.Empty;
            Init_unionedComListForAcs();//清除
        }
        #endregion
        #region 修改
        private void barUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grvGroup.DataRowCount == 0)
            {
                MessageBox.Show("没有可以修改的分组记录");
                return;
            }
            // A second click while already updating returns early, so checks made in the grid are
            // not reloaded and lost.
            if (strAcsState == "Update")
            {
                return;
            }
           
            // The edit fields are filled from the focused group before the grid rebinds, so saving
            // without changes rewrites the same values.
            txtGroupName.Text = GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_NAME");
            txtMemo.Text = GridClass.DeGetRowCellValue(grvGroup, -1, "MEMO");
            lueUseState.EditValue = GridClass.DeGetRowCellValue(grvGroup, -1, "USE_STATE_ID");
            panelControl.Visible = true;
            strAcsState = "Update";
            Init_unionedComListForAcs();//加载详情
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtGroupName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("分组名称不能为空！");
                return;
            }
            string comIdStr = string.Empty;
            // Collects checked item ids into one string with a trailing comma, e.g. checked ids 12
            // and 15 give "12,15,".
            for (int i = 0; i < grvCom.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvCom, i, "选择").Trim() == "True")
                {
                    comIdStr += GridClass.DeGetRowCellValue(grvCom, i, "COM_ID").ToString().Trim();
                    comIdStr += ",";
                }
            }
            // An empty string means no item is checked, and nothing is saved.
            if (comIdStr == string.Empty)
            {
                MessageBox.Show("请给此分组设置对应的组合信息!");
                return;
            }

            tc_Com_unionBE = new Tc_com_unionBE();
            tc_Com_unionBE.Tc_com_union_name = txtGroupName.Text.Trim();
            tc_Com_unionBE.Use_state_id = StaticTool.ToInt(lueUseState.EditValue);
            tc_Com_unionBE.Memo = txtMemo.Text.Trim();
            string msgbuf = string.Empty;
            string result = string.Empty;
            if (strAcsState == "Add")
            {
                tc_Com_unionBE.Create_by = workID;
                result = tc_Com_unionBF.Insert(tc_Com_unionBE, ref msgbuf, workID);
            }
            else
            {
                tc_Com_unionBE.Modify_by = workID;
                // On update the focused group's row is written with the name, state and memo built
                // above, and its id is the result, so the detail save below runs for both add and
                // update.
                tc_Com_unionBE.Tc_com_union_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_ID"));
                result = tc_Com_unionBF.Update(tc_Com_unionBE, ref msgbuf, workID);
            }
            // The string "0" is the failure result, either from Insert or from Update (also for an
            // id that converts to 0). In that case the detail rows are left untouched and the edit
            // panel stays open.
            if (result != "0")
            {
                tc_Com_union_DetailBE = new Tc_com_union_detailBE();
                // The header's result is taken as the group id for the detail rows, so add and
                // update share this save.
                tc_Com_union_DetailBE.Tc_com_union_id = StaticTool.ToInt(result);
                tc_Com_union_DetailBE.Com_id_str = comIdStr;
                tc_Com_union_DetailBE.Create_by = workID;
                tc_Com_union_DetailBF.UpDate(tc_Com_union_DetailBE, ref msgbuf, workID);
                MessageBox.Show("操作成功");
                panelControl.Visible = false;
                strAcsState = string.Empty;
                txtGroupName.Text = string.Empty;
                txtMemo.Text = string.Empty;
                // MoveLast may refocus a row and fire grvGroup_FocusedRowChanged, which sets
                // "Selected"; the assignment after it makes "Saved" the final mode.
                Init_unionList();
                grvGroup.MoveLast();
                strAcsState = "Saved";
            }
        }

        #region 删除
        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grvGroup.DataRowCount == 0 || grvGroup.FocusedRowHandle < 0)
            {
                MessageBox.Show("没有可以删除的分组记录");
                return;
            }
            string name_Str = GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_NAME");
            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult res = MessageBox.Show(string.Format("确认删除 {0} 的分组吗？", name_Str), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.No)
            {
                return;
            }
            int unioned_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvGroup, -1, "TC_COM_UNION_ID"));
            try
            {
                string msg=string.Empty;
                // Reuses the shared header object and sets only its id before the delete.
                tc_Com_unionBE.Tc_com_union_id = unioned_Id;
                tc_Com_unionBF.Delete(tc_Com_unionBE, ref msg, workID);
                Init_unionList();
                // After the reload, focus steps back one row from where the grid places it.
                grvGroup.MovePrev();
            }
            catch (Exception ex)
            {
                // Any failure during delete or reload is shown in a message box instead of closing
                // the form.
                MessageBox.Show(ex.StackTrace, "错误");
            }
        }
        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A non-empty text searches the group names through QuickFind; an empty text clears
            // column filters instead.
            if (txtPYM.Text.Trim() != string.Empty)
            {
                if (grdGroup.DataSource == null || (grdGroup.DataSource as DataTable).Rows.Count == 0)
                {
                    MessageBox.Show("没有可以查找的记录，请确认！");
                    return;
                }
                GridClass.QuickFind(grvGroup, "TC_COM_UNION_NAME", txtPYM.Text.Trim(), GridClass.Postion.first);
            }
            else
            {
                grvGroup.ClearColumnsFilter();
            }
        }

        private void txtPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The click handler ignores its event arguments, so passing null is enough for
                // Enter to act like the find button.
                btnQuery_Click(this, null);
            }
        }


        /// <summary>
        /// These handlers are subscribed in InitializeComponent, so removing one also means
        /// removing that subscription.
        /// </summary>
        private void grvCom_RowCellClick(object sender, RowCellClickEventArgs e)
        {

        }

        private void grvCom_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
        }

        private void grvCom_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
         
        }

        /// <summary>
        /// Creates the business objects before InitData and Init_unionList, since Init_unionList
        /// dereferences tc_Com_unionBF.
        /// </summary>
        private void FrmComUnion_Load(object sender, EventArgs e)
        {
            tc_Com_unionBE = new Tc_com_unionBE();
            tc_Com_unionBF = new Tc_com_unionBF();
            tc_Com_union_DetailBE = new Tc_com_union_detailBE();
            tc_Com_union_DetailBF = new Tc_com_union_detailBF();
            InitData();
            Init_unionList();
        }

        private void grvGroup_DoubleClick(object sender, EventArgs e)
        {
            // Selection mode only; with the toolbar visible a double-click does nothing.
            if (!bar1.Visible)
            {
                if (this.grvGroup.DataRowCount == 0)
                {
                    return;
                }
                // The right grid holds the focused group's items, loaded when the group was
                // focused; an empty grid means nothing to return.
                if (this.grvCom.DataRowCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("此分组下没有设置管理的组合信息，请去后台设置！");
                    return;
                }
                DataTable temp_Dt = (DataTable)grdCom.DataSource;
                // Hidden before the callback runs and closed after it returns, so the callback
                // receives the table while the form still exists.
                this.Hide();
                action.Invoke(temp_Dt);
                this.Close();
            }
        }
    }
}
