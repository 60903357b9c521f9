/*
 * Runs the tab pages, grids and context menus of the combined query form. The first time a tab is
 * opened, its sex lookup, item tree or department/disease grid is filled; later visits reuse
 * whatever is already bound. Other handlers filter keystrokes, search the item tree, open detail
 * dialogs and show print previews. Every group horizontal-result menu item follows the same steps:
 * read GROUP_ID from the focused row, get a date range through FrmConfirm's static fields, fetch
 * the table with GetHengCheckItemGroup, and show it in FrmExportHZ. The two static condition
 * strings are shared by every instance of the form, and the disease-result double-click builds its
 * query from them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
    {
        #region 全局变量
        /// <summary>
        /// Static, so its value is shared by all FrmQueryTotal instances. grvIllResult_DoubleClick
        /// puts this text in front of its CHECK_RESULT clause. If the field is still null, C#
        /// concatenation treats it as empty, and only the disease clause is passed on.
        /// </summary>
        private static string condsql1;                             //查询用户条件1
        /// <summary>
        /// Reset and rebuilt on every double-click of the disease-result grid. It always holds
        /// condsql1 followed by the exact or LIKE clause for the clicked disease.
        /// </summary>
        private static string condsql2;                             //查询用户条件2
        #endregion

     
        /// <summary>
        /// 切换选项卡
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 0 and any index above 5 reach the default branch and do nothing. Each case
            // first tests whether its control already has a data source. That way the lookups and
            // grids load only once per form, and the user's choices survive switching tabs.
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                case 1:
                    {
                        #region Ill
                        // A null DataSource marks the first visit to this tab. Once it is set,
                        // later visits skip the reload and keep the selected sex.
                        if (this.lookUp_Sex_Ill.Properties.DataSource == null)
                        {
                            //性别列表
                            this.lookUp_Sex_Ill.Properties.DataSource = new Jb_sex_lstBF().GetAll();
                            this.lookUp_Sex_Ill.Properties.DisplayMember = "SEX_NAME";
                            this.lookUp_Sex_Ill.Properties.ValueMember = "SEX_ID";
                            // Defaults the lookup to the first column of the first row. This
                            // relies on GetAll returning at least one row, because Rows[0] is read
                            // without a count check.
                            this.lookUp_Sex_Ill.EditValue = ((DataTable)this.lookUp_Sex_Ill.Properties.DataSource).Rows[0][0];
                        }
                        #endregion
                    }
                    break;
                case 2:
                    {
                        #region userTj
                        if (this.lookUp_SexTJ.Properties.DataSource == null)
                        {
                            //性别列表
                            DataTable sex = new Jb_sex_lstBF().GetAll();
                            // Guarded, unlike cases 1, 4 and 5. If no rows come back, the
                            // DataSource stays null, so the load is tried again the next time this
                            // tab is selected.
                            if (sex != null && sex.Rows.Count > 0)
                            {
                                this.lookUp_SexTJ.Properties.DataSource = sex;
                                this.lookUp_SexTJ.Properties.DisplayMember = "SEX_NAME";
                                this.lookUp_SexTJ.Properties.ValueMember = "SEX_ID";
                                this.lookUp_SexTJ.EditValue = ((DataTable)this.lookUp_SexTJ.Properties.DataSource).Rows[0][0];
                            }

                        }
                        #endregion
                        #region 体检结果综合统计
                        // The item tree is loaded once. If the query returns nothing, DataSource
                        // stays null and the next visit to the tab retries it.
                        if (trlItem.DataSource == null)
                        {
                            DataTable dt = mealBF.GetItemAll();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                this.trlItem.DataSource = dt;
                                // Shows the whole item tree collapsed, so the user expands down to
                                // the item to double-click.
                                trlItem.CollapseAll();
                            }
                        }
                        #endregion
                    }
                    break;
                case 3:
                    {
                        #region 科室疾病统计
                        // Fills the department/disease grid only on the first visit. Later visits
                        // keep the user's ticks, and the radioButton5 and radioButton6 handlers
                        // replace the grid as needed.
                        if (grdIlls.DataSource == null)
                        {
                            DataTable dtDept = illState.GetAllKsAndIll();
                            if (dtDept != null && dtDept.Rows.Count > 0)
                            {
                                // FLAG is a client-side boolean column that holds the user's
                                // ticks; it does not come from the query. A newly added DataTable
                                // column starts as DBNull in every row, which is why the loop
                                // below sets each value to false.
                                dtDept.Columns.Add("FLAG", System.Type.GetType("System.Boolean"));
                                this.grdIlls.DataSource = dtDept;
                              
                                //默认列及表头
                                GridClass.DeSetColVisibleIndex(grvIlls, "FLAG", 0);
                                // Loops over the view's data rows, not the table, so each visible
                                // data row's FLAG starts unticked rather than DBNull.
                                for (int j = 0; j < this.grvIlls.DataRowCount; j++)
                                {
                                    GridClass.DeSetRowCellValue(grvIlls, j, "FLAG", false);
                                }
                                GridClass.DeSetHeaderCaption(this.grvIlls, "FLAG", "选择");
                                GridClass.DeSetHeaderCaption(this.grvIlls, "ksnameid", "科室ID");
                                GridClass.DeSetHeaderCaption(this.grvIlls, "ksName", "科室名称");
                                GridClass.DeSetHeaderCaption(this.grvIlls, "ill", "疾病名称");
                                // The three data columns are made read-only, so only the FLAG
                                // check box can be edited in this grid.
                                GridClass.DeSetColEdit(grvIlls, "ksnameid", false);
                                GridClass.DeSetColEdit(grvIlls, "ksName", false);
                                GridClass.DeSetColEdit(grvIlls, "ill", false);

                                //科室分组
                                this.grvIlls.Columns["ksName"].Group();
                            }
                        }
                        #endregion
                    }
                    break;
                case 4:
                    {
                        #region Ill with Tjdate
                        // Same lazy sex-lookup setup as case 1, for the disease tab that also
                        // filters by check date. Rows[0] is again read without a count check.
                        if (this.lookUp_Sex_Ill_T.Properties.DataSource == null)
                        {
                            //性别列表
                            this.lookUp_Sex_Ill_T.Properties.DataSource = new Jb_sex_lstBF().GetAll();
                            this.lookUp_Sex_Ill_T.Properties.DisplayMember = "SEX_NAME";
                            this.lookUp_Sex_Ill_T.Properties.ValueMember = "SEX_ID";
                            this.lookUp_Sex_Ill_T.EditValue = ((DataTable)this.lookUp_Sex_Ill_T.Properties.DataSource).Rows[0][0];
                        }
                        #endregion
                    }
                    break;
                case 5:
                    {
                        #region ill with 签约or项目
                        // Same lazy sex-lookup setup for the last tab. The lookup name differs
                        // from case 2's lookUp_SexTJ only by an underscore, so the two must not be
                        // confused.
                        if (this.lookUp_Sex_TJ.Properties.DataSource == null)
                        {
                            //性别列表
                            this.lookUp_Sex_TJ.Properties.DataSource = new Jb_sex_lstBF().GetAll();
                            this.lookUp_Sex_TJ.Properties.DisplayMember = "SEX_NAME";
                            this.lookUp_Sex_TJ.Properties.ValueMember = "SEX_ID";
                            this.lookUp_Sex_TJ.EditValue = ((DataTable)this.lookUp_Sex_TJ.Properties.DataSource).Rows[0][0];
                        }
                        #endregion
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 回车查询体检结果综合统计中的项目
        /// </summary>
        private void txtItemPYM_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key runs the search; every other key passes through unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                // An empty or whitespace-only box restores the full item tree, collapsed. Any
                // other text replaces the tree with the result of GetComViewAllByPym for the
                // trimmed text, which is left expanded as bound.
                if (this.txtItemPYM.Text.Trim() == "")
                {
                    this.trlItem.DataSource = mealBF.GetItemAll();
                    trlItem.CollapseAll();
                }
                else
                {
                    this.trlItem.DataSource = mealBF.GetComViewAllByPym(this.txtItemPYM.Text.Trim());
                }
            }
        }

        /// <summary>
        /// 输入类型控制（输入电话号码）
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event to StringTool.PhoneNumber, which receives the event args and
            // decides per key for the phone box.
            StringTool.PhoneNumber(e);
        }

        /// <summary>
        /// 输入类型控制（输入数字）
        /// </summary>
        private void txtAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All the age boxes share StringTool.IsNumber, so a change to that helper changes
            // every one of them at once.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 输入类型控制（输入数字项目的年龄）
        /// </summary>
        private void txtAge_Ill_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same numeric key filter, applied to the age box on the disease tab.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 输入类型控制（输入数字项目的年龄）
        /// </summary>
        private void txtAge_Ill_T_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same numeric key filter, applied to the age box on the disease-with-date tab.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 输入类型控制（输入身份证号）
        /// </summary>
        private void txtPID_Ill_T_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes each key in the ID card box to StringTool.IsCardID, a separate rule from the
            // numeric filter.
            StringTool.IsCardID(e);
        }

        /// <summary>
        /// 输入类型控制（输入数字签约或项目的年龄）
        /// </summary>
        private void txtAge_TJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same numeric key filter, applied to the age box on the last tab.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 双击查看未完成的组合
        /// </summary>
        private void grvTJ_Query_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. Otherwise it reads REG_ID from the grid and opens
            // FrmYesNoItem, passing jb_worker.
            if (grvTJ_Query.DataRowCount > 0)
            {
                int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "REG_ID"));
                FrmYesNoItem frm = new FrmYesNoItem(jb_worker);
                // Lists the items of that registration from getPersonByCheckItemState; the second
                // argument is passed as an empty string.
                frm.SetItemsDataSource(illState.getPersonByCheckItemState(reg_id, ""));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 勾选表间取数据的疾病
        /// </summary>
        private void grvIlls_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (grvIlls.DataRowCount > 0)
            {
                // Records the row handle and the new cell value as text in the form fields
                // FocuseRowHandle and Flags, where other handlers of the form can read them.
                FocuseRowHandle = e.RowHandle;
                Flags = e.Value.ToString();
            }
        }

        /// <summary>
        /// Each of these six buttons opens the DevExpress print preview of one result grid: users,
        /// disease, TJ, disease result, disease with date, and TJ query.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.grdUsers.ShowPrintPreview();
        }

        /// <summary>
        /// Print preview of the disease grid grdIll.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.grdIll.ShowPrintPreview();
        }

        /// <summary>
        /// Print preview of grdTJ.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.grdTJ.ShowPrintPreview();
        }

        /// <summary>
        /// Print preview of the disease-result summary grid.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.grdIllResult.ShowPrintPreview();
        }

        /// <summary>
        /// Print preview of the disease grid filtered by check date.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            this.grdIll_T.ShowPrintPreview();
        }

        /// <summary>
        /// Print preview of the TJ query grid.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            this.grdTJ_Query.ShowPrintPreview();
        }

        private void grvIllResult_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 双击查看汇总人员信息
        /// </summary>
        private void grvIllResult_DoubleClick(object sender, EventArgs e)
        {
            // Runs only when the result grid has rows. The clicked disease name is turned into a
            // SQL condition and appended to condsql1.
            if (grvIllResult.DataRowCount > 0)
            {
                // The name is trimmed, then each single quote is doubled, so a quote inside it
                // stays within the SQL literal: a'b becomes a''b.
                string illName = GridClass.DeGetRowCellValue(grvIllResult, -1, "疾病名称").Trim().Replace("'", "''");
                String condition = "";
                // radioButton1 selects an exact match. Otherwise the name is wrapped in wildcards,
                // so a name X gives " and CHECK_RESULT like '%X%' ".
                if (radioButton1.Checked)
                {
                    condition = " and CHECK_RESULT = '" + illName + "' ";
                }
                else
                {
                    condition = " and CHECK_RESULT like '%" + illName + "%' ";
                }
                condsql2 = "";
                // The empty assignment above is overwritten at once; condsql2 ends up as exactly
                // condsql1 plus this clause.
                condsql2 = condsql1 + condition;
                FrmOtherIllUserList me = new FrmOtherIllUserList();
                // FrmOtherIllUserList receives the finished condition text and is shown modally.
                me.GetIllUserList(condsql2);
                me.ShowDialog();
            }
        }

        /// <summary>
        /// 科室疾病
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked. The guard makes only the
            // newly checked mode rebuild the grid.
            if (radioButton5.Checked)
            {
                // The data source and then the columns are cleared, so columns left from the
                // disease-only mode do not stay in the view before the new table is bound.
                this.grdIlls.DataSource = null;
                this.grvIlls.Columns.Clear();
                DataTable dtDept = illState.GetAllKsAndIll();
                // No null or empty check here, unlike the tab-3 load; GetAllKsAndIll must return a
                // table for Columns.Add to work.
                dtDept.Columns.Add("FLAG", System.Type.GetType("System.Boolean"));
                this.grdIlls.DataSource = dtDept;
                GridClass.DeSetColVisibleIndex(this.grvIlls, "FLAG", 0);
                for (int j = 0; j < this.grvIlls.DataRowCount; j++)
                {
                    GridClass.DeSetRowCellValue(grvIlls, j, "FLAG", false);
                }
                GridClass.DeSetHeaderCaption(this.grvIlls, "FLAG", "选择");
                GridClass.DeSetHeaderCaption(this.grvIlls, "ksnameid", "科室ID");
                GridClass.DeSetHeaderCaption(this.grvIlls, "ksName", "科室名称");
                GridClass.DeSetHeaderCaption(this.grvIlls, "ill", "疾病名称");
                GridClass.DeSetColEdit(grvIlls, "ksnameid", false);
                GridClass.DeSetColEdit(grvIlls, "ksName", false);
                GridClass.DeSetColEdit(grvIlls, "ill", false);

                // Groups rows by department. This mode also hides ksnameid, which the first load
                // on tab 3 leaves visible.
                this.grvIlls.Columns["ksName"].Group();
                this.grvIlls.Columns["ksnameid"].Visible = false;
            }
        }

        /// <summary>
        /// 显示疾病
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // Disease-only mode: binds GetAllZdIll with its own FLAG column. Only FLAG gets a
            // caption; the other columns keep their default headers.
            if (radioButton6.Checked)
            {
                this.grdIlls.DataSource = null;
                this.grvIlls.Columns.Clear();
                DataTable dtIll = illState.GetAllZdIll();
                dtIll.Columns.Add("FLAG", System.Type.GetType("System.Boolean"));
                this.grdIlls.DataSource = dtIll;
                GridClass.DeSetColVisibleIndex(this.grvIlls, "FLAG", 0);
                for (int j = 0; j < this.grvIlls.DataRowCount; j++)
                {
                    GridClass.DeSetRowCellValue(grvIlls, j, "FLAG", false);
                }
                GridClass.DeSetHeaderCaption(this.grvIlls, "FLAG", "选择");
            }
        }

        #region 体检结果综合统计
        /// <summary>
        /// 体检结果综合统计
        /// </summary>
        private void trlItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                #region 体检结果综合统计
                // Reads the focused node by column position: column 1 holds the item id and column
                // 0 the name, so the tree's column order must stay the same. With no focused node,
                // the exception is caught below and shown.
                int item_id = StaticTool.ToInt(this.trlItem.FocusedNode.GetValue(this.trlItem.Columns[1])); //项目id
                string item_name = this.trlItem.FocusedNode.GetValue(this.trlItem.Columns[0]).ToString();   //项目名
                // Looks up the item's result type id with a query built from the integer item id.
                int item_resultType = new QueryBF().GetInt("select result_type_id from xm_item where item_id = " + item_id);    //项目结果类型ID
                // Keeps a single result window. Any previous one is closed and disposed before a
                // new one is created.
                if (frmTjResultGao != null)
                {
                    frmTjResultGao.Close();
                    frmTjResultGao.Dispose();
                }
                // The filter text is built from the id, so item 42 gives "item_id = 42". The
                // result type and this form are passed along with it.
                frmTjResultGao = new FrmTjResultGao(item_name, "item_id = " + item_id, item_resultType, this);
                // Show is non-modal, so frmTjResultGao keeps the reference the next double-click
                // needs to close it.
                frmTjResultGao.Show();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure while opening the window is reported as a plain message box with the
                // exception text.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void 导出团体横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A negative FocusedRowHandle in XtraGrid means no data row is focused, for example a
            // group row. The export needs a real data row to read GROUP_ID from.
            if (grvIll.DataRowCount > 0 && grvIll.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                // FrmConfirm is shown modally. The date range then comes back through its static
                // strdate and enddate fields, which are read once the dialog closes.
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                // The handlers on grvIll, grvTJ, grvIll_T and grvTJ_Query, and the first grvUsers
                // handler, pass true as the last argument. The other five pass false and are
                // otherwise identical.
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, true);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same export steps as above, taking GROUP_ID from the focused row of grvTJ.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (grvTJ.DataRowCount > 0 && grvTJ.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, true);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        private void contextMenuStrip5_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip6_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same export steps, taking GROUP_ID from the focused row of grvIll_T.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (grvIll_T.DataRowCount > 0 && grvIll_T.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll_T, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, true);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same export steps, taking GROUP_ID from the focused row of grvTJ_Query.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (grvTJ_Query.DataRowCount > 0 && grvTJ_Query.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, true);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 团体横向体检结果
        /// </summary>
        private void 团体横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same export steps, taking GROUP_ID from the focused row of the user grid, with true
            // as the last argument.
            if (grvUsers.DataRowCount > 0 && grvUsers.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime,true);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Same user grid as the handler above, but passes false to GetHengCheckItemGroup.
        /// </summary>
        private void 团体横向体检结果不包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvUsers.DataRowCount > 0 && grvUsers.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, false);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// grvIll variant that passes false.
        /// </summary>
        private void 团体横向体检结果不包含子团体ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grvIll.DataRowCount > 0 && grvIll.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, false);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// grvTJ variant that passes false.
        /// </summary>
        private void 团体横向体检结果不包含子团体ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (grvTJ.DataRowCount > 0 && grvTJ.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, false);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// grvIll_T variant; despite its name, it passes false.
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvIll_T.DataRowCount > 0 && grvIll_T.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll_T, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, false);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// grvTJ_Query variant; despite its name, it passes false.
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grvTJ_Query.DataRowCount > 0 && grvTJ_Query.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "GROUP_ID"));
                FrmConfirm me = new FrmConfirm();
                me.ShowDialog();
                string startTime = FrmConfirm.strdate;
                string endTime = FrmConfirm.enddate;
                DataTable tab_datasource = new Illstat().GetHengCheckItemGroup(group_id, startTime, endTime, false);
                FrmExportHZ frm = new FrmExportHZ();
                frm.SetGroup_HXTJ(tab_datasource);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 单位树开窗
        /// </summary>
        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The direct cast means this handler must only be attached to ButtonEdit controls; any
            // other sender throws here.
            DevExpress.XtraEditors.ButtonEdit ed = (DevExpress.XtraEditors.ButtonEdit)sender;
            //单位树
            FrmCZTree frm = new FrmCZTree();
            // The editor's Tag holds the group id chosen last time, so the tree opens with that
            // node selected.
            if (ed.Tag != null)
            {
                frm.SetTreeValues(ed.Tag.ToString());       //根据当天ID查询应该选中的节点
            }
            frm.ShowDialog();
            // After the dialog closes, Tag and Text are both overwritten from FrmCZTree's static
            // SelectedGroupId and SelectedGroupName, whatever they hold at that moment.
            ed.Tag = FrmCZTree.SelectedGroupId;
            ed.Text = FrmCZTree.SelectedGroupName;
        }

        /// <summary>
        /// 单位树开窗（只能选父节点）
        /// </summary>
        private void Show_GroupSignleFather(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit ed = (DevExpress.XtraEditors.ButtonEdit)sender;
            //单位树
            FrmCZTree frm = new FrmCZTree();
            if (ed.Tag != null)
            {
                frm.SetTreeValues(ed.Tag.ToString());       //根据当天ID查询应该选中的节点
            }
            // Multi-select mode and the father-selection flag are set before ShowDialog, so the
            // tree opens with those rules already in force.
            frm.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.MutiSelect;
            frm.lwDevTree1.LWIsSelectFatherForSelectMode =true;
            frm.ShowDialog();
            ed.Tag = FrmCZTree.SelectedGroupId;
            ed.Text = FrmCZTree.SelectedGroupName;
        }

        /// <summary>
        /// 合并档案
        /// </summary>
        private void 合并档案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the worker whose Worker_id is 6 may merge records. Everyone else gets a notice
            // and the method returns.
            if (jb_worker.Worker_id != 6)
            {
                XtraMessageBox.Show("你没有权限进行此项操作，请确认！", "提示");
                return;
            }
            if (grvUsers.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有选择任何记录，请确认！", "提示");
                return;
            }
            int[] rowhandles = grvUsers.GetSelectedRows();
            // A selection of exactly one row is rejected, because a merge needs at least two
            // people.
            if (rowhandles.Length == 1)
            {
                XtraMessageBox.Show("合并档案的人员至少2人，请确认！", "提示");
                return;
            }

            // Clone copies only the column layout of the grid's table. Adding each ItemArray
            // creates new rows, so FrmUnionUsers works on a separate table rather than the grid's
            // source.
            DataTable dt = ((DataTable)grdUsers.DataSource).Clone();  //user_lst列结构拷贝
            for (int i = 0; i < rowhandles.Length; i++)
            {
                // GetDataRow maps each selected view handle to its underlying DataRow, so rows are
                // added in the order of GetSelectedRows.
                DataRow dr = grvUsers.GetDataRow(rowhandles[i]);
                dt.Rows.Add(dr.ItemArray); 
            }

            FrmUnionUsers frm = new FrmUnionUsers();
            frm.SetUnionUserList(dt);
            frm.ShowDialog();
            // FrmUnionUsers reports through its static IsRefresh flag. When it is set, the user
            // query is re-run through btnQueryUsers_Click with null event args.
            if (FrmUnionUsers.IsRefresh)
            {
                this.btnQueryUsers_Click(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not on finalization.
            // The base form then always releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
