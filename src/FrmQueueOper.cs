/*
 * Runs one department's queue desk. Load calls initPaidui, which reads the department id from the
 * XML config, binds the grid to that department's queue, and can open the FrmSecondQueueScreen
 * copy on a second monitor. A code typed into txtBarcodeInfo, or a queue number typed into
 * textBox2, is resolved into bar and regid, validated, shown in the labels and passed to
 * UpdatePaiduiState; button1, btnChecked and btnPausePaidui then act on that bar. btnNextPaidui
 * promotes the first waiting row and can announce it through the WebSocket client built in the
 * constructor. Every handler relies on pd and Jb_department_lstdt, which initPaidui sets, so Load
 * must run before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using System.Data;
using CommonAccess;
using LogHelper;
namespace CheckUpManager5
{
    public partial class FrmQueueOper : Form
    {
        /// <summary>
        /// Department id read from config in initPaidui, or 0 when the setting is missing or fails
        /// checkZoreToNight. It is the key for every queue query and update below.
        /// </summary>
        private int depaid;

        /// <summary>
        /// Created in initPaidui; the handlers below call through it, so they depend on Load having
        /// run first.
        /// </summary>
        private PaiDuiBF pd;
        /// <summary>
        /// Trimmed DEPA_NAME of the first department row. It is shown in lblDep and the title and
        /// is passed to the second-screen form on each refresh.
        /// </summary>
        private string depaname;
        /// <summary>
        /// Second-screen form. It is built once, the first time initPaidui finds department rows,
        /// and is only refreshed afterwards. It is set to null when the queue is not in use.
        /// </summary>
        private FrmSecondQueueScreen qs;
        private bool opPad;
        /// <summary>
        /// Resolved code of the current client, set by both KeyDown handlers and read by button1,
        /// btnChecked and btnPausePaidui. A failed lookup resets it to an empty string.
        /// </summary>
        private string bar;
        /// <summary>
        /// Registration id of the current client. UpdatePaiduiState reads it, so callers must set
        /// it first. button1_Click and btnChecked_Click declare a local regid of their own instead
        /// of using this field.
        /// </summary>
        private int regid;
        /// <summary>
        /// The default is always overwritten by the constructor. The value is written into
        /// modify_by of checked items and passed to the queue calls.
        /// </summary>
        private int wkid = 6;

        /// <summary>
        /// Bare host from config. When it is empty, btnNextPaidui and 呼叫此人ToolStripMenuItem_Click
        /// send no voice calls and show a notice.
        /// </summary>
        private string strPalySoundIp = string.Empty;
        /// <summary>
        /// Name from config. It is shown in txtKsName, passed to AlterKhPaiduiState2, and inserted
        /// into every spoken message.
        /// </summary>
        private string strKsName = string.Empty;

        /// <summary>
        /// Assigned only when a sound host is configured; otherwise it stays null.
        /// </summary>
        CommonAccess.WSocketClient WSclient = null;
        private string wkName = "管理员";
        /// <summary>
        /// Department rows for depaid. A non-zero row count is what shows the next and refuse
        /// buttons, opens the second screen and lets button1 and btnChecked act.
        /// </summary>
        private DataTable Jb_department_lstdt;

        /// <summary>
        /// Only its GET_Tj_Saved_Department_can_inline_again answer is read from this field. Other
        /// methods create a local Query_sys_para_lstBF with the same name.
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
        /// <summary>
        /// Starts false and is assigned only in btnChecked_Click, after that method has already
        /// read it. As a result, each check classifies the client with the value left by the
        /// previous btnChecked click, and button1_Click always sees whatever the last btnChecked
        /// click left.
        /// </summary>
        private bool isCheckOut = false;

        public FrmQueueOper(int workid, string wname)
        {
            // Must run first, because GetPlaySoundIp writes into txtKsName and the constructor
            // writes into lblWorkName.
            InitializeComponent();
            wkid = workid;
            wkName = wname;
            this.lblWorkName.Text = wkName;

            //语音播放设置
            string strPlayip = GetPlaySoundIp();
            // An empty result means no sound host is configured, so no client is created or
            // started.
            if (strPlayip != string.Empty)
            {
                WSclient = new WSocketClient(strPlayip);
                WSclient.Start();
            }

        }

        /// <summary>
        /// 获取语音播放节点
        /// </summary>
        private string GetPlaySoundIp()
        {
            // Reads the sound host and the department display name. As a side effect, it fills
            // txtKsName even when no host is set.
            strPalySoundIp = new XmlControl().GetNodeValue("/Config/PaiDui/PlaySoundIp");
            strKsName = new XmlControl().GetNodeValue("/Config/PaiDui/KsName");
            this.txtKsName.Text = strKsName;
            if (strPalySoundIp == string.Empty)
            { return string.Empty; }
            string url = string.Format("ws://{0}:8215/",strPalySoundIp);
            return url;
        }

        /// <summary>
        /// Delegates to btnRefresh_Click so that the menu and the button refresh the grid the same
        /// way.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// Decides whether the queue UI is active. When usePaidui is false, the next and refuse
        /// buttons are hidden and the second screen is dropped. Otherwise the method loads the
        /// department, binds the grid and prepares the second screen.
        /// </summary>
        private void initPaidui()
        {
            pd = new PaiDuiBF();
            opPad = pd.usePaidui();
            if (opPad)
            {

                // A fresh empty table, so the Rows.Count check further down is false whenever the
                // configured department is unusable.
                Jb_department_lstdt = new System.Data.DataTable();
                XmlControl xc = new XmlControl();

                string strDepa = xc.GetNodeValue("Config/PaiDui/Department");

                // The config string must be non-null and pass checkZoreToNight before
                // Convert.ToInt32 is called. Anything else falls to the depaid = 0 branch.
                if (strDepa != null && (new Common.Tools()).checkZoreToNight(strDepa))
                {
                    depaid = Convert.ToInt32(strDepa);
                    // The grid is bound before the department name lookup, so queue rows appear
                    // even if the lookup returns nothing.
                    gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID(depaid);
                    //设置中任何科室     
                    Jb_department_lstdt = (new Jb_department_lstBF()).GetAllNameAndIDInDepaID(depaid);
                    // Only the first row's name is used. With no rows, lblDep and the title keep
                    // their previous text.
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        depaname = Jb_department_lstdt.Rows[0]["DEPA_NAME"].ToString().Trim();
                        this.lblDep.Text = depaname;
                        this.Text = depaname + "部门排队情况";
                    }
                }
                else
                {
                    // Jb_department_lstdt is still the empty table created above, so the check
                    // that follows hides the next and refuse buttons.
                    depaid = 0;
                    this.Text = "部门排队情况";
                }
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    this.btnNextPaidui.Visible = true;
                    this.btnPausePaidui.Visible = true;
                    // The form is constructed once. On later calls it only reloads data, so it
                    // keeps its window and visibility.
                    if (qs == null)
                    {

                        qs = new FrmSecondQueueScreen(depaid, wkid, wkName, depaname);

                    }
                    else
                    {

                        qs.UpdateGirdViewDate(depaid, depaname);
                    }
                    if (chkSecondScreen.Checked == true)
                    {
                        // The second screen opens only when more than one monitor is attached.
                        // With a single monitor the count is 1, so nothing is shown even if the
                        // box is ticked.
                        int i = System.Windows.Forms.Screen.AllScreens.Count();
                        if (i > 1)
                        {
                            qs.Show();
                        }
                    }

                }
                else
                {
                    this.btnNextPaidui.Visible = false;
                    this.btnPausePaidui.Visible = false;
                    lblDep.Text = "";
                }
            }
            else
            {
                this.btnNextPaidui.Visible = false;
                this.btnPausePaidui.Visible = false;

                lblDep.Text = "";
                // Drops the reference only; the form object is not closed here.
                qs = null;
            }

        }

        /// <summary>
        /// Toggles the second screen without disposing it. Ticking the box shows it only when more
        /// than one monitor exists and the form has been created; unticking hides it.
        /// </summary>
        private void chkSecondScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecondScreen.Checked)
            {
                int i = System.Windows.Forms.Screen.AllScreens.Count();
                if (i > 1 && qs != null)
                {
                    qs.Show();
                    qs.Visible = true;
                }
            }
            else if (qs != null)
            {
                qs.Visible = false;
            }
        }
        private void FrmQueueOper_Load(object sender, EventArgs e)
        {

            initPaidui();
        }

        /// <summary>
        /// Saves the department result for bar. It classifies the client's queue position, decides
        /// whether to finish the department or send the client back to the queue, then refreshes
        /// and disables itself so that a new scan is needed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Stops before any queue call when no code has been resolved.
            if (bar.Equals(""))
            {
                MessageBox.Show("请重新扫描体检号");
                return;
            }
            string strReturnMsg = "";
            int pdCheckResult=0;
            if (pd.usePaidui() && !bar.Trim().Equals(""))
            {
                if (pd.isPaiDui(bar, depaid))
                {
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        bool HaveSecderCount = true;
                        QueryBF qB = new QueryBF();
                        int regid = qB.GetRegIDByBarcode(bar);
                        String depanameD = "";
                        // Classification used below: 1 means the client's queue row is in this
                        // department, 0 means another department, and 2 means there is no queue
                        // row. When isCheckOut is false the result is always 1.
                        if (isCheckOut)
                        {
                            DataTable dtFirst = (new PaiDuiBF()).GetPaiduiStateByBarcode(bar);
                            if (dtFirst.Rows.Count > 0)
                            {
                                depanameD = dtFirst.Rows[0]["部门"].ToString();
                                if (Convert.ToInt32(dtFirst.Rows[0]["部门ID"]) == depaid)
                                {
                                    pdCheckResult = 1;//本部门
                                }
                                else
                                {
                                    pdCheckResult = 0;//他部门
                                }
                            }
                            else
                            {
                                pdCheckResult = 2;//未检
                            }
                        }
                        else
                        {
                            pdCheckResult = 1;//未完成本部门检查
                        }
                        bool isSaveRegFinish = false;
                        if (pdCheckResult == 2)
                        {
                            isSaveRegFinish = false;
                        }
                        else if (pdCheckResult == 1)
                        {
                            isSaveRegFinish = true;
                        }
                        else if (pdCheckResult == 0)
                        {
                            if (!isCheckOut)
                            {
                                DialogResult Dresult = MessageBox.Show("客户已经在“" + depanameD + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                if (Dresult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    isSaveRegFinish = true;
                                }
                                else
                                {
                                    isSaveRegFinish = false;
                                }
                            }
                            else
                            {
                                // For a client queued elsewhere, re-queueing is offered only if
                                // the system parameter allows it; otherwise nothing is saved.
                                if (this.q_para.GET_Tj_Saved_Department_can_inline_again())
                                {
                                    DialogResult Dresult = MessageBox.Show("客户已经在“" + depanameD + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    if (Dresult == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        isSaveRegFinish = true;
                                    }
                                    else
                                    {
                                        isSaveRegFinish = false;
                                    }
                                }
                                else
                                {
                                    isSaveRegFinish = false;
                                }

                            }
                        }
                        else
                        {
                            isSaveRegFinish = false;
                        }
                        // When saving, the department is finished through FinishKsShowNext if
                        // isCheckOut is true. Otherwise the operator is asked whether the client
                        // stays here; answering No returns the client to the queue and builds a
                        // next-department message.
                        if (isSaveRegFinish)
                        {
                            if (isCheckOut)
                            {
                                strReturnMsg = pd.FinishKsShowNext(bar, wkid, depaid, HaveSecderCount);
                            }
                            else
                            {

                                DialogResult dr = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                if (dr != System.Windows.Forms.DialogResult.Yes)
                                {

                                    #region 如果不在本部门检查，就修改成入队状态；
                                    pd.RuDui_SEVEN(bar, wkid);
                                    // regid here is the local int from GetRegIDByBarcode, so it is
                                    // concatenated as a number.
                                    string strSql1 = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid;
                                    Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
                                    // When the parameter is on, the special tip from GetSpecailTip
                                    // is appended after the next department's name.
                                    bool enablspecail = q_para.IsEnableSpacailTip();
                                    if (enablspecail)
                                    {
                                        string specailtip = pd.GetSpecailTip(regid);
                                        strReturnMsg = "请您去下一体检科室：" + qB.GetScalar(strSql1) + specailtip;
                                    }
                                    else
                                    {
                                        strReturnMsg = "请您去下一体检科室：" + qB.GetScalar(strSql1);
                                    }
                                    #endregion
                                }
                            }
                        }
                        // Runs whether or not anything was saved, so the grid and the second
                        // screen always reflect the latest queue state.
                        btnRefresh_Click(sender, e);
                        button1.Enabled = false;

                        if (strReturnMsg.Trim() != "")
                        {
                            MessageBox.Show(strReturnMsg, "系统提示！");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter only. It resolves the typed text into bar by its length, validates it,
        /// loads the registration into the labels, and, if the client is queued here, marks them in
        /// progress and enables the action buttons.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bar = txtBarcodeInfo.Text.ToString().Trim();
                Common.Tools t = new Common.Tools();
                bool isConnected = t.IsConnected();
                Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
                // When the connectivity check parameter is off, the IsConnected result is ignored
                // and processing continues.
                if (!q_para.Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    // Three characters are treated as a short check-in number and looked up with
                    // GetDateByCheckInSN. The resolved 预约编号 value replaces the text in the box.
                    if (bar.Length == 3)
                    {
                        Tj_check_inBF tCb = new Tj_check_inBF();
                        DataTable dtName = tCb.GetDateByCheckInSN(bar);//根据体检短号查询出 体检号
                        if (dtName.Rows.Count > 0)
                        {
                            bar = dtName.Rows[0]["预约编号"].ToString();
                            txtBarcodeInfo.Text = bar;
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();

                            button1.Enabled = true;
                            btnChecked.Enabled = true;
                        }
                        else
                        {
                            bar = "";
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if ((bar.Length == 11 && bar.Substring(0, 2).Equals("20")))
                    {
                        Tj_check_inBF tCb = new Tj_check_inBF();
                        DataTable dtName = tCb.GetDateByCheckInNo(bar);
                        if (dtName.Rows.Count > 0)
                        {
                            bar = dtName.Rows[0]["预约编号"].ToString();
                            button1.Enabled = true;
                            btnChecked.Enabled = true;
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            bar = "";
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (bar.Length == 9)
                    {
                        string barcode = "";
                        Tj_ClientCheckBF tcf = new Tj_ClientCheckBF();
                        barcode = tcf.GetBarcodeByLisBarcode(bar);
                        if (barcode == "")
                        {
                            bar = "";
                            MessageBox.Show("实验室条码不存在！");
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                            return;
                        }
                        bar = barcode;
                        button1.Enabled = true;
                        btnChecked.Enabled = true;

                        this.txtBarcodeInfo.Focus();
                        this.txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        // Any other length is used exactly as typed.
                        bar = txtBarcodeInfo.Text.Trim();
                        this.txtBarcodeInfo.Focus();
                        this.txtBarcodeInfo.SelectAll();
                    }

                    if (!bar.Trim().Equals(""))
                    {
                        // Throws on the first failed rule, and nothing here catches it. A bad code
                        // therefore stops the handler before the labels are filled or the queue
                        // state changes.
                        ValidationBarcode(bar);

                        Tj_ClientCheckBF ctb = new Tj_ClientCheckBF();


                        DataTable dtr = ctb.GetTj_registByBarCode(bar);
                        if (dtr.Rows.Count > 0)
                        {

                            // Sets the regid field that UpdatePaiduiState uses next.
                            regid = Convert.ToInt32(dtr.Rows[0]["reg_id"].ToString());
                            labName.Text = "姓名：" + dtr.Rows[0]["姓名"].ToString();
                            labsex.Text = "性别：" + dtr.Rows[0]["性别"].ToString();
                            labage.Text = "年龄：" + dtr.Rows[0]["年龄"].ToString();
                            labdengji.Text = "会员等级：" + dtr.Rows[0]["会员等级"].ToString();
                            labdanwei.Text = "单位：" + dtr.Rows[0]["单位"].ToString();

                            if (pd.usePaidui())
                            {

                                string strReturnMsg = "";
                                if (pd.isPaiDui(bar, depaid))
                                {
                                    button1.Enabled = true;
                                    btnChecked.Enabled = true;
                                    // Runs only when the client is queued for this department, and
                                    // uses the regid just loaded.
                                    UpdatePaiduiState();//更改体检状态为“检中”排队中状态变为“完成”

                                    // If the department's items are already complete, btnChecked
                                    // is disabled so that the check step is not repeated.
                                    bool ishave = pd.IsFinishedDepaCom(depaid, bar);
                                    if (ishave)
                                    {
                                        btnChecked.Enabled = false;
                                    }
                                    else
                                    {
                                        btnChecked.Enabled = true;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("该客户没有进入排队系统！");
                                    button1.Enabled = false;
                                    btnChecked.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            // With no registration row, the labels return to their captions and
                            // both action buttons are disabled, but bar keeps the resolved code.
                            labName.Text = "姓名";
                            labsex.Text = "性别";
                            labage.Text = "年龄";
                            labdengji.Text = "会员等级";
                            labdanwei.Text = "单位";
                            button1.Enabled = false;
                            btnChecked.Enabled = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Reloads the grid from the database and pushes the same department to the second screen
        /// when it exists.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID(this.depaid);
            if (qs != null)
            {
                qs.UpdateGirdViewDate(depaid, depaname);
            }
        }

        /// <summary>
        /// Calls AlterKhPaiduiState3 for depaid and the regid field, then refreshes the second
        /// screen. A failed update only shows a message; the refresh below still runs.
        /// </summary>
        private void UpdatePaiduiState()
        {
            bool bPdState = pd.AlterKhPaiduiState3(depaid, regid);
            if (!bPdState)
            {
                MessageBox.Show("排队更改体检状态失败！");
            }

            // The refresh is skipped when the form was never created, has been disposed, or the
            // department has no rows. Any exception it throws is swallowed so that it cannot
            // interrupt the scan.
            if (qs != null)
            {
                if (!qs.IsDisposed)
                {
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        try
                        {
                            qs.UpdateGirdViewDate(depaid, depaname.Trim());
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter on a non-empty queue-number box. It looks up this department's queue row
        /// by that number and fills regid, bar and the name, sex and unit labels. The age and level
        /// labels are left as they were.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !textBox2.Text.Trim().Equals(""))
            {

                if (pd.usePaidui())
                {
                    // Non-numeric text makes Convert.ToInt32 throw, so the handler stops here.
                    int strPaiduiID = Convert.ToInt32(textBox2.Text.Trim());
                    DataTable dt = new PaiDuiBF().GetPaiduiStateByDepaIDAndRegID(depaid, strPaiduiID);
                    if (dt.Rows.Count > 0)
                    {

                        regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                        labName.Text = "姓名：" + dt.Rows[0]["姓名"].ToString();
                        labsex.Text = "性别：" + dt.Rows[0]["性别"].ToString();
                        labdanwei.Text = "单位：" + dt.Rows[0]["团体名称"].ToString();

                        bar = dt.Rows[0]["体检号"].ToString();
                        // bar comes from the queue row's 体检号 column and is validated before the
                        // in-progress update. A failed rule throws out of the handler.
                        ValidationBarcode(bar);//检查体检号的合法性

                        string strReturnMsg = "";

                        // Only button1 is enabled on this path; btnChecked keeps whatever state
                        // the last scan left it in.
                        if (pd.isPaiDui(bar, depaid))
                        {

                            button1.Enabled = true;
                            UpdatePaiduiState();
                        }
                        else
                        {
                            MessageBox.Show("该客户没有进入排队系统！");
                            button1.Enabled = false;
                        }
                    }

                    else
                    {
                        // No matching row resets the labels only; bar, regid and the buttons keep
                        // their previous values.
                        labName.Text = "姓名";
                        labsex.Text = "性别";
                        labage.Text = "年龄";
                        labdengji.Text = "会员等级";
                        labdanwei.Text = "单位";
                    }

                }
            }
        }

        /// <summary>
        /// Applies the rules in order: non-empty, existing, registered, not recalled, not voided.
        /// Each failure throws an Exception carrying its message, so only the first failing rule is
        /// reported.
        /// </summary>
        private void ValidationBarcode(string barCode)
        {
            Tj_CxBF ctb = new Tj_CxBF();
            GuideBackBF gbb2 = new GuideBackBF();
            //体检条码不得为空
            if (barCode == "")
            {
                throw new Exception("体检号不得为空！");
            }
            //体检条码必须存在
            if (ctb.isExistBarcode(barCode) == false)
            {
                throw new Exception("体检号不存在或体检号错误！");
            }
            //体检号必须有登记记录
            if (ctb.IsHaveRegRecord(barCode) == false)
            {
                throw new Exception("体检号尚未登记！");
            }
            //体检条码bar是已回收的条码
            if (gbb2.isBacked(barCode))
            {
                throw new Exception("体检号已回收，无法检查该项目！");
            }
            //体检条码bar是已作废的条码
            if (gbb2.isBlankOuted(barCode))
            {
                throw new Exception("体检号已作废，无法检查该项目！");
            }

        }
        // 下一位排队
        private void btnNextPaidui_Click(object sender, EventArgs e)
        {
            // Snapshot of the ids whose state is "请进入" before anything changes. The ids added
            // after the update are found by comparing against this list.
            List<int> regIdList = new System.Collections.Generic.List<int>();
            regIdList = pd.GetPleaseInRegList(depaid, "请进入");

            ///排队中
            gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID(this.depaid);
            // The cast requires GetPaiduiStateNameByDepaID to return a DataTable.
            DataTable lstdt = (System.Data.DataTable)gridControl1.DataSource;
            for (int i = 0; i < lstdt.Rows.Count; i++)
            {
                // Only the first row whose 排队状态 contains "等待" is handled. The loop breaks after it
                // whether the update succeeds or fails, so each click promotes at most one client.
                if (lstdt.Rows[i]["排队状态"].ToString().Trim().Contains("等待"))
                {
                    int regid = Convert.ToInt32(lstdt.Rows[i]["编号"]);
                    bool bPdState = pd.AlterKhPaiduiState2(depaid, regid,strKsName);

                    if (!bPdState)
                    {
                        MessageBox.Show("排队进入失败！请重新操作！");
                    }
                    else
                    {
                        if (this.strPalySoundIp != string.Empty)
                        {

                            List<int> regIdList1 = new List<int>();
                            regIdList1 = pd.GetPleaseInRegList(depaid, "请进入");
                            // Except keeps the ids that are new since the snapshot. For example, a
                            // before list of {5, 8} and an after list of {5, 8, 12} give {12}, so
                            // client 12 is announced. An empty result sends nothing.
                            List<int> playList = regIdList1.Except(regIdList).ToList<int>();
                            if (playList.Count > 0)
                            {
                                int regid1 = playList[0];
                                // The name is taken from lstdt, the table loaded before the
                                // update, matched by its 编号 column.
                                DataRow[] drs = lstdt.Select("编号=" + regid1);
                                string strName = drs[0]["姓名"].ToString().Trim();
                                string strDepaName = drs[0]["部门"].ToString().Trim();
                                string sendMessage = string.Format("请{0}进入{1}科室", strName, strKsName);
                                LogerHelper.DebugLog("安排排队\r\n 发送内容:" + sendMessage);
                                WSclient.SendMessage(sendMessage);
                                LogerHelper.DebugLog("安排排队\r\n 发送完毕！");
                            }

                        }

                        else
                        {
                            // Shown after every successful promotion when no sound host is
                            // configured.
                            MessageBox.Show("语音播放的服务器ip地址未设置\r\n下一位进入时不能进行语音播放\r\n请确认", "提醒");
                        }
                    }
                    break;
                }
            }

            // Rebinds after the update so that the grid and the second screen show the new state.
            gridControl1.DataSource = pd.GetPaiduiStateNameByDepaID(this.depaid);
            if (qs != null)
                qs.UpdateGirdViewDate(depaid, depaname);
        }

        //拒检
        private void btnPausePaidui_Click(object sender, EventArgs e)
        {
            #region 先判断要是点击这个按钮之前没有进行已检操作的话先弹出消息框提醒
            // The handler acts only while button1 is enabled, that is, after a scan found the
            // client queued here and before save disabled it again.
            if (button1.Enabled)
            {
                DialogResult dr = MessageBox.Show("确认拒检此人吗？拒检后在前台重新入队可以恢复排队！", "提醒", MessageBoxButtons.YesNo);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {

                    // Uses its own PaiDuiBF instance rather than pd.
                    PaiDuiBF pds = new PaiDuiBF();
                    if (pds.usePaidui())
                    {
                        if (pds.isPaiDui(bar, depaid))
                        {
                            // If the pause succeeds and the department now counts as complete,
                            // FinishKsShowNext runs and its message is shown.
                            bool isbl = pds.PauseDepByRegID(bar, Convert.ToInt32(depaid));
                            if (isbl)
                            {
                                if (pds.IsFinishedDepaCom(depaid, bar))
                                {
                                    string strReturnMsg = pds.FinishKsShowNext(bar, wkid, depaid, true);
                                    MessageBox.Show(strReturnMsg);
                                }
                            }
                        }
                    }
                    // Disabled after any Yes answer, whatever the outcome, so another scan is
                    // needed before refusing again.
                    button1.Enabled = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Moves the cursor to the queue-number box so that the next Enter goes to
        /// textBox2_KeyDown.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                this.textBox2.Focus();
                this.textBox2.SelectAll();
            }
        }

        /// <summary>
        /// Moves the cursor back to the code box so that the next Enter goes to textBox1_KeyDown.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                this.txtBarcodeInfo.Focus();
                this.txtBarcodeInfo.SelectAll();
            }
        }

        /// <summary>
        /// Marks this department's items for bar as checked, then follows the same queue decision
        /// as button1_Click. This is also the only place that updates isCheckOut.
        /// </summary>
        private void btnChecked_Click(object sender, EventArgs e)
        {
            // Normalises a never-set bar to empty, so the check below returns instead of throwing.
            bar = (bar ?? string.Empty).Trim();
            if (bar.Equals(""))
            {
                MessageBox.Show("请重新扫描体检号");
                return;
            }
            string strReturnMsg = "";
            int pdCheckResult = 0;

            if (pd.usePaidui() && !bar.Trim().Equals(""))
            {
                if (pd.isPaiDui(bar, depaid))
                {
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        bool HaveSecderCount = true;
                        QueryBF qB = new QueryBF();
                        int regid = qB.GetRegIDByBarcode(bar);
                        Query_sys_para_lstBF sysBF = new Query_sys_para_lstBF();
                        // ksIssum starts from the pay-can-check parameter. A free client class
                        // forces it to false. A group registration also forces it to false when
                        // the pay-with-group parameter is off. For example, a paying group client
                        // with that parameter off gets false even when pcbek is true.
                        bool pcbek = sysBF.TiJLR_IsPayCanCheck();
                        bool ksIssum = true;
                        if (pcbek)
                        {
                            ksIssum = true;
                        }
                        else
                        {
                            ksIssum = false;
                        }
                        bool isFree = false;
                        // Single quotes in bar are doubled before the value is placed in the SQL
                        // literal. The client class memo is then compared with "免费".
                        string strfee = qB.GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + bar.Replace("'", "''") + "'");
                        if (strfee == "免费")
                        {
                            isFree = true;
                        }

                        bool Get_ShouF_IsTjByPaywithGroup = sysBF.Get_ShouF_IsTjByPaywithGroup();

                        bool isgroup = (new AccountBF()).IsGroupReg(bar);
                        if (isFree == true)
                        {
                            ksIssum = false;
                        }
                        else if (Get_ShouF_IsTjByPaywithGroup == false)
                        {
                            if (isgroup == true)
                            { ksIssum = false; }
                        }


                        // A result of 0 means the department has no linked department code, so the
                        // method returns before any item is touched.
                        int timeks = new CheckUpBF.Jb_department_lstBF().GetSecondKsCode(depaid);
                        if (timeks == 0)
                        {
                            MessageBox.Show("当前排队部门没有设置对应的科室编码，请设置后才操作！");
                            return;
                        }

                        DataTable dtshixiao = new CheckUpBF.Tj_ClientCheckBF().GetKhKsCheckItem(regid, timeks, ksIssum);//根据科室编码决定约时科室的项目
                        foreach (DataRow dr in dtshixiao.Rows)
                        {
                            // Each returned item gets mark_checked = 1, keeps an existing
                            // check_time or receives sysdate, and records wkid as modifier. These
                            // updates happen before the queue decision and remain even if the
                            // operator later answers No.
                            new CheckUpBF.QueryBF().execSql("update tj_check_item t set check_time=(case when check_time is null then sysdate else check_time end),t.mark_checked=1,t.modify_by=" + wkid + ", t.modify_time=sysdate where t.reg_id=" + regid + " and t.item_id=" + dr["ITEM_ID"].ToString());
                        }


                        String depanameD = "";
                        if (isCheckOut)
                        {
                            DataTable dtFirst = (new PaiDuiBF()).GetPaiduiStateByBarcode(bar);
                            if (dtFirst.Rows.Count > 0)
                            {
                                depanameD = dtFirst.Rows[0]["部门"].ToString();
                                if (Convert.ToInt32(dtFirst.Rows[0]["部门ID"]) == depaid)
                                {
                                    pdCheckResult = 1;//本部门
                                }
                                else
                                {
                                    pdCheckResult = 0;//他部门
                                }
                            }
                            else
                            {
                                pdCheckResult = 2;//未检
                            }
                        }
                        else
                        {
                            pdCheckResult = 1;//未完成本部门检查
                        }
                        bool isSaveRegFinish = false;
                        if (pdCheckResult == 2)
                        {
                            isSaveRegFinish = false;
                        }
                        else if (pdCheckResult == 1)
                        {
                            isSaveRegFinish = true;
                        }
                        else if (pdCheckResult == 0)
                        {
                            if (!isCheckOut)
                            {
                                DialogResult Dresult = MessageBox.Show("客户已经在“" + depanameD + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                if (Dresult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    isSaveRegFinish = true;
                                }
                                else
                                {
                                    isSaveRegFinish = false;
                                }
                            }
                            else
                            {
                                if (this.q_para.GET_Tj_Saved_Department_can_inline_again())
                                {
                                    DialogResult Dresult = MessageBox.Show("客户已经在“" + depanameD + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    if (Dresult == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        isSaveRegFinish = true;
                                    }
                                    else
                                    {
                                        isSaveRegFinish = false;
                                    }
                                }
                                else
                                {
                                    isSaveRegFinish = false;
                                }

                            }
                        }
                        else
                        {
                            isSaveRegFinish = false;
                        }
                        if (isSaveRegFinish)
                        {
                            // Assigned after the classification above has read the old value. The
                            // first click in a session therefore always classifies the client as 1
                            // (this department).
                            isCheckOut = pd.IsFinishedDepaCom(depaid, bar);
                            if (isCheckOut)
                            {
                                strReturnMsg = pd.FinishKsShowNext(bar, wkid, depaid, HaveSecderCount);
                            }
                            else
                            {

                                DialogResult dr = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                if (dr != System.Windows.Forms.DialogResult.Yes)
                                {
                                    #region 如果不在本部门检查，就修改成入队状态；
                                    pd.RuDui_SEVEN(bar, wkid);
                                    string strSql1 = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid;


                                    Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
                                    bool enablspecail = q_para.IsEnableSpacailTip();
                                    if (enablspecail)
                                    {
                                        string specailtip = pd.GetSpecailTip(regid);
                                        strReturnMsg = "请您去下一体检科室：" + qB.GetScalar(strSql1) + specailtip;
                                    }
                                    else
                                    {
                                        strReturnMsg = "请您去下一体检科室：" + qB.GetScalar(strSql1);
                                    }
                                    #endregion
                                }
                            }
                        }
                        // Refreshes the grid, then disables both buttons so that the same client
                        // cannot be saved or checked again without a new scan.
                        btnRefresh_Click(sender, e);
                        button1.Enabled = false;
                        btnChecked.Enabled = false;
                        if (strReturnMsg.Trim() != "")
                        {
                            MessageBox.Show(strReturnMsg, "系统提示！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-announces the focused grid row. Guards, in order: a sound host must be set, the grid
        /// must have rows, a row must be focused, and that row's 排队状态 must contain "请进入".
        /// </summary>
        private void 呼叫此人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
            if (gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("请选择需要呼叫的人员记录，请确认！");
                return;
            }
            string paiduistate = GridClass.DeGetRowCellValue(gridView1, -1, "排队状态").Trim();
            if (!paiduistate.Contains("请进入"))
            {
                MessageBox.Show("只有排队状态是请进入的才可以呼叫，请确认！"); return;
            }

            string regName = GridClass.DeGetRowCellValue(gridView1, -1, "姓名").Trim();
            string palyDepaName = GridClass.DeGetRowCellValue(gridView1, -1, "部门").Trim();
            // The spoken text uses strKsName from config, not the row's 部门 value read above.
            String palyTip = string.Format("请{0}进入{1}科室", regName, strKsName);
            LogerHelper.DebugLog("安排排队\r\n 呼叫此人发送内容:" + palyTip);
            WSclient.SendMessage(palyTip);
            LogerHelper.DebugLog("安排排队\r\n 呼叫此人发送完毕！");
        }

        /// <summary>
        /// Passes nulls, which btnNextPaidui_Click never reads.
        /// </summary>
        private void 请进入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnNextPaidui_Click(null, null);
        }

        /// <summary>
        /// InitializeComponent creates the menu item wired to this handler disabled and hidden.
        /// </summary>
        private void 终止排队ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
