/*
 * Handles the check-in form's ID card and face-verification paths. It reads a resident ID card
 * through IdCardHelper or CVRSDK, finds the client's latest registration barcode, and loads it by
 * passing an Enter key to txtTjCode_KeyDown. Face verification runs from timer1: each tick stops
 * the timer, reads the card and opens FaceMainForm through OpenRenZhengShiBie, and the timer
 * restarts only when the user asks to retry. chkFace stores its state in the XML config. Saving a
 * mobile number triggers the optional guide sheet, barcode and address label prints, then locks
 * the mobile field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using IdCardHelper;
using MyControl;
using MyDevTree;
using ReportBF;
using SignHelper;
using System.Linq;

namespace CheckUpManager5
{
    public partial class FrmCheck : DevExpress.XtraEditors.XtraForm
    {
        private void txtSFZ_Click(object sender, EventArgs e)
        {
            // Nothing happens unless isUseSFZ is set, and a failed port open or card read also
            // returns without a message.
            if (isUseSFZ)
            {
                bool open = IdCardHelper.InitComm();
                if (!open)
                {
                    return;
                }
                bool success = IdCardHelper.ReadCard();
                if (success)
                {
                    string sfz = IdCardHelper.CardNo;
                    this.txtSFZ.Text = sfz;
                    // The inner query sorts the client's registrations by reg_id descending and
                    // the outer rownum <= 1 keeps the first row, so a client registered several
                    // times is loaded under the newest barcode. Single quotes in the card number
                    // are doubled to keep the literal intact, and a null number becomes an empty
                    // string.
                    string sql = "select barcode from ( select r.barcode from kh_client_info t inner join tj_regist r  on r.cid=t.cid  where t.identity_card = '" + (sfz ?? string.Empty).Replace("'", "''") + "' order by r.reg_id desc) where rownum <= 1";
                    DataTable dt = new QueryBF().GetTable(sql);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("没有找到该客户的登记信息，请到前台登记再签到！", "系统提示");
                    }
                    else
                    {
                        this.txtTjCode.Text = dt.Rows[0]["barcode"].ToString();
                        // Calling the barcode box's key handler with a Return key and a null
                        // sender reuses its load logic as if the barcode had been typed and Enter
                        // pressed.
                        KeyEventArgs key = new KeyEventArgs(Keys.Return);
                        txtTjCode_KeyDown(null, key);
                        if (IdCardHelper.HeadImagePath.Trim() != string.Empty)
                        {
                            SetpicHeaderImage(IdCardHelper.HeadImagePath.Trim());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each CVRSDK call receives the first element of a fixed byte buffer by ref plus a length
        /// in the paired int. Only the ID number reaches the form: it is decoded as GB2312 into
        /// txtSFZ before ShowSFZInfo runs. Any exception is shown in full in a message box.
        /// </summary>
        public void FillCardIDData(object sender, EventArgs e)
        {
            try
            {
                byte[] peopleName = new byte[30];
                int nlength1 = 30;
                CVRSDK.GetPeopleName(ref peopleName[0], ref nlength1);

                byte[] peopleNum = new byte[30];
                int nlength2 = 36;
                CVRSDK.GetPeopleIDCode(ref peopleNum[0], ref nlength2);

                byte[] peopleNation = new byte[30];
                nlength2 = 3;
                CVRSDK.GetPeopleNation(ref peopleNation[0], ref nlength2);

                byte[] peopleLifeBegin = new byte[30];
                nlength2 = 16;
                CVRSDK.GetStartDate(ref peopleLifeBegin[0], ref nlength2);

                byte[] peopleBirthday = new byte[30];
                nlength2 = 16;
                CVRSDK.GetPeopleBirthday(ref peopleBirthday[0], ref nlength2);

                byte[] peopleAddress = new byte[70];
                int nlength3 = 70;
                CVRSDK.GetPeopleAddress(ref peopleAddress[0], ref nlength3);

                byte[] peopleLifeEnd = new byte[30];
                nlength2 = 16;
                CVRSDK.GetEndDate(ref peopleLifeEnd[0], ref nlength2);

                byte[] departMent = new byte[30];
                nlength2 = 30;
                CVRSDK.GetDepartment(ref departMent[0], ref nlength2);

                byte[] peopleSex = new byte[30];
                nlength2 = 3;
                CVRSDK.GetPeopleSex(ref peopleSex[0], ref nlength2);

                byte[] SAMID = new byte[32];
                CVRSDK.CVR_GetSAMID(ref SAMID[0]);

                // Each buffer is zero-filled, so Replace("\0", "") strips the unused
                // tail before the text is trimmed.
                this.txtSFZ.Text = Encoding.GetEncoding("GB2312").GetString(peopleNum).Replace("\0", "").Trim();
                ShowSFZInfo();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }


        private void chkFace_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
            }
        }

        /// <summary>
        /// Shows FaceMainForm modally with the card number and card photo path. On return,
        /// sfzPhotoPath is overwritten with the form's facePhotoPath, so the caller gets the
        /// dialog's face image path rather than the card photo. The form is cleared, closed and
        /// disposed before the result is checked. Only DialogResult.Yes counts as a match; No,
        /// Cancel or any other result returns false.
        /// </summary>
        private bool OpenRenZhengShiBie(string sfz, ref string sfzPhotoPath)
        {
            FaceMainForm frm = new FaceMainForm();
            frm.sdkmode = 0;
            frm.sfz = sfz;
            frm.sfzPhotoPath = sfzPhotoPath;
            DialogResult result = frm.ShowDialog();
            sfzPhotoPath = frm.facePhotoPath;
            frm.ClearFrom();
            frm.Close();
            frm.Dispose();
            frm = null;
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else if (result == DialogResult.No)
            {
                return false;
            }
            else
            {
                return false;
            }
        }

        private void chkFace_CheckedChanged(object sender, EventArgs e)
        {
            // The face-check setting is written to the Config/RegForm/UserFace node as 1 or 0.
            // Unchecking also stops timer1 so a pending tick will not read the card; checking does
            // not start the timer here.
            XmlControl xml = new XmlControl();
            if (chkFace.Checked)
            {
                xml.SetNodeValue("Config/RegForm/UserFace", "1");
            }
            else
            {
                xml.SetNodeValue("Config/RegForm/UserFace", "0");
                timer1.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so no further tick fires while the modal face form or
                // a message box is open. Every path that wants another attempt re-enables it
                // explicitly.
                timer1.Enabled = false;
                // A tick that arrives after the box was unchecked does nothing and leaves the
                // timer off.
                if (!chkFace.Checked)
                {
                    return;
                }
                bool open = IdCardHelper.InitCommFace();
                if (!open)
                {
                    // A failed port open is raised as an exception so it reaches the catch below,
                    // which offers the same retry prompt as any other error.
                    throw new Exception("请将身份证放到读卡处");
                }
                bool success = IdCardHelper.ReadCardFace();
                if (success)
                {
                    FrmWaiting.CloseTip();
                    string sfz = IdCardHelper.CardNo;
                    // Starts as the card photo path. After OpenRenZhengShiBie it holds the face
                    // photo path returned by the dialog, which is the image later shown in
                    // picUser.
                    string sfzPhotoPath = IdCardHelper.HeadImagePath.Trim();
                    if (OpenRenZhengShiBie(sfz, ref sfzPhotoPath))
                    {
                        // Same newest-registration lookup as the card click: registrations are
                        // sorted by reg_id descending and only the first barcode is kept.
                        string sql = "select barcode from ( select r.barcode from kh_client_info t inner join tj_regist r  on r.cid=t.cid  where t.identity_card = '" + (sfz ?? string.Empty).Replace("'", "''") + "' order by r.reg_id desc) where rownum <= 1";
                        DataTable dt = new QueryBF().GetTable(sql);
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("没有找到该客户的登记信息，请到前台登记再签到！", "系统提示");
                        }
                        else
                        {
                            this.txtTjCode.Text = dt.Rows[0]["barcode"].ToString();
                            KeyEventArgs key = new KeyEventArgs(Keys.Return);
                            txtTjCode_KeyDown(null, key);
                            SetpicHeaderImage(sfzPhotoPath);
                            timer1.Enabled = false;
                        }
                    }
                    else
                    {
                        // Choosing Yes shows the waiting tip again and re-enables the timer, so
                        // the next tick reads a card and runs face verification again. No leaves
                        // polling stopped.
                        if (MessageBox.Show("人证不是同一人，点击YES后，从新刷身份证进行人证识别，点击No取消人证识别！", "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            FrmWaiting.ShowTip("请放入身份证进行人证识别！。。。");
                            timer1.Enabled = true;
                        }
                        else
                        {
                            timer1.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // This catch covers failures from the port, the card read, the face form, the
                // query, the barcode load and the picture load. Yes swaps the waiting tip for a
                // new prompt and restarts polling.
                if (MessageBox.Show(err.Message + "\r\n请重新放入刷身份证进行人证识别 ，点击YES开始扫描身份证，点击No取消人证识别！", "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    FrmWaiting.CloseTip();
                    FrmWaiting.ShowTip("请重新放入身份证！。。。");
                    timer1.Enabled = true;
                }
                else
                {
                    timer1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Loads the image through a stream that is then closed. The picture box gets a copy of
        /// the image, which does not need the stream.
        /// </summary>
        private void SetpicHeaderImage(string phonPath)
        {
            // The file is opened read-only. A missing or unreadable file throws here, which
            // timer1_Tick catches but txtSFZ_Click does not.
            FileStream FS = new FileStream(phonPath, FileMode.Open, FileAccess.Read);
            using (Image img = Image.FromStream(FS))
            {
                picUser.Image = new Bitmap(img);
            }
            FS.Close();
            FS.Dispose();
        }

        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty mobile number ignores every key, Enter included.
            if (this.txtMobile.Text.Trim() == string.Empty)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // The client id is kept in txtUserName.Tag, which must be set before Enter is
                // handled. An empty id skips the save without a message.
                string cid = this.txtUserName.Tag.ToString().Trim();
                if (cid != string.Empty)
                {
                    string resultStr = new QianTaiBF().InsertOrUpdateMobile(StaticTool.ToInt(cid), txtMobile.Text.Trim(), jb_worker.Worker_id);
                    // InsertOrUpdateMobile signals success with an empty string and otherwise
                    // returns the error text, which is appended to the failure message below.
                    if (resultStr == string.Empty)
                    {
                        //加载完后，如果要打印指引单
                        DataTable printTable = new DataTable();
                        printTable.Columns.Add("cid", typeof(string));
                        printTable.Columns.Add("regid", typeof(string));
                        printTable.Columns.Add("workName", typeof(string));
                        #region 打印指引单
                        // Each print step runs independently when its checkbox is ticked. The
                        // guide sheet gets a one-row table of client id, registration id and the
                        // current worker's real name.
                        if (this.chkZYD.Checked)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在形成客户指引单，此过程中不要进行其他操作！！！");
                                //准备打印数据
                                DataRow newRow = printTable.NewRow();
                                newRow["cid"] = this.txtUserName.Tag.ToString();
                                newRow["regid"] = this.txtReg_id.Text.ToString().Trim();
                                newRow["workName"] = this.jb_worker.Real_name;
                                printTable.Rows.Add(newRow);
                                PrintZYD(printTable);
                            }
                            finally
                            {
                                // The waiting tip is closed in finally so it does not stay on
                                // screen if printing throws; the exception itself still propagates
                                // out of the handler.
                                FrmWaiting.CloseTip();
                            }
                        }
                        #endregion
                        #region 打印条形码
                        if (this.chkBarcode.Checked)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在形成客户条码，此过程中不要进行其他操作！！！");
                                //准备打印数据
                                DataTable printBarCodeTable = new DataTable();
                                printBarCodeTable.Columns.Add(new DataColumn("barcode", typeof(string)));
                                DataRow newRow1 = printBarCodeTable.NewRow();
                                newRow1["barcode"] = this.txtBarcode.Text.ToString().Trim();
                                printBarCodeTable.Rows.Add(newRow1);
                                // Only the trimmed barcode text is passed to PrintTXM_New.
                                PrintTXM_New(this.txtBarcode.Text.ToString().Trim());
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                        #endregion
                        #region 打印地址条
                        if (this.chkAddressBarcode.Checked)
                        {
                            // The address label is printed from the client id and registration id,
                            // without a waiting tip.
                            PrintXmLabel(this.txtUserName.Tag.ToString(), this.txtReg_id.Text.ToString().Trim());
                        }
                        #endregion
                        // Once the mobile number is saved and any prints are done, the mobile
                        // field becomes read-only and SetSelectControl runs.
                        this.txtMobile.Properties.ReadOnly = true;
                        SetSelectControl();
                    }
                    else
                    {
                        MessageBox.Show("手机号码维护失败," + resultStr, "提示");
                    }
                }
            }
        }
        #region dispose
        /// <summary>
        /// Disposes the designer's components container, when present, only on an explicit dispose,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
