/*
 * Runs the dining check-in screen: a scanned code is resolved to a booking number, the customer is
 * checked against registration, payment, voided and recycled state and earlier dining, and then a
 * dining time record, a dining state update and a process record are written. txtTjCode_KeyDown
 * resolves the code and fills the customer fields, and Check then validates and writes. FillGrid
 * copies those same fields into gridDT, the in-memory list of people served in this session. When
 * the queue system is on, Load picks a department and owns the FrmQueueTop window in qt; Check
 * advances the customer to the next department and refreshes that window. The department picker
 * and the toggle button also rebuild qt, and closing this form closes it.
 */
using CheckUpBE;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using CommonAccess;
using Common;
using Websharp.Data;
using DevExpress.Utils;
using CheckUpBF;
using System.Collections.Generic;

namespace CheckUpManager5
{
    public partial class FrmDinner : DevExpress.XtraEditors.XtraForm
    {
        #region 窗体变量

        /// <summary>
        /// 操作员实体
        /// </summary>
        private Jb_worker_lstBE jb_worker;

        /// <summary>
        /// 排队操作
        /// </summary>
        private CheckUpBF.PaiDuiBF pd;

        /// <summary>
        /// 部门列表
        /// </summary>
        private DataTable Jb_department_lstdt;

        /// <summary>
        /// 前台排队窗体
        /// </summary>
        private FrmQueueTop qt;

        /// <summary>
        /// 打开排队系统
        /// </summary>
        private bool opPad;

        /// <summary>
        /// 可以触发change事件
        /// </summary>
        private bool canduchage;

        /// <summary>
        /// Read once in the constructor from system parameters; when true, Check refuses any
        /// booking number that Tj_ClientCheckBF reports as unpaid.
        /// </summary>
        private bool ispay;

        /// <summary>
        /// Created only by the constructor that takes a worker, so the parameterless constructor
        /// leaves it null.
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF paraBF;

        /// <summary>
        /// 用餐时间记录实体
        /// </summary>
        private CheckUpBE.Tj_reg_timeBE tj_Reg_timeBE;

        /// <summary>
        /// 用餐操作
        /// </summary>
        private CheckUpBF.Tj_Dining tj_DiningBF;

        /// <summary>
        /// 前台操作
        /// </summary>
        private CheckUpBF.QianTaiBF QT;

        /// <summary>
        /// 已用餐列表数据
        /// </summary>
        private DataTable gridDT;

        /// <summary>
        /// 当前体检号
        /// </summary>
        private string bar_code = "";
        #endregion

        #region 窗体方法

        #region 构造体

        /// <summary>
        /// 构造体
        /// </summary>
        public FrmDinner()
        {
            // This constructor leaves jb_worker null and ispay false, but Load and Check both read
            // jb_worker, so a working screen is built through InitFrmDinner instead.
            InitializeComponent();
          
        }

        /// <summary>
        /// The one shared instance handed out by InitFrmDinner; a closed form counts as gone
        /// because its IsDisposed check fails.
        /// </summary>
        private static FrmDinner fDinner;

        /// <summary>
        /// Holds the trimmed EnableWebPd setting; only the exact value "1" routes department
        /// loading and queue advancing through the web API at strWebApiUrl, and any other value
        /// uses the local queue classes.
        /// </summary>
        private string isWebApi = string.Empty;

        private string strWebApiUrl = string.Empty;

