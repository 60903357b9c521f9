/*
 * Runs the main MDI window. The constructor reads a config flag and applies the skin. It sizes the
 * window to the primary screen's working area and opens a dashboard child whose module list comes
 * from the worker's workstation setting, or else from the worker's dashboard roles. On load it
 * fills in missing XML config defaults, shows the buttons named in the worker's permission table,
 * hides a fixed set of bar items and fills the status bar. Menu handlers open child forms with
 * this window as their MDI parent, some picked by an XML node value, and closing asks for
 * confirmation before logging the worker out.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using CheckUpBF;
using DevExpress.XtraCharts;
using CheckUpBE;
using System.Data;
using System.Drawing;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ug : DevExpress.XtraEditors.XtraForm
    {

        #region 属性
         
        /// <summary>
        /// Static, so every instance of this form shares it; Is_UseZYB sets it from the config file
        /// each time the constructor runs.
        /// </summary>
        private static bool isUseZyb;

        #endregion

        /// <summary>
        /// The second worker argument is kept apart from the first; the department-entry handler
        /// checks its Worker_id to choose which form to open. The skin name is applied here and
        /// again whenever a skin menu item is clicked.
        /// </summary>
        public ug(Jb_worker_lstBE jb_worker, Jb_worker_lstBE jb_worker2, string skinName, string realtimeInterval)
        {
            InitializeComponent();

            this.jb_worker = jb_worker;
            this.jb_worker2 = jb_worker2;
            // Reads the config flag before anything else, so the shared flag holds the current
            // file value by the time the rest of the window is built.
            Is_UseZYB();
            //设置界面样式
           this.LookAndFeel.SkinName = skinName;
             defaultLookAndFeel1.LookAndFeel.SkinName = skinName;
             // Kept so that the skin-change handlers can later rebuild the dashboard with the same
             // refresh interval that was passed in here.
             RealTimeDataInterval = realtimeInterval;

            //窗体自适应屏幕的分辨率
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;

            // The form takes the full working area and is placed at the top-left corner, so the
            // taskbar stays uncovered.
            this.Width = width;
            this.Height = height;
            this.Location = new System.Drawing.Point(0, 0);


            //加载大实时页面 主页面改成以模块控制权限

            dashBoardPowerList = new MainDashBoardBF().GetRolesByWorker_IdForWorkDashBoard_List(jb_worker.Worker_id);
            // A non-empty role list lets a per-worker workstation setting override it; with no
            // roles, the dashboard is still created, but from the empty list.
            if (dashBoardPowerList.Count != 0)
            {
                string user_workstationset = new MainDashBoardBF().GetWorkStaion_SetList(jb_worker.Worker_id);
                // The setting is a comma-separated string. When it is present, its pieces replace
                // the role list as the modules handed to the dashboard.
                if (!string.IsNullOrEmpty(user_workstationset))
                {
                    // The list is cleared first so that pieces from an earlier setting are not
                    // added twice. Empty pieces from doubled commas are kept as empty strings.
                    workSetPowerList.Clear();
                    string[] workstationset_list = user_workstationset.Split(new char[] { ',' });
                    for (int i = 0; i < workstationset_list.Length; i++)
                    {
                        workSetPowerList.Add(workstationset_list[i]);
                    }
                    // TestDate is passed through so that the dashboard starts on whatever
                    // real-time date is currently held.
                    mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, workSetPowerList, realtimeInterval, TestDate);
                }
                else
                {
                    // With no workstation setting, the dashboard gets the role list just loaded
                    // for this worker.
                    mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, realtimeInterval, TestDate);
                }
                mainDashboard.ChangeStyle(skinName);
                mainDashboard.MdiParent = this;
                // Leaves room for the bars: with a working area of 1920 by 1080, the dashboard
                // becomes 1900 wide and 1080 − 35 − 145 = 900 high.
                mainDashboard.Height = height - 35 - 145;
                mainDashboard.Width = width - 20;
                mainDashboard.Show();
                mainDashboard.Activate();
            }
            else
            {
                // Reached only when the worker has no dashboard roles; it repeats the set-up steps
                // of the branch above with the empty role list.
                mainDashboard = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, realtimeInterval, TestDate);
                mainDashboard.ChangeStyle(skinName);
                mainDashboard.MdiParent = this;
                mainDashboard.Height = height - 35 - 145;
                mainDashboard.Width = width - 20;
                mainDashboard.Show();
                mainDashboard.Activate();
            }
        }

        /// <summary>
        /// Filters window messages before default handling so that one kind of mouse press on the
        /// non-client area never takes effect.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            const int WM_NCLBUTTONDOWN = 0xa1;
            // Only a non-client left-button press whose WParam hit-test code equals 2 is dropped;
            // presses on other non-client areas pass through.
            if (m.Msg == WM_NCLBUTTONDOWN && m.WParam.ToInt32() == 2)//屏蔽最小化操作
            {
                return;
            }
            // Every message that was not swallowed above gets the normal form handling.
            base.WndProc(ref m);
        }

        //界面换肤
        private void ChangeStyle(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked item's Tag holds the skin name; it is set on both the form and the
            // default look-and-feel component so that other forms follow it.
            this.LookAndFeel.SkinName = e.Item.Tag.ToString();
            defaultLookAndFeel1.LookAndFeel.SkinName = e.Item.Tag.ToString();


            // Gets a dashboard from the factory with the current roles, interval and date, then
            // restyles it so it matches the new skin.
            MainDashboard nowForm = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, RealTimeDataInterval,TestDate);
            nowForm.ChangeStyle(e.Item.Tag.ToString());

            XmlControl xc = new XmlControl();//保存界面样式
            // Saves the skin name to the config file so the choice can be reloaded later.
            xc.SetNodeValue("Config/WindowSetting/Colour", e.Item.Tag.ToString());

        }

        /// <summary>
        /// Works like ChangeStyle, except that the skin name is taken from the item's Caption
        /// rather than its Tag; both write to the same config node.
        /// </summary>
        void barLargeButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.LookAndFeel.SkinName = e.Item.Caption;
            defaultLookAndFeel1.LookAndFeel.SkinName = e.Item.Caption;
            MainDashboard nowForm = MainDashboard.Init_MainDashboard(jb_worker.Worker_id, dashBoardPowerList, RealTimeDataInterval,TestDate);
            nowForm.ChangeStyle(e.Item.Caption);
            XmlControl xc = new XmlControl();//保存界面样式
            // Saved under the same node as ChangeStyle, so whichever handler ran last decides the
            // stored skin.
            xc.SetNodeValue("Config/WindowSetting/Colour", e.Item.Caption);
        }
        /// <summary>
        /// Updates the date used by later dashboard factory calls and shows it on the status bar.
        /// The caption here is the raw string, while load formats today's date as yyyy-MM-dd.
        /// </summary>
        public void SetTestDate(string realTimeDate)
        {
            TestDate = realTimeDate;
            this.UserRealTime.Caption = "实时数据日期：" + TestDate;
        }

        /// <summary>
        /// 获取基本界面数据的配置信息，xml保存
        /// </summary>
        private void InitWindowConfig()
        {
            // Adds only the config entries that are missing, each with a default value, so values
            // already in the file are never overwritten.
            XmlControl xmlControl = new XmlControl();
            // Existence is checked by element name alone, without its parent path, while each
            // insert names the parent it goes under.
            bool zz = xmlControl.xmlElementNodeIsExist("ZJLR_SplitContainerPostion_Right");
            if (!zz) xmlControl.InsertElement2("Config/Form", "ZJLR_SplitContainerPostion_Right", "600");

            bool y4 = xmlControl.xmlElementNodeIsExist("ZJLR_DockPanel_Right");
            if (!y4) xmlControl.InsertElement2("Config/Form", "ZJLR_DockPanel_Right", "460");

            bool y2 = xmlControl.xmlElementNodeIsExist("ZJLR_SplitContainerPostion_Bottom");
            if (!y2) xmlControl.InsertElement2("Config/Form", "ZJLR_SplitContainerPostion_Bottom", "458");

            bool y3 = xmlControl.xmlElementNodeIsExist("ZJLR_SplitContainerPostion_Left");
            if (!y3) xmlControl.InsertElement2("Config/Form", "ZJLR_SplitContainerPostion_Left", "458");

            bool y33 = xmlControl.xmlElementNodeIsExist("ZJLR_SplitContainerPostion_Left2");
            if (!y33) xmlControl.InsertElement2("Config/Form", "ZJLR_SplitContainerPostion_Left2", "315");

            bool y6 = xmlControl.xmlElementNodeIsExist("iPort");
            if (!y6) xmlControl.InsertElement2("Config/sfz", "iPort", "1001");

            bool y7 = xmlControl.xmlElementNodeIsExist("BaudRate");
            if (!y7) xmlControl.InsertElement2("Config/sfz", "BaudRate", "115200");

            bool z0 = xmlControl.xmlElementNodeIsExist("ZJLR_AutoPrint");
            if (!z0) xmlControl.InsertElement2("Config/Form", "ZJLR_AutoPrint", "0");

            bool z1 = xmlControl.xmlElementNodeIsExist("TJLR_EnterNextRow");
            if (!z1) xmlControl.InsertElement2("Config/Form", "TJLR_EnterNextRow", "0");

            bool z8 = xmlControl.xmlElementNodeIsExist("TJLR_CreateResult");
            if (!z8) xmlControl.InsertElement2("Config/Form", "TJLR_CreateResult", "1");

            bool z2 = xmlControl.xmlElementNodeIsExist("WebApi");
            // The WebApi container node is added before its photo children are inserted beneath
            // it. GroupSet below follows the same order.
            if (!z2) xmlControl.AddNode("Config/WebApi");

            //照片
            bool z21 = xmlControl.xmlElementNodeIsExist("photoIp");
            if (!z21) xmlControl.InsertElement2("Config/WebApi", "photoIp", string.Empty);

            bool z22 = xmlControl.xmlElementNodeIsExist("photoName");
            if (!z22) xmlControl.InsertElement2("Config/WebApi", "photoName", string.Empty);

            bool z23 = xmlControl.xmlElementNodeIsExist("photoPwd");
            if (!z23) xmlControl.InsertElement2("Config/WebApi", "photoPwd", string.Empty);

            bool z3 = xmlControl.xmlElementNodeIsExist("GroupSet");
            // Added before groupTypeId so that the default group type has a parent to go under.
            if (!z3) xmlControl.AddNode("Config/GroupSet");
            bool z31 = xmlControl.xmlElementNodeIsExist("groupTypeId");
            if (!z31) xmlControl.InsertElement2("Config/GroupSet", "groupTypeId", "182");

      
            bool z4 = xmlControl.xmlElementNodeIsExist("EnableWebPd");
            // Unlike WebApi and GroupSet, no parent node is added in this method for
            // Config/PaiDui, Config/RegForm, Config/Form or Config/sfz.
            if (!z4) xmlControl.InsertElement2("Config/PaiDui", "EnableWebPd", "0");

            bool z5 = xmlControl.xmlElementNodeIsExist("PdWebApiUrl");
            if (!z5) xmlControl.InsertElement2("Config/PaiDui", "PdWebApiUrl", string.Empty);

            bool z6 = xmlControl.xmlElementNodeIsExist("PriceType");
            if (!z6) xmlControl.InsertElement2("Config/RegForm", "PriceType", "0");
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // When CheckEnd returns false the whole load is skipped: no config defaults, no
            // permissions and no status-bar text.
            LimitBF lb = new LimitBF();
            if (!lb.CheckEnd())
            {
                return;
            }

            try
            {
                // A failure while writing defaults is reported in a message box, and loading goes
                // on with whatever config already exists.
                InitWindowConfig();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"windowconfig");
            }


            Back_Works worksBF = new Back_Works();
            // Holds the permission rows for this worker on the main form. The same table drives
            // button visibility, bar menus and dock panels below.
            dtQx = worksBF.GetFunctionListByWorkerID(jb_worker.Worker_id, "MainForm");

            //按钮栏权限控制
            ForControl(dtQx);
            // Only the worker whose id is 6 gets the database management item, whatever the
            // permission table says.
            if (jb_worker.Worker_id == 6)
            {
                barBackManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            }
            // Both bars are checked against the same permission table.
            checkMenuItem(bar1, dtQx);
            checkMenuItem(bar2, dtQx);

            //显示隐藏工作台这部分功能 用作平台配置
            barSubItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // These items are hidden after the permission checks run, so they stay hidden even
            // when the worker's rights include them.
            barLargeButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barLargeButtonItem17.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem74.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barLargeButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barTjCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barCwManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barIllManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barDaManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barTotalDo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            
            //根据权限加载
            checkDockMenu(panelContainer1, dtQx);
            //设置状态栏
            bsiUserName.Caption = "操作员姓名：" + jb_worker.Real_name;

            // The server date comes from a database query, while the real-time date below uses the
            // local clock.
            this.bsiUserLoginTime.Caption = "服务器日期：" + new Tj_Query_QT().GetCurrentDate();
            this.UserRealTime.Caption = string.Format("实时数据日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"));
            this.barStaticItem1.Caption = "版权所有：示例科技有限公司";
            this.barStaticItem3.Caption = "软件名称：示例一键康健康管理体检系统";

            this.barStaticItem2.Caption = "版本号： V7.0(20250609.WELVEVAN)";
            Query_sys_para_lstBF spbf = new Query_sys_para_lstBF();
            // The window title comes from a system parameter rather than being fixed in code.
            string headString = spbf.Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi();
            this.Text = headString;

            // The exit item is hidden, which leaves closing the form, and its confirmation prompt,
            // as the way out.
            barlbiExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

          
        }
       
        //血项检测
        private void barLargeButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 血项检测
            FrmLetBlood mfrm = new FrmLetBlood(jb_worker);
            mfrm.MdiParent = this;
            mfrm.Show();
            #endregion
        }
        /// <summary>
        /// An empty value or "0" turns the feature off; any other value, such as "1" or "yes",
        /// turns it on.
        /// </summary>
        private void Is_UseZYB()
        {
            XmlControl xmlControl = new XmlControl();
            string ZYB = xmlControl.GetNodeValue("Config/zyb/usezyb");
            // GetNodeValue must return a non-null string here, because Equals is called on its
            // result.
            if (ZYB.Equals(""))
            {
                isUseZyb = false;
            }
            else if (ZYB.Equals("0"))
            {
                isUseZyb = false;
            }
            else
            {
                // Any text other than empty or "0" counts as enabled.
                isUseZyb = true;
            }
        }
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 团体客户管理
            // Gets the group manager through its factory with the worker's id and name. The page
            // handlers below construct it directly instead.
            ClientGroupManager ClientGroupManager_ = ClientGroupManager.Init_ClientGroupManager(jb_worker.Worker_id,  jb_worker.Real_name);
            ClientGroupManager_.MdiParent = this;
            ClientGroupManager_.Show();
            #endregion
        }



        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 批次管理
            FrmGroupCreat frmGroupCreat = new FrmGroupCreat();
            frmGroupCreat.MdiParent = this;
            frmGroupCreat.Show();
            #endregion
        }

        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 体检管理
            FrmGroupPiciManager mfrm = new FrmGroupPiciManager();
            mfrm.MdiParent = this;
            mfrm.Show();
            #endregion
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 成员组成
            FrmGroupUsers mfrm = new FrmGroupUsers();
            mfrm.MdiParent = this;
            mfrm.Show();
            #endregion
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




        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each page handler creates a new ClientGroupManager and picks the tab by its caption
            // text before showing it, so the caption must match a page name exactly.
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("基本信息");
            mfrm.Show();
        }

        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("扩展信息");
            mfrm.Show();
        }

        private void barButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("成员组成");
            mfrm.Show();
        }

        private void barButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("管理员信息");
            mfrm.Show();
        }

        private void barButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("体检历史");
            mfrm.Show();
        }



        /// <summary>
        /// 查询消费明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("消费明细");
            mfrm.Show();
        }

        private void barButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("报告打印及领取记录");
            mfrm.Show();
        }

        private void barButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientGroupManager mfrm = new ClientGroupManager();
            mfrm.MdiParent = this;
            mfrm.ShowPage("管理员登陆及操作历史");
            mfrm.Show();
        }

        private void barClientManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 客户管理
            // The factory takes the whole worker object. Activate is called before Show, as the
            // form is returned by the factory.
            ClientSearch ClientSearch_ = ClientSearch.InitClientSearch(jb_worker);
            ClientSearch_.MdiParent = this;
            ClientSearch_.Activate();
            ClientSearch_.Show();
            #endregion
        }

  
        private void barItemAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 客户财务

            FrmClientPay mfrm = new FrmClientPay(jb_worker);
            mfrm.MdiParent = this;
            mfrm.Show();
            #endregion
        }

        private void dockPanel2_Enter(object sender, EventArgs e)
        {
            // selectIndex records which dock panel was entered last; each panel handler sets its
            // own number.
            selectIndex = 2;
            //检索体检套餐的记录数
            if (gridView1.RowCount <= 0)
            {
                // The grid is loaded only while it has no rows. If the query returns no rows, it
                // is queried again each time the panel is entered.
                grdMealViewAll.DataSource = new MealBF().GetMealViewAll();
                // Rows are grouped by meal type after binding, and the column widths are then
                // fitted to the grouped data.
                gridView1.Columns["MEAL_TYPE_NAME"].Group();
                gridView1.BestFitColumns();
            }
        }

        private void dockPanel2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            // At least one of the two query modes must be ticked; if both are ticked, the system
            // mode wins.
            if (!cheSystem.Checked && !cheCust.Checked)//at least have one to query
            {
                MessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable dt = null;
            string str = "";

            // Old points are cleared from both series so that each query redraws the chart from
            // scratch. The code expects at least two series whenever any exist.
            if (chartControl_PJNums.Series.Count > 0)
            {
                chartControl_PJNums.Series[0].Points.Clear();
                chartControl_PJNums.Series[1].Points.Clear();
            }

            // The system mode queries by the arrangement count typed in the combo box, trimmed of
            // spaces.
            if (cheSystem.Checked)//按系统排检查询
            {
                string selPJ_Nums = comPJ_Nums.Text.Trim();
                dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(selPJ_Nums);
                str = "每天排检情况";
            }
            else if (cheCust.Checked)//按具体时间段排检查询
            {
                // Only the date parts are compared, so a same-day range passes even when the start
                // time is later than the end time.
                if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                {
                    MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string startDate = datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                string endDate = datePJ_End.DateTime.ToString("yyyy-MM-dd");
                // TimeOfDay.ToString gives an hh:mm:ss string, so a start of 8:30 becomes
                // "08:30:00".
                string startTime = timePJ_Start.Time.TimeOfDay.ToString();
                string endTime = timePJ_End.Time.TimeOfDay.ToString();
                // Joins the date and time with a space, for example the yyyy-MM-dd date followed
                // by " 08:30:00", as the range sent to the query.
                string bDate = startDate.Trim() + " " + startTime.Trim();
                string eDate = endDate.Trim() + " " + endTime.Trim();

                dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(bDate, eDate);
                str = "时段排检情况";
            }

            // The previous title is removed so that only the current mode's title is shown.
            if (chartControl_PJNums.Titles.Count > 0)
            { chartControl_PJNums.Titles.Clear(); }
            DevExpress.XtraCharts.ChartTitle titles = new DevExpress.XtraCharts.ChartTitle();
            titles.Text = str;
            titles.Font = new Font("Viner Hand ITC", 10);
            titles.Alignment = StringAlignment.Center;
            chartControl_PJNums.Titles.Add(titles);
            //给每个系列添加数据（系列1站每天的在检人数，系列2，站每天的空闲人数）
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Drops the first five characters of the date text, so a yyyy-MM-dd value keeps
                // only its MM-dd part as the X label.
                string xLabel = dt.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                SeriesPoint pointUseNum = new SeriesPoint(xLabel, dt.Rows[i]["TjArrangeCountPerson"]);
                SeriesPoint pointFreeNum = new SeriesPoint(xLabel, dt.Rows[i]["SparePerson"]);
                chartControl_PJNums.Series[0].Points.Add(pointUseNum);
                chartControl_PJNums.Series[1].Points.Add(pointFreeNum);
            }
        }


        private void barStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only switches the default button to a check-style button; nothing else is changed.
            barDefault.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;//常态
        }

        //报表统计
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportMain reportsForm = new FrmReportMain(jb_worker);
            reportsForm.MdiParent = this;
            reportsForm.Show();
        }


        //科室录入
        private void barLargeButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tjlr node under Form picks which department-entry form opens.
            String illType = GetIllNameByXmlNode("Form", "tjlr");

            // A non-zero second worker takes precedence over the config value and always opens the
            // combined form.
            if (jb_worker2.Worker_id != 0)
            {
                FrmCMZHKsCheck frmCMksCheck = new FrmCMZHKsCheck(this.jb_worker, this.jb_worker2, this);
                frmCMksCheck.MdiParent = this;
                frmCMksCheck.Show();
            }
            else if (illType == "2")//宠(伴)
            {
                // For type "2" one form instance is kept in a field and reused. Other types create
                // a new form on every click.
                if (frmCMksCheck == null || frmCMksCheck.IsDisposed)
                {
                    // A new instance is made only when there is none yet, or when the previous one
                    // was closed and disposed.
                    frmCMksCheck = new FrmCMKsCheck(this.jb_worker, this.jb_worker2, this);
                    frmCMksCheck.MdiParent = this;
                    frmCMksCheck.Show();
                }
                else
                {
                    // A live instance is brought back maximized and activated instead of being
                    // opened a second time.
                    frmCMksCheck.WindowState = FormWindowState.Maximized;
                    frmCMksCheck.Activate();
                }
            }
            else if (illType == "3")//儿(伴)
            {
                // Types "3" to "6" each open their own form class. Types "3" and "4" are not given
                // this window as a third constructor argument.
                FrmEYKsCheck frmEYKsCheck = new FrmEYKsCheck(this.jb_worker, this.jb_worker2);
                frmEYKsCheck.MdiParent = this;
                frmEYKsCheck.Show();
            }
            else if (illType == "4")//男(伴)
            {
                FrmMZKsCheck frmMZKsCheck = new FrmMZKsCheck(this.jb_worker, this.jb_worker2);
                frmMZKsCheck.MdiParent = this;
                frmMZKsCheck.Show();
            }
            else if (illType == "5")//五官录入
            {
                Frm5KsCheck frm5KsCheck = new Frm5KsCheck(this.jb_worker, this.jb_worker2, this);
                frm5KsCheck.MdiParent = this;
                frm5KsCheck.Show();
            }
            else if (illType == "6")
            {
                FrmBELBENIXKsCheck frm6KsCheck = new FrmBELBENIXKsCheck(this.jb_worker, this.jb_worker2, this);
                frm6KsCheck.MdiParent = this;
                frm6KsCheck.Show();
            }
            else
            {
                // Any other value, including a missing or empty node, falls back to the general
                // department-entry form.
                FrmKsCheck frmKsCheck = new FrmKsCheck(this.jb_worker, this.jb_worker2);
                frmKsCheck.MdiParent = this;
                frmKsCheck.Show();
            }
        }


        /// <summary>
        /// 主检录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String illType = GetIllNameByXmlNode("Form", "zjlr");
            // Type "2" uses a factory that receives this window directly, so MdiParent is not set
            // here.
            if (illType == "2")//宠(伴)
            {
                FrmCMCheckMain frmCMCheckMain = FrmCMCheckMain.Init_FrmCMCheckMain(jb_worker, this, jb_worker2);
                frmCMCheckMain.Activate();
                frmCMCheckMain.Show();
            }
            else
            {
                // Every other config value opens a new general chief-check form as an MDI child.
                FrmCheckMain frmCheckMain = new FrmCheckMain(jb_worker, this, jb_worker2);
                frmCheckMain.MdiParent = this;
                frmCheckMain.Show();
            }

        }

        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shown modally, so the main window stays blocked until the lock form closes.
            FrmLock frm = new FrmLock(jb_worker);
            frm.ShowDialog();
        }

        private void dockPanel4_Enter(object sender, EventArgs e)
        {
            selectIndex = 4;
            // Filled only while empty, using the server's current date as both the start and end
            // of the range.
            if (gridView3.RowCount <= 0)
            {
                gridControl2.DataSource = new Ka_client_class_discBF().GetAllForShow();
                gridView3.BestFitColumns();
            }
        }


        private void barButtonItem74_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 体检收费统计
            FrmCheckUpChargeStat mfrm = new FrmCheckUpChargeStat(jb_worker);
            mfrm.MdiParent = this;
            mfrm.Show();
            #endregion
        }

        private void dockPanel6_Enter(object sender, EventArgs e)
        {
            selectIndex = 6;
            if (gridView5.RowCount <= 0)
            {
                string now = new Tj_Query_QT().GetCurrentDate();
                // Both dates are today's server date, so only today's registrations are listed;
                // the first argument chooses the query state.
                grdJRDJQK.DataSource = new Tj_Query_QT().GetAllRegStateByTime(23, now, now);
            }
        }

        private void dockPanel5_Enter(object sender, EventArgs e)
        {
            selectIndex = 5;
            if (gridView4.RowCount <= 0)
            {
                string now = new Tj_Query_QT().GetCurrentDate();
                // Same query as the previous panel, with a different state argument and a
                // different grid.
                grdJRSHQK.DataSource = new Tj_Query_QT().GetAllRegStateByTime(1, now, now);
            }

        }

        private void xtraTabControl3_Enter(object sender, EventArgs e)
        {
            selectIndex = 3;
            if (gridView6.RowCount <= 0)
            {
                string now = new Tj_Query_QT().GetCurrentDate();
                grdJRPJXX.DataSource = new Tj_Query_QT().GetAllRegArrangeByTime(now, now);
            }
        }



        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        //询问对话框
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // close is 0 only on the first closing attempt; once the user confirms, closing
            // happens again without a prompt.
            if (close == 0)
            {
                if (MessageBox.Show("友情提醒", "退出系统！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Raised before Dispose and Exit so that any FormClosing they trigger skips
                    // the prompt and lets the close go through.
                    close++;
                    LoginBF loginBF = new LoginBF();
                    loginBF.UnLogin(jb_worker.Worker_id);
                    // Logging out runs before the window is disposed, while the worker id is still
                    // available.
                    this.Dispose();
                    try
                    {
                        Application.Exit();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // Answering No cancels the close and keeps the application running.
                    e.Cancel = true;//将FormClosing的事件参数值设置为true.
                }
            }
        }

        private void barlbiExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("您确定退出吗？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Set before Dispose so that the FormClosing handler does not ask a second time.
                close++;
                LoginBF loginBF = new LoginBF();
                loginBF.UnLogin(jb_worker.Worker_id);
                this.Dispose();
                Application.Exit();
            }
        }
        /// <summary>
        /// 数据库管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBackManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened as a separate top-level window rather than an MDI child.
            FrmBackManagerMain frm = new FrmBackManagerMain(jb_worker);
            frm.Show();
        }

        /// <summary>
        /// For each permission row, walks the whole control tree looking for a button with that
        /// ctrl_name. The cost therefore grows with rows times controls.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string controlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString();//控件名称
                // Visibility is only ever set to true here; nothing in this walk hides a button.
                Find(this, this.Controls, controlName);
            }
        }
        /// <summary>
        /// Recurses depth-first; only controls without children are compared, so a container is
        /// never matched by name.
        /// </summary>
        public void Find(Control tmp, Control.ControlCollection controls, string controlName)
        {
            foreach (Control c in controls)
            {
                // A control with children is only searched through and never matched itself.
                if (c.Controls.Count > 0)
                {
                    Find(c, c.Controls, controlName);
                }
                else
                {
                    Console.WriteLine("c.name =" + c.Name + " control name :" + controlName + " control type: " + c.GetType().Name);
                    // Matches by the type's short name, so only SimpleButton controls are made
                    // visible, and only when the name matches exactly and case-sensitively.
                    if (c.GetType().Name == "SimpleButton")
                    {
                        if (c.Name == controlName)
                        {
                            c.Visible = true;
                        }
                    }
                }
            }
        }
    }
}
