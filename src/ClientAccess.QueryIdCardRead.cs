/*
 * Reads a second-generation resident ID card when the query tab's card field is double-clicked,
 * fills the registration fields from it, stores and shows the card photo, and passes the card
 * number on to txtCardID_QID_SFZAuto. SFZLogo chooses one of five reader SDKs, and each follows
 * its own sequence of opening a port, authenticating and reading. Other handlers print barcode
 * labels for the query grid's row and log that step, load a client record into the form by cId,
 * and save member-card assignments in add or modify mode depending on kaAcs. The form fields port,
 * bolAuthent, kaAcs, SelectRow and jb_worker carry state between these handlers.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using CommonAccess;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;


using BarCodeReder;

using CheckUpBE;

using CheckUpBF;

using CheckUpInterFace;

using IdCardHelper;

using LogHelper;

using SurePostion;



using Websharp.Data;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the double-click in the query tab's card field. It reads the card through the
        /// SDK named by SFZLogo, fills name, sex, birthday, address, nation and photo, then calls
        /// txtCardID_QID_SFZAuto with the trimmed card number. An SFZLogo that matches none of the
        /// branches does nothing.
        /// </summary>
        private void txtCardID_Q_DoubleClick(object sender, System.EventArgs e)
        {
            LogHelper.LogerHelper.InfoLog(string.Format("第二个选项卡双击是否使用身份证:{0}", isUseSFZ));
            // When isUseSFZ is false the handler only writes the log line and returns without
            // touching any reader.
            if (isUseSFZ)
            {
                // The cvr100 reader scans no ports here; it depends on iRetCOM or iRetUSB having
                // been set to 1 when the reader was initialised elsewhere.
                if (this.SFZLogo.Equals("cvr100"))
                {
                    try
                    {
                        if (iRetCOM == 1 || iRetUSB == 1)//初始化成功
                        {
                            // CVR_Authenticate must succeed before CVR_Read_Content. Both return 1
                            // on success, and any other result shows a message asking the user to
                            // replace the card and try again.
                            int iRet = CVRSDK.CVR_Authenticate();//成功返回：1 失败返回0
                            LogHelper.LogerHelper.DebugLog("身份证读取,客户信息查询,常用证件双击后 状态authenticate：" + iRet);
                            if (iRet == 1)
                            {
                                int iRetr = CVRSDK.CVR_Read_Content(4);//成功返回1 失败返回0
                                LogHelper.LogerHelper.DebugLog("身份证读取,客户信息查询,常用证件双击后 状态readContent：" + iRetr);
                                if (iRetr == 1)
                                {
                                    // FillDataNoGoTo fills the form from the content that has just
                                    // been read. This branch does not fill the fields itself.
                                    this.FillDataNoGoTo(sender, e);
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
                            MessageBox.Show("身份证读卡器初始化失败！请检查！");
                    }
                    catch (Exception exp)
                    {
                        // Exceptions from the SDK calls or from filling the form are logged with
                        // their stack trace and shown to the user, so the handler never rethrows
                        // them.
                        LogHelper.LogerHelper.DebugLog("第二个选项卡，双击读取身份证catch：" + exp.StackTrace);
                        MessageBox.Show("身份证读取失败：" + exp.Message);
                    }
                }
                else if (this.SFZLogo.Equals("icr100m"))
                {
                    // If a zp.bmp from an earlier read is still present, it is archived under a
                    // new GUID name in the photo folder and deleted, so it cannot be mistaken for
                    // this card's photo.
                    string filePath = string.Empty;
                    FileInfo f = new FileInfo("zp.bmp");
                    if (f.Exists)
                    {
                        //设置为普通模式
                        f.Attributes = FileAttributes.Normal;
                        filePath = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                        File.Copy(Application.StartupPath + @"\ZP.bmp", filePath, true);
                        f.Delete();
                        // filePath is cleared so the block further down copies the photo written
                        // by this read rather than reusing the archived one.
                        filePath = string.Empty;
                    }
                    int iretr = 0;
                    // Authenticate and then Read_Content(1) must both return 1. On either failure
                    // the port is closed before returning, so the next double-click starts from a
                    // closed port.
                    iretr = ICR100M.Authenticate();
                    if (iretr != 1)
                    {
                        MessageBox.Show("卡认证失败！");
                        ICR100M.CloseComm();
                        return;
                    }
                    iretr = ICR100M.Read_Content(1);
                    if (iretr != 1)
                    {
                        MessageBox.Show("读卡失败！");
                        ICR100M.CloseComm();
                        return;
                    }
                    else
                    {
                        //关闭串口
                        ICR100M.CloseComm();
                        // The port is already closed at this point. Only the first line of wz.txt
                        // in the startup folder is read, as UTF-16, and IDCardInfo parses every
                        // field out of that single line.
                        StreamReader sr = new StreamReader(Application.StartupPath + @"\wz.txt", Encoding.Unicode);
                        string str = "";
                        try
                        {
                            str = sr.ReadLine();
                            IDCardInfo iDCardInfo = new IDCardInfo(str);
                            string IDCardNo = iDCardInfo.IDCard;
                            txtCardId_All.Text = IDCardNo.Trim();
                            this.txtUserName_All.Text = iDCardInfo.Name;
                            this.txtAddress_All.Text = iDCardInfo.Address;
                            // ImmediatePopup is switched off while EditValue is set in code so
                            // that the lookup's dropdown does not pop open.
                            // lookUp_Sex_EditValueChanged is then called directly so its dependent
                            // logic runs, and the popup is restored afterwards.
                            this.lookUp_Sex.Properties.ImmediatePopup = false;
                            this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(iDCardInfo.GetSex(iDCardInfo.Sex));
                            this.lookUp_Sex_EditValueChanged(sender, e);
                            this.lookUp_Sex.Properties.ImmediatePopup = true;
                            string Birthday = iDCardInfo.Birthday;
                            // The birthday must be exactly eight digits: "19900115" becomes 15
                            // January 1990. Any other shape throws a FormatException, which the
                            // catch below shows as a message.
                            this.txtBirthday.DateTime = DateTime.ParseExact(Birthday, "yyyyMMdd", null);
                            this.lookUp_NationType.Properties.ImmediatePopup = false;
                            string sNation = iDCardInfo.GetNation(iDCardInfo.Nation);
                            // An empty nation or the bare "汉" is mapped to "汉族" so that it matches
                            // the display text used by the nation lookup. Any other value is
                            // looked up as it is.
                            if (sNation == string.Empty || sNation.Trim() == "汉")
                            {
                                sNation = "汉族";
                            }
                            this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(sNation);
                            this.lookUp_NationType.Properties.ImmediatePopup = true;
                            // filePath is empty here, so the photo just written by this read is
                            // copied out.
                            // Image.FromFile keeps that copy locked while it is displayed, which
                            // is why each read uses a fresh GUID name.
                            if (string.IsNullOrEmpty(filePath))
                            {
                                filePath = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                                File.Copy(Application.StartupPath + @"\ZP.bmp", filePath, true);
                                f = new FileInfo("zp.bmp");
                                if (f.Exists)
                                {
                                    //设置为普通模式
                                    f.Attributes = FileAttributes.Normal;
                                    f.Delete();
                                }
                            }
                            this.pictureBox1.Image = Image.FromFile(filePath);
                            this.txtCardID_QID_SFZAuto(IDCardNo.Trim());
                        }
                        catch (Exception ex)
                        {
                            // Any failure in parsing or filling, such as a bad date or a missing
                            // photo file, is shown in full. The finally block still closes the
                            // reader of wz.txt.
                            MessageBox.Show(ex.ToString());
                        }
                        finally
                        {
                            sr.Close();
                        }
                    }
                }
                else if (this.SFZLogo.Equals("gticr100")) //广联达
                {
                    // For the gticr100 reader, output files left by a previous read (wz.txt,
                    // zp.bmp and zp.wlt) are removed first so that only files from this read are
                    // used.
                    string filePath = "";

                    FileInfo f = new FileInfo("wz.txt");
                    if (f.Exists)
                    {
                        //设置为普通模式
                        f.Attributes = FileAttributes.Normal;
                        f.Delete();
                    }
                    filePath = string.Empty;
                    f = new FileInfo("zp.bmp");
                    if (f.Exists)
                    {
                        //设置为普通模式
                        f.Attributes = FileAttributes.Normal;
                        filePath = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                        // As in the icr100m branch, a leftover photo is archived under a GUID name
                        // before being deleted, and filePath is then cleared for the new photo.
                        File.Copy(Application.StartupPath + @"\ZP.bmp", filePath, true);
                        f.Delete();
                        filePath = string.Empty;
                    }
                    f = new FileInfo("zp.wlt");
                    if (f.Exists)
                    {
                        //设置为普通模式
                        f.Attributes = FileAttributes.Normal;
                        f.Delete();
                    }

                    // port is reset to 0, so the scan below always runs. The reader is tried on
                    // ports 1001 to 1016, then on COM1 to COM16, and the data is read on the first
                    // port that authenticates. The scan stops there, so no later port can set
                    // bolAuthent back to
                    // false.
                    int iPort = 0;
                    port = 0;
                    bolAuthent = false;
                    if (port <= 0)
                    {
                        iPort = 1001;
                        // Each loop condition checks bolAuthent, so once a port authenticates, the
                        // next increment ends the loop and the COM loop below does not run at all.
                        for (; iPort < 1017 && !bolAuthent; iPort++)
                        {
                            if (GTICR100.InitComm(iPort) == 1)
                            {
                                if (GTICR100.Authenticate() == 1)
                                {
                                    bolAuthent = true;
                                    // The card content is read during the scan itself while the
                                    // port is open. The getters used further down return data
                                    // captured by this call.
                                    GTICR100.Read_Content(1);
                                    port = iPort;
                                    GTICR100.CloseComm();
                                }
                                else
                                {
                                    bolAuthent = false;
                                }
                            }
                            // CloseComm is called on every pass, including the one that succeeded,
                            // which is harmless because that port is reopened below with
                            // InitComm(port).
                            GTICR100.CloseComm();
                        }
                        //从COM1-16查寻广联达二代证连接端口//
                        iPort = 1;
                        for (; iPort < 17 && !bolAuthent; iPort++)
                        {
                            if (GTICR100.InitComm(iPort) == 1)
                            {
                                if (GTICR100.Authenticate() == 1)
                                {
                                    bolAuthent = true;
                                    GTICR100.Read_Content(1);
                                    port = iPort;
                                    GTICR100.CloseComm();
                                }
                                else
                                {
                                    bolAuthent = false;
                                }
                            }
                            GTICR100.CloseComm();
                        }
                    }
                    // The found port is opened again before the getters are called. If neither
                    // scan authenticated, port is still 0, and only the result of InitComm decides
                    // which message is shown.
                    int rev = GTICR100.InitComm(port);
                    if (rev == 1)
                    {
                        if (bolAuthent)
                        {
                            txtUserName_All.Text = GTICR100.GetName();
                            this.lookUp_Sex.Properties.ImmediatePopup = false;
                            this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(GTICR100.GetSex());
                            this.lookUp_Sex_EditValueChanged(sender, e);
                            this.lookUp_Sex.Properties.ImmediatePopup = true;
                            // The chained assignment writes the raw ID code into the text box and
                            // then overwrites it with the trimmed value. sValue keeps the
                            // untrimmed code.
                            string sValue = txtCardId_All.Text = GTICR100.GetIDCode();
                            txtCardId_All.Text = sValue.Trim();
                            string Birthday = GTICR100.GetBirthday();
                            // The birthday must be in yyyyMMdd form. There is no try block in this
                            // branch, so a malformed date throws out of the handler.
                            txtBirthday.DateTime = DateTime.ParseExact(Birthday, "yyyyMMdd", null);
                            txtAddress_All.Text = GTICR100.GetAddress();

                            this.lookUp_NationType.Properties.ImmediatePopup = false;
                            string sNation = GTICR100.GetNation();
                            if (sNation == string.Empty || sNation.Trim() == "汉")
                            {
                                sNation = "汉族";
                            }
                            this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(sNation);
                            this.lookUp_NationType.Properties.ImmediatePopup = true;

                            // filePath is always empty here because of the clearing above, so this
                            // read's ZP.bmp is copied to a new GUID name and then deleted.
                            if (string.IsNullOrEmpty(filePath))
                            {
                                filePath = Application.StartupPath + "\\photo\\" + Guid.NewGuid().ToString() + ".bmp";
                                File.Copy(Application.StartupPath + @"\ZP.bmp", filePath, true);
                                f = new FileInfo("zp.bmp");
                                if (f.Exists)
                                {
                                    //设置为普通模式
                                    f.Attributes = FileAttributes.Normal;
                                    f.Delete();
                                }
                            }
                            pictureBox1.Image = Image.FromFile(filePath);
                            this.txtCardID_QID_SFZAuto(sValue.Trim());
                        }
                        else
                        {
                            {
                                string Message = "请把身份证放好，再重试！";
                                MessageBox.Show(Message);
                            }
                        }
                        // port is cleared after a successful open, so the next double-click scans
                        // for the reader again.
                        port = 0;
                    }
                    else
                    {
                        {
                            string Message = "对不起，打开端口错误!请把身份证拿起，再重试！";
                            MessageBox.Show(Message);
                        }
                    }
                    GTICR100.CloseComm();

                }
                else if (this.SFZLogo.Equals("dkq116d"))////东为昆身份证////!!
                {

                    // The dkq116d SDK uses 0 for success, unlike the GT and ICR readers, which use
                    // 1. A port is accepted when it opens and its SAM status check returns 0.
                    int iPort = 0;
                    iPort = 1001;
                    byte[] pUID = new byte[4];
                    byte[] pSAMID = new byte[8];
                    DKQ116D.IDCardData oIDCard = default(DKQ116D.IDCardData);//预定义接收身份证数据的结构
                    // Ports 1001 to 1016 are tried first, and the loop stops at the first port
                    // that passes. The COM loop below runs afterwards in any case, so if both
                    // loops find a port, port ends up holding the COM one. If neither finds one,
                    // port keeps whatever value it had before.
                    for (; iPort < 1017; iPort++)
                    {
                        if (DKQ116D.Syn_OpenPort(iPort) == 0)
                        {
                            if (DKQ116D.Syn_GetSAMStatus(iPort, 0) == 0)
                            {
                                DKQ116D.Syn_ClosePort(iPort);
                                port = iPort;
                                break;
                            }
                        }
                        DKQ116D.Syn_ClosePort(iPort);
                    }
                    iPort = 1;
                    for (; iPort < 17; iPort++)
                    {
                        if (DKQ116D.Syn_OpenPort(iPort) == 0)
                        {
                            if (DKQ116D.Syn_GetSAMStatus(iPort, 0) == 0)
                            {
                                DKQ116D.Syn_ClosePort(iPort);
                                port = iPort;
                                break;
                            }
                        }
                        DKQ116D.Syn_ClosePort(iPort);
                    }
                    int iRet;
                    string path = string.Empty;
                    //打开端口
                    iRet = DKQ116D.Syn_OpenPort(port);
                    if (iRet == 0)
                    {
                        // The results of the SAM check, the card search and the card select are
                        // each written to iRet and then overwritten. Only Syn_ReadMsg decides
                        // whether the read succeeded.
                        iRet = DKQ116D.Syn_GetSAMStatus(port, 0);
                        iRet = DKQ116D.Syn_StartFindIDCard(port, ref pUID[0], 0);
                        iRet = DKQ116D.Syn_SelectIDCard(port, ref pSAMID[0], 0);

                        //读卡操作
                        if (DKQ116D.Syn_ReadMsg(port, 0, ref oIDCard) == 0)
                        {
                            FileInfo f = new FileInfo(oIDCard.PhotoFileName);
                            // The photo is named after the trimmed card number, for example
                            // photo\<number>.bmp. If that file already exists it is kept as it is,
                            // and the SDK's own photo file is neither copied nor deleted.
                            path = Application.StartupPath + "\\photo\\" + oIDCard.IDCardNo.Trim() + ".bmp";
                            if (!File.Exists(path))
                            {
                                File.Copy(oIDCard.PhotoFileName, path, true);
                                //设置为普通模式
                                f.Attributes = FileAttributes.Normal;
                                f.Delete();
                            }
                            this.txtUserName_All.Text = oIDCard.Name;
                            this.lookUp_Sex.Properties.ImmediatePopup = false;
                            this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(oIDCard.Sex);
                            this.lookUp_Sex_EditValueChanged(sender, e);
                            this.lookUp_Sex.Properties.ImmediatePopup = true;
                            this.lookUp_NationType.Properties.ImmediatePopup = false;
                            string sNation = oIDCard.Nation;
                            if (sNation == string.Empty || sNation.Trim() == "汉")
                            {
                                sNation = "汉族";
                            }
                            this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(sNation);
                            this.lookUp_NationType.Properties.ImmediatePopup = true;
                            string Birthday = oIDCard.Born;
                            this.txtBirthday.DateTime = DateTime.ParseExact(Birthday, "yyyyMMdd", null);
                            this.txtAddress_All.Text = oIDCard.Address;
                            string sValue = oIDCard.IDCardNo;
                            txtCardId_All.Text = sValue.Trim();

                            // The photo is loaded from the per-card file, so repeated reads of the
                            // same card display the same stored image.
                            this.pictureBox1.Image = Image.FromFile(path);
                            this.txtCardID_QID_SFZAuto(sValue.Trim());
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
                    DKQ116D.Syn_ClosePort(port);
                }
                else if (this.SFZLogo.Equals("dkA16"))////东为昆身份证////!!
                {
                    // The dkA16 branch does not scan for a port; it opens whatever port the field
                    // currently holds.
                    byte[] picname = new byte[255];
                    byte[] pUID = new byte[4];
                    byte[] pSAMID = new byte[8];
                    DKA16.IDCardData oIDCard = default(DKA16.IDCardData);//预定义接收身份证数据的结构
                    //打开端口
                    int iRet = DKA16.Syn_OpenPort(port);
                    // The previous image is disposed before the read because Image.FromFile keeps
                    // its file locked while the image is in use. Releasing it lets the SDK write
                    // its photo again.
                    if (this.pictureBox1.Image != null)
                    {
                        this.pictureBox1.Image.Dispose();
                        this.pictureBox1.Image = null;
                    }
                    // The photo path, photo type, photo name, sex, nation, birthday and validity
                    // formats are all set before reading, so that the structure returned by
                    // Syn_ReadMsg comes back in the shapes the code below expects.
                    DKA16.Syn_SetPhotoPath(0, ref picname[0]);
                    // iPhotoType is fixed at 0, so the photo-type check further down always passes
                    // and the photo is always loaded.
                    int iPhotoType = 0;
                    DKA16.Syn_SetPhotoType(0);
                    DKA16.Syn_SetPhotoName(2);
                    DKA16.Syn_SetSexType(1);
                    DKA16.Syn_SetNationType(1);
                    DKA16.Syn_SetBornType(3);
                    DKA16.Syn_SetUserLifeBType(3);
                    DKA16.Syn_SetUserLifeEType(1, 1);
                    if (iRet == 0)
                    {
                        // Syn_SetMaxRFByte must return 0 before the card is searched for.
                        // Otherwise nothing is read and no message is shown, although the port is
                        // still closed at the end.
                        if (DKA16.Syn_SetMaxRFByte(port, 80, 0) == 0)
                        {
                            iRet = DKA16.Syn_StartFindIDCard(port, ref pUID[0], 0);
                            iRet = DKA16.Syn_SelectIDCard(port, ref pSAMID[0], 0);
                            //读卡操作
                            iRet = DKA16.Syn_ReadMsg(port, 0, ref oIDCard);
                            if (iRet == 0)//成功返回0
                            {
                                this.txtUserName_All.Text = oIDCard.Name;
                                this.lookUp_Sex.Properties.ImmediatePopup = false;
                                this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(oIDCard.Sex);
                                this.lookUp_Sex_EditValueChanged(sender, e);
                                this.lookUp_Sex.Properties.ImmediatePopup = true;
                                this.lookUp_NationType.Properties.ImmediatePopup = false;
                                string sNation = oIDCard.Nation;
                                if (sNation == string.Empty || sNation.Trim() == "汉")
                                {
                                    sNation = "汉族";
                                }
                                this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(sNation);
                                this.lookUp_NationType.Properties.ImmediatePopup = true;
                                string Birthday = oIDCard.Born;
                                // With this SDK the birthday arrives with dashes, for example
                                // "1990-01-15", so it is parsed as yyyy-MM-dd rather than the
                                // yyyyMMdd used by the other readers.
                                this.txtBirthday.DateTime = DateTime.ParseExact(Birthday, "yyyy-MM-dd", null);
                                this.txtAddress_All.Text = oIDCard.Address;
                                string sValue = oIDCard.IDCardNo;
                                txtCardId_All.Text = sValue.Trim();
                                if (iPhotoType == 0 || iPhotoType == 1)
                                {
                                    this.pictureBox1.Image = Image.FromFile(oIDCard.PhotoFileName);
                                }
                                this.txtCardID_QID_SFZAuto(sValue.Trim());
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
                    DKA16.Syn_ClosePort(port);
                }
            }
        }
        /// <summary>
        /// Prints barcode labels for the query grid's registration. It requires a grid row and a
        /// non-empty "预约单号", audit approval for group registrations when isHaiShenHe is set, a
        /// confirmation from IsContiuePrint and a chosen printer. After printing it logs a time
        /// record for the registration.
        /// </summary>
        private void 打印条形码ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.grvQuery.DataRowCount != 0)
            {
                string regBarCode = CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
                if (regBarCode != "")
                {
                    // Only group registrations are checked for audit approval. An individual
                    // registration goes straight on to printing.
                    if (this.isHaiShenHe)
                    {
                        //需要判断此条信息是否是团体
                        string regId = CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                        bool bRt = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(regId));
                        if (bRt)
                        {
                            //判断是否审核
                            bool isCh = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId);
                            if (!isCh)
                            {
                                MessageBox.Show("此客户未审核不能打印或预览！");
                                return;
                            }
                        }
                    }
                    // IsContiuePrint receives the same state value, 100, that is written to the
                    // time record after printing.
                    if (!this.IsContiuePrint(100))
                        return;
                    else
                    {
                        try
                        {
                            // This early return is inside the try, so the finally block still
                            // calls CloseTip.
                            if (this.com_Print_BarCode.Text.Trim() == "")
                            {
                                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            FrmWaiting.ShowTip("正在打印客户标签条形码，此过程中不要进行其他操作！！！");
                            DataTable dt = null;
                            Tj_Barcode_InfoBF oTj_Barcode_InfoBF = new Tj_Barcode_InfoBF();
                            //是否采用通用条码
                            if (chkCBarcode.Checked)
                            {
                                dt = oTj_Barcode_InfoBF.GetBarcodeInfoAllByDataTable(regBarCode);
                            }
                            else
                            {
                                if (chkNoBloodLabel.Checked)
                                {
                                    dt = oTj_Barcode_InfoBF.GetNOLisBarcodeInfoByDataTable(regBarCode);
                                }
                                else
                                {
                                    dt = oTj_Barcode_InfoBF.GetBarcodeInfoByDataTable(regBarCode);
                                }
                            }
                            PrintBarcode(dt, this.com_Print_BarCode.Text.Trim());
                            //登记插入时间
                            tj_reg_TimeBE = new Tj_reg_timeBE();
                            tj_reg_TimeBE.Reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 100;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string strErrMsg = "";
                            this.tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref strErrMsg, jb_worker.Worker_id);
                        }
                        catch
                        {
                        }
                        finally
                        {
                            //关闭等待窗体
                            FrmWaiting.CloseTip();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Loads a client by cId and fills the form from the first row returned, so at least one
        /// row is required. When type is 0 or less, the name, sex, birthday, card number, address
        /// and nation already on the form are kept, and only the code and the remaining fields are
        /// replaced.
        /// </summary>
        private void GetUserInfoByCid(int cId, int type)
        {
            DataTable dt = qianTaiBF.GetClentByCid(cId);
            this.txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
            if (type > 0)
            {
                this.txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();
                this.lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
                txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
                this.txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
                this.txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
                this.lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
            }
            this.lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
            this.lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
            this.lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();
            // GROUP_ID must convert to an integer, because Convert.ToInt32 throws on DBNull. The
            // batch list is loaded for that group before the other lookups are set.
            Init_Pici(Convert.ToInt32(dt.Rows[0]["GROUP_ID"]));
            this.lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
            this.lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
            this.lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];
            this.txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();
            this.txtPassport.Text = dt.Rows[0]["PASSPORT"].ToString();
            // The photo, the default numbers and the extended info are all reloaded for the same
            // cId after the fields are filled.
            GetImage(cId);
            SetDefaualtNum(cId);
            RefreshCustExInfo(cId);
        }

        /// <summary>
        /// Each query field selects all its text when clicked, so typing replaces the old search
        /// value instead of adding to it.
        /// </summary>
        private void txtName_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtName_Q).SelectAll();
        }

        private void txtBarCode_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtBarCode_Q).SelectAll();
        }

        private void txtPYM_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtPYM_Q).SelectAll();
        }

        private void txtMobile_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtMobile_Q).SelectAll();
        }

        private void txtPhone_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtPhone_Q).SelectAll();
        }

        private void txtCid_Q_Click(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.BaseEdit)txtCid_Q).SelectAll();
        }

        /// <summary>
        /// Looks up the arrangement chosen in lupMandS and copies its start and end times into the
        /// two time fields.
        /// </summary>
        private void lupMandS_EditValueChanged(object sender, System.EventArgs e)
        {
            Tj_Query_QT qt = new Tj_Query_QT();
            DataTable dt = qt.GetTj_M_ArrangeByID(StaticTool.ToInt(lupMandS.EditValue));
            // If no row matches, the time fields keep their previous values.
            if (dt.Rows.Count > 0)
            {
                txtSetPJ_Start.Text = dt.Rows[0]["start_time"].ToString().Trim();
                txtSetPJ_End.Text = dt.Rows[0]["end_time"].ToString().Trim();
            }
        }

        private void txtSetPJ_End_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Saves a member-card assignment for the selected client. It inserts in Add mode or
        /// updates the grid's current account in Modify mode, and a non-empty strErr from the call
        /// marks a failure.
        /// </summary>
        private void btn_ka_save_ok_Click(object sender, System.EventArgs e)
        {
            if (!IsCheckTrue_KaInfo())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int cid = 0;
            try
            {
                // Any exception while reading the client id, such as no selected row, is treated
                // as no booking or registration having been made yet.
                cid = StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Ka_client_accountBE ka = new Ka_client_accountBE();
            Ka_client_accountBF kaL = new Ka_client_accountBF();
            string accID = "";
            // IsUserCardByCID returns true when the card can be assigned, and accID then holds the
            // account id. On false, accID is "nodata" for an unknown card, "self" when the card is
            // already this client's, or otherwise the value shown as the card's current holder.
            bool isFind = kaL.IsUserCardByCID(cid, this.txtSetKaCode.Text.Trim(), ref accID);
            if (isFind == false)
            {
                if (accID.Equals("nodata"))
                {
                    XtraMessageBox.Show("未找到卡号，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (accID.Equals("self"))
                {
                    XtraMessageBox.Show("卡号已经非配给此客户使用，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("卡号已经分配:" + accID + "使用，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            ka.Cid = cid;
            // accID must be numeric at this point, because Convert.ToInt32 throws otherwise.
            ka.Acount_id = Convert.ToInt32(accID);
            ka.Use_state_id = StaticTool.ToInt(this.lueSetKaState.EditValue);
            ka.Memo = this.txtSetKaMemo.Text.Trim();
            string strErr = "";
            // After a successful insert the card page is reset and the grid is reloaded for this
            // client. The dialog can then take the next card. When kaAcs is neither Add nor
            // Modify, nothing is saved.
            if (kaAcs == KaAccess.Add)
            {
                ka.Create_by = this.jb_worker.Worker_id;
                kaL.Insert(ka, ref strErr, this.jb_worker.Worker_id);
                if (strErr == "")
                {
                    MyLayoutControl.InitPageControls(this.layoutKa_info, "txtSetKaPlace");
                    SetDataSource_KaInfo(new Ka_client_accountBF().GetDateByCID(cid));
                    XtraMessageBox.Show("会员卡信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtSetKaCode.Focus();
                }
                else
                {
                    XtraMessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (kaAcs == KaAccess.Modify)
                {
                    ka.Client_account_id = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "CLIENT_ACCOUNT_ID"));
                    ka.Modify_by = jb_worker.Worker_id;
                    // Place is read only in Modify mode, and it is taken from the text box through
                    // StaticTool.ToInt.
                    ka.Place = StaticTool.ToInt(this.txtSetKaPlace.Text);
                    kaL.UpDate(ka, ref strErr, this.jb_worker.Worker_id);
                    if (strErr == "")
                    {
                        SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cid));
                        XtraMessageBox.Show("扩展信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the card page and returns to Add mode, so the next save inserts a new assignment
        /// instead of updating the selected one.
        /// </summary>
        private void btn_ka_clear_Click(object sender, System.EventArgs e)
        {
            MyLayoutControl.InitPageControls(this.layoutKa_info, "txtSetKaPlace");
            kaAcs = KaAccess.Add;
        }
    }
}
