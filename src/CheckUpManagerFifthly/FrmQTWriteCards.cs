/*
 * Shows the given clients in a read-only grid and, on 写卡, writes each row's 预约单号 through the
 * shared card writer, putting each outcome in a status column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 写体检卡: writes the check-up barcode (预约单号) of each client listed to a card in the
    /// card writer, one after the other.
    /// </summary>
    public class FrmQTWriteCards : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataTable clients;
        private DevExpress.XtraGrid.GridControl grdCards;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCards;
        private DevExpress.XtraEditors.SimpleButton btnWrite;

        public FrmQTWriteCards(DataTable clients)
        {
            InitializeComponent();
            // Works on a copy, so the added status column and its results never reach the caller's
            // table.
            this.clients = clients.Copy();
            if (!this.clients.Columns.Contains("写卡状态"))
            {
                this.clients.Columns.Add("写卡状态");
            }
            grdCards.DataSource = this.clients;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            BarCodeReder.MagneticManager writer = BarCodeReder.MagneticManager.GetInstance();
            // All rows are written in one pass with no stop on failure; pressing again rewrites
            // every row.
            foreach (DataRow row in clients.Rows)
            {
                string error = "";
                // A failed write shows 失败： followed by the error text the writer filled in.
                row["写卡状态"] = writer.Write(row["预约单号"].ToString(), ref error) ? "已写卡" : "失败：" + error;
            }
        }

        private void InitializeComponent()
        {
            this.grdCards = new DevExpress.XtraGrid.GridControl();
            this.grvCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnWrite = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.grdCards.Dock = DockStyle.Fill;
            this.grdCards.MainView = this.grvCards;
            this.grdCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvCards });
            this.grvCards.GridControl = this.grdCards;
            this.grvCards.OptionsBehavior.Editable = false;
            this.grvCards.OptionsView.ShowGroupPanel = false;
            this.btnWrite.Dock = DockStyle.Bottom;
            this.btnWrite.Text = "写卡";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.grdCards);
            this.Controls.Add(this.btnWrite);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "批量写体检卡";
            this.ResumeLayout(false);
        }
    }
}
