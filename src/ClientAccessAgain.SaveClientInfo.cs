/*
 * Saves the client entered on the repeat-visit form, as a new account or as an update to an
 * existing one, after checking the input. OtherSaveCustInfo first checks required fields, age
 * range and whether the ID card and mobile are already in use. It then calls SaveOrSaveAndCoutinue
 * to rebuild kh_clientBE and kh_client_infoBE from the controls. The Tag on txtUserCode carries
 * the client id and decides between opening an account and updating one. Photo and contact rows
 * are stored after the client, and SetDefaualtNum reloads the contact fields so that their Tags
 * hold the stored row ids for the next save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CheckUpBF;
using System.Text.RegularExpressions;
using CheckUpInterFace;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 再次来体检界面
    /// </summary>
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存客户信息
        /// </summary>
        private bool OtherSaveCustInfo()
        {
            // IsPass is the method's result. Every check below returns false right away on
            // failure. After the save, each contact write and the interface call assign it again.
            bool IsPass = true;
            // When the system parameter makes the ID card mandatory, an empty card field (after
            // trimming) stops the save before any other check runs.
            if (new Query_sys_para_lstBF().Get_IsMustIdCard())
            {
                if (txtCardId_All.Text.Trim() == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPass = false;
                    return IsPass;
                }
            }
            // When Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun returns true, at least one of passport or ID
            // card must be filled, and the mobile number is required as well.
            if (new Query_sys_para_lstBF().Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun())
            {
                if (txtPassport.Text.Trim().Equals("") && txtCardId_All.Text.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证或台胞证、护照必须输入其中一种！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPass = false;
                    return IsPass;
                }
                if (btnMobile.Text.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("手机号必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsPass = false;
                    return IsPass;
                }
            }
            // IsPassCheck tests name, birthday, sex and group together, so any one blank among
            // them gives this single generic message.
            if (!IsPassCheck())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsPass = false;
                return IsPass;
            }
            // Age comes from the birthday control and must lie in 1 to 200 inclusive. For example,
            // a computed age of 0 or 201 is rejected here.
            int age = BirAndAgeBF.BirToAge(txtBirthday.DateTime);
            if (age > 200 || age < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsPass = false;
                return IsPass;
            }
            // The loop body runs at most once: every path inside either returns false or reaches
            // the break at its end.
            while (true)
            {
                // The ID card checks are skipped when IsLevedIdCard is already true or the card
                // field is empty.
                if (IsLevedIdCard == false && txtCardId_All.Text.Trim() != string.Empty)
                {
                    try
                    {
                        // When IdCardLevel returns false, the message says the card number already
                        // exists. The flag stays false and focus goes back to the card field.
                        if (!IdCardLevel())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("此身份证号在系统中已存在,不能修改", "提示");
                            IsLevedIdCard = false;
                            txtCardId_All.Focus();
                            return false;
                        }
                        string barCodes = txtCardId_All.Text.Trim();
                        if (barCodes != string.Empty)
                        {
                            // A non-empty result from NotCheckMain_BarCodeListByIdCard is shown to
                            // the user as the unfinished exam numbers for this card. Answering No
                            // cancels the save, and answering Yes goes on with the registration.
                            string str = regBF.NotCheckMain_BarCodeListByIdCard(barCodes);
                            if (str != string.Empty)
                            {
                                DialogResult resultss = DevExpress.XtraEditors.XtraMessageBox.Show("此身份证号对应客户下的 " + str + " 体检号还未完成体检，是否继续进行新的登记？", "提示",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (resultss == DialogResult.No)
                                {
                                    IsLevedIdCard = false;
                                    txtCardId_All.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the card checks is shown in full and ends the save.
                        // The flag is left false, so the checks run again on the next attempt.
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), "身份证");
                        IsLevedIdCard = false;
                        txtCardId_All.Focus();
                        return false;
                    }
                }
                // The mobile check follows the same pattern as the card check and is gated by
                // IsLevedMobile and a non-empty number.
                if (IsLevedMobile == false && btnMobile.Text.Trim() != string.Empty)
                {
                    try
                    {
                        if (!MobileLeave())
                        {
                            // When MobileLeave rejects the number, the field is put back to
                            // tempMobile_ForMoidify before focus returns to it.
                            btnMobile.Text = tempMobile_ForMoidify;
                            IsLevedMobile = false;
                            btnMobile.Focus();
                            return false;
                        }
                    }
                    catch (MyException ex)
                    {
                        // Only MyException is caught here and its s member is shown. Any other
                        // exception from MobileLeave goes up to the caller.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.s.ToString());
                        IsLevedMobile = false;
                        btnMobile.Focus();
                        return false;
                    }
                }
                if (txtUserCode.Text.Trim() == "")
                {
                }
                else
                {
                    if (!txtCardId_All.Text.Trim().Equals(""))
                    {
                        // With both a client code and an ID card entered, a card already tied to a
                        // different code stops the save. For example, code A001 typed for a card
                        // stored under A002 is refused. An empty strCCode means the card has no
                        // code yet, so it passes.
                        string strCCode = new QianTaiBF().GetCCodeFromShenFenZheng(txtCardId_All.Text.Trim());

                        if (!strCCode.Equals(""))
                        {
                            if (!txtUserCode.Text.Trim().Equals(strCCode.Trim()))
                            {
                                MessageBox.Show("此身份证号已存在，并且与客户编号不符！请确定并修改信息后再继续！");
                                return false;
                            }
                        }
                    }
                }
                break;
            }


            // The entities read by OpenAcount and UpDate190925 are built here, so this call must
            // come first. It returns false when the group cannot be resolved, and nothing is
            // written in that case.
            bool saveResult = SaveOrSaveAndCoutinue();
            if (!saveResult)
            {
                return false;
            }

            // The interface info is built from the configured parameter string and stamped with
            // the worker name. The update branch later fills in its client and mobile fields
            // before sending.
            InterFaceConfig interFace = new InterFaceConfig();
            string check_up_info = new Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
            interface_check_up_info = interFace.CheckUpConfig(check_up_info);
            interface_check_up_info.Worker_name = jb_worker.Worker_name;
            interface_check_up_info.InitBaseInfo();

            string sys_CCode = txtUserCode.Text.Trim();
            string sysStrResult = "";
            // A null Tag means the client has no id yet, so an account is opened. A set Tag is the
            // existing client id, and that client is updated instead.
            if (txtUserCode.Tag == null)//新增客户
            {
                // Unless Get_DAH_BuTianXieShiShiFouZiDongShengCheng returns true, the typed client
                // code must not already exist.
                bool bSystemCCode = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                if (!bSystemCCode)
                {
                    bool ccode_result = new QianTaiBF().IsCCodeExist(txtUserCode.Text.Trim());
                    if (ccode_result)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        IsPass = false;
                        return IsPass;
                    }
                }

                string sysMobile = btnMobile.Text.Trim();
                // The return value of OpenAcount is stored in the Tag and read afterwards as the
                // client id. The final client code and any error text come back through the ref
                // arguments.
                txtUserCode.Tag = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref sys_CCode, ref sysStrResult,
                   jb_worker.Worker_id, sysMobile, interface_check_up_info);

                //对接登记体检信息
                qianTaiBF.OutPutToHospital(kh_clientBE, kh_client_infoBE, sys_CCode, ref sysStrResult, jb_worker.Worker_id, sysMobile,
                   Convert.ToInt32(txtUserCode.Tag));
                // Both a non-positive id and a non-empty error text count as failure. An opened
                // account keeps its id, so the next save updates it instead of opening another.
                if (txtUserCode.Tag != null)
                {
                    // Clearing both the Tag and the text puts the form back into the new-client
                    // state for another attempt.
                    if (StaticTool.ToInt(txtUserCode.Tag) <= 0)
                    {
                        txtUserCode.Tag = null;
                        txtUserCode.Text = "";
                        DevExpress.XtraEditors.XtraMessageBox.Show(sysStrResult, "用户创建失败:" + StaticTool.ToInt(txtUserCode.Tag));
                        return false;
                    }
                }
                if (!sysStrResult.Equals(""))
                {
                    // The code returned by OpenAcount is still written to the box, so the user
                    // sees which code the account received.
                    txtUserCode.Text = sys_CCode;
                    DevExpress.XtraEditors.XtraMessageBox.Show(sysStrResult, "用户创建失败");
                    return false;
                }
                // The entity receives the new id and code, so that later steps refer to the
                // created client.
                kh_clientBE.Cid = StaticTool.ToInt(txtUserCode.Tag);
                kh_clientBE.Ccode = sys_CCode;
                txtUserCode.Text = sys_CCode;

                if (regBF == null)
                {
                    regBF = new RegBF();
                }


                if (sysStrResult == "")
                {
                    int cid = StaticTool.ToInt(txtUserCode.Tag);
                    //插入新客户头像
                    if (picHeader.Image != null)
                    {
                        // A photo entity is built from the header image, encoded as JPEG bytes.
                        // Zero-length bytes skip the storage step.
                        kh_photoBE = new CheckUpBE.Kh_photoBE();
                        kh_photoBE.Cid = cid;
                        kh_photoBE.Create_by = jb_worker.Worker_id;
                        kh_photoBE.Modify_by = jb_worker.Worker_id;
                        kh_photoBE.Photo = ConvertByteFromImg();
                        kh_photoBE.Photo_memo = "";
                        if (kh_photoBE.Photo.Length != 0)
                        {
                            Kh_photoBF clientPhoto = new Kh_photoBF();
                            // An existing photo row for the client is updated; otherwise a new row
                            // is inserted. A failure only shows a message, and the save carries
                            // on.
                            DataTable dt = clientPhoto.GetDateByID(kh_photoBE.Cid);
                            if (dt.Rows.Count <= 0)
                            {
                                clientPhoto.Insert(kh_photoBE, ref sysStrResult, jb_worker.Worker_id);
                                if (!sysStrResult.Equals(""))
                                {
                                    MessageBox.Show("插入照片失败，请从新选择或再次拍照！");

                                }
                            }
                            else
                            {
                                clientPhoto.UpDate(kh_photoBE, ref sysStrResult, jb_worker.Worker_id);
                                if (!sysStrResult.Equals(""))
                                {
                                    MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                }
                            }
                        }
                    }
                    if (btnPhone.Text.Trim() != "")
                    {
                        // For a new client, each non-empty contact field is inserted. Type ids 1,
                        // 2 and 3 are mobile, landline and email, matching SetDefaualtNum.
                        IsPass = InsertOrUpdate_JoinType(cid, 2, btnPhone.Text, true, 0, 0);
                    }
                    if (btnMobile.Text.Trim() != "")
                    {
                        IsPass = InsertOrUpdate_JoinType(cid, 1, btnMobile.Text, true, 0, 0);
                    }
                    if (txtEmail.Text.Trim() != "")
                    {
                        IsPass = InsertOrUpdate_JoinType(cid, 3, txtEmail.Text, true, 0, 0);
                    }
                    //修改为客户界面

                    SetDefaualtNum(cid);
                    // After the save the button caption changes to the modify text and the
                    // basic-info fields are disabled. SetDefaualtNum has just reloaded the contact
                    // fields and their row-id Tags.
                    winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                    grdMeal_Select.Text = "人员基本信息——新增";
                    SetCusBaseInfoEnable(false);
                }
                else
                {
                    txtUserCode.Text = "";
                    txtUserCode.Tag = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(sysStrResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    IsPass = false;
                }
            }
            else //修改客户信息
            {
                // In the update branch the id comes from the Tag and the code from the box as
                // currently typed.
                kh_clientBE.Cid = StaticTool.ToInt(txtUserCode.Tag);
                kh_clientBE.Ccode = sys_CCode;
                // UpDate190925 reports failure through sysStrResult, and an empty string counts as
                // success.
                qianTaiBF.UpDate190925(kh_clientBE, kh_client_infoBE, ref sysStrResult, jb_worker.Worker_id);
                if (sysStrResult == "")
                {
                    try
                    {
                        // Any error from looking up the button by its caption is ignored in this
                        // branch.
                        winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Caption = "修改基本信息";
                    }
                    catch
                    {
                    }
                    grdMeal_Select.Text = "人员基本信息——新增";
                    SetCusBaseInfoEnable(false);
                    // The interface info is given the current entities, so that
                    // EditCcodeInfoByOnly sends the updated client data.
                    interface_check_up_info.Kh_client = kh_clientBE;
                    interface_check_up_info.Kh_client_info = kh_client_infoBE;

                    int cid = StaticTool.ToInt(txtUserCode.Tag);
                    //插入照片
                    kh_photoBE = new CheckUpBE.Kh_photoBE();
                    Kh_photoBF clientPhoto = new Kh_photoBF();
                    kh_photoBE.Cid = cid;
                    // With an image, the photo is inserted or updated the same way as for a new
                    // client, and exceptions are discarded. Without an image, the stored photo for
                    // the client is deleted.
                    if (picHeader.Image != null)
                    {
                        try
                        {
                            kh_photoBE.Create_by = jb_worker.Worker_id;
                            kh_photoBE.Modify_by = jb_worker.Worker_id;
                            kh_photoBE.Photo = ConvertByteFromImg();
                            kh_photoBE.Photo_memo = "";
                            if (kh_photoBE.Photo.Length != 0)
                            {
                                DataTable dt = clientPhoto.GetDateByID(kh_photoBE.Cid);
                                if (dt.Rows.Count <= 0)
                                {
                                    clientPhoto.Insert(kh_photoBE, ref sysStrResult, jb_worker.Worker_id);
                                    if (!sysStrResult.Equals(""))
                                    {
                                        MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                    }
                                }
                                else
                                {
                                    clientPhoto.UpDate(kh_photoBE, ref sysStrResult, jb_worker.Worker_id);
                                    if (!sysStrResult.Equals(""))
                                    {
                                        MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        clientPhoto.Delete(kh_photoBE, ref sysStrResult, jb_worker.Worker_id);
                        if (!sysStrResult.Equals(""))
                        {
                            MessageBox.Show("删除照片失败，请重试！");
                        }
                    }

                    // The Tag on each contact field holds the stored row id loaded by
                    // SetDefaualtNum. A null Tag inserts, a set Tag updates that row and is passed
                    // as both contact id and place, and an emptied field deletes the stored
                    // contact of that type.
                    if (btnPhone.Text.Trim() != "")
                    {
                        if (btnPhone.Tag == null)
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 2, btnPhone.Text, true, 0, 0);
                        }
                        else
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 2, btnPhone.Text, false, StaticTool.ToInt(btnPhone.Tag),
                                StaticTool.ToInt(btnPhone.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(2, cid);
                        btnPhone.Tag = null;
                    }
                    if (btnMobile.Text.Trim() != "")
                    {
                        if (btnMobile.Tag == null)
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 1, btnMobile.Text, true, 0, 0);
                        }
                        else
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 1, btnMobile.Text, false, StaticTool.ToInt(btnMobile.Tag),
                                StaticTool.ToInt(btnMobile.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(1, cid);
                        btnMobile.Tag = null;
                    }
                    if (txtEmail.Text.Trim() != "")
                    {
                        if (txtEmail.Tag == null)
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 3, txtEmail.Text, true, 0, 0);
                        }
                        else
                        {
                            IsPass = InsertOrUpdate_JoinType(cid, 3, txtEmail.Text, false, StaticTool.ToInt(txtEmail.Tag),
                                 StaticTool.ToInt(txtEmail.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(3, cid);
                        txtEmail.Tag = null;
                    }

                    //接口
                    SetDefaualtNum(cid);
                    GivenCodeBF ccodeUpDataInfoBF = new GivenCodeBF();
                    // Kh_mobile is filled from the mobile field.
                    interface_check_up_info.Kh_mobile = btnMobile.Text.Trim();
                    // An empty return from EditCcodeInfoByOnly is treated as failure, and
                    // sysStrResult supplies the message text.
                    string UpDataInfoResult = ccodeUpDataInfoBF.EditCcodeInfoByOnly(ref sysStrResult,
                         interface_check_up_info);
                    if (UpDataInfoResult.Equals(""))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sysStrResult, "接口错误", MessageBoxButtons.OK,
                          MessageBoxIcon.Hand);
                        IsPass = false;
                    }

                }
                else
                {
                    // The update itself failed. Photo, contacts and interface are left untouched.
                    DevExpress.XtraEditors.XtraMessageBox.Show(sysStrResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    IsPass = false;
                }
            }
            // On a successful save this carries the outcome of the last contact or interface step
            // that assigned it.
            return IsPass;
        }
        /// <summary>
        /// 设置客户信息只读状态
        /// </summary>
        /// <param name="IsOnly"></param>
        private void SetCusBaseInfoEnable(bool IsOnly)
        {
            // The picture box uses ReadOnly instead of Enabled, so the argument has the opposite
            // effect there: passing false disables the other fields but leaves the picture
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
        }
        /// <summary>
        /// 判断是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsPassCheck()
        {
            // All four checks run without showing anything. The caller shows the single message
            // when any of them fails.
            bool boo = true;
            if (txtUserName_All.Text.Trim() == "")
            {
                boo = false;
            }
            if (txtBirthday.EditValue == null)
            {
                boo = false;
            }
            if (lookUp_Sex.EditValue == null)
            {
                boo = false;
            }
            if (this.btnEditGroup.Text.Trim() == "")
            {
                boo = false;
            }
            return boo;
        }
        /// <summary>
        /// 获取登记界面数据集合
        /// </summary>
        /// <returns></returns>
        private bool SaveOrSaveAndCoutinue()
        {
            // Fresh entity objects replace the form's fields on every call. kh_clientBE is already
            // replaced even when the group check below returns false.
            kh_clientBE = new CheckUpBE.Kh_clientBE();
            kh_clientBE.Birthday = StaticTool.ToDataTime(txtBirthday.EditValue);
            kh_clientBE.Client_class_id = StaticTool.ToInt(lookUp_Grade.EditValue);
            // The use state is always set to 1 here.
            kh_clientBE.Client_use_state_id = 1;

            kh_clientBE.Create_by = jb_worker.Worker_id;
            kh_clientBE.Modify_by = jb_worker.Worker_id;
            // All whitespace, inner spaces included, is stripped from the name and written back to
            // the box. For example, "Li Ming" becomes "LiMing".
            txtUserName_All.Text = Regex.Replace(txtUserName_All.Text, @"\s", "");
            kh_clientBE.Name = txtUserName_All.Text.Trim();
            kh_clientBE.Sex_id = StaticTool.ToInt(lookUp_Sex.EditValue);
            kh_clientBE.Mobile_code = btnMobile.Text.Trim();

            kh_client_infoBE = new CheckUpBE.Kh_client_infoBE();

            kh_client_infoBE.Address = txtAddress_All.Text.Trim();
            kh_client_infoBE.Country_type_id = StaticTool.ToInt(lookUp_CountryType.EditValue);
            // The group Tag must hold a positive id, even when the group text is "个人". Otherwise
            // the method stops before filling the remaining fields.
            if (!(StaticTool.ToInt(btnEditGroup.Tag) > 0))
            {
                MessageBox.Show("团体未能正确识别，请重新选择团体！");
                return false;
            }
            if (btnEditGroup.Text.Trim() == "个人")
            {
                // When the group text is exactly "个人", the literal 7303 is stored in place of the
                // Tag value.
                kh_client_infoBE.Group_id = 7303;
            }
            else
            {
                kh_client_infoBE.Group_id = StaticTool.ToInt(btnEditGroup.Tag);
            }
            kh_client_infoBE.Identity_card = txtCardId_All.Text.Trim();
            kh_client_infoBE.Marriage_type_id = StaticTool.ToInt(lookUp_MarrType.EditValue);
            kh_client_infoBE.Memo = txtMemo_All.Text.Trim();
            kh_client_infoBE.Nation_type_id = StaticTool.ToInt(lookUp_NationType.EditValue);
            kh_client_infoBE.Passport = txtPassport.Text.Trim();

            return true;
        }
        /// <summary>
        /// 图片转字节
        /// </summary>
        /// <returns></returns>
        public byte[] ConvertByteFromImg()
        {
            // The image is copied into a new Bitmap and encoded as JPEG into memory. The stream is
            // then read back from the start into an array sized to its length. Callers in this
            // form only call it when picHeader.Image is non-null.
            MemoryStream ms = new MemoryStream();
            Bitmap image = new Bitmap(picHeader.Image);
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            image.Dispose();
            byte[] buffer = new byte[ms.Length];
            //Image to byte[]
            //将位置设置为流的起始地址 
            ms.Position = 0;
            ms.Read(buffer, 0, Convert.ToInt32(ms.Length));

            ms.Close();
            return buffer;
        }
        /// <summary>
        /// 保存或修改联系方式
        /// </summary>
        /// <param name="cId">客户ID</param>
        /// <param name="contact_type_id">联系方式</param>
        /// <param name="content">内容</param>
        /// <param name="isInsert">插入或修改</param>
        /// <param name="contact_id">修改联系方式ID</param>
        /// <param name="place">地理位置</param>
        /// <returns></returns>
        private bool InsertOrUpdate_JoinType(int cId, int contact_type_id, string content, bool isInsert,
            int contact_id, int place)
        {
            // A contact entity is built with use state 1 and the default-show flag set to 1. An
            // insert sets Create_by. An update sets Modify_by, the contact row id and the place.
            bool boo = true;
            kh_client_contactBE = new CheckUpBE.Kh_client_contactBE();
            kh_client_contactBE.Cid = cId;
            kh_client_contactBE.Contact_type_id = contact_type_id;
            kh_client_contactBE.Content = content;
            kh_client_contactBE.Use_state_id = 1;
            kh_client_contactBE.Memo = "";
            kh_client_contactBE.Is_defalt_show = 1;
            string strResult = "";
            if (isInsert)
            {
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                kh_client_contactBF.Insert(kh_client_contactBE, ref strResult, jb_worker.Worker_id);
            }
            else
            {
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                kh_client_contactBE.Client_contact_id = contact_id;
                kh_client_contactBE.Place = place;
                kh_client_contactBF.UpDate(kh_client_contactBE, ref strResult, jb_worker.Worker_id);
            }
            if (strResult == "")
            {
            }
            else
            {
                // Any error text is shown with contact_id in the caption, and false is returned;
                // the callers store that value in IsPass.
                DevExpress.XtraEditors.XtraMessageBox.Show(strResult, "错误-默认号码" + contact_id.ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                boo = false;
            }
            return boo;
        }
        /// <summary>
        /// 设置默认号码
        /// </summary>
        /// <param name="cId"></param>
        public void SetDefaualtNum(int cId)
        {
            // The contact service is created on first use if it is still null.
            if (kh_client_contactBF == null)
            {
                kh_client_contactBF = new Kh_client_contactBF();
            }
            DataTable dt = kh_client_contactBF.GetDateForIsDefault(cId);
            // Before loading, all three fields and their Tags are cleared, so a type this client
            // lacks inserts on a later save instead of updating a stale id.
            {
                btnMobile.Tag = null;
                btnMobile.Text = "";
                btnPhone.Tag = null;
                btnPhone.Text = "";
                txtEmail.Tag = null;
                txtEmail.Text = "";
            }
            // Each row sets the field for its contact type together with its row id in the Tag.
            // Other type ids are ignored. When two rows share a type, the later row overwrites the
            // earlier one.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (StaticTool.ToInt(dt.Rows[i]["CONTACT_TYPE_ID"]))
                {
                    case 1://手机
                        btnMobile.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        btnMobile.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                    case 2://固定
                        btnPhone.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        btnPhone.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                    case 3://邮件
                        txtEmail.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                        txtEmail.Text = dt.Rows[i]["CONTENT"].ToString();
                        break;
                }
            }
        }
        /// <summary>
        /// 按类型清除联系方式
        /// </summary>
        /// <param name="type"></param>
        public void ClearContactByType(int type)
        {
            // Type ids match SetDefaualtNum; any other value leaves every field unchanged.
            switch (type)
            {
                case 1://手机
                    btnMobile.Tag = null;
                    btnMobile.Text = "";
                    break;
                case 2://固定
                    btnPhone.Tag = null;
                    btnPhone.Text = "";
                    break;
                case 3://Mail
                    txtEmail.Tag = null;
                    txtEmail.Text = "";
                    break;
            }
        }
        /// <summary>
        /// 判断转换过去的combBox是否有空值
        /// </summary>
        /// <returns></returns>
        private bool IsNullWithLookUpEdit()
        {
            // The else-if chain stops at the first empty value, so only one message appears. The
            // order is nation, sex, marriage, grade, group and country.
            bool boo = true;
            if (lookUp_NationType.EditValue == null)
            {
                MessageBox.Show("民族类型不能为空，请确认！", "提示");
                boo = false;
            }
            else if (lookUp_Sex.EditValue == null)
            {
                MessageBox.Show("性别不能为空，请确认！", "提示");
                boo = false;
            }
            else if (lookUp_MarrType.EditValue == null)
            {
                MessageBox.Show("婚姻类型不能为空，请确认！", "提示");
                boo = false;
            }
            else if (lookUp_Grade.EditValue == null)
            {
                MessageBox.Show("客户等级不能为空，请确认！", "提示");
                boo = false;
            }
            else if (btnEditGroup.Text.Trim() == string.Empty)
            {
                MessageBox.Show("团体名称不能为空，请确认！", "提示");
                boo = false;
            }
            else if (lookUp_CountryType.EditValue == null)
            {
                MessageBox.Show("国家类型不能为空，请确认！", "提示");
                boo = false;
            }
            return boo;
        }
    }
}
