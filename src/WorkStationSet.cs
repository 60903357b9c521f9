/*
 * A settings window lets an operator choose which dashboard panels and which real-time counters
 * the main dashboard shows, and the date for the real-time data. Callers get one shared instance
 * through Init_WorkStationSet, which builds a new window only when none exists or the last one was
 * disposed. On load, the checkboxes are ticked from the operator's stored list, or from the
 * default list when the stored one is empty. Saving checks the interval, the date and the counter
 * count. It then stores the ticked names as one comma-joined string through the data layer, writes
 * the interval to the XML config, sets the shared test date, and pushes everything to the main
 * dashboard before hiding the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors;
using CommonAccess;

namespace CheckUpManager5
{
    public class WorkStationSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Default set of checkbox control names, used on load when workSetPowerList is empty and
        /// again by btnDefault.
        /// </summary>
        List<string> dashBoardPowerList;
        /// <summary>
        /// Operator's stored set of checkbox control names; entries must match control Name values
        /// exactly to tick anything.
        /// </summary>
        List<string> workSetPowerList;
        /// <summary>
        /// Shared instance kept across calls to Init_WorkStationSet.
        /// </summary>
        private static WorkStationSet workStationSet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cheRealTimeData;
        private DevExpress.XtraEditors.CheckEdit cheGroupReports;
        private DevExpress.XtraEditors.CheckEdit cheNearCheckNum;
        private DevExpress.XtraEditors.CheckEdit cheGroupCheckData;
        private DevExpress.XtraEditors.CheckEdit cheWorkNum;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit cheNullifyGuideNum;
        private DevExpress.XtraEditors.CheckEdit cheRegisterNum;
        private DevExpress.XtraEditors.CheckEdit cheJoinNum;
        private DevExpress.XtraEditors.CheckEdit cheRepairNum_today;
        private DevExpress.XtraEditors.CheckEdit cheGuideBackNum;
        private DevExpress.XtraEditors.CheckEdit cheReportOutNum;
        private DevExpress.XtraEditors.CheckEdit cheReportInNum;
        private DevExpress.XtraEditors.CheckEdit cheReportPrintedNum;
        private DevExpress.XtraEditors.CheckEdit cheMainCheckedNum;
        private DevExpress.XtraEditors.CheckEdit cheRepairNum_New;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtInterval;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_RealTime;
        bool IsFristIn = false;
        int Worker_id = 0;
        /// <summary>
        /// Interval shown in the hidden interval box on load and restored by btnDefault; empty when
        /// the one-argument constructor was used.
        /// </summary>
        string RealTimeDataInterval = string.Empty;
        string RealTimeDate = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 工作台设置的构造函数
        /// </summary>
        /// <param name="Worker_id">操作员的ID</param>
        public WorkStationSet(int Worker_id)
        {
            InitializeComponent();
            this.Worker_id = Worker_id;
            this.dashBoardPowerList = new List<string>();
            this.workSetPowerList = new List<string>();
        }

        /// <summary>
        /// 工作台设置的构造函数
        /// </summary>
        /// <param name="Worker_id">操作员的ID</param>
        public WorkStationSet(int Worker_id, List<string> dashBoardPowerList, List<string> workSetPowerList, string RealTimeDataInterval, string RealTimeDate)
        {
            InitializeComponent();
            this.Worker_id = Worker_id;
            this.dashBoardPowerList = dashBoardPowerList;
            this.workSetPowerList = workSetPowerList;
            this.RealTimeDataInterval = RealTimeDataInterval;
            this.RealTimeDate = RealTimeDate;
        }

        /// <summary>
        /// If a live window already exists it is returned unchanged, so the Worker_id passed here
        /// is applied only when a new window is built.
        /// </summary>
        public static WorkStationSet Init_WorkStationSet(int Worker_id)
        {
            if (workStationSet == null || workStationSet.IsDisposed)
            {
                workStationSet = new WorkStationSet(Worker_id);
                return workStationSet;
            }
            else
            {
                return workStationSet;
            }
        }
        /// <summary>
        /// The lists and strings reach the window only when a new one is built; an existing live
        /// window keeps the values it was created with.
        /// </summary>
        public static WorkStationSet Init_WorkStationSet(int Worker_id, List<string> dashBoardPowerList, List<string> workSetPowerList, string RealTimeDataInterval, string RealTimeDate)
        {
            if (workStationSet == null || workStationSet.IsDisposed)
            {
                workStationSet = new WorkStationSet(Worker_id, dashBoardPowerList, workSetPowerList, RealTimeDataInterval, RealTimeDate);
                return workStationSet;
            }
            else
            {
                return workStationSet;
            }
        }

        private void WorkStationSet_Load(object sender, EventArgs e)
        {
            this.date_RealTime.EditValue = RealTimeDate;
            this.txtInterval.Text = RealTimeDataInterval;
            // A stored per-operator choice wins over the default list. A window built by the
            // one-argument constructor starts with both lists empty.
            if (workSetPowerList.Count != 0)
            {
                checkedControl(workSetPowerList);
            }
            else
            {
                checkedControl(dashBoardPowerList);
            }
        }

        /// <summary>
        /// 界面控件根据集合设置是否选中
        /// </summary>
        /// <param name="list">集合值</param>
        public void checkedControl(List<string> list)
        {
            // Each child of both groups is cast to CheckEdit, so adding any other control type to
            // a group would throw here and in the save and count loops. The second loop runs after
            // the first, so any box it changes fires che_CheckedChanged, which overrides the
            // cheRealTimeData value just set from the list.
            foreach (CheckEdit che in this.groupControl1.Controls)
            {
                che.Checked = list.Contains(che.Name);
            }

            foreach (CheckEdit che in this.groupControl2.Controls)
            {
                che.Checked = list.Contains(che.Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtInterval.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入获取实时数据的时间间隔，单位为秒！");
                return;
            }
            try
            {
                // Any exception from the conversion is treated as a bad format.
                int checkInt = StaticTool.ToInt(txtInterval.Text);
            }
            catch
            {
                MessageBox.Show("实时数据的时间间隔格式不正确，请确认！");
                return;
            }
            // For example, "9" is rejected and "10" is accepted.
            if (StaticTool.ToInt(txtInterval.Text) < 10)
            {
                MessageBox.Show("实时数据的时间间隔不能小于10秒，请确认！");
                return;
            }
            if (this.date_RealTime.EditValue == null)
            {
                MessageBox.Show("实时数据的日期不能为空！");
                return;
            }
            int Num = 0;
            // Only the real-time group is counted, and it must have between 4 and 12 ticked boxes;
            // the panel group has no limit.
            foreach (CheckEdit che in groupControl2.Controls)
            {
                if (che.Checked == true)
                {
                    Num++;
                }
            }
            if (Num < 4)
            {
                MessageBox.Show("今日实时数据最少显示4个，请确认！");
                return;
            }
            if (Num > 12)
            {
                MessageBox.Show("今日实时数据最多显示12个，请确认！");
                return;
            }
            // Each panel field holds the control name when its box is ticked and an empty string
            // otherwise.
            WorkStationBE dashboardBE = new WorkStationBE();
            dashboardBE.RealTimeData = this.cheRealTimeData.Checked ? this.cheRealTimeData.Name : string.Empty;
            dashboardBE.WorkNum = this.cheWorkNum.Checked ? this.cheWorkNum.Name : string.Empty;
            dashboardBE.GroupCheckData = this.cheGroupCheckData.Checked ? this.cheGroupCheckData.Name : string.Empty;
            dashboardBE.NearCheckNum = this.cheNearCheckNum.Checked ? this.cheNearCheckNum.Name : string.Empty;
            dashboardBE.GroupReports = this.cheGroupReports.Checked ? this.cheGroupReports.Name : string.Empty;

            // 数据操作入库
            string dashboardItems = string.Empty;
            // list1 and dashboardItems get the same names in control-collection order, panels
            // first, then counters. For example, ticking cheWorkNum and cheJoinNum gives
            // "cheWorkNum,cheJoinNum," before the trailing comma is removed below.
            List<string> list1 = new List<string>();
            foreach (CheckEdit che in this.groupControl1.Controls)
            {
                if (che.Checked == true)
                {
                    list1.Add(che.Name);
                    dashboardItems += che.Name;
                    dashboardItems += ",";
                }
            }
            foreach (CheckEdit che in this.groupControl2.Controls)
            {
                if (che.Checked == true)
                {
                    list1.Add(che.Name);
                    dashboardItems += che.Name;
                    dashboardItems += ",";
                }
            }
            if (dashboardItems != string.Empty)
            {
                dashboardItems = dashboardItems.Remove(dashboardItems.Length - 1);
                string Mess = string.Empty;
                new CheckUpBF.MainDashBoardBF().Insert_WorkStation(ref Mess, Worker_id, dashboardItems);
                // A message from the data layer is shown but does not stop the rest of the save.
                if (Mess != string.Empty)
                {
                    MessageBox.Show(Mess);
                }
            }
            //把数据写入XML文件
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/WindowSetting/RealTimeDataInterval", txtInterval.Text.Trim());
            // The same yyyy-MM-dd string goes to the shared test date and to the dashboard.
            string dateStr = StaticTool.ToDataTime(this.date_RealTime.EditValue).ToString("yyyy-MM-dd");
            //添加了静态类修改检验日期
            ug ug = ug.GetUg();
            ug.SetTestDate(dateStr);
            // The dashboard is fetched through its own Init method for this operator and rebuilt
            // from the ticked names, interval and date.
            MainDashboard mainDashboard = MainDashboard.Init_MainDashboard(Worker_id);
            mainDashboard.Init_ModuleAndItems(dashboardBE, list1, txtInterval.Text.Trim(), dateStr);
            // The window is hidden, not closed, so it stays undisposed and the next
            // Init_WorkStationSet call returns it with its current ticks.
            this.Hide();
        }

        /// <summary>
        /// Restores the default ticks and interval but leaves the date alone; nothing is stored
        /// until Save is pressed.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.txtInterval.Text = RealTimeDataInterval;
            checkedControl(dashBoardPowerList);
        }

        /// <summary>
        /// Wired to every box in the real-time group, so cheRealTimeData stays ticked exactly while
        /// at least one real-time counter is ticked.
        /// </summary>
        private void che_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit che = (CheckEdit)sender;
            int Num = 0;
            foreach (CheckEdit c in groupControl2.Controls)
            {
                if (c.Checked == true)
                {
                    Num++;
                }
            }
            this.cheRealTimeData.Checked = Num == 0 ? false : true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, button and real-time checkbox handlers. The
        /// interval box and its two labels are not visible and the box has a numeric "d" mask, so
        /// the interval normally carries the value handed to the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cheGroupReports = new DevExpress.XtraEditors.CheckEdit();
            this.cheNearCheckNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheGroupCheckData = new DevExpress.XtraEditors.CheckEdit();
            this.cheWorkNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheRealTimeData = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cheReportOutNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheReportInNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheReportPrintedNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheMainCheckedNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheRepairNum_New = new DevExpress.XtraEditors.CheckEdit();
            this.cheNullifyGuideNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheRegisterNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheJoinNum = new DevExpress.XtraEditors.CheckEdit();
            this.cheRepairNum_today = new DevExpress.XtraEditors.CheckEdit();
            this.cheGuideBackNum = new DevExpress.XtraEditors.CheckEdit();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_RealTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroupReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNearCheckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroupCheckData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheWorkNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRealTimeData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportOutNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportInNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportPrintedNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheckedNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRepairNum_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNullifyGuideNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegisterNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheJoinNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRepairNum_today.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGuideBackNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_RealTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_RealTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.cheGroupReports);
            this.groupControl1.Controls.Add(this.cheNearCheckNum);
            this.groupControl1.Controls.Add(this.cheGroupCheckData);
            this.groupControl1.Controls.Add(this.cheWorkNum);
            this.groupControl1.Controls.Add(this.cheRealTimeData);
            this.groupControl1.Location = new System.Drawing.Point(21, 66);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(487, 121);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "显示内容";
            // 
            // cheGroupReports
            // 
            this.cheGroupReports.Location = new System.Drawing.Point(142, 76);
            this.cheGroupReports.Name = "cheGroupReports";
            this.cheGroupReports.Properties.Caption = "今日团体领取报告数";
            this.cheGroupReports.Size = new System.Drawing.Size(148, 19);
            this.cheGroupReports.TabIndex = 5;
            // 
            // cheNearCheckNum
            // 
            this.cheNearCheckNum.Location = new System.Drawing.Point(11, 76);
            this.cheNearCheckNum.Name = "cheNearCheckNum";
            this.cheNearCheckNum.Properties.Caption = "近期体检量对比";
            this.cheNearCheckNum.Size = new System.Drawing.Size(125, 19);
            this.cheNearCheckNum.TabIndex = 4;
            // 
            // cheGroupCheckData
            // 
            this.cheGroupCheckData.Location = new System.Drawing.Point(308, 37);
            this.cheGroupCheckData.Name = "cheGroupCheckData";
            this.cheGroupCheckData.Properties.Caption = "今日团检数据";
            this.cheGroupCheckData.Size = new System.Drawing.Size(147, 19);
            this.cheGroupCheckData.TabIndex = 2;
            // 
            // cheWorkNum
            // 
            this.cheWorkNum.Location = new System.Drawing.Point(142, 37);
            this.cheWorkNum.Name = "cheWorkNum";
            this.cheWorkNum.Properties.Caption = "今日科室工作量";
            this.cheWorkNum.Size = new System.Drawing.Size(124, 19);
            this.cheWorkNum.TabIndex = 1;
            // 
            // cheRealTimeData
            // 
            this.cheRealTimeData.Location = new System.Drawing.Point(11, 37);
            this.cheRealTimeData.Name = "cheRealTimeData";
            this.cheRealTimeData.Properties.Caption = "今日实时数据";
            this.cheRealTimeData.Size = new System.Drawing.Size(107, 19);
            this.cheRealTimeData.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.cheReportOutNum);
            this.groupControl2.Controls.Add(this.cheReportInNum);
            this.groupControl2.Controls.Add(this.cheReportPrintedNum);
            this.groupControl2.Controls.Add(this.cheMainCheckedNum);
            this.groupControl2.Controls.Add(this.cheRepairNum_New);
            this.groupControl2.Controls.Add(this.cheNullifyGuideNum);
            this.groupControl2.Controls.Add(this.cheRegisterNum);
            this.groupControl2.Controls.Add(this.cheJoinNum);
            this.groupControl2.Controls.Add(this.cheRepairNum_today);
            this.groupControl2.Controls.Add(this.cheGuideBackNum);
            this.groupControl2.Location = new System.Drawing.Point(21, 207);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(487, 215);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "今日实时数据显示内容";
            // 
            // cheReportOutNum
            // 
            this.cheReportOutNum.Location = new System.Drawing.Point(13, 170);
            this.cheReportOutNum.Name = "cheReportOutNum";
            this.cheReportOutNum.Properties.Caption = "今日报告出库数量";
            this.cheReportOutNum.Size = new System.Drawing.Size(148, 19);
            this.cheReportOutNum.TabIndex = 11;
            this.cheReportOutNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheReportInNum
            // 
            this.cheReportInNum.Location = new System.Drawing.Point(309, 127);
            this.cheReportInNum.Name = "cheReportInNum";
            this.cheReportInNum.Properties.Caption = "今日报告入库数量";
            this.cheReportInNum.Size = new System.Drawing.Size(125, 19);
            this.cheReportInNum.TabIndex = 10;
            this.cheReportInNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheReportPrintedNum
            // 
            this.cheReportPrintedNum.Location = new System.Drawing.Point(144, 127);
            this.cheReportPrintedNum.Name = "cheReportPrintedNum";
            this.cheReportPrintedNum.Properties.Caption = "今日报告打印数量";
            this.cheReportPrintedNum.Size = new System.Drawing.Size(148, 19);
            this.cheReportPrintedNum.TabIndex = 9;
            this.cheReportPrintedNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheMainCheckedNum
            // 
            this.cheMainCheckedNum.Location = new System.Drawing.Point(13, 127);
            this.cheMainCheckedNum.Name = "cheMainCheckedNum";
            this.cheMainCheckedNum.Properties.Caption = "今日主检完成数量";
            this.cheMainCheckedNum.Size = new System.Drawing.Size(148, 19);
            this.cheMainCheckedNum.TabIndex = 8;
            this.cheMainCheckedNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheRepairNum_New
            // 
            this.cheRepairNum_New.Location = new System.Drawing.Point(309, 83);
            this.cheRepairNum_New.Name = "cheRepairNum_New";
            this.cheRepairNum_New.Properties.Caption = "新增补检人数";
            this.cheRepairNum_New.Size = new System.Drawing.Size(148, 19);
            this.cheRepairNum_New.TabIndex = 6;
            this.cheRepairNum_New.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheNullifyGuideNum
            // 
            this.cheNullifyGuideNum.Location = new System.Drawing.Point(144, 83);
            this.cheNullifyGuideNum.Name = "cheNullifyGuideNum";
            this.cheNullifyGuideNum.Properties.Caption = "作废指引单数量";
            this.cheNullifyGuideNum.Size = new System.Drawing.Size(148, 19);
            this.cheNullifyGuideNum.TabIndex = 5;
            this.cheNullifyGuideNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheRegisterNum
            // 
            this.cheRegisterNum.Location = new System.Drawing.Point(13, 83);
            this.cheRegisterNum.Name = "cheRegisterNum";
            this.cheRegisterNum.Properties.Caption = "到场登记人数";
            this.cheRegisterNum.Size = new System.Drawing.Size(125, 19);
            this.cheRegisterNum.TabIndex = 4;
            this.cheRegisterNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheJoinNum
            // 
            this.cheJoinNum.Location = new System.Drawing.Point(309, 39);
            this.cheJoinNum.Name = "cheJoinNum";
            this.cheJoinNum.Properties.Caption = "今日交接数量";
            this.cheJoinNum.Size = new System.Drawing.Size(147, 19);
            this.cheJoinNum.TabIndex = 2;
            this.cheJoinNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheRepairNum_today
            // 
            this.cheRepairNum_today.Location = new System.Drawing.Point(144, 39);
            this.cheRepairNum_today.Name = "cheRepairNum_today";
            this.cheRepairNum_today.Properties.Caption = "今日补检人数";
            this.cheRepairNum_today.Size = new System.Drawing.Size(124, 19);
            this.cheRepairNum_today.TabIndex = 1;
            this.cheRepairNum_today.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // cheGuideBackNum
            // 
            this.cheGuideBackNum.Location = new System.Drawing.Point(13, 39);
            this.cheGuideBackNum.Name = "cheGuideBackNum";
            this.cheGuideBackNum.Properties.Caption = "指引单回收数";
            this.cheGuideBackNum.Size = new System.Drawing.Size(107, 19);
            this.cheGuideBackNum.TabIndex = 0;
            this.cheGuideBackNum.CheckedChanged += new System.EventHandler(this.che_CheckedChanged);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(310, 443);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(86, 31);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = "恢复默认设置";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(422, 443);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(169, 21);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Properties.Mask.EditMask = "d";
            this.txtInterval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInterval.Size = new System.Drawing.Size(100, 20);
            this.txtInterval.TabIndex = 5;
            this.txtInterval.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "获取实时数据的时间间隔：";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(278, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "秒";
            this.labelControl2.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(310, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "实时数据的日期：";
            // 
            // date_RealTime
            // 
            this.date_RealTime.EditValue = null;
            this.date_RealTime.Location = new System.Drawing.Point(408, 23);
            this.date_RealTime.Name = "date_RealTime";
            this.date_RealTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_RealTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_RealTime.Size = new System.Drawing.Size(100, 20);
            this.date_RealTime.TabIndex = 9;
            // 
            // WorkStationSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 504);
            this.Controls.Add(this.date_RealTime);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkStationSet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工作台设置";
            this.Load += new System.EventHandler(this.WorkStationSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheGroupReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNearCheckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroupCheckData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheWorkNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRealTimeData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheReportOutNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportInNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportPrintedNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheckedNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRepairNum_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNullifyGuideNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegisterNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheJoinNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRepairNum_today.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGuideBackNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_RealTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_RealTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
