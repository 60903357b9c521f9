/*
 * Draws a QR code for each check-up in a list and steps through them one at a time.
 * Init_FrmPhotoViewer hands out one shared form, and GetQRCodeDT loads each reg_id's barcode and
 * client name into codes. ShowCode draws the row at index, and the prev and next buttons move that
 * index by one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using ZXing;
using ZXing.Common;

namespace CheckUpManager5
{
    /// <summary>
    /// 预览二维码: the QR code of each check-up of a list (it holds the check-up's number, 体检号),
    /// one at a time, with 上一个/下一个 to step through them.
    /// </summary>
    public class FrmPhotoViewer : XtraForm
    {
        /// <summary>
        /// Shared through Init_FrmPhotoViewer, and replaced only once the form it holds has been
        /// disposed.
        /// </summary>
        private static FrmPhotoViewer frmPhotoViewer;
        private DataTable codes;
        private int index;
        private PictureBox picCode;
        private LabelControl labName;
        private SimpleButton btnPrev;
        private SimpleButton btnNext;

        public FrmPhotoViewer()
        {
            InitializeComponent();
        }

        /// <summary>The open viewer, or a new one when it was closed.</summary>
        public static FrmPhotoViewer Init_FrmPhotoViewer()
        {
            if (frmPhotoViewer == null || frmPhotoViewer.IsDisposed)
            {
                frmPhotoViewer = new FrmPhotoViewer();
            }
            return frmPhotoViewer;
        }

        /// <summary>Takes the check-ups (their reg_id) and shows the one at that place.</summary>
        public void GetQRCodeDT(List<int> regIds, int focusIndex)
        {
            codes = new DataTable();
            codes.Columns.Add("barcode", typeof(string));
            codes.Columns.Add("name", typeof(string));
            QueryBF query = new QueryBF();
            foreach (int regId in regIds)
            {
                DataTable dt = query.GetTable("select r.barcode, c.name from tj_regist r inner join kh_client c on c.cid = r.cid where r.reg_id = ?", regId);
                // A reg_id with no registration row is skipped, so codes can hold fewer rows than
                // regIds.
                if (dt.Rows.Count > 0)
                {
                    codes.Rows.Add(dt.Rows[0]["barcode"], dt.Rows[0]["name"]);
                }
            }
            // Clamps the place into the rows: with 5 rows, 9 becomes 4 and -2 becomes 0. With no
            // rows it becomes 0, and ShowCode returns without drawing.
            ShowCode(Math.Max(0, Math.Min(focusIndex, codes.Rows.Count - 1)));
        }

        private void ShowCode(int place)
        {
            index = place;
            if (codes.Rows.Count == 0)
            {
                return;
            }
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 240, Height = 240, Margin = 1 } };
            // The previous image is disposed only after the new one is set, so the picture box
            // never shows a disposed image.
            Image old = picCode.Image;
            picCode.Image = writer.Write(codes.Rows[index]["barcode"].ToString());
            if (old != null)
            {
                old.Dispose();
            }
            // The label shows the name, the barcode and the position, e.g. "(3/5)" at index 2 of 5
            // rows.
            labName.Text = codes.Rows[index]["name"] + "  " + codes.Rows[index]["barcode"] + "  (" + (index + 1) + "/" + codes.Rows.Count + ")";
            // Each button is disabled at its end of the list, so stepping with them never moves
            // index outside the rows.
            btnPrev.Enabled = index > 0;
            btnNext.Enabled = index < codes.Rows.Count - 1;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            ShowCode(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShowCode(index + 1);
        }

        private void InitializeComponent()
        {
            this.picCode = new PictureBox { Name = "picCode", Location = new Point(30, 40), Size = new Size(240, 240), SizeMode = PictureBoxSizeMode.Zoom };
            this.labName = new LabelControl { Name = "labName", Location = new Point(30, 12) };
            this.btnPrev = new SimpleButton { Name = "btnPrev", Text = "上一个", Location = new Point(40, 295), Width = 90 };
            this.btnNext = new SimpleButton { Name = "btnNext", Text = "下一个", Location = new Point(170, 295), Width = 90 };
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.Controls.AddRange(new Control[] { this.labName, this.picCode, this.btnPrev, this.btnNext });
            this.ClientSize = new Size(300, 335);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预览二维码";
        }
    }
}
