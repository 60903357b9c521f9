/*
 * Shows one department's check-up queue in a topmost, semi-transparent grid and lets staff act on
 * the people in it from a context menu. When the config node EnableWebPd is "1", RefreshPd and the
 * next-person handler go through PaiDuiBF web API calls; otherwise they use PaiDuiBF database
 * queries. Each action ends by refreshing this grid and, when one was passed in, the second queue
 * screen. Announcements are sent as text over a WebSocket to the configured play-sound host. Load
 * must run before any refresh because it creates pd; the window's position, font and opacity come
 * from config, and the position is written back on every move.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using LogHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmQueueTop : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ReleaseCapture and SendMessage are used together in the mouse-down handler to hand a
        /// drag of the window over to Windows.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 2;
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 1;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_MINIMIZE = 0xF020;

        /// <summary>
        /// Department whose queue is shown; it is passed to every PaiDuiBF call and can be replaced
        /// through UpdateGirdViewDate(int, string).
        /// </summary>
        private int depaid;
        /// <summary>
        /// Created in Load, or lazily in UpdateGirdViewDate(int, string); RefreshPd uses it without
        /// a null check, so it must exist before any refresh.
        /// </summary>
        private PaiDuiBF pd;
        private FrmKsCheck fkc;//下一位进入 
        private string depaname;
        /// <summary>
        /// Null when the four-argument constructor is used; every use below is guarded.
        /// </summary>
        private FrmSecondQueueScreen qs;//第二排队屏
        string strKsName;//科室名称

        /// <summary>
        /// Empty means no voice host is configured; with the six-argument constructor it is
        /// non-empty exactly when WSclient was created, so handlers test it before sending.
        /// </summary>
        private string strPalySoundIp = string.Empty;

        WSocketClient WSclient = null;

        /// <summary>
        /// Operator id passed to pd.Stop.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";

        //是否webapi模式
        private string isWebApi = String.Empty;
        //webapi的路径
        private string strWebApiUrl = String.Empty;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="depaID">部门ID</param>
        /// <param name="workid">经办人ID</param>
        /// <param name="depanames">部门名称</param>
        public FrmQueueTop(int depaID,int workid,string wname,string depanames,FrmSecondQueueScreen qs)
        {
            InitializeComponent();
            this.depaid = depaID;

            this.wkid = workid;
            this.wkName = wname;
            this.depaname = depanames;
            this.qs = qs;

            // The socket is created and started once per window, and only when a voice host is
            // configured.
            string strUri = GetPlaySoundIp();

            if (strUri != string.Empty)
            {
                WSclient = new WSocketClient(strUri);
                WSclient.Start();
            }

            //开启webapi模式
            isWebApi = new XmlControl().GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            // Only the exact text "1" after trimming enables web mode; any other value, including
            // empty, selects the database path.
            if (isWebApi == "1")
            {
                strWebApiUrl = new XmlControl().GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }

            // The 拒检 item is hidden in web mode because its handler has no web API branch.
            停止此人此科室排队ToolStripMenuItem.Visible = (isWebApi == "1" ? false : true);
        }

        //读取配置文件的WS调取语音的IP地址
        private string GetPlaySoundIp()
        {
            strPalySoundIp = new XmlControl().GetNodeValue("/Config/PaiDui/PlaySoundIp");
            if (strPalySoundIp == string.Empty) return string.Empty;
            string strUri = string.Format("ws://{0}:8215/", strPalySoundIp);
            return strUri;
        }

        /// <summary>
        /// Reads no config, so isWebApi stays empty and the database path is used, no socket is
        /// created, and qs stays null.
        /// </summary>
        public FrmQueueTop(int depaID, int workid, string wname, string depanames)
        {
            InitializeComponent();
            this.depaid = depaID;
            
            this.wkid = workid;
            this.wkName = wname;
            this.depaname = depanames;
        }


        private void RefreshPd()
        {
            DataTable dt = new DataTable();
            
            if (isWebApi == "1")
            {
                CheckUpBE.pdResultState pageres = pd.GetDepartmentPdState_API(strWebApiUrl, depaid);
                // On failure the message is shown and the grid is bound to an empty table with no
                // columns.
                if (!pageres.success)
                {
                    MessageBox.Show(pageres.code + ":" + pageres.message, "webapi");
                }
                else
                {
                    // These column names match the ones the menu handlers read by name (编号, 预约编号,
                    // 姓名, 排队状态), so both data sources feed the same handler code.
                    dt.Columns.Add("编号", typeof(int));
                    dt.Columns.Add("部门", typeof(string));
                    dt.Columns.Add("预约编号", typeof(string));
                    dt.Columns.Add("姓名", typeof(string));
                    dt.Columns.Add("性别", typeof(string));
                    dt.Columns.Add("排队号", typeof(string));
                    dt.Columns.Add("排队状态", typeof(string));

                    if (pageres.result != null)
                    {
                        // The result list becomes a table whose columns carry the
                        // DepartmentQueueInfo property names read below.
                        DataTable sdt = new JsonDataConvert().ListToTable<CheckUpBE.DepartmentQueueInfo>(pageres.result,false);

                        DataRow row = null;
                        for (int i = 0; i < sdt.Rows.Count; i++)
                        {
                            row = dt.NewRow();
                            row["编号"] = StaticTool.ToInt(sdt.Rows[i]["RegID"]);
                            row["部门"] = sdt.Rows[i]["DepaName"].ToString().Trim();
                            row["预约编号"] = sdt.Rows[i]["Barcode"].ToString().Trim();
                            row["姓名"] = sdt.Rows[i]["Name"].ToString().Trim();
                            row["性别"] = sdt.Rows[i]["sex_name"].ToString().Trim();
                            row["排队号"] = sdt.Rows[i]["DisNum"].ToString().Trim();
                            row["排队状态"] = sdt.Rows[i]["status_name"].ToString().Trim();
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            else
            {
                //如果是should接待的特殊部门，则读取shuildreceptproject表，否则读取mpaiduistate表
                bool isspe = pd.IsSpecialDep(depaid);
                // The code's comment says special departments read a different table; either
                // query's DataTable is bound as it is.
                if (isspe)
                {
                    dt = pd.GetPaiduiStateNameByDepaID_Specail(depaid);
                }
                else
                {
                    dt = pd.GetPaiduiStateNameByDepaID(depaid);
                }
            }


            // Handlers cast DataSource back to DataTable, so whatever is bound here must stay a
            // DataTable.
            this.gridControl1.DataSource = dt;
        }

        private void FrmQueueTop_Load(object sender, EventArgs e)
        {
            // Centres the form horizontally 10 px from the top, e.g. a 1920 px work area and a 638
            // px form give x = 960 - 319 = 641; the saved position applied below then replaces it.
            int a = Screen.PrimaryScreen.WorkingArea.Size.Width/2;
            int b = this.Width/2;
            int newX = a - b;
            int newY = 10;

            this.SetDesktopLocation(newX, newY);

            pd = new PaiDuiBF();
            RefreshPd();
            this.Text = depaname + "部门排队情况";

            //加载上次退出软件时记录的窗体横纵坐标
            XmlControl xml = new XmlControl();
            // Both values must be numeric text, or Convert.ToInt32 throws and Load stops here.
            int showx = Convert.ToInt32(xml.GetNodeValue("Config/FontSize/pdckleft"));
            int showY = Convert.ToInt32(xml.GetNodeValue("Config/FontSize/pdcktop"));

            //如果记录的窗体横纵坐标x=999表示初始化设置窗体在顶部，超出屏幕
            if (showx == 999)
            {
                // Example: a 1920 px work area and a 638 px form give Left = 1920 - 638 - 130 =
                // 1152.
                this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 130;
                this.Top = 0;//设置窗体到顶部
            }
            else
            {
                this.Left = showx;
                this.Top = showY;
            }

            // Font size and opacity from config replace the designer's 0.7 opacity.
            float fontsize = Convert.ToSingle(xml.GetNodeValue("Config/FontSize/paiduichuangkou"));
            this.gridView1.Appearance.Row.Font = new Font("Tahoma", fontsize);
            float opa = Convert.ToSingle(xml.GetNodeValue("Config/FontSize/paiduitmd"));
            this.Opacity = opa;

            // The department name used in spoken text and sent along with the next-person call.
            strKsName = new XmlControl().GetNodeValue("/Config/PaiDui/KsName");
        }


        private void 终止排队ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a focused row nothing is stopped.
            DataRow selectBarcodeRow = gridView1.GetFocusedDataRow();
            if (selectBarcodeRow == null)
            {
                return;
            }
            string terstop = "";

            // Stop returns empty text on success; any other text is shown as the result message.
            terstop = pd.Stop(selectBarcodeRow["预约编号"].ToString().Trim(), wkid);

            //防止无最近操作时间报错
            if (terstop.Trim() != "")
            {
                MessageBox.Show(terstop, "系统提示！");
            }
            else
            {
                MessageBox.Show("终止排队成功！", "系统提示！");
            }

            // Refreshes only this grid, not the second queue screen.
            UpdateGirdViewDate();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshPd();
            if (qs != null)
            {
                // Keeps the second screen on the same department as this window.
                qs.UpdateGirdViewDate(depaid, depaname);
            }
        }

        public void UpdateGirdViewDate(int depaids,string depanames)
        {
            this.depaid = depaids;
            this.depaname = depanames;
            // This can be called before Load has run, so pd is created here if needed.
            if (pd == null)
            {               
                pd = new PaiDuiBF();
            }
            RefreshPd();
            this.Text = depaname + "部门排队情况";
        }

        public void UpdateGirdViewDate()
        {
            RefreshPd();
        }

        private void FrmQueueTop_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void 隐藏排队情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only hides the window; the instance and its socket stay alive.
            this.Visible = false;
        }

        //窗体移动的时候记录横纵坐标
        private void FrmQueueTop_Move(object sender, EventArgs e)
        {
            // Runs on every Move event, including the position changes made in Load, so the config
            // always holds the latest position.
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/FontSize/pdckleft",this.Left.ToString());
            xml.SetNodeValue("Config/FontSize/pdcktop", this.Top.ToString());
        }

        //请下一位进入
        private void 请进入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Assumes the bound DataTable from RefreshPd or from the database queries below.
            DataTable sdt = (DataTable)gridControl1.DataSource;
           

            if (isWebApi == "1")
            {
                // The first row whose status contains 等待 is the one called, and the loop breaks
                // after it whether or not the call succeeded, so one click handles at most one
                // person.
                for (int i = 0; i < sdt.Rows.Count; i++)
                {
                    if (sdt.Rows[i]["排队状态"].ToString().Trim().Contains("等待"))
                    {
                        string strBarcode = sdt.Rows[i]["预约编号"].ToString().Trim();

                        CheckUpBE.callnextBE cl = new callnextBE();
                        cl.barcode = strBarcode;
                        cl.depa_id = depaid;
                        cl.ksName = strKsName;

                        CheckUpBE.pdResult pageres = pd.CallNext_API(strWebApiUrl, cl);
                        if (pageres.success != true)
                        {
                            MessageBox.Show("排队进入失败！请重新操作！");
                        }
                        else
                        {
                            if (strPalySoundIp != String.Empty)
                            {
                                string name = sdt.Rows[i]["姓名"].ToString().Trim();
                                string sendtext = string.Format("请{0}进入{1}科室", name, strKsName);

                                LogerHelper.DebugLog("web排队情况\r\n 发送内容:" + sendtext);

                                // WSclient exists here, because a non-empty voice host is what
                                // caused the constructor to create it.
                                WSclient.SendMessage(sendtext);

                                LogerHelper.DebugLog("web排队情况\r\n 发送完毕！");
                            }
                            else
                            {
                                MessageBox.Show("语音播放的服务器ip地址未设置\r\n下一位进入时不能进行语音播放\r\n请确认", "提醒");
                            }
                        }
                        break;
                    }
                }
                // Refreshes even when no waiting row was found.
                RefreshPd();
                if (qs != null)
                {
                    qs.UpdateGirdViewDate(depaid, depaname);
                }
            }
            else
            {
                List<int> old = new List<int>();

                // Snapshot of registration ids already in 请进入 status, taken before the update so
                // the newly admitted person can be found afterwards.
                old = pd.GetPleaseInRegList(depaid, "请进入");

                for (int i = 0; i < sdt.Rows.Count; i++)
                {
                    if (sdt.Rows[i]["排队状态"].ToString().Trim().Contains("等待"))
                    {
                        //把排队状态为请进入，科室为本科的，且进入时间为最早的人员改为称体重
                        int regid = StaticTool.ToInt(sdt.Rows[i]["编号"]);
                        // The waiting row's registration id is sent along with the department and
                        // KsName.
                        bool up = pd.AlterKhPaiduiState2(depaid, regid, strKsName);

                        if (up != true)
                        {
                            MessageBox.Show("排队进入失败！请重新操作！");
                        }
                        else
                        {
                            if (strPalySoundIp != String.Empty)
                            {
                                //获取那个ID改变了
                                List<int> exeListID = new List<int>();
                                //保存后的
                                exeListID = pd.GetPleaseInRegList(depaid, "请进入");
                                // Ids present after the update but not before, e.g. old {12, 15}
                                // and new {12, 15, 18} give diff {18}; the name announced comes
                                // from this difference, not from row i.
                                List<int> diff = exeListID.Except(old).ToList();
                                if (diff.Count > 0)
                                {
                                    int regid1 = diff[0];

                                    // The name is looked up in the grid table loaded before the
                                    // update, so the id must already be a row there.
                                    DataRow[] dr = sdt.Select("编号=" + regid1);

                                    string name = dr[0]["姓名"].ToString().Trim();
                                    string sendtext = string.Format("请{0}进入{1}科室", name, strKsName);

                                    LogerHelper.DebugLog("TOP排队情况\r\n 发送内容:" + sendtext);

                                    WSclient.SendMessage(sendtext);

                                    LogerHelper.DebugLog("TOP排队情况\r\n 发送完毕！");
                                }
                            }
                            else
                            {
                                MessageBox.Show("语音播放的服务器ip地址未设置\r\n下一位进入时不能进行语音播放\r\n请确认", "提醒");
                            }
                        }
                        break;
                    }
                }


                //如果是特殊科室，则读取shuildreceptproject表，否则读取mpaiduistate表
                bool isspe = pd.IsSpecialDep(depaid);
                if (isspe)
                {
                    // Rebinds with the same two queries that RefreshPd uses in database mode.
                    this.gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID_Specail(depaid);
                }
                else
                {
                    this.gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID(depaid);
                }

                if (qs != null)
                {
                    qs.UpdateGirdViewDate(depaid, depaname);
                }
            }
        }

        private void 停止此人此科室排队ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                // Answering No leaves the queue untouched.
                DialogResult dr = MessageBox.Show("确认拒检此人吗？拒检后在前台重新入队可以恢复排队！", "提醒", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
               
                // This local PaiDuiBF hides the field for the rest of the method.
                PaiDuiBF pd = new PaiDuiBF();
                string barcode = GridClass.DeGetRowCellValue(gridView1, -1, "预约编号").Trim();
                if (depaid.Equals(""))
                {
                    MessageBox.Show("部门ID号不能为空，请于管理员联系");
                    return;
                }

                // The person is paused only when both checks pass; otherwise no message is shown,
                // and the grid is not refreshed in either case.
                if (pd.usePaidui())
                {
                    if (pd.isPaiDui(barcode, depaid))
                    {
                        bool ischeckexc = pd.PauseDepByRegID(barcode, Convert.ToInt32(depaid));

                        if (ischeckexc)
                        {
                            MessageBox.Show("已经成功拒检此人，请进行保存操作！");
                        }
                    }
                }
            }
        }

        private void 呼叫此人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also guarantees WSclient exists before it is used below.
            if (strPalySoundIp.Trim() == string.Empty)
            {
                MessageBox.Show("语音播放的服务器ip地址未设置\r\n下一位进入时不能进行语音播放\r\n请确认！");
                return;
            }

            if (gridView1.DataRowCount == 0)
            {
                MessageBox.Show("没有可以呼叫的人员记录，请确认！");
                return;
            }

            // A negative handle means no data row is focused.
            if (gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("请选择需要呼叫的人员记录，请确认！");
                return;
            }

            string status = GridClass.DeGetRowCellValue(gridView1, -1, "排队状态").Trim();
            // Only someone already in 请进入 status can be called again; the call changes nothing in
            // the queue and only resends the announcement.
            if (!status.Contains("请进入"))
            {
                MessageBox.Show("只有排队状态是请进入的才可以呼叫，请确认！");
                return;
            }

            string name = GridClass.DeGetRowCellValue(gridView1, -1, "姓名").Trim();
            string sendtext = string.Format("请{0}进入{1}科室", name, strKsName);

            LogerHelper.DebugLog("TOP排队情况\r\n 呼叫此人发送内容:" + sendtext);

            WSclient.SendMessage(sendtext);

            LogerHelper.DebugLog("TOP排队情况\r\n 呼叫此人发送完毕！");
        }

        private void FrmQueueTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // 0xF012 equals SC_MOVE plus HTCAPTION declared above; after mouse capture is
            // released, this system command makes Windows move the form as though its caption were
            // dragged, so a press anywhere on the form's own surface starts a move.
            SendMessage(this.Handle, WM_SYSCOMMAND, 0xF012, 0);
        }
    }
}