        public FrmDinner(Jb_worker_lstBE jb_worker,string barCode)
        {
                InitializeComponent();
                this.jb_worker = jb_worker;
                this.txtTjCode.Text = "";
                // This only pre-fills the scan box; no lookup runs until Enter is pressed in it,
                // because setting Text raises no KeyDown.
                this.txtTjCode.Text = barCode;
                paraBF = new CheckUpBF.Query_sys_para_lstBF();
                ispay = paraBF.TiJLR_IsPayCanCheck();
        }
        ///<summary>
        ///单体对象
        ///</summary>
        public static FrmDinner InitFrmDinner(Jb_worker_lstBE jb_worker,string barCode)
        {
            // When a live instance already exists, both arguments are ignored, so a second call
            // with another worker or code returns the form still holding the first worker and
            // code.
            if (fDinner == null || fDinner.IsDisposed)
            {
                fDinner = new FrmDinner(jb_worker,barCode);
                return fDinner;
            }
            else
            {
                return fDinner;
            }
        }
        #endregion

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDinner_Load(object sender, EventArgs e)
        {
            XmlControl xm = new XmlControl();
            isWebApi = xm.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (isWebApi == "1")
            {
                strWebApiUrl = xm.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }

            // Blanks every customer text field, because all the editors in layout_CustInfo are
            // plain TextEdit controls.
            InitPageControls(layout_CustInfo);
            QT = new QianTaiBF();

            tj_Reg_timeBE = new CheckUpBE.Tj_reg_timeBE();
            tj_DiningBF = new CheckUpBF.Tj_Dining();
            
            // These column names are the contract with FillGrid, which writes each of them, and
            // with IsExitsInGridView, which reads "barCode"; renaming one here without the others
            // breaks the duplicate check or throws.
            gridDT = new DataTable();
            gridDT.Columns.AddRange(new DataColumn[]{
                new DataColumn("c_kh_ccode",typeof(string)),
                new DataColumn("c_check_in_no",typeof(string)),
                new DataColumn("barCode",typeof(string)),
                new DataColumn("c_Name",typeof(string)),
                new DataColumn("c_IdCode",typeof(string)),
                new DataColumn("c_Sex",typeof(string)),
                new DataColumn("c_Age",typeof(string)),
                new DataColumn("c_Grade",typeof(string)),
                new DataColumn("c_Nation",typeof(string)),
                new DataColumn("c_Marr",typeof(string)),
                new DataColumn("c_Address",typeof(string)),
            });

            grdCheckList.DataSource = gridDT;
            GridClass.DeSetHeaderCaption(grvCheckList, "c_kh_ccode", "客户编号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_check_in_no", "检查序号");
            GridClass.DeSetHeaderCaption(grvCheckList, "barCode", "体检号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Name", "姓名");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_IdCode", "身份证号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Sex", "性别");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Age", "年龄");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Grade", "级别");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Nation", "民族");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Marr", "婚姻");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Address", "地址");

            pd = new CheckUpBF.PaiDuiBF();
            // Kept false while the department is chosen in code below, so setting lDepas.EditValue
            // does not run lDepas_EditValueChanged, which would open the queue window and rewrite
            // the saved department.
            canduchage = false;
            if (pd.usePaidui())
            {
                opPad = true;
            }
            else
            {
                opPad = false;
            }
            if (opPad)
            {
                if(isWebApi=="1")
                {
                    pdResultList ret = pd.GetAllNamesAndID_API(strWebApiUrl);
                    if(!ret.success)
                    {
                        MessageBox.Show(ret.code+":"+ret.message, "webapi");
                        // Leaving here skips the line at the end that sets canduchage to true, so
                        // later picks in lDepas do nothing until the form is opened again.
                        return;
                    }
                    else
                    {
                        Jb_department_lstdt = new JsonDataConvert().ListToTable<JB_DEPARTMENT_LST>(ret.result, false);
                    }
                }
                else
                {
                    Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                }
                          
                this.lDepas.Properties.DataSource = Jb_department_lstdt;
                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    // A saved department is used only when it passes Tools.checkZoreToNight;
                    // otherwise the first row is chosen.
                    string zcode = xm.GetNodeValue("Config/PaiDui/Department");
                    if ((zcode != null) && new Tools().checkZoreToNight(zcode))
                    {
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        // Starts from row 0 and overwrites on each match, so an ID missing from
                        // the list falls back to the first department and a duplicate ID ends on
                        // its last row.
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == zcode.Trim())
                            {
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                            }
                        }
                    }
                    else
                    {
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }

                    if (qt == null)
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), jb_worker.Worker_id, jb_worker.Real_name, this.lDepas.Text.Trim());
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                    }
                    // When this parameter is off, qt is still built but stays hidden until
                    // simpleButton6 toggles it.
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                        qt.Show();
                    }
                    this.simpleButton6.Visible = true;
                }
                else
                {
                    this.simpleButton6.Visible = false;
                }
            }
            else
            {
                this.labelControl8.Visible = false;
                this.lDepas.Visible = false;
                this.simpleButton6.Visible = false;
                this.qt = null;

            }
            // From here on, a user change to the department picker rebuilds or refreshes the queue
            // window and persists the choice.
            canduchage = true;
        }

        /// <summary>
        /// 查询体检者客户信息
        /// </summary>
        private void Check()
        {
            Tools checktool = new Tools();
            bool isConnect = checktool.IsConnected();
            // Turning this parameter off skips the connectivity result entirely, so the work goes
            // ahead even when IsConnected reports false.
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnect = true;
            }
            if (isConnect)
            {
                // The gates run in a fixed order: registered, paid when ispay is set, not voided,
                // not recycled, not already in this session's grid, customer found, and not
                // already marked as dining. Only a code that passes all of them gets any write.
                if (IsExitsRegistState(bar_code))
                {
                    //检查缴费
                    if (ispay)
                    {
                        if (!new CheckUpBF.Tj_ClientCheckBF().TiJLR_IsPayCanCheck(bar_code))
                        {
                            XtraMessageBox.Show("该用户尚未缴费！", "提示"
                            , MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    DataTable dt = QT.GetClentByBarCode(bar_code);
                    bool isblankout = new CheckUpBF.GuideBackBF().isBlankOuted(bar_code);
                    if (isblankout) {
                        XtraMessageBox.Show("此体检号已经作废，不能进行用餐！", "提示"
                            , MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        return;
                    }
                    bool isback = new CheckUpBF.GuideBackBF().isBacked(bar_code);
                    if (isback) {
                        XtraMessageBox.Show("此体检号已经回收，不能进行用餐！", "提示"
                        , MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    // This compares only against rows added in this session; dining recorded
                    // earlier or from another station is caught later by the isDining check.
                    if (IsExitsInGridView(bar_code))
                    {
                        MessageBox.Show("此体检号已经用餐过，不能重新用餐！", "提示"
                        , MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (dt.Rows.Count > 0)
                    {
                        this.txtUserName.Tag = dt.Rows[0]["客户ID"].ToString();
                        this.txtUserName.Text = dt.Rows[0]["客户姓名"].ToString();
                        this.txtSex.Text = dt.Rows[0]["性别名称"].ToString();
                        this.txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(dt.Rows[0]["出生日期"])).ToString();
                        this.txtGrade.Text = dt.Rows[0]["客户等级"].ToString();
                        this.txtNation.Text = dt.Rows[0]["民族"].ToString();
                        this.txtMarr.Text = dt.Rows[0]["婚姻"].ToString();
                        this.txtCardId.Text = dt.Rows[0]["身份证号"].ToString();
                        this.txtAddress.Text = dt.Rows[0]["地址"].ToString();

                        // Queries the stored state under the same state id that the time record
                        // below is written with, so a second scan on another day or station is
                        // refused here.
                        bool isdin = tj_DiningBF.isDining(46/*EnumCheckPartState.用餐*/, bar_code);//检查用餐状态
                        if (isdin == true)
                        {
                            MessageBox.Show("此体检号已经用餐过，不能重新用餐！", "提示"
                            , MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);

                            return;
                        }
                        else
                        {
                            // The grid row is taken from the text fields, including customer
                            // number, booking number and check-in number, which only
                            // txtTjCode_KeyDown fills, so that handler must run before Check.
                            FillGrid();
                            this.txtTjCode.SelectAll();
                            string err = "";
                            // Takes the first column of the first row as the registration id and
                            // reuses it for both the time record and the process record.
                            int reg_id = CommonAccess.StaticTool.ToInt(QT.GetRegIdByBarCode(bar_code).Rows[0][0]);
                            tj_Reg_timeBE.Reg_id = reg_id;
                            tj_Reg_timeBE.Create_by = jb_worker.Worker_id;
                            tj_Reg_timeBE.Check_state_id = 46/*EnumCheckPartState.用餐*/;
                            // The insert reports failure through err rather than an exception; the
                            // same err is passed again to the process-record insert further down.
                            tj_DiningBF.Insert(tj_Reg_timeBE, ref err, jb_worker.Worker_id);

                            string ssUp = tj_DiningBF.UpDateYongCanState(bar_code, jb_worker.Worker_id);                            

                            // The error box appears when either the insert or the status update
                            // returns text. Otherwise the process record below is written.
                            if (!string.IsNullOrEmpty(err) || !string.IsNullOrEmpty(ssUp))
                            {
                                MessageBox.Show(err + ssUp, "错误"
                                , MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                tj_process_recordBE be = new tj_process_recordBE();
                                be.Reg_Id = reg_id;
                                be.Create_By = jb_worker.Worker_id;
                                be.Modify_By = jb_worker.Worker_id;
                                be.Node_Name = "用餐";                               
                                string stRetMsg = ""; 
                                // The queue setting is asked for again here instead of reusing
                                // opPad, so this reflects the value at check time.
                                if (pd.usePaidui())
                                {
                                    string resultValue = string.Empty;
                                    string errMsg=string.Empty;
                                    string stNextKsName = string.Empty;

                                    if (isWebApi == "1")
                                    {
                                        pdReqeustNext req = new pdReqeustNext() {
                                            barcode = bar_code,
                                            depa_id = CommonAccess.StaticTool.ToInt(lDepas.EditValue),
                                            is_check=true
                                        };

                                        // On success, the web result supplies both the next
                                        // department name for the process record and the text
                                        // shown to the operator; on failure, the code and message
                                        // are joined as "code:message".
                                        pdResult ret = pd.SaveAndGotoNextKs(strWebApiUrl, req);
                                        if (ret.success)
                                        {
                                            stNextKsName = ret.result.depa_name;
                                            stRetMsg = ret.result.info;
                                            resultValue = "true";
                                        }
                                        else
                                        {
                                            errMsg = string.Format("{0}:{1}", ret.code, ret.message);
                                        }
                                    }
                                    else
                                    {
                                        // The local path advances only when the customer is in
                                        // this department's queue; otherwise a message says dining
                                        // succeeded but the customer is not in the queue.
                                        if (pd.isPaiDui(bar_code, Convert.ToInt32(lDepas.EditValue)))
                                        {
                                            if (Jb_department_lstdt.Rows.Count > 0)
                                            {
                                                // The prefix is stripped to leave the department
                                                // name, for example "请您去下一体检科室：内科" becomes "内科"; a
                                                // reply without that prefix is stored whole. The
                                                // last argument true matches the is_check flag sent
                                                // on the web path.
                                                stRetMsg = pd.FinishKsShowNext(bar_code, jb_worker.Worker_id, CommonAccess.StaticTool.ToInt(lDepas.EditValue),true);
                                                //防止2次排队
                                                stNextKsName = stRetMsg.Replace("请您去下一体检科室：", "");

                                                resultValue = "true";

                                            }
                                        }
                                        else
                                        {
                                            errMsg = "用餐成功！该客户没有进入排队系统！";
                                        }
                                    }

                                    if(be!=null)
                                    {
                                        be.Next_Node_Tip = stNextKsName;
                                    }

                                    // resultValue is set only on a successful advance, so the
                                    // "用餐成功" box appears only then, and an advance with no
                                    // departments loaded shows neither box.
                                    if (resultValue != string.Empty)
                                    {
                                        //检查科室进行完成检查，并进入下一科室
                                        MessageBox.Show("用餐成功！" + stRetMsg);

                                        if (qt != null)
                                        {
                                            if (!qt.IsDisposed)
                                            {
                                                if (Jb_department_lstdt.Rows.Count > 0)
                                                {
                                                    // A failed refresh of the queue window is swallowed,
                                                    // so the dining record already written stands and no
                                                    // error reaches the operator.
                                                    try
                                                    {
                                                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), this.lDepas.Text.Trim());
                                                    }
                                                    catch
                                                    { }
                                                }
                                            }
                                        }
                                    }

                                    if (errMsg != string.Empty)
                                    {
                                        MessageBox.Show(errMsg, "排队");
                                    }

                                }

                                // The process record is written on every error-free path, whether
                                // or not the queue was used or advanced; Next_Node_Tip stays empty
                                // when no next department was found.
                                if(be!=null)
                                {
                                    new CheckUpBF.tj_process_recordBF().Insert(be, ref err, jb_worker.Worker_id);
                                }
                                
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("没有找到此体检号的客户信息！", "提示"
                        , MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                        this.txtTjCode.SelectAll();
                        // Clears the customer fields so that stale data from an earlier scan is
                        // not left beside the error.
                        CommonAccess.MyLayoutControl.InitPageControls(layout_CustInfo, "");
                    }
                }
                else
                {
                    MessageBox.Show("此客户信息没有登记！", "提示"
                            , MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    txtTjCode.SelectAll();
                    CommonAccess.MyLayoutControl.InitPageControls(layout_CustInfo, "");
                }
            }
            else
            {
                // Reached only when the connectivity check is enabled and reports no connection;
                // nothing is written.
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// 向GRiddl中填入数据
        /// </summary>
        private void FillGrid()
        {
            // Each value is trimmed text from the read-only fields, so the grid shows exactly what
            // the operator saw, with age as the computed number rather than the birth date.
            DataRow dr = gridDT.NewRow();
            dr["barCode"] = this.txtBarcode.Text.Trim();
            dr["c_Name"] = this.txtUserName.Text.Trim();
            dr["c_Sex"] = this.txtSex.Text.Trim();
            dr["c_IdCode"] = this.txtCardId.Text.Trim();
            dr["c_Age"] = this.txtAge.Text.Trim();
            dr["c_Grade"] = this.txtGrade.Text.Trim();
            dr["c_Nation"] = this.txtNation.Text.Trim();
            dr["c_Marr"] = this.txtMarr.Text.Trim();
            dr["c_Address"] = this.txtAddress.Text.Trim();
            dr["c_kh_ccode"] = this.txtKh_Ccode.Text.Trim();
            dr["c_check_in_no"] = this.txtCheck_in_NO.Text.Trim();
            gridDT.Rows.Add(dr);
            grvCheckList.BestFitColumns();
        }

        /// <summary>
        /// 查询check的grid是否已经存在登记号
        /// </summary>
        /// <param name="tjCode"></param>
        /// <returns></returns>
        private bool IsExitsInGridView(string tjCode)
        {
            bool bl = false;
            // Both sides are trimmed before comparing, so " 2012 " and "2012" count as the same
            // code; the scan stops at the first hit.
            for (int i = 0; i < grvCheckList.DataRowCount; i++)
            {
                if (tjCode.Trim() == CommonAccess.GridClass.DeGetRowCellValue(grvCheckList, i, "barCode").Trim())
                {
                    bl = true;
                    break;
                }
            }
            return bl;
        }

        /// <summary>
        /// 根据条码查询是否已经登记，如果登记则返回真，没有则返回false
        /// </summary>
        /// <param name="barcode">条码</param>
        /// <returns></returns>
        private bool IsExitsRegistState(string barcode)
        {
            bool bl = false;
            // The state id passed here is the registration state, so only bookings that reached
            // registration pass the first gate in Check.
            bl = new CheckUpBF.Tj_Query_QT().Is_RegistByBarcodeAndStateID(barcode, 23/*EnumCheckPartState.挂号*/);
            return bl;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 体检号文本框的KeyDown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTjCode_KeyDown(object sender, KeyEventArgs e)
        {

            // The customer-number and booking-number boxes are wired to this handler too, but it
            // always reads txtTjCode, so Enter in those boxes rescans whatever is in the main scan
            // box.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtTjCode.Text.Trim() == "")
                {
                    return;
                }
                DataTable dt;
                string barcode = this.txtTjCode.Text.ToString().Trim();
                bar_code = barcode;
                //判断是输入的条码位数
                if (barcode.Length == 3)//输入体检短号
                {
                    // A three-character entry is taken as a short check-in serial; the matching
                    // booking number becomes bar_code and the scan box is rewritten to show the
                    // check serial, for example "105" becomes that row's 检查序号.
                    DataTable dtbarcode = new CheckUpBF.Tj_check_inBF().GetDateByCheckInSN(barcode);
                    if (dtbarcode.Rows.Count > 0)
                    {
                        barcode = dtbarcode.Rows[0]["预约编号"].ToString();
                        bar_code = barcode;
                        string checkSN = dtbarcode.Rows[0]["检查序号"].ToString().Trim();
                        this.txtTjCode.Text = checkSN;
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                        return;
                    }

                }
                else if (barcode.Length == 11 && barcode.Substring(0, 2).Equals("20"))//输入体检号
                {
                    // An eleven-character code starting with "20", such as "20123456789", is
                    // looked up by check-in number and replaced by its booking number.
                    DataTable dt1barcode = new CheckUpBF.Tj_check_inBF().GetDateByCheckInNo(barcode);
                    if (dt1barcode.Rows.Count > 0)
                    {
                        barcode = dt1barcode.Rows[0]["预约编号"].ToString();
                        bar_code = barcode;
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                        return;
                    }

                }
                else//扫描身份证号码 
                {
                    // Any other length is used unchanged as the lookup key.
                    barcode = this.txtTjCode.Text.ToString().Trim();
                    bar_code = barcode;
                }

                // When nothing is found, the fields keep whatever the previous scan left; Check
                // queries again and reports the missing customer.
                dt = QT.GetClentByBarCode(barcode);
                if (dt.Rows.Count > 0)
                {
                    this.txtUserName.Tag = dt.Rows[0]["客户ID"].ToString();
                    this.txtUserName.Text = dt.Rows[0]["客户姓名"].ToString();
                    this.txtSex.Text = dt.Rows[0]["性别名称"].ToString();
                    this.txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(dt.Rows[0]["出生日期"])).ToString();
                    this.txtGrade.Text = dt.Rows[0]["客户等级"].ToString();
                    this.txtNation.Text = dt.Rows[0]["民族"].ToString();
                    this.txtMarr.Text = dt.Rows[0]["婚姻"].ToString();
                    this.txtCardId.Text = dt.Rows[0]["身份证号"].ToString();
                    this.txtAddress.Text = dt.Rows[0]["地址"].ToString();

                    this.txtKh_Ccode.Text = dt.Rows[0]["客户编号"].ToString();
                    this.txtBarcode.Text = dt.Rows[0]["预约编号"].ToString();
                    this.txtCheck_in_NO.Text = dt.Rows[0]["体检序号"].ToString();
                }
                //检查是否所有的餐前检查已经完成

                if (!pd.IsPrepMealAllChecked(bar_code))
                {
                    // The pre-meal check warns only; answering Yes lets dining go ahead with
                    // unfinished pre-meal items.
                    DialogResult dr1 = MessageBox.Show("你还有餐前项目未检查！要用餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr1 == DialogResult.No)
                    {
                        return;
                    }
                }
                // cheConfirm starts checked, so each scan asks once more before Check writes
                // anything; unchecking it makes one Enter go straight to Check.
                if (cheConfirm.Checked)
                {
                    DialogResult dr = MessageBox.Show("确认此人用餐？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Check();
                    }
                }
                else
                {
                    Check();
                }
            }
        }

        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // The flag is false until Load has chosen the department, so these code-made
            // selections neither open the window nor overwrite the saved setting.
            if (canduchage)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), jb_worker.Worker_id, jb_worker.Real_name, this.lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception z)
                {
                    // Any failure in reusing the old window, such as one the user already closed,
                    // is handled by building a new one for the chosen department.
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), jb_worker.Worker_id, jb_worker.Real_name, this.lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    // Runs even when the rebuild in the catch throws, so the selected department
                    // ID is always saved under the key that Load reads next time.
                    XmlControl xmlControl = new XmlControl();
                    xmlControl.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }

        /// <summary>
        /// 用餐记录查询菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDinnerList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens modally, so this screen accepts no scans until the list is closed.
            FrmDinnerList frm = new FrmDinnerList();
            frm.ShowDialog();
        }
        #endregion

        private void InitPageControls(DevExpress.XtraLayout.LayoutControl layoutControlName)
        {
            // Types are compared exactly, so a subclass such as LookUpEdit, which derives from
            // TextEdit, matches only its own branch and not the TextEdit one.
            foreach (System.Windows.Forms.Control ctrl in layoutControlName.Controls)
            {
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    ctrl.Text = "";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    ctrl.Text = "0";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))
                {
                    // This branch needs a bound DataTable with at least one row, and it selects
                    // the first row's first column as the value.
                    DataTable dt = (DataTable)((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.DataSource;
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).EditValue = dt.Rows[0][0];
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit))
                {
                    ctrl.Tag = "";
                    ctrl.Text = "";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))
                {
                    ctrl.Text = "";
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    ((DevExpress.XtraEditors.CheckEdit)ctrl).Checked = true;
                }
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (qt == null)
                {
                    // A newly built window is shown. An existing one has its visibility flipped.
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), jb_worker.Worker_id, jb_worker.Real_name, this.lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                else if (qt.Visible)
                {
                    qt.Visible = false;
                }
                else
                {
                    qt.Visible = true;
                }
            }
            catch (Exception z)
            {
                // Any failure, such as a window the user already closed, is handled by throwing
                // away the old reference and opening a new window for the current department.
                qt = null;
                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), jb_worker.Worker_id, jb_worker.Real_name, this.lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();
            }
        }

        private void FrmDinner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The queue window is a separate top-level form, so it is closed here so that it does
            // not outlive the dining screen.
            if (qt != null)
            {
                qt.Close();
            }
        }
    }
}
