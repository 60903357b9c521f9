/*
 * The constructor fills each control from its XML node, and btnSave_Click writes every value back
 * before closing with OK. Printers and Switches pair each node with its caption, and
 * InitializeComponent builds one control per row in the same order. Cancel writes nothing.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 打印设置: this machine's printers for the guide sheet, barcodes, address and name labels,
    /// how many name labels, and what the front desk does by itself after a registration (print,
    /// sign in, queue), kept in WindowConfig.xml (Config/PrinterSetting, Config/RegForm,
    /// Config/qdForm).
    /// </summary>
    public class ClientAccess_PrintSet : XtraForm
    {
        /// <summary>The printer settings: node, caption.</summary>
        static readonly string[,] Printers = {
            { "Config/PrinterSetting/zydPrinterName", "指引单打印机" }, { "Config/PrinterSetting/txmPrinterName", "条形码打印机" },
            { "Config/PrinterSetting/printAddressLabelName", "地址标签打印机" }, { "Config/PrinterSetting/printNameLabelName", "姓名标签打印机" } };

        /// <summary>The settings that are on ("1") or off ("0"): node, caption.</summary>
        static readonly string[,] Switches = {
            { "Config/PrinterSetting/autoPrint", "登记后自动打印" }, { "Config/PrinterSetting/EnglishShow", "英文显示" },
            { "Config/PrinterSetting/DoubleFacePrint", "双面打印" }, { "Config/PrinterSetting/PrintLostCheck", "打印弃检项目" },
            { "Config/PrinterSetting/IncludeLastResult", "报告包含上次结果" }, { "Config/PrinterSetting/noBloodLabelPrint", "打印非抽血条码" },
            { "Config/PrinterSetting/OptionalPrintBarCode", "选择性打印条码" }, { "Config/RegForm/AutoSign", "登记后自动签到" },
            { "Config/qdForm/qdpdrd", "签到后自动排队" }, { "Config/RegForm/UserFace", "启用人脸识别" } };

        /// <summary>
        /// Sized from the tables, so row i of Printers always matches printerEdits[i], and the same
        /// holds for Switches and switchEdits.
        /// </summary>
        readonly ComboBoxEdit[] printerEdits = new ComboBoxEdit[Printers.GetLength(0)];
        readonly CheckEdit[] switchEdits = new CheckEdit[Switches.GetLength(0)];
        private SpinEdit spinLabelNumber;
        private RadioGroup rdoAutoPrint;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        public ClientAccess_PrintSet()
        {
            InitializeComponent();
            XmlControl xml = new XmlControl();
            for (int i = 0; i < printerEdits.Length; i++)
            {
                // Every combo lists all installed printers. The saved name is then set as text
                // even when that printer is no longer installed.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printerEdits[i].Properties.Items.Add(printer);
                }
                printerEdits[i].Text = xml.GetNodeValue(Printers[i, 0]);
            }
            for (int i = 0; i < switchEdits.Length; i++)
            {
                // Only "1" after trimming turns a switch on. A missing or any other value shows it
                // off, and the next save writes "0".
                switchEdits[i].Checked = xml.GetNodeValue(Switches[i, 0]).Trim() == "1";
            }
            string number = xml.GetNodeValue("Config/PrinterSetting/printLabelNumber").Trim();
            // An empty node defaults to one label. The spin editor keeps whole numbers from 1 to
            // 99.
            spinLabelNumber.Value = number == string.Empty ? 1 : CommonAccess.StaticTool.ToInt(number);
            string autoPrint = xml.GetNodeValue("Config/PrinterSetting/comAutoPrint").Trim();
            // An empty node defaults to 2, which is the guide sheet and barcode item in
            // rdoAutoPrint.
            rdoAutoPrint.EditValue = autoPrint == string.Empty ? 2 : CommonAccess.StaticTool.ToInt(autoPrint);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            for (int i = 0; i < printerEdits.Length; i++)
            {
                xml.SetNodeValue(Printers[i, 0], printerEdits[i].Text.Trim());
            }
            for (int i = 0; i < switchEdits.Length; i++)
            {
                xml.SetNodeValue(Switches[i, 0], switchEdits[i].Checked ? "1" : "0");
            }
            // The spin value is cut to a whole number before saving, for example 3 is stored as
            // "3".
            xml.SetNodeValue("Config/PrinterSetting/printLabelNumber", ((int)spinLabelNumber.Value).ToString());
            xml.SetNodeValue("Config/PrinterSetting/comAutoPrint", CommonAccess.StaticTool.ToInt(rdoAutoPrint.EditValue).ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < printerEdits.Length; i++)
            {
                this.Controls.Add(new LabelControl { Text = Printers[i, 1] + "：", Location = new System.Drawing.Point(20, 23 + 30 * i) });
                printerEdits[i] = new ComboBoxEdit { Name = "cmbPrinter" + i, Location = new System.Drawing.Point(130, 20 + 30 * i), Size = new System.Drawing.Size(260, 20) };
                this.Controls.Add(printerEdits[i]);
            }
            this.Controls.Add(new LabelControl { Text = "姓名标签张数：", Location = new System.Drawing.Point(20, 143) });
            this.spinLabelNumber = new SpinEdit { Name = "spinLabelNumber", Location = new System.Drawing.Point(130, 140), Size = new System.Drawing.Size(80, 20) };
            this.spinLabelNumber.Properties.IsFloatValue = false;
            this.spinLabelNumber.Properties.MinValue = 1;
            this.spinLabelNumber.Properties.MaxValue = 99;
            this.Controls.Add(this.spinLabelNumber);
            for (int i = 0; i < switchEdits.Length; i++)
            {
                switchEdits[i] = new CheckEdit { Name = "chkSwitch" + i, Location = new System.Drawing.Point(20 + 190 * (i % 2), 175 + 26 * (i / 2)), Size = new System.Drawing.Size(180, 20) };
                switchEdits[i].Properties.Caption = Switches[i, 1];
                this.Controls.Add(switchEdits[i]);
            }
            this.Controls.Add(new LabelControl { Text = "自动打印：", Location = new System.Drawing.Point(20, 313) });
            this.rdoAutoPrint = new RadioGroup { Name = "rdoAutoPrint", Location = new System.Drawing.Point(130, 306), Size = new System.Drawing.Size(260, 28) };
            this.rdoAutoPrint.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0, "指引单"), new RadioGroupItem(1, "条形码"), new RadioGroupItem(2, "指引单和条形码") });
            this.Controls.Add(this.rdoAutoPrint);
            this.btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(230, 350), Size = new System.Drawing.Size(75, 25) };
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(315, 350), Size = new System.Drawing.Size(75, 25) };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 390);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "打印设置";
            this.ResumeLayout(false);
        }
    }
}
