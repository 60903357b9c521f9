/*
 * Lets the user pick a new type for one registration from a lookup of all types, preselected with
 * the one stored in tj_regist. Save writes the choice and the database's current time back to that
 * row, runs the callback, and closes with OK; Cancel closes with no write.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 修改类型: the type (trade, tj_trade_type) a client's registration is checked as; onSaved,
    /// when given, is told once it is changed.
    /// </summary>
    public class FrmModifyType : XtraForm
    {
        readonly QueryBF query = new QueryBF();
        readonly int regId;
        readonly Action onSaved;
        private LookUpEdit lueTradeType;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        /// <summary>
        /// cId is used only to put the client's name in the caption.
        /// </summary>
        public FrmModifyType(int regId, int cId, Action onSaved)
        {
            this.regId = regId;
            this.onSaved = onSaved;
            InitializeComponent();
            lueTradeType.Properties.DataSource = new Tj_trade_typeBF().GetAll();
            lueTradeType.EditValue = DevHelper.SetLookUpEditValue(lueTradeType, query.GetInt("select trade_type_id from tj_regist where reg_id = ?", regId), "TRADE_TYPE_ID");
            Text = "修改类型——" + query.GetScalar("select name from kh_client where cid = ?", cId);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Refuses to save while no type is chosen, so the update never runs with an empty
            // value.
            if (lueTradeType.EditValue == null)
            {
                XtraMessageBox.Show("请选择体检类型！", "提示");
                return;
            }
            query.execSql("update tj_regist set trade_type_id = ?, modify_time = sysdate where reg_id = ?", StaticTool.ToInt(lueTradeType.EditValue), regId);
            // The callback runs after the update and before the form closes, so the caller can
            // refresh while the dialog is still open.
            if (onSaved != null)
            {
                onSaved();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lueTradeType = new LookUpEdit { Name = "lueTradeType", Location = new System.Drawing.Point(90, 17), Size = new System.Drawing.Size(200, 20) };
            this.lueTradeType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            this.lueTradeType.Properties.ValueMember = "TRADE_TYPE_ID";
            this.lueTradeType.Properties.NullText = "";
            this.btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(130, 55), Size = new System.Drawing.Size(75, 25) };
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(215, 55), Size = new System.Drawing.Size(75, 25) };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { new LabelControl { Text = "体检类型：", Location = new System.Drawing.Point(20, 20) }, this.lueTradeType, this.btnSave, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改类型";
        }
    }
}
