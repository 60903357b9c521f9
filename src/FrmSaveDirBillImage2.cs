/*
 * Runs a camera device through IVideo, showing its live preview in panel1 and saving snapshots as
 * JPEG files under StartupPath\DirBillImg\<barcode>, each of which is also added to a gallery for
 * review. The constructor attaches the preview, and Load (or pressing Enter in the barcode box)
 * sets up the barcode folder and opens the device with crop, colour, format and rotation settings.
 * strBarCode, tempDir_barCode and inPicCount are shared by the capture, naming and delete steps.
 * Right-click deletes a photo, double-click views it, and OK sets the static IsDo flag before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IVideo;

namespace CheckUpManager5
{
    public partial class FrmSaveDirBillImage2 : DevExpress.XtraEditors.XtraForm
    {
        CheckUpBE.Jb_worker_lstBE jb_worker;

        /// <summary>
        /// Each constructor resets this to false and only btnOk sets it to true, so after the form
        /// closes it reads true only when the user confirmed.
        /// </summary>
        public static bool IsDo = false;

        string strBarCode = string.Empty;

        IVideo.IVideo iVideo;


        int rotateMode = 0;
        /// <summary>
        /// JPEG quality handed to SaveSnap; the barcode constructor sets it to 30.
        /// </summary>
        int quality = 0;

        /// <summary>
        /// Counter behind the next file number; it starts at the count of .jpg files already in the
        /// folder and goes up once per saved photo.
        /// </summary>
        int inPicCount = 0;

        /// <summary>
        /// Stays empty until SetBarCodeDir runs; txtBarCode_KeyDown uses that to tell whether the
        /// full Load setup has happened yet.
        /// </summary>
        string tempDir_barCode = string.Empty;
        
        public FrmSaveDirBillImage2()
        {
            InitializeComponent();
            IsDo = false;
        }

        public FrmSaveDirBillImage2(string strBarCode,CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            this.strBarCode = strBarCode;
            txtBarCode.Text = strBarCode;
            btnCarme.Focus();

            this.jb_worker = jb_worker;
            IsDo = false;
            quality = 30;
            iVideo = new IVideo.IVideo();
            // The device draws into panel1's window handle, and SetLoc places the picture 10
            // pixels in from the panel's edges.
            iVideo.LoadMe(this.panel1.Handle.ToInt32());
            iVideo.SetLoc(10, 10, this.panel1.Width - 10, this.panel1.Height - 10);
          
        }

        /// <summary>
        /// 列表单击
        /// 
        /// 这里不处理、单击双击与右击混合会不知道做哪个事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
          

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSaveDirBillImage2_Load(object sender, EventArgs e)
        {
            // With no barcode, Load stops before the folder and device setup, leaving
            // tempDir_barCode empty so that a later Enter in the barcode box runs this method
            // again.
            if (strBarCode == string.Empty)
            {
                XtraMessageBox.Show("请先输入条码号在操作！");
                return;
            }

            string rootDir = string.Format("{0}\\DirBillImg", Application.StartupPath);
            if (!System.IO.Directory.Exists(rootDir))
            {
                System.IO.Directory.CreateDirectory(rootDir);
            }

            SetBarCodeDir();
            this.galleryList.Gallery.Groups[0].Items.Clear();

            // A return of 1 from OpenDevices(0) is taken as success, and only then is the
            // resolution list asked for.
            int r = iVideo.OpenDevices(0);
            if (r == 1)
            {
                if (iVideo.IsRunning == true)
                {
                    iVideo.GetListResolution(); // "1280x720,640x480,352x288"
                }
            }

            // Each setting below reports success as 1; on a failure a message is shown but setup
            // carries on.
            rotateMode = 1;
            r = iVideo.SetCropMode(rotateMode);
            if (r != 1)
            {
                MessageBox.Show("设置不成功！");
            }

            r = iVideo.SetColorMode(0);
            if (r != 1)
            {
                MessageBox.Show("拍摄类型设置为彩色失败！");
            }

            r = iVideo.SetImageFormat("jpeg");
            if (r != 1)
            {
                MessageBox.Show("保存图像类型设置为jpeg失败！");
            }

            r = iVideo.SetRotate(270);

            this.btnCarme.Focus();
        }

        private void btnToggleDevice_Click(object sender, EventArgs e)
        {
            iVideo.ToggleDevice();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            iVideo.OpenPropertyPage();
        }

        /// <summary>
        /// Closes and disposes the device, ignoring any exception so the form always finishes
        /// closing.
        /// </summary>
        private void FrmSaveDirBillImage2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                iVideo.CloseDevices();
                iVideo.Dispose();
            }
            catch 
            {
            }
           
        }

        private void btnCarme_Click(object sender, EventArgs e)
        {
            if (strBarCode == string.Empty)
            {
                XtraMessageBox.Show("请先输入条码号在操作！");
                return;
            }
          
            // On success SnapBitmap can hold several bitmaps, and each one is saved separately.
            int r = iVideo.GetSnap();
            if (r == 1)
            {
                List<Bitmap> list = iVideo.SnapBitmap;
                if (list == null) return;
                for (int i = 0; i < list.Count; i++) //拍摄的同时启用连续拍摄的模式就可以一次拍多张照片
                {
                    // Names follow folder\barcode_N.jpg with N = inPicCount + 1. For example, with
                    // 3 files in the folder the first try is _4.jpg; if _4 already exists because
                    // an earlier photo was deleted and the count fell behind, the loop moves on to
                    // _5.
                    string path = string.Format("{0}\\{1}_{2}.jpg", tempDir_barCode,strBarCode, inPicCount+1);
                    while (System.IO.File.Exists(path))
                    {
                        inPicCount++;
                        path = string.Format("{0}\\{1}_{2}.jpg", tempDir_barCode, strBarCode, inPicCount + 1);
                    }
                    iVideo.SaveSnap(i, path, quality, 100);  //quality为图片质量
                    AddImageToList(path);

                   // Moves the counter past the name just used, so the next bitmap in the same
                   // batch gets the next number.
                   inPicCount ++;
                }
            }
            else
            {
                MessageBox.Show("拍摄失败");
            }
        }

        private void panelTop_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Skips blank or missing paths. The caption is the bare file name after the last
        /// backslash, which the right-click delete joins back onto the folder path.
        /// </summary>
        private void AddImageToList(string strPath)
        {
            if (strPath.Trim() == string.Empty) return;
            if (!System.IO.File.Exists(strPath)) return;

            int index = strPath.LastIndexOf('\\');
            string file = strPath.Substring(index + 1);

            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem = new DevExpress.XtraBars.Ribbon.GalleryItem();
            galleryItem.ImageOptions.Image = CheckUpBF.ImageHelper.GetImageFromImgPath(strPath);
            galleryItem.Caption = file;
            this.galleryList.Gallery.Groups[0].Items.Add(galleryItem);

        }

        /// <summary>
        /// Points the form at the current barcode's folder, made when missing, and counts the
        /// photos already in it.
        /// </summary>
        private void SetBarCodeDir()
        {
            this.tempDir_barCode = string.Format("{0}\\DirBillImg\\{1}", Application.StartupPath, strBarCode);
            if (!System.IO.Directory.Exists(tempDir_barCode))
            {
                System.IO.Directory.CreateDirectory(tempDir_barCode);
            }

            // Sets inPicCount to the number of .jpg files already present, which seeds the
            // numbering in btnCarme_Click.
            string[] pics= CommonAccess.DirFile.GetFileNames(tempDir_barCode, "*.jpg", false);
            inPicCount = pics.Length;
        }

        /// <summary>
        /// 用于指列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the trimmed text becomes the barcode. The first time this runs the full
            // Load setup, and later only the folder is switched; the gallery is then cleared and a
            // photo is taken straight away, so one Enter both switches the barcode and captures.
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarCode.Text.Trim() == string.Empty) return;

                this.strBarCode = txtBarCode.Text.Trim();
                if (tempDir_barCode == string.Empty)
                {
                    FrmSaveDirBillImage2_Load(this, EventArgs.Empty);
                }
                else
                {
                    SetBarCodeDir();
                }
                //换了条码号先清空列表
                this.galleryList.Gallery.Groups[0].Items.Clear();

                btnCarme.Focus();
                btnCarme_Click(this,null);
              
            }
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryList_Gallery_ItemDoubleClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item == null) return;

            // Opens a viewer on the gallery item's image, which is cast to Bitmap.
            FrmCheckMainPhoto frmSumImg = new FrmCheckMainPhoto((Bitmap)e.Item.ImageOptions.Image);
            frmSumImg.Show();
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Marks the photos as confirmed before closing; the FormClosing handler still releases
            // the device.
            IsDo = true;
            this.Close();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryList_Gallery_ItemRightClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item != null)
            {
                // After the user confirms, the item is removed from the gallery and the file at
                // the current barcode folder plus the caption is deleted if it exists.
                string strPicName = e.Item.Caption;
                DialogResult dt= XtraMessageBox.Show("确认删除 " + strPicName + " 的图片吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dt == DialogResult.Cancel)
                {
                    return;
                }
                string file = tempDir_barCode + "\\" + strPicName;
                this.galleryList.Gallery.Groups[0].Items.Remove(e.Item);

                if (System.IO.File.Exists(file))
                {
                    System.IO.File.Delete(file);
                }
            }
        }
    }
}
