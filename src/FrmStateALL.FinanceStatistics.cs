/*
 * Runs the finance-statistics pages of the statistics form. Tab-change handlers build SQL filter
 * fragments from the shared filter controls (group, batch, dates, barcode, personal fields) and
 * pass them to CheckUpBF query objects. The returned tables are bound to DevExpress grids, which
 * then get hidden ID columns, grouping and sums. Double-clicking a summary row opens a detail
 * panel loaded by that row's group ID or exam number. Tab changes cascade: the third page of
 * xtraTabControl4 reloads xtraTabControl5, and the third page of xtraTabControl5 reloads the
 * day/month/year reports. Each load runs only when GetSourceTag returns false for its view, and
 * the *_LW fields record the condition text used by the latest load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using CommonAccess;//所有表对象都在此命名空间里
using CheckUpManagerFifthly;
namespace CheckUpManager5
{
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 各页上次查询的条件（财务、日月年报表、团体档案）：条件未变时团体档案不再查询
        /// </summary>
        private string GroupSql_LW, PersonSql_LW, PerOrGrp_ItemMoney_LW, WorksTime_LW;
        /// <summary>
        /// Start and end text (yyyy-MM-dd) of the date range last used for the day, month and year
        /// reports. SetReport_Day_Month_Year_LW writes each pair just before querying that report.
        /// </summary>
        private string Report_Day_DateStart_LW, Report_Day_DateEnd_LW, Report_Month_DateStart_LW, Report_Month_DateEnd_LW, Report_Year_DateStart_LW, Report_Year_DateEnd_LW;
        private string FileGroup_DataStart_LW, FileGrop_DataEnd_LW;
        private int Group_Id_LW, Bacth_Id_LW;

        /// <summary>
        /// 显示整体和详细信息
        /// </summary>
        /// <param name="row"></param>
        private void ShowGroupInfo(DataRow row, bool showPici)
        {
            try
            {
                string Tag = "groupID=" + row["groupID"];

                // Starts from the entity GetqueryEntity builds from the current filters, then
                // overrides only the group and batch IDs taken from the clicked group row.
                QueryEntity q = this.GetqueryEntity();
                q.GroupID = StaticTool.ToInt(row["groupID"]);
                // The detail menu narrows the query to the row's gr_batch_id. The overall menu
                // passes batch 0, so the same group is queried without a batch ID.
                if (showPici)
                {
                    q.PiciID = StaticTool.ToInt(row["gr_batch_id"]);
                }
                else
                {
                    q.PiciID = 0;
                }

                // SetInStr is called only after both IDs are set, so it runs on the final entity.
                q.SetInStr();
                this.SetSource(this.grvRecodes, false);

                // The result replaces the record grid's data, and the customer tab is brought
                // forward. Any failure, including a row without a groupID or gr_batch_id column,
                // is shown as a message and does not leave the menu handler.
                this.grdRecodes.DataSource = (new CheckUpBF.NewStatBF()).Query(q.StartDate, q.EndDate, q.GroupID, q.PiciID, q.InStr, q.Type, q.IsAgeOrTel);
                this.xtcTJInfo.SelectedTabPage = this.xtpCustomer;

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void 显示整体信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both group-grid menu items do nothing when GetFocusedDataRow yields null, for
            // example when no data row is focused.
            DataRow row = this.grvTJGroup.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            ShowGroupInfo(row, false);
        }

        private void 查看详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow row = this.grvTJGroup.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            ShowGroupInfo(row, true);
        }

        private void 显示所有ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the record grid and reruns the form-wide Query with the current filters,
            // instead of the single-group query ShowGroupInfo runs.
            this.SetSource(this.grvRecodes, false);
            this.Query();
        }

        private void grvTJGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focusing a group row expands it, so moving onto a group header with keys or clicks
            // shows its children.
            int rowHandle = this.grvTJGroup.FocusedRowHandle;
            if (this.grvTJGroup.IsGroupRow(rowHandle))
            {
                this.grvTJGroup.ExpandGroupRow(rowHandle);
            }
        }

        private void lueGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of group invalidates the batch choice, so the selected batches and their
            // text are cleared before the batch list is reloaded.
            gluePici.EditValues.Clear();

            gluePici.EditText = "";
            // With no group chosen, the batch box is unchecked. Setting checkEdit5 here also runs
            // checkEdit5_CheckedChanged, which disables and clears gluePici.
            if (lueGroupName.Text == "" || lueGroupName.Tag == null)
            {
                checkEdit5.Checked = false;
            }
            else
            {
                CheckUpBF.Tt_gr_batchBF cc = new CheckUpBF.Tt_gr_batchBF();

                DataTable dt = cc.GetTT_BatchByGroup_id(StaticTool.ToInt(lueGroupName.Tag));
                // When the group has no batches of its own, GetFatherBatchByGroupID is tried with
                // the same group ID. A group with neither result leaves the batch box unchecked.
                if (dt.Rows.Count == 0)
                {
                    dt = (new CheckUpBF.Tt_gr_batchBF()).GetFatherBatchByGroupID(StaticTool.ToInt(lueGroupName.Tag));
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The box is checked before the list is bound. The group check in
                    // checkEdit5_CheckedChanged passes because a group is already chosen on this
                    // path.
                    checkEdit5.Checked = true;
                }
                else
                {
                    checkEdit5.Checked = false;
                }

                gluePici.DataSource = dt;
                // ValueStr is reset after binding, so no batch from the new list starts selected.
                gluePici.ValueStr = "";

            }
        }

        private void cheSex_CheckedChanged(object sender, EventArgs e)
        {
            // The sex editor is enabled only while its box is checked. Unchecking also drops the
            // value, so GetJoinStr_LW adds no sex clause.
            this.lookUp_Sex.Enabled = this.cheSex.Checked;
            if (cheSex.Checked == false)
            {
                this.lookUp_Sex.EditValue = null;
            }
        }

        private void cheGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The group editor and the batch box follow cheGroup, and chkGroups is always set to
            // the opposite state.
            this.lueGroupName.Enabled = this.cheGroup.Checked;
            this.checkEdit5.Enabled = this.cheGroup.Checked;

            if (this.cheGroup.Checked)
            {
                this.chkGroups.Checked = false;
            }
            else
            {
                this.chkGroups.Checked = true;
            }
        }

        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the batch editor and clears any chosen batches, so GetJoinStr_LW
            // adds no batch clause.
            this.gluePici.Enabled = this.checkEdit5.Checked;
            if (this.checkEdit5.Checked == false)
            {
                this.gluePici.EditValues.Clear();
                this.gluePici.EditText = "";
            }
            else
            {
                // Turning the batch filter on without a group is refused. Resetting Checked
                // re-enters this handler through the false branch, which disables and clears
                // gluePici.
                if (lueGroupName.Tag == null || lueGroupName.Text == "")
                {
                    MessageBox.Show("未选择团体，无法选择批次！");
                    this.checkEdit5.Checked = false;
                    return;
                }
            }
        }

        private void 显示整体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the focused record. Group rows, missing rows and records whose GROUP_ID is
            // empty are ignored.
            int rowHandle = grvRecodes.FocusedRowHandle;
            if (this.grvRecodes.IsGroupRow(rowHandle))
            {
                return;
            }
            DataRow rows = this.grvRecodes.GetDataRow(rowHandle);
            if (rows == null)
            {
                return;
            }
            if (rows["GROUP_ID"].ToString() == "")
            {
                return;
            }
            // Builds a fresh QueryEntity instead of one from the form, and passes empty date
            // strings and batch 0. The form's date and batch filters therefore do not reach
            // GroupQuerys.
            QueryEntity q = new QueryEntity();
            q.GroupID = StaticTool.ToInt(rows["GROUP_ID"]);
            try
            {
                // The waiting tip is closed in finally, so it goes away whether the group query
                // succeeds or throws.
                FrmWaiting.ShowTip("正在查询团体信息，请稍候...");
                this.SetSource(this.grvTJGroup, false);
                this.grdTJGroup.DataSource = (new CheckUpBF.NewStatBF()).GroupQuerys("", "", q.GroupID, 0);
                this.grvTJGroup.BestFitColumns();
                this.SetGroupStyle();
                this.xtcTJInfo.SelectedTabPage = this.xtpGroup;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {

                FrmWaiting.CloseTip();
            }
        }

        private void xtpGroup_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void xtcIllResult_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // On every page switch, a query entity is rebuilt from the current filters and
                // passed to ShowIllResult together with the selected page's Name.
                QueryEntity q = this.GetqueryEntity();
                this.ShowIllResult(this.xtcIllResult.SelectedTabPage.Name, q);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void xtraTabControl5_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The filter text is built before the switch, even for the third page. Its date-range
            // messages can therefore appear on any page change.
            string time_barCode = GetCondtionSqlByGroup_ChargeSum_LW();

            switch (xtraTabControl5.SelectedTabPageIndex)
            {
                case 0:
                    // Group charge summary. The condition is recorded in GroupSql_LW, and the grid
                    // is reloaded only when GetSourceTag returns false for gridView7.
                    if (GetSourceTag(gridView7) == false)
                    {
                        GroupSql_LW = time_barCode;
                        InitGroup_Charge_Sum_LW(time_barCode);
                    }
                    break;
                case 1:
                    // Personal charge summary. The same condition is recorded in PersonSql_LW
                    // before Person_Charege_Sum_LW loads gridView18.
                    if (GetSourceTag(gridView18) == false)
                    {
                        PersonSql_LW = time_barCode;
                        Person_Charege_Sum_LW(time_barCode);
                    }
                    break;
                case 2:
                    // The third page hands off to the report tab control's handler. That handler
                    // never reads its event arguments, so passing null is enough.
                    xtraTabControl3_SelectedPageChanged(this, null);
                    break;
            }
        }

        private string GetCondtionSqlByGroup_ChargeSum_LW()
        {
            #region 团体信息筛选
            // Returns a chain of ' and ...' clauses, possibly empty, for group, creation time and
            // barcode. Each piece starts with ' and ', so any combination joins correctly.
            string group = "";
            if (this.cheGroup.Checked)
            {
                if (!this.lueGroupName.Text.Trim().Equals(""))
                {
                    // The ID list comes from getItSlefAndChilder for the selected group Tag and is
                    // inserted verbatim after ' in '. That call must therefore return a
                    // parenthesised list for the clause to parse.
                    string SelectIDs = (new CheckUpBF.GroupPayQueryBF()).getItSlefAndChilder(StaticTool.ToInt(this.lueGroupName.Tag));
                    group = " and GROUP_ID in " + SelectIDs;
                }

            }
            #endregion

            #region 时间信息筛选
            string time = "";
            // An unchecked time box adds no date filter. A missing or reversed range only shows a
            // message and leaves the time clause empty, so the caller still queries without dates.
            if (this.cheTime.Checked)
            {
                //如果时间选中了，但是没有同时定时到具体是哪天（日、月、年）时，则提示！
                if (this.dateOpenStart.EditValue == null || this.dateOpenEnd.EditValue == null)
                {
                    MessageBox.Show("请选择具体日期！");
                }
                //开始日期不能大于结束日期
                else if (this.dateOpenStart.DateTime.Date > this.dateOpenEnd.DateTime.Date)
                {
                    MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else//日、月、年信息完整
                {
                    // The range covers whole days: start and end on the same day gives CREATE_TIME
                    // from 00:00:00 to 23:59:59 of that day. The day text comes from
                    // ToShortDateString, which follows the current culture, while to_date reads it
                    // with a yyyy-MM-dd mask.
                    time += " and CREATE_TIME >= to_date('" + this.dateOpenStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and CREATE_TIME <= to_date('" + this.dateOpenEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                }

            }
            #endregion

            #region 条码信息筛选
            string barCode = "";
            if (!this.txtBarCode.Text.Trim().Equals(""))
            {
                // The barcode is skipped while xtraTabPage18 is the selected page. Single quotes
                // are doubled so the typed text stays inside the literal; for example A'1 becomes
                // 'A''1'.
                if (xtraTabControl5.SelectedTabPage != xtraTabPage18)
                {
                    barCode = " and BARCODE='" + this.txtBarCode.Text.Trim().Replace("'", "''") + "'";
                }
            }

            #endregion

            // Joined in the fixed order group, time, barcode. For example, a group with no date
            // and no barcode gives just the ' and GROUP_ID in ...' clause.
            string sql_TimeBarCode = group + time + barCode;

            return sql_TimeBarCode;
        }

        private void InitGroup_Charge_Sum_LW(string condtionSql)
        {
            //清空所有列
            this.gridView7.Columns.Clear();

            // Columns are cleared first so the grid rebuilds them from the new table. Every column
            // name used below must exist in that table; otherwise the column lookup fails, and the
            // exception is shown as a message.
            try
            {
                FrmWaiting.ShowTip("正在形成记录");
                #region 查询团体应收账户数据
                DataTable grpAccountInfo = new CheckUpBF.AccountBF().Group_GetAccountGroupShouldPayBySQL(condtionSql);
                this.gridControl7.DataSource = grpAccountInfo;//显示详细账户信息

                //设置列的显示风格
                GridClass.SetCellVisible(gridView7, "团体编号", false);
                // The ID columns stay in the bound table, where gridView7_DoubleClick reads 团体编号,
                // but are hidden from view.
                GridClass.SetCellVisible(gridView7, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView7, "应收记录编号", false);
                GridClass.SetCellVisible(gridView7, "默认账号ID", false);
                GridClass.SetCellVisible(gridView7, "收费记录号", false);
                GridClass.SetCellVisible(gridView7, "支付类型编号", false);
                GridClass.SetCellVisible(gridView7, "收费ID", false);

                // The grouping order sets the nesting: group name is the outer level and payment
                // type the inner one.
                this.gridView7.Columns["所属团体名称"].Group();
                this.gridView7.Columns["缴费类型"].Group();

                //汇总统计
                GridClass.SetColSmallSum(gridView7, "应收金额", true);
                // The three amount columns are passed to both the group-summary and the
                // total-summary helpers, and 账号 is the column given to the caption helpers.
                GridClass.SetColSmallSum(gridView7, "已收金额", true);
                GridClass.SetColSmallSum(gridView7, "应发生金额", true);
                GridClass.SetSmallSumCol(gridView7, "账号");
                GridClass.SetColSumCaption(gridView7, "账号");
                GridClass.SetColSum(gridView7, "应收金额", true);
                GridClass.SetColSum(gridView7, "已收金额", true);
                GridClass.SetColSum(gridView7, "应发生金额", true);
                #endregion
                gridView7.BestFitColumns();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            // Ignored on an empty grid or when a group row, which has a negative handle, is
            // focused.
            if (this.gridView7.DataRowCount <= 0 || this.gridView7.FocusedRowHandle < 0)
            {
                return;
            }
            // The detail panel opens before querying, so it stays visible even if loading fails.
            // 隐藏ToolStripMenuItem_Click collapses it back to Panel1.
            this.split_Group_Charge_Sum.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            //首先获取被选择的行数据
            DataRow curRow = GridClass.GetSelectRow(gridView7, -1);

            try
            {
                FrmWaiting.ShowTip("正在形成记录");
                // Both detail tables are keyed by the hidden 团体编号 of the double-clicked row: first
                // the batch records, then the payment details.
                DataTable grpBathInfo = new CheckUpBF.AccountBF().getGRRegInfoByGroupID(StaticTool.ToInt(curRow["团体编号"]));
                this.gridView17.Columns.Clear();
                // Columns are cleared before the empty check. An empty result therefore leaves the
                // previous data source bound while its columns are gone.
                if (grpBathInfo.Rows.Count > 0)
                {
                    this.gridControl17.DataSource = grpBathInfo;
                    // Batches are grouped by their creation time, and all groups are expanded so
                    // every batch shows without clicking.
                    this.gridView17.Columns["批次建立时间"].Group();
                    gridView17.ExpandAllGroups();//全部展开
                }

                //显示详细缴费信息
                DataTable grpPayDetail = new CheckUpBF.AccountBF().getGRPayDetailByGroupID(StaticTool.ToInt(curRow["团体编号"]));
                this.gridView6.Columns.Clear();
                if (grpPayDetail.Rows.Count > 0)
                {
                    // Payment details are grouped by payment method, with subtotals of 发生金额 shown
                    // beside 收费人姓名.
                    this.gridControl6.DataSource = grpPayDetail;

                    //分组
                    gridView6.Columns["支付方式"].Group();

                    GridClass.SetColSmallSum(gridView6, "发生金额", true);
                    GridClass.SetSmallSumCol(gridView6, "收费人姓名");

                    gridView6.ExpandAllGroups();//全部展开
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void 隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.split_Group_Charge_Sum.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        private void Person_Charege_Sum_LW(string sql)
        {
            // Follows the same load pattern as InitGroup_Charge_Sum_LW, but for personal accounts:
            // clear columns, bind, hide ID columns, group by group name and then payment type,
            // then add subtotals and totals.
            this.gridView18.Columns.Clear();//清空所有列
            try
            {
                FrmWaiting.ShowTip("正在形成记录");
                #region 查询个人应收账户数据
                // The filter text from GetCondtionSqlByGroup_ChargeSum_LW is passed unchanged to
                // GetAccountCheckShouldPayBySQL.
                DataTable custAccountInfo = new CheckUpBF.AccountBF().GetAccountCheckShouldPayBySQL(sql);
                this.grdAccount.DataSource = custAccountInfo;//显示详细账户信息

                //设置列的显示风格
                GridClass.SetCellVisible(gridView18, "会员卡号", false);
                GridClass.SetCellVisible(gridView18, "姓名拼音码", false);
                GridClass.SetCellVisible(gridView18, "团体编号", false);
                GridClass.SetCellVisible(gridView18, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView18, "应收记录编号", false);
                GridClass.SetCellVisible(gridView18, "默认账号ID", false);
                GridClass.SetCellVisible(gridView18, "收费记录号", false);
                GridClass.SetCellVisible(gridView18, "支付类型编号", false);
                GridClass.SetCellVisible(gridView18, "体检号ID", false);
                GridClass.SetCellVisible(gridView18, "收费人编号", false);
                GridClass.SetCellVisible(gridView18, "收费ID", false);

                // These two column names must be present in the personal account table; a missing
                // one ends the load through the catch below, after the hidden-column settings have
                // run.
                this.gridView18.Columns["所属团体名称"].Group();
                this.gridView18.Columns["缴费类型"].Group();

                //汇总统计
                GridClass.SetColSmallSum(gridView18, "应收金额", true);
                GridClass.SetColSmallSum(gridView18, "已收金额", true);
                GridClass.SetColSmallSum(gridView18, "应发生金额", true);
                GridClass.SetSmallSumCol(gridView18, "账号");
                GridClass.SetColSumCaption(gridView18, "账号");

                GridClass.SetColSum(gridView18, "应收金额", true);
                GridClass.SetColSum(gridView18, "已收金额", true);
                GridClass.SetColSum(gridView18, "应发生金额", true);
                #endregion
                gridView18.BestFitColumns();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void gridView18_DoubleClick(object sender, EventArgs e)
        {
            // Ignored on an empty grid or when a group row is focused, matching
            // gridView7_DoubleClick.
            if (this.gridView18.DataRowCount <= 0 || this.gridView18.FocusedRowHandle < 0)
            {
                return;
            }
            this.split_Person_Charge_Sum.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            //首先获取被选择的行数据
            DataRow curRow = GridClass.GetSelectRow(gridView18, -1);

            // Both detail queries use the row's 体检号 as the exam barcode. The first returns the
            // charged items, grouped by payment type; the second returns the payment records,
            // grouped by payment method.
            try
            {
                FrmWaiting.ShowTip("正在形成记录");
                //显示详细缴费信息
                DataTable payComContent = new CheckUpBF.AccountBF().GetComByCheckPayBarcode(Convert.ToString(curRow["体检号"]));//体检条码号
                this.gridView20.Columns.Clear();
                // Each detail grid is rebound only when its query returns rows, so an empty result
                // keeps the earlier data source.
                if (payComContent.Rows.Count > 0)
                {
                    this.gridControl18.DataSource = payComContent;

                    //分组
                    gridView20.Columns["缴费类型"].Group();
                    GridClass.SetColSmallSum(gridView20, "项目价格", true);
                    GridClass.SetColSmallSum(gridView20, "收费价格", true);
                    GridClass.SetSmallSumCol(gridView20, "收费项目");

                    gridView20.ExpandAllGroups();//全部展开
                    gridView20.BestFitColumns();
                }

                DataTable payRecord = new CheckUpBF.AccountBF().getSfCheckPayDetailByCheckPayBarcode(Convert.ToString(curRow["体检号"]));
                this.gridView21.Columns.Clear();
                if (payRecord.Rows.Count > 0)
                {
                    this.gridControl19.DataSource = payRecord;
                    gridView21.Columns["支付方式"].Group();//分组
                    GridClass.SetColSmallSum(gridView21, "发生金额", true);
                    GridClass.SetSmallSumCol(gridView21, "收费员");

                    gridView21.ExpandAllGroups();//全部展开
                    gridView21.BestFitColumns();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void 隐藏ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.split_Person_Charge_Sum.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        private void xtraTabControl4_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            #region 生成的先后遍历
            // One Report_QueryS instance serves whichever page is loaded on this switch.
            CheckUpBF.Report_QueryS report_QueryS = new CheckUpBF.Report_QueryS();
            switch (xtraTabControl4.SelectedTabPageIndex)
            {
                case 0:
                    // The filter text is built before the GetSourceTag check, so date messages
                    // from GetJoinStr_LW appear even when the page is not reloaded.
                    string joinStr_LW = GetJoinStr_LW().Trim();
                    if (this.GetSourceTag(gridView2) == false)
                    {
                        // The condition is stored in PerOrGrp_ItemMoney_LW before the item query
                        // runs, whether or not the query succeeds.
                        PerOrGrp_ItemMoney_LW = joinStr_LW;

                        try
                        {
                            FrmWaiting.ShowTip("正在形成" + this.xtraTabControl4.SelectedTabPage.Text + "记录");

                            gridControl2.DataSource = report_QueryS.QueryCom(joinStr_LW);

                            GridClass.SetColSumCaption(gridView2, "收费项目名称");
                            // 检查人次 is summed as a count, while the three money columns are passed
                            // true for amount formatting.
                            GridClass.SetColSum(gridView2, "检查人次", false);
                            GridClass.SetColSum(gridView2, "项目收费价格", true);
                            GridClass.SetColSum(gridView2, "应收金额", true);
                            GridClass.SetColSum(gridView2, "实收价格", true);
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(ee.Message);
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    break;
                case 1:
                    // The workload page builds only its own MODIFY_TIME range, not the full filter
                    // set. An invalid range shows a message and leaves the time clause empty.
                    string time = "";
                    if (this.cheTime.Checked)
                    {
                        //如果时间选中了，但是没有同时定时到具体是哪天（日、月、年）时，则提示！
                        if (this.dateOpenStart.EditValue == null || this.dateOpenEnd.EditValue == null)
                        {
                            MessageBox.Show("请选择具体日期！");
                        }
                        //开始日期不能大于结束日期
                        else if (this.dateOpenStart.DateTime.Date > this.dateOpenEnd.DateTime.Date)
                        {
                            MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            time += " and MODIFY_TIME >= to_date('" + this.dateOpenStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and MODIFY_TIME <= to_date('" + this.dateOpenEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                        }

                    }
                    if (GetSourceTag(gridView14) != true)
                    {
                        WorksTime_LW = time;

                        try
                        {
                            FrmWaiting.ShowTip("正在形成" + this.xtraTabControl4.SelectedTabPage.Text + "记录");
                            // -1 is passed when no group is selected. Otherwise only the chosen
                            // group's own Tag ID goes to QueryKs, not the ID list the other pages
                            // get from getItSlefAndChilder.
                            int groupId = -1;
                            if (this.cheGroup.Checked)
                            {
                                if (!this.lueGroupName.Text.Trim().Equals(""))
                                {
                                    groupId = StaticTool.ToInt(this.lueGroupName.Tag);
                                }
                            }
                            this.gridControl14.DataSource = report_QueryS.QueryKs(time, groupId);

                            GridClass.SetColSumCaption(gridView14, "体检收费项目");
                            GridClass.SetColSum(gridView14, "检查人次", false);
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(ee.Message);
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    break;
                case 2:
                    // The third page reloads the charge tab control, which in turn can reload the
                    // day/month/year reports.
                    xtraTabControl5_SelectedPageChanged(this, null);
                    break;
            }
            #endregion
        }

        /// <summary>
        /// 快速拼接缴费信息
        /// </summary>
        /// <returns></returns>
        private string GetJoinStr_LW()
        {

            #region 个人姓名、年龄、申请号
            // Builds the personal item-charge filter. Every piece is either empty or starts with '
            // and ', and the pieces are joined in one fixed order in the return statement.
            string pym = "";
            if (this.txtPYM.Text.Trim() != "")
            {
                // The typed text is uppercased and wrapped in %, so 'zs' gives PYM like '%ZS%'.
                // Unlike the other fields it is not trimmed, so surrounding spaces become part of
                // the pattern.
                pym = " and PYM like '%" + this.txtPYM.Text.ToUpper().Replace("'", "''") + "%' ";
            }
            string age = "";
            if (this.txtAge.Text.Trim() != "")
            {
                // Age is compared as quoted text after trimming; ' 30 ' yields age = '30'.
                age = " and age = '" + this.txtAge.Text.Trim().Replace("'", "''") + "' ";
            }
            string recodecode = "";
            if (this.txtRecodeCode.Text.Trim() != "")
            {
                recodecode = " and ccode='" + this.txtRecodeCode.Text.Trim().Replace("'", "''") + "' ";
            }

            #endregion

            #region 条码号信息筛选
            string barcode = "";
            if (this.txtBarCode.Text.Trim() != "")
            {
                barcode = " and barCode = '" + this.txtBarCode.Text.Trim().Replace("'", "''") + "' ";
            }
            #endregion

            #region 手机号码筛选
            string phone = "";
            if (this.txtPhone.Text.Trim() != "")
            {
                phone = " and Phone = '" + this.txtPhone.Text.Trim().Replace("'", "''") + "' ";
            }
            #endregion

            #region 性别筛选
            string sex = "";
            if (this.cheSex.Checked)
            {
                //选择性别筛选
                if (this.lookUp_Sex.EditValue != null)
                {
                    // The sex ID is inserted as an unquoted number, and only when the box is
                    // checked and a value is chosen.
                    sex = " and sex_id = " + StaticTool.ToInt(this.lookUp_Sex.EditValue) + " ";
                }
            }
            #endregion

            #region 团体信息筛选
            string group = "";
            if (this.cheGroup.Checked)
            {
                if (!this.lueGroupName.Text.Trim().Equals(""))
                {
                    // The group clause is built the same way as in
                    // GetCondtionSqlByGroup_ChargeSum_LW, with the verbatim ID list after ' in '.
                    string SelectIDs = (new CheckUpBF.GroupPayQueryBF()).getItSlefAndChilder(StaticTool.ToInt(this.lueGroupName.Tag));
                    group = " and GROUP_ID in " + SelectIDs;
                }
            }
            #endregion

            #region 批次信息筛选
            string pici = "";
            if (this.checkEdit5.Checked == true)
            {
                //选择了批次
                if (this.gluePici.EditValues.Count > 0)
                {
                    // Added only when the batch box is checked and at least one batch is selected.
                    // It compares with '=', so only the single value from GetOnePiciID is applied.
                    pici = " and GR_BATCH_ID = " + this.GetOnePiciID() + " ";
                }
            }
            #endregion

            #region 时间信息筛选
            string time = "";
            if (this.cheTime.Checked)
            {
                //如果时间选中了，但是没有同时定时到具体是哪天（日、月、年）时，则提示！
                if (this.dateOpenStart.EditValue == null || this.dateOpenEnd.EditValue == null)
                {
                    MessageBox.Show("请选择具体日期！");
                }
                //开始日期不能大于结束日期
                else if (this.dateOpenStart.DateTime.Date > this.dateOpenEnd.DateTime.Date)
                {
                    MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The whole-day range uses MODIFY_TIME here, while the charge pages filter on
                    // CREATE_TIME.
                    time += " and MODIFY_TIME >= to_date('" + this.dateOpenStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and MODIFY_TIME <= to_date('" + this.dateOpenEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                }
            }
            #endregion

            return pym + age + recodecode + barcode + phone + sex + group + pici + time;
        }

        private void SetReport_Day_Month_Year_LW(DevExpress.XtraGrid.GridControl grd_Day, DevExpress.XtraGrid.GridControl grd_Month, DevExpress.XtraGrid.GridControl grd_Year, DevExpress.XtraGrid.Views.Grid.GridView grv)
        {
            // Loads whichever of the day, month or year grids is not null into the shared view
            // grv; the callers pass exactly one grid. The time box must be checked and the range
            // valid, otherwise a message is shown and nothing loads.
            CheckUpBF.GroupPayQueryBF function_GroupPayQuery = new CheckUpBF.GroupPayQueryBF();

            if (this.dateOpenStart.EditValue == null || this.dateOpenEnd.EditValue == null || !this.cheTime.Checked)
            {
                XtraMessageBox.Show("请先选择日期后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //开始日期不能大于结束日期
            if (this.dateOpenStart.DateTime.Date > this.dateOpenEnd.DateTime.Date)
            {
                XtraMessageBox.Show("开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The dates use the explicit yyyy-MM-dd pattern, unlike the filter builders that rely
            // on ToShortDateString.
            string dateStart = this.dateOpenStart.DateTime.ToString("yyyy-MM-dd").Trim();
            string dateEnd = this.dateOpenEnd.DateTime.ToString("yyyy-MM-dd").Trim();

            if (grd_Day != null)
            {
                // The range is stored in the matching *_LW fields just before querying, and only
                // when GetSourceTag returns false for grv.
                if (GetSourceTag(grv) == false)
                {
                    Report_Day_DateStart_LW = dateStart;
                    Report_Day_DateEnd_LW = dateEnd;

                    // There is no catch here. The finally only closes the tip, and a query failure
                    // propagates to the caller.
                    try
                    {
                        FrmWaiting.ShowTip("正在形成日报表，请稍等...");
                        grd_Day.DataSource = function_GroupPayQuery.QueryDayReport(dateStart, dateEnd);

                        // The day report totals the daily, month-to-date, year-to-date and
                        // prior-year same-day amounts, captioned on 时间.
                        GridClass.SetColSumCaption(grv, "时间");
                        GridClass.SetColSum(grv, "今日发生额", true);
                        GridClass.SetColSum(grv, "月累计发生额", true);
                        GridClass.SetColSum(grv, "年累计发生额", true);
                        GridClass.SetColSum(grv, "去年同期日发生额", true);
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
            }
            if (grd_Month != null)
            {
                if (GetSourceTag(grv) == false)
                {
                    Report_Month_DateStart_LW = dateStart;
                    Report_Month_DateEnd_LW = dateEnd;

                    try
                    {
                        FrmWaiting.ShowTip("正在形成月报表，请稍等...");
                        // The month report queries with the same formatted range and totals its
                        // own three amount columns on grv.
                        grd_Month.DataSource = function_GroupPayQuery.QueryMonthReport(dateStart, dateEnd);

                        GridClass.SetColSumCaption(grv, "时间");
                        GridClass.SetColSum(grv, "月发生额", true);
                        GridClass.SetColSum(grv, "年累计发生额", true);
                        GridClass.SetColSum(grv, "去年同期月发生额", true);

                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }

            }
            if (grd_Year != null)
            {
                if (GetSourceTag(grv) == false)
                {
                    Report_Year_DateStart_LW = dateStart;
                    Report_Year_DateEnd_LW = dateEnd;

                    try
                    {
                        FrmWaiting.ShowTip("正在形成年报表，请稍等...");
                        // The year report follows the same pattern, with the year, previous-year
                        // and year-before totals.
                        grd_Year.DataSource = function_GroupPayQuery.QueryYearReport(dateStart, dateEnd);
                        GridClass.SetColSumCaption(grv, "时间");
                        GridClass.SetColSum(grv, "年累计发生额", true);
                        GridClass.SetColSum(grv, "去年发生额", true);
                        GridClass.SetColSum(grv, "前年发生额", true);
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
            }
        }

        private void xtraTabControl3_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The page index picks the report: 0 for day (gridView10), 1 for month (gridView11), 2
            // for year (gridView13).
            switch (xtraTabControl3.SelectedTabPageIndex)
            {
                case 0:
                    SetReport_Day_Month_Year_LW(gridControl8, null, null, gridView10);
                    break;
                case 1:
                    SetReport_Day_Month_Year_LW(null, gridControl10, null, gridView11);
                    break;
                case 2:
                    SetReport_Day_Month_Year_LW(null, null, gridControl13, gridView13);
                    break;
            }
        }
    }
}
