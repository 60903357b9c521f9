/*
 * Shows a live camera preview in a dialog and, on 拍照, saves one frame to a temporary JPEG, reads
 * it into Pic and closes with OK. The camera is bound to the preview panel on Load and released on
 * FormClosed, so it is held only while the form is open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 拍照: shows the camera (IVideo) and takes a photo of the client; Pic holds the photo (JPEG
    /// bytes) when one was taken, else null.
    /// </summary>
    public class PhotographForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly IVideo.IVideo camera = new IVideo.IVideo();
        private Panel panelPreview;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSnap;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>The photo taken, as JPEG bytes; null when none was taken.</summary>
        public byte[] Pic { get; private set; }

        public PhotographForm()
        {
            InitializeComponent();
        }

        private void PhotographForm_Load(object sender, EventArgs e)
        {
            camera.LoadMe(panelPreview.Handle.ToInt32());
            camera.SetLoc(0, 0, panelPreview.Width, panelPreview.Height);
            // A result of 0 is taken to mean no camera: snapping is disabled, but the form stays
            // open so the user can close it.
            if (camera.OpenDevices(0) == 0)
            {
                btnSnap.Enabled = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有找到摄像头，请检查设备！", "提示");
            }
        }

        private void btnSnap_Click(object sender, EventArgs e)
        {
            // A 0 from GetSnap means no frame was taken, so the form stays open and Pic is
            // unchanged.
            if (camera.GetSnap() == 0)
            {
                return;
            }
            // Every snap uses the same temporary file name, and the file is deleted once its bytes
            // are in memory.
            string file = Path.Combine(Path.GetTempPath(), "checkup_photo.jpg");
            camera.SaveSnap(0, file, 90, 96);
            Pic = File.ReadAllBytes(file);
            File.Delete(file);
            DialogResult = DialogResult.OK;
        }

        private void PhotographForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            camera.CloseDevices();
        }

        private void InitializeComponent()
        {
            this.panelPreview = new Panel();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSnap = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.panelPreview.Dock = DockStyle.Fill;
            this.panelButtons.Controls.Add(this.btnSnap);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnSnap.Location = new System.Drawing.Point(200, 8);
            this.btnSnap.Size = new System.Drawing.Size(90, 25);
            this.btnSnap.Text = "拍照";
            this.btnSnap.Click += new EventHandler(this.btnSnap_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(300, 8);
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "拍照";
            this.Load += new EventHandler(this.PhotographForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.PhotographForm_FormClosed);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
