/*
 * Hosts the application's main MDI window and the child forms it opens. The constructor fills the
 * primary screen's working area and opens a dashboard child, sized from the worker's dashboard
 * permissions. The Load handler then fills in missing config entries, applies the worker's
 * permission rows to buttons and bar items, hides a fixed set of items, and sets the status-bar
 * captions. Toolbar handlers open child forms inside this window, and dock-panel Enter handlers
 * fill their grids only while those grids are empty. The logged-in worker in jb_worker supplies
 * IDs and names throughout. The close counter makes sure the exit prompt and the logout run once.
 */
using CheckUpBE;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using LogHelper;
    
namespace CheckUpManager5
{
    public partial class MainFormNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// In Win32, hit-test code 2 in WParam means the caption bar, so a left-button press on the
        /// title bar is swallowed. The full-screen window therefore cannot be dragged by its title.
        /// Every other message goes on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCLBUTTONDOWN && m.WParam.ToInt32() == 2) return;        //Windows Mess
            base.WndProc(ref m);
        }

        /// <summary>
        /// jb_worker is the logged-in worker, and its Worker_id selects the dashboard permissions.
        /// skinName is applied to this form, to the default look-and-feel and to the dashboard.
        /// realtimeInterval is stored in RealTimeDataInterval and passed to the dashboard.
        /// jb_worker2 is only stored.
        /// </summary>
        public MainFormNew(Jb_worker_lstBE jb_worker, Jb_worker_lstBE jb_worker2, string skinName, string realtimeInterval)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            this.jb_worker2 = jb_worker2;

            // Sets isUseZyb from the config file before the form is sized and the dashboard is
            // built.
            Is_UseZYB();
            this.LookAndFeel.SkinName = skinName;
            defaultLookAndFeel1.LookAndFeel.SkinName = skinName;
            RealTimeDataInterval = realtimeInterval;

            // The working area leaves out the taskbar, so the form fills the usable screen and is
            // pinned at the origin. SC_Width and SC_Height are used again below to size the
            // dashboard child.
            int SC_Width = Screen.PrimaryScreen.WorkingArea.Width;
            int SC_Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = SC_Width;
            this.Height = SC_Height;
            Location = new Point(0, 0);

            //加载MainDashboard
            dashBoardPowerList = new MainDashBoardBF().GetRolesByWorker_IdForWorkDashBoard_List(jb_worker.Worker_id);


            // A non-empty permission list means the worker has dashboard items. If the workstation
            // setting string is present, its comma-separated entries replace that list. For
            // example "a,b,c" becomes ["a","b","c"], while a null or empty string falls back to
            // dashBoardPowerList.
            if (dashBoardPowerList.Count != 0)
            {
                //工作站信息显示设置
                string workSetPower = new MainDashBoardBF().GetWorkStaion_SetList(jb_worker.Worker_id);
                if (!string.IsNullOrEmpty(workSetPower))
                {
                    // The list is cleared first so entries from an earlier fill do not remain.
                    // Split keeps empty pieces, so "a,,b" gives three entries, one of them empty.
                    workSetPowerList.Clear();
                    string[] workSetArrary = workSetPower.Split(',');
                    for (int i = 0; i < workSetArrary.Length; i++)
                    {
                        workSetPowerList.Add(workSetArrary[i]);
                    }
                    mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, workSetPowerList, realtimeInterval, TestDate);
                }
                else
                {
                    mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, realtimeInterval, TestDate);
                }

                mainDashboard.ChangeStyle(skinName);
                // MdiParent makes the dashboard a child inside this window. Its height subtracts
                // 35 and 145 pixels from the working height, so 1040 gives 860. Its width leaves a
                // 220-pixel margin, so 1920 gives 1700.
                mainDashboard.MdiParent = this;
                mainDashboard.Height = SC_Height - 35 - 145;
                mainDashboard.Width = SC_Width - 220;
                mainDashboard.Show();
                mainDashboard.Activate();
            }
            else
            {
                // With no dashboard permissions the dashboard is still created from the empty
                // list. Only the width margin differs: 20 pixels instead of 220, so 1920 gives
                // 1900.
                mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, realtimeInterval, TestDate);
                mainDashboard.ChangeStyle(skinName);
                mainDashboard.MdiParent = this;
                mainDashboard.Height = SC_Height - 35 - 145;
                mainDashboard.Width = SC_Width - 20;
                mainDashboard.Show();
                mainDashboard.Activate();
            }
        }

        /// <summary>
        /// Switches the skin from the clicked item's Tag string. The string is applied to this
        /// form, to the default look-and-feel and to the dashboard returned again by
        /// Init_MainDashboard. It is then written to the config node Config/WindowSetting/Colour.
        /// </summary>
        private void ChangeStyle(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.LookAndFeel.SkinName = e.Item.Tag.ToString();
            defaultLookAndFeel1.LookAndFeel.SkinName = e.Item.Tag.ToString();
            MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, RealTimeDataInterval, TestDate).ChangeStyle(e.Item.Tag.ToString());
            XmlControl xmlControl = new XmlControl();
            xmlControl.SetNodeValue("Config/WindowSetting/Colour", e.Item.Tag.ToString());
        }



        /// <summary>
        /// Performs the same skin switch as ChangeStyle, but the item's Caption text serves as the
        /// skin name and as the value stored in the config node.
        /// </summary>
        private void barLargeButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.LookAndFeel.SkinName = e.Item.Caption;
            defaultLookAndFeel1.LookAndFeel.SkinName = e.Item.Caption;
            MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, RealTimeDataInterval, TestDate).ChangeStyle(e.Item.Caption);
            XmlControl xmlControl = new XmlControl();
            xmlControl.SetNodeValue("Config/WindowSetting/Colour", e.Item.Caption);
        }
        /// <summary>
        /// Stores the date that the constructor and both skin handlers pass to Init_MainDashboard.
        /// It also refreshes the status-bar caption so the caption shows the new value.
        /// </summary>
        public void SetTestDate(string realTimeDate)
        {
            TestDate = realTimeDate;
            UserRealTime.Caption = "实时数据日期：" + TestDate;
        }

        /// <summary>
        /// Adds each missing WebApi, GroupSet and PaiDui setting with a default value and leaves
        /// existing values untouched, so it can run on every load. The WebApi and GroupSet parent
        /// nodes are added before their children are inserted. The PaiDui children go under
        /// Config/PaiDui, and this method does not add that node.
        /// </summary>
        private void InitWindowConfig()
        {
            XmlControl xmlControl = new XmlControl();

            bool IsExist_Node_Id = xmlControl.xmlElementNodeIsExist("WebApi");
            if (IsExist_Node_Id == false)
                xmlControl.AddNode("Config/WebApi");

            bool IsExist_DepID = xmlControl.xmlElementNodeIsExist("photoIp");
            if (IsExist_DepID == false)
                xmlControl.InsertElement2("Config/WebApi", "photoIp", string.Empty);

            bool IsExist_Dep_Order = xmlControl.xmlElementNodeIsExist("photoName");
            if (IsExist_Dep_Order == false)
                xmlControl.InsertElement2("Config/WebApi", "photoName", string.Empty);

            bool IsExist_BasePath = xmlControl.xmlElementNodeIsExist("photoPwd");
            if (IsExist_BasePath == false)
                xmlControl.InsertElement2("Config/WebApi", "photoPwd", string.Empty);

            bool Group = xmlControl.xmlElementNodeIsExist("GroupSet");
            if (Group == false)
                xmlControl.AddNode("Config/GroupSet");

            bool GroupSet = xmlControl.xmlElementNodeIsExist("groupTypeId");
            // groupTypeId starts as the string "182", while the other new elements start empty or
            // at "0".
            if (GroupSet == false)
                xmlControl.InsertElement2("Config/GroupSet", "groupTypeId", "182");

            bool IsEnable_Pd = xmlControl.xmlElementNodeIsExist("EnableWebPd");
            if (IsEnable_Pd == false)
                xmlControl.InsertElement2("Config/PaiDui", "EnableWebPd", "0");

            bool Pd_WebApi = xmlControl.xmlElementNodeIsExist("PdWebApiUrl");
            if (Pd_WebApi == false)
                xmlControl.InsertElement2("Config/PaiDui", "PdWebApiUrl", string.Empty);
        }

        /// <summary>
        /// Order matters here. The CheckEnd gate comes first, then config defaults, then
        /// permissions, then the fixed hides and captions. An early return leaves permissions
        /// unapplied and captions at their designer values.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            LimitBF LimitBF = new LimitBF();
            if (!LimitBF.CheckEnd())
            {
                return;
            }

            // A config failure is reported in a message box titled windowconfig and does not stop
            // the rest of loading.
            try
            {
                InitWindowConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "windowconfig");
            }

            //加载权限
            Back_Works back_Works = new Back_Works();
            // dtQx holds this worker's permission rows for MainForm. Each row's ctrl_name is
            // matched against control and bar item names in ForControl and checkMenuItem.
            dtQx = back_Works.GetFunctionListByWorkerID(jb_worker.Worker_id, "MainForm");
            ForControl(dtQx);

            // Worker ID 6 gets the back-manager item shown whatever its permission rows say.
            if (jb_worker.Worker_id == 6)
            {
                barBackManager.Visibility = BarItemVisibility.Always;
            }
            // checkMenuItem only ever makes items visible, so the hides below run after it and
            // win.
            checkMenuItem(bar2, dtQx);

            // Because these items are hidden after the permission pass, they stay hidden even when
            // dtQx grants them.
            barSubItem6.Visibility = BarItemVisibility.Never;
            barLargeButtonItem15.Visibility = BarItemVisibility.Never;
            barLargeButtonItem17.Visibility = BarItemVisibility.Never;
            barButtonItem74.Visibility = BarItemVisibility.Never;
            barLargeButtonItem26.Visibility = BarItemVisibility.Never;
            barTjCheck.Visibility = BarItemVisibility.Never;
            barCwManager.Visibility = BarItemVisibility.Never;//财务2
            barIllManager.Visibility = BarItemVisibility.Never;//疾病预测
            barDaManager.Visibility = BarItemVisibility.Never;//档案管理
            barTotalDo.Visibility = BarItemVisibility.Never;//业务量统计

            bsiUserName.Caption = "操作员姓名：" + jb_worker.Real_name;
            // The login caption uses the server date from the query, while the real-time caption
            // uses the local clock until SetTestDate replaces it.
            bsiUserLoginTime.Caption = "服务器日期：" + new Tj_Query_QT().GetCurrentDate();
            //获取系统时间
            UserRealTime.Caption = string.Format("实时数据日期：{0}", System.DateTime.Now.ToString("yyyy-MM-dd"));

            barStaticItem1.Caption = "版权所有：杭州势成科技有限公司";
            barStaticItem3.Caption = "软件名称：势成一键康健康管理体检系统";
            barStaticItem2.Caption = "版本号： V7.0(20200513)";
            // The window title comes from a system parameter read each time the form loads.
            Query_sys_para_lstBF query_Sys_Para_LstBF = new Query_sys_para_lstBF();
            string strContent = query_Sys_Para_LstBF.Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi();
            this.Text = strContent;

            barlbiExit.Visibility = BarItemVisibility.Never;

        }


        /// <summary>
        /// Handlers that build their form with new open a fresh instance on every click, and each
        /// child is attached to this window through MdiParent.
        /// </summary>
        private void barLargeButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmLetBlood frmLetBlood = new FrmLetBlood(jb_worker);
            frmLetBlood.MdiParent = this;
            frmLetBlood.Show();
        }

        /// <summary>
        /// Maps the config value to a flag: "" and "0" give false, and any other text, such as "1",
        /// gives true.
        /// </summary>
        private void Is_UseZYB()
        {
            XmlControl xmlControl = new XmlControl();
            string valueZYB = xmlControl.GetNodeValue("Config/zyb/usezyb");
            if (valueZYB.Equals(""))
            {
                isUseZyb = false;
            }
            else
            {
                if (valueZYB.Equals("0"))
                {
                    isUseZyb = false;
                }
                else
                {
                    isUseZyb = true;
                }
            }
        }

        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             // Comes from ClientGroupManager's static Init_ method, which takes the worker's ID
             // and real name, rather than from its constructor.
             ClientGroupManager clientGroupManager = ClientGroupManager.Init_ClientGroupManager(jb_worker.Worker_id, jb_worker.Real_name);
             clientGroupManager.MdiParent = this;
             clientGroupManager.Show();
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupCreat frmGroupCreat = new FrmGroupCreat();
            frmGroupCreat.MdiParent = this;
            frmGroupCreat.Show();
        }

        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupPiciManager frmGroupPici = new FrmGroupPiciManager();
            frmGroupPici.MdiParent = this;
            frmGroupPici.Show();
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupUsers frmGroupUsers = new FrmGroupUsers();
            frmGroupUsers.MdiParent = this;
            frmGroupUsers.Show();
        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Each handler from here through barButtonItem38 builds a new ClientGroupManager with the
        /// parameterless constructor. ShowPage is called with a page name before Show, so the form
        /// opens on that page.
        /// </summary>
        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("基本信息");
            clientGroupManager.Show();
        }

        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("扩展信息");
            clientGroupManager.Show();
        }

        private void barButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("成员组成");
            clientGroupManager.Show();
        }

        private void barButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("管理员信息");
            clientGroupManager.Show();
        }

        private void barButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("体检历史");
            clientGroupManager.Show();
        }

        private void barButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("消费明细");
            clientGroupManager.Show();
        }

        private void barButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("报告打印及领取记录");
            clientGroupManager.Show();
        }

        private void barButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager clientGroupManager = new ClientGroupManager();
            clientGroupManager.MdiParent = this;
            clientGroupManager.ShowPage("管理员登陆及操作历史");
            clientGroupManager.Show();
        }

        private void barClientManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Comes from ClientSearch's static Init method with the worker. Activate is called
            // before Show.
            ClientSearch ClientSearch = ClientSearch.InitClientSearch(jb_worker);
            ClientSearch.MdiParent = this;
            ClientSearch.Activate();
            ClientSearch.Show();
           
        }

        private void barItemAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmClientPay frmClientPay = new FrmClientPay(jb_worker);
            frmClientPay.MdiParent = this;
            frmClientPay.Show();
        }

        /// <summary>
        /// selectIndex records which panel was entered last. The meal grid loads only while
        /// gridView1 has no rows, so later visits reuse the data. Grouping needs a MEAL_TYPE_NAME
        /// column in the returned view, and the column widths are then fitted.
        /// </summary>
        private void dockPanel2_Enter(object sender, EventArgs e)
        {
            selectIndex = 2;
            if (gridView1.RowCount > 0)
            {
            }
            else
            {
                grdMealViewAll.DataSource = new MealBF().GetMealViewAll();
                gridView1.Columns["MEAL_TYPE_NAME"].Group();
                gridView1.BestFitColumns();
            }
        }

        private void dockPanel2_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the two-series arrangement chart. With cheSystem checked it queries by the year
        /// text in comPJ_Nums; otherwise it queries by a range built from the date and time
        /// pickers. At least one box must be checked, and if both are, the year query is used.
        /// </summary>
        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            if ((this.cheSystem.Checked == false) && (this.cheCust.Checked == false))
            {
                MessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataTable dt = null;
                string caption = "";
                // Old points are cleared so each query replaces the chart rather than adding to
                // it.
                if (this.chartControl_PJNums.Series.Count > 0)
                {
                    this.chartControl_PJNums.Series[0].Points.Clear();
                    this.chartControl_PJNums.Series[1].Points.Clear();
                }
                if (this.cheSystem.Checked == true)
                {
                    string year = this.comPJ_Nums.Text.Trim();
                    dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(year);
                    caption = "每天排检情况";
                }
                else
                {
                    // Only the date parts are compared, so a range within a single day passes even
                    // when the start time is later than the end time.
                    if (this.datePJ_Start.DateTime.Date > this.datePJ_End.DateTime.Date)
                    {
                        MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string strStartDate = this.datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                    string strEndDate = this.datePJ_End.DateTime.ToString("yyyy-MM-dd");
                    // Each bound is the date text, a space and the time of day, for example
                    // "yyyy-MM-dd 08:30:00". TimeSpan.ToString adds fractional seconds if the
                    // picker has any.
                    string strStartTime = this.timePJ_Start.Time.TimeOfDay.ToString();
                    string strEndTime = this.timePJ_End.Time.TimeOfDay.ToString();
                    string strStart = strStartDate.Trim() + " " + strStartTime.Trim();
                    string strEnd = strEndDate.Trim() + " " + strEndTime.Trim();
                    dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strStart, strEnd);
                    caption = "时段排检情况";
                }
                // The title is replaced rather than appended, so exactly one caption shows after
                // the Add below.
                if (this.chartControl_PJNums.Titles.Count > 0)
                {
                    this.chartControl_PJNums.Titles.Clear();
                }
                ChartTitle chTitle = new ChartTitle();
                chTitle.Text = caption;
                chTitle.Font = new Font("Viner Hand ITC", 10f);
                chTitle.Alignment = StringAlignment.Center;
                this.chartControl_PJNums.Titles.Add(chTitle);
                // Each row adds one point to each series under the same argument. Substring(5)
                // drops the first five characters, so a "yyyy-MM-dd" text keeps "MM-dd" as the
                // label; the text must be at least five characters long. Series[0] takes
                // TjArrangeCountPerson and Series[1] takes SparePerson.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string dateString = dt.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                    SeriesPoint point0 = new SeriesPoint(dateString, new object[] { dt.Rows[i]["TjArrangeCountPerson"] });
                    SeriesPoint point1 = new SeriesPoint(dateString, new object[] { dt.Rows[i]["SparePerson"] });
                    this.chartControl_PJNums.Series[0].Points.Add(point0);
                    this.chartControl_PJNums.Series[1].Points.Add(point1);
                }
            }
        }


        /// <summary>
        /// Sets barDefault to a check-style button; the clicked item itself is not used.
        /// </summary>
        private void barStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((DevExpress.XtraBars.BarBaseButtonItem)(this.barDefault)).ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        }

        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportMain frmReportBrowse = new FrmReportMain(jb_worker);
            frmReportBrowse.MdiParent = this;
            frmReportBrowse.Show();
        }

        private void barLargeButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The lock form is shown modally, so this window stays blocked until the lock form
            // closes.
            FrmLock from_lock = new FrmLock(jb_worker);
            from_lock.ShowDialog();
        }

        /// <summary>
        /// Uses the same lazy load as dockPanel2_Enter: the client class grid is filled once, while
        /// gridView3 is still empty.
        /// </summary>
        private void dockPanel4_Enter(object sender, EventArgs e)
        {
            selectIndex = 4;
            if (gridView3.RowCount > 0)
            {
            }
            else
            {
                gridControl2.DataSource = new Ka_client_class_discBF().GetAllForShow();
                gridView3.BestFitColumns();
            }
        }

        private void barButtonItem74_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheckUpChargeStat frm = new FrmCheckUpChargeStat(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Queries today's states using the server date as both the start and end bound. It differs
        /// from dockPanel5_Enter only in its first argument, 23 here and 1 there.
        /// </summary>
        private void dockPanel6_Enter(object sender, EventArgs e)
        {
            selectIndex = 6;
            if (gridView5.RowCount > 0)
            {
            }
            else
            {
                string today = new Tj_Query_QT().GetCurrentDate();
                grdJRDJQK.DataSource = new Tj_Query_QT().GetAllRegStateByTime(23, today, today);
            }
        }

        private void dockPanel5_Enter(object sender, EventArgs e)
        {
            selectIndex = 5;
            if (gridView4.RowCount > 0)
            {
            }
            else
            {
                string today = new Tj_Query_QT().GetCurrentDate();
                grdJRSHQK.DataSource = new Tj_Query_QT().GetAllRegStateByTime(1, today, today);
            }
        }

        /// <summary>
        /// Loads today's arrangement records with the server date as both bounds, and only while
        /// gridView6 has no rows.
        /// </summary>
        private void xtraTabControl3_Enter(object sender, EventArgs e)
        {
            selectIndex = 3;
            if (gridView6.RowCount > 0)
            {
            }
            else
            {
                string today = new Tj_Query_QT().GetCurrentDate();
                grdJRPJXX.DataSource = new Tj_Query_QT().GetAllRegArrangeByTime(today, today);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The prompt appears only while close is 0. Yes increments close, logs the worker out,
        /// disposes the form and exits the application. No cancels the close. Once close is above
        /// zero, any later closing event passes without a second prompt or a second logout.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (close == 0)
            {
                if (System.Windows.Forms.MessageBox.Show("友情提醒", "退出系统！", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    close++;
                    LoginBF loginInit = new LoginBF();
                    loginInit.UnLogin(jb_worker.Worker_id);
                    Dispose();
                    try
                    {
                        // Any exception thrown by Application.Exit here is ignored.
                        Application.Exit();
                    }
                    catch { }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Follows the same logout path as MainForm_FormClosing with its own prompt. Incrementing
        /// close first means the closing event skips its prompt.
        /// </summary>
        private void barlbiExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("您确定退出吗？", "系统提示！", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                close++;
                LoginBF loginInit = new LoginBF();
                loginInit.UnLogin(jb_worker.Worker_id);
                Dispose();
                Application.Exit();
            }
        }

        /// <summary>
        /// Opened without MdiParent, so the back-manager window is a separate top-level window
        /// rather than a child.
        /// </summary>
        private void barBackManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBackManagerMain frm = new FrmBackManagerMain(jb_worker);
            frm.Show();
        }


        #region ***********权限控制***********

        /// <summary>
        /// For each permission row, the whole control tree is searched for a leaf control named by
        /// ctrl_name, and a match is made visible. Rows that match nothing have no effect. Because
        /// every row walks the full tree, the cost is rows times controls.
        /// </summary>
        public void ForControl(System.Data.DataTable controlDt)
        {
            string controlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString();
                Find(this, Controls, controlName);
            }

        }

        //附加功能:递归运算
        public void Find(Control tmp, Control.ControlCollection controls, string controlName)
        {
            // Recurses into any control that has children and tests only leaves, so a SimpleButton
            // that holds child controls is never matched. The check compares the short type name
            // and then the exact control name, and it only ever sets Visible to true.
            foreach (Control c in controls)
            {
                if (c.Controls.Count > 0)
                {
                    Find(c, c.Controls, controlName);
                }
                else
                {
                    Console.WriteLine("c.name =" + c.Name + " control name :" + controlName+" control type: "+c.GetType().Name);
                    if (c.GetType().Name=="SimpleButton")
                    {
                        if (c.Name == controlName)
                        {
                            c.Visible = true;
                        }
                    }
          
                }
            }
        }

        /// <summary>
        /// Walks only the top-level links of menuBar and switches on the runtime type name of each
        /// link. A matching sub-menu link is shown, and its own buttons are passed through
        /// checkButtonItemInSubItem. A matching button or large-button link is only shown. Names
        /// are compared exactly and case-sensitively, and links of any other type are skipped.
        /// </summary>
        private void checkMenuItem( Bar menuBar, System.Data.DataTable controlDt)
        {
            for (int i = 0; i < menuBar.ItemLinks.Count; i++)
            {
                switch (menuBar.ItemLinks[i].GetType().Name)
                {
                    case "BarSubItemLink":
                        Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;
                                // The cast holds because a BarSubItemLink always belongs to a
                                // BarSubItem.
                                checkButtonItemInSubItem((BarSubItem)menuBar.ItemLinks[i].Item, controlDt);
                            }
                        }
                        // For the worker named admin, barBackManager is shown when it appears as a
                        // sub-menu link, whether or not a permission row matches.
                        if (jb_worker.Worker_name.Equals("admin"))
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
                            {
                                  menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;
                                
                            }
                        }
                        break;
                    case "BarButtonItemLink":
                        Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;
                            }
                            // Here the admin check sits inside the row loop, so it runs only when
                            // controlDt has at least one row.
                            if (jb_worker.Worker_name.Equals("admin"))
                            {
                                if (menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
                                {
                                    menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;

                                }
                            }
                        }
                        break;
                    case "BarLargeButtonItemLink":
                        Console.WriteLine("工具栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;
                            }
                            if (jb_worker.Worker_name.Equals("admin"))
                            {
                                if (menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
                                {
                                    menuBar.ItemLinks[i].Item.Visibility = BarItemVisibility.Always;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
      #endregion
    }
}
