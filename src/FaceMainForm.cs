using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 人脸识别: takes the client's face from the camera (the picture the CHECKUP_CAMERA setting names,
    /// as the camera's stand-in sees it) into a photo file (facePhotoPath). 识别 ends with Yes, no
    /// camera picture with No, 取消 with Cancel.
    /// </summary>
    public class FaceMainForm : XtraForm
    {
        /// <summary>The photo taken; "" until 识别 is pressed.</summary>
        public string facePhotoPath { get; private set; }

        /// <summary>The mode of the engine the callers choose (0 compares with an ID card's photo).</summary>
        public int sdkmode { get; set; }

        /// <summary>The ID card number of whom the face should be.</summary>
        public string sfz { get; set; }

        /// <summary>The ID card's photo the face is compared with.</summary>
        public string sfzPhotoPath { get; set; }

        private PictureEdit picFace;
        private SimpleButton btnRead;
        private SimpleButton btnCancel;

        public FaceMainForm()
        {
            facePhotoPath = "";
            picFace = new PictureEdit { Name = "picFace", Location = new Point(10, 10), Size = new Size(320, 240) };
            btnRead = new SimpleButton { Name = "btnRead", Text = "识别", Location = new Point(150, 260), Size = new Size(80, 26) };
            btnRead.Click += new EventHandler(btnRead_Click);
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(250, 260), Size = new Size(80, 26) };
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.AddRange(new Control[] { picFace, btnRead, btnCancel });
            Text = "人脸识别";
            ClientSize = new Size(340, 300);
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(FaceMainForm_Load);
        }

        string CameraPicture
        {
            get { return Environment.GetEnvironmentVariable(IVideo.IVideo.Variable) ?? ""; }
        }

        private void FaceMainForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(CameraPicture))
            {
                picFace.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(CameraPicture)));
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (picFace.Image == null)
            {
                DialogResult = DialogResult.No;
                return;
            }
            facePhotoPath = Path.Combine(Path.GetTempPath(), "face_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
            File.Copy(CameraPicture, facePhotoPath, true);
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Lets go of the picture shown.</summary>
        public void ClearFrom()
        {
            picFace.Image = null;
        }
    }
}
