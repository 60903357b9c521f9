/*
 * Drives the group-report part of a statistics form: grid context-menu handlers that read the
 * focused row, print-preview shortcuts for result grids, filter checkboxes, group pickers and the
 * button that builds a fixed-format group report. btnAnalyse_Click checks the filters, collects
 * dates, age, gender, class, batch, group ids, chosen persons and chosen disease and abnormality
 * ids, and passes them to NewDetailGroupReportBF. The DataSet that comes back is bound to several
 * grids and handed to GroupReportsBF with a template path to show the report. The disease,
 * abnormality and person selections it reads are the tables bound by FillGroupReportSet. The group
 * pickers keep the chosen group ids in each ButtonEdit's Tag and the names in its Text, and those
 * Tag strings are later placed inside SQL IN clauses.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Common;
using DevExpress.XtraEditors.Repository;
using Websharp.Data;
using FastReport;
using PageEditor;
using DevExpress.XtraEditors.Controls;
using LogHelper;
using System.Diagnostics;



namespace CheckUpManager5
{
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created container may be null when the form holds no components, so it
            // is only disposed when both it exists and managed resources are being released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 团体分组统计结果包含子团体GroupID,GroupName
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler acts only when the grid has data rows and a data row has focus; a
            // negative FocusedRowHandle means no data row is focused, and the handler then returns
            // silently.
            if (this.grvTJGroup.DataRowCount>0)
            {
                if (grvTJGroup.FocusedRowHandle<0)
                {
                    return;
                }

                // An empty GROUP_ID marks a walk-in record that belongs to no group, and the user
                // is told so instead of a group id being read.
                string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvTJGroup, -1, ("GROUP_ID")).ToString();
                if (GroupNames == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                }
                else
                {
                    // The group id is converted with StaticTool.ToInt from the focused row's
                    // groupID cell.
                    int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvTJGroup, -1, ("groupID")));
               }
            }
        }


        /// <summary>
        /// 团体分组统计结果不包含子团体GroupID
        /// </summary>
        private void 团体横向体检结果不包含子团体ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same guard as the handler above: rows must exist and a data row must be focused
            // before GROUP_ID is read.
            if (this.grvTJGroup.DataRowCount > 0)
            {
                if (grvTJGroup.FocusedRowHandle < 0)
                {
                    return;
                }
                string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvTJGroup, -1, ("GROUP_ID")).ToString();
                // An empty GROUP_ID again means a walk-in record and triggers the no-group
                // message.
                if (GroupNames == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                }
                else
                {

                    int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvTJGroup, -1, ("groupID")));
                }
            }
        }


        /// <summary>
        /// 个人疾病统计包含子团体GroupID
        /// </summary>
        private void 个人横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the group handlers, this one checks only that rows exist and reads REG_ID
            // without testing the focused row handle.
            if (this.grvIllPerson.DataRowCount > 0)
            {
                int RegID = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvIllPerson, -1, ("REG_ID")));
            }
        }




        /// <summary>
        /// 团体分组统计结果包含子团体GroupID
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Works on the disease-person grid grvIllPerson with the same row-count, focus and
            // walk-in checks as the group grid handlers.
            if (this.grvIllPerson.DataRowCount > 0)
            {
                if (grvIllPerson.FocusedRowHandle<0)
                {
                    return;
                }
                // GROUP_ID is read as text first so that an empty value can be recognised as a
                // walk-in record.
                string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvIllPerson, -1, ("GROUP_ID")).ToString();
                if (GroupNames == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                }
                else
                {
                    int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvIllPerson, -1, ("GROUP_ID")));
                }
            }
        }


        /// <summary>
        /// 团体分组统计结果不包含子团体GroupID
        /// </summary>
        private void 团体横向体检结果不包含子团体ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same flow as the previous handler on grvIllPerson: require rows and a focused data
            // row, then separate walk-in records from group records.
            if (this.grvIllPerson.DataRowCount > 0)
            {
                if (grvIllPerson.FocusedRowHandle < 0)
                {
                    return;
                }
                string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvIllPerson, -1, ("GROUP_ID")).ToString();
                if (GroupNames == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                }
                else
                {
                    int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvIllPerson, -1, ("GROUP_ID")));
                }
            }
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Reads REG_ID from grvRecoderPerson whenever it has rows, without a focus check.
            if (this.grvRecoderPerson.DataRowCount > 0)
            {
                int RegID = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvRecoderPerson, -1, ("REG_ID")));
            }
        }
       

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Group lookup on grvRecoderPerson: returns when no data row is focused and shows the
            // walk-in message when GROUP_ID is empty.
            if (this.grvRecoderPerson.DataRowCount > 0)
            {
                if (grvRecoderPerson.FocusedRowHandle < 0)
                {
                    return;
                }
                    string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvRecoderPerson, -1, ("GROUP_ID")).ToString();
                    if (GroupNames == "")
                    {
                        MessageBox.Show("该记录为散客记录,不属于任何团体");
                    }
                    else
                    {
                        int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvRecoderPerson, -1, ("GROUP_ID")));
                    }
                
            }
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Repeats the grvRecoderPerson group lookup with the same guards.
            if (this.grvRecoderPerson.DataRowCount > 0)
            {
                if (grvRecoderPerson.FocusedRowHandle < 0)
                {
                    return;
                }
                string GroupNames = CommonAccess.GridClass.DeGetRowCellValue(grvRecoderPerson, -1, ("GROUP_ID")).ToString();
                if (GroupNames == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                }
                else
                {
                    int groupid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvRecoderPerson, -1, ("GROUP_ID")));
                }
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void 导出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each export menu item opens the DevExpress print preview of one grid, and the user
            // exports from there.
            gridControl2.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            gridControl14.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            gridControl7.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Opens the print preview of grdAccount.
            grdAccount.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            gridControl8.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            gridControl10.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            gridControl13.ShowPrintPreview();
        }

        /// <summary>
        /// The grade lookup is usable only while the class filter is checked; btnAnalyse_Click also
        /// reads the grade value only when chkClass is checked.
        /// </summary>
        private void chkClass_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClass.Checked)
            {
                lookUpEditGrade.Enabled = true;
            }
            else
            {
                lookUpEditGrade.Enabled = false;
            }
        }

        /// <summary>
        /// 学生体检报告统计
        /// </summary>
        private void btnAnalyse_Click(object sender, EventArgs e)
        {
            #region 检验：如果体检人员脱机则提示用户无法导出数据，需上机并选择相应的团体

            // LimitBF.Check returns success and fills msg: on success a non-empty msg is shown as
            // a notice and processing continues, on failure msg is shown and the report is
            // abandoned.
            string msg = "";
            bool done = false;
            LimitBF limit = new LimitBF();
            done = limit.Check(ref msg);
            if (done)
            {
                if (msg.Trim() != "")
                {
                    MessageBox.Show(msg, "系统提示！!");
                }
            }
            else
            {
                MessageBox.Show(msg, "系统提示！!");
                return;
            }
            #endregion
            // This fixed-format report needs a date range, so with cheTime unchecked only a
            // message is shown and nothing is generated.
            if (cheTime.Checked == false)
            {
                MessageBox.Show("这种固定格式报表，请选择日期范围！");
            }
            else
            {
                #region 团体报告

                    #region 检验：
                    // The whole report path runs only when rdoYL is checked, and that path also
                    // needs a printer name in com_Print; with rdoYL unchecked the button does
                    // nothing after the checks above.
                    if (rdoYL.Checked)
                    {
                        if (com_Print.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }

                    #region 判重
                    // GroupID stays 0, meaning no single group, unless a group is chosen; with
                    // cheGroup checked and a name typed whose Tag converts to 0, the user is sent
                    // back to choose a group.
                    int GroupID = 0;
                    if (cheGroup.Checked)
                    {
                        if (lueGroupName.Text.Trim() != "")
                        {
                            GroupID = CommonAccess.StaticTool.ToInt(lueGroupName.Tag);
                            if (GroupID == 0)
                            {
                                lueGroupName.Focus();
                                MessageBox.Show("请先选择团体后再出具团体报告！", "提示");
                                return;

                            }
                        }
                    }  
                      #region 多选团体
                    // Multi-group mode needs both the picked group list and a main group in
                    // lueGroupName, whose Tag supplies GroupID for the report cover; no zero check
                    // is made on that Tag here.
                    if (this.chkGroups.Checked == true)
                    {
                        if (btnEditGrp.Text.Trim() == string.Empty)
                        {
                            MessageBox.Show("多选团体为空，请确认！", "提示");
                            return;
                        }
                        if (this.lueGroupName.Text.Trim() == "")
                        {
                            MessageBox.Show("请选择所属团体,确定报告封面的团体名称！", "提示");
                            return;
                        }
                        GroupID = CommonAccess.StaticTool.ToInt(lueGroupName.Tag);
                    } 
                     #endregion
                    #endregion
                    #endregion

                    #region 报表模型获取
                    // Every exit inside this try, including the early returns for bad dates or an
                    // empty person list, passes through the finally block, so the waiting tip is
                    // always closed.
                    try
                    {
                        FrmWaiting.ShowTip("正在生成固定格式报告");
                        //根据需要分析项目确定报表模卡       
                        DataTable tbReport = new CheckUpBF.Report_settingBF().GetReportModeTable(lueGroupName.Text, chkfm.Checked, chkml.Checked, chkfwjg.Checked, chkfwln.Checked, chkzyyq.Checked);
                        #endregion
                        #region 异常人群

                        // The abnormal-population top count defaults to 10; a non-numeric
                        // textEdit10 makes Convert.ToInt32 throw, and the catch below reports the
                        // error.
                        int TopCount = 10;
                        //异常人群统计
                        if (textEdit10.Text.Trim() != "")
                        {
                            TopCount = Convert.ToInt32(textEdit10.Text);
                        }

                        #endregion

                        //患病人数
                        DataTable mapill = Common.GridHelp.GetSelectedValues_DataTable((DataTable)this.grdManIll.DataSource, "疾病名称", "FLAG");
                        // Only the rows flagged in the FLAG column of the men's and women's
                        // disease grids are taken, keyed by the 疾病名称 column.
                        DataTable womenill = Common.GridHelp.GetSelectedValues_DataTable((DataTable)this.grdWomenIll.DataSource, "疾病名称", "FLAG");
                        #region 条件组件
                        // GetqueryEntity supplies the base query entity; its StartDate and EndDate
                        // are overwritten below from the date editors.
                        QueryEntity qy = GetqueryEntity();
                        // A value of -1 means the matching filter (age range, gender, class) is
                        // not applied; each is replaced only when its checkbox is checked.
                        int age = -1;
                        int ageEnd = -1;
                        string PiciID = "";
                        if (chkAge.Checked)
                        {
                            age = CommonAccess.StaticTool.ToInt(txtAge.Text.Trim());
                            ageEnd = CommonAccess.StaticTool.ToInt(txtAgeEnd.Text.Trim());
                        }
                        int gender = -1;
                        if (cheSex.Checked)
                        {
                            gender = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
                        }

                        int class_id = -1;
                        if (chkClass.Checked)
                        {
                            class_id = CommonAccess.StaticTool.ToInt(lookUpEditGrade.EditValue);
                        }

                        // The batch filter applies only when checkEdit5 is checked and at least
                        // one batch is selected; PiciID then holds gluePici.ValueStr, otherwise it
                        // stays empty.
                        if (checkEdit5.Checked == true)
                        {
                            if (this.gluePici.EditValues.Count > 0)
                            {
                                PiciID = this.gluePici.ValueStr;
                            }
                        }

                        // cheTime is known to be checked at this point, because the method already
                        // showed a message and stopped otherwise, so the date clause is always
                        // built.
                        string otherstr = "";
                        //检查开始时间段
                        if (cheTime.Checked)
                        {
                            // Missing dates abort, and so does a start later than the end: a start
                            // on the 10th with an end on the 5th is rejected.
                            if (dateOpenStart.EditValue == null || dateOpenEnd.EditValue == null)
                            {
                                MessageBox.Show("请选择具体日期！");
                                return;
                            }
                            if (dateOpenStart.DateTime.Date > dateOpenEnd.DateTime.Date)
                            {
                                MessageBox.Show("起始时间不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                return;
                            }
                            qy.StartDate = dateOpenStart.EditValue == null ? "" : dateOpenStart.DateTime.ToShortDateString();  //开始日期
                            qy.EndDate = dateOpenEnd.EditValue == null ? "" : dateOpenEnd.DateTime.ToShortDateString();//结束日期


                            // The clause covers whole days, from 00:00:00 on the start date to
                            // 23:59:59 on the end date, and it relies on ToShortDateString
                            // producing text that matches the yyyy-MM-dd mask given to Oracle's
                            // to_date.
                            otherstr += " and CREATE_TIME >= to_date('" + dateOpenStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and CREATE_TIME <= to_date('" + dateOpenEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                        }
                        #endregion
                        #region 按照子团体排序
                        // In multi-group mode, registrations are restricted to those whose
                        // GROUP_ID appears in the comma-separated id list held in btnEditGrp.Tag.
                        string continerChildinfo = "";
                        if (chkGroups.Checked == true && this.btnEditGrp.Text != "")
                        {
                            continerChildinfo = " and reg_id in (select reg_id from V_LLR_BATCH_REG_BASE where  GROUP_ID in (" + btnEditGrp.Tag.ToString() + " ))";

                        }

                        #endregion
                        #region 个人名单

                        #region 没按照子团体排序
                        // When the personal list is used, the REG_IDs of rows whose FLAG reads
                        // True are joined, for example 101 and 103 give "101,103,", passed through
                        // cutTail and used as the IN filter, which replaces any multi-group filter
                        // set above.
                        if (this.chkdjmd.Checked == true)
                        {

                            string regIds = "";
                            for (int i = 0; i < gridView33.DataRowCount; i++)
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(gridView33, i, "FLAG").Trim() == "True")
                                {
                                    regIds += CommonAccess.GridClass.DeGetRowCellValue(gridView33, i, "REG_ID").Trim() + ",";
                                }
                            }
                            if (!regIds.Equals(""))
                            {
                                regIds = new Common.Tools().cutTail(regIds);
                                continerChildinfo = " and reg_id in(" + regIds + ")";
                            }
                            else
                            {
                                // With the personal list enabled but no person ticked, the report
                                // stops here.
                                MessageBox.Show("请选择团体人员名单!");
                                return;
                            }

                        }
                         #endregion
                        #endregion
                        // manIllIDS holds the ticked disease ids, while womanIllIDs holds every
                        // disease id whether ticked or not.
                        string manIllIDS = GetIllIDs();
                        string womanIllIDs = GetAllIllIDs();
                        string YiChangIDs = GetYiChangIDs();
                        // With no disease ticked, the disease ranking, distribution, report, list
                        // and advice sections are switched off so they are not requested.
                        if (manIllIDS == "")
                        {
                            chkjbpm.Checked = false;
                            chkjbpmxbnlfb.Checked = false;
                            chkrsbj.Checked = false;//患病报告
                            chkjbhbmd.Checked = false;
                            chkjbfzjy.Checked = false;//疾病分组建议
                        }
                        // With no abnormality ticked, the three abnormality sections are switched
                        // off.
                        if (YiChangIDs == "")
                        {
                            chkycpm.Checked = false;
                            chkycrs.Checked = false;
                            chkycry.Checked = false;
                        }


                        // The stopwatch measures only the data query, and the elapsed milliseconds
                        // are written through ErrorLog.
                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();


                        #region 【1】数据查询

                        LogHelper.LogerHelper.ErrorLog("时间点1开始查询");
                        /* 【1】数据查询 */
                        NewDetailGroupReportBF newBf = new NewDetailGroupReportBF(
                            continerChildinfo,  GroupID, PiciID, TopCount,tbReport,
                            chkjbqk.Checked, chktcnr.Checked, chkjbpm.Checked, chkjbpmxbnlfb.Checked, chkjbfzjy.Checked,
                            chkjbbj.Checked, chkrsbj.Checked,chkdjmd.Checked, chkwjmd.Checked, chkjbhbmd.Checked, chktjqkfx.Checked,
                            memoTjList.Text,mapill, grdIllResonForMan.DataSource as DataTable, gridControl4.DataSource as DataTable,
                            womenill, gridControl29.DataSource as DataTable, gridControl31.DataSource as DataTable,
                            chkycpm.Checked, CommonAccess.StaticTool.ToInt(txtycpmCount.Text), chkycrs.Checked, chkycry.Checked,
                            qy.StartDate, qy.EndDate, ageEnd, age, class_id, gender, otherstr, manIllIDS, YiChangIDs, womanIllIDs);

                        // When the current worker is a clerk according to IsYwyByWorkId, the query
                        // is narrowed to registrations whose clerk code equals that worker's name,
                        // looked up by Worker_id.
                        bool isYwy = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
                        string other =string.Format( "  and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0})) ",jb_worker.Worker_id);
                        DataSet ds = null;
                        if (isYwy)
                        {
                            ds = newBf.GetDataNewSet(other);
                        }
                        else
                        {
                            ds = newBf.GetDataNewSet();
                        }


                        stopwatch.Stop();//结束监视

                        LogHelper.LogerHelper.ErrorLog(string.Format("时间点2结束查询，耗时:{0}毫秒", stopwatch.ElapsedMilliseconds));

                        #region 显示数据
                        // Tables are fetched by name, so a name missing from the DataSet gives a
                        // null DataSource and an empty grid.
                        this.gridControl15.DataSource = ds.Tables["organization"];   //成功标志
                        this.gridControl20.DataSource = ds.Tables["values"];  //统计结果项目
                        this.gridControl22.DataSource = ds.Tables["users"];  //用户
                        this.gridControl24.DataSource = ds.Tables["jibingtongji"];


                        #endregion

                        #endregion
                        #region 【2】生成报表 
                        // The template path is read from the template list with id 63 and made
                        // relative to the startup folder; simpleButton4_Click opens the same id in
                        // the designer.
                        Bb_rpt_template_lstBF rpt_template_lstBF = new Bb_rpt_template_lstBF();
                        string reportPath = rpt_template_lstBF.GetRptUrl(63);
                        reportPath = Application.StartupPath + reportPath;

                        // GroupReportsBF is built from the queried DataSet and the template path;
                        // its temp table is bound to gridControl26 before the report is shown.
                        ReportBF.GroupReportsBF team = new ReportBF.GroupReportsBF(ds, reportPath);
                        this.gridControl26.DataSource = team.GetDataSet().Tables["temp"];

                        team.ShowReport();


                        #endregion
                    }
                    catch (Exception ee)
                    {
                        // Any failure is shown with its message, stack trace, inner exception,
                        // target site and source, and the same text is logged.
                        MessageBox.Show(ee.Message + "\r\n" + ee.StackTrace + " \r\n" + ee.InnerException + "\r\n" + ee.TargetSite + "\r\n" + ee.Source);
                        LogHelper.LogerHelper.ErrorLog("团检报告提示：" + ee.Message + "\r\n" + ee.StackTrace + " \r\n" + ee.InnerException + "\r\n" + ee.TargetSite + "\r\n" + ee.Source);

                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                    #endregion
            }
        }

        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            grdIllPerson.ShowPrintPreview();
        }

        /// <summary>
        /// 按批次单击把批次存放到Tag中
        /// </summary>
        private void btnEditGrp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The tree dialog opens pre-selected from the current Tag and in multi-select mode
            // with parent selection enabled.
            DevExpress.XtraEditors.ButtonEdit item = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree grpEditTreeFrm = new FrmCZTree();
            if (item.Tag != null)
            {
                grpEditTreeFrm.SetTreeValues(item.Tag.ToString());
            }
            grpEditTreeFrm.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Multiple;
            grpEditTreeFrm.lwDevTree1.LWIsSelectFatherForSelectMode = true;

            grpEditTreeFrm.ShowDialog();
            // Tag and Text are replaced from FrmCZTree's static SelectedGroupId and
            // SelectedGroupName after the dialog closes, whatever the dialog result.
            item.Tag = FrmCZTree.SelectedGroupId;
            item.Text = FrmCZTree.SelectedGroupName;

        }

        private void chkGroups_CheckedChanged(object sender, EventArgs e)
        {

            // Multi-group and single-group filters exclude each other: checking chkGroups unchecks
            // cheGroup and enables the group picker, and unchecking re-enables cheGroup and
            // disables the picker.
            if (chkGroups.Checked)
            {
                this.cheGroup.Checked = false;
                btnEditGrp.Enabled = true;
            }
            else
            {
                cheGroup.Enabled = true;
                btnEditGrp.Enabled = false;
            }

        }
        #region 导出
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Print preview of the disease-name grid, also reachable from 导出ToolStripMenuItem8.
            grdIllName.ShowPrintPreview();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // Print preview of grdResultName.
            grdResultName.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            grdIllName.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Print preview of grdResult.
            grdResult.ShowPrintPreview();
        }

        #endregion
        #region 加载团体

        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Same picker flow as btnEditGrp_ButtonClick, but the tree keeps its own select mode
            // because none is set here.
            DevExpress.XtraEditors.ButtonEdit item = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree grpEditTreeFrm = new FrmCZTree();
            if (item.Tag != null)
            {
                grpEditTreeFrm.SetTreeValues(item.Tag.ToString());
            }
            grpEditTreeFrm.ShowDialog();
            item.Tag = FrmCZTree.SelectedGroupId;
            item.Text = FrmCZTree.SelectedGroupName;
        }

        private void Show_GroupSignleFather(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Picker for a single group: the tree is switched to single selection with parent
            // selection enabled, and the result again comes from FrmCZTree's static fields.
            DevExpress.XtraEditors.ButtonEdit item = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree grpEditTreeFrm = new FrmCZTree();
            if (item.Tag != null)
            {
                grpEditTreeFrm.SetTreeValues(item.Tag.ToString());
            }
            //只有选中一个风格,让父风格被选中
            grpEditTreeFrm.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Single;
            grpEditTreeFrm.lwDevTree1.LWIsSelectFatherForSelectMode = true;

            grpEditTreeFrm.ShowDialog();
            item.Tag = FrmCZTree.SelectedGroupId;
            item.Text = FrmCZTree.SelectedGroupName;

        }


        #endregion
        #region 个人名单
        /// <summary>
        /// 报告封面
        /// </summary>
        public void FillGroupReportSet()
        {
            #region 加载异常
            // The disease and abnormality tables get a SELECT column with every row ticked, and
            // they are bound only when the query returns rows, so an empty result leaves the
            // previous binding in place.
            DataTable dt = new CheckUpBF.Report_m_iilsBF().GetIDAndName();
            if (dt.Rows.Count != 0)
            {
                this.grdCustomer.DataSource = CreatCustomerSource(dt);
            }
            #endregion

            grvUsers.BestFitColumns();

            DataTable temp = new CheckUpBF.Report_m_abnormitysBF().GetIdAndName();
            if (temp.Rows.Count != 0)
            {
                this.grdYiChang.DataSource = CreatCustomerSource(temp);
            }
            gridView15.BestFitColumns();

            // The person list is built only when the personal-list option is on, from either the
            // multi-group ids or the single group and batch in the query entity.
            if (chkdjmd.Checked == true)//个人名单
            {
                try
                {
                    FrmWaiting.ShowTip("正在形成团体人员名单记录");
                    DataTable query;
                    QueryEntity QE = GetqueryEntity();
                    // The picked group ids in btnEditGrp.Tag are used only when the picker also
                    // shows text; otherwise QE.GroupID and QE.PiciID choose the persons.
                    if (chkGroups.Checked && ((DevExpress.XtraEditors.BaseEdit)btnEditGrp).Text != "")
                    {
                        query = new CheckUpBF.NewStatBF().GroupPersonsQuerys(QE.StartDate, QE.EndDate, ((DevExpress.XtraEditors.BaseEdit)btnEditGrp).Tag.ToString());

                    }
                    else
                    {
                        query = new CheckUpBF.NewStatBF().GroupPersonsQuerys(QE.StartDate, QE.EndDate, QE.GroupID, QE.PiciID);


                    }
                    // The numbering column's name includes the single quotes, and the same quoted
                    // name must be used wherever it is referenced, as in AddTableCode and
                    // DeSetColVisibleIndex.
                    query.Columns.Add("'序号'", typeof(string));
                    AddTableCode(query, "'序号'");

                    // FLAG holds each person's ticked state; it is set to false for every row
                    // after binding, and btnAnalyse_Click and checkEdit12_CheckedChanged read or
                    // write it.
                    query.Columns.Add("FLAG", typeof(bool));

                    gridControl33.DataSource = query;
                    CommonAccess.GridClass.DeSetColVisibleIndex(this.gridView33, "'序号'", 0);
                    CommonAccess.GridClass.DeSetHeaderCaption(this.gridView33, "FLAG", "选择");
                    CommonAccess.GridClass.SetCellVisible(this.gridView33, "REG_ID", false);

                    for (int i = 0; i < this.gridView33.DataRowCount; i++)
                    {

                        CommonAccess.GridClass.DeSetRowCellValue(this.gridView33, i, "FLAG", false);

                    }

                    #region 个人名单氛围色色调
                    // The loop stops before the last column, so every column but the last is made
                    // read-only; FLAG was the last column added to the table.
                    for (int i = 0; i < gridView33.Columns.Count - 1; i++)
                    {
                        CommonAccess.GridClass.DeSetColEdit(gridView33, i, false);
                    }
                    #endregion

                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
                finally
                {

                    FrmWaiting.CloseTip();
                }
            }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            // The rows are numbered from 1 as text: a three-row table gets "1", "2", "3" in
            // colName, and an empty table is left unchanged.
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        #endregion
        /// <summary>
        /// Returns the ill_id values of rows whose select cell equals true, joined by commas
        /// without a trailing comma, for example ids 5 and 8 give "5,8"; it gives "" when grvUsers
        /// has no rows or nothing is ticked.
        /// </summary>
        public string GetIllIDs()//获取选择疾病
        {
            string str = "";
            if (grvUsers.RowCount > 0)
            {
                System.Data.DataTable dt = (System.Data.DataTable)grdCustomer.DataSource;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    // The lookup "select" finds the SELECT column added by CreatCustomerSource
                    // because DataTable column names match case-insensitively when there is no
                    // exact match; a DBNull cell does not equal true.
                    if (row["select"].Equals(true))
                    {
                        str += row["ill_id"].ToString() + ",";
                    }

                }
                if (str != "")
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }
            else
                return "";
        }

        /// <summary>
        /// Joins every ill_id in grdCustomer's table, ticked or not, with no trailing comma;
        /// returns "" when grvUsers has no rows.
        /// </summary>
        public string GetAllIllIDs()//获取全部疾病ID
        {
            string str = "";
            if (grvUsers.RowCount > 0)
            {
                System.Data.DataTable dt = (System.Data.DataTable)grdCustomer.DataSource;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    str += row["ill_id"].ToString() + ",";
                }
                if (str != "")
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }
            else
                return "";
        }

        /// <summary>
        /// Joins the yc_id of ticked abnormality rows in grdYiChang, for example 2 and 7 give
        /// "2,7", and returns "" when gridView15 has no rows or nothing is ticked.
        /// </summary>
        public string GetYiChangIDs()//获取选择异常
        {
            if (gridView15.DataRowCount > 0)
            {
                string str = "";
                System.Data.DataTable dt = (System.Data.DataTable)grdYiChang.DataSource;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    if (row["select"].Equals(true))
                    {
                        str += row["yc_id"].ToString() + ",";
                    }

                }
                if (str != "")
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }
            else
                return "";
        }

        /// <summary>
        /// Adds a SELECT column to the table it receives and ticks every row, then returns that
        /// same table; a table that already has SELECT would make Columns.Add throw
        /// DuplicateNameException.
        /// </summary>
        private System.Data.DataTable CreatCustomerSource(System.Data.DataTable dt)
        {
            dt.Columns.Add(new System.Data.DataColumn("SELECT", typeof(bool)));
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr["SELECT"] = true;
            }
            return dt;
        }

        /// <summary>
        /// 全不选
        /// </summary>
        private void btnNotSelectAll_Click(object sender, EventArgs e)
        {
            // Unticks every disease by writing to the bound table, which the grid then shows; it
            // expects grdCustomer to already have a DataTable bound.
            System.Data.DataTable dt = (System.Data.DataTable)grdCustomer.DataSource;
            foreach (System.Data.DataRow row in dt.Rows)
            {
                row["SELECT"] = false;
            }
        }

        /// <summary>
        /// 异常指标全不选 
        /// </summary>
        private void btnNotSelectAll2_Click(object sender, EventArgs e)
        {
            // Unticks every abnormality in the table bound to grdYiChang.
            System.Data.DataTable dt = (System.Data.DataTable)grdYiChang.DataSource;
            foreach (System.Data.DataRow row in dt.Rows)
            {
                row["SELECT"] = false;
            }
        }

       #region 自定义人群导出

        private void 导出ToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            grdRecodes.ShowPrintPreview();
        }

        #endregion

        private void chkycry_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 设计团检报表
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Opens FastReport's designer on the same template id that btnAnalyse_Click uses, so
            // layout changes saved there affect the generated group report.
            CheckUpBF.Bb_rpt_template_lstBF p = new CheckUpBF.Bb_rpt_template_lstBF();
            string str = p.GetRptUrl(63);    //固定报表
            str = Application.StartupPath + str;
            FastReport.Report reportflad = new FastReport.Report();
            reportflad.Load(str);
            reportflad.Design();
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void checkEdit12_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or unticks FLAG for every person row in gridView33 to follow the select-all
            // checkbox.
            if (checkEdit12.Checked)
            {
                for (int i = 0; i < gridView33.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(this.gridView33, i, "FLAG", true);
                }
            }
            else
            {
                for (int i = 0; i < gridView33.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(this.gridView33, i, "FLAG", false);
                }
            }
        }

        private void 导出ToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Print preview of the check-state grid.
            grdCheckState.ShowPrintPreview();
        }

    }

}
