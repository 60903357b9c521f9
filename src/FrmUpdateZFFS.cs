/*
 * Shows a small dialog that changes the payment method, KP code and memo of one record identified
 * by detailID, then asks the parent FrmClientPay to reload its detail view. The Load event fills
 * the lookup from AccountBF.GetZFFSAll. The confirm button picks UpdateGRZFFS or UpdateCheckZFFS
 * according to isGroup. Only a positive result triggers the parent refresh and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using CheckUpBF;

namespace CheckUpManager5
{
    public class FrmUpdateZFFS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parent form whose refresh handlers are called after a successful update, so it must be
        /// non-null whenever an update succeeds.
        /// </summary>
        private FrmClientPay frmClientPay = null;

        private DevExpress.XtraEditors.LookUpEdit lueZFFS;
        private DevExpress.XtraEditors.LabelControl lblZFFF;
        private DevExpress.XtraEditors.SimpleButton btnAddAccount;
        private bool isGroup = false;
        /// <summary>
        /// Replaced on confirm by the value picked in lueZFFS before it is sent to AccountBF.
        /// </summary>
        private int zffsID = 0;
        private int detailID = 0;
        /// <summary>
        /// Chooses which FrmClientPay handler does the refresh: 2 reruns gridView7_DoubleClick, and
        /// any other value runs the menu-item handler.
        /// </summary>
        private int detailShow = 0;
        private DevExpress.XtraEditors.TextEdit txtKPCODE;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;

        private System.ComponentModel.IContainer components = null;

        public FrmUpdateZFFS(bool isGroup, int zffsID, int detailID, int detailShow,
            FrmClientPay clientPay)
        {
            InitializeComponent();
            this.isGroup = isGroup;
            this.zffsID = zffsID;
            this.detailID = detailID;
            this.detailShow = detailShow;
            this.frmClientPay = clientPay;
        }

        private void FrmUpdateZFFS_Load(object sender, EventArgs e)
        {
            ShowZFFS();
        }

        /// <summary>
        /// 显示支付方式
        /// </summary>
        private void ShowZFFS()
        {
            AccountBF accountBF = new AccountBF();
            DataTable dt = accountBF.GetZFFSAll();

            this.lueZFFS.Properties.DataSource = dt;
            this.lueZFFS.Properties.DisplayMember = "PAY_MODE_NAME";
            this.lueZFFS.Properties.ValueMember = "PAY_MODE_ID";
            // Preselects the first row's PAY_MODE_ID, so the table must hold at least one row. The
            // list shows PAY_MODE_NAME while EditValue carries the id.
            this.lueZFFS.EditValue = dt.Rows[0]["PAY_MODE_ID"];
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // Both text fields are trimmed before saving. InitializeComponent caps txtKPCODE at 30
            // characters and memoEdit2 at 255.
            zffsID = CommonAccess.StaticTool.ToInt(this.lueZFFS.EditValue);
            string kpCode = this.txtKPCODE.Text.Trim();
            string memo = this.memoEdit2.Text.Trim();
            int reuslt = 0;
            if (isGroup)
            {
                reuslt = new AccountBF().UpdateGRZFFS(zffsID, detailID, kpCode, memo);
            }
            else
            {
                reuslt = new AccountBF().UpdateCheckZFFS(zffsID, detailID, kpCode, memo);
            }

            // A result of zero or less shows the failure message and leaves the dialog open, so
            // the user can change the inputs and confirm again.
            if (reuslt > 0)
            {
                MessageBox.Show("更新成功！");
                if (detailShow == 2)
                {
                    // This button's sender and event arguments are passed through unchanged to the
                    // parent's handler.
                    frmClientPay.gridView7_DoubleClick(sender, e);
                }
                else
                {
                    frmClientPay.查看详细信息ToolStripMenuItem_Click(sender, e);
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("更新失败！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lueZFFS = new DevExpress.XtraEditors.LookUpEdit();
            this.lblZFFF = new DevExpress.XtraEditors.LabelControl();
            this.btnAddAccount = new DevExpress.XtraEditors.SimpleButton();
            this.txtKPCODE = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lueZFFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lueZFFS
            // 
            this.lueZFFS.Location = new System.Drawing.Point(74, 14);
            this.lueZFFS.Name = "lueZFFS";
            this.lueZFFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueZFFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PAY_MODE_NAME", "支付方式", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PAY_MODE_ID", "pay_mode_id ", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueZFFS.Properties.NullText = "没有内容";
            this.lueZFFS.Size = new System.Drawing.Size(170, 21);
            this.lueZFFS.TabIndex = 23;
            // 
            // lblZFFF
            // 
            this.lblZFFF.Location = new System.Drawing.Point(13, 17);
            this.lblZFFF.Name = "lblZFFF";
            this.lblZFFF.Size = new System.Drawing.Size(60, 14);
            this.lblZFFF.TabIndex = 22;
            this.lblZFFF.Text = "支付方式：";
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Location = new System.Drawing.Point(115, 139);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new System.Drawing.Size(70, 24);
            this.btnAddAccount.TabIndex = 24;
            this.btnAddAccount.Text = "确认";
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // txtKPCODE
            // 
            this.txtKPCODE.Location = new System.Drawing.Point(74, 37);
            this.txtKPCODE.Name = "txtKPCODE";
            this.txtKPCODE.Properties.MaxLength = 30;
            this.txtKPCODE.Size = new System.Drawing.Size(170, 21);
            this.txtKPCODE.TabIndex = 28;
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(74, 60);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.MaxLength = 255;
            this.memoEdit2.Size = new System.Drawing.Size(170, 63);
            this.memoEdit2.TabIndex = 27;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 61);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 26;
            this.labelControl11.Text = "备      注：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 41);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 14);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "卡/票据号：";
            // 
            // FrmUpdateZFFS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 184);
            this.Controls.Add(this.txtKPCODE);
            this.Controls.Add(this.memoEdit2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.btnAddAccount);
            this.Controls.Add(this.lueZFFS);
            this.Controls.Add(this.lblZFFF);
            this.Name = "FrmUpdateZFFS";
            this.Text = "更改支付方式";
            this.Load += new System.EventHandler(this.FrmUpdateZFFS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueZFFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
