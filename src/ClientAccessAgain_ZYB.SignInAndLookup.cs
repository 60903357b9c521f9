/*
 * Handles the occupational-disease registration form's follow-up work: automatic sign-in,
 * automatic queue joining, bottom button enabling, keeping age and birthday in step, the
 * extended-info button panel, and looking up an existing client. SetAutoSign and SetAutoInQueue
 * report problems by returning a message string instead of throwing. Both read the form's regId,
 * barcode text box and current worker, and both share the tj_Process_RecordBE field: SetAutoSign
 * builds it, and SetAutoInQueue only fills in its next-node tip when it already exists. Client
 * lookup fills the base-info controls from a single matching row, or from the row picked in a
 * consult grid when several rows match.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 职业病体检专用 自动签到
    /// </summary>
    public partial class ClientAccessAgain_ZYB : XtraForm
    {
        /// <summary>
        /// 自动签到
        /// </summary>
        /// <returns></returns>
        private string SetAutoSign() 
        {
            // An empty result means sign-in went through every step. Each early return carries a
            // message telling the operator why sign-in stopped and that it must be done manually.
            string autoSignResult = String.Empty;

            // The group audit gate only applies when isHaiShenHe is set. For a group registration
            // whose account check fails, sign-in is refused before anything is written.
            if (isHaiShenHe)
            {
                //如果是团体户 并开启了团体户审核功能，则要判断团体户的审核是否通过 

                AccountBF accountBf = new AccountBF();

                if (accountBf.IsGroupRegByRegId(regId))
                {
                    if (!auditingBF.Get_tj_regist_Account_check(regId.ToString()))
                    {
                        autoSignResult = "此团体户未审核不能执行签到操作！";
                        return autoSignResult;
                    }
                }
            }

            // A true result here is treated as "already signed in". A log row is written (log type
            // 登记, operate type 1, workstation 3), then the method returns without inserting a
            // check-in.
            if ( auditingBF.Get_tj_regist_AndAuditing_state(regId.ToString()))
            {
                CheckUpBE.Jb_logBE logBe = new Jb_logBE();
                logBe.Log_type_id = Convert.ToInt32(LogTypeS.登记);
                logBe.Operate_type_id = 1;
                logBe.Wks_id = 3;
                logBe.Worker_id = jb_worker.Worker_id;
                logBe.Worker_ip =  Common.Tools.getIPAddress();
                logBe.Worker_name = jb_worker.Worker_name;
                logBe.Content_before_operate = string.Format("职业病登记界面执行自动签到不成功,原因：系统判断已经签过到，则不在继续签到了，登记号：{0}",regId);
                logBe.Content_after_operate = "";
                string err = string.Empty;
                CheckUpBF.LogBF logBf = new LogBF();
                // Any error text the log insert puts in err is not looked at, so a failed log
                // write does not change the returned message.
                logBf.Insert(logBe, ref err);

                autoSignResult = "此体检号已经体检签到过，请确认！";
                return autoSignResult;
            }
            // Builds the check-in row from the trimmed barcode, an empty card number, the current
            // time, the logged-in worker as creator and modifier, and use state 1.
            CheckUpBE.Tj_check_inBE in_BE = new Tj_check_inBE();
            CheckUpBF.Tj_check_inBF in_BF = new Tj_check_inBF();
            LogHelper.LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动签到，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
            in_BE.Barcode = txtBarCode.Text.Trim();
            in_BE.Check_card = "";
            in_BE.Check_in_date = DateTime.Now;
            in_BE.Create_by = jb_worker.Worker_id;
            in_BE.Modify_by = jb_worker.Worker_id;
            in_BE.Use_state_id = 1;
            in_BE.Reg_id = regId;
            
            string err1 = string.Empty;

           // Insert reports failure through err1 rather than by throwing. Any text in it stops the
           // flow here, so the auditing state is never changed without a check-in row.
           in_BF.Insert(in_BE, ref err1, jb_worker.Worker_id);

           if (err1 != "")
            {
                autoSignResult = "自动签到失败，请进行签到界面手动操作！";
                return autoSignResult;
            }
           // err1 is still empty at this point, because the check above returned otherwise. Any
           // text after the status update to "2" therefore comes from that update alone.
           LogHelper.LogerHelper.InfoLog(DateTime.Now.ToString() + " 更改签到状态，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
           //更改状态
           auditingBF.UpDate_Auditing_State_Id_200809(ref err1, regId.ToString(), "2", jb_worker.Worker_id,"职业病登记 自动签到");

           if (err1 != "")
           {
               autoSignResult = "自动签到更改状态失败，请进行签到界面手动操作！";
               return autoSignResult;
           }
           // The website-table step has its own catch. A failure sets the message but does not
           // return, so the process record and the HIS notifications below still run, and the
           // caller receives a non-empty string.
           try
           {
               //根据条码获取网站的唯一标识
               var dt = new QueryBF().GetTable("select t.wz_hyb_id,wz_hy_reg_id,t.HZDJB from wz_hy_reg t where t.barcode='" + txtBarCode.Text.Trim().Replace("'", "''") + "' and  jglx = 72");

               // Only a row matching the barcode with jglx 72 is used, and only its first row's
               // wz_hyb_id. With no match, this step is skipped silently.
               if (dt.Rows.Count > 0)
               {
                   int hyregid = Convert.ToInt32(dt.Rows[0]["wz_hyb_id"].ToString());
                   var bf = new WZ_HY_MCJLBBF();
                   //记录签到状态状态
                   bf.InsertTJ(hyregid, 0, DateTime.Now, ""); 
               }
           }
           catch (Exception ex)
           {
               autoSignResult = "自动签到操作网站表失败，请进行签到界面手动操作！";
               LogHelper.LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动签到失败，登记id：" + regId+" 预约单号：" + txtBarCode.Text + " 错误信息:" + ex.ToString());
           }
           //签到成功 手动入流程
           tj_Process_RecordBE = new CheckUpBE.tj_process_recordBE();
           // tj_Process_RecordBE is a form field. SetAutoInQueue later sees it as non-null and
           // only updates its Next_Node_Tip instead of building a new record.
           tj_Process_RecordBE.Reg_Id = regId;
           tj_Process_RecordBE.Create_By = jb_worker.Worker_id;
           tj_Process_RecordBE.Modify_By = jb_worker.Worker_id;
           tj_Process_RecordBE.Node_Name = "签到";
           tj_Process_RecordBE.Next_Node_Tip = string.Empty;

           //通知his添加检项
           var dt2 = new CheckUpBF.QueryBF().GetTable("select t.com_id from tj_person_meal t where t.reg_id=" + regId);
           // Every com_id is followed by a comma. For example, ids 5 and 9 give "5,9,", trailing
           // comma included.
           string comids = "";
           foreach (DataRow dr in dt2.Rows)
           {
               comids += dr["com_id"] + ",";
           }
           Tj_registBE regBe = new Tj_registBE();
           // Replaces interface_check_up_info.Tj_regist with a fresh object that carries only the
           // reg id and the comma-joined com ids used by the two calls below.
           interface_check_up_info.Tj_regist = regBe;
           interface_check_up_info.Tj_regist.Reg_id = regId;
           interface_check_up_info.Tj_regist.AddComIds = comids;
           var re = interface_check_up_info.OutputPersonAddRegCom();
           // Both interface calls return an empty string on success. Any other text is shown to
           // the operator but does not change autoSignResult.
           if (!re.Equals(""))
           {
               XtraMessageBox.Show("客户检项信息接口未送达，请重试，或与管理员联系！" + re, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
           //追加消费信息
           var re1 = interface_check_up_info.OutputAddComCharge();
           if (!re1.Equals(""))
           {
               XtraMessageBox.Show("客户收费信息接口未送达，请重试，或与管理员联系！" + re1, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
           
          // Returns empty on full success, or the website-table failure message if only that step
          // failed.
          return autoSignResult;
        }

        /// <summary>
        /// 自动排队
        /// </summary>
        /// <returns></returns>
        private string SetAutoInQueue()
        {
            // A blank barcode returns the empty string, which callers cannot tell apart from
            // "nothing to report".
            string autoQueueResult = string.Empty;

            LogHelper.LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动入队，登记id：" + regId + " 预约单号：" + txtBarCode.Text);
            string barcode = txtBarCode.Text.Trim();

            if (barcode == string.Empty)
                return autoQueueResult;


            // When queuing is switched off, this fixed message is returned and no queue or
            // process-record work is done.
            if (!paiduiBF.usePaidui())
                return "未开启排队功能";

            // isWebApi is compared as the string "1". The web API branch skips the local "already
            // queued" check and the recover/join calls below.
            if (isWebApi == "1")
            {
                var rep = paiduiBF.JoinApi(strWebApiUrl, txtBarCode.Text.Trim());

                if (rep.success)
                {
                    // This success text must keep the same wording as the local branch, because
                    // the code after the branch checks for 排队成功 and cuts the department name out
                    // of it.
                    autoQueueResult = string.Format("排队成功，请先到:{0} 去等待检查, 排队号：{1}", rep.result.depa_name, rep.result.depa_num);
                }
                else
                { 
                    autoQueueResult = String.Format("排队失败,{0}:{1}",rep.code,rep.message);
                }
                    
            }
            else
            {

                //判断是否排队
                if (paiduiBF.isPaiDui(barcode))
                {
                    // An already-queued person gets a message without 排队成功, so the process record
                    // is left untouched.
                    autoQueueResult = "该人员已经排队,无需再次操作!";
                    return autoQueueResult;
                }
            

            try
            {
                // Order matters: departments are recovered for the barcode first, then the person
                // is joined, and only then is the whole queue state read to find this person's
                // row.
                bool hasResult = paiduiBF.RecoverDepByRegID(barcode);

                paiduiBF.RuDui_SEVEN(barcode, jb_worker.Worker_id);


                //得到排队信息
                DataTable allInfo = paiduiBF.GetPaiduiState();

                // If GetPaiduiState returns null, autoQueueResult stays empty and no success is
                // recorded.
                if (allInfo != null)
                {
                    //得到该人员的排队号和部门
                    DataRow paiduiInfo = GetPaiduiAndDepart(allInfo, barcode);
                    // GetPaiduiAndDepart takes the first row whose 体检号 equals the barcode. If
                    // there is no such row, Rows[0] throws, and the catch below turns that into
                    // the failure message.
                    string nextNum = paiduiInfo["排队号"].ToString();
                    string nextDep = paiduiInfo["部门"].ToString();

                    autoQueueResult = string.Format("排队成功，请先到:{0} 去等待检查, 排队号：{1}", nextDep, nextNum);

                }
            }
            catch (Exception ex)
            {
                autoQueueResult = string.Format("排队失败，请去排队界面手动操作！");
                LogHelper.LogerHelper.InfoLog(DateTime.Now.ToString() + " 自动排队失败，登记id：" + regId + " 预约单号：" + txtBarCode.Text + " 错误信息:" + ex.ToString());
            }
            }
            // Only messages containing 排队成功 touch the process record. Failure, "already queued"
            // and empty results skip it.
            if (autoQueueResult.Contains("排队成功"))
            {
                //记录入队时间
                if (tj_Process_RecordBE == null)
                {
                    tj_Process_RecordBE = new CheckUpBE.tj_process_recordBE();

                    // When sign-in did not build the record earlier, the reg id is taken from the
                    // first cell of the first row returned for the trimmed barcode.
                    tj_Process_RecordBE.Reg_Id = CommonAccess.StaticTool.ToInt(new CheckUpBF.QianTaiBF().GetRegIdByBarCode(txtBarCode.Text.Trim()).Rows[0][0]);

                    tj_Process_RecordBE.Modify_By = jb_worker.Worker_id;
                    tj_Process_RecordBE.Node_Name = "登记自动入队";
                    // Extracts the department from the success text. For example, "排队成功，请先到:内科
                    // 去等待检查, 排队号：12" loses its prefix, giving "内科 去等待检查, 排队号：12". Removing the
                    // middle phrase leaves "内科 ：12". Splitting on the full-width colon and
                    // trimming leaves "内科".
                    tj_Process_RecordBE.Next_Node_Tip = autoQueueResult.Replace("排队成功，请先到:", "").Replace("去等待检查, 排队号", "").Split('：')[0].Trim();
                }
                else
                {
                    // Keeps the fields set by SetAutoSign (node 签到, reg id, creator) and only
                    // replaces the tip, using the same extraction as above.
                    tj_Process_RecordBE.Next_Node_Tip = autoQueueResult.Replace("排队成功，请先到:", "").Replace("去等待检查, 排队号", "").Split('：')[0].Trim();
                }
            }

            return autoQueueResult;
           
        }

        /// <summary>
        /// Returns the first row of the queue table whose 体检号 column equals barcode.
        /// </summary>
        private DataRow GetPaiduiAndDepart(DataTable allInfo, string barcode)
        {
            return GetResultByContine(allInfo, "体检号", barcode).Rows[0];
        }

        /// <summary>
        /// Returns a new table holding only the rows whose columnName equals value, and leaves
        /// source unchanged.
        /// </summary>
        private DataTable GetResultByContine(DataTable source, string columnName, object value)
        {
            // Clone copies the column schema only, so result starts empty but accepts rows shaped
            // like source.
            DataTable result = source.Clone(); ;//保存过滤结果
            // value is placed inside single quotes as text. For example, column 体检号 and value A123
            // give "体检号='A123'".
            string filterExpression = columnName + "='" + value + "'";//过滤条件

            DataRow[] selectRow = source.Select(filterExpression);

            for (int i = 0; i < selectRow.Length; i++)//遍历过滤结果
            {
                DataRow newRow = selectRow[i];
                // ImportRow copies the row's values into result, so result rows are separate from
                // the rows in source.
                result.ImportRow(newRow);//保存过滤结果
            }

            return result;
        }

       

        /// <summary>
        /// Switches the print, queue, add/remove item, questionnaire, keep-meal and
        /// new-registration buttons together. The 保存登记 button gets the opposite visibility, so
        /// enabling the others hides save.
        /// </summary>
        private void SetBottomButtonEnable(bool IsEnable)
        {
            //打印指引单
            winUIBtnPanel.Buttons["预览"].Properties.Enabled = IsEnable;
            winUIBtnPanel.Buttons["打印指引单"].Properties.Enabled = IsEnable;
            //打印条形码
            winUIBtnPanel.Buttons["打印条形码"].Properties.Enabled = IsEnable;
            //打印地址标签
            winUIBtnPanel.Buttons["打印地址标签"].Properties.Enabled = IsEnable;
            //打印姓名标签
            winUIBtnPanel.Buttons["打印姓名标签"].Properties.Enabled = IsEnable;
            //打印自选条码
            winUIBtnPanel.Buttons["打印自选条码"].Properties.Enabled = IsEnable;
            //排队
            winUIBtnPanel.Buttons["排检"].Properties.Enabled = IsEnable;
            //增减项
            winUIBtnPanel.Buttons["加减项"].Properties.Enabled = IsEnable;

            winUIBtnPanel.Buttons["填写问卷"].Properties.Enabled = IsEnable;

            winUIBtnPanel.Buttons["保留套餐"].Properties.Enabled = IsEnable;

            winUIBtnPanel.Buttons["新增登记"].Properties.Enabled = IsEnable;

            winUIBtnPanel.Buttons["保存登记"].Properties.Visible = !IsEnable;
        }

        /// <summary>
        /// Recomputes the birthday from the typed age on each key release. Any conversion failure
        /// is swallowed and leaves the birthday as it was.
        /// </summary>
        private void txtAges_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtAges.Text.Trim() != "")
            {
                try
                {
 
                    txtBirthday.DateTime = CommonAccess.BirAndAgeBF.AgeToBir(CommonAccess.StaticTool.ToInt(txtAges.Text));
                }
                catch
                {
                }
            }
        }

        private void txtAges_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only character codes 48–57 (the digits 0–9) and 8 (backspace). Every other
            // key is marked handled, so it never reaches the text box.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || Convert.ToInt32(e.KeyChar) == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtBirthday_EditValueChanged(object sender, EventArgs e)
        {
            // Overwrites the age text with the age computed from the chosen birthday.
            txtAges.Text = CommonAccess.BirAndAgeBF.BirToAge(txtBirthday.DateTime).ToString();
        }
         
        private void winUIBtnPan_SaveExtendInfo_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Dispatches on the trimmed caption. One button switches its caption between 保存基本信息
            // and 修改基本信息, so it lands in a different case after each click.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "设置扩展信息":
                    {
                        // txtUserCode.Tag holds the client CID set by lookup. Null means no client
                        // has been chosen yet.
                        if (txtUserCode.Tag == null)
                        {
                            XtraMessageBox.Show("没有可操作的用户信息，请确认！", "提示");
                            return;
                        }
                        ClientAccess_ExtendInfo eInfo = new ClientAccess_ExtendInfo(jb_worker, CommonAccess.StaticTool.ToInt(txtUserCode.Tag), txtUserCode.Text.Trim());
                        eInfo.ShowDialog(this);
                        break;
                    }
                case "填写问卷":
                    {
                        // The questionnaire page is found by CODE='ZYB'. A null result means none
                        // is configured.
                        var w = new PageEditor.Manager().GetModel<PageEditor.Model.Page>(@"CODE='ZYB'");
                        if (w != null)
                        {
                            // The questionnaire needs a saved registration: both tj_registBE and a
                            // non-zero regId.
                            if (tj_registBE == null || regId == 0)
                            {
                                MessageBox.Show("请先保存登记");
                                return;
                            }
                            var cid = tj_registBE.Cid;
                            var regid = regId;
                            var work = jb_worker.Worker_id.ToString();
                            // The viewer is shown without blocking, so the form stays usable while
                            // the questionnaire is open.
                            PageEditor.UI.FrmView view = new PageEditor.UI.FrmView(w.Id, regid, cid, work);
                            view.Show();
                        }
                        else
                        {
                            MessageBox.Show("未配置职业病问卷");
                        }

                       break;
                    }
                case "保存基本信息":
                    {
                        // Occupational fields are written only when the base save succeeds and a
                        // registration exists. With regId 0, only the base info is saved.
                        bool tt = OtherSaveCustInfo();

                        if (tt)
                        {
                            if (regId != 0)
                            {
                                //save zyb
                                kh_client_zybBE = new Kh_client_zybBE()
                                {
                                    Regid = regId,
                                    WorkerCode = txtWorkerCode.Text.Trim(),
                                    WorkYears = txtWorkYears.Text.Trim(),
                                    HarmfulYears = txtHarmfulYears.Text.Trim(),
                                    Workshop = lookUp_Workshop.EditValue?.ToString(),
                                    WorkerType = lookUp_WorkerType.EditValue?.ToString(),
                                    IndustryType = lookUp_IndustryType.EditValue?.ToString(),
                                    HarmfulFactors = chkHarmfulFactors.EditValue?.ToString(),
                                };
                                var zyb_bf = new Kh_client_zybBF();
                                // An Update count of zero or less counts as failure. The method
                                // returns before the success message and the caption change.
                                if (zyb_bf.Update(kh_client_zybBE) <= 0)
                                {
                                    MessageBox.Show("职业病信息保存失败");
                                    return;
                                }
                            }

                            winUIBtnPan_SaveExtendInfo.Buttons["设置扩展信息"].Properties.Enabled = true;
                            XtraMessageBox.Show("客户信息保存成功", "提示");

                            try
                            {
                                // Flips the same button back to modify mode. Any error while
                                // renaming is swallowed so the save still counts as done.
                                winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                            }
                            catch
                            { }

                            // In the client-maintenance use of this form, the window closes right
                            // after a successful save.
                            if (Text.Trim() == "职业病客户信息维护")
                            {
                                Close();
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
                       
                        // Editing requires a client chosen by lookup, indicated by a non-null CID
                        // tag.
                        if (txtUserCode.Tag ==null)
                        {
                            MessageBox.Show("没有可修改的客户信息");
                            return;
                        }
                        
                        group_BaseInfo.Text = "人员基本信息——修改";
                        // Marks edit rather than add mode, and stores the mobile and ID card as
                        // they were before editing in the temp fields.
                        IsAddBaseInfo = false;
                        tempMobile_ForMoidify = btnMobile.Text.Trim();
                         tempIdCard_ForMoidify = txtCardId_All.Text.Trim();
                        SetCusBaseInfoEnable(true);

                        // Renaming the button makes the next click take the 保存基本信息 case.
                        winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";

                        break;
                    }
            }
           
        }

        /// <summary>
        /// 根据输入条件查询人员基本信息
        /// </summary>
        /// <param name="findType">查询类型 0:姓名+手机+身份证 1：姓名+手机 2：身份证 3：手机 
        ///                       4：姓名 5：姓名+身份证  6：拼音码+性别</param>
        private void GetClientInfoByCondtion(string strText,int findType)
        {
            // findType picks the search mode passed to the query, as listed in the summary above.
            // Blank strText does nothing.
            DataTable allInfo = null;

            if (strText != String.Empty)
            {
                try
                {
                    allInfo = new QianTaiBF().GetClientInfoByName_Phone_Card(strText, findType);

                    if (allInfo.Rows.Count == 0)
                    {
                        // With no match, the chosen client is cleared only in add mode. The photo
                        // is kept when it came from an ID card read.
                        if (IsAddBaseInfo)
                        {
                            this.txtUserCode.Tag = null;
                            this.txtUserCode.Text = String.Empty;
                            if (!IsReadIdCard)
                                this.picHeader.Image = null;
                        }
                        return;
                    }

                    //如果查询结果只有一个 则赋值
                    if (allInfo.Rows.Count == 1)
                    {
                        // A single match fills the controls directly. Lookup editors map the row's
                        // display text back to their key value.
                        this.txtUserCode.Tag = allInfo.Rows[0]["CID"].ToString().Trim();
                        GetImage(CommonAccess.StaticTool.ToInt(txtUserCode.Tag));
                        this.txtUserCode.Text = allInfo.Rows[0]["客户编号"].ToString().Trim();
                        this.txtUserName_All.Text = allInfo.Rows[0]["姓名"].ToString().Trim();
                        this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(allInfo.Rows[0]["性别"].ToString().Trim());
                        this.txtAges.Text = allInfo.Rows[0]["年龄"].ToString().Trim();
                        this.txtBirthday.Text = allInfo.Rows[0]["生日"].ToString().Trim();
                        this.txtCardId_All.Text = allInfo.Rows[0]["身份证"].ToString().Trim();
                        this.btnMobile.Text = allInfo.Rows[0]["手机"].ToString().Trim();
                        this.btnPhone.Text = allInfo.Rows[0]["固话"].ToString().Trim();
                        this.btnEditGroup.Tag = allInfo.Rows[0]["GROUP_ID"].ToString().Trim();
                        this.btnEditGroup.Text = allInfo.Rows[0]["团体"].ToString().Trim();
                        this.lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(allInfo.Rows[0]["婚姻"].ToString().Trim());
                        this.lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(allInfo.Rows[0]["等级"].ToString().Trim());
                        this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(allInfo.Rows[0]["民族"].ToString().Trim());
                        this.lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(allInfo.Rows[0]["国家"].ToString().Trim());
                        this.txtPassport.Text = allInfo.Rows[0]["护照"].ToString().Trim();
                        this.txtEmail.Text = allInfo.Rows[0]["邮箱"].ToString().Trim();
                        this.txtAddress_All.Text = allInfo.Rows[0]["地址"].ToString().Trim();
                        this.txtMemo_All.Text = allInfo.Rows[0]["备注"].ToString().Trim();
                        return;
                    }
                    //批量赋值 
                    this.lW_ConSulutControl1.GridViewDataSource = allInfo;
                    // With several matches, the rows are handed to the consult grid, and the
                    // operator double-clicks to pick one.
                    this.lW_ConSulutControl1.ITitle = "双击选择人员";

                    // These id-type column names are passed to the grid's
                    // GridViewVisibleColNameList property.
                    ArrayList columnHideLst = new ArrayList();
                    columnHideLst.Add("CID");
                    columnHideLst.Add("PYM");
                    columnHideLst.Add("SEX_ID");
                    columnHideLst.Add("GROUP_ID");
                    columnHideLst.Add("MARRIAGE_TYPE_ID");
                    columnHideLst.Add("CLIENT_CLASS_ID");
                    columnHideLst.Add("NATION_TYPE_ID");
                    columnHideLst.Add("COUNTRY_TYPE_ID");

                    this.lW_ConSulutControl1.GridViewVisibleColNameList = columnHideLst;
                    this.lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);

                    // A non-null row from GetRowValues is the operator's pick, and it fills the
                    // same controls as the single-match path.
                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        DataRow dr = lW_ConSulutControl1.GetRowValues();
                        this.txtUserCode.Tag = dr["CID"].ToString().Trim();
                        GetImage(CommonAccess.StaticTool.ToInt(txtUserCode.Tag));
                        this.txtUserCode.Text = dr["客户编号"].ToString().Trim();
                        this.txtUserName_All.Text = dr["姓名"].ToString().Trim();
                        this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(dr["性别"].ToString().Trim());
                        this.txtAges.Text = dr["年龄"].ToString().Trim();
                        this.txtBirthday.Text = dr["生日"].ToString().Trim();
                        this.txtCardId_All.Text = dr["身份证"].ToString().Trim();
                        this.btnMobile.Text = dr["手机"].ToString().Trim();
                        this.btnPhone.Text = dr["固话"].ToString().Trim();
                        this.btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim();
                        this.btnEditGroup.Text = dr["团体"].ToString().Trim();
                        this.lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(dr["婚姻"].ToString().Trim());
                        this.lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(dr["等级"].ToString().Trim());
                        this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(dr["民族"].ToString().Trim());
                        this.lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(dr["国家"].ToString().Trim());
                        this.txtPassport.Text = dr["护照"].ToString().Trim();
                        this.txtEmail.Text = dr["邮箱"].ToString().Trim();
                        this.txtAddress_All.Text = dr["地址"].ToString().Trim();
                        this.txtMemo_All.Text = dr["备注"].ToString().Trim();
                        // Unlike the single-match path, a pick from the grid also enables the
                        // first two buttons of the extended-info panel.
                        this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
                        this.winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = true;
                    }
                }
                catch (Exception err)
                {
                    // Any query or fill error is shown in a message box, leaving whatever controls
                    // were already filled.
                    XtraMessageBox.Show(err.Message, "提示");
                }
                finally
                {
                }
            }
        }
    }
}
