using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 电子签名: the two signatures of a batch of tubes handed to the laboratory (one window for all).
    /// </summary>
    public class FrmBloodLisSign : XtraForm
    {
        static FrmBloodLisSign instance;
        private PictureEdit picHandOver;
        private PictureEdit picReceiver;

        /// <summary>The one window, made again once it was closed.</summary>
        public static FrmBloodLisSign Init_FrmBloodLisSign()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmBloodLisSign();
            }
            return instance;
        }

        FrmBloodLisSign()
        {
            GroupControl handOver = new GroupControl { Text = "交接人签名", Dock = DockStyle.Left, Width = 300 };
            GroupControl receiver = new GroupControl { Text = "接收人签名", Dock = DockStyle.Fill };
            picHandOver = new PictureEdit { Name = "picHandOver", Dock = DockStyle.Fill };
            picReceiver = new PictureEdit { Name = "picReceiver", Dock = DockStyle.Fill };
            handOver.Controls.Add(picHandOver);
            receiver.Controls.Add(picReceiver);
            Controls.Add(receiver);
            Controls.Add(handOver);
            Text = "电子签名";
            ClientSize = new Size(600, 220);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Shows the signature of who handed the tubes over and of who received them.</summary>
        public void ShowSign(byte[] handOver, byte[] receiver)
        {
            picHandOver.Image = handOver == null ? null : Image.FromStream(new MemoryStream(handOver));
            picReceiver.Image = receiver == null ? null : Image.FromStream(new MemoryStream(receiver));
        }
    }
}
