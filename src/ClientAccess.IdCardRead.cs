/*
 * Reads an ID card through one of several card-reader SDKs and fills the client entry form of
 * ClientAccess with the holder's data. The click handler on the ID field picks a reader family by
 * comparing SFZLogo with fixed names. It then runs that SDK's authenticate-then-read steps and
 * either hands off to FillData (CVR100) or fills the editors itself. On every successful path the
 * handler ends by passing the trimmed ID number to txtCardID_QID_SFZAuto. FillData, FillDataNoGoTo
 * and FillCardIDData pull text fields from CVRSDK into fixed byte buffers and decode them as
 * GB2312, so they depend on a CVRSDK read having succeeded first. Photos pass through files such
 * as ZP.bmp in the startup folder, and copies are kept under the photo subfolder.
 */
using System;
using System.Text;
using System.Windows.Forms;

using CommonAccess;
using LogHelper;
namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {

        #region 身份证读取
        /// <summary>
        /// Copies the fields of a card already read through CVRSDK into the client entry form. Each
        /// getter writes into its own byte buffer, and the text is decoded as GB2312 with NUL bytes
        /// removed and whitespace trimmed. The photo box only gets the path of zp.bmp in the
        /// startup folder, so it shows whatever file is there when the image loads. Any exception
        /// is shown in a message box, and fields set before the failure keep their new values.
        /// </summary>
        public void FillData(object sender, EventArgs e)
        {
            try
            {
                // ImageLocation is set before any card text is read, so the photo is assigned even
                // if a later step throws.
                string mFile = Application.StartupPath + "\\zp.bmp";
                pictureBox1.ImageLocation = mFile;
                byte[] strBuffer101 = new byte[30];
                Int32 iLength = 30;
                // Passing ref strBuffer101[0] hands the SDK the first byte of the array so it can
                // fill the buffer. iLength is passed by ref, so it is set again before every call
                // rather than reused from the previous one.
                CVRSDK.GetPeopleName(ref strBuffer101[0], ref iLength);
                byte[] strBuffer102 = new byte[30];
                iLength = 36;
                CVRSDK.GetPeopleIDCode(ref strBuffer102[0], ref iLength);
                byte[] strBuffer103 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleNation(ref strBuffer103[0], ref iLength);
                byte[] strBuffer104 = new byte[30];
                iLength = 16;
                CVRSDK.GetStartDate(ref strBuffer104[0], ref iLength);
                byte[] strBuffer105 = new byte[30];
                iLength = 16;
                CVRSDK.GetPeopleBirthday(ref strBuffer105[0], ref iLength);
                byte[] strBuffer106 = new byte[128];
                iLength = 128;
                CVRSDK.GetPeopleAddress(ref strBuffer106[0], ref iLength);
                byte[] strBuffer107 = new byte[30];
                iLength = 16;
                CVRSDK.GetEndDate(ref strBuffer107[0], ref iLength);
                byte[] strBuffer108 = new byte[30];
                iLength = 30;
                CVRSDK.GetDepartment(ref strBuffer108[0], ref iLength);
                byte[] strBuffer109 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleSex(ref strBuffer109[0], ref iLength);
                byte[] strBuffer110 = new byte[32];
                CVRSDK.CVR_GetSAMID(ref strBuffer110[0]);
                // Decoding the whole fixed-size buffer and then stripping \0 characters removes
                // the zero padding after the SDK's text. This leaves only the card's characters in
                // the field.
                string strCardID = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer102).Replace("\0", "").Trim();

                this.txtCardId_All.Text = strCardID.Trim();

                this.txtUserName_All.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer101).Replace("\0", "").Trim();
                this.txtAddress_All.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer106).Replace("\0", "").Trim();
                // Sex is chosen by display text: GetKeyValueByDisplayText maps the decoded text to
                // the lookup's key. ImmediatePopup is switched off while the value is set in code
                // and switched back on afterwards.
                this.lookUp_Sex.Focus();
                this.lookUp_Sex.Properties.ImmediatePopup = false;
                string sex = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer109).Replace("\0", "").Trim();
                this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(sex);
                // After EditValue is set, the change handler is called directly with this method's
                // sender and e. Whatever that handler updates is therefore also applied on a card
                // read.
                this.lookUp_Sex_EditValueChanged(sender, e);
                this.lookUp_Sex.Properties.ImmediatePopup = true;
                this.txtBirthday.Focus();
                string str34 = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer105).Replace("\0", "").Trim();
                // Birthday text without a dash is treated as yyyyMMdd and split into yyyy-MM-dd;
                // for example "19900512" becomes "1990-05-12". Text shorter than eight characters
                // makes Substring throw, which ends in the catch below.
                string strBrithday = str34.Contains("-") ? str34 : string.Format("{0}-{1}-{2}", str34.Substring(0, 4), str34.Substring(4, 2), str34.Substring(6, 2));
                this.txtBirthday.DateTime = StaticTool.ToDataTime(strBrithday);
                this.textEdit3.Focus();
                this.lookUp_NationType.Focus();
                this.lookUp_NationType.Properties.ImmediatePopup = false;
                string strFolk = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer103).Replace("\0", "").Trim();
                // The nation text gets the 族 suffix before the display-text lookup, so "汉" becomes
                // "汉族". Text that already contains 族 is left unchanged.
                if (!strFolk.Contains("族"))
                {
                    strFolk += "族";
                }
                this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(strFolk);
                this.lookUp_NationType.Properties.ImmediatePopup = true;
                this.textEdit3.Focus();
                // The trimmed ID number is handed on last, after every editor has been filled.
                this.txtCardID_QID_SFZAuto(strCardID.Trim());
            }
            catch (Exception excep)
            {
                // The full exception text is shown, and nothing already written to the form is
                // undone.
                MessageBox.Show(excep.ToString());
            }
        }

        /// <summary>
        /// 读身份证--只取得 身份证号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FillDataNoGoTo(object sender, EventArgs e)
        {
            // Reads the same CVRSDK fields as FillData but uses only the ID number. The number
            // goes into both the entry field and the query field, and then ReturnDT(7) is called.
            // The photo box and the other editors are not touched.
            try
            {
                byte[] strBuffer101 = new byte[30];
                Int32 iLength = 30;
                CVRSDK.GetPeopleName(ref strBuffer101[0], ref iLength);
                byte[] strBuffer102 = new byte[30];
                iLength = 36;
                CVRSDK.GetPeopleIDCode(ref strBuffer102[0], ref iLength);
                byte[] strBuffer103 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleNation(ref strBuffer103[0], ref iLength);
                byte[] strBuffer104 = new byte[30];
                iLength = 16;
                CVRSDK.GetStartDate(ref strBuffer104[0], ref iLength);
                byte[] strBuffer105 = new byte[30];
                iLength = 16;
                CVRSDK.GetPeopleBirthday(ref strBuffer105[0], ref iLength);
                byte[] strBuffer106 = new byte[70];
                iLength = 70;
                CVRSDK.GetPeopleAddress(ref strBuffer106[0], ref iLength);
                byte[] strBuffer107 = new byte[30];
                iLength = 16;
                CVRSDK.GetEndDate(ref strBuffer107[0], ref iLength);
                byte[] strBuffer108 = new byte[30];
                iLength = 30;
                CVRSDK.GetDepartment(ref strBuffer108[0], ref iLength);
                byte[] strBuffer109 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleSex(ref strBuffer109[0], ref iLength);
                byte[] strBuffer110 = new byte[32];
                CVRSDK.CVR_GetSAMID(ref strBuffer110[0]);
                // Same GB2312 decode and NUL stripping as in FillData.
                string strCardID = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer102).Replace("\0", "").Trim();
                this.txtCardId_All.Text = strCardID.Trim();

                this.txtCardID_Q.Text = strCardID.Trim();
                // ReturnDT runs only after both ID fields hold the newly read number.
                this.ReturnDT(7);
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.ToString());
            }
        }

        /// <summary>
        /// Fills only the query area from a card already read through CVRSDK: the ID number goes to
        /// txtCardID_Q and the name to txtName_Q. Then txtCardID_Q_SFZAuto is called with no
        /// argument, and any exception is shown in a message box.
        /// </summary>
        public void FillCardIDData(object sender, EventArgs e)
        {
            try
            {
                byte[] strBuffer101 = new byte[30];
                Int32 iLength = 30;
                CVRSDK.GetPeopleName(ref strBuffer101[0], ref iLength);
                byte[] strBuffer102 = new byte[30];
                iLength = 36;
                CVRSDK.GetPeopleIDCode(ref strBuffer102[0], ref iLength);
                byte[] strBuffer103 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleNation(ref strBuffer103[0], ref iLength);
                byte[] strBuffer104 = new byte[30];
                iLength = 16;
                CVRSDK.GetStartDate(ref strBuffer104[0], ref iLength);
                byte[] strBuffer105 = new byte[30];
                iLength = 16;
                CVRSDK.GetPeopleBirthday(ref strBuffer105[0], ref iLength);
                byte[] strBuffer106 = new byte[70];
                iLength = 70;
                CVRSDK.GetPeopleAddress(ref strBuffer106[0], ref iLength);
                byte[] strBuffer107 = new byte[30];
                iLength = 16;
                CVRSDK.GetEndDate(ref strBuffer107[0], ref iLength);
                byte[] strBuffer108 = new byte[30];
                iLength = 30;
                CVRSDK.GetDepartment(ref strBuffer108[0], ref iLength);
                byte[] strBuffer109 = new byte[30];
                iLength = 3;
                CVRSDK.GetPeopleSex(ref strBuffer109[0], ref iLength);
                byte[] strBuffer110 = new byte[32];
                CVRSDK.CVR_GetSAMID(ref strBuffer110[0]);
                this.txtCardID_Q.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer102).Replace("\0", "").Trim();
                this.txtName_Q.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(strBuffer101).Replace("\0", "").Trim();
                this.txtCardID_Q_SFZAuto();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.ToString());
            }
        }
        /// <summary>
        /// 删除临时照片生成的文件
        /// </summary>
        private void delCardImg()
        {
            // File.Delete does nothing when zp.bmp is absent. An exception from a file still in
            // use is not caught in this method.
            System.IO.File.Delete(Application.StartupPath + "\\zp.bmp");
        }
        /// <summary>
        /// Reads an ID card when the ID field is clicked, but only when isUseSFZ is set. SFZLogo is
        /// compared case-sensitively with each reader name, so "dkA16" must match exactly, and a
        /// value matching no branch makes the click do nothing. Each branch opens the reader, reads
        /// the card and fills the form by itself, reporting failures through message boxes.
        /// </summary>
        private void txtCardId_All_Click(object sender, EventArgs e)
        {
            if (isUseSFZ)
            {
                #region 身份证  CVR100
                if (SFZLogo.Equals("cvr100"))
                {
                    try
                    {
                        // iRetCOM and iRetUSB hold the results of reader initialisation done
                        // elsewhere; a value of 1 on either link counts as ready.
                        if (iRetCOM == 1 || iRetUSB == 1)
                        {
                            // The card must authenticate with result 1 before its content is read.
                            // Both return codes go to the debug log, so a failed read can be
                            // traced from the log.
                            int iret = CVRSDK.CVR_Authenticate();
                            LogerHelper.DebugLog("身份证读取,客户信息录入,身份证点击后 状态authenticate：" + iret);
                            if (iret == 1)
                            {
                                // Read_Content(4) must return 1 before FillData copies the
                                // buffers. With any other code the form is left unchanged and the
                                // user is asked to place the card again.
                                int iret2 = CVRSDK.CVR_Read_Content(4);
                                LogerHelper.DebugLog("身份证读取,客户信息录入,身份证点击后 状态readContent：" + iret2);
                                if (iret2 == 1)
                                {
                                    this.FillData(sender, e);
                                }
                                else
                                {
                                    MessageBox.Show("读卡操作失败！请重新放入身份证后,再次点击 ！");
                                }
                            }
                            else
                            {
                                MessageBox.Show("读卡操作失败！请重新放入身份证后,再次点击！");
                            }
                        }
                        else
                        {
                            MessageBox.Show("身份证读卡器初始化失败！请检查！");
                        }
                    }
                    catch (Exception ep)
                    {
                        MessageBox.Show(ep.ToString());
                    }
                }
                #endregion
                #region 身份证  ICR100M
                else if (SFZLogo.Equals("icr100m"))
                {
                    // A zp.bmp left by an earlier read is archived under a GUID name in the photo
                    // folder and removed first. strFileName is cleared again afterwards, so the
                    // copy step after reading still runs for the new photo.
                    string strFileName = string.Empty;
                    System.IO.FileInfo fi = new System.IO.FileInfo("zp.bmp");
                    if (fi.Exists)
                    {
                        fi.Attributes = System.IO.FileAttributes.Normal;
                        strFileName = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                        System.IO.File.Copy(Application.StartupPath + "\\ZP.bmp", strFileName, true);
                        fi.Delete();
                        strFileName = string.Empty;
                    }
                    int iRet = 0;
                    // No port is opened in this branch; Authenticate is called directly. CloseComm
                    // runs on every exit, including both early returns on failure.
                    iRet = ICR100M.Authenticate();
                    if (iRet != 1)
                    {
                        MessageBox.Show("卡认证失败！");
                        ICR100M.CloseComm();
                        return;
                    }
                    iRet = ICR100M.Read_Content(1);
                    if (iRet != 1)
                    {
                        MessageBox.Show("读卡失败！");
                        ICR100M.CloseComm();
                        return;
                    }
                    ICR100M.CloseComm();

                    // The card text is taken from wz.txt in the startup folder and read as
                    // Unicode. The StreamReader is created before the try and closed in its
                    // finally, so it is released whether parsing succeeds or fails.
                    System.IO.StreamReader srText = new System.IO.StreamReader(Application.StartupPath + "\\wz.txt", System.Text.Encoding.Unicode);
                    string strLine = "";
                    try
                    {
                        strLine = srText.ReadLine();
                        // Only the first line is parsed into IDCardInfo. GetSex and GetNation
                        // produce the text that is passed to the display-text lookups.
                        IDCardInfo Card = new IDCardInfo(strLine);
                        string idcard = Card.IDCard;
                        this.txtCardId_All.Text = idcard.Trim();
                        this.txtUserName_All.Text = Card.Name;
                        this.txtAddress_All.Text = Card.Address;
                        this.lookUp_Sex.Properties.ImmediatePopup = false;
                        this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(Card.GetSex(Card.Sex));
                        this.lookUp_Sex_EditValueChanged(sender, e);
                        this.lookUp_Sex.Properties.ImmediatePopup = true;
                        string str = Card.Birthday;
                        // ParseExact with yyyyMMdd accepts exactly eight digits; for example
                        // "19900512" gives 12 May 1990. Any other shape throws and is reported by
                        // the catch below.
                        this.txtBirthday.DateTime = DateTime.ParseExact(str, "yyyyMMdd", null);
                        this.lookUp_NationType.Properties.ImmediatePopup = false;
                        string Nation = Card.GetNation(Card.Nation);
                        // An empty nation or a bare "汉" becomes "汉族", and other names are looked
                        // up as returned. This differs from FillData, which appends 族 to any name
                        // that lacks it.
                        if (Nation == string.Empty || Nation.Trim() == "汉")
                        {
                            Nation = "汉族";
                        }
                        this.lookUp_NationType.EditValue = this.lookUp_NationType.Properties.GetKeyValueByDisplayText(Nation);
                        this.lookUp_NationType.Properties.ImmediatePopup = true;
                        // The freshly written ZP.bmp is copied
                        // under a GUID name and the source is deleted. Each read therefore ends
                        // with its own file in the photo folder.
                        if (String.IsNullOrEmpty(strFileName))
                        {
                            strFileName = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                            System.IO.File.Copy(Application.StartupPath + "\\ZP.bmp", strFileName, true);
                            fi = new System.IO.FileInfo("zp.bmp");
                            if (fi.Exists)
                            {
                                fi.Attributes = System.IO.FileAttributes.Normal;
                                fi.Delete();
                            }
                        }
                        // The picture is loaded from the GUID copy, not from ZP.bmp, which has
                        // already been deleted. Image.FromFile keeps the copy open while the image
                        // is in use.
                        pictureBox1.Image = System.Drawing.Image.FromFile(strFileName);
                        this.txtCardID_QID_SFZAuto(idcard.Trim());
                    }
                    catch (Exception excep)
                    {
                        MessageBox.Show(excep.ToString());
                    }
                    finally
                    {
                        srText.Close();
                    }
                }
                #endregion
                #region 身份证  GT_ICR100U
                else if (SFZLogo.Equals("gticr100"))
                {

                    // wz.txt, zp.bmp and zp.wlt are removed before the scan, so any of these files
                    // present afterwards was written during this click. An existing zp.bmp is
                    // first archived under a GUID name.
                    System.IO.FileInfo fi = new System.IO.FileInfo("wz.txt");
                    if (fi.Exists)
                    {
                        fi.Attributes = System.IO.FileAttributes.Normal;
                        fi.Delete();
                    }
                    string strFileName = string.Empty;

                    fi = new System.IO.FileInfo("zp.bmp");
                    if (fi.Exists)
                    {
                        fi.Attributes = System.IO.FileAttributes.Normal;
                        strFileName = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                        System.IO.File.Copy(Application.StartupPath + "\\ZP.bmp", strFileName, true);
                        fi.Delete();
                        strFileName = string.Empty;
                    }
                    fi = new System.IO.FileInfo("zp.wlt");
                    if (fi.Exists)
                    {
                        fi.Attributes = System.IO.FileAttributes.Normal;
                        fi.Delete();
                    }
                    string strInfo;
                    int strName, i;
                    // port and bolAuthent are fields. Resetting them here means the port == 0
                    // check below always passes and the scan runs on every click.
                    port = 0;
                    bolAuthent = false;
                    // Port ranges 1001–1016 and then 1–16 are scanned up to the first port on
                    // which authentication succeeds; port and bolAuthent keep that outcome.
                    if (port == 0)
                    {
                        strName = 1001;
                        for (i = (int)strName; i < 1017 && !bolAuthent; i++)
                        {
                            // A port counts only if both InitComm and Authenticate return 1. On
                            // that port the content is read at once with Read_Content(1), and
                            // every attempted port is closed afterwards, whether it succeeded or
                            // not.
                            if (GTICR100.InitComm(i) == 1)
                            {
                                if (GTICR100.Authenticate() == 1)
                                {
                                    bolAuthent = true;
                                    GTICR100.Read_Content(1);
                                    port = (Int32)i;
                                    GTICR100.CloseComm();
                                }
                                else { bolAuthent = false; }
                            }
                            GTICR100.CloseComm();
                        }
                        strName = 1;
                        // The loop condition also tests bolAuthent, so the 1–16 range is skipped
                        // once a port in 1001–1016 has authenticated. For example, success at 1003
                        // leaves port = 1003, and neither loop continues.
                        for (i = (int)strName; i < 17 && !bolAuthent; i++)
                        {
                            if (GTICR100.InitComm(i) == 1)
                            {
                                if (GTICR100.Authenticate() == 1)
                                {
                                    bolAuthent = true;
                                    GTICR100.Read_Content(1);
                                    port = (Int32)i;
                                    GTICR100.CloseComm();
                                }
                                else { bolAuthent = false; }
                            }
                            GTICR100.CloseComm();
                        }
                    }
                    // The port from the scan is opened again, and the fields are fetched through
                    // the GTICR100 getters. If no port authenticated, port is still 0, and the
                    // result of InitComm(0) decides which message is shown.
                    Int32 strBirthday = GTICR100.InitComm(port);
                    if (strBirthday == 1)
                    {
                        if (bolAuthent)
                        {
                            this.txtUserName_All.Text = GTICR100.GetName();

                            this.lookUp_Sex.Properties.ImmediatePopup = false;
                            this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(GTICR100.GetSex());
                            this.lookUp_Sex_EditValueChanged(sender, e);
                            this.lookUp_Sex.Properties.ImmediatePopup = true;
                            string strCardId = this.txtCardId_All.Text = GTICR100.GetIDCode();

                            this.txtCardId_All.Text = strCardId.Trim();

                            string strInfos = GTICR100.GetBirthday();

                            // Birthday is parsed strictly as eight-digit yyyyMMdd, the same shape
                            // the ICR100M branch expects.
                            this.txtBirthday.DateTime = System.DateTime.ParseExact(strInfos, "yyyyMMdd", null);
                            this.txtAddress_All.Text = GTICR100.GetAddress();
                            this.lookUp_NationType.Properties.ImmediatePopup = false;
                            string Folk = GTICR100.GetNation();
                            if (Folk == string.Empty || Folk.Trim() == "汉")
                            {
                                Folk = "汉族";
                            }
                            this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(Folk);
                            this.lookUp_NationType.Properties.ImmediatePopup = true;
                            // Same photo handling as the ICR100M branch: the new ZP.bmp is
                            // copied under a GUID name.
                            if (String.IsNullOrEmpty(strFileName))
                            {
                                strFileName = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                                System.IO.File.Copy(Application.StartupPath + "\\ZP.bmp", strFileName, true);
                                fi = new System.IO.FileInfo("zp.bmp");
                                if (fi.Exists)
                                {
                                    fi.Attributes = System.IO.FileAttributes.Normal;
                                    fi.Delete();
                                }
                            }
                            pictureBox1.Image = System.Drawing.Image.FromFile(strFileName);
                            this.txtCardID_QID_SFZAuto(strCardId.Trim());
                        }
                        else
                        {
                            strInfo = "请把身份证放好，再重试！";
                            MessageBox.Show(strInfo);
                        }
                        port = 0;
                    }
                    else
                    {
                        strInfo = "对不起，打开端口错误!请把身份证拿起，再重试！";

                        MessageBox.Show(strInfo);
                    }
                    // CloseComm runs at the end of both outcomes, after any port opened above.
                    GTICR100.CloseComm();
                }
                #endregion
                #region 身份证 DKQ116D
                else if (SFZLogo.Equals("dkq116d"))
                {
                    // This SDK signals success with 0, unlike the readers above that use 1. A port
                    // counts when it opens and its SAM status check returns 0; the port is then
                    // closed again and stored in the port field.
                    Int32 i;
                    i = 1001;
                    for (; i < 1017; i++)
                    {
                        if (DKQ116D.Syn_OpenPort(i) == 0)
                        {
                            if (DKQ116D.Syn_GetSAMStatus(i, 0) == 0)
                            {
                                DKQ116D.Syn_ClosePort(i);
                                port = i;
                                break;
                            }
                        }
                        DKQ116D.Syn_ClosePort(i);
                    }
                    // break leaves only the current loop, so the 1–16 scan always runs after the
                    // 1001–1016 one, and a hit there replaces the earlier port. With no hit at
                    // all, port keeps the value it had before this click.
                    i = 1;
                    for (; i < 17; i++)
                    {
                        if (DKQ116D.Syn_OpenPort(i) == 0)
                        {
                            if (DKQ116D.Syn_GetSAMStatus(i, 0) == 0)
                            {
                                DKQ116D.Syn_ClosePort(i);
                                port = i;
                                break;
                            }
                        }
                        DKQ116D.Syn_ClosePort(i);
                    }
                    byte[] findBuffer = new byte[4];
                    byte[] selectBuffer = new byte[8];
                    DKQ116D.IDCardData card;
                    card = new DKQ116D.IDCardData();
                    string strFileName = string.Empty;
                    // The chosen port is reopened, and the card is found and selected before
                    // Syn_ReadMsg. Only the result of Syn_ReadMsg is tested to decide success.
                    int statu = DKQ116D.Syn_OpenPort(port);
                    if (statu == 0)
                    {
                        statu = DKQ116D.Syn_GetSAMStatus(port, 0);
                        statu = DKQ116D.Syn_StartFindIDCard(port, ref findBuffer[0], 0);
                        statu = DKQ116D.Syn_SelectIDCard(port, ref selectBuffer[0], 0);
                        if (DKQ116D.Syn_ReadMsg(port, 0, ref card) == 0)
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(card.PhotoFileName);
                            // The photo is kept as photo\<ID number>.bmp. If that file already
                            // exists from an earlier read, the SDK's photo file is neither copied
                            // nor deleted, and the existing file is shown.
                            strFileName = Application.StartupPath + "\\photo\\" + card.IDCardNo.Trim() + ".bmp";
                            if (!System.IO.File.Exists(strFileName))
                            {
                                System.IO.File.Copy(card.PhotoFileName, strFileName, true);
                                fi.Attributes = System.IO.FileAttributes.Normal;
                                fi.Delete();
                            }
                            this.txtUserName_All.Text = card.Name;
                            this.lookUp_Sex.Properties.ImmediatePopup = false;
                            this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(card.Sex);
                            this.lookUp_Sex_EditValueChanged(sender, e);
                            this.lookUp_Sex.Properties.ImmediatePopup = true;
                            this.lookUp_NationType.Properties.ImmediatePopup = false;
                            string Folk = card.Nation;
                            if (Folk == string.Empty || Folk.Trim() == "汉")
                            {
                                Folk = "汉族";
                            }
                            this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(Folk);
                            this.lookUp_NationType.Properties.ImmediatePopup = true;
                            string strbird = card.Born;
                            // Born is parsed here as yyyyMMdd, while the DKA16 branch below
                            // expects yyyy-MM-dd.
                            this.txtBirthday.DateTime = System.DateTime.ParseExact(strbird, "yyyyMMdd", null);
                            this.txtAddress_All.Text = card.Address;
                            string strCardId = card.IDCardNo;
                            this.txtCardId_All.Text = strCardId.Trim();
                            pictureBox1.Image = System.Drawing.Image.FromFile(strFileName);
                            this.txtCardID_QID_SFZAuto(strCardId.Trim());
                        }
                        else
                        {
                            MessageBox.Show("读二代证信息错误!");
                        }
                    }
                    else
                    {
                        MessageBox.Show("打开端口错误");
                    }
                    // The port is closed after both outcomes, including when it failed to open.
                    DKQ116D.Syn_ClosePort(port);
                }
                #endregion
                #region 身份证  DKA16
                else if (SFZLogo.Equals("dkA16"))
                {
                    // No port scan runs in this branch; the port field is used as left by an
                    // earlier click or another branch.
                    byte[] Photopath;
                    Photopath = new byte[255];
                    byte[] findBuffer = new byte[4];
                    byte[] selectBuffer = new byte[8];
                    DKA16.IDCardData card;
                    card = new DKA16.IDCardData();
                    string strFileName = string.Empty;
                    int statu = DKA16.Syn_OpenPort(port);
                    // The current picture is disposed first, which releases the file handle
                    // Image.FromFile keeps on the previous photo.
                    if (this.pictureBox1.Image != null)
                    {
                        this.pictureBox1.Image.Dispose();
                        this.pictureBox1.Image = null;
                    }
                    // The output settings are sent to the SDK before the open status is checked,
                    // so they are issued even when opening the port failed.
                    DKA16.Syn_SetPhotoPath(0, ref Photopath[0]);
                    int nphotoType = 0;
                    DKA16.Syn_SetPhotoType(0);
                    DKA16.Syn_SetPhotoName(2);
                    DKA16.Syn_SetSexType(1);
                    DKA16.Syn_SetNationType(1);
                    DKA16.Syn_SetBornType(3);
                    DKA16.Syn_SetUserLifeBType(3);
                    DKA16.Syn_SetUserLifeEType(1, 1);
                    if (statu == 0)
                    {
                        // Syn_SetMaxRFByte must return 0 before a read is tried. Otherwise the
                        // branch ends without any message, and only the port is closed.
                        if (DKA16.Syn_SetMaxRFByte(port, 80, 0) == 0)
                        {
                            statu = DKA16.Syn_StartFindIDCard(port, ref findBuffer[0], 0);
                            statu = DKA16.Syn_SelectIDCard(port, ref selectBuffer[0], 0);
                            statu = DKA16.Syn_ReadMsg(port, 0, ref card);
                            if (statu == 0)
                            {
                                this.txtUserName_All.Text = card.Name;
                                this.lookUp_Sex.Properties.ImmediatePopup = false;
                                this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(card.Sex);
                                this.lookUp_Sex_EditValueChanged(sender, e);
                                this.lookUp_Sex.Properties.ImmediatePopup = true;
                                this.lookUp_NationType.Properties.ImmediatePopup = false;
                                string Folk = card.Nation;
                                if (Folk == string.Empty || Folk.Trim() == "汉")
                                {
                                    Folk = "汉族";
                                }
                                this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(Folk);
                                this.lookUp_NationType.Properties.ImmediatePopup = true;
                                string strbird = card.Born;
                                // Born is expected in yyyy-MM-dd form here, for example
                                // "1990-05-12"; any other shape makes ParseExact throw.
                                this.txtBirthday.DateTime = System.DateTime.ParseExact(strbird, "yyyy-MM-dd", null);
                                this.txtAddress_All.Text = card.Address;
                                string strCardId = card.IDCardNo;
                                this.txtCardId_All.Text = strCardId.Trim();
                                // nphotoType is fixed at 0, so the photo is loaded from
                                // card.PhotoFileName on every successful read.
                                if (nphotoType == 0 || nphotoType == 1)
                                {
                                    pictureBox1.Image = System.Drawing.Image.FromFile(card.PhotoFileName);
                                }
                                this.txtCardID_QID_SFZAuto(strCardId.Trim());
                            }
                            else
                            {
                                MessageBox.Show("读二代证信息错误!");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("打开端口错误");
                    }
                    // The port is closed whatever the outcome of the open and read steps above.
                    DKA16.Syn_ClosePort(port);
                }
                #endregion
            }

        }
        #endregion



    }
}
