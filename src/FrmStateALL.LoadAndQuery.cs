/*
 * Drives a statistics form over health-check data, with tabs for check records, group summaries,
 * illness and abnormal-result rankings, finance and group reports. Every query runs through one
 * path: the filter controls are read into a QueryEntity, then ShowRecoder dispatches on the
 * selected top tab to a per-tab loader that fills its grids from business-layer calls. Each grid
 * view's Tag works as a "loaded" flag: a full query resets all flags to false, and loaders skip
 * any grid still marked true. The isToday flag makes queries use the server's current date in
 * place of the date editors. Two cached tables, illResult and abnormityResult, feed the ranking
 * tabs until a new query clears them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Drawing;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors.Repository;
namespace CheckUpManager5
{
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, the query builders replace both start and end dates with the server's current
        /// date. InitGrid and any toggle of the time checkbox set it to false, and nothing in this
        /// part of the form sets it back.
        /// </summary>
        private bool isToday = true;
        /// <summary>
        /// Set when the focused check-state row moves and cleared after a successful reload, so
        /// clicking the same state row again does not query twice.
        /// </summary>
        private bool checkStateChange = false;
        private int manlines = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmStateALL()
        {
            InitializeComponent();
            groupReportModleBF = new GroupReportModleBF();
        }
        public FrmStateALL(Jb_worker_lstBE jb_wk)
        {
            InitializeComponent();
            this.jb_worker = jb_wk;
            groupReportModleBF = new GroupReportModleBF();
        }
        /// <summary>
        /// Opens the form on one tab page, chosen by index, with a caller-supplied window title.
        /// </summary>
        public FrmStateALL(Jb_worker_lstBE jb_wk, int page_Index, string title)
        {
            InitializeComponent();
            this.jb_worker = jb_wk;
            this.groupReportModleBF = new CheckUpBF.GroupReportModleBF();
            // Makes only the page at this index visible; pages hidden in the designer stay hidden.
            SetPageVisible(page_Index);
            this.Text = title;
        }

        private void gridView8_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridView5_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Walks the tab pages and stops at the matching index. An index that is negative or past
        /// the last page matches nothing, so the call does nothing. Other pages keep their current
        /// visibility.
        /// </summary>
        public void SetPageVisible(int page_Index)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                if (i == page_Index)
                {
                    xtraTabControl1.TabPages[i].PageVisible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Any exception in these steps skips the steps after it, since they share one try block.
        /// For example, a failure in SetTodayTime leaves print and grade setup undone, and the
        /// message is shown in a box.
        /// </summary>
        private void FrmStateALL_Load(object sender, EventArgs e)
        {
            try
            {
                InitSex();
                SetTodayTime();
                Init_Prints();
                Init_Grade();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Init_Grade()
        {
            // The cast on the next lines needs GetAll to return a DataTable.
            lookUpEditGrade.Properties.DataSource = new Ka_client_classBF().GetAll();
            lookUpEditGrade.Properties.DisplayMember = "CLASS_NAME";
            lookUpEditGrade.Properties.ValueMember = "CLIENT_CLASS_ID";
            // Preselects the first grade row. An empty table makes Rows[0] throw, and the Load
            // handler's catch reports it. The editor is then locked, so that grade stays fixed.
            lookUpEditGrade.EditValue = ((DataTable)lookUpEditGrade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
            lookUpEditGrade.Enabled = false;
        }

        private void InitSex()
        {
            // Builds a two-row lookup in memory. The display text is kept as the sex name and the
            // numeric ID (1 or 2) becomes the edit value, which GetqueryEntity reads as SexID.
            DataTable dt = new DataTable();
            dt.Columns.Add("sex", typeof(string));
            dt.Columns.Add("ID", typeof(int));
            DataRow row = dt.NewRow();
            DataRow row1 = dt.NewRow();
            row[0] = "男";
            row[1] = 1;
            row1[0] = "女";
            row1[1] = 2;
            dt.Rows.Add(row);
            dt.Rows.Add(row1);

            lookUp_Sex.Properties.DataSource = dt;
            lookUp_Sex.Properties.DisplayMember = "sex";
            lookUp_Sex.Properties.ValueMember = "ID";
        }
        private void SetTodayTime()
        {
            cheTime.Checked = true;
            // The server's date string is used rather than the local clock, so the default range
            // is one day on the server: start and end are both set to that day.
            string tempTime = new QueryBF().GetServerDateShortString();
            dateOpenStart.EditValue = Convert.ToDateTime(tempTime);
            dateOpenEnd.EditValue = Convert.ToDateTime(tempTime);
        }

        private void QueryToday()
        {
            // Builds a filter for the current day only, with no group and an empty InStr. The
            // check state is taken from the focused state row's first column, or the registration
            // state when no row is focused.
            QueryEntity queryEntity = new QueryEntity();
            queryEntity.EndDate = new QueryBF().GetSysDateShortString();
            queryEntity.StartDate = new QueryBF().GetSysDateShortString();
            queryEntity.Type = grvCheckState.GetFocusedDataRow() == null ? "登记" : grvCheckState.GetFocusedDataRow()[0].ToString();
            queryEntity.GroupID = 0;
            queryEntity.InStr = "";
            // SetInStr runs after the fields it may read are assigned. Calling it earlier would
            // build the string from the older values.
            queryEntity.SetInStr();
            ShowRecoder(xtraTabControl1.SelectedTabPage.Name, queryEntity);
        }
        private void xtraTabControl6_Click(object sender, EventArgs e)
        {

        }

        private void panelControl5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void btnQueryUsers_Click(object sender, EventArgs e)
        {
            // Order matters: InitGrid marks every grid as stale and turns off today-only mode, and
            // clearing both cached results makes the ranking tabs query again with the new
            // filters.
            InitGrid();//初始化
            illResult = null;
            abnormityResult = null;
            Query();
        }

        private void InitGrid()
        {
            // From here on, GetqueryEntity keeps the dates from the editors instead of forcing
            // today.
            isToday = false;

            // A false Tag makes GetSourceTag report "not loaded", so each loader on the next visit
            // reloads its grid instead of skipping it.
            SetSource(grvRecodes, false);
            SetSource(grvTJGroup, false);
            SetSource(grvIll, false);
            SetSource(grvIllPaiming, false);
            SetSource(grvIllName, false);
            SetSource(grvManIll, false);
            SetSource(grvWomenIll, false);
            SetSource(grvResultName, false);
            SetSource(grvResultPaiming, false);
            SetSource(grvRecoderPerson, false);
            SetSource(gridView2, false);
            SetSource(gridView14, false);
            SetSource(gridView7, false);
            SetSource(gridView18, false);

            SetSource(gridView10, false);
            SetSource(gridView11, false);
            SetSource(gridView13, false);
        }
        private void Query()
        {
            try
            {
                // Invalid filters, such as a start date after the end date, throw inside
                // GetqueryEntity and appear here as a message box; no tab is refreshed.
                QueryEntity queryEntity = GetqueryEntity();
                ShowRecoder(xtraTabControl1.SelectedTabPage.Name, queryEntity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void QueryGroup()
        {
            try
            {
                QueryEntity queryEntity = GetqueryEntity();
                ShowRecoder(xtraTabControl1.SelectedTabPage.Name, queryEntity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads every filter control into a new QueryEntity. Empty dates become empty strings, and
        /// those skip the order check. Age bounds, group, batch and sex only apply when their
        /// checkboxes are ticked, and otherwise get neutral values: 0, or "0" for the batch string.
        /// An empty age box gives 0, so "" and "45" yield Age 0 and Age2 45.
        /// </summary>
        private QueryEntity GetqueryEntity()
        {
            QueryEntity queryEntity = new QueryEntity();
            queryEntity.StartDate = dateOpenStart.EditValue == null ? "" : dateOpenStart.DateTime.ToShortDateString();
            queryEntity.EndDate = dateOpenEnd.EditValue == null ? "" : dateOpenEnd.DateTime.ToShortDateString();
            if (queryEntity.StartDate != "" && queryEntity.EndDate != "")
            {
                // The short-date strings are parsed back to dates so the comparison works by
                // calendar order, not text order.
                if (Convert.ToDateTime(queryEntity.StartDate) > Convert.ToDateTime(queryEntity.EndDate))
                {
                    throw new Exception("开始时间不得大于结束时间！");
                }
            }
            if (chkAge.Checked)
            {
                queryEntity.Age = txtAge.Text == "" ? 0 : StaticTool.ToInt(txtAge.Text);
                queryEntity.Age2 = txtAgeEnd.Text == "" ? 0 : StaticTool.ToInt(txtAgeEnd.Text);
            }
            else
            {
                queryEntity.Age = 0;
                queryEntity.Age2 = 0;
            }
            queryEntity.Barcode = txtBarCode.Text;
            if (cheGroup.Checked)
            {
                queryEntity.GroupID = lueGroupName.Tag == null ? 0 : StaticTool.ToInt(lueGroupName.Tag);
                // GetOnePiciID supplies a single batch ID, and PiciStr carries the full selected
                // value string; when no value is selected the string falls back to "0".
                queryEntity.PiciID = GetOnePiciID();
                queryEntity.PiciStr = gluePici.ValueStr == null ? "0" : gluePici.ValueStr;
            }
            else
            {
                queryEntity.GroupID = 0;
                queryEntity.PiciID = 0;
                queryEntity.PiciStr = "0";
            }
            queryEntity.Pym = txtPYM.Text;
            queryEntity.RecodeCode = txtRecodeCode.Text;
            queryEntity.Sex = lookUp_Sex.Text;
            if (cheSex.Checked)
            {
                // SexID is only assigned when the sex filter is on. Otherwise it keeps whatever
                // value QueryEntity starts with.
                queryEntity.SexID = Convert.ToInt32(lookUp_Sex.EditValue);
            }
            queryEntity.Tel = txtPhone.Text;
            queryEntity.Type = grvCheckState.GetFocusedDataRow() == null ? "登记" : grvCheckState.GetFocusedDataRow()[0].ToString();
            // SetInStr is called after the person fields and Type are set, so it sees their final
            // values.
            queryEntity.SetInStr();
            // The today override comes after the date-order check, so in today-only mode the
            // editor dates are checked but then ignored.
            if (isToday)
            {
                queryEntity.StartDate = new QueryBF().GetSysDateShortString();
                queryEntity.EndDate = new QueryBF().GetSysDateShortString();
            }
            return queryEntity;
        }
        /// <summary>
        /// Builds a filter from one record row of the records grid, using that row's age, exam
        /// number, group, archive number, sex and phone. Dates, batch and InStr stay at the
        /// QueryEntity defaults.
        /// </summary>
        private QueryEntity GetqueryEntity(DataRow row)
        {
            QueryEntity queryEntity = new QueryEntity();
            queryEntity.Age = StaticTool.ToInt(row["年龄"]);
            queryEntity.Barcode = row["体检号"].ToString();
            queryEntity.GroupID = StaticTool.ToInt(row["GROUP_ID"]);
            queryEntity.RecodeCode = row["档案号"].ToString();
            queryEntity.Sex = row["性别"].ToString();
            queryEntity.Tel = row["联系电话"].ToString();
            queryEntity.Type = grvCheckState.GetFocusedDataRow() == null ? "登记" : grvCheckState.GetFocusedDataRow()[0].ToString();
            return queryEntity;
        }

        /// <summary>
        /// Dispatches on the selected top-level tab's Name. An unknown name does nothing. Errors
        /// from the loaders are caught here and shown in a message box.
        /// </summary>
        private void ShowRecoder(string selectTabName, QueryEntity queryEntity)
        {
            try
            {
                switch (selectTabName)
                {
                    case "xtpTJInfo":
                        ShowTjInfo(xtcTJInfo.SelectedTabPage.Name, queryEntity);
                        break;
                    case "xtpFinance":
                        // The finance and records tabs reload through their own page-changed
                        // handlers, which do not take queryEntity.
                        xtraTabControl4_SelectedPageChanged(xtraTabControl4, null);
                        break;
                    case "xtpResultQuery":
                        ShowIllResult(xtcIllResult.SelectedTabPage.Name, queryEntity);
                        break;
                    case "xtpGroupReport":
                        // The group report always opens in group mode with only the first split
                        // panel shown, whatever filters were set.
                        chkCustomer.Checked = false;
                        chkGroup.Checked = true;
                        splitContainerControl22.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        ShowGroupReport(xtcGroupReport.SelectedTabPage.Name);
                        break;
                    case "xtpRecords"://浏览
                        xtraTabControl7_SelectedPageChanged(null, null);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picks the sub-tab loader, runs it only when its name grid is not marked as loaded, then
        /// redraws the chart. The column name, chart titles and caption are chosen per sub-tab. The
        /// illness ranking tab keeps the default "患病人数" texts and an empty caption.
        /// </summary>
        private void ShowIllResult(string selectTabName, QueryEntity queryEntity)
        {
            bool bNeedReFresh = false;//是否需要刷新
            string gridWillSetFormat = "";
            string chartTiltleText = "患病人数";
            string chartGlaceText = "患病人数";
            string itemCaption = "";
            try
            {
                // With no group chosen the query covers every group, so the user must confirm.
                // Answering No switches the form to group mode, focuses the group box and returns
                // without loading anything.
                if (lueGroupName.Text.Trim() == "")
                {
                    if (DialogResult.Yes != MessageBox.Show("尚未选择团体,将查询所有团体，是否继续？", "提示", MessageBoxButtons.YesNo))
                    {
                        chkGroup.Checked = true;
                        lueGroupName.Focus();
                        return;
                    }
                }
                switch (selectTabName)
                {
                    case "xtpIll":
                        bNeedReFresh = !GetSourceTag(grvIllName);
                        gridWillSetFormat = "疾病名称";
                        itemCaption = "疾病情况";
                        if (bNeedReFresh)
                        {
                            ShowIll(queryEntity);
                        }
                        break;
                    case "xtpIllPaiming":
                        bNeedReFresh = !GetSourceTag(grvIllPaiming);
                        gridWillSetFormat = "疾病名称";
                        if (bNeedReFresh)
                        {
                            ShowIllPaiMing();
                        }
                        break;
                    case "xtpResult":
                        bNeedReFresh = !GetSourceTag(grvResultName);
                        gridWillSetFormat = "异常名称";
                        chartTiltleText = "异常人数";
                        chartGlaceText = "异常人数";
                        itemCaption = "异常情况";
                        if (bNeedReFresh)
                        {
                            ShowResult(queryEntity);
                        }
                        break;
                    case "xtpResultPaiming":
                        bNeedReFresh = !GetSourceTag(grvResultPaiming);
                        gridWillSetFormat = "异常名称";
                        chartTiltleText = "异常人数";
                        chartGlaceText = "异常人数";
                        itemCaption = "异常情况";
                        if (bNeedReFresh)
                        {
                            ShowResultPaiMing();
                        }
                        break;
                    default:
                        break;
                }
                chartResult.Titles[0].Text = itemCaption;
                chartResult.Titles[0].TextColor = Color.FromArgb(255, 128, 128);
                // Falls back to the first chart style in the list when the selected item's text is
                // empty.
                string picStyle = cmbPicStyle.SelectedItem.ToString() == "" ? cmbPicStyle.Properties.Items[0].ToString() : cmbPicStyle.SelectedItem.ToString();
                ShowPicResult(picStyle, xtcIllResult.SelectedTabPage.Name, gridWillSetFormat, chartTiltleText, chartGlaceText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads abnormal-result statistics into abnormityResult, where ShowResultPaiMing reuses
        /// them, and fills the abnormal-name list as a selection table. Because the try has no
        /// catch, an exception closes the waiting tip and then goes up to ShowIllResult. The
        /// clean-up lines after the finally block then do not run.
        /// </summary>
        private void ShowResult(QueryEntity queryEntity)
        {
            try
            {
                FrmWaiting.ShowTip("正在形成" + xtpResult.Text + "记录");
                if (isToday)//全表查询时单独是询当天的统计
                {
                    queryEntity.EndDate = new QueryBF().GetSysDateShortString();
                    queryEntity.StartDate = new QueryBF().GetSysDateShortString();
                }
                abnormityResult = new NewYiChangPaiPing().GetAllYiChang(queryEntity.StartDate, queryEntity.EndDate,
                    queryEntity.GroupID,
                    queryEntity.PiciID, queryEntity.SexID, queryEntity.Age, queryEntity.Age2);
                DataTable yichang = new Report_m_abnormitysBF().GetAll();
                grdResultName.DataSource = Common.GridHelp.CreatSelectTable(yichang,
                     new string[] { "异常结果查询名称" }, new string[] { "异常结果查询名称" }, false);
                grvResultName.Columns["异常结果查询名称"].OptionsColumn.AllowEdit = false;
                grvResultName.BestFitColumns();
            }
            finally
            {
                FrmWaiting.CloseTip();
            }

            // After a successful load only the first panel is shown, and the detail grids and
            // chart series are emptied, so no data from an earlier selection stays on screen.
            splitContainerControl13.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            grdResult.DataSource = null;
            grdIllPerson.DataSource = null;
            chartResult.Series.Clear();
        }
        /// <summary>
        /// Reuses illResult when a previous query cached it. Otherwise it queries with the current
        /// filters, which GetqueryEntity narrows to today when isToday is set. The inner catch
        /// shows the error, and the outer finally closes the waiting tip in both cases.
        /// </summary>
        private void ShowIllPaiMing()
        {
            try
            {
                try
                {
                    FrmWaiting.ShowTip("正在形成" + xtpIllPaiming.Text + "记录");
                    DataTable dt;
                    if (illResult == null)
                    {
                        QueryEntity queryEntity = GetqueryEntity();
                        illResult = new NewIllPaiMin().GetAllIll(queryEntity.StartDate, queryEntity.EndDate, queryEntity.GroupID,
                          queryEntity.PiciID, queryEntity.SexID, queryEntity.Age, queryEntity.Age2);
                    }
                    dt = GetPaimingTable(illResult);
                    grdIllPaiming.DataSource = dt;
                    // ILL_ID is kept in the table but hidden from the grid.
                    grvIllPaiming.Columns["ILL_ID"].Visible = false;
                    SetGridFormat(grvIllPaiming, "患病率");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// Same flow as ShowIllPaiMing, but over the cached abnormal-result table, with its ID and
        /// type columns hidden.
        /// </summary>
        private void ShowResultPaiMing()
        {
            try
            {
                try
                {
                    FrmWaiting.ShowTip("正在形成" + xtpResultPaiming.Text + "记录");
                    DataTable dt;
                    if (abnormityResult == null)
                    {
                        QueryEntity queryEntity = GetqueryEntity();
                        abnormityResult = new NewYiChangPaiPing().GetAllYiChang(queryEntity.StartDate, queryEntity.EndDate,
                           queryEntity.GroupID,
                           queryEntity.PiciID, queryEntity.SexID, queryEntity.Age, queryEntity.Age2);
                    }
                    dt = GetPaimingTable(abnormityResult);
                    grdResultPaiming.DataSource = dt;
                    grvResultPaiming.Columns["YC_ID"].Visible = false;
                    grvResultPaiming.Columns["YC_TYPE"].Visible = false;
                    SetGridFormat(grvResultPaiming, "患病率");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// Loads illness statistics into illResult, the cache that ShowIllPaiMing and GetNeedTable
        /// read, and lists the illness names with the ILLS_NAME column shown as "疾病名称". Errors
        /// propagate after the tip closes, and then the clean-up after the finally block is
        /// skipped.
        /// </summary>
        private void ShowIll(QueryEntity queryEntity)
        {
            try
            {
                FrmWaiting.ShowTip("正在形成" + xtpIll.Text + "记录");
                if (isToday)//全表查询时单独是询当天的统计
                {
                    queryEntity.EndDate = new QueryBF().GetSysDateShortString();
                    queryEntity.StartDate = new QueryBF().GetSysDateShortString();
                }
                illResult = new NewIllPaiMin().GetAllIll(queryEntity.StartDate, queryEntity.EndDate, queryEntity.GroupID,
                   queryEntity.PiciID, queryEntity.SexID, queryEntity.Age, queryEntity.Age2);
                System.Data.DataTable ill = new Report_m_iilsBF().GetAll();
                grdIllName.DataSource = Common.GridHelp.CreatSelectTable(ill,
                     new string[] { "ILLS_NAME" }, new string[] { "疾病名称" }, false);
                grvIllName.Columns["疾病名称"].OptionsColumn.AllowEdit = false;
                grvIllName.BestFitColumns();
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            splitContainerControl7.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            grdIll.DataSource = null;
            grdIllPerson.DataSource = null;
            chartResult.Series.Clear();
        }
        /// <summary>
        /// Returns a table with the source's schema holding the first N rows in the source's order,
        /// where N comes from txtPaiming. When the parse throws, N is 1. Example: N = 3 over 10
        /// rows gives 3 rows. N = 0 stops before the first row and gives an empty table. A negative
        /// N never equals the counter, so every row is copied. A null source makes Clone throw, and
        /// the method returns null.
        /// </summary>
        private DataTable GetPaimingTable(DataTable source)
        {
            int topNumber;
            try
            {
                topNumber = StaticTool.ToInt(txtPaiming.Text);
            }
            catch
            {
                topNumber = 1;
            }
            try
            {
                // Clone copies only the columns. ImportRow then adds copies of the rows, so
                // changes to the result do not touch the source table.
                DataTable clone = source.Clone();
                int i = 0;
                foreach (DataRow row in source.Rows)
                {
                    if (i == topNumber)
                    {
                        break;
                    }
                    clone.ImportRow(row);
                    i++;
                }
                return clone;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same top-N copy as GetPaimingTable, but it reads the table bound to grdIll and falls
        /// back to the cached illResult when that grid has no table or no rows. If the bound source
        /// is not a DataTable, the cast throws and the method returns null.
        /// </summary>
        private DataTable GetNeedTable()
        {
            int topNumber;
            try
            {
                topNumber = StaticTool.ToInt(txtPaiming.Text);
            }
            catch
            {
                topNumber = 1;
            }
            try
            {
                DataTable source = (DataTable)grdIll.DataSource;
                if (source == null || source.Rows.Count == 0)
                {
                    source = illResult;
                }
                DataTable clone = source.Clone();
                int i = 0;
                foreach (DataRow row in source.Rows)
                {
                    if (i == topNumber)
                    {
                        break;
                    }
                    clone.ImportRow(row);
                    i++;
                }
                return clone;
            }
            catch
            {
                return null;
            }
        }

        private void ShowTjInfo(string selectTabName, QueryEntity queryEntity)
        {
            switch (selectTabName)
            {
                case "xtpCustomer":
                    // A true Tag means the records grid was already loaded with the current
                    // filters, so the loader skips the database.
                    if (GetSourceTag(grvRecodes)) { break; }
                    try
                    {
                        FrmWaiting.ShowTip("正在形成" + xtpCustomer.Text + "记录");
                        // Two queries use the same filter: the first fills the per-state count
                        // grid, the second fills the record list for the focused state in
                        // queryEntity.Type.
                        grdCheckState.DataSource = new NewStatBF().GetTableWithNum(queryEntity.StartDate, queryEntity.EndDate,
                            queryEntity.GroupID, queryEntity.PiciID, queryEntity.InStr, queryEntity.IsAgeOrTel);
                        DataTable recodes = new NewStatBF().Query(queryEntity.StartDate, queryEntity.EndDate,
                            queryEntity.GroupID, queryEntity.PiciID, queryEntity.InStr, queryEntity.Type, queryEntity.IsAgeOrTel);
                        grdRecodes.DataSource = recodes;
                        grvRecodes.BestFitColumns();
                        // Styling runs after binding because it looks up columns by name, and
                        // those columns only exist once the query table is bound.
                        SetGridStyle();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                    break;

                case "xtpGroup":
                    if (GetSourceTag(grvTJGroup)) { break; }
                    try
                    {
                        FrmWaiting.ShowTip("正在形成" + xtpGroup.Text + "记录");
                        grdTJGroup.DataSource = new NewStatBF().GroupQuerys(queryEntity.StartDate, queryEntity.EndDate, queryEntity.GroupID, queryEntity.PiciID);
                        grvTJGroup.BestFitColumns();
                        SetGroupStyle();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Expects the record query to return the columns named here. The footer counts archive
        /// numbers as people, and the rows are grouped by group name and then package, with a
        /// per-group count. The ID columns stay in the data for later lookups but are hidden.
        /// </summary>
        private void SetGridStyle()
        {
            grvRecodes.OptionsBehavior.Editable = false;
            grvRecodes.Columns["档案号"].SummaryItem.DisplayFormat = "总计{0}人";
            grvRecodes.Columns["档案号"].SummaryItem.FieldName = "档案号";
            grvRecodes.Columns["档案号"].SummaryItem.SummaryType = SummaryItemType.Count;

            grvRecodes.Columns["团体名称"].GroupIndex = 0;
            grvRecodes.Columns["套餐"].GroupIndex = 1;
            grvRecodes.Columns["REG_ID"].Visible = false;
            grvRecodes.Columns["GROUP_ID"].Visible = false;

            //分组上显示人数
            grvRecodes.GroupSummary.Clear();
            grvRecodes.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "档案号");
            grvRecodes.GroupSummary[0].DisplayFormat = "   总计{0}人";
        }
        /// <summary>
        /// Groups the group query results by group name and then batch, and hides the two ID
        /// columns, which stay in the data.
        /// </summary>
        private void SetGroupStyle()
        {
            grvTJGroup.OptionsBehavior.Editable = false;
            grvTJGroup.Columns["groupID"].Visible = false;
            grvTJGroup.Columns["gr_batch_id"].Visible = false;
            grvTJGroup.Columns["团体名称"].GroupIndex = 0;
            grvTJGroup.Columns["团体批次"].GroupIndex = 1;
        }
        /// <summary>
        /// Inserts a placeholder row "[空]" with value -1 at the top of the given table before
        /// binding. The caller's table is changed, so calling this twice on one table adds two
        /// placeholders.
        /// </summary>
        private void InitMyControl(MyControl.UserControl1 myControl, DataTable source, string displayMember, string valueMember)
        {
            DataRow row = source.NewRow();
            row[displayMember] = "[空]";
            row[valueMember] = -1;
            source.Rows.InsertAt(row, 0);
            myControl.DataSource = source;
            myControl.DisplayMember = displayMember;
            myControl.ValueMember = valueMember;
        }
        /// <summary>
        /// Builds the five check states with zero counts. The state name is in column 0, the
        /// position from which the Type lookups read the focused check-state row.
        /// </summary>
        private DataTable InitCheckState()
        {
            DataTable dtCheckState = new DataTable();
            dtCheckState.Columns.Add("检查状态", typeof(string));
            dtCheckState.Columns.Add("人数", typeof(int));
            string[] checkState = "登记/未检/检中/检完/主检完".Split('/');
            foreach (string state in checkState)
            {
                DataRow dr = dtCheckState.NewRow();
                dr[0] = state;
                dr[1] = 0;
                dtCheckState.Rows.Add(dr);
            }
            return dtCheckState;
        }

        private void grvCheckState_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            checkStateChange = true;
        }

        /// <summary>
        /// Reloads the record list only after the focused state row has changed. The flag resets
        /// only on success, so after a failed query the next click tries again.
        /// </summary>
        private void grvCheckState_Click(object sender, EventArgs e)
        {
            if (checkStateChange)
            {
                try
                {
                    QueryEntity queryEntity = GetqueryEntity();
                    // Marks the records grid as stale, so ShowTjInfo reloads it on a later visit.
                    SetSource(grvRecodes, false);
                    if (isToday)//全表查询时单独是询当天的统计
                    {
                        queryEntity.EndDate = new QueryBF().GetSysDateShortString();
                        queryEntity.StartDate = new QueryBF().GetSysDateShortString();
                    }
                    FrmWaiting.ShowTip("正在查询" + queryEntity.Type + "记录");
                    DataTable recodes = new NewStatBF().Query(queryEntity.StartDate, queryEntity.EndDate,
                        queryEntity.GroupID, queryEntity.PiciID, queryEntity.InStr, queryEntity.Type, queryEntity.IsAgeOrTel);

                    SetSource(grvRecodes, false);
                    grdRecodes.DataSource = recodes;
                    checkStateChange = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }

            }
        }

        /// <summary>
        /// Shows the departments for the focused registration. A focused group row throws on
        /// purpose to reach the outer catch, which empties the department grid. A missing row or
        /// REG_ID value takes the same path. Errors while loading the departments are shown in a
        /// message box instead.
        /// </summary>
        private void grvRecodes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                int hangHao = grvRecodes.FocusedRowHandle;
                if (grvRecodes.IsGroupRow(hangHao))
                {
                    throw new Exception();
                }
                // REG_ID is read from the row data even though SetGridStyle hides that column.
                int reg_id = StaticTool.ToInt(grvRecodes.GetFocusedDataRow()["REG_ID"]);
                try
                {
                    FrmWaiting.ShowTip("正在查询检查科室记录");
                    grdKS.DataSource = new Tj_ClientCheckBF().GetKHYJWJKs(reg_id);
                    grvKS.OptionsBehavior.Editable = false;
                    //隐藏位置
                    grvKS.Columns["位置"].Visible = false;
                    grvKS.Columns["体检状态"].GroupIndex = 0;

                    //科室报总数
                    grvKS.OptionsView.ShowFooter = true;
                    grvKS.Columns["科室"].SummaryItem.DisplayFormat = "总计科室{0}个";
                    grvKS.Columns["科室"].SummaryItem.FieldName = "科室";
                    grvKS.Columns["科室"].SummaryItem.SummaryType = SummaryItemType.Count;
                    grvKS.Columns["科室"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    grvKS.Columns["科室"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Cleared first so each row change leaves exactly one group summary, which
                    // index 0 then formats.
                    grvKS.GroupSummary.Clear();
                    grvKS.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "科室");
                    grvKS.GroupSummary[0].DisplayFormat = "  总计:{0}个";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }

            }
            catch
            {
                grdKS.DataSource = null;
            }
        }

        private void xtcTJInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Each sub-tab switch rebuilds the filter from the current controls. ShowTjInfo
                // then skips any grid already marked as loaded.
                QueryEntity queryEntity = GetqueryEntity();
                ShowTjInfo(xtcTJInfo.SelectedTabPage.Name, queryEntity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any toggle ends today-only mode. Unchecking also disables and clears both date editors,
        /// so GetqueryEntity sends empty dates and skips the order check.
        /// </summary>
        private void cheTime_CheckedChanged(object sender, EventArgs e)
        {
            isToday = false;
            dateOpenEnd.Enabled = cheTime.Checked;
            dateOpenStart.Enabled = cheTime.Checked;
            if (!cheTime.Checked)
            {
                dateOpenStart.EditValue = null;
                dateOpenEnd.EditValue = null;
            }
        }

        /// <summary>
        /// Marks a view as loaded whenever its data source changes. The sender is cast to GridView,
        /// so the handler only suits GridView senders.
        /// </summary>
        private void grvRecodes_DataSourceChanged(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            view.Tag = true;
        }
        private void SetSource(GridView view, bool tag)
        {
            view.Tag = tag;
        }
        /// <summary>
        /// A view whose Tag was never set counts as not loaded, so its first visit always queries.
        /// </summary>
        private bool GetSourceTag(GridView view)
        {
            if (view.Tag == null) { return false; }
            return (bool)view.Tag;
        }


        /// <summary>
        /// Group mode disables the person fields and turns on the group filter. Leaving it unticks
        /// the other filter checkboxes, including group, sex and time, so the next query drops
        /// those filters.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked)
            {
                HideItem(true);
                cheGroup.Checked = true;
                cheGroup.Enabled = true;
            }
            else
            {
                HideItem(false);
                cheGroup.Enabled = false;
                checkEdit5.Checked = false;
                cheSex.Checked = false;
                cheGroup.Checked = false;
                cheTime.Checked = false;
            }
        }
        /// <summary>
        /// Passing true disables the four person-search boxes and passing false enables them;
        /// nothing is hidden.
        /// </summary>
        private void HideItem(bool visibility)
        {
            Control[] controls = new Control[] { txtPYM, txtBarCode, txtPhone, txtRecodeCode };
            foreach (Control cont in controls)
            {
                cont.Enabled = !visibility;
            }
        }
        /// <summary>
        /// Passing true sets the control's layout item to Never (hidden) and false sets it to
        /// Always; the control must belong to layoutControl1.
        /// </summary>
        private void SetLayoutItemVisibility(Control control, bool visibility)
        {
            if (visibility)
            {
                layoutControl1.GetItemByControl(control).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControl1.GetItemByControl(control).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void grvTJGroup_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedDataRow returns null when nothing or a group row is focused, and then the
            // double-click does nothing.
            DataRow dr = grvTJGroup.GetFocusedDataRow();
            if (dr != null)
            {
                ShowGroupInfo(dr, false);
            }
        }
    }
}
