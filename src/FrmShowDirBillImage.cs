/*
 * Builds a filter from the checked criteria, asks the photo business layer for matching rows, and
 * shows one gallery tile per row with a large preview of the selected tile. Each row names where
 * its image is stored: in the row's own photo column, on a shared path, on an FTP server, or
 * behind a web API. InitImage fetches the bytes accordingly and keeps any failure as the tile's
 * hint instead of stopping the loop. The group and batch pickers store their choices on their
 * button editors, and btnQuery_Click later reads them from there. On load the form creates a local
 * download folder, and on close it deletes the .jpg files left in it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmShowDirBillImage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Folder under the application start-up directory that receives FTP downloads. It is not
        /// the same as the per-row strLocalPath in InitImage, which comes from the FILE_NAME
        /// column.
        /// </summary>
        string strLoaclPath = String.Format("{0}\\download\\", Application.StartupPath);
        /// <summary>
        /// Single shared instance handed out by Init_FrmShowDirBillImage.
        /// </summary>
        private static FrmShowDirBillImage frmShowDirBillImage;

        public FrmShowDirBillImage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the existing form unless it was never created or has been disposed, so closing
        /// the form lets the next call build a fresh one.
        /// </summary>
        public static FrmShowDirBillImage Init_FrmShowDirBillImage()
        {
            if (frmShowDirBillImage == null || frmShowDirBillImage.IsDisposed)
            {
                frmShowDirBillImage = new FrmShowDirBillImage();
            }
            return frmShowDirBillImage;
        }

        /// <summary>
        /// Binds the sex lookup to every sex row, showing SEX_NAME and storing SEX_ID as the edit
        /// value used by the query.
        /// </summary>
        private void Init_Sex()
        {
            lookUp_Sex.Properties.DataSource = new CheckUpBF.Jb_sex_lstBF().GetAll();
            lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }
        /// <summary>
        /// Binds the client-class lookup and preselects the first row's CLIENT_CLASS_ID, so the
        /// data source must hold at least one row.
        /// </summary>
        private void Init_Grade()
        {
            lookUp_Grade.Properties.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
            lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            lookUp_Grade.EditValue = ((DataTable)lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }

        /// <summary>
        /// Each checked criterion adds an " and ..." fragment, and the fragments are joined into
        /// one condition string. Any criterion that fails validation shows a message and aborts
        /// before the splash screen appears.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string strRegNo = string.Empty;
            if (txtBarCode.Text.Trim() != String.Empty)
            {
                // Matches the barcode anywhere in the column, and single quotes are doubled so the
                // text stays inside the string literal.
                strRegNo = string.Format(" and barcode like '%{0}%' ", txtBarCode.Text.Trim().Replace("'", "''"));
            }

            string strSex = string.Empty;
            if (cheSex.Checked)
            {
                if (lookUp_Sex.EditValue == null)
                {
                    MessageBox.Show("请选择性别后再操作！");
                    return;
                }
                else
                {
                    // When the selected entry displays as 不清楚, no sex fragment is added, so a
                    // checked sex filter can leave the condition unchanged.
                    if (lookUp_Sex.Text.Trim() != "不清楚")
                    {
                        strSex = string.Format(" and sex_id={0} ", lookUp_Sex.EditValue.ToInt());
                    }
                }
            }

            string strCleintLevel = string.Empty;
            if (cheLevel.Checked)
            {
                if (lookUp_Grade.EditValue == null)
                {
                    MessageBox.Show("请选择客户等级后再操作！");
                    return;
                }
                else
                {
                    strCleintLevel = string.Format(" and client_class_id={0} ", lookUp_Grade.EditValue.ToInt());
                }
            }

            string strGroupId = string.Empty;
            // A checked group box with no group chosen yet (Tag still null) adds no fragment and
            // shows no message.
            if (cheHaveGroup.Checked)
            {
                if (btnEditGroup.Tag != null)
                {
                    // The group Tag holds the comma-separated ids from the multi-select group
                    // picker.
                    strGroupId = string.Format(" and group_id in({0}) ", btnEditGroup.Tag.ToString());
                }
            }

            string strCheckDate = string.Empty;
            if (cheCheckDate.Checked)
            {
                if (Date_Start_Check.EditValue == null || Date_End_Check.EditValue == null)
                {
                    MessageBox.Show("请选择体检日期的范围后再操作！");
                    return;
                }

                // Compares only the date parts, so a start later than the end on the calendar is
                // rejected even when the times differ.
                if (Date_Start_Check.DateTime.Date > Date_End_Check.DateTime.Date)
                {
                    XtraMessageBox.Show("体检的起始日期不能大于终止日期，请确认！", "提示");
                    return;
                }
                // The range covers whole days, running from 00:00:00 on the start day to 23:59:59
                // on the end day. Picking the same day for both therefore selects that entire day.
                string strStartCheckDate = string.Format(" and CHECKDATE >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ",
                  Date_Start_Check.DateTime.Date.ToString("yyyy-MM-dd"));
                string strEndCheckDate = string.Format(" and CHECKDATE <= to_date('{0} 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ",
                    Date_End_Check.DateTime.Date.ToString("yyyy-MM-dd"));
                strCheckDate = string.Format("{0} {1}", strStartCheckDate, strEndCheckDate);
            }

            string strRegDate = string.Empty;
            if (cheRegDate.Checked)
            {
                if (Date_Start_Reg.EditValue == null || Date_End_Reg.EditValue == null)
                {
                    MessageBox.Show("请选择登记日期的范围后再操作！");
                    return;
                }

                if (Date_Start_Reg.DateTime.Date > Date_End_Reg.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于终止日期，请确认！", "提示");
                    return;
                }
                // Registration range, built the same way as the check-date range but on REG_DATE.
                string strStartRegDate = string.Format(" and REG_DATE >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ",
                  Date_Start_Reg.DateTime.Date.ToString("yyyy-MM-dd"));
                string strEndRegDate = string.Format(" and REG_DATE <= to_date('{0} 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ",
                    Date_End_Reg.DateTime.Date.ToString("yyyy-MM-dd"));
                strRegDate = string.Format("{0} {1}", strStartRegDate, strEndRegDate);
            }

            string strSaveDate = string.Empty;
            if (cheSave.Checked)
            {
                if (Date_Start_Save.EditValue == null || Date_End_Save.EditValue == null)
                {
                    MessageBox.Show("请选择保存日期的范围后再操作！");
                    return;
                }

                if (Date_Start_Save.DateTime.Date > Date_End_Save.DateTime.Date)
                {
                    XtraMessageBox.Show("保存的起始日期不能大于终止日期，请确认！", "提示");
                    return;
                }
                // Save range, built the same way but on CREATE_TIME.
                string strStartSaveDate = string.Format(" and CREATE_TIME >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ",
                  Date_Start_Save.DateTime.Date.ToString("yyyy-MM-dd"));
                string strEndSaveDate = string.Format(" and CREATE_TIME <= to_date('{0} 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ",
                    Date_End_Save.DateTime.Date.ToString("yyyy-MM-dd"));
                strSaveDate = string.Format("{0} {1}", strStartSaveDate, strEndSaveDate);
            }

            // Fragments are appended in a fixed order, and each one begins with " and ", so the
            // business layer receives a string of extra AND clauses.
            string strCondition = strRegNo + strSex + strCleintLevel + strGroupId + strCheckDate + strRegDate + strSaveDate;
            Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm2));
            DataTable photoDT = null;
            // The gallery and the preview are cleared before the empty-condition check, so even a
            // rejected query wipes the previous results.
            galleryControl1.Gallery.Groups[0].Items.Clear();
            pictureBox1.Image = null;
            // Requires at least one real criterion. A batch selection alone does not count,
            // because it is not part of strCondition.
            if (strCondition == String.Empty)
            {
                Common.SplashScreenHelper.CloseSplashScreen();
                XtraMessageBox.Show("查询条件不能为空，请确认！");
            }
            else
            { 
                // The batch text travels as a separate argument and is used only when the batch
                // box is checked and the text is non-blank. Otherwise the plain condition query
                // runs.
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != String.Empty)
                {
                    photoDT = new CheckUpBF.tj_dirbillphotoBF().GetPhotoByCondtionPiCi(strCondition, btnEidtBatch.Text);
                }
                else
                {
                    photoDT = new CheckUpBF.tj_dirbillphotoBF().GetPhotoByCondtion(strCondition);
                }
                InitImage(photoDT);
                Common.SplashScreenHelper.CloseSplashScreen();
            }
        }

        /// <summary>
        /// For each row, reads the storage type and connection columns, fetches the image bytes,
        /// and adds one gallery item to group 0. That group is the only one created in the
        /// designer, and Groups[0] depends on it. A failed row still gets an item, with no image
        /// and the error text as its hint.
        /// </summary>
        private void InitImage(DataTable photoDT)
        {
            string strSaveType = string.Empty;
            string strLocalPath = string.Empty;
            string strFileName = string.Empty;
            string strFtpUser = string.Empty;
            string strFtpPassword = string.Empty;
            string strFtpCatalogue = string.Empty;
            string strBarCode = string.Empty;
            byte[] bResult = null;
            DevExpress.XtraBars.Ribbon.GalleryItem gItem = null;
            
            string strError = string.Empty;
            for (int i = 0; i < photoDT.Rows.Count; i++)
            {
                // Resets the error text so a failure on one row is not carried into the next row's
                // result.
                strError = string.Empty;
                strBarCode = photoDT.Rows[i]["BARCODE"].ToString().Trim();
                strSaveType = photoDT.Rows[i]["SAVETYPE"].ToString().Trim();
                strLocalPath = photoDT.Rows[i]["FILE_NAME"].ToString().Trim();
                // The file name used for shared-path and FTP lookups is always the barcode plus
                // ".jpg", whatever FILE_NAME holds.
                strFileName = string.Format("{0}.jpg", strBarCode);
                strFtpUser = photoDT.Rows[i]["FTPUSERID"].ToString().Trim();
                strFtpPassword = photoDT.Rows[i]["FTPPASSWORD"].ToString().Trim();
                strFtpCatalogue = photoDT.Rows[i]["FTPCATALOGUE"].ToString().Trim();
                switch (strSaveType)
                {
                    // Type "0" reads the image straight from the row's photo column. A failed
                    // cast, for example on a DBNull value, becomes this row's error.
                    case "0"://数据库中
                        {
                            try
                            {
                                bResult = (Byte[])photoDT.Rows[i]["photo"];
                            }
                            catch (Exception ex)
                            {
                                strError = ex.Message;
                            }
                            break;
                        }
                    case "1"://共享路径
                        {
                            // The shared path needs a path, a user and a password. A missing one
                            // is reported as a configuration error without trying to connect.
                            if (strLocalPath != string.Empty && strFtpUser != string.Empty && strFtpPassword != string.Empty)
                            {
                                // Any non-blank text returned by connectState is treated as the
                                // error message, and blank means the connection succeeded.
                                string resultCtrl = DirFile.connectState(strLocalPath, strFtpUser, strFtpPassword).Trim();
                                if (resultCtrl != string.Empty)
                                {
                                    strError = resultCtrl;
                                }
                                else
                                {
                                    try
                                    {
                                        // A FILE_NAME without ".jpg" is treated as a folder, and
                                        // the barcode file name is appended to it. One that
                                        // already contains ".jpg" is used as the full file path.
                                        if (!strLocalPath.Contains(".jpg"))
                                        {
                                            strLocalPath = strLocalPath + "\\" + strFileName;
                                        }
                                        bResult = CheckUpBF.ImageHelper.GetByteFromImgPath(strLocalPath);
                                    }
                                    catch (Exception ex)
                                    {
                                        strError = ex.Message;
                                    }
                                }
                            }
                            else
                            {
                                strError = "共享路径配置错误";
                            }
                        }
                        break;
                    case "2":
                        {
                            // The row's FILE_NAME is passed to the FTP helper as its first
                            // argument, and FTPCATALOGUE is the remote directory. Each step
                            // returns an empty string on success.
                            FluentFtpHelper linuxFtp = new FluentFtpHelper(strLocalPath, strFtpCatalogue, strFtpUser, strFtpPassword);
                            strError = linuxFtp.Connection();
                            if (strError == String.Empty)
                            {
                                // Downloads into the form's download folder and then reads the
                                // image back from disk. These are the files removed in
                                // FrmShowDirBillImage_FormClosing.
                                strError = linuxFtp.DownloadFile(strLoaclPath, strFtpCatalogue, strFileName);
                                if (strError == String.Empty)
                                {
                                    try
                                    {
                                        string downLoadPath = string.Format("{0}\\{1}", strLoaclPath, strFileName);
                                        bResult = CheckUpBF.ImageHelper.GetByteFromImgPath(downLoadPath);
                                    }
                                    catch (Exception ex)
                                    {
                                        strError = ex.Message;
                                    }
                                }
                            }
                        }
                        break;
                    case "3":
                        {
                            if (strLocalPath != string.Empty && strFtpUser != string.Empty && strFtpPassword != string.Empty)
                            {
                                try
                                {
                                    // FILE_NAME must have the form "url@api", giving exactly two
                                    // parts after the split. For example "host@path" yields strUrl
                                    // "host" and strApi "path", while a value with no '@' or with
                                    // two '@' is rejected.
                                    string[] urlNum = strLocalPath.Split('@');
                                    if (urlNum.Length != 2)
                                    {
                                        strError = "图片api路径格式不正确!";
                                    }
                                    else
                                    {
                                        string strApi = urlNum[1].Trim();
                                        string strUrl = urlNum[0].Trim();
                                        PhotoResult tempResult = CheckUpBF.ImageHelper.GetPhotoApi(strApi, strUrl, strFtpUser, strFtpPassword);
                                        // The API result carries a success flag. On failure, the
                                        // returned message becomes the row's error and no bytes
                                        // are taken.
                                        if (!tempResult.opt_resultP.IsSucess)
                                        {
                                            strError = tempResult.opt_resultP.RetMessage;
                                        }
                                        else
                                        {
                                            bResult = tempResult.fileServiceBE.FileBytes;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    strError = "图片Api：" + ex.Message;
                                }
                            }
                            else
                            {
                                strError = "图片webapi路径配置错误";
                            }

                        }
                        break;
                    // Unknown save types read the photo column directly; a failed read is
                    // recorded as that row's error.
                    default:
                        {
                            try
                            {
                                bResult = (Byte[])photoDT.Rows[i]["photo"];
                            }
                            catch (Exception ex)
                            {
                                strError = ex.Message;
                            }
                            break;
                        }
                }

                Image tempImg = null;

                // Only error-free rows are converted to an Image. Rows with an error keep a null
                // image and show the message through the hint.
                if (strError.Trim() != string.Empty)
                {
                    tempImg = null;
                }
                else
                {
                    tempImg = CommonAccess.imgConvert.ReturnGetImageByByte(bResult);
                }

                gItem = new DevExpress.XtraBars.Ribbon.GalleryItem();
                gItem.ImageOptions.Image = tempImg;
                // The caption always shows the barcode as "<barcode>.jpg", even when no image
                // loaded.
                gItem.Caption = string.Format("{0}.jpg", strBarCode);
                gItem.Hint = strError;
                galleryControl1.Gallery.Groups[0].Items.Add(gItem);
            }
        }

        /// <summary>
        /// Shows the clicked tile's image in the preview. A tile that failed to load clears the
        /// preview to no image.
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item!=null)
            {
                pictureBox1.Image = e.Item.ImageOptions.Image;
            }
        }

        #region 可以按下上下左右四个按键
        private void galleryControl1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Arrow keys move the gallery focus, and this keeps the preview in step with the newly
        /// focused item after the key is released.
        /// </summary>
        private void galleryControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up ||
                e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                if (galleryControl1.Gallery.FocusedItem != null)
                {
                    pictureBox1.Image = galleryControl1.Gallery.FocusedItem.ImageOptions.Image;
                }
            }

        }
        #endregion

        /// <summary>
        /// Opens the group tree in multi-select mode, preselecting any earlier choice stored in the
        /// Tag. The selection comes back through FrmCZTree's static SelectedGroupId and
        /// SelectedGroupName after the modal dialog closes.
        /// </summary>
        private void btnEditGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit btnTemp = (ButtonEdit)sender;

            FrmCZTree frmCZTree = new FrmCZTree();
            if (btnEditGroup.Tag != null)
            {
                frmCZTree.SetTreeValues(btnEditGroup.Tag.ToString());
            }
            frmCZTree.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.LWCommboxMulti;
            frmCZTree.ShowDialog();
            // An empty selection, such as after cancelling, leaves the previous group Tag and Text
            // unchanged.
            if (FrmCZTree.SelectedGroupId == String.Empty)
            {
            }
            else
            {
                // The Tag keeps the id list that btnQuery_Click places inside "group_id in(...)",
                // and the Text shows the names.
                btnEditGroup.Tag = FrmCZTree.SelectedGroupId;
                btnEditGroup.Text = FrmCZTree.SelectedGroupName;
            }
        }

        /// <summary>
        /// Batch selection depends on the groups already chosen. With no group Tag the button does
        /// nothing.
        /// </summary>
        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (btnEditGroup.Tag != null)
            {
                FrmGroupPiciList fgpl = new FrmGroupPiciList();
                fgpl.Init_Grid(btnEditGroup.Tag.ToString());
                if (btnEidtBatch.Tag != null)
                {
                    // Passes any earlier batch choice to the list through its static strBatchList
                    // before the dialog opens. The same static field returns the result
                    // afterwards.
                    FrmGroupPiciList.strBatchList = btnEidtBatch.Tag.ToString();
                }
                fgpl.ShowDialog();
                // The chosen batches go into the editor's Text, which btnQuery_Click passes to the
                // batch query. An empty result leaves the Text as it was.
                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }
            }
        }

        /// <summary>
        /// Fills both lookups before use and makes sure the download folder exists before any FTP
        /// row tries to save into it.
        /// </summary>
        private void FrmShowDirBillImage_Load(object sender, EventArgs e)
        {
            Init_Sex();
            Init_Grade();
            if (!Directory.Exists(strLoaclPath))
            {
                Directory.CreateDirectory(strLoaclPath);
            }
        }

        /// <summary>
        /// Removes the downloaded .jpg files when the form closes, so the files do not pile up
        /// across sessions.
        /// </summary>
        private void FrmShowDirBillImage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Directory.Exists(strLoaclPath))
            {
                string[] deleteFiles = DirFile.GetFileNames(strLoaclPath, "*.jpg", false);
                for (int i = 0; i < deleteFiles.Length; i++)
                {
                    File.Delete(deleteFiles[i]);
                }
            }
        }
    }
}
