/*
 * Validates a health-check client's base details from the registration form and saves them, either
 * opening a new client account or updating an existing one. It then stores the photo and the
 * mobile, phone and email entries, and sends the client to the interface platform.
 * OtherSaveCustInfo drives the whole flow: required-field and age checks, ID-card, mobile and
 * client-code checks, then building Kh_clientBE and Kh_client_infoBE through
 * SaveOrSaveAndCoutinue. It then branches on txtUserCode.Tag. That Tag, and the Tags of btnMobile,
 * btnPhone and txtEmail, are shared state: null means no stored row yet, and a value is the stored
 * row id. After a save, SetDefaualtNum reloads the contact boxes with their ids and
 * SetCusBaseInfoEnable(false) locks the base-info editors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using System.IO;
using CheckUpInterFace;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存客户信息，兼新增与修改！
        /// </summary>
        private bool OtherSaveCustInfo()
        {
            // IsPassSave is the method's result. Each validation below returns false at its first
            // failure, so one attempt shows at most one validation message.
            bool IsPassSave = true;
            #region 非空验证
            // When the system parameter requires an ID card, an empty or whitespace-only card box
            // stops the save before any other check runs.
            if (sys_ParaBF.Get_IsMustIdCard())
            {
                if (txtCardId_All.Text.Trim() == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPassSave = false;
                    return IsPassSave;
                }
            }

            //如果配置文件中国交互方式为标准HL7，则必填項需要判断护照，手机
            if (new Query_sys_para_lstBF().Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun())
            {
                // In HL7 mode either document is enough: the save passes this check if the
                // passport box or the ID-card box has text, and fails only when both are blank.
                if (txtPassport.Text.Trim().Equals("") && txtCardId_All.Text.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证或台胞证、护照必须输入其中一种！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPassSave = false;
                    return IsPassSave;
                }
                // In HL7 mode the mobile number is also required. The same text later becomes the
                // mobile contact entry and the mobile_code passed to OpenAcount.
                if (btnMobile.Text.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("手机号必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPassSave = false;
                    return IsPassSave;
                }

            }

            // IsPassCheck tests name, birthday, sex and group together, and the message here does
            // not say which of them is empty.
            if (IsPassCheck() == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsPassSave = false;
                return IsPassSave;
            }
            // The age is derived from the birthday editor. Only ages 1 to 200 inclusive pass, so a
            // computed age of 0 or 201 is rejected with the same message.
            int intAge = BirAndAgeBF.BirToAge(txtBirthday.DateTime);
            if (intAge > 200 || intAge < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsPassSave = false;
                return IsPassSave;
            }
            #endregion
            #region 限制修改客户身份证重复问题

            //身份证判断
            if (IsLevedIdCard == false && txtCardId_All.Text.Trim() != string.Empty)
            {
                // This check runs only while IsLevedIdCard is false and a card number is entered.
                // When IdCardLevel refuses the card, the flag is set back to false and focus
                // returns to the card box so the user can correct it.
                try
                {
                    if (!IdCardLevel())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("此身份证号在系统中已存在,不能修改", "提示");
                        IsLevedIdCard = false;
                        this.txtCardId_All.Focus();
                        return false;
                    }
                    else
                    {
                        // 查询该身份证对应客户下未完成体检的体检号
                        string myCheckInfo = txtCardId_All.Text.Trim();
                        if (myCheckInfo != string.Empty)
                        {
                            // An empty string from NotCheckMain_BarCodeListByIdCard means this
                            // card has no unfinished exams, so there is no prompt. Otherwise the
                            // listed numbers are shown, and answering No cancels the save while
                            // Yes lets it continue.
                            string barCodeList = regBF.NotCheckMain_BarCodeListByIdCard(myCheckInfo);
                            if (barCodeList != string.Empty)
                            {
                                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("此身份证号对应客户下的 " + barCodeList + " 体检号还未完成体检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.No)
                                {
                                    IsLevedIdCard = false;
                                    txtCardId_All.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
                catch (MyException newEx)
                {
                    // Only MyException is caught here. Its ShowMessage text is shown and the save
                    // is cancelled, while other exception types propagate to the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(newEx.ShowMessage);
                    IsLevedIdCard = false;
                    txtCardId_All.Focus();
                    return false;
                }
            }

            //手机验证
            if (IsLevedMobile == false && btnMobile.Text.Trim() != string.Empty)
            {
                try
                {

                    // When MobileLeave returns false, the mobile box is restored to
                    // tempMobile_ForMoidify and the save is cancelled. This method shows no
                    // message on that path.
                    if (!MobileLeave())
                    {
                        btnMobile.Text = this.tempMobile_ForMoidify;
                        IsLevedMobile = false;
                        btnMobile.Focus();
                        return false;
                    }
                }
                catch (MyException newEx)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(newEx.ShowMessage);
                    IsLevedMobile = false;
                    btnMobile.Focus();
                    return false;
                }
            }

            //检查客户编号是否变更 
            if (txtUserCode.Text.Trim() == "")
            {

            }
            else
            {
                // The check runs only when both a client code and a card number are entered. An
                // empty result from GetCCodeFromShenFenZheng means no client holds this card, so
                // it passes; a different code stops the save.
                if (!txtCardId_All.Text.Trim().Equals(""))
                {

                    string strTempCCode = new QianTaiBF().GetCCodeFromShenFenZheng(txtCardId_All.Text.Trim());

                    if (!strTempCCode.Equals(""))
                    {
                        if (!txtUserCode.Text.Trim().Equals(strTempCCode.Trim()))
                        {
                            MessageBox.Show("此身份证号已存在，并且与客户编号不符！请确定并修改信息后再继续！");

                            return false;
                        }
                    }
                }
            }


            #endregion
            //保存前端体检基本信息
            bool IsSave = SaveOrSaveAndCoutinue();
            // SaveOrSaveAndCoutinue only fills the two entities in memory. It fails when the group
            // box's Tag is not a positive id, and it has already shown its own message.
            if (IsSave == false)
            {
                return false;
            }
            //获取体检 HIS 平台 接口信息
            InterFaceConfig interface_config = new InterFaceConfig();
            // The interface configuration is read from a system parameter and rebuilt on every
            // save. Worker_name is set before InitBaseInfo runs.
            string interface_str = sys_ParaBF.Get_Interface_CheckUp_Info();
            interface_check_up_info = interface_config.CheckUpConfig(interface_str);
            interface_check_up_info.Worker_name = jb_worker.Worker_name;
            interface_check_up_info.InitBaseInfo();

            //保存成功后录入到接口平台上去--客户基本信息接口
            string ccode = txtUserCode.Text.Trim();
            string errMsg = "";
            // A null Tag means this form has no client id yet, so a new account is opened.
            // Otherwise the Tag holds the id and the update branch below runs.
            if (txtUserCode.Tag == null)
            {
                #region 新增客户
                // When client codes are not generated automatically, the typed code must be
                // unused; a duplicate stops the save before any account is opened.
                bool sys_IsCusAutoBuild = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                if (sys_IsCusAutoBuild == false)
                {
                    QianTaiBF qtBF = new QianTaiBF();
                    bool IsCCodeExist = qtBF.IsCCodeExist(txtUserCode.Text.Trim());
                    if (IsCCodeExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示",
                                                                  MessageBoxButtons.OK,
                                                                  MessageBoxIcon.Asterisk);
                        IsPassSave = false;
                        return IsPassSave;
                    }
                }
                // OpenAcount on the next line returns the new client id into txtUserCode.Tag. It
                // may also rewrite ccode and fill errMsg through its ref parameters.
                string mobile_code = btnMobile.Text.Trim();
                //开户
                txtUserCode.Tag = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref ccode, ref errMsg, jb_worker.Worker_id,mobile_code,interface_check_up_info);
                //开户返回状态，以便前台登记进行窗口关闭；
                if (txtUserCode.Tag != null)
                {
                    // A non-null Tag that converts to 0 or less is a failed creation. Tag and the
                    // code box are cleared so the next save attempt opens a fresh account.
                    if (StaticTool.ToInt(txtUserCode.Tag) <= 0)
                    {
                        txtUserCode.Tag = null;
                        txtUserCode.Text = "";
                        DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "用户创建失败:" + StaticTool.ToInt(txtUserCode.Tag));
                        return false;
                    }
                }
                // An error message also counts as failure even when a positive Tag came back; the
                // opened account keeps its id, so the next save updates it instead of opening another.
                if (!errMsg.Equals(""))
                {
                    txtUserCode.Text = ccode;
                    DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "用户创建失败");
                    return false;
                }

                // The new id and the code that OpenAcount returned are written into kh_clientBE
                // before both entities are handed to the interface object.
                kh_clientBE.Cid = StaticTool.ToInt(txtUserCode.Tag);
                kh_clientBE.Ccode = ccode;
                interface_check_up_info.Kh_client = kh_clientBE;
                interface_check_up_info.Kh_client_info = kh_client_infoBE;
                string interface_message = interface_check_up_info.OutputPersonBaseInfo();
                // Any non-empty text from OutputPersonBaseInfo counts as a failed push; Tag is
                // kept, so the next save updates the opened account instead of opening another.
                if (!interface_message.Trim().Equals(""))
                {
                    txtUserCode.Text = ccode;
                    DevExpress.XtraEditors.XtraMessageBox.Show("客户基本信息接口未送达，请重试，或与管理员联系！" + interface_message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // The code box now shows the ccode that OpenAcount returned, which can differ from
                // what was typed.
                txtUserCode.Text = ccode;

                // regBF is created here only when it does not exist yet.
                if (regBF == null)
                {
                    regBF = new RegBF();
                }
                if (errMsg == "")
                {
                    // cId is the id of the newly opened account, taken from the Tag that
                    // OpenAcount filled.
                    int cId = StaticTool.ToInt(txtUserCode.Tag);
                    #region 存储客户照片
                    //存储客户照片
                    if (picHeader.Image != null)
                    {
                        //客户照片--业务字段
                        kh_photoBE = new Kh_photoBE();
                        kh_photoBE.Cid = cId;
                        kh_photoBE.Create_by = jb_worker.Worker_id;
                        kh_photoBE.Modify_by = jb_worker.Worker_id;
                        kh_photoBE.Photo = ConvertByteFromImg();
                        kh_photoBE.Photo_memo = "";
                        // ConvertByteFromImg re-encodes the picture as JPEG, and an empty array
                        // skips storage. An existing photo row for this client is updated,
                        // otherwise one is inserted, and a failure only shows a message without
                        // stopping the save.
                        if (kh_photoBE.Photo.Length != 0)
                        {
                            Kh_photoBF kh_photoBF = new Kh_photoBF();
                            DataTable photo_dt = kh_photoBF.GetDateByID(kh_photoBE.Cid);
                            if (photo_dt.Rows.Count > 0)
                            {
                                kh_photoBF.UpDate(kh_photoBE, ref errMsg, jb_worker.Worker_id);
                                if (!errMsg.Equals(""))
                                {
                                    MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                }
                            }
                            else//插入照片
                            {
                                kh_photoBF.Insert(kh_photoBE, ref errMsg, jb_worker.Worker_id);
                                if (!errMsg.Equals(""))
                                {
                                    MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                }
                            }
                        }

                    }
                    #endregion
                    #region 存储客户其他契约方式信息

                    // Contact type ids are 2 for phone, 1 for mobile and 3 for email, as in the
                    // ClearContactByType summary. For a new client every non-empty box is
                    // inserted, and IsPassSave holds the result of whichever of these calls runs
                    // last.
                    if (btnPhone.Text.Trim() != "")
                    {
                        IsPassSave = InsertOrUpdate_JoinType(cId, 2, btnPhone.Text, true, 0, 0);
                    }
                    if (btnMobile.Text.Trim() != "")
                    {
                        IsPassSave = InsertOrUpdate_JoinType(cId, 1, btnMobile.Text, true, 0, 0);
                    }
                    if (txtEmail.Text.Trim() != "")
                    {
                        IsPassSave = InsertOrUpdate_JoinType(cId, 3, txtEmail.Text, true, 0, 0);
                    }
                    #endregion
                    // SetDefaualtNum clears the three contact boxes and refills them from the
                    // stored default contacts with their row ids as Tags. A later save therefore
                    // updates those rows instead of inserting new ones.
                    SetDefaualtNum(cId);

                    // After a successful creation, the panel button's caption changes to the
                    // modify text and the base-info editors are locked.
                    winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                    grdMeal_Select.Text = "人员基本信息——新增";
                    SetCusBaseInfoEnable(false);

                }
                else
                {
                    txtUserCode.Text = "";
                    txtUserCode.Tag = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsPassSave = false;
                }
                #endregion
            }
            else
            {
                
                // For an existing client the id comes from Tag. UpDate190925 writes both entities
                // and reports failure through errMsg.
                kh_clientBE.Cid = StaticTool.ToInt(txtUserCode.Tag);
                kh_clientBE.Ccode = ccode;
                qianTaiBF.UpDate190925(kh_clientBE, kh_client_infoBE, ref errMsg, jb_worker.Worker_id);
                if (errMsg == "")
                {

                    try
                    {
                        // The empty catch ignores an exception from this caption change, so the
                        // rest of the save still runs.
                        winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                    }
                    catch { }
                    grdMeal_Select.Text = "人员基本信息——新增";
                    SetCusBaseInfoEnable(false);
                    interface_check_up_info.Kh_client = kh_clientBE;
                    interface_check_up_info.Kh_client_info = kh_client_infoBE;

                    #region 存储客户照片
                    // The photo entity gets cId even when there is no picture, because the delete
                    // call in the else branch needs the client id.
                    int cId = StaticTool.ToInt(txtUserCode.Tag);
                    kh_photoBE = new Kh_photoBE();
                    Kh_photoBF kh_photoBF = new Kh_photoBF();
                    kh_photoBE.Cid = cId;
                    //存储客户照片
                    if (picHeader.Image != null)
                    {

                        // Unlike the new-client branch, exceptions while encoding or storing the
                        // photo are swallowed here and the save continues.
                        try
                        {
                            kh_photoBE.Create_by = jb_worker.Worker_id;
                            kh_photoBE.Modify_by = jb_worker.Worker_id;
                            kh_photoBE.Photo = ConvertByteFromImg();
                            kh_photoBE.Photo_memo = "";
                            if (kh_photoBE.Photo.Length != 0)
                            {
                                DataTable photo_dt = kh_photoBF.GetDateByID(kh_photoBE.Cid);
                                if (photo_dt.Rows.Count > 0)
                                {
                                    kh_photoBF.UpDate(kh_photoBE, ref errMsg, jb_worker.Worker_id);
                                    if (!errMsg.Equals(""))
                                    {
                                        MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                    }
                                }
                                else//插入照片
                                {
                                    kh_photoBF.Insert(kh_photoBE, ref errMsg, jb_worker.Worker_id);
                                    if (!errMsg.Equals(""))
                                    {
                                        MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                    else   //删除照片
                    {
                        //客户照片--业务字段
                        kh_photoBF.Delete(kh_photoBE, ref errMsg, jb_worker.Worker_id);
                        // With no picture in the box, the client's stored photo is deleted. A
                        // failure only shows a message.
                        if (!errMsg.Equals(""))
                        {
                            MessageBox.Show("删除照片失败，请重试！");
                        }
                    }
                    #endregion
                    #region 存储客户其他契约方式信息
                    // For an existing client, each contact box is inserted when its Tag is null
                    // and updated by the row id in Tag otherwise. That id is passed as both
                    // contact id and place, and an empty box deletes the stored entry of that
                    // type.
                    if (btnPhone.Text.Trim() != "")
                    {
                        if (btnPhone.Tag == null)
                        {
                            IsPassSave = InsertOrUpdate_JoinType(cId, 2, btnPhone.Text, true, 0, 0);
                        }
                        else
                        {
                            IsPassSave = InsertOrUpdate_JoinType(cId, 2, btnPhone.Text, false, StaticTool.ToInt(btnPhone.Tag), StaticTool.ToInt(btnPhone.Tag));
                        }
                    }
                    else
                    {
                        //如果为空则作删除操作
                        kh_client_contactBF.Delete(2, cId);
                        // Clearing the Tag after the delete means a value typed into this box
                        // later is inserted as a new row.
                        btnPhone.Tag = null;
                    }

                    if (btnMobile.Text.Trim() != "")
                    {
                        if (btnMobile.Tag == null)
                        {
                            IsPassSave = InsertOrUpdate_JoinType(cId, 1, btnMobile.Text, true, 0, 0);
                        }
                        else
                        {
                            IsPassSave = InsertOrUpdate_JoinType(cId, 1, btnMobile.Text, false, StaticTool.ToInt(btnMobile.Tag), StaticTool.ToInt(btnMobile.Tag));
                        }
                    }
                    else
                    {
                        //如果为空则作删除操作
                        kh_client_contactBF.Delete(1, cId);
                        btnMobile.Tag = null;
                    }

                    if (txtEmail.Text.Trim() != "")
                    {
                        if (txtEmail.Tag == null)
                        {
                            IsPassSave = InsertOrUpdate_JoinType(cId, 3, txtEmail.Text, true, 0, 0);
                        }
                        else
                        {
                            // The place argument comes from the email box's own Tag, like the phone
                            // and mobile calls, which pass their own Tag.
                            IsPassSave = InsertOrUpdate_JoinType(cId, 3, txtEmail.Text, false, StaticTool.ToInt(txtEmail.Tag), StaticTool.ToInt(txtEmail.Tag));
                        }
                    }
                    else
                    {
                        //如果为空则作删除操作
                        kh_client_contactBF.Delete(3, cId);
                        txtEmail.Tag = null;
                    }
                    #endregion
                    #region 设置默认值
                    // The boxes are reloaded so their Tags match the rows that now exist after the
                    // inserts, updates and deletes above.
                    SetDefaualtNum(cId);
                    #endregion

                    #region 保存修改基本信息后发送到接口平台上面去--修改客户基本信息接口
                    GivenCodeBF givencodebf = new GivenCodeBF();
                    // Kh_mobile is filled from the mobile box.
                    interface_check_up_info.Kh_mobile = btnMobile.Text.Trim();
                    // EditCcodeInfoByOnly sends the edited client and may fill errMsg. An empty
                    // return string is the case that shows errMsg as an interface error and sets
                    // the result to false.
                    string interface_message = givencodebf.EditCcodeInfoByOnly(ref errMsg, interface_check_up_info);
                    if (interface_message.Equals(""))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "接口错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        IsPassSave = false;
                    }
                    #endregion
                }
                else
                {
                    // When UpDate190925 fails, its errMsg is shown and the photo, contacts and
                    // interface steps are all skipped.
                    DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsPassSave = false;
                }
            }
            // True only if no step on the path taken set IsPassSave to false.
            return IsPassSave;
        }
        /// <summary>
        /// 是否可以进行修改客户基本信息；
        /// </summary>
        /// <param name="IsOnly"></param>
        private void SetCusBaseInfoEnable(bool IsOnly)
        {
            // The flag drives every editor's Enabled state. picHeader instead uses ReadOnly with
            // the same value, so passing false disables the other editors but leaves the photo
            // editable.
            txtUserCode.Enabled = IsOnly;
            txtUserName_All.Enabled = IsOnly;
            lookUp_Sex.Enabled = IsOnly;
            txtAges.Enabled = IsOnly;
            txtBirthday.Enabled = IsOnly;
            picHeader.Properties.ReadOnly = IsOnly;
            txtCardId_All.Enabled = IsOnly;
            btnMobile.Enabled = IsOnly;
            btnPhone.Enabled = IsOnly;
            btnEditGroup.Enabled = IsOnly;
            lueGrouPici.Enabled = IsOnly;
            lookUp_MarrType.Enabled = IsOnly;
            lookUp_Grade.Enabled = IsOnly;
            lookUp_NationType.Enabled = IsOnly;
            lookUp_CountryType.Enabled = IsOnly;
            txtPassport.Enabled = IsOnly;
            txtEmail.Enabled = IsOnly;
            txtAddress_All.Enabled = IsOnly;
            txtMemo_All.Enabled = IsOnly;
            txtWorkerCode.Enabled = IsOnly;
            txtWorkYears.Enabled = IsOnly;
            txtHarmfulYears.Enabled = IsOnly;
            chkHarmfulFactors.Enabled = IsOnly;
            lookUp_WorkerType.Enabled = IsOnly;
            lookUp_Workshop.Enabled = IsOnly;
            lookUp_IndustryType.Enabled = IsOnly;
            chkTaboo.Enabled = IsOnly;

        }
        private bool IsPassCheck()
        {
            // All four checks run and no message is shown here; the caller shows one generic
            // required-field message.
            bool IsPass = true;
            //检查非空
            if (txtUserName_All.Text.Trim() == "")
            {
                IsPass = false;
            }
            if (txtBirthday.EditValue == null)
            {
                IsPass = false;
            }
            if (lookUp_Sex.EditValue == null)
            {
                IsPass = false;
            }
            if (btnEditGroup.Text.Trim() == "")
            {
                IsPass = false;
            }
            return IsPass;
        }
        /// <summary>
        /// 保存客户基本信息，如果修改则代表不修改；
        /// </summary>
        private bool SaveOrSaveAndCoutinue()
        {
            // Each call replaces kh_clientBE and kh_client_infoBE with new instances, so values
            // from an earlier save attempt do not carry over. The use state is fixed at 1.
            kh_clientBE = new Kh_clientBE();
            kh_clientBE.Birthday = StaticTool.ToDataTime(txtBirthday.EditValue);
            kh_clientBE.Client_class_id = StaticTool.ToInt(lookUp_Grade.EditValue);
            kh_clientBE.Client_use_state_id = 1;
            kh_clientBE.Create_by = jb_worker.Worker_id;
            kh_clientBE.Modify_by = jb_worker.Worker_id;

            //去掉姓名中的空格
            txtUserName_All.Text = System.Text.RegularExpressions.Regex.Replace(txtUserName_All.Text, "\\s", "");

            // The regex above removes every whitespace character, inner ones too, and writes the
            // result back to the box. For example, "张 三" is saved and shown as "张三".
            kh_clientBE.Name = txtUserName_All.Text.Trim();
            kh_clientBE.Sex_id = StaticTool.ToInt(lookUp_Sex.EditValue);
            kh_clientBE.Mobile_code = btnMobile.Text.Trim();

            kh_client_infoBE = new Kh_client_infoBE();
            kh_client_infoBE.Address = txtAddress_All.Text.Trim();
            kh_client_infoBE.Country_type_id = StaticTool.ToInt(lookUp_CountryType.EditValue);
            // The group Tag must be a positive id even when the group text is 个人. For that text a
            // fixed Group_id is used instead of the Tag.
            if (StaticTool.ToInt(btnEditGroup.Tag) <= 0)
            {
                MessageBox.Show("团体未能正确识别，请重新选择团体！");
                return false;
            }

            if (btnEditGroup.Text.Trim() == "个人")
            {
                kh_client_infoBE.Group_id = 7303;
            }
            else
            {
                kh_client_infoBE.Group_id = StaticTool.ToInt(btnEditGroup.Tag);
            }

            // Identity card and passport are stored trimmed. Nothing is written to the database
            // here; OpenAcount or UpDate190925 does that later.
            kh_client_infoBE.Identity_card = txtCardId_All.Text.Trim();
            kh_client_infoBE.Marriage_type_id = StaticTool.ToInt(lookUp_MarrType.EditValue);
            kh_client_infoBE.Memo = txtMemo_All.Text.Trim();
            kh_client_infoBE.Nation_type_id = StaticTool.ToInt(lookUp_NationType.EditValue);
            kh_client_infoBE.Passport = txtPassport.Text.Trim();
            return true;
        }
        /// <summary>
        /// 图片转换byte[]
        /// </summary>
        public byte[] ConvertByteFromImg()
        {
            // The picture is copied into a new Bitmap, encoded as JPEG into a memory stream, and
            // the bytes are then copied out. Callers check picHeader.Image for null before
            // calling.
            MemoryStream fs = new MemoryStream();
            Bitmap m = new Bitmap(picHeader.Image);
            m.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
            m.Dispose();
            // The array is sized from the stream length, and the position is reset to 0 before
            // reading, because Save leaves it at the end.
            byte[] file = new byte[fs.Length];
            fs.Position = 0;
            fs.Read(file, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            return file;
        }
        /// <summary>
        /// 插入客户契约信息，兼修改契约信息；
        /// </summary>
        /// <param name="cId"></param>
        /// <param name="contact_type_id"></param>
        /// <param name="content"></param>
        /// <param name="contact_id"></param>
        /// <returns></returns>
        private bool InsertOrUpdate_JoinType(int cId, int contact_type_id, string content, bool isInsert, int contact_id, int place)
        {
            // The contact is always saved as in use and shown by default. An insert sets
            // Create_by; an update sets Modify_by, the row id and place.
            bool IsPass = true;
            kh_client_contactBE = new Kh_client_contactBE();
            kh_client_contactBE.Cid = cId;
            kh_client_contactBE.Contact_type_id = contact_type_id;
            kh_client_contactBE.Content = content;
            kh_client_contactBE.Use_state_id = 1;
            kh_client_contactBE.Memo = "";
            kh_client_contactBE.Is_defalt_show = 1;
            string errMsg = "";
            if (isInsert)
            {
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                kh_client_contactBF.Insert(kh_client_contactBE, ref errMsg, jb_worker.Worker_id);
            }
            else
            {
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                kh_client_contactBE.Client_contact_id = contact_id;
                kh_client_contactBE.Place = place;
                kh_client_contactBF.UpDate(kh_client_contactBE, ref errMsg, jb_worker.Worker_id);
            }


            if (errMsg == "")
            {

            }
            else
            {
                // The error title includes contact_id, which is 0 for inserts, so an insert
                // failure reads "错误-默认号码0".
                DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误-默认号码" + contact_id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsPass = false;
            }
            return IsPass;
        }

        /// <summary>
        /// 设置默认值，去掉其余默认号码，只保留最新的默认号码
        /// </summary>
        /// <param name="cId"></param>
        /// <returns></returns>
        public void SetDefaualtNum(int cId)
        {
            // kh_client_contactBF is created here if needed, so this method can run before any
            // other contact call.
            if (kh_client_contactBF == null)
            {
                kh_client_contactBF = new Kh_client_contactBF();
            }
            // Before loading, all three contact boxes and their Tags are cleared, so a type this
            // client lacks inserts on a later save instead of updating a stale id.
            DataTable dt = kh_client_contactBF.GetDateForIsDefault(cId);
            {
                btnMobile.Tag = null;
                btnMobile.Text = "";
                btnPhone.Tag = null;
                btnPhone.Text = "";
                txtEmail.Tag = null;
                txtEmail.Text = "";

            }
            // Rows whose type is not 1, 2 or 3 are ignored. If two rows share a type, the later
            // row's id and text overwrite the earlier one.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                switch (StaticTool.ToInt(dt.Rows[i]["CONTACT_TYPE_ID"]))
                {
                    case 1:
                        btnMobile.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        btnMobile.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                    case 2:
                        btnPhone.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        btnPhone.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                    case 3:
                        txtEmail.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        txtEmail.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                }

            }
        }
        /// <summary>
        /// CONTACT_TYPE备注：1:Mobile;2:Phone;3:Email;4:Client_ID;5:WebSite;6:QQNumber;7:MSN;8:Carton_No;9:Http;10:Remarks1;11:Remarks2;12:Wangwangno;13:skype;
        /// </summary>
        /// <param name="type"></param>
        public void ClearContactByType(int type)
        {
            // Clears the box and its Tag for types 1 to 3, so the next save inserts a new entry.
            // Any other type id does nothing.
            switch (type)
            {
                case 1:
                    btnMobile.Tag = null;
                    btnMobile.Text = "";
                    break;
                case 2:
                    btnPhone.Tag = null;
                    btnPhone.Text = "";
                    break;
                case 3:
                    txtEmail.Tag = null;
                    txtEmail.Text = "";
                    break;
            }
        }
        /// <summary>
        /// 测试锁定ID是否为空；
        /// </summary>
        /// <returns></returns>
        private bool IsNullWithLookUpEdit()
        {
            // The else-if chain checks nation, sex, marriage, grade, group and country in that
            // order and reports only the first empty one. The method returns false when a field is
            // empty and true when all are set.
            bool IsNull = true;
            if (lookUp_NationType.EditValue == null)
            {
                MessageBox.Show("民族类型不能为空，请确认！", "提示");
                IsNull = false;
            }
            else if (lookUp_Sex.EditValue == null)
            {
                MessageBox.Show("性别不能为空，请确认！", "提示");
                IsNull = false;
            }
            else if (lookUp_MarrType.EditValue == null)
            {
                MessageBox.Show("婚姻类型不能为空，请确认！", "提示");
                IsNull = false;
            }
            else if (lookUp_Grade.EditValue == null)
            {
                MessageBox.Show("客户等级不能为空，请确认！", "提示");
                IsNull = false;
            }
            else if (btnEditGroup.Text.Trim() == string.Empty)
            {
                MessageBox.Show("团体名称不能为空，请确认！", "提示");
                IsNull = false;
            }
            else if (lookUp_CountryType.EditValue == null)
            {
                MessageBox.Show("国家类型不能为空，请确认！", "提示");
                IsNull = false;
            }
            return IsNull;
        }

    }
}
