/*
 * Handles the blood-draw form: saving a scanned check-up's tube and draw records, reporting to the
 * queue, querying past draws and setting up the form on load. The save reads the bar-group grid
 * filled for the current barcode, and writes tube rows and blood records. It then updates the
 * registration and draw state and, when the queue is in use, closes the department in the queue
 * and refreshes the queue windows qt and qs. Load reads local config and system parameters into
 * fields such as isWebApi, isHasTubeBar-dependent columns and the department list. The save and
 * the department handlers rely on those fields. The query tab builds an " and ..." filter string
 * from its editors and passes it with inStr to the blood BF.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmLetBlood : Form
    {
        #region 保存信息

        /// <summary>
        /// 保存条码
        /// </summary>

        private void SaveComplantInfo(bool isAuto)
        {
            // Collects error text returned by reference from the blood BF calls. A non-empty value
            // after any call aborts the save by exception.
            String ErrorMSG = "";
            // realbar holds the current check-up barcode. An empty value means nothing was
            // scanned, so focus goes back to the barcode box and nothing is saved.
            if (realbar == "")
            {
                MessageBox.Show("尚未输入检查序号！");
                txtBarCode.Focus();
                return;
            }

            Common.Tools p2 = new Common.Tools();
            bool _isDji = p2.IsConnected();
            // The network test only counts when the system parameter enables it. When the
            // parameter is false, _isDji is forced to true and the save goes on whatever
            // IsConnected returned.
            bool isConn = new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected();
            if (isConn == false)
            {
                _isDji = true;
            }

            if (!_isDji)
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }

            // The bar-group grid holds one row per tube group of the scanned check-up. With no
            // rows there is nothing to save, so the method returns without a message.
            DataTable dt = (DataTable)grdBarGroup.DataSource;
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            // The prompt appears at the first row with an empty tube bar. Answering No breaks out
            // and lets those rows fall back to generated tube numbers below. Answering Yes returns
            // so the user can rescan.
            if (isHasTubeBar)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["tube_bar"].ToString().Trim().Equals(""))
                    {
                        DialogResult rss = MessageBox.Show("条码号对应的抽血管上的号码没有扫描上去！是否重新扫描！不重新扫描则对应系统生成的条码号！", "提醒！", MessageBoxButtons.YesNo);
                        if (rss == DialogResult.No)
                        {
                            break;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            try
            {
                // flag turns true only when at least one new blood record is inserted, and only
                // then is the blood time written to the registration. rec stays null unless the
                // queue branch creates it.
                bool flag = false;
                tj_process_recordBE rec = null;
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh tube entity is made for each row so values from the previous row do
                    // not carry over.
                    tubeBE = new Cx_blood_bar_bube_barBE();
                    
                    //写管号
                    if (isHasTubeBar && !dr["TUBE_BAR"].ToString().Trim().Equals(""))
                    {
                        tubeBE.Bube_bar = dr["TUBE_BAR"].ToString();
                    }
                    else
                    {
                        if (dr["reg_bar_gr_id"].ToString().Length > 8)
                        {
                            tubeBE.Bube_bar = dr["reg_bar_gr_id"].ToString();//生成采血管条码
                        }
                        else
                        {
                            tubeBE.Bube_bar = new Common.Tools().GetLenCode(dr["reg_bar_gr_id"].ToString(), 9, "0");//生成采血管条码
                        }
                    }
                    // Receives error text from the tube BF calls, checked together with ErrorMSG
                    // after the row.
                    String t = "";
                    tubeBE.Reg_id = StaticTool.ToInt(dr["reg_id"]);
                    tubeBE.Blood_bar = dr["reg_bar_gr_id"].ToString();
                    tubeBE.Create_by = workID;
                    tubeBE.Modify_by = workID;
                    //写管表信息
                    bloodRecod = new Cx_blood_recordBE();
                    bloodRecod.Reg_bar_gr_id = StaticTool.ToInt(dr["REG_BAR_GR_ID"]);
                    bloodRecod.Create_by = workID;
                    bloodRecod.Use_state_id = 1;
                    // The first save of a bar group inserts both the tube row and the blood
                    // record. A later save of the same group inserts nothing and only updates the
                    // tube when the stored tube bar differs, so saving again does not duplicate
                    // records.
                    if (!bloodBF.isHasRecorder(bloodRecod.Reg_bar_gr_id))
                    {
                        tubeBF.Insert(tubeBE, ref t, workID);//插入管表信息
                        bloodBF.Insert(bloodRecod, ref ErrorMSG, workID);//插入采血记录
                        flag = true;
                    }
                    else
                    {
                        //更新管信息,判断采关条码是否改变
                        String tubeBar = bloodBF.GetTubeBarByBloodBar(bloodRecod.Reg_bar_gr_id);
                        if (tubeBar != tubeBE.Bube_bar)
                        {
                            tubeBF.UpDate(tubeBE, ref t, workID);
                        }
                    }

                    // Any error text from this row stops the loop, and the rows after it are not
                    // processed.
                    if (t != "" || ErrorMSG != "")
                    {
                        throw new Exception(ErrorMSG);
                    }
                }
                //更新体检登记主表中的采血时间
                if (flag)
                {
                    bloodBF.InsertCXToRegTime(realbar, ref ErrorMSG, workID);
                }
                // The draw state is set to 1 on every save, new or repeated, and any error text it
                // returns is combined with ErrorMSG.
                string errorInfo = bloodBF.UpDateChouxue(realbar, workID, 1);//更新采血状态为“采血完成”  采关完成
                if (ErrorMSG != "" || errorInfo != "")
                {
                    throw new Exception(ErrorMSG + errorInfo);
                }
                string nextInfo = "";

                // isWebApi and strWebApiUrl come from the config read in FrmLetBlood_Load. The web
                // API and the local queue are alternatives, and each ends with isOK set on success
                // or err set on failure.
                if (pd.usePaidui())
                {
                    string isOK = string.Empty;
                    string err = string.Empty;
                    string nextDepartment = string.Empty;
                    if (isWebApi == "1")
                    {
                        // Marks the check as done at the department chosen in lDepas. On success
                        // the reply gives the next department's name and a message to show.
                        pdReqeustNext request = new pdReqeustNext()
                        {
                            barcode = realbar,
                            depa_id = StaticTool.ToInt(lDepas.EditValue),
                            is_check = true
                        };

                        pdResult result = pd.SaveAndGotoNextKs(strWebApiUrl, request);
                        if (result.success)
                        {
                            nextDepartment = result.result.depa_name;
                            nextInfo = result.result.info;
                            isOK = "true";
                        }
                        else { err = string.Format("{0}:{1}",result.code,result.message); }
                    }
                    else
                    {
                        // The local queue only runs when the barcode is queued for the chosen
                        // department and the department list loaded at startup is not empty. The
                        // next department name is the returned message with its fixed prefix
                        // removed, so "请您去下一体检科室：内科" gives "内科".
                        if (pd.isPaiDui(realbar, Convert.ToInt32(lDepas.EditValue)))
                        {
                            if (Jb_department_lstdt.Rows.Count > 0)
                            {
                               nextInfo = pd.FinishKsShowNext(realbar, workID, StaticTool.ToInt(lDepas.EditValue), true);
                                nextDepartment = nextInfo.Replace("请您去下一体检科室：", "");
                                 isOK = "true";
                            }
                        }
                        else {
                            err = "保存成功！该客户没有进入排队系统！";
                        }
                    }
                    // Whenever the queue is used, a process record is prepared with the next
                    // department as its tip and written after the queue step.
                    rec = new tj_process_recordBE();
                    if (rec != null)
                    {
                        rec.Next_Node_Tip = nextDepartment;
                    }
                    // Both queue windows are refreshed only when they exist and are not disposed.
                    // Refresh errors are swallowed so a finished save is not followed by an error
                    // message.
                    if (isOK != string.Empty)
                    {
                        MessageBox.Show("保存成功！" + nextInfo);
                        if (qt != null && !qt.IsDisposed)
                        {
                            if (Jb_department_lstdt.Rows.Count > 0)
                            {
                                try
                                {
                                    qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                }
                                catch
                                {
                                }
                            }
                        }
                        if (qs != null && !qs.IsDisposed)
                        {
                            if (Jb_department_lstdt.Rows.Count > 0)
                            {
                                try
                                {
                                    qs.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // Shows either the web API's code and message or the notice that the customer
                    // is not in the queue. The save itself has already been written.
                    if (err != string.Empty) {
                        MessageBox.Show(err, "排队");
                    }
                }
                else
                {
                   
                    // An automatic save without the queue finishes silently, while a manual one
                    // confirms.
                    if (!isAuto)
                    {
                        MessageBox.Show("保存成功！");
                    }
                }

                if (rec != null)
                {
                    // The registration id is the first cell of the first row returned for the
                    // barcode in txtBarCode. Curr_KsId is set to the fixed id given here before
                    // UpdateKs.
                    rec.Reg_Id = StaticTool.ToInt(new CheckUpBF.QianTaiBF().GetRegIdByBarCode(txtBarCode.Text.Trim()).Rows[0][0]);
                    rec.Modify_By =workID;
                    rec.Curr_KsId =1407; 
                    ErrorMSG = string.Empty;
                    new CheckUpBF.tj_process_recordBF().UpdateKs(rec, ref ErrorMSG, workID);
                }
                btnComplant.Enabled = false;
                //Load查询数据
                string sqlBlood = inStr + " and rownum < 100 order by BLOOD_TIME desc, barcode";
                grdCustomer.DataSource = bloodBF.GetBloodRecordDetailByBloodTime(DateTime.Today.ToShortDateString(), DateTime.Today.ToShortDateString(), sqlBlood);
                this.grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

                // Clears the barcode and the group grid for the next scan. It then reloads today's
                // list, moves to its last row and calls the face button handler directly.
                txtBarCode.Text = "";
                txtBarCode.Focus();
                grdBarGroup.DataSource = null;
                //刷新采血录入页面
                GetTodayBloods();
                gridView3.MoveLast();
                btnFace_Click(null, null);
            }
            catch (Exception exp)
            {
                // Errors thrown above, including the collected error texts, end up here. Steps
                // done before the failure are not undone in this method.
                MessageBox.Show(exp.Message);
            }
          
        }

        #endregion

        #region 查询采血信息

        /// <summary>
        /// 查询
        /// </summary>
      
        private void grvCustomer_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = grvCustomer.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Shows the arranged items of the focused blood record. When the list has no focused
            // row, the detail grid is left as it is.
            grdBloodInfo.DataSource = bloodBF.GetAllRegArrangeByRecID(StaticTool.ToInt(dr["BLOOD_REC_ID"]));
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            grdTube.Visible = false;
            try
            {
                // CheckTime throws when the start is after the end, so the catch shows that
                // message and no query runs.
                CheckTime();
                string sql = GetSql();
                grdQueryRecord.DataSource = bloodBF.GetCxRecordAll(sql, inStr);
                this.grvQueryRecord.Columns["BLOOD_TIME"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.grvQueryRecord.Columns["BLOOD_TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                if (!isHasTubeBar)
                {
                    // Without tube bars the tube code column carries nothing useful, so it is
                    // hidden.
                    this.grvQueryRecord.Columns["BUBE_CODE"].Visible = false;
                }
            }catch(Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Builds a chain of " and ..." conditions that the BF appends to inStr. Each text value
        /// has single quotes doubled, so O'Neil becomes O''Neil. A lookup value of -1 is the "[空]"
        /// row and adds no condition. A barcode A1 and group 3 give " and BARCODE='A1' and
        /// BAR_GR_ID=3".
        /// </summary>
        private string GetSql()
        {
            string s = "";

            if (txtQueryBarCode.Text != "")
            {
                s = s + " and BARCODE='" + txtQueryBarCode.Text.Trim().Replace("'", "''") + "'";
            }

            if (txtCheck_in_NO.Text != "")
            {
                s = s + "and check_in_no ='" + txtCheck_in_NO.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtQueryBarID.Text.Trim() != "")
            {
                s = s + " and reg_bar_gr_id ='" + txtQueryBarID.Text.Trim().Replace("'", "''") + "'";
            }
            if (txtBubeCode.Text.Trim() != "")
            {
                s = s + " and bube_code ='" + txtBubeCode.Text.Trim().Replace("'", "''") + "'";
            }
            if (txtCustomerName.Text != "")
            {
                s = s + " and NAME like '%" + txtCustomerName.Text.Trim().Replace("'", "''") + "%'";
            }
            if (lueBarGroup.EditValue != null && StaticTool.ToInt(lueBarGroup.EditValue) != -1)
            {
                s = s + " and BAR_GR_ID=" + StaticTool.ToInt(lueBarGroup.EditValue);
            }
            if (txtBloodStart.EditValue != null)
            {
                s = s + " and BLOOD_TIME>=to_date('" + txtBloodStart.EditValue.ToString() + "','yyyy-MM-dd hh24:mi:ss')";
            }
            // The end time is the chosen day plus 23:59:59, so draws at any time on the end day
            // match.
            if (txtBloodEnd.EditValue != null)
            {
                string date = txtBloodEnd.DateTime.ToShortDateString() + " 23:59:59";      
                s = s + " and BLOOD_TIME<=to_date('" + date + "','yyyy-MM-dd hh24:mi:ss')";
            }
            if (lueWork.EditValue != null && StaticTool.ToInt(lueWork.EditValue) != -1)
            {
                s = s + " and CREATE_BY=" + StaticTool.ToInt(lueWork.EditValue);
            }
            return s;
        }

        private void GetTodayBloods()
        {
            // Both bounds are today's date in yyyy-MM-dd, so only today's registrations are
            // listed. The constant 47 is passed on as it stands.
            string StarTime = DateTime.Now.ToString("yyyy-MM-dd");
            string endTime = DateTime.Now.ToString("yyyy-MM-dd");

            DataTable dt = new Tj_Query_QT().GetAllRegStateByTime_FrmLeyBlood(47, StarTime, endTime);

            // The table goes through AddTableBianHaoColumn before binding, and a footer sum is set
            // on the 应收金额 column.
            gridControl1.DataSource = new Common.Tools().AddTableBianHaoColumn(dt);
            this.gridView3.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView3.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            GridClass.SetColSmallSum(this.gridView3, "应收金额", true);
        }

        /// <summary>
        /// Settings from the local config file are read first because the queue setup below depends
        /// on isWebApi and strWebApiUrl.
        /// </summary>
        private void FrmLetBlood_Load(object sender, EventArgs e)
        {
            XmlControl Pq = new XmlControl();
            string value = Pq.GetNodeValue("Config/Form/cxPrintBarcode");
            if (value.Equals("1"))
            {
                this.chkPrintBarcode.Checked = true;
            }
            else
            {
                this.chkPrintBarcode.Checked = false;
            }

            isWebApi = Pq.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (isWebApi == "1")
            {
                strWebApiUrl = Pq.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }

            // Face recognition is enabled only when the config node is exactly "1". The face
            // button follows that setting.
            chkFace.Checked = Pq.GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false;//是否用人脸识别
            if (chkFace.Checked)
            {
                btnFace.Enabled = true;
            }
            else
            {
                btnFace.Enabled = false;
            }

            GetTodayBloods();
            cmbAfterEat.Text = "非餐后";
            grdTube.Visible = false;

            //签到页面Load 查询 
            string sqlBlood = inStr +" and rownum < 100 order by BLOOD_TIME desc, barcode";
            grdCustomer.DataSource = bloodBF.GetBloodRecordDetailByBloodTime(DateTime.Today.ToShortDateString(), DateTime.Today.ToShortDateString(), sqlBlood);
            this.grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            //Init LookUpEdit
            InitLookUpEdit(lueBarGroup, new CheckUpBF.Cx_bar_groupBF().GetAll(), "BAR_GR_NAME", "BAR_GR_ID");
            bool isShowAll = new CheckUpBF.Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            if (!isShowAll)
            {
                InitLookUpEdit(lueWork, new CheckUpBF.Jb_worker_lstBF().GetAll_Wei(), "人员名称", "人员编码");
            }
            else
            {
                InitLookUpEdit(lueWork, new CheckUpBF.Jb_worker_lstBF().GetAllYWY(), "人员名称", "人员编码");
            }

            pd = new PaiDuiBF();
            // canduchage stays false while lDepas is filled and set below, so
            // lDepas_EditValueChanged does not open or save anything during setup. It is set to
            // true at the end of this method.
            canduchage = false;
            opPad = pd.usePaidui();
            if (opPad)
            {

                if (isWebApi == "1")
                {
                    // When the web API cannot return the department list, the error is shown and
                    // the method returns here, skipping all setup below it.
                    CheckUpBE.pdResultList getdepa = pd.GetAllNamesAndID_API(strWebApiUrl);
                    if (!getdepa.success)
                    {
                        System.Windows.Forms.MessageBox.Show(getdepa.code + ":" + getdepa.message, "webapi");
                        return;
                    }
                    Jb_department_lstdt = new CommonAccess.JsonDataConvert().ListToTable<JB_DEPARTMENT_LST>(getdepa.result, false);
                }
                else
                {
                    Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                }
                lDepas.Properties.DataSource = Jb_department_lstdt;
                labelControl8.Visible = true;
                lDepas.Visible = true;
                simpleButton6.Visible = true;
                chkSecondScreen.Visible = true;
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    // The department saved by lDepas_EditValueChanged is chosen again when the
                    // node passes checkZoreToNight and matches a DEPA_ID. Otherwise the first
                    // department is kept.
                    string node = Pq.GetNodeValue("Config/PaiDui/Department");
                    if (node != null && new Common.Tools().checkZoreToNight(node))
                    {
                        lDepas.EditValue = (lDepas.Properties.DataSource as DataTable).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == node.Trim())
                            {

                                lDepas.EditValue = (lDepas.Properties.DataSource as DataTable).Rows[i]["DEPA_ID"];
                            }
                        }
                    }
                    else
                    {
                        lDepas.EditValue = (lDepas.Properties.DataSource as DataTable).Rows[0]["DEPA_ID"];
                    }

                    // The second-screen window is created once and refreshed on later loads. It is
                    // shown only when the checkbox is ticked and more than one screen is attached.
                    if (qs == null)
                    {
                        qs = new FrmSecondQueueScreen(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim());
                    }
                    else
                    {
                        qs.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }
                    if (chkSecondScreen.Checked)
                    {
                        int count = System.Windows.Forms.Screen.AllScreens.Count();
                        if (count > 1)
                        {
                            qs.Show();
                        }
                    }
                    if (qt == null)
                    {
                        // The top queue window receives qs so it can work with the second screen.
                        // It is shown only when the system parameter asks for the queue message
                        // form.
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim(), qs);
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {//显示排队并用于记录客户到达体检中心
                        qt.Show();
                    }
                    
                    simpleButton6.Visible = true;
                }
                else
                {
                    simpleButton6.Visible = false;
                }
            }
            else
            {
                // With the queue off, its controls are hidden and both window references are
                // dropped, so the save and close handlers skip them.
                labelControl8.Visible = false;
                lDepas.Visible = false;
                simpleButton6.Visible = false;
                qt = null;
                qs = null;
            }
            ispay = paraBF.TiJLR_IsPayCanCheck();
            ispayAll = paraBF.Get_TiJLR_IsPayAllCanCheck();
            isgroupPay = paraBF.Get_ShouF_IsTjByPaywithGroup();
            canduchage = true;
            this.ActiveControl = txtBarCode;
            // Without tube bars the tube column is hidden and the combo names column widened into
            // the space.
            if (!isHasTubeBar)
            {
                grvBarGroup.Columns["TUBE_BAR"].Visible = false;
                grvBarGroup.Columns["COM_NAMES"].Width = 300;
            }
        }

        #endregion

        #region 初始化查询

        /// <summary>
        /// 初始化查询
        /// </summary>

        private void InitLookUpEdit(LookUpEdit lookupedit, DataTable source, string displayMember, string valueMember)
        {
            // Inserts a "[空]" row with value -1 at the top of the given table, which changes the
            // caller's table. GetSql treats -1 as "no filter". The change handler is attached on
            // every call.
            DataRow newdr = source.NewRow();
            newdr[displayMember] = "[空]";
            newdr[valueMember] = -1;
            source.Rows.InsertAt(newdr, 0);
            lookupedit.Properties.DataSource = source;
            lookupedit.Properties.DisplayMember = displayMember;
            lookupedit.Properties.ValueMember = valueMember;
            lookupedit.EditValueChanged += lookupedit_EditValueChanged;
            txtBarCode.Focus();
        }

        /// <summary>
        /// 初始化查询时要用到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lookupedit_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing the "[空]" row clears the shown text and closes the popup while EditValue
            // stays -1.
            LookUpEdit lk = (LookUpEdit)sender;
            if (lk.EditValue != null)
            {
                int n = StaticTool.ToInt(lk.EditValue);
                if (n == -1)
                {
                    lk.Text = "";
                    lk.ClosePopup();
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            spcQuery.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }
        private void btn_Click(object sender, EventArgs e)
        {
            spcQuery.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 其他

        private void lueWork_TextChanged(object sender, EventArgs e)
        {
            // Emptying the text resets EditValue to null, which GetSql also treats as no staff
            // filter.
            if (lueWork.Text == "")
            {
                lueWork.EditValue = null;
            }
        }

        private void CheckTime()
        {
            // Only runs when both boxes have text. Callers rely on the exception to stop their
            // query and show its message.
            if (txtBloodStart.Text != "" && txtBloodEnd.Text != "")
            {
                if (txtBloodStart.DateTime > txtBloodEnd.DateTime)
                {
                    txtBloodEnd.Focus();
                    throw new Exception("结束时间不得早于开始时间！");
                }
            }
        }

        private void grvBarGroup_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    // Row handles start at 0, so the indicator shows 1 for the first row. Negative
                    // handles, such as group rows, keep their default text.
                    int max = e.RowHandle + 1;
                    int len = max.ToString().Length;
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        #endregion

        private void grvCustomer_RowCountChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)grdCustomer.DataSource;
            if (dt != null)
            {
                // Counts people, not rows: rows with CCODE values A, A and B give a total of 2.
                int ccodenum = GetPersonNum(dt, "CCODE");
                groupControl3.Text = "今日抽血人员名单    总计：" + ccodenum + "人";
            }
        }

        private int GetPersonNum(DataTable dt, string columnName)
        {
            DataTable tmpbase = Common.DataTableDistinct.SelectDistinct(dt, new string[] { columnName });
            return tmpbase.Rows.Count;
        }

        private void grvQueryRecord_RowCountChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)grdQueryRecord.DataSource;
            int ccodenum = GetPersonNum(dt, "CCODE");
            groupControl6.Text = "采血记录    总计：" + ccodenum + "人";
        }

        private void txtBarCode_TextChanged(object sender, EventArgs e)
        {
            // Any change to the barcode disables saving, so a save never uses a barcode that no
            // longer matches the loaded groups.
            btnComplant.Enabled = false;
        }

        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored until Load has finished its setup. Afterwards, choosing a department
            // refreshes or creates the queue window, recreates it if that fails, and always stores
            // the department in config for the next load.
            if (canduchage)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim(), qs);
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim(), qs);
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    XmlControl ctrl = new XmlControl();
                    ctrl.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // The first click creates and shows the queue window, and later clicks toggle its
                // visibility. If the window can no longer be used, the exception path builds a new
                // one.
                if (qt == null)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim(), qs);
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
            catch (Exception)
            {
                qt = null;
                qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), workID, jb_work.Real_name, lDepas.Text.Trim(), qs);
                qt.Visible = true;
                qt.Show();
            }
        }

        private void FrmLetBlood_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the queue windows together with the form so they do not stay open on their
            // own.
            if (qt != null)
            {
                qt.Close();
            }
            if (qs != null)
            {
                qs.Close();
            }
        }

        private void grvBarGroup_Click(object sender, EventArgs e)
        {
            // Clicking the grid allows the tube bar column to take focus again for scanning.
            grvBarGroup.Columns["TUBE_BAR"].OptionsColumn.AllowFocus = true;
        }

        private void grvBarGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Enter moves to the next group row. On the last row, the tube column stops
                    // taking focus and focus goes to the save button, so one more Enter saves. The
                    // exception path does the same.
                    int rowid = grvBarGroup.FocusedRowHandle;
                    rowid++;
                    if (!(rowid < grvBarGroup.RowCount))
                    {
                        grvBarGroup.Columns["TUBE_BAR"].OptionsColumn.AllowFocus = false;
                        panelControl2.Focus();
                        btnComplant.Focus();
                    }
                    grvBarGroup.FocusedRowHandle++;
                }
                catch
                {
                    grvBarGroup.Columns["TUBE_BAR"].OptionsColumn.AllowFocus = false;
                    panelControl2.Focus();
                    btnComplant.Focus();
                }
            }
        }



        #region 采血记录条码

        private void btnTube_Click(object sender, EventArgs e)
        {
            grdTube.Visible = true;
            try
            {
                CheckTime();
                string sql = GetSql();
                // Clearing the columns keeps columns from a previous result out of the new tube
                // list.
                gridView1.Columns.Clear();
                grdTube.DataSource = bloodBF.GetTube(sql, inStr);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        #endregion

        private void groupControl2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { }

        //导出
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Print preview of today's registration list, from which it can be exported.
            gridControl1.ShowPrintPreview();
        }

        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the 预约单号 cell through DeGetRowCellValue with row handle -1 and puts the
            // trimmed text on the clipboard.
            string strBianma = GridClass.DeGetRowCellValue(gridView3, -1, "预约单号").ToString().Trim();
            Clipboard.SetDataObject(strBianma.Trim());
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

    }
}
