/*
 * Automates two front-desk steps for a registration, check-in and queue entry, and fills the
 * client panel from client lookups. SetAutoSign checks audit and prior check-in, then writes the
 * check-in, the audit state, the web-table entry and the interface calls. It leaves a process
 * record in the shared tj_Process_RecordBE field, and SetAutoInQueue later fills in that record's
 * next-stop text. Client lookups fill the base-info controls from a single matching row, or from
 * the row picked in a popup list when more than one row matches. Several handlers keep age and
 * birthday in step, and the save/modify button changes its caption to track edit mode.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CheckUpBF;
using MyControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CommonAccess;
using DevExpress.XtraBars;
using CheckUpBE;
using SurePostion;
using CheckUpInterFace;
using LogHelper;
using Common;
using ReportBF;
using IdCardHelper;
using BarCodeReder;
using DevExpress.XtraGrid.Views.Grid;
using System.ServiceModel;
using DevExpress.XtraTab;
using System.IO.Ports;
using DevExpress.XtraGrid.Views.BandedGrid;
using IVideo;
using System.Management;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 自动签到方法 返回错误信息 为空则签到成功
        /// </summary>
        /// <returns></returns>
        private string SetAutoSign()
        {
            // An empty result means success. Every early return carries a message that the caller
            // can show to the operator.
            string result = string.Empty;
            // 先判断是否需要审核
            if (isHaiShenHe == true) {
                // The audit gate applies only when isHaiShenHe is set and the registration belongs
                // to a group. Individual registrations skip straight to the duplicate check.
                bool isSign = new CheckUpBF.AccountBF().IsGroupRegByRegId(regId);
                if (isSign) {
                    // When this returns false, the group registration has not been audited and
                    // check-in stops here. Nothing is written in that case.
                    bool isSh = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString());
                    // 未审核则不能签到
                    if (!isSh) {
                        result = "此团体户未审核不能执行签到操作！";
                        return result;
                    } 
                }
            }
            // If the registration already has a check-in, only a log row is written and the method
            // returns. This stops a second check-in record from being inserted for the same
            // registration.
            if (auditingBF.Get_tj_regist_AndAuditing_state(regId.ToString()))//获取登记信息是否已签过到
            {
                //签到过
                Jb_logBE jb_logbe = new Jb_logBE();
                // The log entry is filled field by field. Content_before_operate records the
                // reason and the registration id, so the refused attempt can be traced later.
                jb_logbe.Log_type_id = Convert.ToInt32(LogTypeS.OtherInfo);
                jb_logbe.Operate_type_id = 1;
                jb_logbe.Wks_id = 3;
                jb_logbe.Worker_id = jb_worker.Worker_id;
                jb_logbe.Worker_ip = Tools.getIPAddress();
                jb_logbe.Worker_name = jb_worker.Worker_name;
                jb_logbe.Content_before_operate = string.Format("新登记界面执行自动签到不成功,原因：系统判断已经签过到，则不在继续签到了，登记号：{0}", regId);
                jb_logbe.Content_after_operate = "";

                string err_log = string.Empty;
                // Any error from the log insert is put in err_log and then ignored. The method
                // returns the duplicate message either way.
                new CheckUpBF.LogBF().Insert(jb_logbe, ref err_log);
                result = "此体检号已经体检签到过，请确认！";
                return result;
            }
            else
            {
                // The barcode in txtBarCode is used as the booking number in the log and in the
                // check-in record. It must belong to the same registration as regId.
                LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动签到，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
                Tj_check_inBE tj_check_inBE = new Tj_check_inBE();
                Tj_check_inBF tj_check_inBF = new Tj_check_inBF();
                tj_check_inBE.Barcode = txtBarCode.Text.Trim();
                tj_check_inBE.Check_card = "";
                // The check-in date comes from the server's short date string, not the workstation
                // clock. This keeps the dates the same across desks.
                tj_check_inBE.Check_in_date = Convert.ToDateTime(new QueryBF().GetServerDateShortString());
                tj_check_inBE.Create_by = jb_worker.Worker_id; ;
                tj_check_inBE.Modify_by = jb_worker.Worker_id;
                // The check-in record is created active, with Use_state_id 1, and has an empty
                // check card.
                tj_check_inBE.Use_state_id = 1;
                tj_check_inBE.Reg_id = regId;

                string gotoSignMessage = string.Empty;
                //签到
                tj_check_inBF.Insert(tj_check_inBE, ref gotoSignMessage, jb_worker.Worker_id);
                // Any non-empty message from Insert counts as failure. The method returns before
                // the audit state is changed, so a failed insert leaves the registration state as
                // it was.
                if (gotoSignMessage != "")
                {
                    result = "自动签到失败，请进行签到界面手动操作！";
                    return result;
                }

                LogerHelper.InfoLog(DateTime.Now.ToString() + " 更改签到状态，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
                //更改签到状态
                auditingBF.UpDate_Auditing_State_Id_200809(ref gotoSignMessage, regId.ToString(), "2", jb_worker.Worker_id, "新登记 自动签到");
                if (gotoSignMessage != "")
                {
                    result = "自动签到更改状态失败，请进行签到界面手动操作！";
                    return result;
                }

                // The web-table step has its own try block. If it fails, result is set to an error
                // message, but the process record and interface calls below still run. The method
                // then returns that message even though the check-in and state change are already
                // stored.
                try
                {
                    // Single quotes in the barcode are doubled before they go into the SQL
                    // literal. Only rows of jglx 72 are read, and only the first matching row is
                    // used.
                    DataTable dt = new QueryBF().GetTable("select t.wz_hyb_id,wz_hy_reg_id,t.HZDJB from wz_hy_reg t where t.barcode='" + txtBarCode.Text.Trim().Replace("'", "''") + "' and  jglx = 72");
                    if (dt.Rows.Count > 0)
                    {
                        int wz_hyb_id = Convert.ToInt32(dt.Rows[0]["wz_hyb_id"].ToString());
                        WZ_HY_MCJLBBF wz = new WZ_HY_MCJLBBF();
                        // Writes an entry for the matched wz_hyb_id, with zero, the current local
                        // time and an empty string as the other arguments.
                        wz.InsertTJ(wz_hyb_id, 0, DateTime.Now, "");
                    }
                }
                catch (Exception ex)
                {
                    result = "自动签到操作网站表失败，请进行签到界面手动操作！";
                    LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动签到失败，登记id：" + regId + " 预约单号：" + txtBarCode.Text + " 错误信息:" + ex.ToString());
                }


                #region<****************添加客人签到操作***************>

                // The process record goes into the form field so that SetAutoInQueue can add the
                // next-stop tip to this same object. Calling SetAutoSign first lets the queue step
                // reuse the record instead of building its own.
                tj_Process_RecordBE = new tj_process_recordBE();
                tj_Process_RecordBE.Reg_Id = regId;
                tj_Process_RecordBE.Create_By = jb_worker.Worker_id;
                tj_Process_RecordBE.Modify_By = jb_worker.Worker_id;
                tj_Process_RecordBE.Node_Name = "签到";
                tj_Process_RecordBE.Next_Node_Tip = string.Empty;
                // regId is concatenated straight into the SQL. Each com_id from tj_person_meal
                // becomes one entry in the list built below.
                DataTable dt_plus_combo = new QueryBF().GetTable("select t.com_id from tj_person_meal t where t.reg_id=" + regId);
                string plusComIds = "";
                foreach (DataRow dr in dt_plus_combo.Rows)
                {
                    // Builds a comma-separated id list with a trailing comma. For example, com_ids
                    // 12 and 15 give "12,15,". No rows give an empty string.
                    plusComIds = plusComIds + dr["com_id"] + ",";
                }

                Tj_registBE tj_RegistBE = new Tj_registBE();
                // The interface object's Tj_regist is replaced with a fresh object. Only its
                // Reg_id and AddComIds are set before the two output calls.
                interface_check_up_info.Tj_regist = tj_RegistBE;
                interface_check_up_info.Tj_regist.Reg_id = regId;
                interface_check_up_info.Tj_regist.AddComIds = plusComIds;
                // Interface failures are only shown in a message box. They do not change result,
                // so a check-in whose interface messages failed still reports success.
                string result2 = interface_check_up_info.OutputPersonAddRegCom();
                if (!result2.Equals(""))
                {
                    XtraMessageBox.Show("客户申请单信息接口未送达，请重试，或与管理员联系！" + result2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                string result3 = interface_check_up_info.OutputAddComCharge();
                if (!result3.Equals(""))
                {
                    XtraMessageBox.Show("客户收费信息接口未送达，请重试，或与管理员联系！" + result3, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                #endregion

                return result;
            }
        }

        /// <summary>
        /// 自动排队方法 返回错误信息 为空则排队成功
        /// </summary>
        /// <returns></returns>
        private string SetAutoInQueue()
        {
            // Unlike SetAutoSign, success here returns a non-empty message that starts with
            // "排队成功". Callers and the tail of this method test for that prefix.
            LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动入队，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
            string result = string.Empty;
            string barCode = txtBarCode.Text.Trim();
            // An empty barcode returns the empty string, not an error, and no queue action takes
            // place.
            if (barCode == string.Empty)
                return result;
            if (!paiduiBF.usePaidui())
                return "未开启排队功能";
            // isWebApi "1" sends the queue join to the web API at strWebApiUrl. Any other value
            // uses the local queue calls in paiduiBF.
            if (isWebApi == "1")
            {
                pdResult apiRes = paiduiBF.JoinApi(strWebApiUrl, txtBarCode.Text.Trim());
                if (apiRes.success)
                {
                    // Builds the same success sentence as the local branch, so the next-stop
                    // parsing at the end works for both paths.
                    result = string.Format("排队成功，请先到:{0} 去等待检查, 排队号：{1}", apiRes.result.depa_name, apiRes.result.depa_num);
                }
                else
                {
                    // The failure text uses an ASCII colon and does not contain "排队成功". Because of
                    // that, the process-record update below is skipped.
                    result = string.Format("排队失败,{0}:{1}", apiRes.code, apiRes.message);
                }
            }
            else
            {
                // The local path refuses a second entry for a barcode that is already queued. It
                // returns before any queue call is made.
                if (paiduiBF.isPaiDui(barCode))
                {
                    result = "该人员已经排队,无需再次操作!";
                    return result;
                }

                try
                {
                    // recoverResult is not read afterwards. The call runs before RuDui_SEVEN
                    // enters the barcode into the queue.
                    bool recoverResult = paiduiBF.RecoverDepByRegID(barCode);
                    paiduiBF.RuDui_SEVEN(barCode, jb_worker.Worker_id);
                    // The whole queue state table is read. The row for this barcode is then picked
                    // from it by its "体检号" column.
                    DataTable dt = paiduiBF.GetPaiduiState();
                    if (dt!=null)
                    {
                        // If no row matches the barcode, indexing Rows[0] throws. The catch below
                        // then reports a queue failure, even though the entry call may already
                        // have run.
                        DataRow dr = GetPaiduiAndDepart(dt,  barCode);
                        string pdh = dr["排队号"].ToString();
                        string bm = dr["部门"].ToString();
                        result = string.Format("排队成功，请先到:{0} 去等待检查, 排队号：{1}", bm, pdh);
                    }
                }
                catch (Exception ex)
                {
                    result = string.Format("排队失败，请去排队界面手动操作！");
                    LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动排队失败，登记id：" + regId + " 预约单号：" + txtBarCode.Text + " 错误信息:" + ex.ToString());
                }
            }
            // Only a successful queue result updates the process record. Failure messages leave
            // tj_Process_RecordBE as it was.
            if (result.Contains("排队成功"))
            {
                // When SetAutoSign did not run first, a new record is built here. Its Reg_Id is
                // looked up from the barcode, and its node name is the queue node rather than the
                // check-in node.
                if (tj_Process_RecordBE == null)
                { 
                    tj_Process_RecordBE = new tj_process_recordBE();
                    tj_Process_RecordBE.Reg_Id = StaticTool.ToInt(new CheckUpBF.QianTaiBF().GetRegIdByBarCode(txtBarCode.Text.Trim()).Rows[0][0]);
                    tj_Process_RecordBE.Modify_By = jb_worker.Worker_id;
                    tj_Process_RecordBE.Node_Name = "登记自动入队";
                    // Pulls the department name out of the message. For example, "排队成功，请先到:B超室
                    // 去等待检查, 排队号：12" first becomes "B超室 去等待检查, 排队号：12", then "B超室 ：12". Splitting
                    // on the full-width colon and trimming then gives "B超室".
                    tj_Process_RecordBE.Next_Node_Tip = result.Replace("排队成功，请先到:", "").Replace("去等待检查, 排队号", "").Split('：')[0].Trim();
                }
                else
                {
                    // The same parsing as above, applied to the record that SetAutoSign already
                    // created.
                    tj_Process_RecordBE.Next_Node_Tip = result.Replace("排队成功，请先到:", "").Replace("去等待检查, 排队号", "").Split('：')[0].Trim();
                }
            }
            return result;
        }

        /// <summary>
        /// 根据一个排队表与体检信息提取出相应的排队号和体检号
        /// </summary>
        /// <returns></returns>
        private DataRow GetPaiduiAndDepart(DataTable allInfo, string barcode)
        {
            // Takes the first row whose 体检号 equals the barcode. An empty match throws, and the
            // caller's catch handles that.
            return GetResultByContine(allInfo, "体检号", barcode).Rows[0];
        }

        /// <summary>
        /// 提取出包含此值的列的集合
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private DataTable GetResultByContine(DataTable source, string columnName, object value)
        {
            // Clone copies only the column schema, so the result starts empty. ImportRow then adds
            // copies of the matching rows and leaves the source table unchanged.
            DataTable result = source.Clone();
            // This is an exact-equality DataTable filter with the value always quoted as a string.
            // Doubling single quotes keeps a value such as O'Neil from breaking the expression.
            string filterString = columnName + "='" + Convert.ToString(value).Replace("'", "''") + "'";
            DataRow[] drs = source.Select(filterString);
            foreach (DataRow dr in drs)
            {
                result.ImportRow(dr);
            }
            return result;
        }

        /// <summary>
        /// 设置最下面的button按钮
        /// </summary>
        private void SetBottomButtonEnable(bool IsEnable)
        {
            // One flag drives all the print and action buttons together. Passing false disables
            // them and shows the save button, which is switched the opposite way at the end.
            winUIBtnPanel.Buttons["预览"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印指引单"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印条形码"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印地址标签"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印姓名标签"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印自选条码"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["排检"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["加减项"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["保留套餐"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["新增登记"].Properties.Enabled = IsEnable;
            // Save is shown exactly when the other buttons are disabled, so the registration is
            // either savable or actionable, never both.
            winUIBtnPanel.Buttons["保存登记"].Properties.Visible = !IsEnable;
        }

        /// <summary>
        /// Each key release recomputes the birthday from the typed age. Setting the date raises
        /// txtBirthday_EditValueChanged, which writes the age back as worked out from that date.
        /// </summary>
        private void txtAges_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtAges.Text.Trim() != "")
            {
                try
                {
                    // Input that does not parse, or an age the helper rejects, is swallowed by the
                    // empty catch. The birthday then keeps its previous value.
                    txtBirthday.DateTime = BirAndAgeBF.AgeToBir(txtAges.Text.ToInt());
                }
                catch
                {
                }
            }
        }

        private void txtAges_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits 0 to 9, and 8 is backspace. Every other key is
            // dropped, so the box accepts only whole numbers.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || Convert.ToInt32(e.KeyChar) == Convert.ToInt32((char)8))
            { }
            else
            {
                e.Handled = true;
            }
        }

        private void txtBirthday_EditValueChanged(object sender, EventArgs e)
        {
            // Every birthday change overwrites the age box, including changes made by a lookup or
            // by txtAges_KeyUp.
            txtAges.Text = BirAndAgeBF.BirToAge(txtBirthday.DateTime).ToString();
        }

        /// <summary>
        /// 保存或者修改客户扩展信息
        /// </summary>
        private void winUIBtnPan_SaveExtendInfo_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The panel is driven by button captions, so renaming a caption in the designer or in
            // the code below changes which case runs.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "设置扩展信息"://设置扩展信息
                    {
                        // The Tag holds the client id (CID) set by a lookup or a save. Without it
                        // there is no client to attach extended info to.
                        if (txtUserCode.Tag == null)
                        {
                            XtraMessageBox.Show("没有可操作的用户信息，请确认！", "提示");
                            break;
                        }
                        ClientAccess_ExtendInfo clientAccess_ExtendInfo = new ClientAccess_ExtendInfo(jb_worker, txtUserCode.Tag.ToInt(), txtUserCode.Text.Trim());
                        clientAccess_ExtendInfo.ShowDialog(this);
                        break;
                    }
                case "保存基本信息":
                    {
                        // After a successful save, the button is renamed so that the next click
                        // enters modify mode. If the form title is "客户信息维护", the form closes
                        // straight after saving.
                        bool result = OtherSaveCustInfo();
                        if (result)
                        {
                            winUIBtnPan_SaveExtendInfo.Buttons["设置扩展信息"].Properties.Enabled = true;
                            XtraMessageBox.Show("客户信息保存成功", "提示");
                            try
                            {
                                // The rename sits in a try block. If no button has the caption
                                // "保存基本信息", the failure is ignored.
                                winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                            }
                            catch { }
                            if (this.Text.Trim() == "客户信息维护")
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("客户信息保存失败", "提示");
                        }
                        break;
                    }
                case "修改基本信息":
                    {
                        if (txtUserCode.Tag == null)
                        {
                            XtraMessageBox.Show("没有可修改的客户信息");
                            break;
                        }

                        group_BaseInfo.Text = "人员基本信息——修改";

                        // Switching to modify mode records the current mobile and ID card numbers
                        // before the fields are unlocked. Presumably they are kept so the save can
                        // compare them with the edited values.
                        IsAddBaseInfo = false;

                        tempMobile_ForMoidify = btnMobile.Text.Trim();
                        tempIdCard_ForMoidify = txtCardId_All.Text.Trim();

                        SetCusBaseInfoEnable(true);
                        // Renaming the button makes the next click take the save branch, so a
                        // modify click and a save click alternate.
                        winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";
                        break;
                    }
                case "修改平台信息":      //修改url
                    {
                        string err_info = "";
                        // Convert.ToInt32 of a null Tag gives 0, so this case still runs with id 0
                        // when no client is loaded. The error text from the call decides which
                        // message is shown, and the returned string is not used.
                        int CID = Convert.ToInt32(txtUserCode.Tag);
                        string result1 = new CheckUpBF.QianTaiBF().UpDateToHospital(CID, ref err_info);
                        if (err_info != "")
                        {
                            XtraMessageBox.Show(err_info);
                        }
                        else
                        {
                            XtraMessageBox.Show("修改成功");
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据体检号 客户名称 身份证 手机 获取客户信息
        /// </summary>
        /// <param name="strText">体检号 或 客户姓名 或 客户手机</param>
        /// <param name="findType">0:体检号  1:身份证  2:手机 3:姓名</param>
        private void GetClientInfoByCondtion(string strText, int findType)
        {
            DataTable dataTable = null;

            // An empty search string does nothing at all. The form is neither cleared nor filled.
            if (strText != string.Empty)
            {
                try
                {
                    #region <****************弹出客户查询列表****************>

                    #region[查询客户信息]
                    dataTable = new CheckUpBF.QianTaiBF().GetClientInfoByName_Phone_Card(strText, findType); 

                    if (dataTable.Rows.Count == 0)
                    {
                        // On no match, the client fields are cleared only while adding a new
                        // client. In modify mode the loaded client stays in place.
                        if (IsAddBaseInfo)
                        {
                            txtUserCode.Tag = null;
                            txtUserCode.Text = string.Empty;
                            // A photo already read from an ID card is kept when the lookup finds
                            // nothing. Otherwise the picture is cleared.
                            if(!IsReadIdCard)
                            picHeader.Image = null;
                        }
                        return;
                    }

                    // A single match fills the form straight away without asking. Lookups shown by
                    // display text get the key whose text matches the stored value.
                    if (dataTable.Rows.Count == 1)
                    {
                        txtUserCode.Tag = dataTable.Rows[0]["CID"].ToString().Trim();
                        GetImage(txtUserCode.Tag.ToInt());
                        txtUserCode.Text = dataTable.Rows[0]["客户编号"].ToString().Trim();
                        txtUserName_All.Text = dataTable.Rows[0]["姓名"].ToString().Trim();
                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["性别"].ToString().Trim());
                        txtAges.Text = dataTable.Rows[0]["年龄"].ToString().Trim();
                        txtBirthday.Text = dataTable.Rows[0]["生日"].ToString().Trim();
                        txtCardId_All.Text = dataTable.Rows[0]["身份证"].ToString().Trim();
                        btnMobile.Text = dataTable.Rows[0]["手机"].ToString().Trim();
                        btnPhone.Text = dataTable.Rows[0]["固话"].ToString().Trim();
                        btnEditGroup.Tag = dataTable.Rows[0]["GROUP_ID"].ToString().Trim();
                        btnEditGroup.Text = dataTable.Rows[0]["团体"].ToString().Trim();
                        lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["婚姻"].ToString().Trim());
                        lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["等级"].ToString().Trim());
                        lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["民族"].ToString().Trim());
                        lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["国家"].ToString().Trim());
                        txtPassport.Text = dataTable.Rows[0]["护照"].ToString().Trim();
                        txtEmail.Text = dataTable.Rows[0]["邮箱"].ToString().Trim();
                        txtAddress_All.Text = dataTable.Rows[0]["地址"].ToString().Trim();
                        txtMemo_All.Text = dataTable.Rows[0]["备注"].ToString().Trim();
                    }
                    else
                    {

                        // More than one match opens a picker over the result table. The list
                        // passes the id and code columns to the picker control.
                        lW_ConSulutControl1.GridViewDataSource = dataTable;
                        lW_ConSulutControl1.ITitle = "双击选择人员";
                        ArrayList aryStr = new ArrayList();
                        aryStr.Add("CID");
                        aryStr.Add("PYM");
                        aryStr.Add("SEX_ID");
                        aryStr.Add("GROUP_ID");
                        aryStr.Add("MARRIAGE_TYPE_ID");
                        aryStr.Add("CLIENT_CLASS_ID");
                        aryStr.Add("NATION_TYPE_ID");
                        aryStr.Add("COUNTRY_TYPE_ID");
                        lW_ConSulutControl1.GridViewVisibleColNameList = aryStr;
                        lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);

                        // When the operator closes the picker without choosing, GetRowValues is
                        // null and the form is left unchanged.
                        if (lW_ConSulutControl1.GetRowValues() != null)
                        {
                            DataRow _row = lW_ConSulutControl1.GetRowValues();

                            txtUserCode.Tag = _row["CID"].ToString().Trim();
                            GetImage(txtUserCode.Tag.ToInt());
                            txtUserCode.Text = _row["客户编号"].ToString().Trim();
                            txtUserName_All.Text = _row["姓名"].ToString().Trim();
                            lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(_row["性别"].ToString().Trim());
                            txtAges.Text = _row["年龄"].ToString().Trim();
                            txtBirthday.Text = _row["生日"].ToString().Trim();
                            txtCardId_All.Text = _row["身份证"].ToString().Trim();
                            btnMobile.Text = _row["手机"].ToString().Trim();
                            btnPhone.Text = _row["固话"].ToString().Trim();

                            btnEditGroup.Tag = _row["GROUP_ID"].ToString().Trim();
                            btnEditGroup.Text = _row["团体"].ToString().Trim();
                            lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(_row["婚姻"].ToString().Trim());
                            lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(_row["等级"].ToString().Trim());
                            lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(_row["民族"].ToString().Trim());
                            lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(_row["国家"].ToString().Trim());
                            txtPassport.Text = _row["护照"].ToString().Trim();
                            txtEmail.Text = _row["邮箱"].ToString().Trim();
                            txtAddress_All.Text = _row["地址"].ToString().Trim();
                            txtMemo_All.Text = _row["备注"].ToString().Trim();
                            // Only the picker branch enables the first button of the extended-info
                            // panel. A single direct match leaves that button as it was.
                            winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
                        }
                    }
                    #endregion

                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure in the lookup or in filling the form is shown as a message.
                    // Fields that were already set keep their new values.
                    XtraMessageBox.Show(ex.Message, "提示");
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// This overload searches by name and mobile. It has no empty-input guard, and zero rows
        /// are not handled separately, so an empty result opens the picker with an empty list.
        /// </summary>
        private void GetClientInfoByCondtion(string strName, string strMobile)
        {
            DataTable dataTable = null;
            try
            {
                #region <****************弹出客户查询列表****************>

                #region[查询客户信息]
                dataTable = new CheckUpBF.QianTaiBF().GetClientInfoByName_Phone_Card(strName, strMobile);
                if (dataTable.Rows.Count == 1)
                {
                    txtUserCode.Tag = dataTable.Rows[0]["CID"].ToString().Trim();
                    GetImage(txtUserCode.Tag.ToInt());
                    txtUserCode.Text = dataTable.Rows[0]["客户编号"].ToString().Trim();
                    txtUserName_All.Text = dataTable.Rows[0]["姓名"].ToString().Trim();
                    lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["性别"].ToString().Trim());
                    txtAges.Text = dataTable.Rows[0]["年龄"].ToString().Trim();
                    txtBirthday.Text = dataTable.Rows[0]["生日"].ToString().Trim();

                    // The stored ID card is used only when the database has one. An empty stored
                    // value never clears what the operator typed or read from a card.
                    if (dataTable.Rows[0]["身份证"].ToString().Trim() != string.Empty)
                    {
                        // When the screen already holds a different non-empty ID card, the
                        // operator is asked before it is replaced. If they answer No, the screen
                        // value is kept.
                        if (txtCardId_All.Text.Trim() != string.Empty && txtCardId_All.Text.Trim() != dataTable.Rows[0]["身份证"].ToString().Trim())
                        {
                            DialogResult dialogResult = MessageBox.Show("此人系统中的身份证号与当前界面上的身份证号不相符，是否修改界面上的身份证号？", "提示",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                txtCardId_All.Text = dataTable.Rows[0]["身份证"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // This branch runs when the screen field is empty or already equal to
                            // the stored value, so the copy is safe without asking.
                            txtCardId_All.Text = dataTable.Rows[0]["身份证"].ToString().Trim();
                        }
                    }

                    btnMobile.Text = dataTable.Rows[0]["手机"].ToString().Trim();
                    btnPhone.Text = dataTable.Rows[0]["固话"].ToString().Trim();
                    btnEditGroup.Tag = dataTable.Rows[0]["GROUP_ID"].ToString().Trim();
                    btnEditGroup.Text = dataTable.Rows[0]["团体"].ToString().Trim();
                    lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["婚姻"].ToString().Trim());
                    lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["等级"].ToString().Trim());
                    lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["民族"].ToString().Trim());
                    lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(dataTable.Rows[0]["国家"].ToString().Trim());
                    txtPassport.Text = dataTable.Rows[0]["护照"].ToString().Trim();
                    txtEmail.Text = dataTable.Rows[0]["邮箱"].ToString().Trim();
                    txtAddress_All.Text = dataTable.Rows[0]["地址"].ToString().Trim();
                    txtMemo_All.Text = dataTable.Rows[0]["备注"].ToString().Trim();
                }
                else
                {
                    lW_ConSulutControl1.GridViewDataSource = dataTable;
                    lW_ConSulutControl1.ITitle = "双击选择人员";
                    ArrayList aryStr = new ArrayList();
                    aryStr.Add("CID");
                    aryStr.Add("PYM");
                    aryStr.Add("SEX_ID");
                    aryStr.Add("GROUP_ID");
                    aryStr.Add("MARRIAGE_TYPE_ID");
                    aryStr.Add("CLIENT_CLASS_ID");
                    aryStr.Add("NATION_TYPE_ID");
                    aryStr.Add("COUNTRY_TYPE_ID");
                    lW_ConSulutControl1.GridViewVisibleColNameList = aryStr;
                    lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);

                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        DataRow _row = lW_ConSulutControl1.GetRowValues();

                        txtUserCode.Tag = _row["CID"].ToString().Trim();
                        GetImage(txtUserCode.Tag.ToInt());
                        txtUserCode.Text = _row["客户编号"].ToString().Trim();
                        txtUserName_All.Text = _row["姓名"].ToString().Trim();
                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(_row["性别"].ToString().Trim());
                        txtAges.Text = _row["年龄"].ToString().Trim();
                        txtBirthday.Text = _row["生日"].ToString().Trim();
                        txtCardId_All.Text = _row["身份证"].ToString().Trim();

                        // In the picker branch the ID card is compared with the picked row. The
                        // screen value has also already been set from the picked row just above.
                        if (_row["身份证"].ToString().Trim() != string.Empty)
                        {
                            if (txtCardId_All.Text.Trim() != string.Empty && txtCardId_All.Text.Trim() != _row["身份证"].ToString().Trim())
                            {
                                DialogResult dialogResult = MessageBox.Show("此人系统中的身份证号与当前界面上的身份证号不相符，是否修改界面上的身份证号？", "提示",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    txtCardId_All.Text = _row["身份证"].ToString().Trim();
                                }
                            }
                            else
                            {
                                txtCardId_All.Text = _row["身份证"].ToString().Trim();
                            }
                        }

                        // Contact, group and lookup fields are overwritten from the picked row
                        // without any prompt. Only the ID card gets the mismatch check.
                        btnMobile.Text = _row["手机"].ToString().Trim();
                        btnPhone.Text = _row["固话"].ToString().Trim();

                        btnEditGroup.Tag = _row["GROUP_ID"].ToString().Trim();
                        btnEditGroup.Text = _row["团体"].ToString().Trim();
                        lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(_row["婚姻"].ToString().Trim());
                        lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(_row["等级"].ToString().Trim());
                        lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(_row["民族"].ToString().Trim());
                        lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(_row["国家"].ToString().Trim());
                        txtPassport.Text = _row["护照"].ToString().Trim();
                        txtEmail.Text = _row["邮箱"].ToString().Trim();
                        txtAddress_All.Text = _row["地址"].ToString().Trim();
                        txtMemo_All.Text = _row["备注"].ToString().Trim();
                        // As in the other overload, choosing from the picker enables the first
                        // extended-info button.
                        winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
                    }
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示");
            }
            finally
            {
            }
        }

        private void txtUserName_All_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtCardId_All_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnMobile_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
