/*
 * A DevExpress WinForms sign-in form for a checkup desk. It takes a barcode, puts the customer
 * through a fixed chain of checks, records the sign-in through business facades and adds a row to
 * an in-memory table shown in a grid. The Load handler creates the facades, builds that table's
 * schema and captions, copies XML config flags into the option checkboxes and may start an ID-card
 * reader by probing ports. Check calls FillGrid, which saves and then reads txtReg_id and the
 * customer text boxes, so those must already hold the current customer's values. InitFrmCheck
 * keeps one live instance in a static field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using CommonAccess;

namespace CheckUpManager5
{
	public partial class FrmCheck : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Load sets isKqpd and isQdpj from system parameters through paraBF.
		/// </summary>
		private bool isKqpd = false;
		private bool isQdrd = false;
		private bool isQdpj = false;
		private CheckUpBE.Kh_photoBE kh_photoBE;
		private CheckUpBF.Kh_photoBF kh_photoBF;
		private CheckUpBF.Query_sys_para_lstBF paraBF;
		private DataTable allInfo;
		private CheckUpBE.Jb_worker_lstBE jb_worker;
		private CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE;
		private CheckUpBF.Tj_reg_timeBF tj_reg_TimeBF;
		/// <summary>
		/// The one-argument Check replaces this on every call with an interface built from a system
		/// parameter, and calls FreeInfo before several of its early returns.
		/// </summary>
		private ICheckUp interface_check_up_info;
        /// <summary>
        /// Cached single instance returned by InitFrmCheck until the form is disposed.
        /// </summary>
        private static FrmCheck fCheck = null;
		private CheckUpBF.QianTaiBF qtBF;
		/// <summary>
		/// Built in Load with thirteen string columns. FillGrid adds one row per successful
		/// sign-in, and this table is the grid's data source.
		/// </summary>
		private DataTable gridDT;
		private CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF auditingBF;
        /// <summary>
        /// Set by Is_UseSFZ from the config node usesfz and read by Init_SFZ.
        /// </summary>
        private bool isUseSFZ = false;
        /// <summary>
        /// Raw text of the config node uselogo. Init_SFZ compares it to "cvr100" with exact,
        /// case-sensitive equality.
        /// </summary>
        private string SFZLogo = "";
        /// <summary>
        /// Hold the last CVR_InitComm return value for the USB and COM probes. Init_SFZ treats only
        /// the value 1 as success.
        /// </summary>
        private int iRetUSB = 0;
        private int iRetCOM = 0;
        /// <summary>
        /// Read once in the two-argument constructor. When true, both Check overloads refuse group
        /// registrations that have not passed the account audit.
        /// </summary>
        private bool isHaiShenHe = false;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit txtTjCode;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit cheConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTab_CustInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layout_CustInfo;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.TextEdit txtSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtMarr;
        private DevExpress.XtraEditors.TextEdit txtNation;
        private DevExpress.XtraEditors.TextEdit txtGrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCardId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl grdCheckList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheckList;
        private DevExpress.XtraTab.XtraTabControl xtraTab_AlreadCheckList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barCheckQuery;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit chkPJFW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit checkImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.PictureEdit picUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.CheckBox chkJianZhong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.CheckBox chkPDRD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Panel pnlKhInfo;
        private DevExpress.XtraGrid.GridControl grdKhInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKhInfo;
        private DevExpress.XtraEditors.TextEdit txtPassport;
        private DevExpress.XtraEditors.TextEdit txtKhbh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.CheckBox chkName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.CheckBox chkSFZ;
        private System.Windows.Forms.CheckBox chkHZ;
        private DevExpress.XtraEditors.TextEdit txtSFZ;
        private DevExpress.XtraEditors.TextEdit txtHZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.CheckBox chkCheckCard;
        private System.Windows.Forms.CheckBox chkZYD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit txtPj_end;
        private DevExpress.XtraEditors.TextEdit txtPj_start;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtReg_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private System.Windows.Forms.CheckBox chkEN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private System.Windows.Forms.CheckBox chkAddressBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.TextEdit txtNameNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private System.Windows.Forms.CheckBox chkBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.CheckEdit chkNoBloodLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit chkFace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtGroupNames;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
            
		/// <summary>
		/// This constructor leaves jb_worker null, and both Check overloads read its fields, so
		/// sign-in needs the two-argument constructor.
		/// </summary>
		public FrmCheck()
		{
			InitializeComponent();
		}
		
		bool isClose = false;//读取身份证是否开启界面

		IdCardHelper.IdCardHelperInfo IdCardHelper = new IdCardHelper.IdCardHelperInfo();

		/// <summary>
		/// Stores the worker, puts the barcode into txtTjCode and reads the audit flag once. A
		/// parameter change after construction is not seen by this instance.
		/// </summary>
		public FrmCheck(CheckUpBE.Jb_worker_lstBE jb_worker, string barCode)
		{
			InitializeComponent();

			this.jb_worker = jb_worker;
			txtTjCode.Text = "";

			this.txtTjCode.Text = barCode; 
			Query_sys_para_lstBF para = new Query_sys_para_lstBF();
			isHaiShenHe = para.ShenH_IsHaiShenHe();
		}

        /// <summary>
        /// Only an empty value or "0" turns the reader off. Any other text, such as "1", "2" or
        /// "yes", turns it on.
        /// </summary>
        private void Is_UseSFZ() {
            XmlControl xml = new XmlControl();

            string isSFZ = xml.GetNodeValue("Config/sfz/usesfz");
            if (isSFZ.Equals("")) {
                isUseSFZ = false;
            } else if (isSFZ.Equals("0")) {
                isUseSFZ = false;
            } else {
                isUseSFZ = true;
            }
        }
        /// <summary>
        /// No trimming or case folding is done here, so " cvr100" or "CVR100" will not match in
        /// Init_SFZ.
        /// </summary>
        private void SFZ_Logo() {
            XmlControl xml = new XmlControl();
            SFZLogo = xml.GetNodeValue("Config/sfz/uselogo");
        }

		/// <summary>
		/// Arguments take effect only when a new form is created. If an undisposed form already
		/// exists, it is returned as is, with the worker and barcode from the first call, and the
		/// new barCode is ignored.
		/// </summary>
		public  static FrmCheck InitFrmCheck(CheckUpBE.Jb_worker_lstBE jb_worker, string barCode)
		{
			if (fCheck == null || fCheck.IsDisposed)
			{
				fCheck = new FrmCheck(jb_worker, barCode);
				return fCheck;
			}
			else
			{
				return fCheck;
			}
		}

		/// <summary>
		/// The order matters. Facades and flags come first. gridDT is bound before captions are
		/// set. Init_Form copies config into the checkboxes. Is_UseSFZ and SFZ_Logo must run before
		/// Init_SFZ because it reads the two fields they set.
		/// </summary>
		private void FrmCheck_Load(object sender, EventArgs e)
		{
			tj_reg_TimeBE = new Tj_reg_timeBE();
			tj_reg_TimeBF = new Tj_reg_timeBF();
			paraBF = new Query_sys_para_lstBF();
			isKqpd = paraBF.PaiD_IsStartupPaiDui();
			isQdpj = paraBF.ShenH_IsMustPaiJian();
			InitPageControls(this.layout_CustInfo);
			
			qtBF = new QianTaiBF();

            

			auditingBF = new upd_Tj_Reg_Auditing_State_IdBF();

			//two
			gridDT = new DataTable();
			// These column names are the keys FillGrid writes and the field names the caption
			// calls below look up, so a rename must be made in all three places. Every column is
			// typed string.
			gridDT.Columns.Add("c_code", System.Type.GetType("System.String"));
			gridDT.Columns.Add("barCode", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Name", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Sex", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Age", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_check_in_no", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_check_in_sn", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_IdCode", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Passport", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Grade", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Nation", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Marr", System.Type.GetType("System.String"));
			gridDT.Columns.Add("c_Address", System.Type.GetType("System.String"));
			grdCheckList.DataSource = this.gridDT;

			//three
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_code", "客户编号");
			// Captions are matched to grid columns by field name, so each name here must equal a
			// column added to gridDT above.
			GridClass.DeSetHeaderCaption(this.grvCheckList, "barCode", "预约单号");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Name", "姓名");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Sex", "性别");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Age", "年龄");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_check_in_no", "体检号");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_check_in_sn", "体检短号");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_IdCode", "身份证号");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Passport", "护照");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Grade", "级别");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Nation", "民族");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Marr", "婚姻");
			GridClass.DeSetHeaderCaption(this.grvCheckList, "c_Address", "地址");

			//four
			kh_photoBE = new Kh_photoBE();
			kh_photoBF = new Kh_photoBF();

			// Init_Form comes before the reader setup, so a config read error shows its message
			// before any reader message.
			Init_Form();
            Is_UseSFZ();
            SFZ_Logo();
            Init_SFZ();
		}

        /// <summary>
        /// Does nothing unless the reader is enabled and the logo is "cvr100". It probes USB ports
        /// 1001 to 1016 and stops at the first that returns 1, and tries COM ports 1 to 4 only if
        /// no USB port succeeded. For example, if port 1003 returns 1, the USB loop breaks and the
        /// COM probe is skipped. If nothing succeeds, iRetCOM holds port 4's result.
        /// </summary>
        private void Init_SFZ() {
            if (isUseSFZ) {
                if (SFZLogo.Equals("cvr100")) {
                    try {
                        ///USB端口从1001-1016
                        for (int i = 1001; i <= 1016; i++) {
                            this.iRetUSB = CVRSDK.CVR_InitComm(i);
                            if (this.iRetUSB == 1) {
                                break;
                            }
                        }
                        ///COM端口从1-4
                        if (this.iRetUSB != 1) {
                            for (int i = 1; i <= 4; i++) {
                                this.iRetCOM = CVRSDK.CVR_InitComm(i);
                                if (this.iRetCOM == 1) {
                                    break;
                                }
                            }
                        }

                        // Success is silent. Only failure on both buses shows a message.
                        if (this.iRetCOM == 1 || this.iRetUSB == 1) {
                        } else {
                            MessageBox.Show("身份证阅读器初始化失败！");
                        }
                    } catch (Exception ex) {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

		/// <summary>
		/// 窗体初始化时的配置
		/// </summary>
		public void Init_Form()
		{
			// Uses two separate try blocks, so a bad label count does not stop the checkbox
			// settings from loading.
			XmlControl xml = new XmlControl();
			
			try
			{
				// A non-numeric value throws here, and txtNameNumber keeps its designer text.
				int printLabelNumber = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/printLabelNumber"));
				this.txtNameNumber.Text = printLabelNumber.ToString();
			}
			catch
			{
				MessageBox.Show("打印姓名标签份数设置格式不对,请修改成数字！");
			}

			//检索第一次默认检索打印选项中的设置
			try
			{
				// Each checkbox is checked only when its node value is exactly "1", and any other
				// value unchecks it. One exception anywhere in this block skips every later
				// setting, which then keep their designer defaults.
				string isYes = xml.GetNodeValue("Config/qdForm/qdtsbzpjsjfwndkh");
				if (isYes.Equals("1"))
				{
					chkPJFW.Checked = true;
				}
				else
				{
					chkPJFW.Checked = false;
				}

				isYes = xml.GetNodeValue("Config/qdForm/qdsfpz");
				if (isYes.Equals("1"))
				{
					this.checkImage.Checked = true;
				}
				else
				{
					this.checkImage.Checked = false;
				}

				isYes = xml.GetNodeValue("Config/qdForm/qdsfqr");
				if (isYes.Equals("1"))
				{
					this.cheConfirm.Checked = true;
				}
				else
				{
					this.cheConfirm.Checked = false;
				}

				isYes = xml.GetNodeValue("Config/qdForm/qdpdrd");
				if (isYes.Equals("1"))
				{
					this.chkPDRD.Checked = true;
				}
				else
				{
					this.chkPDRD.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qdtspk");
				if (isYes.Equals("1"))
				{
					this.chkCheckCard.Checked = true;
				}
				else
				{
					this.chkCheckCard.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qddyzyd");
				if (isYes.Equals("1"))
				{
					this.chkZYD.Checked = true;
				}
				else
				{
					this.chkZYD.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qddybarcode");
				if (isYes.Equals("1"))
				{
					this.chkBarcode.Checked = true;
				}
				else
				{
					this.chkBarcode.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qddyxmbq");
				if (isYes.Equals("1"))
				{
					this.chkAddressBarcode.Checked = true;
				}
				else
				{
					this.chkAddressBarcode.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qdywdy");
				if (isYes.Equals("1"))
				{
					this.chkEN.Checked = true;
				}
				else
				{
					this.chkEN.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/qdForm/qdswjz");
				if (isYes.Equals("1"))
				{
					this.chkJianZhong.Checked = true;
				}
				else
				{
					this.chkJianZhong.Checked = false;
				}
				isYes = xml.GetNodeValue("Config/PrinterSetting/noBloodLabelPrint");
				if (isYes.Equals("1"))
				{
					this.chkNoBloodLabel.Checked = true;
				}
				else
				{
					this.chkNoBloodLabel.Checked = false;
				}

				// Only this flag is trimmed, so " 1" turns chkFace on but would turn off any of
				// the checkboxes above.
				this.chkFace.Checked = xml.GetNodeValue("Config/RegForm/UserFace").Trim() == "1";
			}
			catch
			{
				MessageBox.Show("程序目录下的windowsconfig.xml文件设置问题，请联系管理员！");
			}
		}


		/// <summary>
		/// 判断预约表中是否有该体检号相关的记录
		/// </summary>
		/// <param name="barcode"></param>
		/// <returns></returns>
		private bool IsExitsRegistState(string barcode)
		{
			bool isHave = false;
			isHave = new Tj_Query_QT().Is_RegistByBarcodeAndStateID(barcode,23);
			return isHave;
		}

		/// <summary>
		/// 客户检索
		/// </summary>
		/// <param name="tempDT"></param>
		private bool Check(DataTable tempDT)
		{
			//不包括已经登记的客户。
			bool isYes = new Tj_CxBF().IsHaveRegRecord(txtTjCode.Text.Trim());
			// A barcode with no registration record goes to the final else, which clears the
			// customer fields.
			if (isYes)
			{
				//判断体检号是否已作废
				bool isBlankOuted = new GuideBackBF().isBlankOuted(txtTjCode.Text.Trim());
				if (isBlankOuted)
				{
					XtraMessageBox.Show("此体检号已经作废，不能进行体检签到！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				//回收
				bool isBack = new GuideBackBF().isBacked(txtTjCode.Text.Trim());
				if (isBack)
				{
					XtraMessageBox.Show("此体检号已经回收，不能进行体检签到！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				//判断是否检索
				if (IsExitsInGridView(txtTjCode.Text.Trim()))
				{
					MessageBox.Show("此体检号已经体检签到过，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				// tempDT comes from the caller, and only its first row's customer id is used.
				if (tempDT.Rows.Count > 0)
				{


					//客户照片
					int temClient = StaticTool.ToInt(tempDT.Rows[0]["客户ID"]);
					// Photo errors are ignored so a photo problem never blocks sign-in.
					try
					{
						InsertOrUpdateClientPhoto(temClient);
					}
					catch
					{
					}

					// Takes the first cell of the first row of the lookup as the registration id
					// text. The same string is used for the audit, interface and status calls
					// below.
					string temReg = this.qtBF.GetRegIdByBarCode(txtTjCode.Text.Trim()).Rows[0][0].ToString();


					//已审核的客户才能签到
					//审核已经启用
					if (isHaiShenHe)
					{
						//是否是团体
						bool isReg = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(temReg));
						if (isReg)
						{
							//是否已经审核
							bool isAuditingYes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(temReg);
							if (!isAuditingYes)
							{
								MessageBox.Show("此客户未审核不能签到！");
								return false;
							}
						}
					}

					// Worker name and registration id must be set on the interface before
					// OutputPersonUpdateReturnInfo. A result containing 失败 aborts. Any other
					// non-empty result is shown only as information and sign-in continues.
					interface_check_up_info = new InterFaceConfig().CheckUpConfig(new Query_sys_para_lstBF().Get_Interface_CheckUp_Info());
					interface_check_up_info.Worker_name = jb_worker.Worker_name;
					interface_check_up_info.InitBaseInfo();
					Tj_registBE tj_reg = new Tj_registBE();
					tj_reg.Reg_id = StaticTool.ToInt(temReg);
					interface_check_up_info.Tj_regist = tj_reg;
					string result = interface_check_up_info.OutputPersonUpdateReturnInfo();
					if (result.Trim().Contains("失败"))
					{
						interface_check_up_info.FreeInfo();
						XtraMessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
					else
					{
						if (!(result.Equals("")))
						{
							XtraMessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}

					//判断是否已经体检签到过
					bool is_regist_AndAuditing_stateYes = auditingBF.Get_tj_regist_AndAuditing_state(temReg);
					if (is_regist_AndAuditing_stateYes)
					{
						interface_check_up_info.FreeInfo();
						MessageBox.Show("此体检号已经体检签到过，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
					else
					{

						// Log insert failures are ignored and do not stop the sign-in.
						try
						{
							//向日志表里插入的信息
							CheckUpBE.Jb_logBE jb_logBE = new Jb_logBE();
							jb_logBE.Log_type_id = Convert.ToInt32((CheckUpBF.LogTypeS.更改客户信息日志));
							jb_logBE.Operate_type_id = 1;
							jb_logBE.Wks_id = 3;
							jb_logBE.Worker_id = this.jb_worker.Worker_id;
							jb_logBE.Worker_ip = string.Empty;
							jb_logBE.Worker_name = this.jb_worker.Worker_name;
							jb_logBE.Content_before_operate = "签到界面未签到，后面将插入签到，登记号：" + temReg;
							jb_logBE.Content_after_operate = "";
							string temResult = string.Empty;
							//向日志表中插入一条操作记录
							new LogBF().Insert(jb_logBE, ref temResult);
						}
						catch
						{ 
						}

						// FillGrid saves the check-in and adds the grid row. On success the
						// barcode text is selected so the next scan replaces it.
						bool yesno = FillGrid();
						if (yesno)
						{
							txtTjCode.SelectAll();

							//更新自动审核表
							string errorInfo = "";
							// If the status update reports an error, the method returns false, but
							// the row FillGrid already added stays in the grid.
							auditingBF.UpDate_Auditing_State_Id_200809(ref errorInfo, temReg, "2", this.jb_worker.Worker_id, "体检签到界面");
							if (errorInfo != "")
							{
								MessageBox.Show(errorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return false;
							}

							// Single quotes in the barcode are doubled before it is placed in the
							// query text. Only the first matching row's wz_hyb_id is used for the
							// insert.
							DataTable wzhyTable = new QueryBF().GetTable("select t.wz_hyb_id,wz_hy_reg_id,t.HZDJB from wz_hy_reg t where t.barcode='" + txtTjCode.Text.Trim().Replace("'", "''") + "' and  jglx = 72");
							if (wzhyTable.Rows.Count > 0)
							{
                                int hyb_id = Convert.ToInt32(wzhyTable.Rows[0]["wz_hyb_id"].ToString());
								WZ_HY_MCJLBBF bf = new WZ_HY_MCJLBBF();
                                bf.InsertTJ(hyb_id, 0, DateTime.Now, "");

                            }
						}
						else
						{
							MessageBox.Show("保存失败！");
							interface_check_up_info.FreeInfo();
							return false;
						}

						// In this overload the interface is released on every path past the
						// duplicate check, including when the save fails. The method returns
						// false when the save fails.
						interface_check_up_info.FreeInfo();
					}
				}
				else
				{
					// Leaves the barcode selected and clears the customer fields so stale data is
					// not shown.
					MessageBox.Show("没有找到此体检号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtTjCode.SelectAll();
					MyLayoutControl.InitPageControls(this.layout_CustInfo, "");
					return false;
				}
				
			}
			else
			{
				MessageBox.Show("此客户信息没有登记！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtTjCode.SelectAll();
				CommonAccess.MyLayoutControl.InitPageControls(layout_CustInfo, "");
				return false;
			}
			return true;
		}

		/// <summary>
		/// 客户检索
		/// </summary>
		/// <param name="tempDT"></param>
		private bool Check(DataTable tempDT,string barcode)
		{
			//不包括已经登记的客户。
			bool isYes = new Tj_CxBF().IsHaveRegRecord(barcode);
			if (isYes)
			{
				//判断体检号是否已作废
				bool isBlankOuted = new GuideBackBF().isBlankOuted(barcode);
				if (isBlankOuted)
				{
					XtraMessageBox.Show("此体检号已经作废，不能进行体检签到！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				//回收
				bool isBack = new GuideBackBF().isBacked(barcode);
				if (isBack)
				{
					XtraMessageBox.Show("此体检号已经回收，不能进行体检签到！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				//判断是否检索
				if (IsExitsInGridView(barcode))
				{
					MessageBox.Show("此体检号已经体检签到过，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				if (tempDT.Rows.Count > 0)
				{
					//客户照片
					int temClient = StaticTool.ToInt(tempDT.Rows[0]["客户ID"]);
					try
					{
						InsertOrUpdateClientPhoto(temClient);
					}
					catch
					{
					}


					string temReg = this.qtBF.GetRegIdByBarCode(barcode).Rows[0][0].ToString();

					//已审核的客户才能签到
					//审核已经启用
					if (isHaiShenHe)
					{
						//是否是团体
						bool isReg = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(temReg));
						if (isReg)
						{
							//是否已经审核
							bool isAuditingYes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(temReg);
							if (!isAuditingYes)
							{
								MessageBox.Show("此客户未审核不能签到！");
								return false;
							}
						}
					}

					//判断是否已经体检签到过
					bool is_regist_AndAuditing_stateYes = auditingBF.Get_tj_regist_AndAuditing_state(temReg);
					if (is_regist_AndAuditing_stateYes)
					{
						MessageBox.Show("此体检号已经体检签到过，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
					else
					{
						try
						{
							//向日志表里插入的信息
							CheckUpBE.Jb_logBE jb_logBE = new Jb_logBE();
							jb_logBE.Log_type_id = Convert.ToInt32((CheckUpBF.LogTypeS.更改客户信息日志));
							jb_logBE.Operate_type_id = 1;
							jb_logBE.Wks_id = 3;
							jb_logBE.Worker_id = this.jb_worker.Worker_id;
							jb_logBE.Worker_ip = string.Empty;
							jb_logBE.Worker_name = this.jb_worker.Worker_name;
							jb_logBE.Content_before_operate = "签到界面未签到，后面将插入签到，Check方法2个参数 登记号：" + temReg;
							jb_logBE.Content_after_operate = "";
							string temResult = string.Empty;
							//向日志表中插入一条操作记录
							new LogBF().Insert(jb_logBE, ref temResult);
						}
						catch
						{
						}


						bool yesno = FillGrid();
						if (yesno)
						{
							// Focus moves to whichever search box is active instead of always to
							// the barcode box.
							SetSelectControl();

							//更新自动审核表
							string errorInfo = "";
							// The source tag differs from the other overload's, so audit rows show
							// which path signed the customer in.
							auditingBF.UpDate_Auditing_State_Id_200809(ref errorInfo, temReg, "2", this.jb_worker.Worker_id, "体检签到界面Check 2个参数");
							if (errorInfo != "")
							{
								MessageBox.Show(errorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return false;
							}

							// A null barcode joins as an empty string, so the query then looks for
							// an empty barcode instead of throwing.
							DataTable wzhyTable = new QueryBF().GetTable("select t.wz_hyb_id,wz_hy_reg_id,t.HZDJB from wz_hy_reg t where t.barcode='" + (barcode == null ? null : barcode.Replace("'", "''")) + "' and  jglx = 72");
							if (wzhyTable.Rows.Count > 0)
							{
								int hyb_id = Convert.ToInt32(wzhyTable.Rows[0]["wz_hyb_id"].ToString());
								WZ_HY_MCJLBBF bf = new WZ_HY_MCJLBBF();
                                bf.InsertTJ(hyb_id, 0, DateTime.Now, "");
                            }
						}
						else
						{
							MessageBox.Show("保存失败！");
							return false;
						}

						return true;
					}
				}
				else
				{
					MessageBox.Show("没有找到此体检号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					SetSelectControl();
					MyLayoutControl.InitPageControls(this.layout_CustInfo, "");
					return false;
				}
			}
			else
			{
				MessageBox.Show("此客户信息没有登记！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				SetSelectControl();
				CommonAccess.MyLayoutControl.InitPageControls(layout_CustInfo, "");
				return false;
			}
		}

		/// <summary>
		/// 设置自动编号后，要直接跳转到的文本框
		/// </summary>
		private void SetSelectControl()
		{
			if (chkName.Checked)
			{
				txtName.Focus();
				txtName.SelectAll();
			}
			else if (chkSFZ.Checked)
			{
				txtSFZ.Focus();
				txtSFZ.SelectAll();
			}
			else if (chkHZ.Checked)
			{
				txtHZ.Focus();
				txtHZ.SelectAll();
			}
			else
			{
				txtTjCode.Focus();
				txtTjCode.SelectAll();
			}
		}

		/// <summary>
		/// Calls SaveCheckInInfo first. Only after it succeeds is the new row built: the check
		/// sequence number and short number come from the saved check-in, and every other column
		/// comes from the form's text boxes. It returns false if the save fails, if txtReg_id is
		/// blank, or if no check-in row is found. In the last two cases the save has already
		/// happened.
		/// </summary>
		private bool FillGrid()
		{
			bool isYes = SaveCheckInInfo();
			if (isYes)
			{
				Tj_check_inBF temBF = new Tj_check_inBF();
				if (!this.txtReg_id.Text.Trim().Equals(""))
				{
					// txtReg_id must hold an integer. Non-numeric text makes Convert.ToInt32 throw
					// here.
					DataTable temDT = temBF.GetDateByREGID(Convert.ToInt32(txtReg_id.Text.Trim()));
					if (temDT.Rows.Count > 0)
					{
						DataRow temRow = this.gridDT.NewRow();
						temRow["c_code"] = this.txtKhbh.Text.Trim();
						temRow["barCode"] = this.txtBarcode.Text.Trim();
						temRow["c_Name"] = this.txtUserName.Text.Trim();
						temRow["c_Sex"] = this.txtSex.Text.Trim();
						temRow["c_Age"] = this.txtAge.Text.Trim();
						temRow["c_check_in_no"] = temDT.Rows[0]["检查序号"].ToString();
						temRow["c_check_in_sn"] = temDT.Rows[0]["体检短号"].ToString();
						temRow["c_IdCode"] = this.txtCardId.Text.Trim();
						temRow["c_Passport"] = this.txtPassport.Text.Trim();
						temRow["c_Grade"] = this.txtGrade.Text.Trim();
						temRow["c_Nation"] = this.txtNation.Text.Trim();
						temRow["c_Marr"] = this.txtMarr.Text.Trim();
						temRow["c_Address"] = this.txtAddress.Text.Trim();
						this.gridDT.Rows.Add(temRow);
						// Columns are refitted after each add so a longer value, such as an
						// address, is shown in full.
						this.grvCheckList.BestFitColumns();

						return true;
					}
				}
			}
			return false;
		}
	}
}
