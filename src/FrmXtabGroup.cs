/*
 * Runs a group health-check analysis and fills the tabs of this DevExpress form with its results
 * in grids and text boxes. On load it lists the printers, sets both date pickers to today, creates
 * the two business objects and binds the analysis-type list into gridView10. The analyse button
 * checks the optional date range and batch filter, builds a new GroupReportBF from them, then
 * queries it step by step for attendance figures, age and sex data, packages and disease lists,
 * showing a waiting tip around most queries. Double-clicking a template grid copies its text into
 * the male or female result grids or the numbered memo. The batch picker writes a comma-joined
 * batch list into btnComString, which the next analysis uses as its batch filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraNavBar;
using CheckUpManager5;
using System.Data.SqlClient;
namespace CheckUpManager5
{
    public partial class FrmXtabGroup : DevExpress.XtraEditors.XtraForm
    {
#region 变量
        /// <summary>
        /// Set by the second constructor; the parameterless constructor leaves it null.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Created without filters in Load and replaced by a filtered instance on each analysis;
        /// every report query and the batch lookup go through whichever instance is current at that
        /// moment.
        /// </summary>
        CheckUpBF.GroupReportBF groupReportBF;
        /// <summary>
        /// Template source created once in Load and never replaced; the analysis reads the cause
        /// and summary templates from it, so it must exist before the analyse button is used.
        /// </summary>
        CheckUpBF.GroupReportModleBF groupReportModleBF;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit cheTJtimeRange;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit dateEnd_TJ;
        private DevExpress.XtraEditors.DateEdit dateStart_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton btnAnalyse;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cheCreateReportBody_1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gridControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.ButtonEdit btnComString;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.GridControl gridControl11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设置选项卡顺序ToolStripMenuItem;
        private DevExpress.XtraEditors.MemoEdit memoTjList;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraGrid.GridControl grdIllResonForMan;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIllResonForMan;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraGrid.GridControl grdSumBodyForMan;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSumBodyForMan;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraGrid.GridControl grdIllResonForWoMan;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIllResonForWoMan;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraGrid.GridControl grdSumBodyForWoMan;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSumBodyForWoMan;
        private DevExpress.XtraEditors.SplitterControl splitterControl4;
        private System.Windows.Forms.ContextMenuStrip MenuSelectForMan;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip MenuSelectForWoMan;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem1;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.ContextMenuStrip cmsAnalyseType;
        private System.Windows.Forms.ContextMenuStrip cmsAnalyse;
        private System.Windows.Forms.ContextMenuStrip cmsMaleIllReason;
        private System.Windows.Forms.ContextMenuStrip cmsMaleIllSum;
        private System.Windows.Forms.ToolStripMenuItem 添加模板类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改模板类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除模板类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加模板内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改模板内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除模板内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加总结类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改总结类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除总结类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加总结ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改总结ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除总结ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加治病原因模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改致病原因模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除治病原因模板ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsFemaleIllReason;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip cmsFemaleIllSum;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ContextMenuStrip MenuForIll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditForMeal;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.Windows.Forms.RadioButton rdoYL;
        private System.Windows.Forms.RadioButton rdoDY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ButtonEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Running number for entries that gridView11 double-clicks append to memoTjList; each
        /// double-click raises it by one before writing, so the first entry is numbered 1.
        /// </summary>
        int lines = 0;
        private System.ComponentModel.IContainer components = null;
#endregion
#region  方法

        /// <summary>
        /// Builds the controls only; jb_worker stays null.
        /// </summary>
        public FrmXtabGroup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the controls and keeps the passed worker record in jb_worker.
        /// </summary>
        public FrmXtabGroup(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        //初始化团体信息。
        private void Init_Group()
        {
        }

        //开始分析
        private void btnAnalyse_Click(object sender, EventArgs e)
        {
            // Empty date strings, group ID 0 and an empty batch string are the values
            // GroupReportBF receives when the matching filter is not used.
            string sDateStart = "";
            string sDateEnd = "";
            int iGroupID = 0;
            if (txtGroup.Text.Trim() != "")
            {
                // The group ID comes from the editor's Tag, not its text; the text only decides
                // whether a group filter applies at all.
                iGroupID = CommonAccess.StaticTool.ToInt(txtGroup.Tag);
            }
            string sComString = "";

            // Empties the numbered list built by gridView11 double-clicks, so each analysis starts
            // with a blank memo.
            memoTjList.Text = "";
            if (cheTJtimeRange.Checked)
            {
                // Each bound is formatted as yyyy-MM-dd only when its editor holds a value;
                // otherwise that bound stays an empty string.
                if (dateStart_TJ.EditValue != null)
                    sDateStart = dateStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                if (dateEnd_TJ.EditValue != null)
                    sDateEnd = dateEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");

                // The comparison drops the time part, so equal start and end days pass and select
                // a single day, while a start after the end stops the handler before any query
                // runs.
                if (dateStart_TJ.DateTime.Date > dateEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("起始日期不能大于终止日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            if (cheBatch.Checked)
            {
               
                // Trim is used only for the emptiness check; the untrimmed text is what is passed
                // on as the batch filter.
                if (btnComString.Text.Trim() != "")
                {
                    sComString = btnComString.Text;
                }
                else
                {
                    XtraMessageBox.Show("请选择批次信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The try/finally closes the waiting tip even if the query throws; the exception still
            // leaves the handler, so the steps below do not run.
            try
            {
                FrmWaiting.ShowTip("正在分析总体情况，请稍侯...");
                // Replaces the current instance with one built from the chosen filters, so every
                // query below and any later batch lookup use these filters.
                groupReportBF = new GroupReportBF(sDateStart, sDateEnd, iGroupID, sComString);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            //A. 检查情况
            //1. 应检 已检 未检 检出率 
            List<string> listA1 = groupReportBF.GetCanJianQingKuang_LW();
            // This query runs without a waiting tip, and its list must hold at least nine entries;
            // indexes 0 to 8 go to the text boxes in a fixed order that does not follow the editor
            // numbering, e.g. index 3 goes to textEdit2 and index 7 to textEdit5.
            textEdit1.Text = listA1[0];
            textEdit3.Text = listA1[1];
            textEdit4.Text = listA1[2];
            textEdit2.Text = listA1[3];

            textEdit7.Text = listA1[4];
            textEdit8.Text = listA1[5];
            textEdit9.Text = listA1[6];
            textEdit5.Text = listA1[7];
            textEdit6.Text = listA1[8];
            
   
            //2. 年龄和性别特征表
            DataTable dtOne = null;
            try
            {
                FrmWaiting.ShowTip("正在分析年龄、性别特征情况，请稍侯...");
                dtOne = groupReportBF.GetNianLingTeZhen();
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            gridControl1.DataSource = dtOne;
            // Turns off editing for the whole age and sex view, unlike the disease grids below,
            // where only the selection column stays editable.
            gridView1.OptionsBehavior.Editable = false;

            //3. 检查套餐表
            DataTable dtTwo = null;
            try
            {
                FrmWaiting.ShowTip("正在分析套餐情况，请稍侯...");
                dtTwo = groupReportBF.GetCheckCom();
            }
            finally
            {
                FrmWaiting.CloseTip();
            }

            gridControl2.DataSource = dtTwo;
            // Shows the package table's second column through the memo editor so long text wraps;
            // this needs the package query to return at least two columns.
            gridView2.Columns[1].ColumnEdit = MemoEditForMeal;

            //4. 男性所有检出疾病汇总表
            DataTable dtThree = null;
            try
            {
                FrmWaiting.ShowTip("正在分析男性疾病情况，请稍侯...");
                // radioButton1 selects the disease queries split by sex; otherwise the CheckResult
                // variants run, and the same choice is repeated for women and for the
                // common-disease table.
                if (radioButton1.Checked)
                {
                    dtThree = groupReportBF.GetALLIllMen();
                }
                else
                {
                    dtThree = groupReportBF.GetALLIllByCheckResultAndSex1();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            // Adds a Boolean FLAG column for row selection; the returned table must not already
            // have a column of that name, because DataColumnCollection.Add rejects duplicates.
            dtThree.Columns.Add("FLAG", typeof(Boolean));
            gridControl3.DataSource = dtThree;
            // The selection column gets the caption 选择 and is moved to the first visible position.
            GridClass.DeSetHeaderCaption(gridView3, "FLAG", "选择");
            GridClass.DeSetColVisibleIndex(gridView3, "FLAG", 0);

            // Each data row starts unticked; a column added to a filled table holds DBNull until
            // set.
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView3, i, "FLAG", false);
            }
            // Every visible column except the first is made read-only; this relies on the step
            // above having put FLAG first, so only the tick box stays editable.
            for (int i = 0; i < gridView3.VisibleColumns.Count; i++)
            {
                if (i != 0)
                {
                    gridView3.VisibleColumns[i].OptionsColumn.AllowEdit = false;
                }
            }

            //5. 女性所有检出疾病汇总表
            DataTable dtFour = null;
            try
            {
                FrmWaiting.ShowTip("正在分析女性疾病情况，请稍侯...");
                if (radioButton1.Checked)
                {
                    dtFour = groupReportBF.GetALLIllWomen();
                }
                else
                {
                    dtFour = groupReportBF.GetALLIllByCheckResultAndSex2();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            // Same selection setup as for the men's table, applied to the women's disease list in
            // gridView6.
            dtFour.Columns.Add("FLAG", typeof(Boolean));
            gridControl6.DataSource = dtFour;
            GridClass.DeSetHeaderCaption(gridView6, "FLAG", "选择");
            GridClass.DeSetColVisibleIndex(gridView6, "FLAG", 0);

            for (int i = 0; i < gridView6.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView6, i, "FLAG", false);
            }
            for (int i = 0; i < gridView6.VisibleColumns.Count; i++)
            {
                if (i != 0)
                {
                    gridView6.VisibleColumns[i].OptionsColumn.AllowEdit = false;
                }
            }

            //6. 致病主要原因 模板 
            DataTable dtIllReasonM = groupReportModleBF.getIllReasonM();
            //6.1 男性
            gridControl4.DataSource = dtIllReasonM;
            // The one template table is bound to both the male (gridControl4) and female
            // (gridControl7) grids, so both show the same rows; its ID column is hidden in each.
            GridClass.SetCellVisible(gridView4, "ILL_REASON_M_ID", false);
            gridControl7.DataSource = dtIllReasonM;
            GridClass.SetCellVisible(gridView7, "ILL_REASON_M_ID", false);

            // New empty single-column tables replace the earlier cause grids, so causes picked
            // before a new analysis are dropped; the column name 致病原因 is the one the double-click
            // handlers write to.
            DataTable dtMIllReasonMan = new DataTable();
            dtMIllReasonMan.Columns.Add("致病原因", typeof(String));
            grdIllResonForMan.DataSource = dtMIllReasonMan;

            DataTable dtMIllReasonWoMan = new DataTable();
            dtMIllReasonWoMan.Columns.Add("致病原因", typeof(String));
            grdIllResonForWoMan.DataSource = dtMIllReasonWoMan;

            //7. 总体检查情况 模板
            DataTable dtIllSumM = groupReportModleBF.getIllSumM();
            //7.1男性
            gridControl5.DataSource = dtIllSumM;
            // Both summary template grids share one table and hide its two ID columns in each
            // view.
            GridClass.SetCellVisible(gridView5, "ILL_SUM_M_ID", false);
            GridClass.SetCellVisible(gridView5, "ILL_SUM_M_TYPE_ID", false);
            gridControl8.DataSource = dtIllSumM;
            GridClass.SetCellVisible(gridView8, "ILL_SUM_M_ID", false);
            GridClass.SetCellVisible(gridView8, "ILL_SUM_M_TYPE_ID", false);



            // Empty summary tables with one column; the summary double-click handlers write to
            // column index 0, which is this only column.
            DataTable dtMIllSumMan = new DataTable();
            dtMIllSumMan.Columns.Add("总结内容", typeof(String));
            grdSumBodyForMan.DataSource = dtMIllSumMan;

            DataTable dtMIllSumWoMan = new DataTable();
            dtMIllSumWoMan.Columns.Add("总结内容", typeof(String));
            grdSumBodyForWoMan.DataSource = dtMIllSumWoMan;


            //8. 常见疾病情况表
            DataTable dtFive = null;
            try
            {

                FrmWaiting.ShowTip("正在分析常见疾病情况，请稍侯...");
                // The same radio choice as above picks between the overall disease query and its
                // CheckResult variant.
                if (radioButton1.Checked)
                {
                    dtFive = groupReportBF.GetALLIll();
                }
                else
                {
                    dtFive = groupReportBF.GetALLIllByCheckResult();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            // FLAG is added and set unticked as for the sex-specific lists, but no loop here makes
            // the other columns read-only.
            dtFive.Columns.Add("FLAG", typeof(Boolean));
            gridControl9.DataSource = dtFive;
            GridClass.DeSetHeaderCaption(gridView9, "FLAG", "选择");
            GridClass.DeSetColVisibleIndex(gridView9, "FLAG", 0);
            for (int i = 0; i < gridView9.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView9, i, "FLAG", false);
            }
           




        }


        #region //批量登记附属方法

        //选择体检组合。
        private void btnComString_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The group is read from Tag, where the group picker leaves it, as the analysis reads
            // it. Before the first analysis groupReportBF is the unfiltered instance made in Load.
            int iSelectedGroupID = CommonAccess.StaticTool.ToInt(txtGroup.Tag);
            // Loads the batches of the chosen group, which the selection control then shows with a
            // title built from the group text.
            DataTable dtBatch = groupReportBF.GetTT_BatchByGroup_id(iSelectedGroupID);
            this.lW_ConSulutControl1.GridViewDataSource = dtBatch;
            this.lW_ConSulutControl1.ITitle = "【" + txtGroup.Text + "】团体批次列表";
            // The column-name list is rebuilt on every click, so it holds only 批次ID and names from
            // earlier clicks do not pile up.
            this.lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
            this.lW_ConSulutControl1.GridViewVisibleColNameList.Add("批次ID");
            // The selection is read right after this call, so the result is whatever the control
            // holds once the call returns.
            this.lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            string sDr = "";
            // Selected values are joined with commas and the last comma is cut off; for selections
            // 3 and 7 the loop builds "3,7," and Substring leaves "3,7".
            if (lW_ConSulutControl1.GetSelectValues() != null)
            {
                for (int i = 0; i < lW_ConSulutControl1.GetSelectValues().Count; i++)
                {
                    sDr = sDr + (lW_ConSulutControl1.GetSelectValues()[i].ToString()) + ",";
                }
                if (sDr.Trim() != "")
                {
                    sDr = sDr.Substring(0, sDr.Length - 1);
                }
            }
            // With nothing selected the text becomes empty, which makes the next analysis stop at
            // the batch prompt while batch filtering is on.
            btnComString.Text = sDr;
        }

        #endregion

        /// <summary>
        /// Appends each printer name from MyPrint.GetAllPrintS to com_Print in the order returned;
        /// it is called from Load.
        /// </summary>
        private void Init_Prints()
        {
            //初始化 。添加打印机。 
            List<string> m_Prints;
            m_Prints = CommonAccess.MyPrint.GetAllPrintS();
            for (int i = 0; i < m_Prints.Count; i++)
            {
                this.com_Print.Properties.Items.Add(m_Prints[i]);

            }
        }

        private void FrmXtabGroup_Load(object sender, EventArgs e)
        {
            Init_Prints();
            // Both pickers start at the current date and time; the analysis uses only their date
            // part.
            dateStart_TJ.DateTime = System.DateTime.Now;
            dateEnd_TJ.DateTime = System.DateTime.Now;
            Init_Group();
            // Both business objects are made here, before either button can use them; an analysis
            // later replaces groupReportBF but keeps groupReportModleBF.
            groupReportBF = new GroupReportBF();
            groupReportModleBF = new GroupReportModleBF();
            gridControl10.DataSource=groupReportModleBF.getAnalyseMTypeIDAndName();
            // Hides the analysis-type grid's first column by position rather than by name.
            GridClass.SetCellVisible(gridView10,0,false);
            if(gridView10.DataRowCount>0)
            {
                gridView10.MoveNext();
                gridView10.MovePrev();//默认选择一行数据
            }
            
        }

        private void cheCreateReportBody_1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the focused cause template's 模板内容 into a new row of the men's cause grid;
        /// BeginDataUpdate and EndDataUpdate bracket the add and the write so the grid refreshes
        /// once.
        /// </summary>
        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            if (gridView4.DataRowCount > 0)
            {
                String sTemp = GridClass.DeGetRowCellValue(gridView4, -1, "模板内容");
                grvIllResonForMan.BeginDataUpdate();
                grvIllResonForMan.AddNewRow();
                GridClass.DeSetRowCellValue(grvIllResonForMan, -1, "致病原因", sTemp);//串联
                grvIllResonForMan.EndDataUpdate();
            }
        }
        /// <summary>
        /// Summary templates are read by column position 3, so the template query's column order
        /// decides what is copied; the text goes into column 0 of the new row in the men's summary
        /// grid.
        /// </summary>
        private void gridView5_DoubleClick(object sender, EventArgs e)
        {
            if (gridView5.DataRowCount > 0)
            {
                String sTemp = GridClass.DeGetRowCellValue(gridView5, -1, 3);
                grvSumBodyForMan.BeginDataUpdate(); 
                grvSumBodyForMan.AddNewRow();
                GridClass.DeSetRowCellValue(grvSumBodyForMan, -1, 0, sTemp);
                grvSumBodyForMan.EndDataUpdate();
            }
        }

        /// <summary>
        /// Women's version of the cause copy: same template column and target column name, written
        /// into grvIllResonForWoMan.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (gridView7.DataRowCount > 0)
            {
                String sTemp = GridClass.DeGetRowCellValue(gridView7, -1, "模板内容");
                grvIllResonForWoMan.BeginDataUpdate();
                grvIllResonForWoMan.AddNewRow();
                GridClass.DeSetRowCellValue(grvIllResonForWoMan, -1, "致病原因", sTemp);//串联
                grvIllResonForWoMan.EndDataUpdate();
            }
        }

        /// <summary>
        /// Women's version of the summary copy: column 3 of the template row goes into column 0 of
        /// a new row in grvSumBodyForWoMan.
        /// </summary>
        private void gridView8_DoubleClick(object sender, EventArgs e)
        {
            if (gridView8.DataRowCount > 0)
            {
                String sTemp = GridClass.DeGetRowCellValue(gridView8, -1, 3);
                grvSumBodyForWoMan.BeginDataUpdate();
                grvSumBodyForWoMan.AddNewRow();
                GridClass.DeSetRowCellValue(grvSumBodyForWoMan, -1, 0, sTemp);
                grvSumBodyForWoMan.EndDataUpdate();
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gridView10_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
          
        }

        /// <summary>
        /// Builds a table with one row per tab page in its current order, holding the zero-based
        /// position in PLACE plus the page's Name and Caption; with three pages PLACE runs 0, 1, 2.
        /// </summary>
        private void 设置选项卡顺序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PLACE", typeof(Int32));
            dt.Columns.Add("Name", typeof(String));
            dt.Columns.Add("Caption", typeof(String));
            DataRow dr = null;
            int iTabPageCount = xtraTabControl1.TabPages.Count;
            for (int i = 0; i < iTabPageCount; i++)
            {
                dr = dt.NewRow();
                dr["PLACE"] = i;
                dr["Name"] = xtraTabControl1.TabPages[i].Name;
                dr["Caption"] = xtraTabControl1.TabPages[i].Text;
                dt.Rows.Add(dr);

            }
        }

        /// <summary>
        /// Reads column 1 of gridView11's row and appends it to the memo with its number;
        /// double-clicking texts A then B gives "1、A      2、B      ", each entry followed by six
        /// spaces.
        /// </summary>
        private void gridView11_DoubleClick(object sender, EventArgs e)
        {
            if (gridView11.DataRowCount > 0)
            {
                String sTemp = GridClass.DeGetRowCellValue(gridView11, -1, 1);
                lines=lines+1;
                memoTjList.Text += lines.ToString()+ "、" + sTemp + "      ";
            }
        }

       


#endregion


    }
}
