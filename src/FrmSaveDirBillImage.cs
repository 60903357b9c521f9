/*
 * Lets an operator attach a captured or loaded guide-sheet image to a booking bar code and save it
 * in one of three ways chosen by the SaveDirBillImageType setting under Config/zydBack. The
 * setting can be "0" for JPEG bytes in the database record, "1" for a JPEG written to a shared
 * path, or "2" for a JPEG uploaded over FTP. The constructor with a worker seeds any missing
 * settings, so the save handler can read them. The save handler then builds a tj_dirbillphotoBE
 * record and inserts it through tj_dirbillphotoBF. It inserts only when the image write produced
 * no error.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using System.IO;
using System.Windows.Forms;


namespace CheckUpManager5
{
   public partial class FrmSaveDirBillImage : DevExpress.XtraEditors.XtraForm
   {
       /// <summary>
       /// Supplies Worker_id for the record's Create_By and for the Insert call, so saving depends
       /// on the constructor that sets it.
       /// </summary>
       private Jb_worker_lstBE jb_worker;
       /// <summary>
       /// Sets neither jb_worker nor the bar code, and does not seed the configuration nodes.
       /// </summary>
       public FrmSaveDirBillImage()
      {
          InitializeComponent();
      }
       public FrmSaveDirBillImage(CheckUpBE.Jb_worker_lstBE jb_worker,string barCode)
        {
          InitializeComponent();
          this.jb_worker = jb_worker;
          // The bar code is trimmed here and again when used, and it also becomes the JPEG file
          // name in modes "1" and "2".
          txtBarCode.Text = barCode.Trim();

          InitWindowConfig();
      }

       /// <summary>
       /// Adds each missing zydBack setting once, with defaults, and leaves existing values
       /// untouched; on a first run the type becomes "0", so images go into the database until
       /// someone edits the file.
       /// </summary>
       private void InitWindowConfig()
       {

           XmlControl xmlContol = new XmlControl();

           // The existence check is by node name alone, while inserts always go under
           // Config/zydBack.
           bool SaveDirBillImageType = xmlContol.xmlElementNodeIsExist("SaveDirBillImageType");
           if (!SaveDirBillImageType)
           {
               xmlContol.InsertElement2("Config/zydBack", "SaveDirBillImageType", "0");
           }
           bool DirBillImagePath = xmlContol.xmlElementNodeIsExist("DirBillImagePath");
           if (!DirBillImagePath)
           {
               xmlContol.InsertElement2("Config/zydBack", "DirBillImagePath", "");
           }
           bool DirBillImageFtpRemotePath = xmlContol.xmlElementNodeIsExist("DirBillImageFtpRemotePath");
           if (!DirBillImageFtpRemotePath)
           {
               xmlContol.InsertElement2("Config/zydBack", "DirBillImageFtpRemotePath", "");
           }
           bool DirBillImageUser = xmlContol.xmlElementNodeIsExist("DirBillImageUser");
           if (!DirBillImageUser)
           {
               xmlContol.InsertElement2("Config/zydBack", "DirBillImageUser", "");
           }
           bool DirBillImagePwd = xmlContol.xmlElementNodeIsExist("DirBillImagePwd");
           if (!DirBillImagePwd)
           {
               xmlContol.InsertElement2("Config/zydBack", "DirBillImagePwd", "");
           }


       }

        private void FrmSaveDirBillImage_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written or inserted until the picture editor holds an image.
            if (pictureBill.Image == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有图片信息，无法保存，请确认！");
                return;
            }
            XmlControl xmlContol = new XmlControl();
            string SaveDirBillImageType = xmlContol.GetNodeValue("Config/zydBack/SaveDirBillImageType").Trim();
            string DirBillImagePath = xmlContol.GetNodeValue("Config/zydBack/DirBillImagePath").Trim();
            string DirBillImageFtpRemotePath = xmlContol.GetNodeValue("Config/zydBack/DirBillImageFtpRemotePath").Trim();
            string DirBillImageUser = xmlContol.GetNodeValue("Config/zydBack/DirBillImageUser").Trim();
            string DirBillImagePwd = xmlContol.GetNodeValue("Config/zydBack/DirBillImagePwd").Trim();

            string err = string.Empty;

            CheckUpBE.tj_dirbillphotoBE dirbillphotoBE = new tj_dirbillphotoBE();
            dirbillphotoBE.BarCode = txtBarCode.Text.Trim();
            // Runs before the switch, so a non-numeric type setting throws FormatException out of
            // this handler; an empty value also fails here.
            dirbillphotoBE.SaveType = Convert.ToInt32(SaveDirBillImageType);
            dirbillphotoBE.FtpUserId = string.Empty;
            dirbillphotoBE.FtpPassWord = string.Empty;
            // Any other numeric value leaves Photo and File_Name unset and goes straight to the
            // insert.
            switch (SaveDirBillImageType)
            {
                case "0":
                    dirbillphotoBE.Photo = ConvertByteFromImg();
                    dirbillphotoBE.File_Name = string.Empty;
                    break;
                case "1":
                    // Mode "1" requires path, user and password but not the FTP remote path.
                    if (DirBillImagePath == string.Empty || DirBillImageUser == string.Empty || DirBillImagePwd == string.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("远程文件路径配置错误，无法保存指引单图片！");
                        return;
                    }
                    // An empty string from connectState means the share is reachable; any other
                    // text is treated as the error message.
                    string connRmState = DirFile.connectState(DirBillImagePath, DirBillImageUser, DirBillImagePwd).Trim();
                    if (connRmState != string.Empty)
                    {
                        err = connRmState;
                    }
                    else
                    {
                        // In the file modes the database keeps an empty byte array, and the image
                        // lives at File_Name instead.
                        dirbillphotoBE.Photo = new byte[0];
                        // With path P and bar code B the file is P\B.jpg, so saving the same bar
                        // code again overwrites the earlier file.
                        dirbillphotoBE.File_Name = string.Format("{0}\\{1}.jpg", DirBillImagePath, txtBarCode.Text.Trim());

                        Bitmap bm = (Bitmap)(pictureBill.Image);

                        try
                        {
                            bm.Save(dirbillphotoBE.File_Name, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {
                            err = ex.Message;
                        }
                    }
                    // The credentials are copied even after a connection error, but the error
                    // check below returns before the insert.
                    dirbillphotoBE.FtpUserId = DirBillImageUser;
                    dirbillphotoBE.FtpPassWord = DirBillImagePwd;
                    break;
                case "2":
                    if (DirBillImagePath == string.Empty || DirBillImageUser == string.Empty || DirBillImagePwd == string.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("FTP文件路径配置错误，无法保存指引单图片！");
                        return;
                    }
                    dirbillphotoBE.Photo = new byte[0];
                    // Here File_Name holds the configured FTP path, not the uploaded file's name.
                    dirbillphotoBE.File_Name = DirBillImagePath;
                    FTPHelper ftperson = new FTPHelper(DirBillImagePath, DirBillImageFtpRemotePath, DirBillImageUser, DirBillImagePwd);
                    // The JPEG is first written to a DirBillImg folder beside the executable
                    // because Upload takes a local file path; the local copy stays there after
                    // upload.
                    string szttempPath = string.Format("{0}\\DirBillImg", Application.StartupPath);

                    if (!Directory.Exists(szttempPath))
                    {
                        Directory.CreateDirectory(szttempPath);
                    }
                    string path = string.Format("{0}\\{1}.jpg",szttempPath, txtBarCode.Text.Trim());

                    Bitmap bmp = (Bitmap)(pictureBill.Image);
                    try
                    {

                        bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);

                        // Upload returns an empty string on success; anything else is tagged
                        // "ftp:" so the message tells an FTP failure apart from a local save
                        // exception.
                        err = ftperson.Upload(path);

                        if (err != string.Empty)
                        {
                            err = "ftp:" + err;
                        }
                    }
                    catch (Exception ex)
                    {
                        err =ex.Message;
                    }
                    dirbillphotoBE.FtpUserId = DirBillImageUser;
                    dirbillphotoBE.FtpPassWord = DirBillImagePwd;
                    break;
                default:
                    break;
            }
             
    
            // Set after the switch, so every mode records the creating worker.
            dirbillphotoBE.Create_By = jb_worker.Worker_id;

            // A failed file write or upload stops here, so no database row is created for an image
            // that was not stored.
            if (err != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("保存图片失败:{0}", err), "上传");
                return;
            }

            string err2 = string.Empty;
            try
            {
                tj_dirbillphotoBF dirbillphotoBF = new tj_dirbillphotoBF();
                // Insert may report failure through err2 instead of throwing; a non-empty err2 is
                // shown as a failure and the form stays open.
                dirbillphotoBF.Insert(dirbillphotoBE, ref err2, jb_worker.Worker_id);
                if (!string.IsNullOrEmpty(err2))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("保存图片失败:{0}", err2), "数据库");
                    return;
                }

                DevExpress.XtraEditors.XtraMessageBox.Show("指引单图片保存成功");
                // The form closes only after a successful insert; every failure path keeps it open
                // for a retry.
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("保存图片失败:{0}", ex.Message), "数据库");
            }
        }


        /// <summary>
        /// 转换图片到二进制
        /// </summary>
        /// <returns>二进制</returns>
        public Byte[] ConvertByteFromImg()
        {
            // Encodes the current image as JPEG into memory and returns those bytes for the
            // database mode.
            MemoryStream ms = new MemoryStream();

            Bitmap bmp = new Bitmap(pictureBill.Image);
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            bmp.Dispose();

            Byte[] bPhoto = new Byte[ms.Length];
            // Save leaves the stream at its end, so it is rewound before the single Read copies
            // all ms.Length bytes.
            ms.Position = 0;
            ms.Read(bPhoto, 0, Convert.ToInt32(ms.Length));
            ms.Close();

            return bPhoto;
        }
       
        private void pictureBill_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>Shows the guide sheet's picture whole.</summary>
        private void pictureBill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing while the editor is empty; otherwise the viewer opens non-modally, so
            // this form stays usable.
            if (pictureBill.Image != null)
            {
                new FrmCheckMainPhoto(pictureBill.Image).Show();
            }
        }        
    }
}
