/*
 * Shows customers already assigned for the first review step ("初审") in a grid, lets the user
 * filter them, cancel assignments, and keeps four daily counters at the bottom up to date. Queries
 * build an SQL condition fragment, and QueryTaskByCondtion passes it to ZJ_SplitBF on a background
 * task. Results are marshalled back to the UI thread with Invoke. The last condition is kept in
 * strSqlAll so RefreshAll can rerun it. Cancelling an assignment removes rows here and pushes the
 * freed ids to the sibling not-split control on the parent form. RefreshByNotSplit appends rows
 * when that sibling assigns records.
 */
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// Several members cast ParentForm to FrmCMCheckMain_Split, so this control only works when
    /// hosted in that form.
    /// </summary>
    public class uc_chuShen_Splited : DevExpress.XtraEditors.XtraUserControl
    {
        #region "界面定义"

        private DevExpress.XtraEditors.PanelControl panel_Top;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit cheSplitDate;
        private DevExpress.XtraEditors.SimpleButton btnCancelSplit;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnQuerySet;
        private DevExpress.XtraEditors.RadioGroup radSel;
        private DevExpress.XtraEditors.CheckEdit cheChuShenDoctor;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Doctor;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.LabelControl labSplitedCountToday;
        private DevExpress.XtraEditors.LabelControl labSplited_NotChuShened;
        private DevExpress.XtraEditors.LabelControl labChuShenCountToday;
        private DevExpress.XtraEditors.LabelControl labSplited_ChuShened;
        public DevExpress.XtraGrid.GridControl grdQuery;
        public DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        /// <summary>
        /// Drives RefreshBottom every 10000 ms once the control has loaded.
        /// </summary>
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "全局变量"
        /// <summary>
        /// Last SQL condition fragment that was run. Set by both btnQuery_Click and
        /// QueryTaskByCondtion, and reused by RefreshAll.
        /// </summary>
        string strSqlAll = string.Empty;
        #endregion
        public uc_chuShen_Splited()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into lookUp_Doctor's properties,
            // which must already exist.
            Init_DoctorList();
        }
        //初始化下拉菜单
        private void Init_DoctorList()
        {
            DataTable tbl = new CheckUpBF.ZJ_SplitBF().GetChuShenWorkerList();//得到‘主检录入’ 的医生列表
            // Lookup shows REAL_NAME and stores WORKER_ID as EditValue, which btnQuery_Click later
            // turns into the chuShen_Id filter.
            lookUp_Doctor.Properties.DataSource = tbl;
            lookUp_Doctor.Properties.DisplayMember = "REAL_NAME";
            lookUp_Doctor.Properties.ValueMember = "WORKER_ID";
        }
        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //独立检索的条件
            int selIndex = radSel.SelectedIndex;
            string chuyi_Way = string.Empty;
            // Switches on the item position, not its value. The items are declared with values 1,
            // 0, 2, so position 0 is "初审已提取" and position 1 is "初审未提取". The initial EditValue 0
            // selects position 1.
            switch (selIndex)
            {
                case 0://已提取时
                    chuyi_Way = " and 主检意见状态='已提取'  ";
                    break;
                case 1://未提取时
                    chuyi_Way = " and 主检意见状态='未提取'  ";
                    break;
                case 2://其它时，表示全部
                    break;
            }

            // Each fragment starts with " and " so they can be concatenated in any combination. If
            // every option is off, the condition is an empty string.
            string strChuShen = string.Empty;//选定的主检医师
            if (cheChuShenDoctor.Checked == true)
            {
                // With the doctor box checked but nothing chosen, no doctor filter is added rather
                // than showing an error.
                if (lookUp_Doctor.EditValue != null)
                {
                    strChuShen = string.Format(" and chuShen_Id ={0}", StaticTool.ToInt(lookUp_Doctor.EditValue));
                }
            }

            string strDateSend = string.Empty;//分配时间
            if (cheSplitDate.Checked == true)
            {

                if (date_Start.EditValue == null || date_End.EditValue == null)
                {
                    XtraMessageBox.Show("分配时间范围不能为空！");
                    return;
                }

                if (date_Start.DateTime > date_End.DateTime)
                {
                    XtraMessageBox.Show("开始时间不能大于结束时间！");
                    return;
                }
                // Widens the chosen days to whole days: from 00:00:00 on the start day to 23:59:59
                // on the end day. Picking the same day for both covers that full day.
                strDateSend = " and 分配时间>= to_date('" + date_Start.DateTime.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss')   and 分配时间<=to_date('" + date_End.DateTime.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss') ";
            }

            string sqlAll = chuyi_Way + strChuShen + strDateSend;
            strSqlAll = sqlAll;
            QueryTaskByCondtion(sqlAll);
        }
        /// <summary>
        /// 通过指定的查询条件开启查询任务（进度条）
        /// </summary>
        public void QueryTaskByCondtion(string sqlCondtion)
        {
            // Stores the condition before the task starts, so RefreshAll repeats queries that came
            // from the query-set dialog as well.
            strSqlAll = sqlCondtion;
            Task task = new Task(() =>
            {
                // The task body runs off the UI thread, so every grid or label access is wrapped
                // in Invoke.
                this.Invoke(new Action(() =>
                {
                    grvQuery.ShowLoadingPanel();
                }));
                DataTable queryDT = new CheckUpBF.ZJ_SplitBF().GetChuShen_Splited(sqlCondtion);
                // Adds the row-number column to the fetched table before it is bound. For a result
                // of 3 rows, AddTableCode fills "1", "2", "3".
                queryDT.Columns.Add("序号", typeof(string));
                AddTableCode(queryDT, "序号");
                this.Invoke(new Action(() =>
                {
                    grdQuery.DataSource = queryDT;
                    grvQuery.HideLoadingPanel();
                    // Moves the number column to the first visible position after binding, because
                    // the column only exists in the view once DataSource is set.
                    GridClass.DeSetColVisibleIndex(grvQuery, "序号", 0);
                    FormmatGridView();
                }));
            });
            task.Start();
        }
        /// <summary>
        /// 给表格添加自身列的自动编号
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            // Runs i from 1 to the row count and writes into row i-1. Numbering therefore starts
            // at 1, and an empty table is left untouched.
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        /// <summary>
        /// 格式化表格样式
        /// </summary>
        private void FormmatGridView()
        {
            GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            GridClass.SetCellVisible(grvQuery, "SEX_ID", false);
            GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            GridClass.SetCellVisible(grvQuery, "REG_GROUP_ID", false);
            GridClass.SetCellVisible(grvQuery, "GR_BATCH_ID", false);
            GridClass.SetCellVisible(grvQuery, "CHUSHEN_ID", false);
            GridClass.SetColWidth(grvQuery, "性别", 40);
            GridClass.SetColWidth(grvQuery, "年龄", 40);
            GridClass.SetColWidth(grvQuery, "序号", 50);
            GridClass.SetColWidth(grvQuery, "预约单号", 100);
            GridClass.SetColWidth(grvQuery, "身份证号", 120);
            GridClass.SetColWidth(grvQuery, "主检意见状态", 100);
        }
        /// <summary>
        /// 基本查询
        /// </summary>
        private void btnQuerySet_Click(object sender, EventArgs e)
        {
            // Passes QueryTaskByCondtion as a delegate so the dialog can start a query that fills
            // this grid.
            FrmCMCheckMain_QuerySet frmheck = new FrmCMCheckMain_QuerySet(QueryTaskByCondtion);
            frmheck.ShowDialog();
        }
        /// <summary>
        /// 取消分配
        /// </summary>
        private void btnCancelSplit_Click(object sender, EventArgs e)
        {
            // Row handles from the view are used directly as DataTable row positions below. That
            // matches while the view can't be sorted, filtered or grouped, as configured in
            // InitializeComponent.
            int[] selIndexs = grvQuery.GetSelectedRows();
            if (selIndexs.Length == 0)
            {
                XtraMessageBox.Show("请先勾选需要取消分配的客户记录！\r\n 注意：");
                return;
            }
            DialogResult result = XtraMessageBox.Show("确认取消选择记录的分配吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            //得到当前手动分配的医师信息
            Jb_worker_lstBE worker = ((FrmCMCheckMain_Split)this.ParentForm).jb_worker;
            DataTable queryDT = (DataTable)grdQuery.DataSource;
            List<int> listRowIndex = new List<int>();//分配成功记录的行序号
            string listSplitedId= string.Empty;//分配成功的ID集合
            string strMsg = string.Empty;
            // Walks the selection from last to first, so listRowIndex ends up holding row
            // positions in descending order.
            for (int i = selIndexs.Length - 1; i >= 0; i--)
            {
                int rowIndex = selIndexs[i];
                int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, rowIndex, "REG_ID"));
                string resault = new CheckUpBF.ZJ_SplitBF().Cacel_Split(regId, worker.Worker_id);
                // An empty return string from Cacel_Split means success. Any other text is the
                // failure reason.
                if (resault == string.Empty)//如果取消成功，则记录
                {
                    listRowIndex.Add(rowIndex);
                    listSplitedId = listSplitedId + regId.ToString()+",";
                    continue;
                }
                if (resault.Contains("已经提取"))//指定记录已经提取了初审意见则更新记录状态
                {
                    // The row stays in the grid but its status changes, so RowStyle paints it red
                    // and CustomDrawCell stops it from being selected again. It still gets a
                    // failure line below, because there is no continue here.
                    queryDT.Rows[rowIndex]["主检意见状态"] = "已提取";
                }
                //如果是其它失败的原因则要显示给用户
                string name = GridClass.DeGetRowCellValue(grvQuery, rowIndex, "姓名");
                strMsg = strMsg + "姓名：" + name + "的记录取消失败: " + resault + " \r\n";//显示取消标记未成功的记录
            }
            if (listRowIndex.Count > 0)
            {
                // Lets the not-split control reload the records that became unassigned. The cast
                // assumes the parent's doc_chuShen_notSplit hosts that control type.
                uc_chuShen_notSplit chuyiUC = (uc_chuShen_notSplit)((FrmCMCheckMain_Split)this.ParentForm).doc_chuShen_notSplit.Control;
                if (chuyiUC != null)
                {
                    // Drops the trailing comma from the id list, so "12,15," becomes "12,15",
                    // ready for an SQL in-list.
                    listSplitedId = listSplitedId.Remove(listSplitedId.Length - 1);
                    chuyiUC.RefreshBySplited(listSplitedId);
                }
                for (int i = 0; i < listRowIndex.Count; i++)
                {
                    // Delete only marks unchanged rows, so positions stay valid during this loop.
                    // AcceptChanges then physically removes them, and the rows are renumbered from
                    // 1.
                    queryDT.Rows[listRowIndex[i]].Delete();
                }
                queryDT.AcceptChanges();
                AddTableCode(queryDT, "序号");
            }
            if (strMsg.Trim() != string.Empty)
            {
                XtraMessageBox.Show(strMsg, "提示");
            }
        }

        

        private void grvQuery_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void grvQuery_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        private void grvQuery_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        private void grvQuery_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void grvQuery_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // When the checkbox selector cell is drawn for a row whose status is "已提取", that row
            // is unselected. Such rows therefore can't stay checked for cancelling.
            if (e.Column.FieldName == "DX$CheckboxSelectorColumn")
            {
                string cellText = GridClass.DeGetRowCellValue(grvQuery, e.RowHandle, "主检意见状态").Trim();
                if (cellText == "已提取")
                {
                    grvQuery.UnselectRow(e.RowHandle);
                }
            }
        }

        private void grvQuery_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// 其它页面在确定分配后执行刷新
        /// </summary>
        public void RefreshByNotSplit(string regList)
        {
            Task task = new Task(() =>
            {
                this.Invoke(new Action(() =>
                {
                    grvQuery.ShowLoadingPanel();
                }));
                string strSelectCondition = " and Reg_id in ("+ regList + ") ";
                DataTable queryDT = new CheckUpBF.ZJ_SplitBF().GetChuShen_Splited(strSelectCondition);
                this.Invoke(new Action(() =>
                {
                    DataTable contentDT = null;
                    // With no table bound yet, the fetched table itself becomes the data source
                    // and receives the number column and grid formatting.
                    if (grdQuery.DataSource == null)//当当初审的第一条记录时
                    {
                        contentDT = queryDT;
                        if (!contentDT.Columns.Contains("序号"))
                            contentDT.Columns.Add("序号", typeof(string));
                        grdQuery.DataSource = contentDT;
                        GridClass.DeSetColVisibleIndex(grvQuery, "序号", 0);
                        FormmatGridView();//格式化表格View
                    }
                    else
                    {
                        contentDT = (DataTable)grdQuery.DataSource;
                        for (int i = 0; i < queryDT.Rows.Count; i++)
                        {
                            // The fetched table has no number column, so each ItemArray is one
                            // value shorter than contentDT's columns. The number is left empty
                            // until AddTableCode renumbers every row.
                            contentDT.Rows.Add(queryDT.Rows[i].ItemArray);
                        }
                        contentDT.AcceptChanges();
                    }

                    AddTableCode(contentDT, "序号");//添加自动编号
                    grvQuery.MoveLast();
                    // After renumbering, the view jumps to the newly appended last row and makes
                    // sure it is not left selected.
                    grvQuery.UnselectRow(contentDT.Rows.Count - 1);
                    grvQuery.HideLoadingPanel();
                }));
            });
            task.Start();
        }
        /// <summary>
        /// 刷新底部
        /// </summary>
        private void RefreshBottom()
        {
            // Starts three independent tasks, so the labels update in whichever order their
            // queries finish.
            RefreshSplitedBottom_Lable1();
            RefreshSplitedBottom_Lable2_3();
            RefreshSplitedBottom_Lable4();
        }
        /// <summary>
        /// 刷新底部。今日已分配
        /// </summary>
        public void RefreshSplitedBottom_Lable1()
        {
            Task task = new Task(() =>
            {
                string strSplitedCountToday = new CheckUpBF.ZJ_SplitBF().GetSplitedCountByToday();
                this.Invoke(new Action(() =>
                {
                    labSplitedCountToday.Text = "今日已分配：" + strSplitedCountToday + " 个";
                }));
            });
            task.Start();
        }
        /// <summary>
        /// 刷新底部。2.已完成 3.今日完成
        /// </summary>
        public void RefreshSplitedBottom_Lable2_3()
        {
            Task task = new Task(() =>
            {
                string strSplitedChuShenedToday = new CheckUpBF.ZJ_SplitBF().GetSplitedChuShenedByToday();
                // Two sequential service calls on one background task. Both labels are set
                // together in one Invoke.
                string strChuShenedToday = new CheckUpBF.ZJ_SplitBF().GetChuShenedByToday();
                this.Invoke(new Action(() =>
                {
                    labSplited_ChuShened.Text = "今日分配后已初审人数：" + strSplitedChuShenedToday + " 个";
                    labChuShenCountToday.Text = "今日已初审总人数：" + strChuShenedToday + " 个";
                }));
            });
            task.Start();
        }
        /// <summary>
        /// 刷新底部。4.剩余工作
        /// </summary>
        public void RefreshSplitedBottom_Lable4()
        {
            Task task = new Task(() =>
            {
                string strSplitedNotChuShen = new CheckUpBF.ZJ_SplitBF().GetSplitedNotChuShendCount();
                this.Invoke(new Action(() =>
                {
                    labSplited_NotChuShened.Text = "剩余需要初审人数：" + strSplitedNotChuShen + " 个";
                }));
            });
            task.Start();
        }
        /// <summary>
        /// 表格根据条件添加行样式
        /// </summary>
        private void grvQuery_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            //检测记录数
            if (grvQuery.DataRowCount != 0)
            {
                // Any exception while reading the status cell is swallowed, so that row just keeps
                // its default style.
                try
                {
                   // Rows whose review opinion status is "已提取" get a red background.
                   string cellText = GridClass.DeGetRowCellValue(grvQuery, e.RowHandle, "主检意见状态").Trim();
                    if (cellText == "已提取")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        private void uc_chuShen_Splited_Load(object sender, EventArgs e)
        {
            // Fills the counters once immediately, then the timer repeats the refresh every 10
            // seconds.
            RefreshBottom();
            timer1.Enabled = true;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshBottom();
        }
        /// <summary>
        /// 刷新当前画面
        /// </summary>
        public void RefreshAll()
        {
            // Reruns the last stored condition. If no query has run yet, that condition is empty
            // and the query gets no extra filter.
            QueryTaskByCondtion(strSqlAll);
            RefreshBottom();//刷新底部的显示内容
        }

        private void grvQuery_PrintExportProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Sets the grid back to checkbox row selection once print or export progress reaches
            // 99 percent.
            if(e.ProgressPercentage >=99)
            {
                grvQuery.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }
        }

        /// <summary>
        /// Disposes the container that owns timer1, which stops its ticks, before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.lookUp_Doctor = new DevExpress.XtraEditors.LookUpEdit();
            this.cheChuShenDoctor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.cheSplitDate = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancelSplit = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuerySet = new DevExpress.XtraEditors.SimpleButton();
            this.radSel = new DevExpress.XtraEditors.RadioGroup();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.labSplited_NotChuShened = new DevExpress.XtraEditors.LabelControl();
            this.labChuShenCountToday = new DevExpress.XtraEditors.LabelControl();
            this.labSplited_ChuShened = new DevExpress.XtraEditors.LabelControl();
            this.labSplitedCountToday = new DevExpress.XtraEditors.LabelControl();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Doctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChuShenDoctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSplitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lookUp_Doctor);
            this.panel_Top.Controls.Add(this.cheChuShenDoctor);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.date_End);
            this.panel_Top.Controls.Add(this.date_Start);
            this.panel_Top.Controls.Add(this.cheSplitDate);
            this.panel_Top.Controls.Add(this.btnCancelSplit);
            this.panel_Top.Controls.Add(this.btnQuery);
            this.panel_Top.Controls.Add(this.btnQuerySet);
            this.panel_Top.Controls.Add(this.radSel);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(640, 85);
            this.panel_Top.TabIndex = 3;
            // 
            // lookUp_Doctor
            // 
            this.lookUp_Doctor.Location = new System.Drawing.Point(87, 51);
            this.lookUp_Doctor.Name = "lookUp_Doctor";
            this.lookUp_Doctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Doctor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REAL_NAME", "姓名"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PYM", "pym", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUp_Doctor.Properties.NullText = "";
            this.lookUp_Doctor.Size = new System.Drawing.Size(94, 20);
            this.lookUp_Doctor.TabIndex = 10;
            // 
            // cheChuShenDoctor
            // 
            this.cheChuShenDoctor.Location = new System.Drawing.Point(7, 51);
            this.cheChuShenDoctor.Name = "cheChuShenDoctor";
            this.cheChuShenDoctor.Properties.Caption = "初审医生";
            this.cheChuShenDoctor.Size = new System.Drawing.Size(75, 19);
            this.cheChuShenDoctor.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(366, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "—";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(386, 52);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Size = new System.Drawing.Size(88, 20);
            this.date_End.TabIndex = 6;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(271, 52);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Size = new System.Drawing.Size(88, 20);
            this.date_Start.TabIndex = 5;
            // 
            // cheSplitDate
            // 
            this.cheSplitDate.Location = new System.Drawing.Point(192, 52);
            this.cheSplitDate.Name = "cheSplitDate";
            this.cheSplitDate.Properties.Caption = "分配时间";
            this.cheSplitDate.Size = new System.Drawing.Size(75, 19);
            this.cheSplitDate.TabIndex = 4;
            // 
            // btnCancelSplit
            // 
            this.btnCancelSplit.Location = new System.Drawing.Point(487, 49);
            this.btnCancelSplit.Name = "btnCancelSplit";
            this.btnCancelSplit.Size = new System.Drawing.Size(75, 23);
            this.btnCancelSplit.TabIndex = 3;
            this.btnCancelSplit.Text = "取消分配";
            this.btnCancelSplit.Click += new System.EventHandler(this.btnCancelSplit_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(487, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnQuerySet
            // 
            this.btnQuerySet.Location = new System.Drawing.Point(399, 13);
            this.btnQuerySet.Name = "btnQuerySet";
            this.btnQuerySet.Size = new System.Drawing.Size(75, 23);
            this.btnQuerySet.TabIndex = 1;
            this.btnQuerySet.Text = "查询条件";
            this.btnQuerySet.Click += new System.EventHandler(this.btnQuerySet_Click);
            // 
            // radSel
            // 
            this.radSel.EditValue = 0;
            this.radSel.Location = new System.Drawing.Point(4, 11);
            this.radSel.Name = "radSel";
            this.radSel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSel.Properties.Appearance.Options.UseBackColor = true;
            this.radSel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "初审已提取"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "初审未提取"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "全部")});
            this.radSel.Size = new System.Drawing.Size(355, 29);
            this.radSel.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labSplited_NotChuShened);
            this.panelBottom.Controls.Add(this.labChuShenCountToday);
            this.panelBottom.Controls.Add(this.labSplited_ChuShened);
            this.panelBottom.Controls.Add(this.labSplitedCountToday);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 476);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(640, 38);
            this.panelBottom.TabIndex = 4;
            // 
            // labSplited_NotChuShened
            // 
            this.labSplited_NotChuShened.Location = new System.Drawing.Point(480, 11);
            this.labSplited_NotChuShened.Name = "labSplited_NotChuShened";
            this.labSplited_NotChuShened.Size = new System.Drawing.Size(131, 14);
            this.labSplited_NotChuShened.TabIndex = 3;
            this.labSplited_NotChuShened.Text = "剩余需要初审人数：0 个";
            // 
            // labChuShenCountToday
            // 
            this.labChuShenCountToday.Location = new System.Drawing.Point(305, 11);
            this.labChuShenCountToday.Name = "labChuShenCountToday";
            this.labChuShenCountToday.Size = new System.Drawing.Size(135, 14);
            this.labChuShenCountToday.TabIndex = 2;
            this.labChuShenCountToday.Text = "今日已初审总人数： 0 个";
            // 
            // labSplited_ChuShened
            // 
            this.labSplited_ChuShened.Location = new System.Drawing.Point(133, 11);
            this.labSplited_ChuShened.Name = "labSplited_ChuShened";
            this.labSplited_ChuShened.Size = new System.Drawing.Size(131, 14);
            this.labSplited_ChuShened.TabIndex = 1;
            this.labSplited_ChuShened.Text = "今日分配后已初审：0 个";
            // 
            // labSplitedCountToday
            // 
            this.labSplitedCountToday.Location = new System.Drawing.Point(8, 11);
            this.labSplitedCountToday.Name = "labSplitedCountToday";
            this.labSplitedCountToday.Size = new System.Drawing.Size(95, 14);
            this.labSplitedCountToday.TabIndex = 0;
            this.labSplitedCountToday.Text = "今日已分配：0 个";
            // 
            // grdQuery
            // 
            this.grdQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuery.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdQuery.Location = new System.Drawing.Point(0, 85);
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.Name = "grdQuery";
            this.grdQuery.Size = new System.Drawing.Size(640, 391);
            this.grdQuery.TabIndex = 5;
            this.grdQuery.UseEmbeddedNavigator = true;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.GroupPanelText = "查询结果";
            this.grvQuery.Name = "grvQuery";
            this.grvQuery.OptionsBehavior.Editable = false;
            this.grvQuery.OptionsCustomization.AllowFilter = false;
            this.grvQuery.OptionsCustomization.AllowGroup = false;
            this.grvQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvQuery.OptionsCustomization.AllowSort = false;
            this.grvQuery.OptionsMenu.EnableColumnMenu = false;
            this.grvQuery.OptionsMenu.EnableFooterMenu = false;
            this.grvQuery.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvQuery.OptionsSelection.MultiSelect = true;
            this.grvQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grvQuery.OptionsView.ColumnAutoWidth = false;
            this.grvQuery.OptionsView.ShowGroupPanel = false;
            this.grvQuery.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvQuery_RowCellClick);
            this.grvQuery.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grvQuery_CustomDrawColumnHeader);
            this.grvQuery.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvQuery_CustomDrawCell);
            this.grvQuery.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvQuery_RowStyle);
            this.grvQuery.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvQuery_CustomRowCellEdit);
            this.grvQuery.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvQuery_CustomRowCellEditForEditing);
            this.grvQuery.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvQuery_CellValueChanged);
            this.grvQuery.PrintExportProgress += new System.ComponentModel.ProgressChangedEventHandler(this.grvQuery_PrintExportProgress);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uc_chuShen_Splited
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdQuery);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "uc_chuShen_Splited";
            this.Size = new System.Drawing.Size(640, 514);
            this.Load += new System.EventHandler(this.uc_chuShen_Splited_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Doctor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChuShenDoctor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSplitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
