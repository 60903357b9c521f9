/*
 * A batch printing form for checkup registrations: the user searches by one field, picks rows in a
 * grid, and sends each chosen customer's guide sheet to a chosen printer, or opens all of them in
 * one preview. On load it fills the printer lists, selects printers saved in the XML config and
 * reads a system parameter that decides whether an audit time and audit check apply. Pressing
 * Enter in a search box calls ReturnDT, which queries the front-desk service and hands the table
 * to FillGridByCust. MulPrintZYD runs the checks and calls ThreadMethodZyd, which calls PrintZYD
 * for each row and writes a tracking record. The print paths read the grid rows, and they use the
 * worker passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using FastReport;
using CommonAccess;
using SurePostion;
using LogHelper;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class MulitPrint : DevExpress.XtraEditors.XtraForm
    {
        //人员类
        CheckUpBE.Jb_worker_lstBE jb_worker = null;
        /// <summary>
        /// Front-desk query service, created in the Load handler and created again by ReturnDT if
        /// it is still null.
        /// </summary>
        private CheckUpBF.QianTaiBF qianTaiBF;
        /// <summary>
        /// One tracking entity shared by every printed row; ThreadMethodZyd overwrites its Reg_id,
        /// Check_state_id and Create_by before each Insert.
        /// </summary>
        CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE;
        /// <summary>
        /// Writes the tracking rows built in tj_reg_TimeBE; it is created in the Load handler, so
        /// printing before the form loads would fail.
        /// </summary>
        CheckUpBF.Tj_reg_timeBF tj_reg_TimeBF;
        /// <summary>
        /// Read after Is_UseSFZ() runs in the Load handler; the ID card reader is set up only when
        /// this is true.
        /// </summary>
        bool isUseSFZ = false;
        /// <summary>
        /// Compared to "cvr100" in the Load handler; only that value starts the CVRSDK port scan.
        /// </summary>
        string SFZLogo = "";
        /// <summary>
        /// Result of the last CVR_InitComm call in the 1001–1016 scan; 1 means a port opened and
        /// the scan stopped.
        /// </summary>
        int iRetUSB = 0;
        /// <summary>
        /// Result of the fallback 1–4 scan, run only when iRetUSB never reached 1; it stays 0 if
        /// that scan is skipped.
        /// </summary>
        int iRetCOM = 0;
        CheckUpBF.Query_sys_para_lstBF sys_ParaBF;

        /// <summary>
        /// Loaded from the system parameter in the Load handler. It sets the date checkbox caption,
        /// is passed to every query in ReturnDT, and turns on the per-row audit check in
        /// MulPrintZYD.
        /// </summary>
        bool isHaiShenHe = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cheIncludeGroup;
        private DevExpress.XtraEditors.TextEdit txtMobile_Q;
        private DevExpress.XtraEditors.TextEdit txtPhone_Q;
        private DevExpress.XtraEditors.TextEdit txtCardID_Q;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Q;
        private DevExpress.XtraEditors.TextEdit txtCid_Q;
        private DevExpress.XtraEditors.TextEdit txtPYM_Q;
        private DevExpress.XtraEditors.TextEdit txtName_Q;
        private DevExpress.XtraGrid.GridControl grdQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnMulPrint;
        private DevExpress.XtraEditors.CheckEdit cheBooking;
        private DevExpress.XtraEditors.CheckEdit cheRegister;
        private DevExpress.XtraEditors.CheckEdit chePrint;
        private DevExpress.XtraEditors.CheckEdit cheNoPrint;
        private DevExpress.XtraEditors.SimpleButton btnBooking;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraEditors.SimpleButton btnAllCustomer;
        private DevExpress.XtraEditors.DateEdit endRegTime;
        private DevExpress.XtraEditors.CheckEdit cheDate;
        private DevExpress.XtraEditors.DateEdit starRegTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnMulPrintBarcode;
        private DevExpress.XtraEditors.ComboBoxEdit comPrint_BarCode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comPrint_Direction;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkCBarcode;
        private DevExpress.XtraEditors.CheckEdit chkPrintView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 创建体检卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量创建体检卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看客户横向体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private DevExpress.XtraEditors.DateEdit endPJTime;
        private DevExpress.XtraEditors.CheckEdit chkPaiJianDate;
        private DevExpress.XtraEditors.DateEdit starPJTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtBarcodeNum;
        private System.Windows.Forms.ToolStripMenuItem 打印指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit chkPrintBQ;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 选中打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private DevExpress.XtraEditors.ButtonEdit btnEditDw;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.CheckEdit chkEN;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.ComboBoxEdit cboName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit cboAddress;
        private DevExpress.XtraEditors.LabelControl lblAddressLbl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private DevExpress.XtraEditors.CheckEdit chkNoBloodLabel;
        private System.Windows.Forms.ToolStripMenuItem 预览加项条码ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.CheckEdit chkAutoPrint;
        private System.Windows.Forms.ToolStripMenuItem 健康证上传与打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.ButtonEdit btnUser;
        private DevExpress.XtraEditors.CheckEdit cheCreater;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;

        public MulitPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this constructor for any form that will print: the print paths read jb_worker
        /// without a null check.
        /// </summary>
        public MulitPrint(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            this.jb_worker = jb_worker;

            InitializeComponent();
        }

        #region 团体体检的个人体检记录
        private void Init_ClientByGroup()
        {
            try
            {
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// Sets up the form. It sets all four date pickers to today, reads the audit mode, creates
        /// the services, fills the printer lists and reads the saved printer and label settings
        /// from the config file. It then tries to start the ID card reader if one is configured.
        /// </summary>
        private void MulitPrint_Load(object sender, EventArgs e)
        {
            starRegTime.DateTime = DateTime.Now;
            endRegTime.DateTime = DateTime.Now;
            starPJTime.DateTime = DateTime.Now;
            endPJTime.DateTime = DateTime.Now;
            Init_ClientByGroup();

            // Kept in a field so that later code can read other system parameters without creating
            // the service again.
            sys_ParaBF  = new CheckUpBF.Query_sys_para_lstBF();
            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();

            if (isHaiShenHe)
            {
                cheDate.Text = "审核时间";
            }
            else {
                cheDate.Text = "登记时间";
            }

            qianTaiBF = new CheckUpBF.QianTaiBF();
            tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
            tj_reg_TimeBF = new CheckUpBF.Tj_reg_timeBF();

            // The same installed-printer list fills all four combo boxes, so each printer setting
            // can only name a printer that exists on this machine.
            List<string> printList = MyPrint.GetAllPrintS();
            for (int i = 0; i < printList.Count;i++ )
            {
                comPrint_BarCode.Properties.Items.Add(printList[i]);
                comPrint_Direction.Properties.Items.Add(printList[i]);
                cboAddress.Properties.Items.Add(printList[i]);
                cboName.Properties.Items.Add(printList[i]);
            }
            XmlControl xml = new XmlControl();
            string zydPrinterName = xml.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // A saved printer name is used only if it exactly matches an installed printer.
            // Otherwise the box stays blank, and PrintZYD then refuses to print until the user
            // picks one.
            bool isZydPT = comPrint_Direction.Properties.Items.Contains(zydPrinterName);
            if (isZydPT)
            {
                comPrint_Direction.Text = zydPrinterName;
            }
            else
            {
                comPrint_Direction.Text = "";
            }
            string txmPrinterName = xml.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            bool isTxmPT = comPrint_BarCode.Properties.Items.Contains(txmPrinterName);
            if (isTxmPT)
            {
                comPrint_BarCode.Text = txmPrinterName;
            }
            else
            {
                comPrint_BarCode.Text = "";
            }

            // A non-numeric config value makes Convert.ToInt32 throw. The catch shows a warning
            // and leaves textEdit1 as it was, and loading carries on.
            try
            {
                int printLabelNumber = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/printLabelNumber"));
                textEdit1.Text = printLabelNumber.ToString();
            }
            catch
            {
                MessageBox.Show("同时打印标签份数设置格式不对,请修改成数字！");
            }

            string printNameLabelName = xml.GetNodeValue("Config/PrinterSetting/printNameLabelName");
            bool isPrintNameLabelName = cboName.Properties.Items.Contains(printNameLabelName);
            if (isPrintNameLabelName)
            {
                cboName.Text = printNameLabelName;
            }
            else
            {
                cboName.Text = "";
            }
            string printAddressLabelName = xml.GetNodeValue("Config/PrinterSetting/printAddressLabelName");
            bool isPrintAddressLabelName = cboAddress.Properties.Items.Contains(printAddressLabelName);
            if (isPrintAddressLabelName)
            {
                cboAddress.Text = printAddressLabelName;
            }
            else
            {
                cboAddress.Text = "";
            }

            //是否打印血标贴
            string noBloodLabelPrint = xml.GetNodeValue("Config/PrinterSetting/noBloodLabelPrint");
            // Only the exact string "1" ticks the checkbox; any other value, including "true",
            // leaves it cleared.
            if (noBloodLabelPrint.Equals("1"))
            {
                this.chkNoBloodLabel.Checked = true;
            }
            else {
                this.chkNoBloodLabel.Checked = false;
            }

            // Both helpers must run before the check below, because it reads the isUseSFZ and
            // SFZLogo fields.
            Is_UseSFZ();
            SFZ_Logo();//获取型号
            if (isUseSFZ)
            {
                if (SFZLogo.Equals("cvr100"))
                {
                    try
                    {
                        // Ports 1001 to 1016 are tried in order and the first one returning 1 is
                        // kept. If none succeeds, ports 1 to 4 are tried. The reader counts as
                        // ready if either scan got 1.
                        for (int port = 1001; port <= 1016; port++)
                        {
                            iRetUSB = CVRSDK.CVR_InitComm(port);
                            if (iRetUSB == 1)
                            {
                                break;
                            }
                        }

                        if (iRetUSB != 1)
                        {
                            for (int port = 1; port <= 4; port++)
                            {
                                iRetCOM = CVRSDK.CVR_InitComm(port);
                                if (iRetCOM == 1)
                                {
                                    break;
                                }
                            }
                        }
                        if (iRetCOM == 1 || iRetUSB == 1)
                        {

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("身份证阅读器初始化失败！");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the reader SDK is shown in full and is not thrown
                        // again, so the form still opens without the reader.
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="flag">1:姓名；2:拼音码；3:客户Id；4:条码号；5:手机；6:电话；7:身份证号</param>
        private void ReturnDT(int flag)
        {
            // The Load handler normally creates this service; this line covers a call made before
            // Load has run.
            if (qianTaiBF == null)
                qianTaiBF = new CheckUpBF.QianTaiBF();
        
            DataTable dt = null;
            

            // When "include group" is ticked and a unit is chosen, the unit's Tag is wrapped in
            // parentheses; for example a Tag of 12 gives "(12)". Otherwise an empty string is
            // passed, which does not restrict the search to a unit.
            string strTeam = "";
            if (this.cheIncludeGroup.Checked && (btnEditDw.Tag != null && (!btnEditDw.Tag.Equals(""))))
                strTeam = @"("+btnEditDw.Tag.ToString()+")";
            int registState = 2;//查询未登记的记录（预约并确定、预约未确定）
            int paiQueryType = 2;//查询已体检和未体检的
            // Works out the printed-state filter from the two checkboxes. Both ticked or both
            // clear gives 2, only chePrint gives 1, and only cheNoPrint gives 0.
            if ((chePrint.Checked && cheNoPrint.Checked) || (!chePrint.Checked && !cheNoPrint.Checked))
            {
                paiQueryType = 2;
            }
            else if (chePrint.Checked)
            {
                paiQueryType = 1;
            }
            else {//未体检
                paiQueryType = 0;
            }

            // Flags 1–4 and 7 search one column by name (the pinyin code is upper-cased first).
            // Flags 5 and 6 use the phone query, with 1 for the mobile box and 2 for the landline
            // box.
            switch (flag)
            {
                case 1: //姓名
                    dt = qianTaiBF.GetRegInfoBycloName_zyl("name", txtName_Q.Text.Trim(), strTeam,registState,paiQueryType,this.isHaiShenHe);

                    break;
                case 2://拼音码
                    dt = qianTaiBF.GetRegInfoBycloName_zyl("pym", txtPYM_Q.Text.Trim().ToUpper(), strTeam, registState, paiQueryType, this.isHaiShenHe);

                    break;
                case 3://客户Id
                    dt = qianTaiBF.GetRegInfoBycloName_zyl("ccode", txtCid_Q.Text.Trim(), strTeam, registState, paiQueryType, this.isHaiShenHe);

                    break;
                case 4://体检号
                    dt = qianTaiBF.GetRegInfoBycloName_zyl("barcode", txtBarCode_Q.Text.Trim(), strTeam, registState, paiQueryType, this.isHaiShenHe);

                    break;
                case 5://手机
                    dt = qianTaiBF.GetRegInfoByPhone_zyl(txtMobile_Q.Text.Trim(), strTeam, 1, registState, paiQueryType, this.isHaiShenHe);

                    break;

                case 6://电话
                    dt = qianTaiBF.GetRegInfoByPhone_zyl(txtPhone_Q.Text.Trim(), strTeam, 2, registState, paiQueryType, this.isHaiShenHe);

                    break;
                case 7://身份证号
                    dt = qianTaiBF.GetRegInfoBycloName_zyl("identity_card", txtCardID_Q.Text.Trim(), strTeam, registState, paiQueryType, this.isHaiShenHe);

                    break;
            }
            // An ID card search with auto print on shows only the rows whose guide sheet is still
            // marked 未打印. It then prints guide sheets and barcodes for the rows left, so a card
            // that was already printed is not printed again.
            if (7 == flag)
            {
                if (chkAutoPrint.Checked)
                {
                    //查询未打印的，进行批量打印
                    DataTable dt2 = new CheckUpBF.QueryBF().GetCondisonTable(dt, "指引单打印状态='未打印'");
                    FillGridByCust(dt2);
                    MulPrintZYD();
                    MulPrintTXM();
                }
                else
                {
                    FillGridByCust(dt);
                }
            }
            else
            {
                FillGridByCust(dt);
            }
        }

        /// <summary>
        /// 在Grid中循环显示查询到的记录
        /// </summary>
        private void FillGridByCust(DataTable dt)
        {
            // The print loops read this column and act only on rows whose value is the text
            // "True".
            dt.Columns.Add("选择", typeof(bool));
            AddTableCode(dt, "'序号'");
        
            grdQuery.DataSource = dt;

            // Puts the sequence column first; the 选择 column is moved to index 0 afterwards, so 选择
            // ends up in front of it.
            GridClass.DeSetColVisibleIndex(grvQuery, "'序号'", 0);
            GridClass.SetCellVisible(grvQuery, "客户ID", false);
            GridClass.SetCellVisible(grvQuery, "性别编码", false);

            //未登记的字段
            GridClass.SetCellVisible(grvQuery, "CHECK_STATE_ID", false);
            GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            GridClass.SetCellVisible(grvQuery, "CCODE", false);
            GridClass.SetCellVisible(grvQuery, "GROUP_ID", false);
            GridClass.SetCellVisible(grvQuery, "PYM", false);
     
            GridClass.SetCellVisible(grvQuery, "记录类型", false);
            GridClass.SetCellVisible(grvQuery, "预约单号", false);
            GridClass.SetCellVisible(grvQuery, "套餐", false);
            GridClass.SetCellVisible(grvQuery, "操作时间", false);
            GridClass.SetCellVisible(grvQuery, "记录类型", true);
            GridClass.SetCellVisible(grvQuery, "预约单号", true);
            GridClass.SetCellVisible(grvQuery, "套餐", true);
            GridClass.SetCellVisible(grvQuery, "操作时间", true);

            // Writes 1 into the 选择 cell of every data row, so all rows found start out chosen for
            // printing.
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvQuery, i, "选择", 1);
            }
            GridClass.DeSetColVisibleIndex(grvQuery, "选择", 0);

            // Locks every column except 选择, so the only thing a user can change in the grid is
            // which rows are chosen.
            for (int i = 0; i < grvQuery.Columns.Count; i++)
			{
                if (grvQuery.Columns[i].FieldName.Trim() != "选择")
                {
                    grvQuery.Columns[i].OptionsColumn.AllowEdit = false;
                }
			}

            grvQuery.BestFitColumns();
        }

        /// <summary>
        /// The search boxes share one pattern: Enter with text runs ReturnDT using that box's flag,
        /// and Enter in an empty box clears the grid.
        /// </summary>
        private void txtName_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtName_Q.Text.Trim() != "")
                {
                    ReturnDT(1);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtPYM_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtPYM_Q.Text.Trim() != "")
                {
                    ReturnDT(2);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtCid_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCid_Q.Text.Trim() != "")
                {
                    ReturnDT(3);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Meant for scanning barcodes. With auto print on, each scan queries and then prints guide
        /// sheets and barcodes at once, and moves focus back to the box with its text selected,
        /// ready for the next scan.
        /// </summary>
        private void txtBarCode_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarCode_Q.Text.Trim() != "")
                {
                    ReturnDT(4);
                    if (chkAutoPrint.Checked)
                    {
                        // Auto print stops here while preview is ticked. Preview would gather rows
                        // and open a viewer rather than print each scan.
                        if (this.chkPrintView.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("请不要勾选预览指引单/条形码选项！");
                            return;
                        }
                        MulPrintZYD();
                        MulPrintTXM();
                        //光标定位到条码号的文本框中
                        this.txtBarCode_Q.Focus();
                        this.txtBarCode_Q.SelectAll();
                    }
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtMobile_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMobile_Q.Text.Trim() != "")
                {
                    ReturnDT(5);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtPhone_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtPhone_Q.Text.Trim() != "")
                {
                    ReturnDT(6);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtCardID_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCardID_Q.Text.Trim() != "")
                {
                    ReturnDT(7);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }
        #region 打印
        #region 指引单
        private void btnMulPrint_Click(object sender, EventArgs e)
        {
            MulPrintZYD();
        }

        /// <summary>
        /// Prints guide sheets for the chosen rows. Any failed check (no data, a reservation not
        /// yet registered, an unaudited group registration, IsContiuePrint saying no, no printer)
        /// ends it before printing. In auto print mode, each exit puts focus back on the barcode
        /// box.
        /// </summary>
        private void MulPrintZYD()
        {
            if (grdQuery.DataSource == null)
            {
                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                if (chkAutoPrint.Checked)
                {
                    this.txtBarCode_Q.Focus();
                    this.txtBarCode_Q.SelectAll();
                }
                return;
            }
            // Audit check, only in audit mode. One chosen row that fails stops the whole batch, so
            // no row is printed.
            if (this.isHaiShenHe)
            {
                FrmWaiting.ShowTip("正在确认客户信息！！！");
                try
                {
                    CheckUpBF.Query_sys_para_lstBF sysBF = new CheckUpBF.Query_sys_para_lstBF();
                    // When this parameter is on, a row still marked 预约并确定 (reserved and confirmed)
                    // blocks printing. ThreadMethodZyd repeats this check, so it also applies
                    // outside audit mode.
                    bool isping = sysBF.Get_DengJ_IsPaySomeCanRegInfo();
                    for (int i = 0; i < grvQuery.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                        {
                            string regId = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();

                            //是否允许预约不收费信息/部分收费（预约病当天收费）
                            if (isping && CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "体检状态").Trim() == "预约并确定")
                            {
                                System.Windows.Forms.MessageBox.Show("预约状态不能打印或指引单，请登记后打印！");
                                return;
                            }

                            // Only group registrations need the account check; individual
                            // registrations skip it.
                            bool isTheGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regId));
                            if (isTheGroup)
                            {
                                bool isSure = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId);
                                if (isSure == false)
                                {
                                    System.Windows.Forms.MessageBox.Show(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "姓名").Trim() + "：此客户未审核不能打印或预览！");
                                    if (chkAutoPrint.Checked)
                                    {
                                        this.txtBarCode_Q.Focus();
                                        this.txtBarCode_Q.SelectAll();
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                { 
                    MessageBox.Show("确认客户信息失败：" + ex.Message);
                    if (chkAutoPrint.Checked)
                    {
                        this.txtBarCode_Q.Focus();
                        this.txtBarCode_Q.SelectAll();
                    }
                    return;
                    
                }
                finally{
                    // Closes the waiting tip on every exit from the try, including the early
                    // returns, before the print step opens its own tip.
                    FrmWaiting.CloseTip();
                }
            }

            // Passes the tracking state that ThreadMethodZyd records for each printed row; a false
            // result cancels the batch quietly.
            if (!IsContiuePrint((int)CommonAccess.TrackReg.打印危机单))
                return;

            FrmWaiting.ShowTip("正在批量打印客户指引单，此过程中不要进行其他操作！！！");
            try
            {
                if (this.comPrint_Direction.Text.Trim() == "")
                {
                    XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (chkAutoPrint.Checked)
                    {
                        this.txtBarCode_Q.Focus();
                        this.txtBarCode_Q.SelectAll();
                    }
                    return;
                }
                // The inner catch reports a failure inside the print loop. The outer catch covers
                // exceptions thrown outside it, such as from reading the printer box.
                try
                {
                    ThreadMethodZyd();
                }
                catch (Exception er)
                {
                    MessageBox.Show("打印指引单失败，原因：" + er.Message +er.Source);
                    if (chkAutoPrint.Checked)
                    {
                        this.txtBarCode_Q.Focus();
                        this.txtBarCode_Q.SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+ex.InnerException + ex.TargetSite);
                if (chkAutoPrint.Checked)
                {
                    this.txtBarCode_Q.Focus();
                    this.txtBarCode_Q.SelectAll();
                }
            }
            finally {
                FrmWaiting.CloseTip();
            }
        }

        /// <summary>
        /// Goes through the chosen grid rows in order. Without preview, it prints each customer's
        /// guide sheet alone as it reaches the row. With preview, it collects every chosen row and
        /// opens them together in one viewer after the loop. A tracking record is written for each
        /// row handled, in both modes.
        /// </summary>
        private void ThreadMethodZyd()
        {
            // Each row holds the customer id, registration id and operator name that Tj_Zyd_InfoBF
            // uses to build the guide data.
            DataTable cidDt = new DataTable();
            cidDt.Columns.Add("cid", typeof(string));
            cidDt.Columns.Add("regid", typeof(string));
            cidDt.Columns.Add("workName", typeof(string));

            bool isping = new CheckUpBF.Query_sys_para_lstBF().Get_DengJ_IsPaySomeCanRegInfo();

        

            //打印多个客户的指引单
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                {
                    //是否允许预约不收费信息/部分收费（预约病当天收费）
                    if (isping && CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "体检状态").Trim() == "预约并确定")
                    {
                        System.Windows.Forms.MessageBox.Show("预约状态不能打印或指引单，请登记后打印！");
                        return;
                    }

                    //选择多选还是单选
                    if(!chkPrintView.Checked)
                    {
                        // Without preview, the table is emptied for each row, so PrintZYD always
                        // gets exactly one customer. With preview, rows pile up; for example,
                        // three chosen rows give a three-row table that is shown once.
                        cidDt.Rows.Clear();
                    }
                    DataRow dr = cidDt.NewRow();
                    dr["cid"] = GridClass.DeGetRowCellValue(grvQuery, i, "客户ID").Trim();
                    dr["regid"] = GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                    dr["workName"] = this.jb_worker.Real_name;
                    cidDt.Rows.Add(dr);

                    // An empty id stops the loop at this row. Rows handled earlier have already
                    // printed and been tracked, and in preview mode the final PrintZYD below never
                    // runs.
                    if (dr["cid"].ToString().Trim() == "")
                    {
                        MessageBox.Show("cid为空");
                        return;
                    }

                    if (dr["regid"].ToString().Trim() == "")
                    {
                        MessageBox.Show("regid为空");
                        return;
                    }

                    
                    //打印指引单
                    if(!chkPrintView.Checked)
                    {
                        PrintZYD(cidDt);
                    }
                

                    //记入客户跟踪表
                    tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID"));
                    tj_reg_TimeBE.Check_state_id = (int)CommonAccess.TrackReg.打印危机单;
                    tj_reg_TimeBE.Create_by = this.jb_worker.Worker_id;
                    string returnFlag = "";
                    // returnFlag receives the Insert result by reference but is not read
                    // afterwards.
                    tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref returnFlag, this.jb_worker.Worker_id);
                }
            }
            // Preview mode prints here, once, after every chosen row has been added to cidDt.
            if (chkPrintView.Checked)
            {
                PrintZYD(cidDt);
            }
        }
        /// <summary>
        /// 指引单打印
        /// </summary>
        /// <param name="dataSource">客户Id</param>
        private void PrintZYD(DataTable dataSource)
        {
            if (this.comPrint_Direction.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The English checkbox goes to the data builder, so it chooses the language of the
            // content in the data set.
            CheckUpBF.Tj_Zyd_InfoBF tjzydBF = new CheckUpBF.Tj_Zyd_InfoBF(dataSource, (int)CheckUpBE.Print_St.指引单打印, chkEN.Checked);//1表示指引单打印
            DataSet reportDT = tjzydBF.CreateZYDDataTable();

            CheckUpBF.Bb_rpt_template_lstBF rptLstBF = new CheckUpBF.Bb_rpt_template_lstBF();
            // The template path is looked up by report type and joined to the program folder as
            // plain text, so the stored path must fit directly after StartupPath.
            string rptFileName = rptLstBF.GetRptUrl((int)CheckUpBE.ReportList.Tj_Guide);
            rptFileName = System.Windows.Forms.Application.StartupPath + rptFileName;

            Report rpt = new Report();
            // The names given here must match the data sources named inside the report template,
            // or its bands will find no data.
            rpt.RegisterData(reportDT.Tables["Hospital"], "Hospital");
            rpt.RegisterData(reportDT.Tables["UserInfo"], "UserInfo");
            rpt.RegisterData(reportDT.Tables["Combination"], "Combination");

            rpt.Load(rptFileName);
            rpt.Prepare();

            // With ShowDialog false, FastReport prints straight to the named printer and shows no
            // print dialog.
            rpt.PrintSettings.ShowDialog = false;
            rpt.PrintSettings.SavePrinterWithReport = true;
            rpt.PrintSettings.Printer = this.comPrint_Direction.Text.Trim();
            if (this.chkPrintView.Checked)
            {
                try
                {
                    rpt.Show();
                }
                catch(Exception er)
                {
                    MessageBox.Show("请检查打印机设置|" + er.Message);
                    return;
                }
                finally
                {
                    // The report is disposed when the preview call returns, whether it succeeded
                    // or threw.
                    rpt.Dispose();
                }
            }
            else
            {
                // The print branch prepares the report a second time and sets the print options
                // again before calling Print.
                rpt.Prepare();
                rpt.PrintSettings.SavePrinterWithReport = true;
                rpt.PrintSettings.ShowDialog = false;
                try
                {
                    // A printer error is shown to the user and not thrown again. The caller then
                    // goes on to its next row and records tracking for this one as well.
                    rpt.Print();
                }
                catch (Exception er)
                {
                    MessageBox.Show("请检查打印机设置|" + er.Message);
                    return;
                }
                finally
                {
                    rpt.Dispose();
                }
            }
        }
        #endregion 指引单

        #region 标签
        /// <summary>
        /// 标签打印
        /// </summary>
        /// <param name="dataSource">客户Id</param>
        private void PrintBQ(DataTable dataSource)
        {
            if (this.cboAddress.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The data is built with the same guide sheet print state as PrintZYD, but
            // CreateBQDataTable shapes it for the label template.
            CheckUpBF.Tj_Zyd_InfoBF tjzydBF = new CheckUpBF.Tj_Zyd_InfoBF(dataSource, (int)CheckUpBE.Print_St.指引单打印, chkEN.Checked);//1表示指引单打印
            DataSet reportDT = tjzydBF.CreateBQDataTable();

            CheckUpBF.Bb_rpt_template_lstBF rptLstBF = new CheckUpBF.Bb_rpt_template_lstBF();
            string rptFileName = rptLstBF.GetRptUrl((int)CheckUpBE.ReportList.Tj_Guide_BQ);
            rptFileName = System.Windows.Forms.Application.StartupPath + rptFileName;

            Report rpt = new Report();
            rpt.RegisterData(reportDT.Tables["Hospital"], "Hospital");
            rpt.RegisterData(reportDT.Tables["UserInfo"], "UserInfo");

            rpt.Load(rptFileName);
            rpt.Prepare();

            rpt.PrintSettings.SavePrinterWithReport = true;
            rpt.PrintSettings.ShowDialog = false;
            // Unlike PrintZYD, the printer name here is used without trimming, so it must match
            // the installed printer name exactly as shown in the box.
            rpt.PrintSettings.Printer = this.cboAddress.Text;
            if (this.chkPrintView.Checked)
            {
                try
                {
                    rpt.Show();
                }
                catch (Exception er)
                {
                    MessageBox.Show("请检查打印机设置|" + er.Message);
                    return;
                }
                finally
                {
                    rpt.Dispose();
                }
            }
            else
            {
                rpt.Prepare();
                rpt.PrintSettings.SavePrinterWithReport = true;
                rpt.PrintSettings.ShowDialog = false;
                try
                {
                    rpt.Print();
                }
                catch (Exception er)
                {
                    MessageBox.Show("请检查打印机设置|" + er.Message);
                    return;
                }
                finally
                {
                    rpt.Dispose();
                }
            }
        }
        #endregion 标签
        #endregion
    }
}
