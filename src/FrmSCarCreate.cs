/*
 * Issues membership cards from a DevExpress form, either one card at a time or as a numbered
 * batch, and edits an existing card once its number is looked up. Load sets both date pickers to
 * the server date and fills the card type, issuer and state lookups. Pressing Enter in the card
 * number box looks the card up; if the user confirms, `flag` becomes 1, `befor` receives the
 * stored values and the fields are filled. The save button builds before/after log text and may
 * write a physical card through `CardInfo`. It then calls `CardInsert`, may print a FastReport
 * receipt, clears the entry fields and sets `flag` back to 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using CheckUpBF;
using LogHelper;
using IdCardHelper;
using FastReport;
using Common;
using CheckUpInterFace;

namespace CheckUpManager5
{
	public class FrmSCarCreate : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Passed to `CardInsert` as the acting operator and to `IsCanModifyCardRealMoeny`, which
		/// decides whether the settled amount can be edited.
		/// </summary>
		private int wkid; //操作员
        private string workName;
        /// <summary>
        /// Passed to every `CardInsert` call unchanged.
        /// </summary>
        private string ip;
        /// <summary>
        /// Only `txtKcode_KeyDown` sets this to 1, after the user confirms editing a card that
        /// already exists. It returns to 0 after each save, on clear, and when a lookup finds
        /// nothing. It chooses which log string is built and whether the card writer runs.
        /// </summary>
        private int flag = 0;//0代表创建 1代表修改
        private string captions="系统提示！";

        /// <summary>
        /// Cached instance returned by `Init_FrmSCarCreate`.
        /// </summary>
        static FrmSCarCreate frmSCarCreate = null;

		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtMoney;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtAddess;
		private DevExpress.XtraEditors.LookUpEdit cmbKtype;
		private DevExpress.XtraEditors.DateEdit d2;
		private DevExpress.XtraEditors.MemoEdit txtMemo;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.DateEdit d1;
		private DevExpress.XtraEditors.LookUpEdit cmbState;
		private DevExpress.XtraEditors.LookUpEdit cmbLkr;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.SimpleButton btnSixM;
		private DevExpress.XtraEditors.SimpleButton BtnOneYear;
		private DevExpress.XtraEditors.SimpleButton btnTwoYear;
		private DevExpress.XtraEditors.SimpleButton btnThreeYear;
		private DevExpress.XtraEditors.SimpleButton btnMoreYear;
		private DevExpress.XtraEditors.SimpleButton btnAddAndExit;
		private DevExpress.XtraEditors.SimpleButton btnAddAndClear;
		private DevExpress.XtraEditors.SimpleButton btnClearAll;
		private DevExpress.XtraEditors.SimpleButton btnKTypeManager;
		private DevExpress.XtraEditors.TextEdit txtPwd;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private System.Windows.Forms.Label lblmoney;
		/// <summary>
		/// In edit mode this holds the card's stored values, built at lookup time. In create mode
		/// the save handler overwrites it with the new card's description. It is always passed to
		/// `CardInsert` as the first log text.
		/// </summary>
		private string befor = "";//更改前
		private DevExpress.XtraEditors.CheckEdit chkPrint;
		private DevExpress.XtraEditors.CheckEdit chkDzzk;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit txtEndNumber;
		private DevExpress.XtraEditors.TextEdit txtStartNumber;
		private DevExpress.XtraEditors.TextEdit txtStartString;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtGroupTT;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtGroupMoney;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
    
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.CheckEdit chkseven;
		private DevExpress.XtraEditors.CheckEdit chkfour;
		private DevExpress.XtraEditors.CheckEdit chkthree;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private MyControl.UserControl1 txtLKR;
		private DevExpress.XtraEditors.TextEdit txtAccountMoney;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.ButtonEdit txtKcode;
 

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// `workName` stays null with this constructor; the group receipt calls read it as the
		/// operator name.
		/// </summary>
		public FrmSCarCreate(int workid, string ips)
		{
			InitializeComponent();
			this.wkid = workid;
            this.ip = ips;
		}
        public FrmSCarCreate(int workid,string workName,string ips)
        {
            InitializeComponent();
            this.wkid = workid;
            this.workName = workName;
            this.ip = ips;
        }

        /// <summary>
        /// Returns the cached form and builds a new one only when none exists or the previous one
        /// was disposed. The arguments are ignored when the cached form is reused, so it keeps its
        /// original operator id and ip.
        /// </summary>
        public static FrmSCarCreate Init_FrmSCarCreate(int workid, string workName, string ips)
        {
            if (frmSCarCreate == null || frmSCarCreate.IsDisposed)
            {
                frmSCarCreate = new FrmSCarCreate(workid,workName,ips);
            }

            return frmSCarCreate;
        }

		private void FrmSCarCreate_Load(object sender, System.EventArgs e)
		{
			//获得服务器日期时间
			this.d2.DateTime=this.d1.DateTime=Convert.ToDateTime(new QueryBF().GetServerDateShortString());
			//获得卡类型
			this.cmbKtype.Properties.DataSource=new Ka_card_type_detailBF().GetAllQT();
			cmbKtype.Properties.DisplayMember="CARD_TYPE_NAME";
			cmbKtype.Properties.ValueMember="CARD_TYPE_DETAIL_ID";
			// Selects the first row's first column. `SetLookUpDefaultValue` on the next line sets
			// the same value, but only when rows exist.
			cmbKtype.EditValue=((DataTable)cmbKtype.Properties.DataSource).Rows[0][0];
            SetLookUpDefaultValue(cmbKtype);

			//获得领卡人

            DataTable dt = new Jb_worker_lstBF().GetAll_YWY_Wei(1);
            
			cmbLkr.Properties.DataSource=dt;
			cmbLkr.Properties.DisplayMember="REAL_NAME";
			cmbLkr.Properties.ValueMember="WORKER_ID";
            SetLookUpDefaultValue(cmbLkr);
            // The log reads the first worker's id, so this line needs the worker table to hold at
            // least one row.
            LogerHelper.DebugLog(string.Format(@"卡创建界面，领卡人的人数：{0}  cmbLkr.EditValue={1}", dt.Rows.Count,((DataTable)cmbLkr.Properties.DataSource).Rows[0][0]));
			
			//获得卡状态
			this.cmbState.Properties.DataSource=new Ka_card_type_detailBF().GetAllState();
			cmbState.Properties.DisplayMember="USE_STATE_NAME";
			cmbState.Properties.ValueMember="USE_STATE_ID";
            SetLookUpDefaultValue(cmbState);

            // The issuing unit defaults to the `hospital_name` of the record with id 1.
            this.txtAddess.Text = new Kh_hospitalBF().GetDateByID(1).Rows[0]["hospital_name"].ToString();
			this.txtKcode.Text="";
			this.txtName.Text="";
			this.txtMoney.Text="";
			this.txtMemo.Text="";
		}

		/// <summary>
		/// Resets the per-card text fields, unlocks the amount box and returns to create mode. The
		/// save handler also calls it with null arguments after each success. Dates, lookups,
		/// password, address and the group fields are left as they are.
		/// </summary>
		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
            this.txtKcode.Text="";
			this.txtName.Text="";
            this.txtMoney.Text = "";
			this.txtMemo.Text="";
			this.txtAccountMoney.Text="";
			lblmoney.Text="";
			txtMoney.Enabled = true;
			flag=0;
		}

		/// <summary>
		/// Selects the value in the first column of the first row. `EditValue` is left unchanged
		/// when there is no data source or the table is empty. The data source must be a
		/// `DataTable`, or the cast throws.
		/// </summary>
		private void SetLookUpDefaultValue(LookUpEdit lookUp)
		{
            if (lookUp.Properties.DataSource != null)
            {
                if (((DataTable)(lookUp.Properties.DataSource)).Rows.Count > 0)
                {
                    lookUp.EditValue = ((DataTable)lookUp.Properties.DataSource).Rows[0][0];
                }
            }
		}

		/// <summary>
		/// Each validity button counts from `d1`, not from today. `AddMonths` clamps the day, so a
		/// start on day 31 that lands in a 30-day month gives day 30.
		/// </summary>
		private void btnSixM_Click(object sender, System.EventArgs e)
		{
			this.d2.DateTime = this.d1.DateTime.AddMonths(6);
		}

		private void BtnOneYear_Click(object sender, System.EventArgs e)
		{
			this.d2.DateTime = this.d1.DateTime.AddYears(1);
		}

		private void btnTwoYear_Click(object sender, System.EventArgs e)
		{
			this.d2.DateTime = this.d1.DateTime.AddYears(2);
		}

		private void btnThreeYear_Click(object sender, System.EventArgs e)
		{
			this.d2.DateTime = this.d1.DateTime.AddYears(3);
		}

		private void btnMoreYear_Click(object sender, System.EventArgs e)
		{
			// Despite the button's name, it sets validity to five years, matching its caption.
			this.d2.DateTime = this.d1.DateTime.AddYears(5);
		}

		private void btnKTypeManager_Click(object sender, System.EventArgs e)
		{
			// `ShowDialog` blocks until the type manager closes, so the reload below sees any
			// changes made there. The argument 6 is passed through as is.
			new FrmSCardType(6).ShowDialog();

            this.cmbKtype.Properties.DataSource = new Ka_card_type_detailBF().GetAll();
			cmbKtype.Properties.DisplayMember="CARD_TYPE_NAME";
			cmbKtype.Properties.ValueMember="CARD_TYPE_DETAIL_ID";
			// After reloading, the selection takes the first row's value at column index 1.
			cmbKtype.EditValue=((DataTable)cmbKtype.Properties.DataSource).Rows[0][1];
		}

		private void txtKcode_Enter(object sender, System.EventArgs e)
		{
			txtKcode.SelectAll();
		}

		private void txtKcode_Leave(object sender, System.EventArgs e)
		{
             
		}

		/// <summary>
		/// Saves one card, or every card in a number range when batch mode is ticked. Validation
		/// and database errors raise exceptions that the two catch blocks at the end show as
		/// messages.
		/// </summary>
		private void btnAddAndClear_Click(object sender, System.EventArgs e)
		{
            // Read once per click and outside the try, so an exception here is not caught below.
            // When true, each new card is written to a physical card before its database insert.
            bool isUseBackCardReader = new Query_sys_para_lstBF().Get_HYK_ISUSE();
            try
            {
                if (!chkDzzk.Checked)
                {
                    string front = "";
                    // Edit mode puts the new values into `front` and keeps `befor` from the
                    // lookup; its text leaves out the valid amount. Create mode rebuilds `befor`
                    // from the form and leaves `front` empty. The password is always masked in
                    // these strings.
                    if (flag == 1)
                    {
                        front = "修改卡信息：卡号：" + txtKcode.Text.Trim() + ",姓名：" + txtName.Text.Trim() + ",发卡时间：" + d1.DateTime.ToShortDateString() + ",有效期："
                            + d2.DateTime.ToShortDateString() + ",发卡类型：" + cmbKtype.Text + ",领卡人：" + cmbLkr.Text + ",卡状态：" + cmbState.Text + ",密码：******"
                            + ",发卡单位：" + txtAddess.Text.Trim() + ",备注：" + txtMemo.Text.Trim() + ",结算金额：" + txtAccountMoney.Text.Trim();
                    }
                    else
                    {
                        befor = "创建卡：卡号：" + txtKcode.Text.Trim() + ",姓名：" + txtName.Text.Trim() + ",有效金额：" + txtMoney.Text.Trim() + "," + "结算金额：" + txtAccountMoney.Text.Trim() + ",发卡时间：" + d1.DateTime.ToShortDateString() + ",有效期："
                            + d2.DateTime.ToShortDateString() + ",发卡类型：" + cmbKtype.Text + ",领卡人：" + cmbLkr.Text + ",卡状态：" + cmbState.Text + ",密码：******"
                            + ",发卡单位：" + txtAddess.Text.Trim() + ",备注：" + txtMemo.Text.Trim();
                    }

                    // Runs after the log text is built but before any card write or insert. It may
                    // also set an empty settled amount to "0", so the `Convert.ToDecimal` below
                    // gets a number.
                    Checks();

                    //调用插入存储过程
                    string Ka_card_detailID;
                    if (flag == 0)
                    {
                        // Only new cards are written. The message box waits until the operator
                        // clicks OK before `CreateCard` runs.
                        if (isUseBackCardReader)
                        {
                            System.Windows.Forms.MessageBox.Show("请放入卡片", captions);
                            CardInfo cardinfo = new CardInfo();
                            cardinfo.CreateCard(txtKcode.Text.Trim(), txtMoney.Text.ToString().Trim());
                        }
                    }
                    // The same call serves create and edit. The end date gets " 23:59:29" and the
                    // start date " 00:00:00", so validity runs from the start of the first day to
                    // the end of the last. The returned id is used for the receipt.
                    Ka_card_detailID = new Ka_card_type_detailBF().CardInsert(txtKcode.Text.Trim(), Convert.ToInt32(cmbKtype.EditValue), this.wkid, Convert.ToInt32(cmbLkr.EditValue),
                        Convert.ToInt32(cmbState.EditValue), txtPwd.Text.Trim(), Convert.ToDecimal(txtMoney.Text.Trim()), Convert.ToDecimal(txtAccountMoney.Text.Trim()), txtMemo.Text.Trim(), "",
                        txtName.Text.Trim(), txtAddess.Text.Trim(), befor, front, ip, d2.DateTime.ToShortDateString() + " 23:59:29", d1.DateTime.ToShortDateString() + " 00:00:00");

                    MessageBox.Show("保存卡信息成功!", captions);
                    // Mode goes back to create before printing, so a print failure still leaves
                    // the form in create mode.
                    flag = 0;
                    if (chkPrint.Checked)
                    {
                        if (MessageBox.Show("充值成功！是否打印票据？", "系统提示!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The receipt takes the amount, card number, a fixed 1 and the id
                            // returned by the insert.
                            DataSet dsquery = new Ka_card_type_detailBF().GetPiaoJu(txtMoney.Text.Trim(), txtKcode.Text.Trim(), 1, Ka_card_detailID);

                            Report report = new Report();
                            report.RegisterData(dsquery.Tables["Hospital"], "Hospital");
                            report.RegisterData(dsquery.Tables["UserInfo"], "UserInfo");

                            // The template path from `GetRptUrl(122)` is joined to `StartupPath`
                            // by plain concatenation, so the stored path must begin with a
                            // separator.
                            string path = new Bb_rpt_template_lstBF().GetRptUrl(122).Trim();
                            report.Load(Application.StartupPath + path);
                            report.Print();
                            report.Dispose();
                        }
                    }
                    // Clears the fields and puts the cursor back in the card number box, ready for
                    // the next card.
                    btnClearAll_Click(null, null);
                    this.txtKcode.Focus();
                    this.txtKcode.SelectAll();
                }
                else
                {
                    #region 团队批量制卡处理
                    // Batch checks run in this order: both range ends present, receipt header and
                    // amount when printing, valid amount present, equal lengths, then start not
                    // above end. `Checks` is not used on this path.
                    if (txtStartNumber.Text.Trim().Equals("") || txtEndNumber.Text.Trim().Equals(""))
                    {
                        MessageBox.Show("请填写批量制卡的起始或终止卡号内容！");
                        return;
                    }
                    if (chkPrint.Checked)
                    {
                        if (txtGroupTT.Text.Trim().Equals("") || txtGroupMoney.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入团体台头或打印金额信息！");
                            return;
                        }
                    }
                    string front = "";

                    #region "处理前日志插入"
                    if (flag == 1)
                    {
                        front = "批量修改卡：卡号范围：" + txtStartNumber.Text.Trim() + "-" + txtEndNumber.Text.Trim() + ",姓名：" + txtName.Text.Trim() + ",金额：" + txtMoney.Text.Trim() + ",发卡时间："
                                    + d1.DateTime.ToShortDateString() + ",有效期：" + d2.DateTime.ToShortDateString() + ",发卡类型：" + cmbKtype.Text + ",领卡人：" + cmbLkr.Text + ",卡状态：" + cmbState.Text
                                    + ",密码：******" + ",发卡单位：" + txtAddess.Text.Trim() + ",备注：" + txtMemo.Text.Trim() + ",结算金额：" + txtAccountMoney.Text.Trim();
                    }
                    else
                    {
                        befor = "批量创建卡：卡号范围：" + txtStartNumber.Text.Trim() + "-" + txtEndNumber.Text.Trim() + ",姓名：" + txtName.Text.Trim() + ",金额：" + txtMoney.Text.Trim() + ",发卡时间："
                                    + d1.DateTime.ToShortDateString() + ",有效期：" + d2.DateTime.ToShortDateString() + ",发卡类型：" + cmbKtype.Text + ",领卡人：" + cmbLkr.Text + ",卡状态：" + cmbState.Text
                                    + ",密码：******" + ",发卡单位：" + txtAddess.Text.Trim() + ",备注：" + txtMemo.Text.Trim();
                    }
                    #endregion

                    // Numbers beyond the `Int32` range make `Convert.ToInt32` throw; the general
                    // catch below shows the message. These conversions run before the length and
                    // order checks.
                    int min = Convert.ToInt32(txtStartNumber.Text.Trim());
                    int max = Convert.ToInt32(txtEndNumber.Text.Trim());
                    string startString = txtStartString.Text.Trim();
                    string k_card = "";
                    if (this.txtMoney.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("有效金额不能为空,请确认！");
                        return;
                    }
                    // Lengths must match because `len` pads each generated number back to this
                    // width. For example, start "0098" and end "0102" give min 98, max 102 and len
                    // 4, so 99 is saved as "0099" after the prefix.
                    if (txtStartNumber.Text.Trim().Length != txtEndNumber.Text.Trim().Length)
                    {
                        MessageBox.Show("起始卡号与结束卡号长度不一致,请确认！");
                        return;
                    }
                    if (min > max)
                    {
                        MessageBox.Show("起始卡号不能大于结束卡号,请确认！");
                        return;
                    }


                    #region "批量写卡"
                    int len = txtStartNumber.Text.Trim().Length;

                    // The exclusion test uses the prefix plus the unpadded number, so digits in
                    // the prefix count and padding zeros do not. With prefix "A3" and the 3 box
                    // ticked, every card in the range is skipped.
                    for (int i = min; i <= max; i++)
                    {
                        //插入数据
                        k_card = startString + i.ToString();
                        
                        // The empty branches skip numbers that contain an excluded digit; every
                        // other number is written and inserted.
                        if (chkthree.Checked && k_card.Contains("3")){}
                        else if (chkfour.Checked && k_card.Contains("4")){}
                        else if (chkseven.Checked && k_card.Contains("7")){}
                        else
                        {
                            string Ka_card_detailID = "";
                            if (flag == 0)
                            {
                                // In create mode the operator is asked to place each card in turn,
                                // showing its padded number.
                                if (isUseBackCardReader)
                                {
                                    System.Windows.Forms.MessageBox.Show("请放入卡号:" + startString + AddZero(i, len) + " 的卡！", captions);
                                    CardInfo cardinfo = new CardInfo();
                                    cardinfo.CreateCard(startString + AddZero(i, len), txtMoney.Text.ToString().Trim());
                                }
                            }
                            // An empty settled amount is saved as 0, and the text box keeps "0"
                            // for the rest of the range.
                            if (txtAccountMoney.Text.Trim() == string.Empty)
                            {
                                txtAccountMoney.Text = "0";
                            }

                            // Each card is a separate insert. If one throws, the loop stops and
                            // the cards already inserted are not undone here.
                            Ka_card_detailID = new Ka_card_type_detailBF().CardInsert(startString + AddZero(i, len), Convert.ToInt32(cmbKtype.EditValue), this.wkid, Convert.ToInt32(cmbLkr.EditValue),
                                Convert.ToInt32(cmbState.EditValue), txtPwd.Text.Trim(), Convert.ToDecimal(txtMoney.Text.Trim()), Convert.ToDecimal(txtAccountMoney.Text.Trim()), txtMemo.Text.Trim(), "",
                                txtName.Text.Trim(), txtAddess.Text.Trim(), befor, front, ip, d2.DateTime.ToShortDateString() + " 23:59:29", d1.DateTime.ToShortDateString() + " 00:00:00");
                        }
                    }
                    #endregion "批量写卡"
                    // Captured before the range fields are cleared, because the group receipt
                    // prints it afterwards.
                    string cardRange = txtStartNumber.Text.Trim() + "-" + txtEndNumber.Text.Trim();
                    // Turns batch mode off and empties the range fields, so the next save takes
                    // the single-card path.
                    chkDzzk.Checked = false;
                    txtStartString.Text = string.Empty;
                    txtStartNumber.Text = string.Empty;
                    txtEndNumber.Text = string.Empty;
                    MessageBox.Show("批量保存完成!", captions);
                    flag = 0;
                    if (chkPrint.Checked)
                    {
                        if (MessageBox.Show("充值成功！是否打印票据？", "系统提示!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The group receipt uses the header, the printed amount, the range
                            // text, `workName` for both operator arguments, the end date and the
                            // card type name.
                            DataSet dsquery = new Ka_card_type_detailBF().GetPiaoJu(txtGroupTT.Text.Trim(), txtGroupMoney.Text.Trim(), cardRange, 1, workName, workName, d2.DateTime.ToShortDateString(), cmbKtype.Text);

                            Report report = new Report();
                            report.RegisterData(dsquery.Tables["Hospital"], "Hospital");
                            report.RegisterData(dsquery.Tables["UserInfo"], "UserInfo");

                            string path;
                            path = new Bb_rpt_template_lstBF().GetRptUrl(122).Trim();

                            report.Load(Application.StartupPath + path);
                            report.Print();
                            report.Dispose();
                        }
                    }
                    btnClearAll_Click(null, null);
                    this.txtKcode.Focus();
                    this.txtKcode.SelectAll();
                    #endregion 团队批量制卡处理
                }
            }
            catch (MyException ex)
            {
                MessageBox.Show(ex.s, captions);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, captions);
            }
		}

		/// <summary>
		/// Throws `MyException` for the first rule that fails: card number empty, amount empty,
		/// amount not accepted by `checkZhengDecimal`, then the settled amount. An empty settled
		/// amount does not fail; it is replaced by "0" in the box.
		/// </summary>
		private void Checks()
		{
			if(this.txtKcode.Text.Trim()=="")
				throw new  MyException("卡号不能为空！"); 
			if(this.txtMoney.Text.Trim()=="")
				throw new  MyException("金额不能为空！"); 
			if(!new Tools().checkZhengDecimal(txtMoney.Text.Trim()))
				throw new  MyException("金额只能为正数！"); 

			if (this.txtAccountMoney.Text.Trim() == string.Empty)
			{
				txtAccountMoney.Text = "0";
			}
			else
			{
				if(!new Tools().checkZhengDecimal(txtAccountMoney.Text.Trim()))
					throw new MyException("结算金额只能为正数！"); 
			}
		}

		/// <summary>
		/// Closes the form without saving. The form uses this button as its `CancelButton`, so Esc
		/// also closes it.
		/// </summary>
		private void btnAddAndExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtPwd_Enter(object sender, System.EventArgs e)
		{
			txtPwd.SelectAll();
		}

		/// <summary>
		/// Runs the lookup on Enter only. The card number box has `EnterMoveNextControl` set, so
		/// focus also moves on. The ID card button sends Enter here to look up what it read.
		/// </summary>
		private void txtKcode_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return)
            {
                // Removes every ';' and '?' from the card number before the lookup.
                txtKcode.Text = txtKcode.Text.Replace(";", "");
                txtKcode.Text = txtKcode.Text.Replace("?", "");
                DataTable dt = new Ka_card_type_detailBF().getCardDataBCard_Code(txtKcode.Text.Trim());


                if (dt.Rows.Count > 0)
                {
                    // Any card whose state name is not "使用" is refused, and `flag` and the fields
                    // stay as they were.
                    if(dt.Rows[0]["use_state_name"].ToString().Trim() != "使用")
                    {
                        XtraMessageBox.Show(string.Format("此卡已经{0},无法进行相关操作!",dt.Rows[0]["use_state_name"].ToString().Trim()));
                        return ;
                    }
                    if (MessageBox.Show("卡号已存在是否继续修改！", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                            
                        // Edit mode starts here; the next save logs `befor` as the old values and
                        // `front` as the new ones.
                        flag = 1;
                        #region 处理前日志插入
                        befor = "卡号：" + dt.Rows[0]["CARD_CODE"].ToString() + ",姓名：" + dt.Rows[0]["NAME"].ToString() + ",发卡时间：" + dt.Rows[0]["POV_DOWN"].ToString() + ",有效期："
                            + dt.Rows[0]["POV_UP"].ToString() + ",发卡类型：" + dt.Rows[0]["card_type_name"].ToString() + ",领卡人：" + dt.Rows[0]["klqr"].ToString() + ",卡状态："
                            + dt.Rows[0]["use_state_name"].ToString() + ",密码：******" + ",发卡单位：" + dt.Rows[0]["ADDRESS"].ToString() + ",备注：" + dt.Rows[0]["MEMO"].ToString();
                        #endregion
                        this.txtName.Text = dt.Rows[0]["NAME"].ToString();
                        this.txtMoney.Text = dt.Rows[0]["MONEY"].ToString();				//金额
                        this.d1.DateTime = Convert.ToDateTime(dt.Rows[0]["POV_DOWN"].ToString());
                        this.d2.DateTime = Convert.ToDateTime(dt.Rows[0]["POV_UP"].ToString());
                        this.txtPwd.Text = dt.Rows[0]["PASSWORD"].ToString();
                        this.txtMemo.Text = dt.Rows[0]["MEMO"].ToString();

                        this.cmbKtype.EditValue = dt.Rows[0]["CARD_TYPE_DETAIL_ID"];
                        // The issuer lookup is set from the card's `MODIFY_BY` column.
                        this.cmbLkr.EditValue = dt.Rows[0]["MODIFY_BY"];
                        this.cmbState.EditValue = dt.Rows[0]["card_state"];
                        this.txtAddess.Text = dt.Rows[0]["ADDRESS"].ToString();


                        DataTable card_log = new Ka_card_type_detailBF().GetCardLog(this.txtKcode.Text.Trim());
                        // Once the card has log rows, its amount box stays locked until
                        // `btnClearAll` unlocks it. The red label tells the user to change the
                        // amount on the recharge screen.
                        if (card_log.Rows.Count > 0)
                        {
                            txtMoney.Enabled = false;
                            lblmoney.Text = "如果需要修改金额，请到卡充值界面进行金额的调整！";
                        }
                        txtAccountMoney.Text = dt.Rows[0]["REAL_MONEY"].ToString();
                        bool bl = new Back_Works().IsCanModifyCardRealMoeny(this.wkid); 
                        // Whether the settled amount is editable depends on the operator. This
                        // state lasts until the next lookup, because clearing the form does not
                        // reset it.
                        txtAccountMoney.Enabled = bl;
                        
                    }
                    else
                    {
                        // If the user declines, focus returns to the number box and `flag` is
                        // unchanged.
                        this.txtKcode.Focus();
                        this.txtKcode.SelectAll();
                    }
                }
                else
                {
                    // An unknown card number means the next save creates a new card.
                    flag = 0;
                }
            }
			
		}

		/// <summary>
		/// Marking a key as handled stops it reaching the box, so only digits and backspace are
		/// accepted. The end number box uses the same filter.
		/// </summary>
		private void txtStartNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			//判断键盘的输入量，0=48，9=57，8=退格键也可以使用，如果中间还有小数点的话需要条件排除一下，小数点下标为46
			int a=Convert.ToInt32(e.KeyChar);
			if((a>=48&&a<=57)||a==8)
			{
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtEndNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			//判断键盘的输入量，0=48，9=57，8=退格键也可以使用，如果中间还有小数点的话需要条件排除一下，小数点下标为46
			int a=Convert.ToInt32(e.KeyChar);
			if((a>=48&&a<=57)||a==8)
			{
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same filter, plus '.', so more than one point can be typed; `Checks` rejects any text
		/// that `checkZhengDecimal` does not accept.
		/// </summary>
		private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			//判断键盘的输入量，0=48，9=57，8=退格键也可以使用，如果中间还有小数点的话需要条件排除一下，小数点下标为46
			int a=Convert.ToInt32(e.KeyChar);
			if((a>=48&&a<=57)||a==8||e.KeyChar.ToString()==".")
			{
			}
			else
			{
				e.Handled = true;
			}		
		}

		/// <summary>
		/// Reprints a group receipt without saving any cards. The range and card type must be
		/// present, but the header and amount are required only when the print box is ticked. There
		/// is no try/catch here, so exceptions from the query or report are not caught.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			if(txtStartNumber.Text.Trim().Equals("")||txtEndNumber.Text.Trim().Equals(""))
			{
				MessageBox.Show("请填写卡号相关内容！");
				return;
			}
			if(chkPrint.Checked)
			{
				if(txtGroupTT.Text.Trim().Equals("")||txtGroupMoney.Text.Trim().Equals(""))
				{
					MessageBox.Show("请输入团体相关打印信息！");
					return;
				}
			}
			if(cmbKtype.Text.Equals(""))
			{
				MessageBox.Show("请输入发卡类型信息！");
				return;
			}
                DataSet dsquery = new Ka_card_type_detailBF().GetPiaoJu(txtGroupTT.Text.Trim(),txtGroupMoney.Text.Trim(),txtStartNumber.Text.Trim() + "-" + txtEndNumber.Text.Trim(),1,workName,workName,d2.DateTime.ToShortDateString(),cmbKtype.Text);

                Report report = new Report();
                report.RegisterData(dsquery.Tables["Hospital"], "Hospital");
                report.RegisterData(dsquery.Tables["UserInfo"], "UserInfo");
            
                string path;
                path = new Bb_rpt_template_lstBF().GetRptUrl(122).Trim();
                
                report.Load(Application.StartupPath+ path);
                report.Print();
                report.Dispose();
           

		}
		//是否为团体制卡
		private void chkDzzk_Click(object sender, System.EventArgs e)
		{
			// Hides the batch group and the group receipt controls when `Checked` reads true, and
			// shows them when it reads false.
			if(chkDzzk.Checked)
			{
				groupBox1.Visible=false;
				labelControl14.Visible=false;
				labelControl15.Visible=false;
				txtGroupMoney.Visible=false;
				txtGroupTT.Visible=false;
				simpleButton1.Visible=false;
			}
			else
			{
				groupBox1.Visible=true;
				labelControl14.Visible=true;
				labelControl15.Visible=true;
				txtGroupMoney.Visible=true;
				txtGroupTT.Visible=true;
				simpleButton1.Visible=true;
			}
		}

		/// <summary>
		/// Same filter as the amount box: digits, backspace and '.'.
		/// </summary>
		private void txtAccountMoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			//判断键盘的输入量，0=48，9=57，8=退格键也可以使用，如果中间还有小数点的话需要条件排除一下，小数点下标为46
			int a=Convert.ToInt32(e.KeyChar);
			if((a>=48&&a<=57)||a==8||e.KeyChar.ToString()==".")
			{
			}
			else
			{
				e.Handled = true;
			}	
		}
		
		//字符转换为固定长度
		private string AddZero(int value,int AllLength)
		{
			// Left-pads with zeros up to `AllLength`; longer values come back unchanged. For
			// example, `AddZero(7, 3)` gives "007" and `AddZero(1234, 3)` gives "1234".
			string results=value.ToString();
			for(int i=value.ToString().Length;i<AllLength;i++)
			{
				results="0"+results;
			}
			return results;
		}
		//读身份证数据
		private void txtKcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Returns silently if `InitComm` fails, and does nothing if `ReadCard` fails.
			IdCardHelperInfo dll=new IdCardHelperInfo();
			bool getcom=dll.InitComm();

			if(!getcom)
			{
				return;
			}
			bool getdata=dll.ReadCard();
			if(getdata)
			{
				// Fills the card number and name from the ID card. The Enter sent below then runs
				// the lookup, which may replace the name with the stored one.
				txtKcode.Text= dll.CardNo;
                this.txtName.Text = dll.Name;//会员姓名
				txtKcode.Focus();
                SendKeys.Send("{Enter}");	
			}
		}

		/// <summary>
		/// Disposes the designer's component container before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the event handlers. The batch group and group receipt
		/// controls start hidden, the password defaults to "000000", and the card number is limited
		/// to 18 characters. The design-time dates are replaced in Load.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSCarCreate));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtMoney = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtAddess = new DevExpress.XtraEditors.TextEdit();
			this.cmbKtype = new DevExpress.XtraEditors.LookUpEdit();
			this.d2 = new DevExpress.XtraEditors.DateEdit();
			this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.d1 = new DevExpress.XtraEditors.DateEdit();
			this.cmbState = new DevExpress.XtraEditors.LookUpEdit();
			this.cmbLkr = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.btnSixM = new DevExpress.XtraEditors.SimpleButton();
			this.BtnOneYear = new DevExpress.XtraEditors.SimpleButton();
			this.btnTwoYear = new DevExpress.XtraEditors.SimpleButton();
			this.btnThreeYear = new DevExpress.XtraEditors.SimpleButton();
			this.btnMoreYear = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddAndExit = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddAndClear = new DevExpress.XtraEditors.SimpleButton();
			this.btnClearAll = new DevExpress.XtraEditors.SimpleButton();
			this.btnKTypeManager = new DevExpress.XtraEditors.SimpleButton();
			this.txtPwd = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.lblmoney = new System.Windows.Forms.Label();
			this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
			this.chkDzzk = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkseven = new DevExpress.XtraEditors.CheckEdit();
			this.chkfour = new DevExpress.XtraEditors.CheckEdit();
			this.chkthree = new DevExpress.XtraEditors.CheckEdit();
			this.txtEndNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtStartNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtStartString = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txtGroupTT = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtGroupMoney = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txtLKR = new MyControl.UserControl1();
			this.txtAccountMoney = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txtKcode = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddess.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKtype.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d2.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLkr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDzzk.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkseven.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfour.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkthree.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupTT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKcode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(77, 62);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(36, 14);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "姓名：";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(132, 58);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(117, 20);
			this.txtName.TabIndex = 1;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(49, 96);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(60, 14);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "发卡时间：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(49, 128);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(60, 14);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "有效金额：";
			// 
			// txtMoney
			// 
			this.txtMoney.Location = new System.Drawing.Point(132, 126);
			this.txtMoney.Name = "txtMoney";
			this.txtMoney.Size = new System.Drawing.Size(117, 20);
			this.txtMoney.TabIndex = 3;
			this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(63, 163);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(48, 14);
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "有效期：";
			// 
			// txtAddess
			// 
			this.txtAddess.Location = new System.Drawing.Point(132, 261);
			this.txtAddess.Name = "txtAddess";
			this.txtAddess.Size = new System.Drawing.Size(388, 20);
			this.txtAddess.TabIndex = 13;
			// 
			// cmbKtype
			// 
			this.cmbKtype.Location = new System.Drawing.Point(132, 196);
			this.cmbKtype.Name = "cmbKtype";
			this.cmbKtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbKtype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_TYPE_DETAIL_ID", "Name4", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_TYPE_NAME", "卡类型"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_DISCOUNT", "折扣")});
			this.cmbKtype.Properties.NullText = "";
			this.cmbKtype.Size = new System.Drawing.Size(117, 20);
			this.cmbKtype.TabIndex = 10;
			// 
			// d2
			// 
			this.d2.EditValue = new System.DateTime(2009, 9, 7, 0, 0, 0, 0);
			this.d2.Location = new System.Drawing.Point(132, 160);
			this.d2.Name = "d2";
			this.d2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.d2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.d2.Size = new System.Drawing.Size(117, 20);
			this.d2.TabIndex = 4;
			// 
			// txtMemo
			// 
			this.txtMemo.Location = new System.Drawing.Point(132, 331);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Size = new System.Drawing.Size(388, 78);
			this.txtMemo.TabIndex = 15;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(49, 199);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(60, 14);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "发卡类型：";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(63, 230);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 0;
			this.labelControl7.Text = "领卡人：";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(49, 262);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(60, 14);
			this.labelControl8.TabIndex = 0;
			this.labelControl8.Text = "发卡单位：";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(285, 230);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(48, 14);
			this.labelControl10.TabIndex = 0;
			this.labelControl10.Text = "卡状态：";
			// 
			// d1
			// 
			this.d1.EditValue = new System.DateTime(2009, 9, 7, 0, 0, 0, 0);
			this.d1.Location = new System.Drawing.Point(132, 92);
			this.d1.Name = "d1";
			this.d1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.d1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.d1.Size = new System.Drawing.Size(117, 20);
			this.d1.TabIndex = 2;
			// 
			// cmbState
			// 
			this.cmbState.Location = new System.Drawing.Point(348, 226);
			this.cmbState.Name = "cmbState";
			this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "状态"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_ID", "Name13", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cmbState.Properties.NullText = "";
			this.cmbState.Size = new System.Drawing.Size(173, 20);
			this.cmbState.TabIndex = 12;
			// 
			// cmbLkr
			// 
			this.cmbLkr.Location = new System.Drawing.Point(132, 227);
			this.cmbLkr.Name = "cmbLkr";
			this.cmbLkr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbLkr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REAL_NAME", "操作员"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WORKER_ID", "Name11", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WORKER_NAME", "账号"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("INFO_CONTENT", "手机")});
			this.cmbLkr.Properties.NullText = "";
			this.cmbLkr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbLkr.Size = new System.Drawing.Size(117, 20);
			this.cmbLkr.TabIndex = 11;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(27, 334);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(79, 14);
			this.labelControl12.TabIndex = 0;
			this.labelControl12.Text = "备注(100字)：";
			// 
			// btnSixM
			// 
			this.btnSixM.Location = new System.Drawing.Point(266, 160);
			this.btnSixM.Name = "btnSixM";
			this.btnSixM.Size = new System.Drawing.Size(49, 27);
			this.btnSixM.TabIndex = 5;
			this.btnSixM.Text = "半年";
			this.btnSixM.Click += new System.EventHandler(this.btnSixM_Click);
			// 
			// BtnOneYear
			// 
			this.BtnOneYear.Location = new System.Drawing.Point(317, 160);
			this.BtnOneYear.Name = "BtnOneYear";
			this.BtnOneYear.Size = new System.Drawing.Size(49, 27);
			this.BtnOneYear.TabIndex = 6;
			this.BtnOneYear.Text = "一年";
			this.BtnOneYear.Click += new System.EventHandler(this.BtnOneYear_Click);
			// 
			// btnTwoYear
			// 
			this.btnTwoYear.Location = new System.Drawing.Point(369, 160);
			this.btnTwoYear.Name = "btnTwoYear";
			this.btnTwoYear.Size = new System.Drawing.Size(49, 27);
			this.btnTwoYear.TabIndex = 7;
			this.btnTwoYear.Text = "两年";
			this.btnTwoYear.Click += new System.EventHandler(this.btnTwoYear_Click);
			// 
			// btnThreeYear
			// 
			this.btnThreeYear.Location = new System.Drawing.Point(420, 160);
			this.btnThreeYear.Name = "btnThreeYear";
			this.btnThreeYear.Size = new System.Drawing.Size(49, 27);
			this.btnThreeYear.TabIndex = 8;
			this.btnThreeYear.Text = "三年";
			this.btnThreeYear.Click += new System.EventHandler(this.btnThreeYear_Click);
			// 
			// btnMoreYear
			// 
			this.btnMoreYear.Location = new System.Drawing.Point(471, 160);
			this.btnMoreYear.Name = "btnMoreYear";
			this.btnMoreYear.Size = new System.Drawing.Size(49, 27);
			this.btnMoreYear.TabIndex = 9;
			this.btnMoreYear.Text = "五年";
			this.btnMoreYear.Click += new System.EventHandler(this.btnMoreYear_Click);
			// 
			// btnAddAndExit
			// 
			this.btnAddAndExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAddAndExit.Location = new System.Drawing.Point(442, 504);
			this.btnAddAndExit.Name = "btnAddAndExit";
			this.btnAddAndExit.Size = new System.Drawing.Size(87, 27);
			this.btnAddAndExit.TabIndex = 17;
			this.btnAddAndExit.Text = "关 闭";
			this.btnAddAndExit.Click += new System.EventHandler(this.btnAddAndExit_Click);
			// 
			// btnAddAndClear
			// 
			this.btnAddAndClear.Location = new System.Drawing.Point(337, 504);
			this.btnAddAndClear.Name = "btnAddAndClear";
			this.btnAddAndClear.Size = new System.Drawing.Size(87, 27);
			this.btnAddAndClear.TabIndex = 16;
			this.btnAddAndClear.Text = "保存并新增";
			this.btnAddAndClear.Click += new System.EventHandler(this.btnAddAndClear_Click);
			// 
			// btnClearAll
			// 
			this.btnClearAll.Location = new System.Drawing.Point(232, 504);
			this.btnClearAll.Name = "btnClearAll";
			this.btnClearAll.Size = new System.Drawing.Size(87, 27);
			this.btnClearAll.TabIndex = 18;
			this.btnClearAll.Text = "清空所有";
			this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
			// 
			// btnKTypeManager
			// 
			this.btnKTypeManager.Location = new System.Drawing.Point(119, 504);
			this.btnKTypeManager.Name = "btnKTypeManager";
			this.btnKTypeManager.Size = new System.Drawing.Size(87, 27);
			this.btnKTypeManager.TabIndex = 19;
			this.btnKTypeManager.Text = "卡类型管理";
			this.btnKTypeManager.Click += new System.EventHandler(this.btnKTypeManager_Click);
			// 
			// txtPwd
			// 
			this.txtPwd.EditValue = "000000";
			this.txtPwd.Location = new System.Drawing.Point(132, 295);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.Size = new System.Drawing.Size(117, 20);
			this.txtPwd.TabIndex = 14;
			this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(77, 299);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 0;
			this.labelControl9.Text = "密码：";
			// 
			// lblmoney
			// 
			this.lblmoney.AutoSize = true;
			this.lblmoney.ForeColor = System.Drawing.Color.Red;
			this.lblmoney.Location = new System.Drawing.Point(254, 129);
			this.lblmoney.Name = "lblmoney";
			this.lblmoney.Size = new System.Drawing.Size(0, 14);
			this.lblmoney.TabIndex = 20;
			// 
			// chkPrint
			// 
			this.chkPrint.Location = new System.Drawing.Point(400, 464);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.Properties.Caption = "保存并打印票据";
			this.chkPrint.Size = new System.Drawing.Size(161, 19);
			this.chkPrint.TabIndex = 21;
			// 
			// chkDzzk
			// 
			this.chkDzzk.Location = new System.Drawing.Point(3, 2);
			this.chkDzzk.Name = "chkDzzk";
			this.chkDzzk.Properties.Caption = "团体批量制卡：";
			this.chkDzzk.Size = new System.Drawing.Size(121, 19);
			this.chkDzzk.TabIndex = 22;
			this.chkDzzk.Click += new System.EventHandler(this.chkDzzk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkseven);
			this.groupBox1.Controls.Add(this.chkfour);
			this.groupBox1.Controls.Add(this.chkthree);
			this.groupBox1.Controls.Add(this.txtEndNumber);
			this.groupBox1.Controls.Add(this.txtStartNumber);
			this.groupBox1.Controls.Add(this.txtStartString);
			this.groupBox1.Controls.Add(this.labelControl13);
			this.groupBox1.Controls.Add(this.labelControl11);
			this.groupBox1.Controls.Add(this.labelControl1);
			this.groupBox1.Controls.Add(this.labelControl17);
			this.groupBox1.Location = new System.Drawing.Point(261, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(323, 138);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "团体批量制卡";
			this.groupBox1.Visible = false;
			// 
			// chkseven
			// 
			this.chkseven.Location = new System.Drawing.Point(280, 106);
			this.chkseven.Name = "chkseven";
			this.chkseven.Properties.Caption = "7";
			this.chkseven.Size = new System.Drawing.Size(34, 19);
			this.chkseven.TabIndex = 33;
			// 
			// chkfour
			// 
			this.chkfour.Location = new System.Drawing.Point(280, 68);
			this.chkfour.Name = "chkfour";
			this.chkfour.Properties.Caption = "4";
			this.chkfour.Size = new System.Drawing.Size(34, 19);
			this.chkfour.TabIndex = 32;
			// 
			// chkthree
			// 
			this.chkthree.Location = new System.Drawing.Point(280, 30);
			this.chkthree.Name = "chkthree";
			this.chkthree.Properties.Caption = "3";
			this.chkthree.Size = new System.Drawing.Size(34, 19);
			this.chkthree.TabIndex = 31;
			// 
			// txtEndNumber
			// 
			this.txtEndNumber.Location = new System.Drawing.Point(86, 107);
			this.txtEndNumber.Name = "txtEndNumber";
			this.txtEndNumber.Size = new System.Drawing.Size(171, 20);
			this.txtEndNumber.TabIndex = 29;
			this.txtEndNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndNumber_KeyPress);
			// 
			// txtStartNumber
			// 
			this.txtStartNumber.Location = new System.Drawing.Point(86, 68);
			this.txtStartNumber.Name = "txtStartNumber";
			this.txtStartNumber.Size = new System.Drawing.Size(171, 20);
			this.txtStartNumber.TabIndex = 28;
			this.txtStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartNumber_KeyPress);
			// 
			// txtStartString
			// 
			this.txtStartString.Location = new System.Drawing.Point(86, 28);
			this.txtStartString.Name = "txtStartString";
			this.txtStartString.Size = new System.Drawing.Size(171, 20);
			this.txtStartString.TabIndex = 27;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(9, 112);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(60, 14);
			this.labelControl13.TabIndex = 26;
			this.labelControl13.Text = "结束卡号：";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(9, 73);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(60, 14);
			this.labelControl11.TabIndex = 25;
			this.labelControl11.Text = "起始卡号：";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(9, 29);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 24;
			this.labelControl1.Text = "开头字符：";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(265, 13);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(48, 14);
			this.labelControl17.TabIndex = 30;
			this.labelControl17.Text = "排除数字";
			// 
			// txtGroupTT
			// 
			this.txtGroupTT.Location = new System.Drawing.Point(132, 427);
			this.txtGroupTT.Name = "txtGroupTT";
			this.txtGroupTT.Size = new System.Drawing.Size(388, 20);
			this.txtGroupTT.TabIndex = 26;
			this.txtGroupTT.Visible = false;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(27, 430);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(84, 14);
			this.labelControl14.TabIndex = 25;
			this.labelControl14.Text = "团体发票台头：";
			this.labelControl14.Visible = false;
			// 
			// txtGroupMoney
			// 
			this.txtGroupMoney.Location = new System.Drawing.Point(131, 464);
			this.txtGroupMoney.Name = "txtGroupMoney";
			this.txtGroupMoney.Size = new System.Drawing.Size(76, 20);
			this.txtGroupMoney.TabIndex = 28;
			this.txtGroupMoney.Visible = false;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(27, 468);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(84, 14);
			this.labelControl15.TabIndex = 27;
			this.labelControl15.Text = "团体发票金额：";
			this.labelControl15.Visible = false;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(232, 462);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(108, 27);
			this.simpleButton1.TabIndex = 29;
			this.simpleButton1.Text = "团体票据补打";
			this.simpleButton1.Visible = false;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(77, 31);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(36, 14);
			this.labelControl16.TabIndex = 30;
			this.labelControl16.Text = "卡号：";
			// 
			// txtLKR
			// 
			this.txtLKR.ColumnName = "姓名";
			this.txtLKR.DataSource = null;
			this.txtLKR.DisplayMember = "REAL_NAME";
			this.txtLKR.EditValue = null;
			this.txtLKR.KeyFileName = "WORKER_ID";
			this.txtLKR.Location = new System.Drawing.Point(369, 290);
			this.txtLKR.Name = "txtLKR";
			this.txtLKR.Parent_id = "";
			this.txtLKR.PopuHeight = 175;
			this.txtLKR.PopuSize = new System.Drawing.Size(360, 175);
			this.txtLKR.PopuWidth = 360;
			this.txtLKR.Size = new System.Drawing.Size(131, 24);
			this.txtLKR.SourceIndex = "REAL_NAME";
			this.txtLKR.TabIndex = 31;
			this.txtLKR.TextEditStyles = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtLKR.ValueMember = "WORKER_ID";
			this.txtLKR.Visible = false;
			// 
			// txtAccountMoney
			// 
			this.txtAccountMoney.Location = new System.Drawing.Point(348, 195);
			this.txtAccountMoney.Name = "txtAccountMoney";
			this.txtAccountMoney.Size = new System.Drawing.Size(173, 20);
			this.txtAccountMoney.TabIndex = 33;
			this.txtAccountMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountMoney_KeyPress);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(271, 199);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(60, 14);
			this.labelControl18.TabIndex = 32;
			this.labelControl18.Text = "结算金额：";
			// 
			// txtKcode
			// 
			this.txtKcode.EditValue = "";
			this.txtKcode.EnterMoveNextControl = true;
			this.txtKcode.Location = new System.Drawing.Point(132, 28);
			this.txtKcode.Name = "txtKcode";
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			this.txtKcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtKcode.Properties.MaxLength = 18;
			this.txtKcode.Properties.ValidateOnEnterKey = true;
			this.txtKcode.Size = new System.Drawing.Size(117, 22);
			this.txtKcode.TabIndex = 41;
			this.txtKcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKcode_ButtonClick);
			this.txtKcode.Enter += new System.EventHandler(this.txtKcode_Enter);
			this.txtKcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKcode_KeyDown);
			// 
			// FrmSCarCreate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnAddAndExit;
			this.ClientSize = new System.Drawing.Size(589, 545);
			this.Controls.Add(this.txtKcode);
			this.Controls.Add(this.txtAccountMoney);
			this.Controls.Add(this.labelControl18);
			this.Controls.Add(this.txtLKR);
			this.Controls.Add(this.labelControl16);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.txtGroupMoney);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.txtGroupTT);
			this.Controls.Add(this.labelControl14);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkDzzk);
			this.Controls.Add(this.chkPrint);
			this.Controls.Add(this.lblmoney);
			this.Controls.Add(this.btnKTypeManager);
			this.Controls.Add(this.btnClearAll);
			this.Controls.Add(this.btnAddAndClear);
			this.Controls.Add(this.btnAddAndExit);
			this.Controls.Add(this.btnThreeYear);
			this.Controls.Add(this.btnMoreYear);
			this.Controls.Add(this.BtnOneYear);
			this.Controls.Add(this.btnTwoYear);
			this.Controls.Add(this.btnSixM);
			this.Controls.Add(this.txtMemo);
			this.Controls.Add(this.d1);
			this.Controls.Add(this.d2);
			this.Controls.Add(this.cmbState);
			this.Controls.Add(this.cmbLkr);
			this.Controls.Add(this.cmbKtype);
			this.Controls.Add(this.txtAddess);
			this.Controls.Add(this.txtMoney);
			this.Controls.Add(this.txtPwd);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.MaximizeBox = false;
			this.Name = "FrmSCarCreate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "发行会员卡";
			this.Load += new System.EventHandler(this.FrmSCarCreate_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddess.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKtype.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d2.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLkr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDzzk.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkseven.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkthree.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupTT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupMoney.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountMoney.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKcode.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
