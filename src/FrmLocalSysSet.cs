/*
 * Loads the local XML settings into the controls of a six-tab settings form and writes them back
 * when the user confirms. The Load handler creates the XmlControl reader/writer and the FrmWelcome
 * instance, then Init_FromSettings fills every tab: it calls Init_Theme first and calls
 * Init_Prints partway through. btnSave_Click reverses each mapping and turns the combo texts back
 * into the short codes stored under the same "Config/..." node paths. The two instance fields are
 * set only in Load, so loading and saving both depend on Load having run. One static field keeps
 * the form a single reused instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;

namespace CheckUpManager5 {
    public partial class FrmLocalSysSet : XtraForm {
        /// <summary>
        /// Holds the one instance handed out by Init_FrmLocalSysSet. It stays set after the form
        /// closes and is replaced only once the instance is disposed.
        /// </summary>
        static FrmLocalSysSet frmLocalSysSet;
        /// <summary>
        /// Reads and writes the configuration nodes. It is null until FrmLocalSysSet_Load runs, and
        /// every Init_* method and btnSave_Click use it.
        /// </summary>
        XmlControl xmlControl;
        /// <summary>
        /// Created in Load but never shown here. It is used only for its defaultLookAndFeel
        /// component, so that the theme picker can restyle the application at once.
        /// </summary>
        FrmWelcome wel;
        /// <summary>
        /// Only builds the controls. Reading the settings is left to the Load event, so
        /// constructing the form does not touch the configuration.
        /// </summary>
        public FrmLocalSysSet() {

            this.InitializeComponent();
        }
        /// <summary>
        /// Returns the cached form, or builds a new one when none exists yet or the old one has
        /// been disposed. Repeated calls therefore bring back the same settings window instead of
        /// opening a second one.
        /// </summary>
        public static FrmLocalSysSet Init_FrmLocalSysSet() {
            // IsDisposed covers a form that was closed: the static reference still points at it,
            // but it can no longer be shown, so a fresh instance is built.
            if(frmLocalSysSet == null || frmLocalSysSet.IsDisposed) {
                frmLocalSysSet = new FrmLocalSysSet();
                return frmLocalSysSet;
            } else {
                return frmLocalSysSet;
            }
        }
        /// <summary>
        /// Runs once per instance, after the controls exist. It creates both helpers before
        /// Init_FromSettings, because filling the controls needs xmlControl.
        /// </summary>
        private void FrmLocalSysSet_Load(object sender, EventArgs e) {
            this.xmlControl = new XmlControl();
            // This must come before Init_FromSettings. Init_Theme assigns lookUpTheme.EditValue,
            // which raises lookUpTheme_EditValueChanged, and that handler dereferences wel.
            this.wel = new FrmWelcome();
            //设置内容
            this.Init_FromSettings();

        }
        /// <summary>
        /// Builds the theme list as an in-memory table. Name is the Chinese caption shown in the
        /// dropdown, and Value is the skin name that is stored and applied. The method then selects
        /// the skin saved in the configuration.
        /// </summary>
        private void Init_Theme() {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(System.String));
            dt.Columns.Add("Value", typeof(System.String));
            DataRow dr = dt.NewRow();
            dr["Name"] = "默认风格";
            dr["Value"] = "Caramel";
            dt.Rows.Add(dr);
            DataRow dr1 = dt.NewRow();
            dr1["Name"] = "苹果风格";
            dr1["Value"] = "McSkin";
            dt.Rows.Add(dr1);
            DataRow dr2 = dt.NewRow();
            dr2["Name"] = "粉色风格";
            dr2["Value"] = "Valentine";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3["Name"] = "圣诞风格";
            dr3["Value"] = "Xmas 2008 Blue";
            dt.Rows.Add(dr3);
            DataRow dr4 = dt.NewRow();
            dr4["Name"] = "粉色风格";
            dr4["Value"] = "Valentine";
            dt.Rows.Add(dr4);
            DataRow dr5 = dt.NewRow();
            dr5["Name"] = "天蓝风格";
            dr5["Value"] = "Liquid Sky";
            dt.Rows.Add(dr5);
            DataRow dr6 = dt.NewRow();
            dr6["Name"] = "咖啡风格";
            dr6["Value"] = "Coffee";
            dt.Rows.Add(dr6);
            DataRow dr7 = dt.NewRow();
            dr7["Name"] = "黑色风格";
            dr7["Value"] = "Black";
            dt.Rows.Add(dr7);
            DataRow dr8 = dt.NewRow();
            dr8["Name"] = "绿色风格";
            dr8["Value"] = "Office 2007 Green";
            dt.Rows.Add(dr8);
            // The lookup shows the Name column but keeps Value as its EditValue. For example,
            // picking the row shown as 黑色风格 gives EditValue "Black", and "Black" is what gets
            // saved and applied.
            this.lookUpTheme.Properties.DataSource = dt;
            this.lookUpTheme.Properties.ValueMember = "Value";
            this.lookUpTheme.Properties.DisplayMember = "Name";
            //初始化
            string skName = this.xmlControl.GetNodeValue("Config/WindowSetting/Colour");
            // An empty node falls back to "Caramel", the first row. The comparison is exact, so a
            // value made only of spaces is not replaced.
            if(skName == "") {
                skName = "Caramel";
            }
            // Setting the value here fires EditValueChanged, so the stored skin is applied to the
            // application as soon as the form loads.
            this.lookUpTheme.EditValue = skName;
        }
        /// <summary>
        /// Fills all seven printer dropdowns with the same list of installed printers. It then
        /// shows the printer name saved for each role under Config/PrinterSetting.
        /// </summary>
        private void Init_Prints() {
            // The helper's list is enumerated once, and each name is added to every combo in the
            // same order, so all seven dropdowns offer identical choices.
            List<String> all = MyPrint.GetAllPrintS();
            // Items are appended, not replaced. This stays correct only because Load runs once per
            // form instance.
            for(int i = 0; i < all.Count; i++) {
                this.com_zydPrinterName.Properties.Items.Add(all[i]);
                this.com_barcodePrint.Properties.Items.Add(all[i]);
                this.com_sjPrinterName.Properties.Items.Add(all[i]);
                this.com_tjPrinterName.Properties.Items.Add(all[i]);
                this.com_pjPrinterName.Properties.Items.Add(all[i]);
                this.cboAddressBarcode.Properties.Items.Add(all[i]);
                this.cboNameBarcode.Properties.Items.Add(all[i]);
            }
            // The saved name is assigned as Text after the items are loaded. The combos disable
            // typing, but the stored text is set directly, whether or not it matches an entry in
            // the list.
            this.com_zydPrinterName.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            this.com_barcodePrint.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            this.com_sjPrinterName.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/sjPrinterName");
            this.com_tjPrinterName.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/tjPrinterName");
            this.com_pjPrinterName.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/pjPrinterName");
            this.cboAddressBarcode.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/printAddressLabelName");
            this.cboNameBarcode.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/printNameLabelName");
        }
        /// <summary>
        /// Fills every tab from the configuration. Coded nodes such as "1" or "0" are turned into
        /// combo captions by switch statements. Free-text and numeric nodes are trimmed and copied
        /// into their editors as they are.
        /// </summary>
        private void Init_FromSettings() {
            // The theme is loaded first. Its EditValue change applies the skin while the remaining
            // controls are being filled.
            this.Init_Theme();
            #region 界面设置
            //体检UI
            switch(this.xmlControl.GetNodeValue("Config/Form/tjlr").Trim()) {
                // Codes 1 to 5 map to the five captions in com_TJUI's list, in order. Any other
                // value, including an empty node, matches no case, so the combo stays blank.
                case "1":
                    this.com_TJUI.Text = "默认录入界面";
                    break;
                case "2":
                    this.com_TJUI.Text = "慈铭用录入界面";
                    break;
                case "3":
                    this.com_TJUI.Text = "二院用录入界面1";
                    break;
                case "4":
                    this.com_TJUI.Text = "二院用录入界面2";
                    break;
                case "5":
                    this.com_TJUI.Text = "民众用录入界面";
                    break;
            }
            //主检录入UI
            switch(this.xmlControl.GetNodeValue("Config/Form/zjlr").Trim()) {
                case "1":
                    this.com_ZJUI.Text = "默认录入界面";
                    break;
                case "2":
                    this.com_ZJUI.Text = "慈铭用录入界面";
                    break;
            }
            // SpinEdit Text is set from the stored string, so a node holding "14" shows 14. The
            // designer default of 12 remains only if the node text does not replace it.
            this.spin_FontSize.Text = this.xmlControl.GetNodeValue("Config/FontSize/tjlr").Trim();
            this.spin_PaiduiFontSize.Text = xmlControl.GetNodeValue("Config/FontSize/paiduichuangkou").Trim();
            // The designer caps this spinner at 1 and makes it step by 0.1, so stored values such
            // as "0.8" fit its range.
            this.spin_FrmOpati.Text = this.xmlControl.GetNodeValue("Config/FontSize/paiduitmd").Trim();
            this.txtLeftPos.Text = xmlControl.GetNodeValue("Config/FontSize/pdckleft").Trim();
            this.txtTopPos.Text = xmlControl.GetNodeValue("Config/FontSize/pdcktop").Trim();
            // Department number is kept as plain text. Unlike the spinners, no numeric form is
            // imposed on it.
            this.txtDepNumber.Text = this.xmlControl.GetNodeValue("Config/PaiDui/Department").Trim();
            // "1" shows 显示 and "0" shows 不显示. Any other value leaves the combo empty, and saving
            // then leaves this node as it was.
            switch(this.xmlControl.GetNodeValue("Config/IsShowTjlsjg/tjls").Trim()) {
                case "1":
                    this.com_IsShowTjlsjg.Text = "显示";
                    break;
                case "0":
                    this.com_IsShowTjlsjg.Text = "不显示";
                    break;
            }
            //个人登记UI
            switch(this.xmlControl.GetNodeValue("Config/Form/grdj").Trim()) {
                // Only code "2" has a caption. Any other stored code leaves com_RegUI blank here,
                // and saving still writes "2".
                case "2":
                    this.com_RegUI.Text = "默认界面样式";
                    break;
            }
            //中检拆分
            switch(this.xmlControl.GetNodeValue("Config/Form/tjlrcfxj").Trim()) {
                case "1":
                    this.com_tjlrcfxj.Text = "拆分";
                    break;
                case "0":
                    this.com_tjlrcfxj.Text = "不拆分";
                    break;
            }
            //中检追加
            switch(this.xmlControl.GetNodeValue("Config/Form/tjlrzjxj").Trim()) {
                case "1":
                    this.com_tjlrzjxj.Text = "追加";
                    break;
                case "0":
                    this.com_tjlrzjxj.Text = "不追加";
                    break;
            }
            //中检是否去掉项目名称
            switch(this.xmlControl.GetNodeValue("Config/Form/tjlrqxmmc").Trim()) {
                case "1":
                    this.com_tjlrqxmmc.Text = "去掉";
                    break;
                case "0":
                    this.com_tjlrqxmmc.Text = "不去掉";
                    break;
            }
            //指引单回收界面  体检自动放弃是否打钩
            switch(this.xmlControl.GetNodeValue("Config/zydBack/IsAutoLost").Trim()) {
                case "1":
                    this.com_zydBack.Text = "打钩";
                    break;
                case "0":
                    this.com_zydBack.Text = "不打钩";
                    break;
            }
            //是否显示体检界面刷号先显示科室历史体检异常的结果
            switch(this.xmlControl.GetNodeValue("Config/Form/IsShowLstjjg").Trim()) {
                case "1":
                    this.comboBoxEdit1.Text = "是";
                    break;
                case "0":
                    this.comboBoxEdit1.Text = "否";
                    break;
            }
            #endregion

            #region 打印设置
            //各个设备的名字
            this.Init_Prints();
            #endregion

            #region 条码设置
            // The double-column flag uses "0" for the default single column and "1" for two
            // columns. This order is the reverse of the list in some other combos, where "1" is
            // checked first.
            switch(this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint").Trim()) {
                case "0":
                    this.com_barcodeDoubleColPrint.Text = "不双列打印（默认）";
                    break;
                case "1":
                    this.com_barcodeDoubleColPrint.Text = "双列打印";
                    break;
            }
            // The column offset and the four barcode position and size values are copied as
            // trimmed text into their spinners.
            this.txtbarcodeDoubleColPrintPyl.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl").Trim();
            this.txtbarcodeX.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeX").Trim();
            this.txtbarcodeY.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeY").Trim();
            this.txtbarcodeH.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeH").Trim();
            this.txtbarcodeW.Text = this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeW").Trim();
            switch(this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeGroup").Trim()) {
                case "1":
                    this.com_IsShowGroup.Text = "显示";
                    break;
                case "0":
                    this.com_IsShowGroup.Text = "不显示";
                    break;
            }
            switch(this.xmlControl.GetNodeValue("Config/PrinterSetting/barcodeStyle").Trim()) {
                case "0":
                    this.com_barcodeStyle.Text = "普通的条码";
                    break;
                case "1":
                    this.com_barcodeStyle.Text = "横的大条码";
                    break;
                case "2":
                    this.com_barcodeStyle.Text = "体检报告上的横的大条码";
                    break;
            }
            #endregion

            #region 乙肝五项
            // The six hepatitis B result texts are stored and shown as free text, with no code
            // mapping.
            this.txtyg135.Text = this.xmlControl.GetNodeValue("Config/Ygwx/yg135").Trim();
            this.txtyg145.Text = this.xmlControl.GetNodeValue("Config/Ygwx/yg145").Trim();
            this.txtyg245.Text = this.xmlControl.GetNodeValue("Config/Ygwx/yg245").Trim();
            this.txtyg15.Text = this.xmlControl.GetNodeValue("Config/Ygwx/yg15").Trim();
            this.txtyg25.Text = this.xmlControl.GetNodeValue("Config/Ygwx/yg25").Trim();
            this.txtygqy.Text = this.xmlControl.GetNodeValue("Config/Ygwx/ygqy").Trim();
            #endregion

            #region 血压
            // "1" selects 分组 and "0" selects 不分组. The four texts that follow are copied verbatim.
            switch(this.xmlControl.GetNodeValue("Config/XueYa/XyBpg").Trim()) {
                case "1":
                    this.com_XYIsGroup.Text = "分组";
                    break;
                case "0":
                    this.com_XYIsGroup.Text = "不分组";
                    break;
            }
            this.txtdxy.Text = this.xmlControl.GetNodeValue("Config/XueYa/dxy").Trim();
            this.txtgxy1.Text = this.xmlControl.GetNodeValue("Config/XueYa/gxy1").Trim();
            this.txtgxy2.Text = this.xmlControl.GetNodeValue("Config/XueYa/gxy2").Trim();
            this.txtgxy3.Text = this.xmlControl.GetNodeValue("Config/XueYa/gxy3").Trim();
            #endregion

            #region 体重指数
            // "1" selects 显示 and "0" selects 不显示. The other BMI nodes are trimmed text: three
            // display captions and four threshold values.
            switch(this.xmlControl.GetNodeValue("Config/TzZS/isAddtzzsValue").Trim()) {
                case "1":
                    this.com_IsShowTZZS.Text = "显示";
                    break;
                case "0":
                    this.com_IsShowTZZS.Text = "不显示";
                    break;
            }
            // Each editor matches exactly one node by position in the code. For example,
            // txtjiaoqignUP reads the jqz node, and btnSave_Click writes it back to jqz.
            this.txtfeipang.Text = this.xmlControl.GetNodeValue("Config/TzZS/feipang").Trim();
            this.txtchaozhong.Text = this.xmlControl.GetNodeValue("Config/TzZS/chaozhong").Trim();
            this.txtjiaoqing.Text = this.xmlControl.GetNodeValue("Config/TzZS/jiaoqing").Trim();
            this.txtjiaoqignUP.Text = this.xmlControl.GetNodeValue("Config/TzZS/jqz").Trim();
            this.txtzcdown.Text = this.xmlControl.GetNodeValue("Config/TzZS/zcdown").Trim();
            this.txtzcup.Text = this.xmlControl.GetNodeValue("Config/TzZS/zcup").Trim();
            this.txtfpz.Text = this.xmlControl.GetNodeValue("Config/TzZS/fpz").Trim();
            #endregion
        }

        /// <summary>
        /// Writes every control back to its node, in the same grouping Init_FromSettings uses. Each
        /// combo's caption is turned back into the code the loader expects, so reading and then
        /// saving unchanged settings keeps their values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            // Everything sits in one try block. If any SetNodeValue call throws, the error text is
            // shown and the remaining nodes are skipped, and the writes already made are not
            // undone here. The theme write comes first and calls ToString on EditValue, so a null
            // selection would fail before any node is touched.
            try {
                #region 界面配置
                //主题色
                xmlControl.SetNodeValue("Config/WindowSetting/Colour", this.lookUpTheme.EditValue.ToString());
                //体检主UI
                switch(this.com_TJUI.Text.Trim()) {
                    // Each caption maps back to the code that the loader's switch turns into it.
                    // For example, 二院用录入界面2 writes "4". A blank combo matches no case and leaves
                    // tjlr unchanged.
                    case "默认录入界面":
                        this.xmlControl.SetNodeValue("Config/Form/tjlr", "1");
                        break;
                    case "慈铭用录入界面":
                        this.xmlControl.SetNodeValue("Config/Form/tjlr", "2");
                        break;
                    case "二院用录入界面1":
                        this.xmlControl.SetNodeValue("Config/Form/tjlr", "3");
                        break;
                    case "二院用录入界面2":
                        this.xmlControl.SetNodeValue("Config/Form/tjlr", "4");
                        break;
                    case "民众用录入界面":
                        this.xmlControl.SetNodeValue("Config/Form/tjlr", "5");
                        break;
                }
                //中检主UI
                switch(this.com_ZJUI.Text.Trim()) {
                    case "默认录入界面":
                        this.xmlControl.SetNodeValue("Config/Form/zjlr", "1");
                        break;
                    case "慈铭用录入界面":
                        this.xmlControl.SetNodeValue("Config/Form/zjlr", "2");
                        break;
                }
                // These three use the spinners' numeric Value. A value of 0.5 is saved as "0.5"
                // whatever text is shown, while the left and top positions below are saved from
                // their Text.
                this.xmlControl.SetNodeValue("Config/FontSize/tjlr", this.spin_FontSize.Value.ToString());
                this.xmlControl.SetNodeValue("Config/FontSize/paiduichuangkou", this.spin_PaiduiFontSize.Value.ToString());
                this.xmlControl.SetNodeValue("Config/FontSize/paiduitmd", this.spin_FrmOpati.Value.ToString());
                // Position values are saved as the trimmed editor text, not as the numeric Value.
                this.xmlControl.SetNodeValue("Config/FontSize/pdckleft", this.txtLeftPos.Text.Trim());
                this.xmlControl.SetNodeValue("Config/FontSize/pdcktop", txtTopPos.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PaiDui/Department", this.txtDepNumber.Text.Trim());
                switch(this.com_IsShowTjlsjg.Text.Trim()) {
                    case "显示":
                        this.xmlControl.SetNodeValue("Config/IsShowTjlsjg/tjls", "1");
                        break;
                    case "不显示":
                        this.xmlControl.SetNodeValue("Config/IsShowTjlsjg/tjls", "0");
                        break;
                }
                //个人登记UI
                switch(this.com_RegUI.Text.Trim()) {
                    // Both branches write "2", so grdj is always set to "2", even when the combo
                    // is blank.
                    case "默认界面样式":
                        this.xmlControl.SetNodeValue("Config/Form/grdj", "2");
                        break;
                    default:
                        this.xmlControl.SetNodeValue("Config/Form/grdj", "2");
                        break;
                }
                //中检拆分
                switch(com_tjlrcfxj.Text.Trim()) {
                    case "拆分":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrcfxj", "1");
                        break;
                    case "不拆分":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrcfxj", "0");
                        break;
                }
                //中检追加
                switch(this.com_tjlrzjxj.Text.Trim()) {
                    case "追加":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrzjxj", "1");
                        break;
                    case "不追加":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrzjxj", "0");
                        break;
                }
                //中检是否去掉项目名称
                switch(this.com_tjlrqxmmc.Text.Trim()) {
                    case "去掉":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrqxmmc", "1");
                        break;
                    case "不去掉":
                        this.xmlControl.SetNodeValue("Config/Form/tjlrqxmmc", "0");
                        break;
                }
                //指引单回收界面  体检自动放弃是否打钩
                switch(this.com_zydBack.Text.Trim()) {
                    case "打钩":
                        this.xmlControl.SetNodeValue("Config/zydBack/IsAutoLost", "1");
                        break;
                    case "不打钩":
                        this.xmlControl.SetNodeValue("Config/zydBack/IsAutoLost", "0");
                        break;
                }
                //是否显示体检界面刷号先显示科室历史体检异常的结果
                switch(this.comboBoxEdit1.Text.Trim()) {
                    case "是":
                        this.xmlControl.SetNodeValue("Config/Form/IsShowLstjjg", "1");
                        break;
                    case "否":
                        this.xmlControl.SetNodeValue("Config/Form/IsShowLstjjg", "0");
                        break;
                }
                #endregion

                #region 打印设置
                // Printer names are saved as the trimmed combo text. A combo with no selection
                // writes an empty string, unlike the coded combos, which skip their node when
                // nothing matches.
                this.xmlControl.SetNodeValue("Config/PrinterSetting/zydPrinterName", this.com_zydPrinterName.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/txmPrinterName", this.com_barcodePrint.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/sjPrinterName", this.com_sjPrinterName.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/tjPrinterName", this.com_tjPrinterName.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/pjPrinterName", this.com_pjPrinterName.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/printAddressLabelName", this.cboAddressBarcode.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/printNameLabelName", this.cboNameBarcode.Text.Trim());
                #endregion

                #region 条码设置
                // Reverses the loader's mapping: 不双列打印（默认） gives "0" and 双列打印 gives "1". A blank
                // combo leaves the node unchanged.
                switch(com_barcodeDoubleColPrint.Text.Trim()) {
                    case "不双列打印（默认）":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint", "0");
                        break;
                    case "双列打印":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint", "1");
                        break;
                }
                // The offset, X, Y, height and width are saved as their spinners' trimmed text.
                this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl", this.txtbarcodeDoubleColPrintPyl.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeX", this.txtbarcodeX.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeY", this.txtbarcodeY.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeH", this.txtbarcodeH.Text.Trim());
                this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeW", this.txtbarcodeW.Text.Trim());
                switch(com_IsShowGroup.Text.Trim()) {
                    case "显示":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeGroup", "1");
                        break;
                    case "不显示":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeGroup", "0");
                        break;
                }
                switch(com_barcodeStyle.Text.Trim()) {
                    case "普通的条码":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeStyle", "0");
                        break;
                    case "横的大条码":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeStyle", "1");
                        break;
                    case "体检报告上的横的大条码":
                        this.xmlControl.SetNodeValue("Config/PrinterSetting/barcodeStyle", "2");
                        break;
                }
                #endregion

                #region 乙肝五项
                // The hepatitis B texts are written back verbatim after trimming, to the same Ygwx
                // nodes they were read from.
                this.xmlControl.SetNodeValue("Config/Ygwx/yg135", this.txtyg135.Text.Trim());
                this.xmlControl.SetNodeValue("Config/Ygwx/yg145", this.txtyg145.Text.Trim());
                this.xmlControl.SetNodeValue("Config/Ygwx/yg245", this.txtyg245.Text.Trim());
                this.xmlControl.SetNodeValue("Config/Ygwx/yg15", this.txtyg15.Text.Trim());
                this.xmlControl.SetNodeValue("Config/Ygwx/yg25", this.txtyg25.Text.Trim());
                this.xmlControl.SetNodeValue("Config/Ygwx/ygqy", this.txtygqy.Text.Trim());
                #endregion

                #region 血压
                // 分组 writes "1" and 不分组 writes "0". The hypotension text and the three
                // hypertension-grade texts follow as plain text.
                switch(this.com_XYIsGroup.Text.Trim()) {
                    case "分组":
                        this.xmlControl.SetNodeValue("Config/XueYa/XyBpg", "1");
                        break;
                    case "不分组":
                        this.xmlControl.SetNodeValue("Config/XueYa/XyBpg", "0");
                        break;
                }
                this.xmlControl.SetNodeValue("Config/XueYa/dxy", this.txtdxy.Text.Trim());
                this.xmlControl.SetNodeValue("Config/XueYa/gxy1", this.txtgxy1.Text.Trim());
                this.xmlControl.SetNodeValue("Config/XueYa/gxy2", this.txtgxy2.Text.Trim());
                this.xmlControl.SetNodeValue("Config/XueYa/gxy3", this.txtgxy3.Text.Trim());
                #endregion

                #region 体重指数
                switch(this.com_IsShowTZZS.Text.Trim()) {
                    case "显示":
                        this.xmlControl.SetNodeValue("Config/TzZS/isAddtzzsValue", "1");
                        break;
                    case "不显示":
                        this.xmlControl.SetNodeValue("Config/TzZS/isAddtzzsValue", "0");
                        break;
                }
                // The three BMI captions and four thresholds are saved as trimmed text, each to
                // the node it was read from. No check is made that the thresholds are in ascending
                // order.
                this.xmlControl.SetNodeValue("Config/TzZS/feipang", this.txtfeipang.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/chaozhong", this.txtchaozhong.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/jiaoqing", this.txtjiaoqing.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/jqz", this.txtjiaoqignUP.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/zcdown", this.txtzcdown.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/zcup", this.txtzcup.Text.Trim());
                this.xmlControl.SetNodeValue("Config/TzZS/fpz", this.txtfpz.Text.Trim());
                #endregion
                // Reached only if every write succeeded.
                XtraMessageBox.Show("本地文件设置完毕", "提示");
            } catch(Exception ex) {
                // Any exception from the writes ends here. The message is shown, and the form
                // stays open with the user's edits intact.
                XtraMessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// Runs whenever the theme selection changes, including the assignment in Init_Theme. It
        /// applies the chosen skin name at once, before anything is saved.
        /// </summary>
        private void lookUpTheme_EditValueChanged(object sender, EventArgs e) {
            // EditValue is the Value column, so this receives a skin name such as "Coffee", not
            // the Chinese caption.
            wel.defaultLookAndFeel1.LookAndFeel.SkinName = this.lookUpTheme.EditValue.ToString();
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e) {

        }
    }
}
