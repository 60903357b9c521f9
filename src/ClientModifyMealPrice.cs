/*
 * Lets an operator change what one registration is charged for its meal and save its remark.
 * Init_Price fills the fields and keeps the worker id and barcode, so it must run before Save is
 * clicked. btnSave_Click finds the registration id from the barcode and rescales every meal row's
 * charge. It then stores the remark and reports the result.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改套餐价格: what a registration is charged for its meal. The new price is shared out over
    /// its combos in proportion to what each was charged; the remark is kept with it.
    /// </summary>
    public class ClientModifyMealPrice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared window that Init_ClientModifyMealPrice hands out again until it is disposed.
        /// </summary>
        private static ClientModifyMealPrice instance;
        private readonly QueryBF query = new QueryBF();
        private int workerId;
        private string barcode;

        private DevExpress.XtraEditors.LabelControl labMealPrice;
        private DevExpress.XtraEditors.TextEdit txtMealPrice;
        private DevExpress.XtraEditors.LabelControl labPayPrice;
        private DevExpress.XtraEditors.SpinEdit spinPayPrice;
        private DevExpress.XtraEditors.LabelControl labDiscount;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.LabelControl labMemo;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private ClientModifyMealPrice()
        {
            InitializeComponent();
        }

        /// <summary>The one open window of it.</summary>
        public static ClientModifyMealPrice Init_ClientModifyMealPrice()
        {
            // A disposed window cannot be shown again, so it is replaced with a new one.
            if (instance == null || instance.IsDisposed)
            {
                instance = new ClientModifyMealPrice();
            }
            return instance;
        }

        /// <summary>Shows the registration's meal price, what it is charged, its discount and remark.</summary>
        public void Init_Price(string mealPrice, string payPrice, string discount, int workerId, string barcode, string memo)
        {
            // btnSave_Click reads these two values later to find the rows and stamp who changed
            // them.
            this.workerId = workerId;
            this.barcode = barcode;
            txtMealPrice.Text = mealPrice;
            spinPayPrice.EditValue = StaticTool.ToDecimal(payPrice);
            txtDiscount.Text = discount;
            txtMemo.Text = memo;
            Text = "修改套餐价格——" + barcode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal newPrice = StaticTool.ToDecimal(spinPayPrice.EditValue);
            int regId = query.GetRegIDByBarcode(barcode);
            // The old total is the sum of the rows' current pay_price values, which gives the
            // scale factor below.
            decimal oldPrice = StaticTool.ToDecimal(query.GetScalar("select sum(pay_price) from tj_person_meal where reg_id = ?", regId));
            // Each row is scaled by newPrice/oldPrice. For example, rows of 60 and 40 with a new
            // total of 150 give a factor of 1.5, so the rows become 90 and 60. Discount is the
            // scaled charge over the list price; nullif leaves it null where the price is 0. An
            // old total of 0 gives a factor of 0.
            string error = query.Run("update tj_person_meal set pay_price = round(pay_price * ?, 2), discount = round(pay_price * ? / nullif(price, 0), 4),"
                + " modify_by = ?, modify_time = sysdate where reg_id = ?", oldPrice == 0 ? 0 : newPrice / oldPrice, oldPrice == 0 ? 0 : newPrice / oldPrice, workerId, regId);
            // An empty string from Run means success, so the remark is written only after the
            // price update succeeded.
            if (error == "")
            {
                error = query.Run("update tj_regist set memo = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", txtMemo.Text.Trim(), workerId, regId);
            }
            if (error != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(error, "修改失败");
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("套餐价格修改成功！", "提示");
            // Returning OK tells a caller that opened this with ShowDialog that the prices
            // changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.labMealPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtMealPrice = new DevExpress.XtraEditors.TextEdit();
            this.labPayPrice = new DevExpress.XtraEditors.LabelControl();
            this.spinPayPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labMemo = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labMealPrice.Location = new System.Drawing.Point(20, 20);
            this.labMealPrice.Text = "套餐原价：";
            this.txtMealPrice.Location = new System.Drawing.Point(100, 17);
            this.txtMealPrice.Size = new System.Drawing.Size(160, 20);
            this.txtMealPrice.Properties.ReadOnly = true;
            this.labPayPrice.Location = new System.Drawing.Point(20, 50);
            this.labPayPrice.Text = "实收金额：";
            this.spinPayPrice.Location = new System.Drawing.Point(100, 47);
            this.spinPayPrice.Size = new System.Drawing.Size(160, 20);
            this.spinPayPrice.Properties.MaxValue = 1000000M;
            this.labDiscount.Location = new System.Drawing.Point(20, 80);
            this.labDiscount.Text = "折扣：";
            this.txtDiscount.Location = new System.Drawing.Point(100, 77);
            this.txtDiscount.Size = new System.Drawing.Size(160, 20);
            this.txtDiscount.Properties.ReadOnly = true;
            this.labMemo.Location = new System.Drawing.Point(20, 110);
            this.labMemo.Text = "备注：";
            this.txtMemo.Location = new System.Drawing.Point(100, 107);
            this.txtMemo.Size = new System.Drawing.Size(160, 50);
            this.btnSave.Location = new System.Drawing.Point(100, 170);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 170);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 210);
            this.Controls.AddRange(new Control[] { this.labMealPrice, this.txtMealPrice, this.labPayPrice, this.spinPayPrice, this.labDiscount,
                this.txtDiscount, this.labMemo, this.txtMemo, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改套餐价格";
            this.ResumeLayout(false);
        }
    }
}
