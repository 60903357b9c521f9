/*
 * A Windows Forms dialog that takes a checkup number and either prints or previews a guide sheet
 * from a FastReport template, or prints barcode labels through WinCode documents. On load it fills
 * both printer lists with the installed printers and preselects the names saved in the XML config,
 * and each later selection is written back there. Both print handlers look up the registration by
 * the number typed in, and refuse unaudited registrations when the system parameter read at load
 * enables that check. The guide-sheet path reads the worker passed to the two-argument
 * constructor, and only a direct print, not a preview, records a check-state row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using CheckUpBE;
using CheckUpBF;


namespace CheckUpManager5
{
    public partial class FrmPrintBill : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Read once in FrmPrintBill_Load from the system parameters. When true, both print
        /// handlers ask whether the registration is audited before going further.
        /// </summary>
        private bool isHaiShenHe = false;//是否海军定制化

        /// <summary>
        /// Created in FrmPrintBill_Load and used only after a direct guide-sheet print. The same
        /// instance is reused on every click, and its fields are overwritten each time before the
        /// insert.
        /// </summary>
        CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE;
        CheckUpBF.Tj_reg_timeBF tj_reg_TimeBF;
        /// <summary>
        /// The sheet shows its Real_name, and its Worker_id is stored as creator of the check-state
        /// row. It stays null when the parameterless constructor is used.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        #region 窗体定义
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit chePerviewBill;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comPrint_Direction;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnPrint_Bill;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode;
        private DevExpress.XtraEditors.ComboBoxEdit comPrint_BarCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.CheckEdit chkCBarcode;
        private DevExpress.XtraEditors.CheckEdit chkEN;



        public FrmPrintBill()
        {
            InitializeComponent();
        }
        public FrmPrintBill(Jb_worker_lstBE jb_worker, string barCode)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            // The number is trimmed before it is shown, so the print handlers see the same value
            // they would see after their own Trim.
            this.txtBarCode.Text = barCode.Trim();
        }
        private void FrmPrintBill_Load(object sender, EventArgs e)
        {
            tj_reg_TimeBE = new Tj_reg_timeBE();
            tj_reg_TimeBF = new Tj_reg_timeBF();

            // The same installed-printer list goes into both combo boxes, so the guide-sheet
            // printer and the barcode printer are chosen from identical choices.
            List<string> printLists = CommonAccess.MyPrint.GetAllPrintS();
            for (int i = 0; i < printLists.Count; i++)
            {
                this.comPrint_BarCode.Properties.Items.Add(printLists[i]);
                this.comPrint_Direction.Properties.Items.Add(printLists[i]);
            }

            //读取从文件
            XmlControl xml = new XmlControl();
            //指引单-zyd
            string zydPrintName = xml.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // A saved name is applied only if that printer is still installed. Otherwise the box
            // is left blank, and the print handlers then stop with a prompt until the user picks a
            // printer.
            bool isContainsZydPrintName = this.comPrint_Direction.Properties.Items.Contains(zydPrintName);
            if (isContainsZydPrintName)
            {
                this.comPrint_Direction.Text = zydPrintName;
            }
            else
            {
                this.comPrint_Direction.Text = "";
            }
            //条形码打印机-tiaoXingMa
            string tmPrintName = xml.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            bool isContainsTmPrintName = this.comPrint_BarCode.Properties.Items.Contains(tmPrintName);
            if (isContainsTmPrintName)
            {
                this.comPrint_BarCode.Text = tmPrintName;
            }
            else
            {
                this.comPrint_BarCode.Text = "";
            }
            //是否海军定制化
            this.isHaiShenHe = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
        }

        /// <summary>
        /// 打印指引单-大圆盘
        /// </summary>
        private void btnPrint_Bill_Click(object sender, EventArgs e)
        {
            Tj_ClientCheckBF tj_client = new Tj_ClientCheckBF();
            // The checks run in order (number entered, printer chosen, registration found), and
            // the first one that fails shows a prompt and returns before any report work.
            string tm_CheckUpNo = this.txtBarCode.Text.Trim();
            if (tm_CheckUpNo == "")
            {
                XtraMessageBox.Show("请先输入体检号再打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.comPrint_Direction.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // If several rows match the number, only the first row's REG_ID and CID are used.
            DataTable dt = tj_client.GetTj_registByBarCode(tm_CheckUpNo);
            int RegId = 0, CId = 0;
            if (dt.Rows.Count <= 0)
            {
                XtraMessageBox.Show("没有该体检号的人员信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            RegId = CommonAccess.StaticTool.ToInt(dt.Rows[0]["REG_ID"]);
            CId = CommonAccess.StaticTool.ToInt(dt.Rows[0]["CID"]);
            //判断是否审核状态
            if (isHaiShenHe) 
            {
                // The audit state is looked up by the registration id as a string. A false result
                // blocks both preview and print.
                bool flag = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(RegId.ToString());
                if (flag == false)
                {
                    System.Windows.Forms.MessageBox.Show("此客户未审核不能打印或预览！");
                    return;
                }
            }
            // Builds the one-row input that Tj_Zyd_InfoBF expects, with columns cid, regid and
            // workName. The 1 and the English checkbox value are passed through to it unchanged.
            DataTable dtUserInfo = new DataTable();
            dtUserInfo.Columns.Add("cid", typeof(string));
            dtUserInfo.Columns.Add("regid", typeof(string));
            dtUserInfo.Columns.Add("workName", typeof(string));

            //体检人信息部分
            DataRow drUserInfo = dtUserInfo.NewRow();
            drUserInfo["cid"] = CId;
            drUserInfo["regid"] = RegId;
            drUserInfo["workName"] = this.jb_worker.Real_name;
            dtUserInfo.Rows.Add(drUserInfo);

            Tj_Zyd_InfoBF tj_zydinfoBF = new Tj_Zyd_InfoBF(dtUserInfo, 1, chkEN.Checked);
            // The template binds the returned tables by the names Hospital, UserInfo and
            // Combination, so those table names must stay in step with the .frx file.
            DataSet ds = tj_zydinfoBF.CreateZYDDataTable();
                       
            if (chePerviewBill.Checked)
            {
                //预览报表
                string rptFile = new Bb_rpt_template_lstBF().GetRptUrl(25);
                // Plain string concatenation is used here, so the template path stored under id 25
                // must begin with its own separator.
                rptFile = Application.StartupPath + rptFile;

                FastReport.Report rpt = new FastReport.Report();
                // Data sources are registered before Load, and the same three tables are
                // registered again in the direct-print branch below.
                rpt.RegisterData(ds.Tables["Hospital"], "Hospital");
                rpt.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                rpt.RegisterData(ds.Tables["Combination"], "Combination");

                rpt.Load(rptFile);

                // The printer is set before Show, so printing from the preview window starts with
                // the chosen guide-sheet printer. Previewing records no check-state row.
                rpt.PrintSettings.Printer = this.comPrint_Direction.Text.Trim();
                rpt.Show();
                rpt.Dispose();
            }
            else
            {
                //直接打印部分
                //设置打印对象.
                string rptFile = new Bb_rpt_template_lstBF().GetRptUrl(25);
                rptFile = Application.StartupPath + rptFile;

                FastReport.Report rpt = new FastReport.Report();
                rpt.RegisterData(ds.Tables["Hospital"], "Hospital");
                rpt.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                rpt.RegisterData(ds.Tables["Combination"], "Combination");

                rpt.Load(rptFile);
                // The report is prepared explicitly, then printed with no dialog, so output goes
                // straight to the selected printer.
                rpt.Prepare();

                rpt.PrintSettings.Printer = this.comPrint_Direction.Text.Trim();
                rpt.PrintSettings.SavePrinterWithReport = true;
                rpt.PrintSettings.ShowDialog = false;
                rpt.Print();
                rpt.Dispose();

                #region 每打印一次指引单记录盘点次数
                // Each direct print adds one check-state row for this registration. Any failure,
                // and the msg the insert fills in, is ignored, so the print itself always counts
                // as done.
                try
                {
                    tj_reg_TimeBE.Reg_id = RegId;
                    tj_reg_TimeBE.Check_state_id = (int)CheckState3.盘点;
                    tj_reg_TimeBE.Create_by = this.jb_worker.Worker_id;
                    string msg = "";
                    tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref msg, this.jb_worker.Worker_id);
                }
                catch (Exception)
                { }
                #endregion
            }   
        }

        /// <summary>
        /// 打印条形码
        /// </summary>
        private void btnPrintBarCode_Click(object sender, EventArgs e)
        {
            // No empty-number check is made here. An empty or unknown number skips the audit check
            // (no rows) and is then stopped by the lookup at dtp below.
            string tm_CheckUpNo = this.txtBarCode.Text.Trim();

            //判断是否审核状态
            if (isHaiShenHe)
            {
                Tj_ClientCheckBF tj_client = new Tj_ClientCheckBF();
                DataTable dt = tj_client.GetTj_registByBarCode(tm_CheckUpNo);
                if (dt.Rows.Count > 0)
                {
                    int RegId = 0;
                    RegId = CommonAccess.StaticTool.ToInt(dt.Rows[0]["REG_ID"]);
                    bool flag = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(RegId.ToString());
                    if (flag == false)
                    {
                        System.Windows.Forms.MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            }

            if (this.comPrint_BarCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The registration is looked up again, apart from the audit branch, so the "not found"
            // prompt also appears when the audit check is off.
            DataTable dtp = new Tj_ClientCheckBF().GetTj_registByBarCode(tm_CheckUpNo);
            if (dtp.Rows.Count <= 0)
            {
                XtraMessageBox.Show("没有该体检号的人员信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();

            System.Data.DataTable dataTable1 = null;
            // The checkbox chooses which barcode query runs, either GetBarcodeInfoAllByDataTable
            // or GetBarcodeInfoByDataTable. Each returned row becomes one label.
            if (this.chkCBarcode.Checked)
            {
                dataTable1 = barcodeBF.GetBarcodeInfoAllByDataTable(this.txtBarCode.Text.Trim());
            }
            else
            {
                dataTable1 = barcodeBF.GetBarcodeInfoByDataTable(this.txtBarCode.Text.Trim());
            }

            XmlControl xml = new XmlControl();
            //读取从文件
            int x = 2, y = 2, h = 70, w = 200, n = 1;
            int copies;
            // Non-numeric input falls back to 1 copy. Zero or a negative number makes the copy
            // loop run zero times, so nothing prints.
            if (!int.TryParse(this.textEdit1.Text.Trim(), out copies))
            {
                copies = 1;
            }
            string barcodeStyle = "0";//条码打印的样式，用来控制调用哪种打印方式。
            string combinationIds = "";
            // Any value that fails to convert resets all five geometry values to their defaults.
            // barcodeStyle is read last, so it keeps "0" whenever an earlier value fails; for
            // example, a bad barcodeGroup means style 1 is never used.
            try
            {
                x = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeX"));
                y = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeY"));
                h = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeH"));
                w = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeW"));
                n = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeGroup"));

                barcodeStyle = xml.GetNodeValue("Config/PrinterSetting/barcodeStyle");
            }
            catch
            {
                x = 2;
                y = 2;
                h = 70;
                w = 200;
                n = 1;

            }
            for (int i = 0; i < dataTable1.Rows.Count; i++)
            {
                // A fresh WinCode is built for each row, with the same x, y, h and w, so all
                // labels share one layout.
                WinCode winCode = new WinCode("管型", x, y, h, w);
                // Style "1" uses the overload that also takes the row's COM_ITEMS. Any other style
                // value uses the overload without it.
                if (barcodeStyle.Trim().Equals("1"))
                {
                    combinationIds = dataTable1.Rows[i]["COM_ITEMS"].ToString();
                    winCode.SetDuctTypeParameter(dataTable1.Rows[i]["GROUP_NAME"].ToString(), dataTable1.Rows[i]["COM_NAMES"].ToString(), dataTable1.Rows[i]["BARCODE"].ToString(), dataTable1.Rows[i]["REG_BAR_GR_ID"].ToString(),
                                                dataTable1.Rows[i]["NAME"].ToString(), dataTable1.Rows[i]["SEX_NAME"].ToString(), dataTable1.Rows[i]["REG_AGE"].ToString(), "", n, combinationIds);
                }
                else
                {            
                    winCode.SetDuctTypeParameter(dataTable1.Rows[i]["GROUP_NAME"].ToString(), dataTable1.Rows[i]["COM_NAMES"].ToString(), dataTable1.Rows[i]["BARCODE"].ToString(), dataTable1.Rows[i]["REG_BAR_GR_ID"].ToString(),
                              dataTable1.Rows[i]["NAME"].ToString(), dataTable1.Rows[i]["SEX_NAME"].ToString(), dataTable1.Rows[i]["REG_AGE"].ToString(), "", n);
                }
                // The printer is set on each label's document before printing. Each row of
                // dataTable1 prints as separate jobs, one per copy entered in the copy-count box.
                winCode.printDoc.PrinterSettings.PrinterName = comPrint_BarCode.Text.Trim();
                for (int c = 0; c < copies; c++)
                {
                    winCode.printPreviewDialog1.Document.Print();
                }
            }
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the number box runs the guide-sheet handler directly, with
                // null event args, which that handler never reads.
                btnPrint_Bill_Click(this, null);
            }
        }

        private void chePerviewBill_CheckedChanged(object sender, EventArgs e)
        {
            // The button caption shows whether a click will preview or print, and it follows the
            // same checkbox that btnPrint_Bill_Click tests.
            if (this.chePerviewBill.Checked)
            {
                this.btnPrint_Bill.Text = "预览指引单";
            }
            else
            {
                this.btnPrint_Bill.Text = "打印指引单";
            }
        }
        //指引单存储
        private void comPrint_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            //指引单的设置部分
            XmlControl xml = new XmlControl();
            // The new choice is written to the config at once, so FrmPrintBill_Load preselects it
            // the next time the form opens, if that printer is still installed.
            xml.SetNodeValue("Config/PrinterSetting/zydPrinterName", this.comPrint_Direction.Text);
        }
        //条形码存储
        private void comPrint_BarCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/PrinterSetting/txmPrinterName", this.comPrint_BarCode.Text);
        }
        #endregion



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the controls added to the
            // form are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chePerviewBill = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comPrint_Direction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnPrint_Bill = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.comPrint_BarCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.chkCBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chkEN = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chePerviewBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPrint_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPrint_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chePerviewBill
            // 
            this.chePerviewBill.Location = new System.Drawing.Point(29, 47);
            this.chePerviewBill.Name = "chePerviewBill";
            this.chePerviewBill.Properties.Caption = "预览指引单：";
            this.chePerviewBill.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chePerviewBill.Size = new System.Drawing.Size(96, 19);
            this.chePerviewBill.TabIndex = 1;
            this.chePerviewBill.CheckedChanged += new System.EventHandler(this.chePerviewBill_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(165, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "设置指引单打印机：";
            // 
            // comPrint_Direction
            // 
            this.comPrint_Direction.Location = new System.Drawing.Point(277, 46);
            this.comPrint_Direction.Name = "comPrint_Direction";
            this.comPrint_Direction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comPrint_Direction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comPrint_Direction.Size = new System.Drawing.Size(146, 21);
            this.comPrint_Direction.TabIndex = 2;
            this.comPrint_Direction.SelectedIndexChanged += new System.EventHandler(this.comPrint_Direction_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "条形码份数：";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "1";
            this.textEdit1.Location = new System.Drawing.Point(108, 77);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Size = new System.Drawing.Size(47, 21);
            this.textEdit1.TabIndex = 4;
            // 
            // btnPrint_Bill
            // 
            this.btnPrint_Bill.Location = new System.Drawing.Point(445, 47);
            this.btnPrint_Bill.Name = "btnPrint_Bill";
            this.btnPrint_Bill.Size = new System.Drawing.Size(75, 20);
            this.btnPrint_Bill.TabIndex = 3;
            this.btnPrint_Bill.Text = "打印指引单";
            this.btnPrint_Bill.Click += new System.EventHandler(this.btnPrint_Bill_Click);
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.Location = new System.Drawing.Point(445, 81);
            this.btnPrintBarCode.Name = "btnPrintBarCode";
            this.btnPrintBarCode.Size = new System.Drawing.Size(75, 21);
            this.btnPrintBarCode.TabIndex = 6;
            this.btnPrintBarCode.Text = "打印条形码";
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // comPrint_BarCode
            // 
            this.comPrint_BarCode.Location = new System.Drawing.Point(278, 80);
            this.comPrint_BarCode.Name = "comPrint_BarCode";
            this.comPrint_BarCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comPrint_BarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comPrint_BarCode.Size = new System.Drawing.Size(145, 21);
            this.comPrint_BarCode.TabIndex = 5;
            this.comPrint_BarCode.SelectedIndexChanged += new System.EventHandler(this.comPrint_BarCode_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(164, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "设置条形码打印机：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "请输体检号：";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(105, 9);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarCode.Size = new System.Drawing.Size(318, 21);
            this.txtBarCode.TabIndex = 0;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // chkCBarcode
            // 
            this.chkCBarcode.Location = new System.Drawing.Point(30, 118);
            this.chkCBarcode.Name = "chkCBarcode";
            this.chkCBarcode.Properties.Caption = "自选条码打印";
            this.chkCBarcode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCBarcode.Size = new System.Drawing.Size(95, 19);
            this.chkCBarcode.TabIndex = 13;
            // 
            // chkEN
            // 
            this.chkEN.Location = new System.Drawing.Point(177, 118);
            this.chkEN.Name = "chkEN";
            this.chkEN.Properties.Caption = "英文显示：";
            this.chkEN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEN.Size = new System.Drawing.Size(96, 19);
            this.chkEN.TabIndex = 14;
            // 
            // FrmPrintBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 153);
            this.Controls.Add(this.chkEN);
            this.Controls.Add(this.chkCBarcode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnPrintBarCode);
            this.Controls.Add(this.comPrint_BarCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnPrint_Bill);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comPrint_Direction);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chePerviewBill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印指引单/打印条形码";
            this.Load += new System.EventHandler(this.FrmPrintBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chePerviewBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPrint_Direction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPrint_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }


}
