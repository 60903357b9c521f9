/*
 * Builds the records, disease-statistics and group-report screens of FrmStateALL by reading filter
 * controls, calling the CheckUpBF query classes and binding the returned DataTables to DevExpress
 * grids and to chartResult. Tab-change handlers pick what to load. Group records flow into the
 * batch's clients through double-clicks, then into one client's full exam history. Disease and
 * abnormality tables are cut to the top N rows, sorted by 患病率 and drawn as pie or bar charts,
 * which can be exported. Several loaders run only when GetSourceTag reports false, and the group
 * query keeps its last conditions in form fields so an identical repeat query is skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Collections;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;


namespace CheckUpManager5
{
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {

        #region 通过团体统计
        /// <summary>
        /// Runs only when the date check box is ticked and both date editors hold values. It
        /// compares the date range, group and batch with the four cached fields and returns early
        /// when all match. Otherwise it caches them, binds the group summary grid, and sets up
        /// per-group subtotals and grand totals. It ends by clearing the per-batch client grid.
        /// </summary>
        private void Set_FileManager_Group_LW()
        {
            //保证日期选择框是选中的
            if (dateOpenStart.EditValue != null && dateOpenEnd.EditValue != null && cheTime.Checked)
            {
                string endDate;
                string startDate;
                int GroupID;
                int batchID;
                // Only the Date parts are compared, so time of day is ignored and a one-day range
                // (start equal to end) is allowed.
                if (dateOpenStart.DateTime.Date > dateOpenEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                startDate = dateOpenStart.DateTime.ToString("yyyy-MM-dd").Trim();
                endDate = dateOpenEnd.DateTime.ToString("yyyy-MM-dd").Trim();
                // GroupID stays 0 when the group lookup text is blank; the prompt in
                // xtraTabControl7_SelectedPageChanged describes that case as querying all groups.
                GroupID = 0;
                if (lueGroupName.Text.Trim() != "")
                {
                    GroupID = CommonAccess.StaticTool.ToInt(lueGroupName.Tag);
                }
                // A batch value that cannot be converted comes back as 0 from GetOnePiciID instead
                // of throwing here.
                batchID = GetOnePiciID();
                
                //相同的查询条件时阻止用户查询
                if ((FileGroup_DataStart_LW == startDate) &&
                    (FileGrop_DataEnd_LW == endDate) &&
                    (Group_Id_LW == GroupID) &&
                    (Bacth_Id_LW == batchID))
                {
                    return;
                }

                //改变了条件，要重新查询
                FileGroup_DataStart_LW = startDate;
                FileGrop_DataEnd_LW = endDate;
                Group_Id_LW = GroupID;
                Bacth_Id_LW = batchID;
                try
                {
                    FrmWaiting.ShowTip("正在形成团体档案管理记录");
                    grdGroupRecoder.DataSource = new CheckUpBF.NewStatBF().GroupQuerys(startDate, endDate, GroupID, batchID);
                    // The id columns are only hidden, not removed; gridView35_DoubleClick still
                    // reads gr_batch_id from the focused row.
                    CommonAccess.GridClass.SetCellVisible(grvGroupRecoder, "gr_batch_id", false);
                    CommonAccess.GridClass.SetCellVisible(grvGroupRecoder, "groupID", false);
                    grvGroupRecoder.BestFitColumns();
                    // Subtotals are grouped under 团体名称. The boolean passed for the amount columns
                    // differs from the one passed for the head-count columns.
                    CommonAccess.GridClass.SetSmallSumCol(grvGroupRecoder, "团体名称");
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "应收金额", true);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "实收金额", true);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "应检人数", false);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "未检人次", false);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "检中人次", false);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "检完人次", false);
                    CommonAccess.GridClass.SetColSmallSum(grvGroupRecoder, "主检完人次", false);
                    CommonAccess.GridClass.SetColSumCaption(grvGroupRecoder, "团体名称");
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "应收金额", true);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "实收金额", true);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "应检人次", false);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "未检人次", false);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "检中人次", false);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "检完人次", false);
                    CommonAccess.GridClass.SetColSum(grvGroupRecoder, "主检完人次", false);


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }


                //明细个人体检信息表
                gridControl16.DataSource = null;
            }
            else
            {
                XtraMessageBox.Show("请先选择日期后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }


        #endregion





        #region 通过X表名来触发相关的事件
        /// <summary>
        /// Dispatches on the trimmed caption of the selected top-level page. Each handler is called
        /// directly with null event args, so those handlers must not read e. Captions that match no
        /// case load nothing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == null)
            {
                return;
            }

            //档案信息
            switch (xtraTabControl1.SelectedTabPage.Text.Trim())
            {
                case "档案管理":
                    xtraTabControl7_SelectedPageChanged(this, null);
                    break;
                case "疾病、异常结果统计查询":
                    xtcIllResult_SelectedPageChanged(xtcIllResult, null);
                    break;
                case "体检情况":
                    xtcTJInfo_SelectedPageChanged(xtcTJInfo, null);
                    break;
                case "团检报告":
                    FillGroupReportSet();
                    break;
                default:
                    break;
            }
        }


        #endregion


        #region 档案信息

        /// <summary>
        /// Page 0 reloads the group records after an optional confirmation. Page 1 loads person
        /// records only when GetSourceTag reports the grid unfilled. Page 2 does nothing here,
        /// because Set_FileManager_Person_By_DoubleClick_LW fills it and then switches to it.
        /// </summary>
        private void xtraTabControl7_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                switch (xtraTabControl7.SelectedTabPageIndex)
                {
                    case 0:
                        {
                            if (lueGroupName.Text.Trim() == "")
                            {
                                // Answering No leaves the group grid unchanged; Yes continues with
                                // GroupID 0.
                                DialogResult dr = MessageBox.Show("尚未选择团体,将查询所有团体，是否继续？", "提示", MessageBoxButtons.YesNo);
                                if (dr == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            Set_FileManager_Group_LW();
                            break;
                        }
                    case 1:
                        {
                            if (GetSourceTag(grvRecoderPerson) == false)
                            {
                                ShowPersonRecoder();
                            }
                            break;
                        }
                    case 2:
                        { 
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion



        /// <summary>
        /// Queries persons with the current filter entity and binds them read-only. It groups them
        /// by 团体名称 then 套餐, and counts 档案号 both for the whole grid and for each group. Columns are
        /// addressed by name, so a column missing from the result throws and is reported by the
        /// catch.
        /// </summary>
        private void ShowPersonRecoder()
        {
            try
            {
                QueryEntity qe = GetqueryEntity();
                FrmWaiting.ShowTip("正在查询个人信息，请稍等...");
                grdRecoderPerson.DataSource = new CheckUpBF.NewStatBF().Query(qe.StartDate, qe.EndDate, qe.GroupID, qe.PiciID, qe.InStr,"", qe.IsAgeOrTel);
                grvRecoderPerson.OptionsBehavior.Editable = false;


                //分组显示统计
                grvRecoderPerson.Columns["档案号"].SummaryItem.DisplayFormat = "总计{0}人";
                grvRecoderPerson.Columns["档案号"].SummaryItem.FieldName = "档案号";
                grvRecoderPerson.Columns["档案号"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                //分组显示
                grvRecoderPerson.Columns["团体名称"].GroupIndex = 0;
                grvRecoderPerson.Columns["套餐"].GroupIndex = 1;
                //隐藏已经分组过的列
                grvRecoderPerson.Columns["REG_ID"].Visible = false;
                grvRecoderPerson.Columns["GROUP_ID"].Visible = false;

                #region 设置分组汇总
                // Clearing first keeps repeated loads from stacking duplicate group summaries;
                // index 0 is therefore the Count summary added on the next line.
                grvRecoderPerson.GroupSummary.Clear();
                grvRecoderPerson.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "档案号");

                //显示的样式
                grvRecoderPerson.GroupSummary[0].DisplayFormat = "   总计{0}人";
                #endregion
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

        /// <summary>
        /// Loads every client of the batch stored in the focused group row's hidden gr_batch_id
        /// column into gridControl16, hiding its id columns.
        /// </summary>
        private void gridView35_DoubleClick(object sender, EventArgs e)
        {
            if (grvGroupRecoder.DataRowCount <= 0 && grvGroupRecoder.FocusedRowHandle < 0)
            {
                return;
            }
            int batchID = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvGroupRecoder, -1, "gr_batch_id"));
            //每套餐的体检信息
            gridControl16.DataSource = new CheckUpBF.NewStatBF().GetClientBybatch(batchID);
            CommonAccess.GridClass.SetCellVisible(gridView16, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(gridView16, "CID", false);
            gridView16.BestFitColumns();
        }



        #region 单击一个客户所有的体检信息
        /// <summary>
        /// Switches to page 2 first; that page's case in xtraTabControl7_SelectedPageChanged does
        /// nothing, so the switch triggers no other load. The grid is cleared before querying so a
        /// failed query shows an empty grid instead of the previous client's history.
        /// </summary>
        private void Set_FileManager_Person_By_DoubleClick_LW(int cId)
        {
            xtraTabControl7.SelectedTabPageIndex = 2;
            gridControl21.DataSource = null;
            try
            {
                FrmWaiting.ShowTip("正在形成记录");
                gridControl21.DataSource = new CheckUpBF.NewStatBF().GetClientCheckManagerbyCid(cId);
                CommonAccess.GridClass.SetCellVisible(gridView34, "CID", false);
                CommonAccess.GridClass.SetCellVisible(gridView34, "REG_ID", false);
                gridView34.BestFitColumns();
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
        #endregion

        /// <summary>
        /// Passes the focused row's hidden CID to the history loader; empty grids or no focused row
        /// are ignored.
        /// </summary>
        private void gridView16_DoubleClick(object sender, EventArgs e)
        {
            if (gridView16.DataRowCount <= 0 || gridView16.FocusedRowHandle < 0)
            {
                return;
            }

            int cid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView16, -1, "CID"));
            Set_FileManager_Person_By_DoubleClick_LW(cid);

        }

        /// <summary>
        /// Builds report input for the focused history row: a one-row table of cid, regid and
        /// reportType. It generates the report DataSet and then looks up a report template by fixed
        /// id, stopping with a prompt when no template path is configured.
        /// </summary>
        private void gridView34_DoubleClick(object sender, EventArgs e)
        {
            if (gridView34.DataRowCount <= 0 || gridView34.FocusedRowHandle < 0)
            {
                return;
            }

            // Rows in either of these two states have no exam results yet, so preview is refused.
            if (CommonAccess.GridClass.DeGetRowCellValue(gridView34,  -1, "体检状态") == "预约并确定" || CommonAccess.GridClass.DeGetRowCellValue(gridView34, -1, "体检状态") == "登记")
            {
                XtraMessageBox.Show("没有体检信息，不能进行预览！");
                return;
            }
            //--先完成体检报告       
            //准备参数
            DataTable Tjdt = new DataTable();
            // The columns are typed as String, so the integers assigned below are stored in their
            // string form by the DataTable.
            Tjdt.Columns.Add("cid", Type.GetType("System.String"));
            Tjdt.Columns.Add("regid", Type.GetType("System.String"));
            Tjdt.Columns.Add("reportType", Type.GetType("System.String"));

            DataRow dr = null;
            dr = Tjdt.NewRow();
            dr["cid"] = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView34, -1, "CID"));
            dr["regid"] = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView34, -1, "REG_ID"));
            dr["reportType"] = 1;
            Tjdt.Rows.Add(dr);


            CheckUpBF.Tj_Report_TJ_ZJ ReportTable = new CheckUpBF.Tj_Report_TJ_ZJ(Tjdt, 1, 1);

            //获得个人单张体检信息
            DataSet ds = ReportTable.CreateTjZjTable();


            //---获得报表模板
            CheckUpBF.Bb_rpt_template_lstBF tempBf = new CheckUpBF.Bb_rpt_template_lstBF();
            string templatePath = tempBf.GetRptUrl(26);
            // Both a null and an empty path count as "no template" and stop with a prompt.
            if (templatePath == null || templatePath == "")
            {
                MessageBox.Show("请指定报表模板!", "提示");
                return;
            }
        }



        #region 疾病结果统计
        /// <summary>
        /// Chooses the key column and value column from the selected inner page: disease pages use
        /// 疾病名称 and 患病人数, abnormality pages use 异常名称 and 异常人数. It then redraws with the chosen
        /// chart type. An unknown page name leaves the key column empty.
        /// </summary>
        private void cmbPicStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = ((ComboBoxEdit)sender);

            //疾病异常关键列
            string name = "";

            //饼状图显示的依据
            string pieCloName = "患病人数";

            //柱状图显示的依据
            string barCloName = "患病人数";


            switch (xtcIllResult.SelectedTabPage.Name)
            {
                case "xtpIll":
                    name = "疾病名称";
                    break;
                case "xtpIllPaiming":
                    name = "疾病名称";
                    break;
                case "xtpResult":
                    name = "异常名称";
                    pieCloName = "异常人数";
                    barCloName = "异常人数";
                    break;
                case "xtpResultPaiming":
                    name = "异常名称";
                    pieCloName = "异常人数";
                    barCloName = "异常人数";
                    break;
                default:
                    break;
            }

            // An empty selection falls back to the combo's first item, so some chart type is
            // always requested.
            string itemName = cmb.SelectedItem.ToString() == "" ? cmb.Properties.Items[0].ToString() : cmb.SelectedItem.ToString(); ;
            // pieCloName fills the valueName slot and barCloName the pieName slot; here they
            // always hold the same column name, so both chart types read the same values.
            ShowPicResult(itemName, xtcIllResult.SelectedTabPage.Name, name, pieCloName, barCloName);
        }


        #region 显示一张图
        /// <summary>
        /// Only the two chart captions draw anything; any other text leaves chartResult as it was.
        /// </summary>
        private void ShowPic(string cmbItemName, DataTable source, string seriesName, string valueName, string pieName)
        {
            switch (cmbItemName)
            {
                case "饼状图":
                    InitPieChart(source, ViewType.Pie3D, seriesName, pieName);
                    break;
                case "柱状图":
                    InitBarChart(source, ViewType.Bar, seriesName, valueName);
                    break;
            }

        }

        /// <summary>
        /// 显示饼状图：一个序列，每行一块
        /// </summary>
        /// <param name="source">数据源</param>
        /// <param name="viewType"></param>
        /// <param name="seriesName">指定一个关键自段</param>
        /// <param name="pieName">数值列</param>
        private void InitPieChart(DataTable source, ViewType viewType, string seriesName, string pieName)
        {
            // Replaces all series with one pie series named after the value column, with one slice
            // per row. Each slice's argument comes from the key column and its value from the
            // value column.
            chartResult.Series.Clear();
            Series seriesOne = new Series(pieName, viewType);
            foreach (DataRow dr in source.Rows)
            {
                seriesOne.Points.Add(new SeriesPoint(dr[seriesName].ToString(), new object[] { dr[pieName] }));
            }
            chartResult.Series.Add(seriesOne);
        }

        /// <summary>
        /// 显示柱状图
        /// </summary>
        /// <param name="source">数据源</param>                                                                                                                 
        /// <param name="viewType"></param>
        /// <param name="seriesName">指定一个关键自段</param>
        /// <param name="valueName"></param>
        private void InitBarChart(DataTable source, ViewType viewType, string seriesName, string valueName)
        {
            // Each row becomes its own stacked-bar series holding a single point, named after the
            // row's key. A table of 5 rows therefore produces 5 series, each with one bar.
            chartResult.Series.Clear();

            //相当于刷列一次图形
            foreach (DataRow dr in source.Rows)
            {
                Series seriesOne = new Series();
                SeriesViewBase view = new StackedBarSeriesView();
                seriesOne.View = view;
                seriesOne.Name = dr[seriesName].ToString();
                SeriesPoint sp = new SeriesPoint(dr[seriesName].ToString(), new object[] { dr[valueName] });
                //每条数据都是一个数据点
                seriesOne.Points.Add(sp);
                chartResult.Series.Add(seriesOne);
            }
        }

        /// <summary>
        /// Picks the source table for the selected page: the filtered disease table, a ranking of
        /// illResult or abnormityResult, or the top-N abnormality table. A null or empty source
        /// leaves the current chart untouched.
        /// </summary>
        private void ShowPicResult(string cmbItemName, string selectTableName, string seriesName, string valueName, string pieName)
        {
            DataTable source = null;
            switch (selectTableName)
            {
                case "xtpIll":
                    source = GetNeedTable();
                    break;
                case "xtpIllPaiming":
                    source = GetPaimingTable(illResult);
                    break;
                case "xtpResult":
                    source = GetAbnormityTable();
                    break;
                case "xtpResultPaiming":
                    source = GetPaimingTable(abnormityResult);
                    break;
                default:
                    break;
            }
            if (source != null && source.Rows.Count > 0)
            {
                #region 按照患病率进行降序排序
                // Every source table must have a 患病率 column holding decimal values, because
                // Field<decimal> throws on any other type or on DBNull. Rates 0.12, 0.30 and 0.05
                // come out as 0.30, 0.12, 0.05.
                var varNew = from sdt in source.AsEnumerable()
                             orderby sdt.Field<decimal>("患病率") descending
                             select sdt;
                // Clone copies only the schema; importing the rows in the sorted order makes the
                // chart points follow the ranking.
                DataTable source2 = source.Clone();
                foreach (DataRow dr in varNew)
                {
                    source2.ImportRow(dr);
                }
                #endregion

                ShowPic(cmbItemName, source2, seriesName, valueName, pieName);
            }

        }
        #endregion
        #endregion

        #region 获得结果
        /// <summary>
        /// Returns the first N rows of the abnormality results, where N comes from txtPaiming and
        /// defaults to 1 if conversion throws. With N = 3 and 10 rows, rows 0–2 are copied in their
        /// existing order. N = 0 yields an empty table, and a negative N never meets the break, so
        /// every row is copied.
        /// </summary>
        private DataTable GetAbnormityTable()
        {
            int paiNumber = 0;
            try
            {
                paiNumber = CommonAccess.StaticTool.ToInt(txtPaiming.Text);
            }
            catch
            {
                paiNumber = 1;
            }

            try
            {
                //本次查询出来的结果 
                DataTable abnormityResult = (DataTable)grdResult.DataSource;
                if (abnormityResult == null || abnormityResult.Rows.Count == 0)
                {
                    abnormityResult = this.abnormityResult;//全局结果数据集
                }

                //克隆一个空的表
                DataTable dt = abnormityResult.Clone();
                //根据排名数量，得到需要显示的表
                int i = 0;
                foreach (DataRow dr in abnormityResult.Rows)
                {
                    if (i == paiNumber)
                    {
                        break;
                    }
                    dt.ImportRow(dr);
                    i++;
                }
                return dt;
            }
            catch
            {
                // Any failure, such as both sources being null so Clone throws, returns null, and
                // ShowPicResult then draws nothing.
                return null;
            }


        }
        #endregion




        #region 疾病统计功能事件
        /// <summary>
        /// Reads ILL_ID from the focused disease row and lists the people with that disease. The
        /// list is filtered by the current dates, group, batch, sex and age range. No focused row
        /// clears the list. btnShowIllResult_Click also calls this with a null e, which is harmless
        /// because only sender is used.
        /// </summary>
        private void grvIll_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetFocusedDataRow();
            if (dr != null)
            {
                int illId = CommonAccess.StaticTool.ToInt(dr["ILL_ID"]);
                try
                {
                    QueryEntity qe = GetqueryEntity();
                    FrmWaiting.ShowTip("正在获得患有该疾病人员信息");
                    DataTable dt = new CheckUpBF.NewIllPaiMin().illPersonList(qe.StartDate, qe.EndDate, qe.GroupID, qe.PiciID, illId, qe.SexID, qe.Age, qe.Age2);
                    grdIllPerson.DataSource = dt;
                    CommonAccess.GridClass.SetCellVisible(grvIllPerson, "REG_ID", false);
                    grvIllPerson.BestFitColumns();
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
            else
            {
                grdIllPerson.DataSource = null;
            }
        }

        /// <summary>
        /// Any change to the ranking count resets blank input to 1, marks the ranking grid for
        /// reloading, and re-shows results for the current inner page.
        /// </summary>
        private void txtPaiming_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPaiming.Text == "")
            {
                txtPaiming.Text = "1";//设置排名默认值
            }
            try
            {
                QueryEntity qe = GetqueryEntity();
                this.SetSource(this.grvIllPaiming, false); //设置疾病人群排名为重新查询
                ShowIllResult(xtcIllResult.SelectedTabPage.Name, qe);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
             /// <summary>
             /// These buttons open maintenance forms non-modally, each given the current worker or
             /// its id.
             /// </summary>
             private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmIllsManager fim = new FrmIllsManager(jb_worker);
            fim.Show();
        }


        private void simpleButton3_Click(object sender, EventArgs e)
        {
            FrmReportSetting frs = new FrmReportSetting(jb_worker.Worker_id);
            frs.Show();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            FrmYCresult fYc = new FrmYCresult(jb_worker);
            fYc.Show();
        }
    


        #region 点击当天所有体检的报告单
        private void btnCreate_Click(object sender, EventArgs e)
        {
        }
        #endregion




        #region 设置打印方式
        /// <summary>
        /// 设置打印机
        /// </summary>
        private void Init_Prints()
        {
            // Fills the printer combo with every installed printer, then selects the name saved at
            // Config/PrinterSetting/zydPrinterName only if that printer is in the list; otherwise
            // the combo is left blank.
            List<string> prints = CommonAccess.MyPrint.GetAllPrintS();
            string prtName = "";

            //设置打印列表
            for (int i = 0; i < prints.Count; i++)
            {
                this.com_Print.Properties.Items.Add(prints[i]);
            }
            XmlControl xc = new XmlControl();
            prtName = xc.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            bool isFund = this.com_Print.Properties.Items.Contains(prtName);
            if (isFund)
            {
                this.com_Print.Text = prtName;
            }
            else
            {
                this.com_Print.Text = "";
            }

        }

        #endregion


        /// <summary>
        /// 获得一个批次的Id
        /// </summary>
        /// <returns></returns>
        private int GetOnePiciID()
        {
            // Converts the batch picker's value string; if the conversion throws, 0 is returned,
            // and Set_FileManager_Group_LW then uses 0 as the batch filter.
            string strID = gluePici.ValueStr;
            try
            {
                return CommonAccess.StaticTool.ToInt(strID);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// On Enter, clears the grids and resolves the barcode to a client id, where a negative id
        /// means not found. On the records page it opens that client's history. On the finance page
        /// it only switches the nested tab pages.
        /// </summary>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                //先清空控件
                this.InitGrid();

                int iCid = new CheckUpBF.NewStatBF().GetCidBybarcode(txtBarCode.Text.Trim());
                if (iCid < 0)
                {
                    MessageBox.Show("体检号不存在");
                    return;
                }

                if (xtraTabControl1.SelectedTabPage == xtpRecords)
                {
                    Set_FileManager_Person_By_DoubleClick_LW(iCid);
                }
                if (xtraTabControl1.SelectedTabPage == xtpFinance)
                {
                    xtraTabControl5.SelectedTabPage = xtraTabPage19;
                    xtraTabControl4.SelectedTabPage = xtraTabPage14;
                }



            }

        }






        /// <summary>
        /// 按条件查询异常或疾病结果
        /// </summary>
        private void btnShowIllResult_Click(object sender, EventArgs e)
        {
            // CloseEditor commits a pending check-box edit so the 选择 flags read below include the
            // last click.
            grvIllName.CloseEditor();
            grdIllName.RefreshDataSource();

            // Panel2 shows the results; 选择疾病ToolStripMenuItem_Click switches back to Panel1 and
            // the name list.
            splitContainerControl7.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            //设置疾病名称页面的checkbox有效性
            DataTable allData = (DataTable)grdIllName.DataSource;
            IList<string> checkedList = Common.GridHelp.GetSelectedValues(allData, "疾病名称", "选择");
            // Keeps only the illResult rows whose 疾病名称 is checked, ordered by 患病率 descending.
            grdIll.DataSource = Common.GridHelp.Filter(illResult, "疾病名称", checkedList, "患病率", "desc");
            SetGridFormat(grvIll, "患病率");

            grvIll.Columns["患病率"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            grvIll.Columns["ILL_ID"].Visible = false;//不显示疾病名ID

            // Refreshes the people list for whichever disease row is now focused, or clears it if
            // the filtered table is empty.
            grvIll_FocusedRowChanged(grvIll, null); //显示其他明细
            string itemName = cmbPicStyle.SelectedItem.ToString() == "" ? cmbPicStyle.Properties.Items[0].ToString() : cmbPicStyle.SelectedItem.ToString(); ;
            ShowPicResult(itemName, xtcIllResult.SelectedTabPage.Name, "疾病名称", "患病人数", "患病人数");

        }
        /// <summary>
        /// Applies the numeric "p" format, which multiplies by 100 and adds a percent sign, so a
        /// stored rate of 0.125 displays as about 12.50%.
        /// </summary>
        private void SetGridFormat(DevExpress.XtraGrid.Views.Grid.GridView view, string columnName)
        {
            DevExpress.Utils.FormatType formatType = DevExpress.Utils.FormatType.Numeric;
            string formatString = "p";
            Common.GridHelp.SetGridColumnFormat(view, formatType, columnName, formatString);
        }

        /// <summary>
        /// 疾病名称快速查找
        /// </summary>
        private void txtIllQuickFind_EditValueChanged(object sender, EventArgs e)
        {
            // Moves the focus in the disease-name grid to a row whose 疾病名称 matches the typed text,
            // on every keystroke.
            string doSearchStr = txtIllQuickFind.Text;
            DataTable grdIllNameSource = (DataTable)grdIllName.DataSource;
            Common.GridHelp.GetGridFocusHandle(grvIllName, grdIllNameSource, "疾病名称", doSearchStr);
        }


        private void cmsIllName_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Sets 选择 on every row of the name list; an unbound or empty list is skipped.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //处理全选或取消全选状态
            DataTable gridSource = (DataTable)grdIllName.DataSource;
            if (gridSource != null && gridSource.Rows.Count > 0)
            {
                Common.GridHelp.SetSelected(gridSource, "选择", true);
            }
        }

        /// <summary>
        /// Clears 选择 on every row of the name list; an unbound or empty list is skipped.
        /// </summary>
        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //处理全选或取消全选状态
            DataTable gridSource = (DataTable)grdIllName.DataSource;
            if (gridSource != null && gridSource.Rows.Count > 0)
            {
                Common.GridHelp.SetSelected(gridSource, "选择", false);
            }
        }

        private void 选择疾病ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainerControl7.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Exports chartResult to the chosen path in the selected format after the save dialog
        /// returns OK; errors during export are shown as a message.
        /// </summary>
        private void btnExportTo_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                string path = saveFileDialog1.FileName;
                try
                {
                    ExportChart(cmbExportType.SelectedItem.ToString(), path);
                    MessageBox.Show("导出成功！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// The image option always writes JPEG data, whatever extension the user typed.
        /// </summary>
        private void ExportChart(string type, string path)
        {
            switch (type)
            {
                case "图像":
                    chartResult.ExportToImage(path, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case "PDF文档":
                    chartResult.ExportToPdf(path);
                    break;
                case "Excel文档":
                    chartResult.ExportToXls(path);
                    break;
            }


        }

        /// <summary>
        /// Keeps the save dialog's default extension and filter in step with the export type; it
        /// must run before btnExportTo_Click opens the dialog for the matching filter to appear.
        /// </summary>
        private void cmbExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbExportType.SelectedItem.ToString())
            {
                case "图像":
                    saveFileDialog1.DefaultExt = "jpg";
                    saveFileDialog1.Filter = "图像文件|*.jpg|所有文件|*.*";
                    break;
                case "PDF文档":
                    saveFileDialog1.DefaultExt = "pdf";
                    saveFileDialog1.Filter = "PDF文档|*.pdf|所有文件|*.*";
                    break;
                case "Excel文档":
                    saveFileDialog1.DefaultExt = "xls";
                    saveFileDialog1.Filter = "Excel文档|*.xls|所有文件|*.*";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The row belongs to grdIllName's bound DataTable, so the toggle lands directly in the
        /// data that btnShowIllResult_Click later scans for checked names.
        /// </summary>
        private void grvIllName_Click(object sender, EventArgs e)
        {
            DataRow dr = grvIllName.GetFocusedDataRow();
            if (dr != null)
            {
                //dr做为引用型变量可以改变其Value值
                dr["选择"] = !Convert.ToBoolean((dr["选择"]));
            }
        }

        private void xtcGroupReport_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }
        /// <summary>
        /// Loads each group-report page's data only if its grid is not yet filled and reports load
        /// errors per page. The two illness pages show both split panels; every other page shows
        /// only Panel1. The analysis-type list is then loaded once, and errors there propagate to
        /// the caller.
        /// </summary>
        private void ShowGroupReport(string selectTabName)
        {
            switch (selectTabName)
            {
                case "TabGroupReportSet":
                    if (GetSourceTag(gridView15) == false)
                    {
                        try
                        {
                            FillGroupReportSet();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "xtpMealIll":
                    if (GetSourceTag(grvManIll) == false)
                    {
                        try
                        {
                            ShowMealIll();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    splitContainerControl22.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    break;
                case "xtpFemealIll":
                    if (GetSourceTag(grvWomenIll) == false)
                    {
                        try
                        {
                            ShowFemealIll();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    splitContainerControl22.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    break;
                default:
                    splitContainerControl22.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    break;
            }

            //判断是否该控件的原数据源已经赋值过数据源
            try
            {
                if (GetSourceTag(gridView3) == false)
                {
                    FrmWaiting.ShowTip("正在形成记录");
                    gridControl3.DataSource = new CheckUpBF.GroupReportModleBF().getAnalyseMTypeIDAndName();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// Clears the dates so the analysis covers the whole selected group and batch, and refuses
        /// to run without a group. It adds a FLAG check-box column shown first as 选择, starting
        /// false on every row, and makes every other column read-only. Afterwards it always loads
        /// the reason and summary lists and binds empty one-column result tables.
        /// </summary>
        private void ShowMealIll()
        {
            DataTable ManIll = null;
            try
            {
                QueryEntity qe = GetqueryEntity();
                qe.StartDate = "";
                qe.EndDate = "";
                if (qe.GroupID == 0)
                {
                    lueGroupName.Focus();
                    // Thrown inside the try, so the catch closes the waiting tip and shows this
                    // text after the lookup has taken focus.
                    throw new Exception("尚未选择团体!");
                }
                FrmWaiting.ShowTip("正在分析男性疾病情况，请稍侯...");
                ManIll = new CheckUpBF.GroupReportBF(qe.StartDate, qe.EndDate, qe.GroupID, qe.PiciStr).GetNewAllIll(1);
                ManIll.Columns.Add("FLAG", Type.GetType("System.Boolean"));
                grdManIll.DataSource = ManIll;
                grvManIll.Columns["ILL_ID"].Visible = false;
                FrmWaiting.CloseTip();
                CommonAccess.GridClass.DeSetHeaderCaption(grvManIll, "FLAG", "选择");
                CommonAccess.GridClass.DeSetColVisibleIndex(grvManIll, "FLAG", 0);
                // A newly added column holds DBNull in every row, so each row is set to false
                // explicitly.
                for (int i = 0; i < grvManIll.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(grvManIll, i, "FLAG", false);
                }

                // Index 0 is FLAG after it was moved to visible index 0, so only the check box
                // stays editable.
                for (int i = 0; i < grvManIll.VisibleColumns.Count; i++)
                {
                    if (i != 0)
                    {
                        grvManIll.VisibleColumns[i].OptionsColumn.AllowEdit = false;
                    }
                }
            }
            catch (Exception ex)
            {
                FrmWaiting.CloseTip();
                MessageBox.Show(ex.Message);
            }

            // Runs outside the try, so these lists load even after the missing-group message, and
            // any error here propagates to the caller.
            DataTable manIllReason = new CheckUpBF.GroupReportModleBF().getIllReasonM();

            gridControl25.DataSource = manIllReason;
            CommonAccess.GridClass.SetCellVisible(gridView25, "ILL_REASON_M_ID", false);

            //这个表是原因表，也是要设置一个空表。
            DataTable manIllReasonResult = new DataTable();
            manIllReasonResult.Columns.Add("致病原因", Type.GetType("System.String"));
            grdIllResonForMan.DataSource = manIllReasonResult;


            DataTable ManSumIll = new CheckUpBF.GroupReportModleBF().getIllSumM();

            gridControl27.DataSource = ManSumIll;
            CommonAccess.GridClass.SetCellVisible(gridView27, "ILL_SUM_M_ID", false);
            CommonAccess.GridClass.SetCellVisible(gridView27, "ILL_SUM_M_TYPE_ID", false);

            //总结结果也是设置空表
            DataTable manSumIllResult = new DataTable();
            manSumIllResult.Columns.Add("总结内容", Type.GetType("System.String"));
            gridControl4.DataSource = manSumIllResult;
        }
    }
}
