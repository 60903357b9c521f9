/*
 * Creates a consecutive range of cards in one batch. On load the issue and expiry dates take the
 * server date, and the card type, recipient and state lookups are bound to business-layer tables
 * and preset to their first rows. Saving first runs Checks, which throws MyException on bad input
 * or on any code in the range that already exists. It then inserts one card per number from the
 * start code to the end code inclusive, each with a description text built from the current
 * fields. Printing re-reads the same range from the two code boxes, so it depends on them still
 * holding the saved range.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors ;
using CheckUpBF;
using System.Drawing.Printing;
using Common;
namespace CheckUpManager5
{
    /// <summary>
    /// 批量创建卡
    /// </summary>
    public partial class FrmPLSCarCreate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Operator id from the constructor, sent with every card insert.
        /// </summary>
        private int wkid;
        /// <summary>
        /// Passed through unchanged to every card insert.
        /// </summary>
        private string ip;
        private int flag = 0;
        /// <summary>
        /// Title used for this form's message boxes.
        /// </summary>
        private string captions = "系统提示！";
        /// <summary>
        /// Description text of the card currently being inserted; each pass of the save loop
        /// overwrites it.
        /// </summary>
        private string befor = "";

        public FrmPLSCarCreate(int workid, string ips)
        {
            InitializeComponent();
            wkid = workid;
            ip = ips;

        }
        private void FrmPLSCarCreate_Load(object sender, EventArgs e)
        {
            // The date comes from the server rather than the local clock, and issue and expiry
            // start on the same day until an expiry button moves d2.
            this.d2.DateTime = this.d1.DateTime = Convert.ToDateTime(new QueryBF().GetServerDateShortString());
            cmbKtype.Properties.DataSource = new Ka_card_type_detailBF().GetAllQT();
            cmbKtype.Properties.DisplayMember = "CARD_TYPE_NAME";
            cmbKtype.Properties.ValueMember = "CARD_TYPE_DETAIL_ID";
            cmbKtype.EditValue = ((System.Data.DataTable)cmbKtype.Properties.DataSource).Rows[0][0];
            // Picks the first column of the first row as EditValue; the lookup matches that value
            // against ValueMember.
            SetLookUpDefaultValue(this.cmbKtype);
            cmbLkr.Properties.DataSource = new Jb_worker_lstBF().GetAll_Wei(1);
            cmbLkr.Properties.DisplayMember = "REAL_NAME";
            cmbLkr.Properties.ValueMember = "WORKER_ID";
            SetLookUpDefaultValue(this.cmbLkr);
            cmbState.Properties.DataSource = new Ka_card_type_detailBF().GetAllState();
            cmbState.Properties.DisplayMember = "USE_STATE_NAME";
            cmbState.Properties.ValueMember = "USE_STATE_ID";
            SetLookUpDefaultValue(this.cmbState);
            // The issuing unit defaults to hospital_name from the first row returned for hospital
            // id 1.
            txtAddess.Text = new Kh_hospitalBF().GetDateByID(1).Rows[0]["hospital_name"].ToString();
            this.txtKcode.Text = "";
            this.txtName.Text = "";
            this.txtMoney.Text = "";
            this.txtMemo.Text = "";
        }
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Resets both code boxes, money, memo and dates; lookups, password and unit keep their
            // values for the next batch.
            this.txtKcode.Text = "";
            this.textCode2.Text = "";
            this.txtName.Text = "";
            this.txtMoney.Text = "";
            this.txtMemo.Text = "";
            this.d2.DateTime = this.d1.DateTime = Convert.ToDateTime(new QueryBF().GetServerDateShortString());
            this.lblmoney.Text = "";
            // Re-enables the money box in case it was disabled.
            txtMoney.Enabled = true;
            flag = 0;
        }
        /// <summary>
        /// Leaves EditValue untouched when there is no source or the table has no rows; a source
        /// that is not a DataTable fails the cast.
        /// </summary>
        private void SetLookUpDefaultValue(DevExpress.XtraEditors.LookUpEdit lookUp)
        {
            if (lookUp.Properties.DataSource != null)
            {
                if (((System.Data.DataTable)lookUp.Properties.DataSource).Rows.Count > 0)
                {
                    lookUp.EditValue = ((System.Data.DataTable)lookUp.Properties.DataSource).Rows[0][0];
                }
            }
        }
        //半年
        private void btnSixM_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day, so a 31 August issue date plus six months gives the last
            // day of February.
            d2.DateTime = d1.DateTime.AddMonths(6);
        }
        //一年
        private void BtnOneYear_Click(object sender, EventArgs e)
        {
            // AddYears also clamps: 29 February plus one year becomes 28 February.
            d2.DateTime = d1.DateTime.AddYears(1);
        }
        //2年
        private void btnTwoYear_Click(object sender, EventArgs e)
        {
            d2.DateTime = d1.DateTime.AddYears(2);
        }
        //3年
        private void btnThreeYear_Click(object sender, EventArgs e)
        {
            d2.DateTime = d1.DateTime.AddYears(3);
        }
        //五年
        private void btnMoreYear_Click(object sender, EventArgs e)
        {
            d2.DateTime = d1.DateTime.AddYears(5);
        }
        //打开卡类型管理
        private void btnKTypeManager_Click(object sender, EventArgs e)
        {
            // The type dialog is modal, so the list is reloaded only after it closes, picking up
            // any types added there.
            new FrmSCardType(6).ShowDialog();
            cmbKtype.Properties.DataSource = new Ka_card_type_detailBF().GetAll();
            cmbKtype.Properties.DisplayMember = "CARD_TYPE_NAME";
            cmbKtype.Properties.ValueMember = "CARD_TYPE_DETAIL_ID";
            cmbKtype.EditValue = ((System.Data.DataTable)cmbKtype.Properties.DataSource).Rows[0][1];
        }
        private void txtKcode_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on focus lets a scanned or typed code replace the previous
            // one.
            txtKcode.SelectAll();
        }
        private void txtKcode_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 创建卡 并新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //创建卡 和新增 
        private void btnAddAndClear_Click(object sender, EventArgs e)
        {
            try
            {
                Checks();
                // Checks has already required both codes and start ≤ end; for 1001 to 1003 the
                // loop inserts 1001, 1002 and 1003.
                int begins = Convert.ToInt32(this.txtKcode.Text.Trim());
                int ends = Convert.ToInt32(this.textCode2.Text.Trim());
                for (int i = begins; i <= ends; i++)
                {
                        string pr_print="";
                        // Every card in the batch gets the same text apart from its own number.
                        befor = "创建卡：卡号：" + i.ToString() + "," +
                                 "姓名：" + txtName.Text.Trim() + "," +
                                 "金额：" + txtMoney.Text.Trim() + "," +
                                 "发卡时间：" + d1.DateTime.ToShortDateString() + "," +
                                 "有效期：" + d2.DateTime.ToShortDateString() + "," +
                                 "发卡类型：" + cmbKtype.Text + "," +
                                 "领卡人：" + cmbLkr.Text + "," +
                                 "卡状态：" + cmbState.Text + "," +
                                 "密码：" + txtPwd.Text.Trim() + "," +
                                 "发卡单位：" + txtAddess.Text.Trim() + "," +
                                 "备注：" + txtMemo.Text.Trim();
                        // Money is passed for both amount parameters; expiry is sent as the d2 day
                        // at 23:59:29 and issue as the d1 day at 00:00:00, both built from
                        // ToShortDateString.
                        string result=new Ka_card_type_detailBF().CardInsert(i.ToString(), Convert.ToInt32(cmbKtype.EditValue), wkid, Convert.ToInt32(cmbLkr.EditValue), Convert.ToInt32(cmbState.EditValue), txtPwd.Text.Trim(), Convert.ToDecimal(txtMoney.Text.Trim()), Convert.ToDecimal(txtMoney.Text.Trim()), txtMemo.Text.Trim(), "", txtName.Text.Trim(), txtAddess.Text.Trim(), befor, pr_print, ip, d2.DateTime.ToShortDateString() + " 23:59:29", d1.DateTime.ToShortDateString() + " 00:00:00");
                }
                // Shown once after the whole loop; an exception partway leaves the earlier cards
                // inserted and shows only the error.
                MessageBox.Show("创建成功!", captions);
                flag=0;

                // Printing is offered only when the checkbox is ticked; btnPrints_Click reads
                // neither sender nor e, so nulls are enough.
                if (chkPrint.Checked==true)//保存时打印
                {
                    if (MessageBox.Show("充值成功！是否打印票据？", "系统提示!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnPrints_Click(null, null);
                    }
                }
                // Returns focus to the start code, ready for the next range.
                this.txtKcode.Focus();
                this.txtKcode.SelectAll();
            }
            catch (MyException me)
            {
                // Validation failures from Checks arrive here with their message in s.
                MessageBox.Show(me.s, captions);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a conversion or database error, shows its raw
                // message.
                MessageBox.Show(ex.Message, captions);
            }
        }
        /// <summary>
        /// Tests run in order and stop at the first failure: start code, end code, money, then
        /// range order, then existing codes.
        /// </summary>
        private void Checks()
        {
            if (this.txtKcode.Text.Trim() == "")
            {
                throw new MyException("开始卡号不能为空！");
            }
            if (!new Tools().checkZhengDecimal(this.txtKcode.Text.Trim()))
            {
                throw new MyException("开始卡号只能为正数！");
            }
            if (this.textCode2.Text.Trim() == "")
            {
                throw new MyException("结束卡号不能为空！");
            }
            if (!new Tools().checkZhengDecimal(this.textCode2.Text.Trim()))
            {
                throw new MyException("结束卡号只能为正数！");
            }
            if (this.txtMoney.Text.Trim() == "")
            {
                throw new MyException("金额不能为空！");
            }
            if (!new Tools().checkZhengDecimal(this.txtMoney.Text.Trim()))
            {
                throw new MyException("金额只能为正数！");
            }
            // Ordering is compared as integers, so "9" to "10" passes where a text comparison
            // would not.
            int begins = Convert.ToInt32(this.txtKcode.Text.Trim());
            int ends = Convert.ToInt32(this.textCode2.Text.Trim());
            if (ends < begins)
            {
                throw new MyException("结束卡号不能小于开始卡号！");
            }
            // Any existing code in the range blocks the whole batch, and the message lists every
            // code found.
            System.Data.DataTable dt = new QueryBF().GetTable("select t.card_code from ka_card t where t.card_code between " + begins.ToString() + " and " + ends.ToString());
            if (dt.Rows.Count > 0)
            {

                throw new MyException("以下卡号已存在,请确认后再创建卡!\r\n已存在的卡号：" + new Tools().GetTabelToString(dt));
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAndExit_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton, so Esc closes the form as well.
            this.Close();
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            // Selecting all on focus lets the preset password be typed over at once.
            txtPwd.SelectAll();
        }

        private void btnPrints_Click(object sender, EventArgs e)
        {
            // These conversions run without Checks, so the code boxes must still hold integers.
            int begins = Convert.ToInt32(this.txtKcode.Text.Trim());
            int ends = Convert.ToInt32(this.textCode2.Text.Trim());
            string cardid = "";
            string moneys = "";
            for (int i = begins; i <= ends; i++)
            {
                // Each code in the range is looked up one at a time.
                System.Data.DataTable re = new QueryBF().GetTable("select t.card_id, t.money from ka_card t where t.card_code='" + i.ToString() + "'");
                if (re.Rows.Count > 0)
                {
                    // Only the first matching row supplies the card id and amount.
                    cardid = re.Rows[0]["card_id"].ToString();
                    moneys = re.Rows[0]["money"].ToString();
                    PrinterSettings printerSettings = new PrinterSettings();
                    PrintDocument printDocument = new PrintDocument();
                    string sDefault = printDocument.PrinterSettings.PrinterName;
                    printerSettings.PrinterName = sDefault;
                    PageSettings pageSettings = new PageSettings(printerSettings);
                }
                else
                {
                    // Each missing code brings up its own message, and the loop goes on to the
                    // next code.
                    MessageBox.Show("卡号:" + i.ToString() + "没有创建无法打印票据！", captions);
                }
            }
        }
    }
}
