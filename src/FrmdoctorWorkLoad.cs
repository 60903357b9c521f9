/*
 * Reports how much work each doctor did over a chosen date range. On load, the left grid lists all
 * doctors and adds a FLAG checkbox column. Each query button joins the checked doctor codes into a
 * comma list and builds a modify_time range filter from the two date editors. It then fills
 * gridControl5 through GroupPayQueryBF, which also fills detailTable by ref. The detail button,
 * the double-click drill-down and the summary button then reuse that grid, detailTable and the two
 * mode fields, so one of the query buttons must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CheckUpBE;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;

namespace CheckUpManager5
{
	public class FrmdoctorWorkLoad : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Operator id passed to the constructor; Load uses it to set IsYwy, and it is passed on to
		/// the department/combination query when IsYwy is true.
		/// </summary>
		private int workId;
		private GroupPayQueryBF qbf;
		private DataSet ds;
        /// <summary>
        /// Set once in Load from Jb_worker_lstBF; when true, the department/combination query uses
        /// the overload that also receives workId.
        /// </summary>
        private bool IsYwy = false;
        /// <summary>
        /// Filled by ref by the query methods, then handed back by ref to DoubleDoctorDetail when
        /// drilling down, so it always holds the data of the last query run.
        /// </summary>
        private DataTable detailTable;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdDoctor;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDoctor;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private RadioButton rtnCom;
        private RadioButton rtnKs;
        private DevExpress.XtraEditors.SimpleButton btnSum;
        /// <summary>
        /// 0 after the department/combination query, 1 after the main-check query; btnDetail
        /// refuses to run and double-click filters only by doctor when it is above 0.
        /// </summary>
        private int zjflag = 0;
        /// <summary>
        /// Mode of the last successful department/combination query: 1 for department, 2 for
        /// combination. Drill-downs read this rather than the radio buttons, so they still match
        /// the shown data if the radio is changed after querying.
        /// </summary>
        private int queryRtnflag = 1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmdoctorWorkLoad(int workId)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.workId = workId;
		}

        /// <summary>
        /// Both date editors start at today. Every FLAG cell is written false so each doctor starts
        /// unchecked and reads back as "False" rather than empty; the code, name and department
        /// columns are made read-only so only FLAG can be edited.
        /// </summary>
        private void FrmdoctorWorkLoad_Load(object sender, EventArgs e)
        {
            IsYwy = new Jb_worker_lstBF().IsYwyByWorkId(workId);
            dateEdit5.DateTime = DateTime.Now;
            dateEdit6.DateTime = DateTime.Now;
            qbf = new GroupPayQueryBF();
            DataTable dt = qbf.GetAllDoctorList();
            dt.Columns.Add("FLAG", typeof(bool));
            grdDoctor.DataSource = dt;
            GridClass.DeSetColVisibleIndex(grvDoctor, "FLAG", 0);
            for (int i = 0; i < grvDoctor.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvDoctor, i, "FLAG", false);
            }
            GridClass.DeSetHeaderCaption(grvDoctor, "FLAG", "选择");
            GridClass.DeSetColEdit(grvDoctor, "医生编码", false);
            GridClass.DeSetColEdit(grvDoctor, "医生姓名", false);
            GridClass.DeSetColEdit(grvDoctor, "所属部门", false);
            zjflag = 0;
        }

		/// <summary>
		/// dateEdit6 (left editor) is the start date and dateEdit5 the end date, so the check
		/// rejects a start later than the end; comparing .Date ignores any time part.
		/// </summary>
		private void simpleButton10_Click(object sender, EventArgs e)
		{
			if (dateEdit6.EditValue == null || dateEdit5.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请先选择日期后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			else
			{
				if(dateEdit6.DateTime.Date>dateEdit5.DateTime.Date)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
            
				string iBeginDate=dateEdit6.DateTime.ToString("yyyy-MM-dd");
				string iEndDate=dateEdit5.DateTime.ToString("yyyy-MM-dd");
				// Padding the dates to 00:00:00 and 23:59:59 makes the range cover both whole
				// days, even when start and end are the same day.
				iBeginDate += " 00:00:00";
				iEndDate += " 23:59:59";
        string doctorIDs = "";
        // Rows whose FLAG reads "True" contribute their code; with codes 12 and 15 checked this
        // builds "12,15," and the Substring below trims it to "12,15". With nothing checked the
        // list stays empty.
        for (int i = 0; i < grvDoctor.DataRowCount; i++)
        {
            string flag = GridClass.DeGetRowCellValue(grvDoctor, i, "FLAG");
            if (flag == "True")
            {
                doctorIDs += GridClass.DeGetRowCellValue(grvDoctor, i, "医生编码") + ",";
            }
        }
        if (doctorIDs.Trim() != "")
        {
            doctorIDs = doctorIDs.Substring(0, doctorIDs.Length - 1);
        }
				string sWhere=@" and (modify_time >= to_date('"+iBeginDate+"','yyyy-MM-dd hh24:mi:ss')  and modify_time <=  to_date('"+iEndDate+"','yyyy-MM-dd hh24:mi:ss'))";

        // rtnflag 1 groups results by department and 2 by combination; kscom is the caption
        // written onto result column 4 to match.
        int rtnflag = 1;
        string kscom="科室";
        if (rtnCom.Checked)
        {
           rtnflag = 2;
           kscom = "组合";
        }
				
			try
			{
				Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm2));
				DataTable dt = null;
                if (IsYwy)
                {
                    dt = qbf.QueryDoctorDetail(doctorIDs, sWhere, ref detailTable, rtnflag, workId);
                }
                else
                {
                    dt = qbf.QueryDoctorDetail(doctorIDs, sWhere, ref detailTable, rtnflag);
                    
                }
                // The department-number column is only hidden, because gridView5_DoubleClick still
                // reads 科室编号 from the focused row.
                this.gridControl5.DataSource = new Common.Tools().AddTableBianHaoColumn(dt);
                GridClass.SetCellVisible(gridView5, "科室编号", false);
                GridClass.SetRowCounts(gridView5, 0, "序号");
                // The summary button later looks for this "组合" caption to confirm that the grid
                // holds combination results.
                gridView5.Columns[4].Caption = kscom ;
                // The mode fields are updated only after the query succeeds; on an exception they
                // keep their previous values.
                zjflag = 0;
                queryRtnflag = rtnflag;
			}
			catch (Exception ex)
			{
			MessageBox.Show(ex.ToString(), "查询");
			}
			finally
			{
				// Runs on success and failure alike, so the splash screen opened above never stays
				// up.
				Common.SplashScreenHelper.CloseSplashScreen();
			}
		}

        /// <summary>
        /// Export button: opens the print preview of the result grid.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            gridControl5.ShowPrintPreview();
        }

        /// <summary>
        /// Select-all: writes the box's state into the FLAG cell of every doctor row.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                for (int i = 0; i < grvDoctor.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvDoctor, i, "FLAG", true);
                }
            }
            else
            {
                for (int i = 0; i < grvDoctor.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvDoctor, i, "FLAG", false);
                }
            }
        }

        /// <summary>
        /// Refused after a main-check query. Otherwise the whole detailTable from the last query
        /// goes through DoubleDoctorDetail in the stored mode and opens in a detail form with the
        /// matching column caption.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (zjflag >0)
            {
                MessageBox.Show("主检工作量明细请要查询的记录！");
                return;
            }
            if (gridView5.DataRowCount == 0) return;
            
            FrmDoctorWorkDetail frmLoadDetail = new FrmDoctorWorkDetail();
            string kscom = "科室";
            int rtnflag = 1;
            if (queryRtnflag == 2)
            {
                kscom = "组合";
                rtnflag = 2;
            }

            new GroupPayQueryBF().DoubleDoctorDetail(ref detailTable, rtnflag);
            frmLoadDetail.FillData(detailTable,kscom);
            frmLoadDetail.Show();
        }

        private void gridControl5_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In main-check mode the detail rows are filtered by doctor only. Otherwise they are also
        /// filtered by the row's department number, e.g. doctor 7 in department 3 gives "modify_by
        /// = 7 and ksnameid = 3".
        /// </summary>
        private void gridView5_DoubleClick(object sender, EventArgs e)
        {
            if (gridView5.DataRowCount == 0) return;

            DataRow dr = GridClass.GetSelectRow(gridView5, -1);
            int doctorid = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView5, -1, "医生编号"));
            int rtnflag = 1;
            if (queryRtnflag == 2)
            {
                rtnflag = 2;
            }

            DataTable dt;
            if (zjflag>0)
            {
                new GroupPayQueryBF().DoubleDoctorDetail(ref detailTable, rtnflag);
                dt = new QueryBF().GetCondisonTable(detailTable, "modify_by = " + doctorid);
            }
            else
            {
                int ksid = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView5, -1, "科室编号"));
                new GroupPayQueryBF().DoubleDoctorDetail(ksid, doctorid, ref detailTable, rtnflag);
                dt = new QueryBF().GetCondisonTable(detailTable, "modify_by = " + doctorid + " and ksnameid = " + ksid);
            }

            
            FrmDoctorWorkDetail frmLoadDetail = new FrmDoctorWorkDetail();
            string kscom = "科室";
            if (queryRtnflag == 2)
            {
                kscom = "组合";
            }
            frmLoadDetail.FillData(dt, kscom);
            frmLoadDetail.Show();
        }

        /// <summary>
        /// Main-check query: same date check, doctor list and time filter as the department query,
        /// but it calls QueryDoctorDetailZJ with no splash screen or exception handling. It leaves
        /// queryRtnflag alone and sets zjflag to 1, which switches the drill-down behaviour.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (dateEdit6.EditValue == null || dateEdit5.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择日期后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (dateEdit6.DateTime.Date > dateEdit5.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            string iBeginDate = dateEdit6.DateTime.ToString("yyyy-MM-dd");
            string iEndDate = dateEdit5.DateTime.ToString("yyyy-MM-dd");
            iBeginDate += " 00:00:00";
            iEndDate += " 23:59:59";
            string doctorIDs = "";
            for (int i = 0; i < grvDoctor.DataRowCount; i++)
            {
                string flag = GridClass.DeGetRowCellValue(grvDoctor, i, "FLAG");
                if (flag == "True")
                {
                    doctorIDs += GridClass.DeGetRowCellValue(grvDoctor, i, "医生编码") + ",";
                }
            }
            if (doctorIDs.Trim() != "")
            {
                doctorIDs = doctorIDs.Substring(0, doctorIDs.Length - 1);
            }
            string sWhere = @" and (modify_time >= to_date('" + iBeginDate + "','yyyy-mm-dd hh24:mi:ss')  and modify_time <=  to_date('" + iEndDate + "','yyyy-mm-dd hh24:mi:ss'))";

            DataTable dt = qbf.QueryDoctorDetailZJ(doctorIDs, sWhere, ref detailTable);
            this.gridControl5.DataSource = new Common.Tools().AddTableBianHaoColumn(dt);
            zjflag = 1;

        }

        private void panelControl4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds a per-doctor total from combination-mode results, so the radio must be on
        /// combination, the grid must have rows, and a column must carry the "组合" caption set by
        /// the department/combination query.
        /// </summary>
        private void btnSum_Click(object sender, EventArgs e)
        {
            if (!rtnCom.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先按照组合查询后再操作！");
                return;
            }
            if (this.gridView5.DataRowCount==0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先按照组合查询到记录后再操作！");
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("医生编号",typeof(int));
            dt.Columns.Add("医生用户名", typeof(string));
            dt.Columns.Add("医生姓名", typeof(string));
            dt.Columns.Add("工作总天数", typeof(int));
            dt.Columns.Add("检查部位总数量", typeof(int));
            dt.Columns.Add("总金额", typeof(double));

            DataTable linktable = (DataTable)this.gridControl5.DataSource;
            bool flag = false;
            for (int i=0; i < this.gridView5.Columns.Count;i++)
            {
                if (this.gridView5.Columns[i].Caption.Trim() == "组合")
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先按照组合查询到记录后再操作！");
                return;
            }

            // Grid cells are read as strings and converted here. For one doctor, rows with 检查人次
            // "3" and "2" and 费用 "10.5" and "4" give 5 and 14.5, which become 检查部位总数量 and 总金额.
            var query = from t in linktable.AsEnumerable()
                        group t by t.Field<string>("医生编号") into g
                        select new w<string, string, string, int, double>(
                            g.Key,
                            g.First().Field<string>("医生用户名"),
                            g.First().Field<string>("医生姓名"),
                            g.Sum(s => Convert.ToInt32(s.Field<string>("检查人次"))),
                            g.Sum(s => Convert.ToDouble(s.Field<string>("费用"))));
            string doctorIDs = "";
            for (int i=0; i < grvDoctor.DataRowCount; i++)
            {
                string flag1 = GridClass.DeGetRowCellValue(grvDoctor, i, "FLAG");
                if (flag1 == "True")
                {
                    doctorIDs += GridClass.DeGetRowCellValue(grvDoctor, i, "医生编码") + ",";
                }
            }
            if (doctorIDs.Trim() != "")
            {
                doctorIDs = doctorIDs.Substring(0, doctorIDs.Length - 1);
            } 
            // Working days are looked up by plain day strings, without the time padding the
            // queries use, for the same checked doctors.
            string iBeginDate = dateEdit6.DateTime.ToString("yyyy-MM-dd");
            string iEndDate = dateEdit5.DateTime.ToString("yyyy-MM-dd");
            
            DataTable workdt = qbf.GetWorkdaysGroupByModifyBy(iBeginDate, iEndDate, doctorIDs);

            DataRow temp= null;
            foreach (w<string,string,string,int,double> w1 in query)
            {
                temp = dt.NewRow();
                temp["医生编号"] = w1.医生编号;
                temp["医生用户名"] = w1.医生用户名;
                temp["医生姓名"] = w1.医生姓名;
                // Takes workcount from the first workdt row for this doctor, so workdt must
                // contain a row for every doctor that appears in the grouped results.
                temp["工作总天数"] = StaticTool.ToInt(workdt.Select(" modify_by="+w1.医生编号)[0]["workcount"]);
                temp["检查部位总数量"] = w1.检查部位总数量;
                temp["总金额"] = w1.总金额;
                dt.Rows.Add(temp);
            }

            // The summary table is handed to a separate form; this form keeps no reference to it.
            FrmDoctorWorkSum frm = new FrmDoctorWorkSum(dt);
            frm.Show();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnSum = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.rtnCom = new System.Windows.Forms.RadioButton();
            this.rtnKs = new System.Windows.Forms.RadioButton();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit5 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit6 = new DevExpress.XtraEditors.DateEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdDoctor = new DevExpress.XtraGrid.GridControl();
            this.grvDoctor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnSum);
            this.panelControl4.Controls.Add(this.simpleButton1);
            this.panelControl4.Controls.Add(this.rtnCom);
            this.panelControl4.Controls.Add(this.rtnKs);
            this.panelControl4.Controls.Add(this.btnDetail);
            this.panelControl4.Controls.Add(this.simpleButton8);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.simpleButton9);
            this.panelControl4.Controls.Add(this.simpleButton10);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.dateEdit5);
            this.panelControl4.Controls.Add(this.dateEdit6);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1441, 52);
            this.panelControl4.TabIndex = 5;
            this.panelControl4.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl4_Paint);
            // 
            // btnSum
            // 
            this.btnSum.Location = new System.Drawing.Point(1078, 10);
            this.btnSum.Name = "btnSum";
            this.btnSum.Size = new System.Drawing.Size(87, 27);
            this.btnSum.TabIndex = 13;
            this.btnSum.Text = "2、查询汇总";
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1186, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 27);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "主检录入";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // rtnCom
            // 
            this.rtnCom.AutoSize = true;
            this.rtnCom.Location = new System.Drawing.Point(592, 14);
            this.rtnCom.Name = "rtnCom";
            this.rtnCom.Size = new System.Drawing.Size(85, 18);
            this.rtnCom.TabIndex = 11;
            this.rtnCom.Text = "查询到组合";
            this.rtnCom.UseVisualStyleBackColor = true;
            // 
            // rtnKs
            // 
            this.rtnKs.AutoSize = true;
            this.rtnKs.Checked = true;
            this.rtnKs.Location = new System.Drawing.Point(488, 13);
            this.rtnKs.Name = "rtnKs";
            this.rtnKs.Size = new System.Drawing.Size(85, 18);
            this.rtnKs.TabIndex = 10;
            this.rtnKs.TabStop = true;
            this.rtnKs.Text = "查询到科室";
            this.rtnKs.UseVisualStyleBackColor = true;
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(974, 10);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(87, 27);
            this.btnDetail.TabIndex = 9;
            this.btnDetail.Text = "2、查询详细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(878, 10);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(87, 27);
            this.simpleButton8.TabIndex = 8;
            this.simpleButton8.Text = "打印";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "时间范围：";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Location = new System.Drawing.Point(783, 10);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(87, 27);
            this.simpleButton9.TabIndex = 5;
            this.simpleButton9.Text = "导出";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Location = new System.Drawing.Point(686, 10);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(87, 27);
            this.simpleButton10.TabIndex = 4;
            this.simpleButton10.Text = "1、查询";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(282, 15);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "至";
            // 
            // dateEdit5
            // 
            this.dateEdit5.EditValue = null;
            this.dateEdit5.Location = new System.Drawing.Point(304, 12);
            this.dateEdit5.Name = "dateEdit5";
            this.dateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit5.Size = new System.Drawing.Size(176, 20);
            this.dateEdit5.TabIndex = 2;
            // 
            // dateEdit6
            // 
            this.dateEdit6.EditValue = null;
            this.dateEdit6.Location = new System.Drawing.Point(106, 12);
            this.dateEdit6.Name = "dateEdit6";
            this.dateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit6.Size = new System.Drawing.Size(169, 20);
            this.dateEdit6.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 52);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1441, 759);
            this.splitContainerControl1.SplitterPosition = 418;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdDoctor);
            this.groupControl1.Controls.Add(this.panelControl7);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(418, 759);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "医生列表";
            // 
            // grdDoctor
            // 
            this.grdDoctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDoctor.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDoctor.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDoctor.Location = new System.Drawing.Point(2, 52);
            this.grdDoctor.MainView = this.grvDoctor;
            this.grdDoctor.Name = "grdDoctor";
            this.grdDoctor.Size = new System.Drawing.Size(414, 705);
            this.grdDoctor.TabIndex = 1;
            this.grdDoctor.UseEmbeddedNavigator = true;
            this.grdDoctor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDoctor});
            // 
            // grvDoctor
            // 
            this.grvDoctor.GridControl = this.grdDoctor;
            this.grvDoctor.Name = "grvDoctor";
            this.grvDoctor.OptionsCustomization.AllowColumnMoving = false;
            this.grvDoctor.OptionsCustomization.AllowFilter = false;
            this.grvDoctor.OptionsMenu.EnableColumnMenu = false;
            this.grvDoctor.OptionsMenu.EnableFooterMenu = false;
            this.grvDoctor.OptionsMenu.EnableGroupPanelMenu = false;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.checkEdit2);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 21);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(414, 31);
            this.panelControl7.TabIndex = 0;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(10, 3);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全选";
            this.checkEdit2.Size = new System.Drawing.Size(87, 19);
            this.checkEdit2.TabIndex = 0;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl5);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1018, 759);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "工作量统计";
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl5.Location = new System.Drawing.Point(2, 21);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1014, 736);
            this.gridControl5.TabIndex = 0;
            this.gridControl5.UseEmbeddedNavigator = true;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            this.gridControl5.DoubleClick += new System.EventHandler(this.gridControl5_DoubleClick);
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.DoubleClick += new System.EventHandler(this.gridView5_DoubleClick);
            // 
            // FrmdoctorWorkLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1441, 811);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl4);
            this.Name = "FrmdoctorWorkLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医生工作量";
            this.Load += new System.EventHandler(this.FrmdoctorWorkLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDoctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDoctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
    }
}
