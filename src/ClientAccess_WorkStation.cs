/*
 * Front-desk workstation form where an operator finds booked or registered check-up records, acts
 * on the focused row, and prints guide sheets, barcode labels, name labels and reports. Searches
 * take one of two routes. btnQuery_Click joins SQL condition fragments from every field, while the
 * Enter-key handlers call ReturnDT with a per-field flag; both end in FillGridByCust, which fills
 * the grid of the UC_Query control that widgetView1_QueryControl creates for document1. The top
 * button panel dispatches on button captions, and the preview check button renames those captions
 * so the same dispatcher takes preview paths. Guide-sheet and barcode jobs share the
 * IsClickedDirection and IsClickedBarCode flags so one job can chain into the other, and print
 * settings are re-read from an XML config through XmlControl on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using CheckUpBF;
using CheckUpBE;
using CheckUpManager5;
using DevExpress.XtraEditors;
using Common;
using PageEditor.Model;
using PageEditor.UI;

namespace CheckUpManager5
{
    public partial class ClientAccess_WorkStation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single shared instance handed out by Init_ClientAccessWorkStation; it is replaced only
        /// once it is null or disposed.
        /// </summary>
        static ClientAccess_WorkStation clientWorkStation;
        /// <summary>
        /// The methods below cast document1.Control into locals of this same name, so this field
        /// itself is not what they read.
        /// </summary>
        private UC_Query uC_QueryObj;
        /// <summary>
        /// Logged-in worker. Worker_id goes into every print-time record, the clerk filter and the
        /// question forms, and Real_name fills the workName column of guide-sheet and name-label
        /// data.
        /// </summary>
        public Jb_worker_lstBE jb_worker;

        /// <summary>
        /// Created in Load; ReturnDT creates one if it is still null, while btnQuery_Click uses it
        /// directly.
        /// </summary>
        QianTaiBF qianTaiBF;
        /// <summary>
        /// Card reader wrapper used by txtCardID_Q_ButtonClick in a fixed order: InitComm, then
        /// ReadCard, then CardNo.
        /// </summary>
        IdCardHelper.IdCardHelperInfo IdCardHelper;
        /// <summary>
        /// Used only by InitWindowConfig to seed missing settings; the getters below open their own
        /// XmlControl on each call, so they see the file as it stands at that moment.
        /// </summary>
        XmlControl xmlControl;
        /// <summary>
        /// Replaced with a fresh object before each insert, so no earlier Reg_id or state carries
        /// over into the next record.
        /// </summary>
        Tj_reg_timeBE tj_reg_TimeBE;
        /// <summary>
        /// Created in Load, so the print methods that call its Insert need Load to have run first.
        /// </summary>
        Tj_reg_timeBF tj_reg_TimeBF;

        /// <summary>
        /// IsClickedDirection and IsClickedBarCode mark a guide-sheet job and a barcode job in
        /// progress. A job started while the other flag is set raises its own flag and returns, and
        /// the running job chains into AutoPrintBarCode or AutoPrintDirection when it finishes.
        /// </summary>
        bool IsClickedDirection = false;
        bool IsClickedBarCode = false;
        /// <summary>
        /// Report type passed to Tj_Report_TJ_ZJ and stored in the reportType column of the report
        /// source row; nothing in this file changes it from 1.
        /// </summary>
        int reportView = 1;
        /// <summary>
        /// When true, the base check-up report (empty trade key) uses template 103 ahead of the
        /// double-sided and default choices.
        /// </summary>
        bool isFengMian = false;//报告报表中是否 封面报表
        /// <summary>
        /// Reset before the group picker opens and set by SetSelectGroupData;
        /// btnEditGroup_ButtonClick reloads batches only when it reads true after the dialog
        /// closes.
        /// </summary>
        bool IsSelectGroup = false;
        bool isTishi = false;//是否提示未检检项目科室
        /// <summary>
        /// PerViewOrPrintReport passes this form to FrmMessageBox_WorkStation and goes on only if
        /// this reads true after that dialog closes, then sets it back to false.
        /// </summary>
        public bool IsTishi
        {
            get { return isTishi; }
            set { isTishi = value; }
        }
        /// <summary>
        /// Short-lived background threads started by the preview check handlers to swap the preview
        /// button image.
        /// </summary>
        private Thread ThreadObj_Check = null;
        private Thread ThreadObj_UnCheck = null;

        /// <summary>
        /// Read once in Load. When true, group registrations must pass the audit check before any
        /// guide-sheet or barcode preview or print, and a change to the parameter is seen only by a
        /// newly loaded form.
        /// </summary>
        bool isHaiShenHe = false;//是否开启海神审核

        /// <summary>
        /// Booking form opened by the "新预约" button, kept so a second click brings the same window
        /// forward until it is disposed.
        /// </summary>
        ClientAccess clientYY = null;
        /// <summary>
        /// Leaves jb_worker null, and the handlers that read jb_worker.Worker_id or Real_name need
        /// the constructor that takes a worker.
        /// </summary>
        public ClientAccess_WorkStation()
        {
            InitializeComponent();
        }

        public ClientAccess_WorkStation(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Returns the live instance when there is one, so a jb_worker passed on a later call is
        /// ignored until the old form is disposed. Callers still have to show the returned form.
        /// </summary>
        public static ClientAccess_WorkStation Init_ClientAccessWorkStation(Jb_worker_lstBE jb_worker)
        {
            if (clientWorkStation == null || clientWorkStation.IsDisposed)
            {
                clientWorkStation = new ClientAccess_WorkStation(jb_worker);
            }
            return clientWorkStation;
        }

        /// <summary>
        /// Radio index 2 selects the last option, which btnQuery_Click treats as no check-state
        /// filter and ReturnDT maps to state 3. The business objects must exist before any button
        /// or key handler runs, and InitWindowConfig then adds any missing printer settings with
        /// their defaults.
        /// </summary>
        private void ClientAccess_WorkStation_Load(object sender, EventArgs e)
        {

            this.radioGP_BookOrReg.SelectedIndex = 2;
            xmlControl = new XmlControl();
            qianTaiBF = new QianTaiBF();
            tj_reg_TimeBF = new Tj_reg_timeBF();
            this.IdCardHelper = new IdCardHelper.IdCardHelperInfo();

            //初始化 海神审核 是否开启
            isHaiShenHe = new CheckUpBF.Query_sys_para_lstBF().ShenH_IsHaiShenHe();

            InitWindowConfig();

        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void documentManager1_DocumentActivate(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {

        }
        /// <summary>
        /// Called by the widget view when a document needs its content. ControlTypeName comes from
        /// the designer (for document1, "CheckUpManager5.UC_Query") and the type is built with its
        /// parameterless constructor; this is how document1.Control becomes the UC_Query that the
        /// rest of the form casts to.
        /// </summary>
        private void widgetView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Document.ControlTypeName))
                return;
            // Type.GetType with a namespace-qualified name and no assembly part resolves only
            // types in the calling assembly or the core library, so these user controls have to
            // live in this assembly.
            var control = Activator.CreateInstance(Type.GetType(e.Document.ControlTypeName)) as Control;
            e.Control = control;
        }

        //SQL 字符串中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Re-reads one record by barcode and writes it into the matching row of the query grid, so
        /// button actions work on current states. If the query returns no rows, the grid is left as
        /// it was.
        /// </summary>
        public void RefreshDataByBarCode(string strBarCode)
        {
            string Condition = "";
            Condition = string.Format(" and barcode='{0}' ", SqlText(strBarCode));
            DataTable dtNew = new CheckUpBF.QianTaiBF().GetBookOrRegDataByCondtion(Condition);
            if (dtNew.Rows.Count == 0)
            {
                return;
            }

            // Reads the live grid control, not the field of the same name.
            UC_Query uC_QueryObj = (UC_Query)document1.Control;

            DataTable dtQueryResult = (DataTable)uC_QueryObj.grdQuery.DataSource;
            string BarCode = string.Empty;
            // Only the first row whose 预约单号 matches is replaced, and both sides are trimmed before
            // comparing.
            for (int i = 0; i < dtQueryResult.Rows.Count; i++)
            {
                BarCode = dtQueryResult.Rows[i]["预约单号"].ToString().Trim();
                if (strBarCode.Trim() == BarCode)
                {
                    // ItemArray assignment is positional, so this query has to return the same
                    // columns in the same order as the table currently bound to the grid.
                    dtQueryResult.Rows[i].ItemArray = dtNew.Rows[0].ItemArray;
                    break;
                }
            }
        }
        /// <summary>
        /// Dispatches on the trimmed caption of the clicked button. Captions change at run time:
        /// while the "预览" check button is checked, the print buttons read "预览指引单", "预览条形码" and
        /// "预览报告", and those strings select the preview cases below.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            string strCommand = e.Button.Properties.Caption.Trim();
            string strBarCode = string.Empty;
            string strRecType = string.Empty;
            int Reg_id = 0;
            int iCId = 0;
            string strCheckState = string.Empty;
            string strReportState = string.Empty;
            // When this parameter is true, records in state "预约并确定" are refused for guide-sheet
            // and barcode preview or print; the report cases do not consult it.
            bool isNoComMoney = new CheckUpBF.Query_sys_para_lstBF().Get_DengJ_IsPaySomeCanRegInfo();
            UC_Query uC_QueryObj = (UC_Query)document1.Control;

            // Only the four listed commands work without a record. Every other caption first needs
            // a non-empty grid and a barcode in the focused row, so a caption with no case, such
            // as "预览" if this event reaches it, still runs these checks and then does nothing.
            if (strCommand != "新预约" && strCommand != "新登记" && strCommand != "打印设置" && strCommand != "职业病登记")
            {
                if (uC_QueryObj.grvQuery.DataRowCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的记录，请确认！", "提示");
                    return;
                }
                strBarCode = CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "预约单号").Trim();
                if (strBarCode == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("此记录没有相关的登记信息，无法执行此项操作！");
                    return;
                }

                //在执行当前操作前刷新记录
                RefreshDataByBarCode(strBarCode);

                // These reads come after RefreshDataByBarCode, so record type, ids and both states
                // reflect the freshly queried row, not what the grid showed at click time. Every
                // read here uses the same row argument.
                strRecType = uC_QueryObj.grvQuery.DataRowCount == 0 ? string.Empty : CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "记录类型").Trim();
                Reg_id = uC_QueryObj.grvQuery.DataRowCount == 0 ? 0 : CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "REG_ID"));
                iCId = uC_QueryObj.grvQuery.DataRowCount == 0 ? 0 : CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "CID"));
                strCheckState = uC_QueryObj.grvQuery.DataRowCount == 0 ? string.Empty : CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "体检状态").Trim();
                strReportState = uC_QueryObj.grvQuery.DataRowCount == 0 ? string.Empty : CommonAccess.GridClass.DeGetRowCellValue(uC_QueryObj.grvQuery, -1, "指引单状态").Trim();
            }
            switch (strCommand)
            {
                case "职业病登记":
                    // Init_ClientAccessAgain_ZYB hands back a shared form, which is activated,
                    // maximized and shown on each click.
                    ClientAccessAgain_ZYB frmAgain_ZYB = ClientAccessAgain_ZYB.Init_ClientAccessAgain(jb_worker);
                    frmAgain_ZYB.Activate();
                    frmAgain_ZYB.WindowState = FormWindowState.Maximized;
                    frmAgain_ZYB.Show();
                    break;
                case "职业病问卷":
                    // Looks up the page whose CODE is 'ZYB'. When GetQuestionByKey finds no saved
                    // answer, FrmView opens the page by page.Id; otherwise the first saved row
                    // supplies its ID and PAGEID to reopen that answer.
                    PageEditor.Model.Page page = new PageEditor.Manager().GetModel<PageEditor.Model.Page>("CODE='ZYB'");
                    if (page != null)
                    {
                        int reg_id = iCId;
                        int cid = Reg_id;
                        string worker_id = jb_worker.Worker_id.ToString();
                        FrmView frmView = null;
                        DataTable pageItem = new CheckUpBF.workStationBF().GetQuestionByKey("ZYB", cid);
                        if (pageItem.Rows.Count == 0)
                        {
                            frmView = new FrmView(page.Id, cid, reg_id, worker_id);
                        }
                        else
                        {
                            string id = pageItem.Rows[0]["ID"].ToString().Trim();
                            string pageid = pageItem.Rows[0]["PAGEID"].ToString().Trim();
                            frmView = new FrmView(pageid, id, true, cid, reg_id, worker_id);
                        }
                        frmView.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("未配置职业病问卷");
                    }
                    break;
                case "新预约":

                    // Reuses the open booking form when it is still alive. Before a new one is
                    // built, the shared ClientAccess.SelectRow entries are reset to empty strings
                    // and the static qAcs and bOr modes are set to booking; these assignments come
                    // first because the new form is constructed after them.
                    if (clientYY == null || clientYY.IsDisposed)
                    {
                        // Remove then Add leaves each key present with an empty value whether or
                        // not it was there before, and Add never meets an existing key.
                        ClientAccess.SelectRow.Remove("cId");
                        ClientAccess.SelectRow.Add("cId", "");
                        ClientAccess.SelectRow.Remove("RegId");
                        ClientAccess.SelectRow.Add("RegId", "");
                        ClientAccess.SelectRow.Remove("meal_Name");
                        ClientAccess.SelectRow.Add("meal_Name", "");
                        ClientAccess.SelectRow.Remove("barCode");
                        ClientAccess.SelectRow.Add("barCode", "");
                        ClientAccess.SelectRow.Remove("Trade_Id");
                        ClientAccess.SelectRow.Add("Trade_Id", "");
                        ClientAccess.SelectRow.Remove("Trade_Name");
                        ClientAccess.SelectRow.Add("Trade_Name", "");
                        ClientAccess.SelectRow.Remove("bus_Id");
                        ClientAccess.SelectRow.Add("bus_Id", "");
                        ClientAccess.SelectRow.Remove("bus_Name");
                        ClientAccess.SelectRow.Add("bus_Name", "");

                        ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
                        ClientAccess.bOr = ClientAccess.BookOrReg.booking;
                        clientYY = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
                        clientYY.Text = "客户预约";
                        clientYY.Show();
                    }
                    else
                    {
                        clientYY.WindowState = FormWindowState.Maximized;
                        clientYY.Activate();
                    }
                    break;
                case "新登记":
                    // IsCoverData returning false ends the command here and leaves the shared form
                    // unshown.
                    ClientAccessAgain frmAgain = ClientAccessAgain.Init_ClientAccessAgain(jb_worker);
                    if (frmAgain.IsCoverData("登记") == false)
                    {
                        break;
                    }
                    frmAgain.Activate();
                    frmAgain.Show();
                    break;
                case "加减项":

                    // IsAddandRemoveItem returns an empty string when item changes are allowed;
                    // any other text is the reason shown to the user.
                    string strYue = new CheckUpBF.QianTaiBF().IsAddandRemoveItem(strBarCode, strCheckState, strReportState);
                    if (strYue != string.Empty)
                    {
                        System.Windows.Forms.MessageBox.Show(strYue, "提示");
                        break;
                    }

                    // Opened modally with this form as owner, so the workstation waits until the
                    // item dialog closes.
                    ClientAccess_AddRemoveItem accessRem = new ClientAccess_AddRemoveItem(jb_worker, strBarCode, strRecType);
                    accessRem.Activate();
                    accessRem.ShowDialog(this);
                    break;
                case "签到":
                    // A sheet whose 指引单状态 is "已回收" blocks sign-in here, as it blocks 回收指引单, 补检 and
                    // 排检 below.
                    if (strReportState == "已回收")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户指引单已回收，不能进行此项操作！", "提示");
                        return;
                    }
                    //登记|检中|检毕|初审|体检完
                    if (strCheckState == "主检完" || strCheckState == "初审" || strCheckState == "预约并确定" || strCheckState == "预约")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("该用户 {0} ,不能进行此项操作！", strCheckState), "提示");
                        return;
                    }
                    // Any check state other than the four rejected above, including an empty one,
                    // reaches FrmCheck, a shared form opened for this barcode.
                    FrmCheck frmCheck = FrmCheck.InitFrmCheck(jb_worker, strBarCode);
                    frmCheck.Activate();
                    frmCheck.Show();
                    break;
                case "回收指引单":
                    if (strReportState == "已回收")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户指引单已回收，无需再次回收！", "提示");
                        return;
                    }
                    FrmDirBillBack frmDirBillBack = FrmDirBillBack.InitFrmDirBillBack(jb_worker, strBarCode);
                    frmDirBillBack.Activate();
                    frmDirBillBack.Show();
                    break;
                case "补检":
                    if (strReportState == "已回收")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户指引单已回收，不能进行此项操作！", "提示");
                        return;
                    }
                    //进入补检功能的条件为检项状态为登记、检中
                    if (strCheckState == "登记" || strCheckState == "检中")
                    {
                        // This form is handed the worker id alone rather than the worker object.
                        FrmSupply supply = FrmSupply.Init_FrmSupply(jb_worker.Worker_id, strBarCode);
                        supply.Activate();
                        supply.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("该用户 {0} ,不能进行此项操作！", strCheckState), "提示");
                    }
                    break;
                case "排检":
                    if (strReportState == "已回收")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户指引单已回收，不能进行此项操作！", "提示");
                        return;
                    }
                    //进入排检功能的条件为检项状态为登记、预约
                    if (strCheckState == "登记" || strCheckState == "预约并确定")
                    {
                        ClientAccess_ArrangeCheck arrange = new ClientAccess_ArrangeCheck(jb_worker, strBarCode);
                        arrange.Activate();
                        arrange.ShowDialog(this);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("该用户 {0} ,不能进行此项操作！", strCheckState), "提示");
                    }
                    break;
                case "预览指引单":
                    // These four cases are reached only through the renamed captions, that is
                    // while the preview check button is checked. Each passes the ids from the
                    // focused row to the flag-guarded job methods.
                    if (isNoComMoney && strCheckState == "预约并确定")
                    {
                        System.Windows.Forms.MessageBox.Show("预约状态不能预览指引单！");
                        return;
                    }
                    PerViewOrPrintZYD("预览", strBarCode, Reg_id, iCId);
                    break;
                case "打印指引单":
                    if (isNoComMoney && strCheckState == "预约并确定")
                    {
                        System.Windows.Forms.MessageBox.Show("预约状态不能打印指引单！");
                        return;
                    }
                    PerViewOrPrintZYD("打印", strBarCode, Reg_id, iCId);
                    break;
                case "预览条形码":
                    if (isNoComMoney && strCheckState == "预约并确定")
                    {
                        System.Windows.Forms.MessageBox.Show("预约状态不能预览条形码！");
                        return;
                    }
                    PerViewOrPrintTXM("预览", strBarCode, Reg_id, iCId);
                    break;
                case "打印条形码":
                    if (isNoComMoney && strCheckState == "预约并确定")
                    {
                        System.Windows.Forms.MessageBox.Show("预约状态不能打印条形码！");
                        return;
                    }
                    PerViewOrPrintTXM("打印", strBarCode, Reg_id, iCId);
                    break;
                // The report cases leave state checks to PerViewOrPrintReport, which accepts only
                // "主检完".
                case "预览报告":
                    PerViewOrPrintReport("预览", strCheckState, strBarCode, Reg_id, iCId);
                    break;
                case "打印报告":
                    PerViewOrPrintReport("打印", strCheckState, strBarCode, Reg_id, iCId);
                    break;
                case "打印设置":
                    // The getters below re-read the config file on each call, so any values saved
                    // while this dialog is open apply to the next print.
                    ClientAccess_PrintSet printSet = new ClientAccess_PrintSet();
                    printSet.ShowDialog(this);
                    break;
            }
        }
        /// <summary>
        /// Adds each printer or registration setting that the config lacks, with its default, and
        /// leaves existing values alone. The defaults are EnglishShow 0, DoubleFacePrint 0,
        /// PrintLostCheck 0, IncludeLastResult 1, AutoSign 0, noBloodLabelPrint 0 and comAutoPrint
        /// 2. Because the getters treat only "1" as true, a fresh config makes GetEnglishShow,
        /// GetDoubleFacePrint and GetPrintLostCheck false and GetIncludeLastResult true.
        /// </summary>
        private void InitWindowConfig()   //打印设置的初始化
        {
            //打印英文界面
            bool isExists_English = xmlControl.xmlElementNodeIsExist("EnglishShow");
            // The existence check is given only the element name, not its path, so the lookup is
            // by name alone.
            if (!isExists_English)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "EnglishShow", "0");
            }

            // 强制双面打印
            bool isExists_DobelPrintState = xmlControl.xmlElementNodeIsExist("DoubleFacePrint");
            if (!isExists_DobelPrintState)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "DoubleFacePrint", "0");
            }

            //是否打印漏检
            bool isExists_LouJian = xmlControl.xmlElementNodeIsExist("PrintLostCheck");
            if (!isExists_LouJian)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "PrintLostCheck", "0");
            }

            //打印既往史结果
            bool isExists_lastInculude = xmlControl.xmlElementNodeIsExist("IncludeLastResult");
            if (!isExists_lastInculude)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "IncludeLastResult", "1");
            }

            //登记完成后自动签到
            bool isExists_isAutoSign = xmlControl.xmlElementNodeIsExist("AutoSign");
            if (!isExists_isAutoSign)
            {
                // AutoSign sits under Config/RegForm rather than PrinterSetting and is created
                // with InsertNode followed by an explicit Save.
                xmlControl.InsertNode("Config", "RegForm", "AutoSign", "0");
                xmlControl.Save();
            }
            //是否去除 条码标签打印血标本类项目
            bool isExists_noblood = xmlControl.xmlElementNodeIsExist("noBloodLabelPrint");
            if (!isExists_noblood)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "noBloodLabelPrint", "0");
            }

            //条码标签打印设置
            bool isExists_comAutoPrint = xmlControl.xmlElementNodeIsExist("comAutoPrint");
            if (!isExists_comAutoPrint)
            {
                xmlControl.InsertElement2("Config/PrinterSetting", "comAutoPrint", "2");
            }
        }

        //强制双面打印
        private bool GetDoubleFacePrint()
        {
            // Each getter opens a new XmlControl and reads the config as it is at call time. Only
            // the trimmed text "1" counts as true; "0", empty or any other value is false.
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/DoubleFacePrint").Trim();
            return is_Critical == "1" ? true : false;
        }
        //是否打印漏检
        private bool GetPrintLostCheck()
        {
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/PrintLostCheck").Trim();
            return is_Critical == "1" ? true : false;
        }
        //是否打印结果
        private bool GetIncludeLastResult()
        {
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/IncludeLastResult").Trim();
            return is_Critical == "1" ? true : false;
        }
        //获取指引单打印机
        private string GetPrintName_Direction()
        {
            // Printer names come back untrimmed, and the callers treat an empty string as no
            // printer set.
            return new XmlControl().GetNodeValue("Config/PrinterSetting/zydPrinterName");
        }

        //获取条码打印机
        private string GetPrintName_BarCode()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
        }

        //获取体检通知单打印机
        private string GetPrintName_Address()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printAddressLabelName");
        }

        //获取姓名标签打印机
        private string GetPrintName_Names()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printNameLabelName");
        }

        //获取姓名标签打印个数
        private int GetPrintNum_Names()
        {
            // Starts at 1 and keeps it when the setting is empty or ToInt throws. A value of "3"
            // gives three label rows, and 0 or below makes the name-label loop add no rows.
            int printNum = 1;
            string strIntNum = new XmlControl().GetNodeValue("Config/PrinterSetting/printLabelNumber");
            if (strIntNum != string.Empty)
            {
                try
                {
                    printNum = CommonAccess.StaticTool.ToInt(strIntNum);
                }
                catch { }
            }
            return printNum;
        }

        //获取结果是否打印时英文显示
        private bool GetEnglishShow()
        {
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/EnglishShow").Trim();
            return is_Critical == "1" ? true : false;
        }

        //获取是否自动打印
        private bool GetAutoPrint()
        {
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/autoPrint").Trim();
            return is_Critical == "1" ? true : false;
        }

        //获取是否去除 条码标签打印血标本类项目
        private bool GetNoBlood()
        {
            string is_Critical = new XmlControl().GetNodeValue("Config/PrinterSetting/noBloodLabelPrint").Trim();
            return is_Critical == "1" ? true : false;
        }

        //获取可选打印条码
        private bool GetOptionalPrintBarCode()
        {
            // When "1", PerViewOrPrintTXM and its station variant load every barcode with
            // GetBarcodeInfoAllByDataTable and do not consult noBloodLabelPrint.
            string optionalPrint = new XmlControl().GetNodeValue("Config/PrinterSetting/OptionalPrintBarCode").Trim();
            return optionalPrint == "1" ? true : false;
        }

        //获取是否登记后自动签到
        private bool GetAutoSign()
        {
            string autoSign = new XmlControl().GetNodeValue("Config/RegForm/AutoSign").Trim();
            return autoSign == "1" ? true : false;
        }

        //获取是否手动签到
        private bool GetAutoInQueue()
        {
            string b = new XmlControl().GetNodeValue("Config/qdForm/qdpdrd").Trim();
            return b == "1" ? true : false;
        }

        /// <summary>
        /// Previews or prints the guide sheet for one record from the button panel. It guards
        /// re-entry with IsClickedDirection, runs the audit, printer and reprint checks, builds the
        /// report from template 25 and records check state 57 only after a successful print. If a
        /// barcode request arrived meanwhile, it then runs AutoPrintBarCode.
        /// </summary>
        private void PerViewOrPrintZYD(string strOption, string strBarCode, int reg_Id, int cId)   //打印指引单
        {
            // A second guide-sheet request while one is running is dropped.
            if (IsClickedDirection)
            {
                return;
            }
            IsClickedDirection = true;
            // While a barcode job is running, the raised flag is left set and this returns;
            // PerViewOrPrintTXM's finally block sees the flag and calls AutoPrintDirection once
            // the labels are done.
            if (IsClickedBarCode)
            {
                return;
            }

            if (strBarCode == string.Empty)
            {
                // Every early exit from here on clears the flag; a flag left raised would make
                // later guide-sheet clicks return at the first check.
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户信息，无法预览或打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //如果启用海神审核
            if (isHaiShenHe)
            {
                // The audit rule applies only to group registrations; individual ones pass
                // straight through even when isHaiShenHe is on.
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        IsClickedDirection = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            string printName = GetPrintName_Direction();
            if (printName == string.Empty)
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // IsContiuePrint prompts only when QianTaiBF.IsPrinted reports state 57 for this
            // record; 57 is also the Check_state_id written after a successful print below.
            if (!IsContiuePrint(reg_Id, 57))
            {
                IsClickedDirection = false;
                return;
            }

            FastReport.Report printReport = new FastReport.Report();
            try
            {
                // The source is one row of string columns cid, regid and workName. Tj_Zyd_InfoBF
                // turns it into a DataSet whose Hospital, UserInfo and Combination tables are
                // registered under their own names.
                DataTable dataSource = new DataTable();
                dataSource.Columns.Add("cid", typeof(string));
                dataSource.Columns.Add("regid", typeof(string));
                dataSource.Columns.Add("workName", typeof(string));
                DataRow dr = dataSource.NewRow();
                dr["cid"] = cId.ToString().Trim();
                dr["regid"] = reg_Id.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dataSource.Rows.Add(dr);
                Tj_Zyd_InfoBF be = new Tj_Zyd_InfoBF(dataSource, 1, GetEnglishShow());
                DataSet dsReport = be.CreateZYDDataTable();

                // Template paths are joined to Application.StartupPath by plain concatenation, so
                // the stored value needs its own leading separator, as in the
                // "\\Report\\tjbg_zyb.frx" path used in PerViewOrPrintReport.
                string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(25);
                strReportUrl = Application.StartupPath + strReportUrl;

                printReport.RegisterData(dsReport.Tables["Hospital"], "Hospital");
                printReport.RegisterData(dsReport.Tables["UserInfo"], "UserInfo");
                printReport.RegisterData(dsReport.Tables["Combination"], "Combination");
                printReport.Load(strReportUrl);
                printReport.Prepare();

                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                printReport.PrintSettings.Printer = printName;
            }
            catch (Exception ex)
            {
                // Any failure while building, loading or preparing the report clears the flag and
                // ends the request; the barcode chain at the end is not reached.
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机 |" + ex.Message);
                return;
            }

            if (strOption == "预览")
            {
                try
                {
                    printReport.Show();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    printReport.Dispose();
                }
            }
            else
            {
                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                try
                {
                    printReport.Print();
                }
                catch (Exception ex)
                {
                    // On a print failure, finally still clears the flag, but this return skips the
                    // print-time record and the chained barcode job below.
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    printReport.Dispose();
                }
                // Reached only after Print succeeds. It writes a Tj_reg_timeBE row with state 57
                // for this record and worker, and the Error text passed by ref is not examined.
                IsClickedDirection = false;
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = reg_Id;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string Error = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
            }

            // Set when PerViewOrPrintTXM was called while this job ran. AutoPrintBarCode takes the
            // same option, so a preview chains into a barcode preview and a print into a print,
            // and it clears IsClickedBarCode on every path.
            if (IsClickedBarCode)
            {
                AutoPrintBarCode(strOption, strBarCode, reg_Id);
            }
        }
        //单次打印指引单 前台工作站调用
        public void PerViewOrPrintZYD_Station(string strOption, string strBarCode, int reg_Id, int cId)   //打印指引单
        {
            // Single-shot guide-sheet preview or print for outside callers. It repeats the checks
            // of PerViewOrPrintZYD without the shared flags or barcode chaining, catches every
            // failure in one handler, and disposes the report in finally.
            if (strBarCode == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有客户信息，无法{0}指引单！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //如果启用海神审核
            if (isHaiShenHe)
            {
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("此客户未审核不能{0}指引单！", strOption), "提示");
                        return;
                    }
                }
            }
            string printName = GetPrintName_Direction();
            if (printName == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!IsContiuePrint(reg_Id, 57))
            {
                return;
            }
            FastReport.Report printReport = new FastReport.Report();
            try
            {
                DataTable dataSource = new DataTable();
                dataSource.Columns.Add("cid", typeof(string));
                dataSource.Columns.Add("regid", typeof(string));
                dataSource.Columns.Add("workName", typeof(string));
                DataRow dr = dataSource.NewRow();
                dr["cid"] = cId.ToString().Trim();
                dr["regid"] = reg_Id.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dataSource.Rows.Add(dr);
                Tj_Zyd_InfoBF be = new Tj_Zyd_InfoBF(dataSource, 1, GetEnglishShow());
                DataSet dsReport = be.CreateZYDDataTable();

                string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(25);
                strReportUrl = Application.StartupPath + strReportUrl;

                printReport.RegisterData(dsReport.Tables["Hospital"], "Hospital");
                printReport.RegisterData(dsReport.Tables["UserInfo"], "UserInfo");
                printReport.RegisterData(dsReport.Tables["Combination"], "Combination");
                printReport.Load(strReportUrl);
                printReport.Prepare();
                // The printer is set before the branch. A successful Print then records state 57
                // as the panel path does, while a preview records nothing.
                printReport.PrintSettings.Printer = printName;
                if (strOption == "预览")
                {
                    printReport.Show();
                }
                else
                {
                    printReport.PrintSettings.SavePrinterWithReport = true;
                    printReport.PrintSettings.ShowDialog = false;
                    printReport.Print();
                    tj_reg_TimeBE = new Tj_reg_timeBE();
                    tj_reg_TimeBE.Reg_id = reg_Id;
                    tj_reg_TimeBE.Check_state_id = 57;
                    tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                    string Error = "";
                    tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机 |" + ex.Message);
            }
            finally
            {
                printReport.Dispose();
            }
        }

        /// <summary>
        /// Barcode job started from the end of PerViewOrPrintZYD when a barcode request came in
        /// during the guide-sheet job. It chooses only between the no-blood and full barcode lists
        /// and opens FrmShowBarcode with the one-argument constructor for previews.
        /// </summary>
        private void AutoPrintBarCode(string strOption, string strBarCode, int reg_Id)  //自动打印条形码
        {
            // Every exit, early or through finally, clears IsClickedBarCode so the next barcode
            // click is accepted.
            string barCodePrinter = GetPrintName_BarCode();
            if (barCodePrinter == string.Empty)
            {
                IsClickedBarCode = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (isHaiShenHe)
            {
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        IsClickedBarCode = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            }

            // Like the other exits in this method, a declined reprint clears IsClickedBarCode.
            if (!IsContiuePrint(reg_Id, 100))
            {
                IsClickedBarCode = false;
                return;
            }

            try
            {
                if (strBarCode.Trim() != "")
                {

                    Tj_Barcode_InfoBF bar = new Tj_Barcode_InfoBF();
                    DataTable dtPrintBarCode = null;
                    if (GetNoBlood())
                    {
                        dtPrintBarCode = bar.GetNOLisBarcodeInfoByDataTable(strBarCode.Trim());
                    }
                    else
                    {
                        dtPrintBarCode = bar.GetBarcodeInfoByDataTable(strBarCode.Trim());

                    }
                    if (strOption == "预览")
                    {
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dtPrintBarCode);
                        // The window's EvenSetSelectSource event hands a table to
                        // frmBarCode_EvenSetSelectSourcePerView, which previews it on the barcode
                        // printer.
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSourcePerView);
                        frmBarCode.Show();
                    }
                    else
                    {
                        // PrintBarcode reports its own Print errors and returns normally, so the
                        // state 100 row below is written after any call that gets past its Load
                        // and Prepare.
                        PrintBarcode(dtPrintBarCode, barCodePrinter);
                        tj_reg_TimeBE = new Tj_reg_timeBE();
                        tj_reg_TimeBE.Reg_id = reg_Id;
                        tj_reg_TimeBE.Check_state_id = 100;
                        tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                        string Error = "";
                        tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);

                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                IsClickedBarCode = false;
            }
        }

        /// <summary>
        /// Handler with the FrmShowBarcode.SetSelectSource signature; it prints the table it
        /// receives on the configured barcode printer.
        /// </summary>
        private void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            PrintBarcode(tb, GetPrintName_BarCode());
        }

        /// <summary>
        /// Preview counterpart, subscribed by the barcode preview windows opened in this file.
        /// </summary>
        private void frmBarCode_EvenSetSelectSourcePerView(DataTable tb)
        {
            PriviewBarcode(tb, GetPrintName_BarCode());
        }

        /// <summary>
        /// Prints barcode labels from the given table with template 160, registered as "Barcode".
        /// An empty printer name falls back to txmPrinterName in the config, and an empty config
        /// value stops with a message. Load and Prepare sit outside the try, so their exceptions
        /// reach the caller; only Print failures are shown here.
        /// </summary>
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)  //打印条码标签
        {
            XmlControl xmlMrg = new XmlControl();

            string strPrintName = "";
            if (printBarcodeName.Trim().Equals(""))
            {
                strPrintName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (strPrintName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                strPrintName = printBarcodeName;
            }

            string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(160);
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            printReport.RegisterData(dataSource, "Barcode");
            printReport.Load(strReportUrl);
            printReport.Prepare();
            printReport.PrintSettings.Printer = strPrintName;
            printReport.PrintSettings.SavePrinterWithReport = true;
            printReport.PrintSettings.ShowDialog = false;

            try
            {
                printReport.Print();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                printReport.Dispose();
            }
        }

        /// <summary>
        /// Preview twin of PrintBarcode, with the same printer fallback, template 160 and exception
        /// split, but Show instead of Print and no print settings beyond the printer name.
        /// </summary>
        private void PriviewBarcode(DataTable dataSource, string printBarcodeName)  //打印条形码标签
        {
            XmlControl xmlMrg = new XmlControl();

            string strPrintName = "";
            if (printBarcodeName.Trim().Equals(""))
            {
                strPrintName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (strPrintName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                strPrintName = printBarcodeName;
            }

            string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(160);
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            printReport.RegisterData(dataSource, "Barcode");//绑定报表内数据源

            printReport.Load(strReportUrl);//绑定报表外数据源
            printReport.Prepare();
            printReport.PrintSettings.Printer = strPrintName;

            try
            {
                printReport.Show();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                printReport.Dispose();
            }
        }

        /// <summary>
        /// Barcode preview or print from the button panel, mirroring PerViewOrPrintZYD.
        /// IsClickedBarCode guards re-entry, and if a guide-sheet job is running the flag stays
        /// raised so that job's tail calls AutoPrintBarCode. Checks run for printer, audit, barcode
        /// text and reprint (state 100), and the label list depends on OptionalPrintBarCode and
        /// noBloodLabelPrint.
        /// </summary>
        private void PerViewOrPrintTXM(string strOption, string strBarCode, int reg_Id, int cId)  //打印条形码
        {
            if (IsClickedBarCode)
            {
                return;
            }
            IsClickedBarCode = true;
            // Left raised here; PerViewOrPrintZYD checks it after its own job and runs
            // AutoPrintBarCode.
            if (IsClickedDirection)
            {
                return;
            }

            string barCodePrinter = GetPrintName_BarCode();

            if (barCodePrinter == "")
            {
                IsClickedBarCode = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (isHaiShenHe)
            {
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        IsClickedBarCode = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            try
            {
                if (strBarCode.Trim() != "")
                {
                    // The reprint check sits inside the try, so declining it still runs the
                    // finally below, including a waiting guide-sheet job.
                    if (!IsContiuePrint(reg_Id, 100))
                    {
                        IsClickedBarCode = false;
                        return;
                    }

                    Tj_Barcode_InfoBF bar = new Tj_Barcode_InfoBF();

                    DataTable dtPrintBarCode = null;
                    // OptionalPrintBarCode "1" takes precedence and loads all barcodes; otherwise
                    // noBloodLabelPrint "1" chooses GetNOLisBarcodeInfoByDataTable over
                    // GetBarcodeInfoByDataTable.
                    if (GetOptionalPrintBarCode())
                    {
                        dtPrintBarCode = bar.GetBarcodeInfoAllByDataTable(strBarCode.Trim());//可选打印条码
                    }
                    else
                    {
                        if (GetNoBlood())
                        {
                            dtPrintBarCode = bar.GetNOLisBarcodeInfoByDataTable(strBarCode.Trim());
                        }
                        else
                        {
                            dtPrintBarCode = bar.GetBarcodeInfoByDataTable(strBarCode.Trim());

                        }
                    }

                    // An empty list returns inside the try, so finally still clears the flag and
                    // may start AutoPrintDirection.
                    if (dtPrintBarCode.Rows.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有条形码记录,无法{0}！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (strOption == "预览")
                    {
                        // The two-argument constructor passes the option text "预览"; the window's
                        // EvenSetSelectSource event goes to frmBarCode_EvenSetSelectSourcePerView.
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dtPrintBarCode, "预览");
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSourcePerView);
                        frmBarCode.Show();
                    }
                    else
                    {
                        PrintBarcode(dtPrintBarCode, barCodePrinter);
                        tj_reg_TimeBE = new Tj_reg_timeBE();
                        tj_reg_TimeBE.Reg_id = reg_Id;
                        tj_reg_TimeBE.Check_state_id = 100;
                        tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                        string Error = "";
                        tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs on every exit from the try, including errors and an empty list. A
                // guide-sheet request that arrived while this job ran is served now with the same
                // option and ids, and AutoPrintDirection clears IsClickedDirection itself.
                IsClickedBarCode = false;
                if (IsClickedDirection)
                {
                    AutoPrintDirection(strOption, strBarCode, reg_Id, cId);
                }
            }
        }

        //前台工作站调用打印条形码
        public void PerViewOrPrintTXM_Station(string strOption, string strBarCode, int reg_Id)
        {
            // Station variant without the shared flags or guide-sheet chaining. It applies the
            // same printer, audit, reprint and list-selection rules as PerViewOrPrintTXM and
            // records state 100 after a print.
            string barCodePrinter = GetPrintName_BarCode();
            if (barCodePrinter == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (isHaiShenHe)
            {
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        IsClickedBarCode = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            try
            {
                if (strBarCode.Trim() != "")
                {
                    if (!IsContiuePrint(reg_Id, 100))
                    {
                        return;
                    }

                    Tj_Barcode_InfoBF bar = new Tj_Barcode_InfoBF();
                    DataTable dtPrintBarCode = null;
                    if (GetOptionalPrintBarCode())
                    {
                        dtPrintBarCode = bar.GetBarcodeInfoAllByDataTable(strBarCode.Trim());//可选打印
                    }
                    else
                    {
                        if (GetNoBlood())
                        {
                            dtPrintBarCode = bar.GetNOLisBarcodeInfoByDataTable(strBarCode.Trim());
                        }
                        else
                        {
                            dtPrintBarCode = bar.GetBarcodeInfoByDataTable(strBarCode.Trim());

                        }
                    }
                    if (dtPrintBarCode.Rows.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有条形码记录,无法{0}！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (strOption == "预览")
                    {
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dtPrintBarCode, "预览");
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSourcePerView);
                        frmBarCode.Show();
                    }
                    else
                    {
                        PrintBarcode(dtPrintBarCode, barCodePrinter);
                        tj_reg_TimeBE = new Tj_reg_timeBE();
                        tj_reg_TimeBE.Reg_id = reg_Id;
                        tj_reg_TimeBE.Check_state_id = 100;
                        tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                        string Error = "";
                        tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有条码信息,无法{0}！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("条码{0}错误:{1}！", strOption, ex.Message), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Guide-sheet job started from PerViewOrPrintTXM's finally when a guide-sheet request was
        /// parked during barcode printing. It runs the audit, reprint (state 57) and printer checks
        /// in that order, builds the same template-25 report as PerViewOrPrintZYD, and records
        /// state 57 only after a successful Print. Each exit clears IsClickedDirection.
        /// </summary>
        private void AutoPrintDirection(string strOption, string strBarCode, int reg_Id, int cId)  //打印指引单
        {
            if (strBarCode.Trim() == string.Empty)
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //如果启用海神审核
            if (isHaiShenHe)
            {
                bool bl_isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(reg_Id);
                if (bl_isGroup)//如果是团体体检
                {
                    bool bl_isShenH = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_Id.ToString().Trim());

                    if (!bl_isShenH)//未审核过

                    {
                        IsClickedDirection = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            // A declined reprint here also clears IsClickedDirection.
            if (!IsContiuePrint(reg_Id, 57))
            {
                IsClickedDirection = false;
                return;
            }
            string directionPrinter = GetPrintName_Direction();
            if (directionPrinter == "")
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FastReport.Report printReport = new FastReport.Report();
            try
            {
                DataTable dataSource = new DataTable();
                dataSource.Columns.Add("cid", typeof(string));
                dataSource.Columns.Add("regid", typeof(string));
                dataSource.Columns.Add("workName", typeof(string));
                DataRow dr = dataSource.NewRow();
                dr["cid"] = cId.ToString().Trim();
                dr["regid"] = reg_Id.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dataSource.Rows.Add(dr);
                Tj_Zyd_InfoBF be = new Tj_Zyd_InfoBF(dataSource, 1, GetEnglishShow());
                DataSet dsReport = be.CreateZYDDataTable();

                string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(25);
                strReportUrl = Application.StartupPath + strReportUrl;

                printReport.RegisterData(dsReport.Tables["Hospital"], "Hospital");
                printReport.RegisterData(dsReport.Tables["UserInfo"], "UserInfo");
                printReport.RegisterData(dsReport.Tables["Combination"], "Combination");
                printReport.Load(strReportUrl);
                printReport.Prepare();

                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                printReport.PrintSettings.Printer = directionPrinter;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机 |" + ex.Message);
                return;
            }
            finally
            {
                // The flag is cleared whether or not preparation succeeded. After a failure the
                // Show or Print call below does not run.
                IsClickedDirection = false;
            }

            if (strOption == "预览")
            {
                try
                {
                    printReport.Show();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    printReport.Dispose();
                }
            }
            else
            {
                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                try
                {
                    printReport.Print();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    printReport.Dispose();
                }
                // As in PerViewOrPrintZYD, the state 57 record is written only once Print has
                // returned without an exception.
                IsClickedDirection = false;
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = reg_Id;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string Error = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
            }
        }

        /// <summary>
        /// Previews or prints the check-up report. The record must be in state "主检完", a guide-sheet
        /// printer must be set because the report goes to that printer, and a reprint (state 55)
        /// needs confirmation. It can list departments still pending and wait for the user, then
        /// picks a template by trade type, swaps in tjbg_zyb when Kh_client_zybBF.IsZYB is true,
        /// and shows or prints.
        /// </summary>
        private void PerViewOrPrintReport(string strOption, string strCheckState, string strBarCode, int reg_Id, int cId) //打印检查报告
        {
            if (strBarCode.Trim() == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的记录，请确认！", "提示");
                return;
            }

            if (strCheckState.Trim() != "主检完")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("只有主检完的记录才可以打印报告！", "提示");
                return;
            }

            if (GetPrintName_Direction() == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请去打印设置界面设置报表（指引单）打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!IsContiuePrint(reg_Id, 55))
            {
                return;
            }

            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("cid", typeof(string));
            dataSource.Columns.Add("regid", typeof(string));
            dataSource.Columns.Add("reportType", typeof(string));
            DataRow dr = null;
            dr = dataSource.NewRow();
            dr["cid"] = cId.ToString().Trim();
            dr["regid"] = reg_Id.ToString().Trim();
            // reportView is an int stored into a string column, so the row holds "1".
            dr["reportType"] = reportView;
            //体检完成预览打印并加体检完成标识 若有未检完的科室 那会提示
            DataTable tb_Yijian = null;

            Tj_ClientCheckBF bf_ClientCheck = new Tj_ClientCheckBF();
            DataTable tb_temp = null;
            int Isnex = 0;
            string YiJianInfo = "";
            // When this parameter is on, the record's departments are scanned for the states
            // "未检完", "未检" and "待录入".
            bool isbendtishi = new Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();//本地提示未检科室

            string Regids = "";
            if (isbendtishi)
            {
                Regids += dr["regid"].ToString() + ",";
                tb_Yijian = bf_ClientCheck.GetKHYJWJKs(Convert.ToInt32(dr["regid"].ToString()));
                tb_temp = tb_Yijian.Clone();
                Isnex = 0;
                // Matching rows are copied cell by cell as text into tb_temp, a clone with the
                // same columns, and counted in Isnex.
                for (int i = 0; i < tb_Yijian.Rows.Count; i++)
                {
                    if (tb_Yijian.Rows[i]["体检状态"].ToString() == "未检完" || tb_Yijian.Rows[i]["体检状态"].ToString() == "未检" ||
                        tb_Yijian.Rows[i]["体检状态"].ToString() == "待录入")
                    {
                        DataRow nDr = tb_temp.NewRow();
                        for (int j = 0; j < tb_Yijian.Columns.Count; j++)
                        {
                            nDr[j] = tb_Yijian.Rows[i][j].ToString();
                        }
                        tb_temp.Rows.Add(nDr);

                        Isnex += 1;

                    }
                }
                // With pending rows, YiJianInfo collects the barcode and the first remaining
                // column of each row once "位置" is removed, which Columns.Remove requires to exist.
                // Barcode B1 with rows whose first columns are X and Y gives
                // "\r\n预约单号：B1X,Y,;\r\n". Below, only whether it is non-empty matters.
                if (Isnex > 0)
                {
                    YiJianInfo = YiJianInfo + "\r\n预约单号：" + strBarCode;
                    tb_temp.Columns.Remove("位置");
                    for (int i = 0; i < tb_temp.Rows.Count; i++)
                    {
                        YiJianInfo = YiJianInfo + tb_temp.Rows[i][0].ToString().Trim() + ",";

                    }
                    YiJianInfo += ";\r\n";
                }
            }

            dataSource.Rows.Add(dr);
            // The dialog receives the not-checked departments and items for Regids, which starts
            // as "123," for regid 123 and goes through cutTail first. The report continues only if
            // isTishi reads true once the dialog closes, and isTishi is reset so the next report
            // asks again.
            if (isbendtishi && YiJianInfo.Trim() != "")
            {
                Regids = new Tools().cutTail(Regids);
                DataTable ds1 = bf_ClientCheck.NotCheckKsAndItem(Regids);
                FrmMessageBox_WorkStation frmBox1 = new FrmMessageBox_WorkStation(ds1, this);
                frmBox1.Go = strOption == "预览" ? "继续预览" : "继续打印";
                frmBox1.Stop = strOption == "预览" ? "取消预览" : "取消打印";
                frmBox1.Lablestr = strOption == "预览" ? "想继续预览请点击“继续预览”按钮" : "想继续打印请点击“继续打印”按钮";
                frmBox1.ShowDialog();
                if (!isTishi)
                {
                    return;
                }
                else
                {
                    isTishi = false;
                }
            }
            // Preview builds the report data from dataSource directly. Print copies the single row
            // into dt_temp and adds GetDoubleFacePrint to the constructor; the loop breaks after
            // the first row, so only one record is used.
            Tj_Report_TJ_ZJ bf = null;
            if (strOption == "预览")
            {
                bf = new Tj_Report_TJ_ZJ(dataSource, 1, reportView, GetIncludeLastResult(), GetEnglishShow(), GetPrintLostCheck());
            }
            else
            {
                DataTable dt_temp = dataSource.Clone();
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    DataRow dr_user = dt_temp.NewRow();

                    for (int j = 0; j < dt_temp.Columns.Count; j++)
                    {
                        dr_user[j] = dataSource.Rows[i][j];
                    }

                    dt_temp.Rows.Add(dr_user);
                    bf = new Tj_Report_TJ_ZJ(dt_temp, 1, reportView, GetIncludeLastResult(), GetEnglishShow(), GetPrintLostCheck(), GetDoubleFacePrint());
                    break;
                }

                #region 打印状态
                // For each copied row, UpdateUser_PrintState is called with 2 and a state-55 time
                // row is inserted through Tj_Dining, with Error preset to "打印时间". These writes
                // happen before the template is chosen and Print runs, so they remain even if a
                // later step returns or throws.
                CheckUpBF.WZY.ReportPrintBF printBF = new CheckUpBF.WZY.ReportPrintBF();
                for (int i = 0; i < dt_temp.Rows.Count; i++)
                {
                    int reg_ids = Convert.ToInt32(dt_temp.Rows[i]["regid"].ToString());
                    printBF.UpdateUser_PrintState(reg_ids, 2, jb_worker.Worker_id);

                    CheckUpBF.Tj_Dining tj_Dining = new CheckUpBF.Tj_Dining();

                    Tj_reg_timeBE tj_Reg_TimeBE = new Tj_reg_timeBE();
                    tj_Reg_TimeBE.Check_state_id = 55;
                    tj_Reg_TimeBE.Create_by = jb_worker.Worker_id;
                    tj_Reg_TimeBE.Reg_id = reg_ids;
                    string Error = "打印时间";
                    tj_Dining.Insert(tj_Reg_TimeBE, ref Error, jb_worker.Worker_id);
                }
                #endregion
            }
            DataSet dsReport = bf.CreateTjZjTable();
            // The trade key is lower-cased and matched. An empty key is the base check-up, which
            // uses 103 when isFengMian is set, 104 for a double-sided print, and 26 otherwise. rz,
            // zyb, jkz, zbtj and gz map to 200, 201, 202, 203 and 182, and any other key leaves
            // the path empty before StartupPath is prepended.
            string TradeKey = new Tj_trade_typeBF().GetKeyByRegId(reg_Id);
            TradeKey = TradeKey.ToLower();
            string strReportUrl = "";
            switch (TradeKey)
            {
                case "":
                    #region 基础体检
                    if (isFengMian)
                    {
                        strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(103);
                    }
                    else if (GetDoubleFacePrint() && strOption == "打印")
                    {
                        // Double-sided applies only to printing, so a preview of the same record
                        // falls to template 26. A missing 104 template stops with a message after
                        // the print-state writes above have run.
                        strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(104);
                        if (strReportUrl == null || strReportUrl == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("双面打印请指定报表模板!", "提示");
                            return;
                        }
                    }
                    else
                    {
                        strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(26);
                    }
                    #endregion
                    break;
                case "rz":
                    #region 入职体检
                    strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(200);
                    #endregion
                    break;
                case "zyb"://职业病
                    #region 职业病体检
                    strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(201);
                    #endregion
                    break;
                case "jkz"://健康证
                    #region 健康证体检
                    strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(202);
                    #endregion
                    break;
                case "zbtj"://症状体检
                    #region 症状体检
                    strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(203);
                    #endregion
                    break;
                case "gz":
                    #region 工种体检
                    strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(182);
                    #endregion
                    break;
                default:
                    break;
            }
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            // Six tables from CreateTjZjTable are registered by their own names before Load.
            printReport.RegisterData(dsReport.Tables["Hospital"], "Hospital");
            printReport.RegisterData(dsReport.Tables["UserInfo"], "UserInfo");
            printReport.RegisterData(dsReport.Tables["Item"], "Item");
            printReport.RegisterData(dsReport.Tables["KsType"], "KsType");
            printReport.RegisterData(dsReport.Tables["FuJiaBiao"], "FuJiaBiao");
            printReport.RegisterData(dsReport.Tables["ksstate"], "ksstate");

            //判断是否是职业病
            if (new Kh_client_zybBF().IsZYB(reg_Id))
            {
                // In this case the template path is replaced outright with Report\tjbg_zyb.frx,
                // whatever the trade key chose. The zyb, zyb_zys and zyb_zz tables from
                // GetZYBPrintData, which is handed the already built UserInfo table, are
                // registered as well.
                Kh_client_zybBF bf_zyb = new Kh_client_zybBF();

                DataSet ds_zyb = bf_zyb.GetZYBPrintData(cId, reg_Id, dsReport.Tables["UserInfo"]);

                strReportUrl = Application.StartupPath + "\\Report\\tjbg_zyb.frx";
                printReport.RegisterData(ds_zyb.Tables["zyb"], "zyb");
                printReport.RegisterData(ds_zyb.Tables["zyb_zys"], "zyb_zys");
                printReport.RegisterData(ds_zyb.Tables["zyb_zz"], "zyb_zz");
            }
            // Load and Prepare run outside the try, so a missing template or data error reaches
            // the button handler. Only Show and Print errors are caught, and their message shows
            // the full exception text.
            printReport.Load(strReportUrl);
            printReport.Prepare();

            // Reports go to the guide-sheet printer, matching the printer check at the top.
            printReport.PrintSettings.Printer = GetPrintName_Direction();
            try
            {
                if (strOption == "预览")
                {
                    printReport.Show();
                }
                else
                {
                    printReport.PrintSettings.SavePrinterWithReport = true;
                    printReport.PrintSettings.ShowDialog = false;
                    printReport.Print();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.ToString());
                return;
            }
            finally
            {
                printReport.Dispose();
            }
        }

        /// <summary>
        /// Previews or prints the barcodes of added items for one barcode, for outside callers,
        /// with no reprint check and no time record. Both paths pass an empty printer name, so
        /// PreViewAddBarcode and PrintAddBarcode fall back to txmPrinterName.
        /// </summary>
        public void PerViewOrPrintAddBar_Station(string strOption, string strBarCode)//前台工作站 打印加项条码 报告
        {
            if (strBarCode.Trim() == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("无法{0}加项条码，请确认!", strOption), "提示");
                return;
            }

            Tj_Barcode_InfoBF itemBF = new Tj_Barcode_InfoBF();
            DataTable dtAdd = itemBF.GetBarcodeInfoAllAddByDataTable(strBarCode);
            if (dtAdd.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此记录没有加项条码的信息，请确认！", "提示");
                return;
            }

            if (strOption == "预览")
            {
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dtAdd, "预览");
                // Tables raised by this window's EvenSetSelectSource go to
                // frmAddBarCode_EvenSetSelectSource, which previews them rather than printing.
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmAddBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }
            else
            {
                PrintAddBarcode(dtAdd, "");
            }
        }

        private void frmAddBarCode_EvenSetSelectSource(DataTable tb)
        {
            PreViewAddBarcode(tb, "");
        }
        /// <summary>
        /// Same steps as PriviewBarcode: printer fallback, template 160 with the data named
        /// "Barcode", and Show, with only Show's errors caught.
        /// </summary>
        private void PreViewAddBarcode(DataTable dataSource, string printBarcodeName)  //预览加项条形码标签
        {
            XmlControl xmlMrg = new XmlControl();

            string strPrintName = "";
            if (printBarcodeName.Trim().Equals(""))
            {
                strPrintName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (strPrintName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                strPrintName = printBarcodeName;
            }

            string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(160);
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            printReport.RegisterData(dataSource, "Barcode");//绑定报表内数据源

            printReport.Load(strReportUrl);//绑定报表外数据源
            printReport.Prepare();
            printReport.PrintSettings.Printer = strPrintName;

            try
            {
                printReport.Show();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                printReport.Dispose();
            }

        }
        /// <summary>
        /// Same steps as PrintBarcode, except that the print settings are set inside the try.
        /// </summary>
        private void PrintAddBarcode(DataTable dataSource, string printBarcodeName)  //打印加项条形码标签
        {
            XmlControl xmlMrg = new XmlControl();

            string strPrintName = "";
            if (printBarcodeName.Trim().Equals(""))
            {
                strPrintName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (strPrintName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                strPrintName = printBarcodeName;
            }

            string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(160);
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            printReport.RegisterData(dataSource, "Barcode");//绑定报表内数据源

            printReport.Load(strReportUrl);//绑定报表外数据源
            printReport.Prepare();
            printReport.PrintSettings.Printer = strPrintName;

            try
            {
                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                printReport.Print();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                printReport.Dispose();
            }

        }

        /// <summary>
        /// Previews or prints name labels for one record. It needs a name-label printer, a non-zero
        /// cId and a non-zero reg_Id, builds printLabelNumber identical rows (default 1), and lets
        /// CreateNameBQDataTable turn them into Hospital and UserInfo tables for template 153. Only
        /// a print writes a time row, and it uses state 57, the id the guide-sheet methods use.
        /// </summary>
        public void PerViewOrPrintName_Station(string strOption, int reg_Id, int cId) //打印姓名标签
        {
            XmlControl xmlMrg = new XmlControl();

            string printName = GetPrintName_Names();
            int printNum = GetPrintNum_Names();

            if (printName.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (cId == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有客户信息，无法{0}姓名标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (reg_Id == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("没有客户登记号，无法{0}姓名标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("cid", typeof(string));
            dataSource.Columns.Add("regid", typeof(string));
            dataSource.Columns.Add("workName", typeof(string));
            // Each label copy is one row, so a setting of 3 makes three rows with the same cid,
            // regid and workName.
            for (int i = 0; i < printNum; i++)
            {
                DataRow dr = dataSource.NewRow();
                dr["cid"] = cId.ToString().Trim();
                dr["regid"] = reg_Id.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dataSource.Rows.Add(dr);
            }

            Tj_Zyd_InfoBF be = new Tj_Zyd_InfoBF(dataSource, 1, GetEnglishShow());
            DataSet dsReport = be.CreateNameBQDataTable();
            string strReportUrl = new Bb_rpt_template_lstBF().GetRptUrl(153);
            strReportUrl = Application.StartupPath + strReportUrl;

            FastReport.Report printReport = new FastReport.Report();

            printReport.RegisterData(dsReport.Tables["Hospital"], "Hospital");
            printReport.RegisterData(dsReport.Tables["UserInfo"], "UserInfo");
            printReport.Load(strReportUrl);
            printReport.Prepare();
            printReport.PrintSettings.Printer = printName;

            // There is no try here, so any Load, Prepare, Show or Print exception goes straight to
            // the caller.
            if (strOption == "预览")
            {
                printReport.Show();
                printReport.Dispose();
            }
            else
            {
                printReport.PrintSettings.SavePrinterWithReport = true;
                printReport.PrintSettings.ShowDialog = false;
                printReport.Print();
                printReport.Dispose();
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = reg_Id;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string Error = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref Error, jb_worker.Worker_id);
            }
        }

        #region 查询条件
        /// <summary>
        /// Builds a SQL condition from every filled search field and runs it through
        /// qianTaiBF.GetBookOrRegDataByCondtion. Each fragment starts with " and " so the joined
        /// text can follow the query's own conditions. Text fields go through SqlText; name and pym
        /// use LIKE with wildcards on both sides, and the others use exact equality.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            UC_Query uC_QueryObj = (UC_Query)document1.Control;
            if (uC_QueryObj == null) return;
            string strCondPYM = string.Empty;
            if (this.txtPYM_Q.Text.Trim() != string.Empty)
            {
                // For pym "ZS" the fragment is " and pym like '%ZS%' ".
                strCondPYM = string.Format(" and pym like '%{0}%' ", SqlText(this.txtPYM_Q.Text.Trim()));
            }
            string strCondName = string.Empty;
            if (this.txtName_Q.Text.Trim() != string.Empty)
            {
                strCondName = string.Format(" and name like '%{0}%' ", SqlText(this.txtName_Q.Text.Trim()));
            }
            string strCondCCode = string.Empty;
            if (this.txtCid_Q.Text.Trim() != string.Empty)
            {
                strCondCCode = string.Format(" and ccode='{0}' ", SqlText(this.txtCid_Q.Text.Trim()));
            }
            string strCondBarCode = string.Empty;
            if (this.txtBarCode_Q.Text.Trim() != string.Empty)
            {
                strCondBarCode = string.Format(" and barcode='{0}' ", SqlText(this.txtBarCode_Q.Text.Trim()));
            }

            string strCondMobile = string.Empty;
            if (this.txtMobile_Q.Text.Trim() != string.Empty)
            {
                // Mobile is matched through the database function get_mobile_by_cid(cid) rather
                // than a column of the result.
                strCondMobile = string.Format(" and get_mobile_by_cid(cid)='{0}' ", SqlText(this.txtMobile_Q.Text.Trim()));
            }

            string strCondCardID = string.Empty;
            if (this.txtCardID_Q.Text.Trim() != string.Empty)
            {
                strCondCardID = string.Format(" and identity_card='{0}' ", SqlText(this.txtCardID_Q.Text.Trim()));
            }

            string strCondGroup = string.Empty;

            // Tag holds the group id set by SetSelectGroupData. getItSlefAndChilder returns text
            // that is placed right after " and group_id in" and is built from that group id.
            if (this.btnEditGroup.Tag != null)
            {
                CheckUpBF.GroupPayQueryBF groupPayQueryBF = new CheckUpBF.GroupPayQueryBF();
                string ChildCountCondition = groupPayQueryBF.getItSlefAndChilder(CommonAccess.StaticTool.ToInt(this.btnEditGroup.Tag));
                strCondGroup = " and group_id in" + ChildCountCondition;
            }
            string strCondPiciID = string.Empty;
            // Any non-null batch value goes through ToInt and is written unquoted: value 5 gives "
            // and batch_Id=5".
            if (this.lueGrouPici.EditValue != null)
            {
                strCondPiciID = string.Format(" and batch_Id={0}", CommonAccess.StaticTool.ToInt(this.lueGrouPici.EditValue));
            }

            string strCondKHCard = string.Empty;
            if (this.txtKH_Card.Text.Trim() != string.Empty)
            {
                strCondKHCard = string.Format(" and card_code='{0}'", SqlText(this.txtKH_Card.Text.Trim()));
            }

            string strCondPassPort = string.Empty;
            if (this.txtPass_Port.Text.Trim() != string.Empty)
            {
                strCondPassPort = string.Format(" and passport='{0}' ", SqlText(this.txtPass_Port.Text.Trim()));
            }

            // Radio index 0 filters check_state_id 22, index 1 filters 23, and index 2, set in
            // Load, adds no state filter.
            string strCondCheck_state = string.Format(" and check_state_id={0} ", this.radioGP_BookOrReg.SelectedIndex == 0 ? 22 : 23);
            if (this.radioGP_BookOrReg.SelectedIndex == 2)
            {
                strCondCheck_state = string.Empty;
            }
            string strCondMZH = string.Empty;
            if (this.btnMZH.Text.Trim() != string.Empty)
            {
                strCondMZH = " and outpatientno='" + SqlText(this.btnMZH.Text.Trim()) + "'";
            }
            string strCondition = strCondPYM + strCondName + strCondCCode + strCondBarCode + strCondMobile + strCondCardID + strCondGroup + strCondPiciID + strCondKHCard + strCondPassPort + strCondMZH;
            strCondition += strCondCheck_state;
            // The condition is empty only when every field is blank and index 2 is selected; then
            // nothing is queried.
            if (strCondition == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("查询条件不能为空，请确认！");
                return;
            }

            // For a worker that IsYwyByWorkId accepts, results are limited to rows whose
            // clerk_code equals that worker's worker_name; the id is an int, so it is formatted
            // without quotes.
            bool isYWY = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            string ywyCondition = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
            if (isYWY)
            {
                strCondition += ywyCondition;
            }

            #region 优化等待载体
            // Errors from the query or from FillGridByCust are swallowed, so the grid keeps its
            // old content and no message appears, while finally always closes the splash screen.
            try
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm2));
                DataTable dtQueryResult = qianTaiBF.GetBookOrRegDataByCondtion(strCondition);
                FillGridByCust(dtQueryResult);
            }
            catch
            {

            }
            finally
            {
                SplashScreenHelper.CloseSplashScreen();
            }
            #endregion
        }
        #endregion

        #region 今日预约
        /// <summary>
        /// Refresh button of the today-booking widget; the control is null until the widget view
        /// has created it, so the call is skipped then.
        /// </summary>
        private void document2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            UC_Today_Yuyue uC_Today_YuyueObj = (UC_Today_Yuyue)document2.Control;
            if (uC_Today_YuyueObj != null)
            {
                uC_Today_YuyueObj.RefreshData();
            }
        }
        #endregion

        #region 今日登记
        /// <summary>
        /// Same refresh rule for the today-registration widget.
        /// </summary>
        private void document3_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            UC_Today_Reg uC_Today_RegObj = (UC_Today_Reg)document3.Control;
            if (uC_Today_RegObj != null)
            {
                uC_Today_RegObj.RefreshData();
            }
        }
        #endregion

        #region 点击预览后置灰其他单据
        /// <summary>
        /// Checking "预览" renames the three print buttons, which are looked up here by their caption
        /// text. The unchecked handler must therefore look them up by the renamed captions, and
        /// ButtonClick dispatches on the new text.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonChecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {

            string strCommand = ((DevExpress.XtraEditors.ButtonPanel.IBaseButton)e.Button).Properties.Caption.Trim();

            switch (strCommand)
            {
                case "预览":
                    windowsUIButtonPanel1.Buttons["打印指引单"].Properties.Caption = "预览指引单";
                    windowsUIButtonPanel1.Buttons["打印条形码"].Properties.Caption = "预览条形码";
                    windowsUIButtonPanel1.Buttons["打印报告"].Properties.Caption = "预览报告";
                    // The image swap runs on a background thread that marshals it straight back to
                    // the UI thread.
                    ThreadObj_Check = new Thread(() =>
                                          {
                                              SetCheckedImage();
                                          });
                    ThreadObj_Check.IsBackground = true;
                    ThreadObj_Check.Start();
                    break;
            }

        }
        private void SetCheckedImage()
        {
            // Invoke blocks this background thread until the UI thread has set the image; the
            // thread then calls Abort on the thread held in ThreadObj_Check, which is the one
            // running here.
            this.Invoke(new EventHandler((object a, EventArgs b) =>
            {
                windowsUIButtonPanel1.Buttons["预览"].Properties.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x322;
            }));
            if (ThreadObj_Check != null)
            {
                ThreadObj_Check.Abort();
            }
        }
        /// <summary>
        /// Reverses the renaming, so the panel must still show the "预览…" captions; these lookups
        /// depend on ButtonChecked having run first.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {

            string strCommand = ((DevExpress.XtraEditors.ButtonPanel.IBaseButton)e.Button).Properties.Caption.Trim();

            switch (strCommand)
            {
                case "预览":
                    windowsUIButtonPanel1.Buttons["预览指引单"].Properties.Caption = "打印指引单";
                    windowsUIButtonPanel1.Buttons["预览条形码"].Properties.Caption = "打印条形码";
                    windowsUIButtonPanel1.Buttons["预览报告"].Properties.Caption = "打印报告";
                    ThreadObj_UnCheck = new Thread(() =>
                                         {
                                             SetUnCheckedImage();
                                         });
                    ThreadObj_UnCheck.IsBackground = true;
                    ThreadObj_UnCheck.Start();
                    break;
            }
        }

        /// <summary>
        /// Same steps as SetCheckedImage, with the unchecked image and ThreadObj_UnCheck.
        /// </summary>
        private void SetUnCheckedImage()
        {
            this.Invoke(new EventHandler((object a, EventArgs b) =>
            {
                windowsUIButtonPanel1.Buttons["预览"].Properties.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x324;
            }));
            if (ThreadObj_UnCheck != null)
            {
                ThreadObj_UnCheck.Abort();
            }
        }


        #endregion
        #region 刷身份证
        /// <summary>
        /// Reading is enabled only when Config/sfz/usesfz in the card helper's XML reads "1".
        /// InitComm must succeed before ReadCard, and if either returns false the handler stops
        /// without a message. A non-empty CardNo goes into the field and is searched with flag 7,
        /// the same path as pressing Enter there.
        /// </summary>
        private void txtCardID_Q_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            IdCardHelper.XmlHelper mXmlHelper = new IdCardHelper.XmlHelper();
            string sIsOpenSFZ = mXmlHelper.GetNodeValue("Config/sfz/usesfz").Trim();
            if (sIsOpenSFZ != "1")
            {
                XtraMessageBox.Show("没有启用身份证读取，请去WindowConfig.xml配置文件中开启!");
                return;
            }
            bool isRight = this.IdCardHelper.InitComm();
            if (isRight)
            {
                isRight = this.IdCardHelper.ReadCard();
                if (isRight)
                {
                    this.txtCardID_Q.Text = this.IdCardHelper.CardNo;
                    if (this.txtCardID_Q.Text.Trim() != string.Empty)
                    {
                        ReturnDT(7);//方式7
                    }
                }
            }
        }
        #endregion
        #region 更据查询条件查方式方式
        /// <summary>
        /// Single-field search behind the Enter-key handlers and the card reader. The flag picks
        /// field and method: 1 name, 2 pym, 3 ccode, 4 barcode, 5 mobile, 7 identity_card, 8
        /// CARD_CODE, 9 passport, 10 outpatientno. Each has a _Ywy variant that also takes the
        /// worker id, and the result goes to FillGridByCust.
        /// </summary>
        private void ReturnDT(int flag)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            UC_Query uC_QueryObj = (UC_Query)document1.Control;
            if (uC_QueryObj == null) return;
            DataTable dtRetrunValue = null;

            int iRet_gourpId = 0;//团体
            int iBatch_id = 0;//批次
            //团体信息查询零时不带齐批次查询
            if (btnEditGroup.Tag != null)
            {
                if (!btnEditGroup.Tag.ToString().Trim().Equals(string.Empty))
                {
                    iRet_gourpId = CommonAccess.StaticTool.ToInt(btnEditGroup.Tag);
                    if (lueGrouPici.EditValue != null)
                    {
                        iBatch_id = CommonAccess.StaticTool.ToInt(lueGrouPici.EditValue);
                    }
                }
            }
            // Radio index 0 gives 1, index 1 gives 2 and index 2 gives 3, an encoding separate
            // from the 22 and 23 state ids that btnQuery_Click uses.
            int iTmpCheckState = radioGP_BookOrReg.SelectedIndex == 0 ? 1 : 2;
            if (radioGP_BookOrReg.SelectedIndex == 2)
            {
                iTmpCheckState = 3;
            }
            bool isYWY = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            switch (flag)
            {
                case 1://按姓名查询   
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("name", this.txtName_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("name", this.txtName_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 2://按姓名码
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("pym", this.txtPYM_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        // Only this non-Ywy pym call upper-cases the text; the Ywy call passes it
                        // as typed.
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("pym", this.txtPYM_Q.Text.Trim().ToUpper(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }
                    break;
                case 3://按客户编码
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("ccode", this.txtCid_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("ccode", this.txtCid_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 10://按门诊号
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("outpatientno", this.btnMZH.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("outpatientno", this.btnMZH.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }
                    break;
                case 4://按条码
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("barcode", this.txtBarCode_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("barcode", this.txtBarCode_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 5://按手机号
                    if (isYWY)
                    {
                        // Mobile uses the phone-specific method pair, with an extra argument 1
                        // placed before the state.
                        dtRetrunValue = qianTaiBF.GetRegInfoByPhoneQTSH_Ywy(this.txtMobile_Q.Text.Trim(), 0, 1, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoByPhoneQTSH(this.txtMobile_Q.Text.Trim(), 0, 1, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 7://身份证读卡查询
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("identity_card", this.txtCardID_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("identity_card", this.txtCardID_Q.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 8:
                    if (isYWY)
                    {
                        // Membership card searches use the _YL method pair with the column name
                        // CARD_CODE.
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_YL_Ywy("CARD_CODE", this.txtKH_Card.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_YL("CARD_CODE", this.txtKH_Card.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
                case 9:
                    if (isYWY)
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH_Ywy("passport", this.txtPass_Port.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0, jb_worker.Worker_id);
                    }
                    else
                    {
                        dtRetrunValue = qianTaiBF.GetRegInfoBycloNameQTSH("passport", this.txtPass_Port.Text.Trim(), 0, iTmpCheckState, 2, isHaiShenHe, 0);
                    }

                    break;
            }
            FillGridByCust(dtRetrunValue);
        }

        /// <summary>
        /// Numbers the rows, binds the table to the UC_Query grid, moves the number column first,
        /// hides the id and code columns, renames PYM and fits column widths. Assigning DataSource
        /// replaces whatever the grid held, including rows refreshed by RefreshDataByBarCode.
        /// </summary>
        private void FillGridByCust(DataTable dt)
        {
            // The column name passed is the literal text '序号' with its quotes, and the same
            // literal moves it to index 0, so the table must carry a column of exactly that name.
            AddTableCode(dt, "'序号'");

            UC_Query uC_QueryObj = (UC_Query)document1.Control;
            uC_QueryObj.grdQuery.DataSource = dt;
            CommonAccess.GridClass.DeSetColVisibleIndex(uC_QueryObj.grvQuery, "'序号'", 0);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "性别编码", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "CHECK_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "TRADE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "CCODE", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "GROUP_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "CID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "PHOTO", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "COUNTRY_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "MARRIAGE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "CLIENT_CLASS_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "NATION_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(uC_QueryObj.grvQuery, "国家", false);
            CommonAccess.GridClass.DeSetHeaderCaption(uC_QueryObj.grvQuery, "PYM", "姓名码");
            uC_QueryObj.grvQuery.BestFitColumns();
        }

        //表格添加序号
        public void AddTableCode(DataTable tb, string colName)
        {
            // Writes 1-based numbers as strings, so three rows get "1", "2" and "3"; an empty
            // table is left unchanged.
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }




        #endregion
        #region 批次设置
        /// <summary>
        /// Opens the group picker modally. If SetSelectGroupData was called before the dialog
        /// closes, the group is in btnEditGroup.Tag and IsSelectGroup is true, and only then is the
        /// batch list reloaded.
        /// </summary>
        private void btnEditGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)//团体批次
        {
            ClientAccess_SelectGroup frm = new ClientAccess_SelectGroup();

            IsSelectGroup = false;
            frm.IsCanSelectFather = true;

            frm.ShowDialog(this);

            if (IsSelectGroup)
            {
                int groupId = CommonAccess.StaticTool.ToInt(this.btnEditGroup.Tag);
                // The group whose id equals Get_TT_GeRenID gets no batch list.
                if (groupId == new CheckUpBF.Tj_Query_QT().Get_TT_GeRenID())
                {
                    this.lueGrouPici.Properties.DataSource = null;
                }
                else
                {
                    try
                    {
                        CheckUpBF.Tt_gr_batchBF bll = new CheckUpBF.Tt_gr_batchBF();
                        // When the group has no batches of its own, its parent's batches are
                        // loaded instead. Display is GRBATCH and value GR_BATCH_ID, and the value
                        // is cleared so no old batch stays selected. Load errors are swallowed and
                        // leave the previous list.
                        DataTable dt = bll.GetTT_BatchByGroup_id(groupId);
                        if (dt.Rows.Count == 0)
                        {
                            dt = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(groupId);
                        }
                        this.lueGrouPici.Properties.DataSource = dt;
                        this.lueGrouPici.Properties.DisplayMember = "GRBATCH";
                        this.lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                        this.lueGrouPici.EditValue = null;
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Public entry for the group picker. The id stored in Tag is what btnQuery_Click and
        /// ReturnDT read as the chosen group.
        /// </summary>
        public void SetSelectGroupData(int groupId, string groupName)
        {
            IsSelectGroup = true;
            this.btnEditGroup.Tag = groupId;
            this.btnEditGroup.Text = groupName;
        }

        /// <summary>
        /// Passes null event args, which the button handler does not read.
        /// </summary>
        private void btnEditGroup_DoubleClick(object sender, EventArgs e)
        {
            btnEditGroup_ButtonClick(this, null);
        }

        /// <summary>
        /// Backspace clears the group and its batch list in one step, so no batch stays selected
        /// for a removed group.
        /// </summary>
        private void btnEditGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                this.btnEditGroup.Tag = null;
                this.btnEditGroup.Text = string.Empty;
                this.lueGrouPici.EditValue = null;
                this.lueGrouPici.Properties.DataSource = null;
            }
        }

        private void lueGrouPici_EditValueChanged(object sender, EventArgs e)
        {
            /*显示批次内容
             * 读取体检批次表内容，若批次表内容为结束（即is_end字段=1）；
             * 则批次不能选择此批次也不能在此批次上面做体检；读取批次表若是未结束（即is_end字段=0）；
             * 则可以在此批次上做体检
             */
            object is_end_return = lueGrouPici.GetColumnValue("IS_END");
            // A batch whose IS_END column reads "是" is unselected with a message. Setting
            // EditValue to null raises this handler again, and there the null and empty checks let
            // it fall through.
            if (is_end_return != null && is_end_return.ToString() != string.Empty)
            {
                if (is_end_return.ToString().Trim() == "是")
                {
                    this.lueGrouPici.EditValue = null;
                    XtraMessageBox.Show("此批次已经结束，请确认！");
                    return;
                }
            }
        }

        /// <summary>
        /// Despite the menu caption, this only clears the selected batch; no data is deleted.
        /// </summary>
        private void 不使用批次ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lueGrouPici.EditValue = null;
        }
        #endregion

        #region 单点回车事件响应
        /// <summary>
        /// Each Enter handler in this region follows one pattern: with text, ReturnDT runs the
        /// single-field search for its flag; with a blank field, the result grid is unbound. Other
        /// keys are ignored.
        /// </summary>
        private void txtPYM_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPYM_Q.Text.Trim() != "")
                {
                    ReturnDT(2);//方式2
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        private void txtName_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtName_Q.Text.Trim() != "")
                {
                    ReturnDT(1);//方式1
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        private void txtCid_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCid_Q.Text.Trim() != "")
                {
                    ReturnDT(3);//方式3
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        private void txtBarCode_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarCode_Q.Text.Trim() != "")
                {
                    ReturnDT(4);//方式4
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        private void txtMobile_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtMobile_Q.Text.Trim() != "")
                {
                    ReturnDT(5);//方式5
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Enter here runs the same flag-7 search that the card reader triggers.
        /// </summary>
        private void txtCardID_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCardID_Q.Text.Trim() != "")
                {
                    ReturnDT(7);//方式7
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Flag 8 searches by membership card through the _YL method pair.
        /// </summary>
        private void txtKH_Card_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtKH_Card.Text.Trim() != "")
                {
                    ReturnDT(8);//方式8
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }

        private void txtPass_Port_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPass_Port.Text.Trim() != "")
                {
                    ReturnDT(9);//方式9
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }

            }
        }


        private void windowsUIButtonPanel1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 刷新 有单子产生
        /// <summary>
        /// Header buttons of the result widget are told apart by tooltip text. "刷新" reruns the full
        /// btnQuery_Click search, not the last ReturnDT single-field search.
        /// </summary>
        private void document1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            string strButtonToolTip = e.Button.Properties.ToolTip.Trim();
            switch (strButtonToolTip)
            {
                case "刷新":
                    btnQuery_Click(this, null);
                    break;
                case "导出到excel":
                    System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                    saveFileDialog.Filter = "Microsoft Office Excel 工作簿(*.xls)|*.xls";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        UC_Query uC_QueryObj = (UC_Query)document1.Control;
                        uC_QueryObj.grvQuery.OptionsPrint.AutoWidth = true;
                        DevExpress.XtraPrinting.XlsExportOptions op = new DevExpress.XtraPrinting.XlsExportOptions();
                        // The sheet name is the file name without ".xls", so C:\out\list.xls gives
                        // the sheet "list".
                        string[] shettNames = saveFileDialog.FileName.Split('\\');
                        op.SheetName = shettNames[shettNames.Length - 1].Replace(".xls", "");//excel文件名
                        op.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;//这样就会避免把数据以公式形式输出到excel,并弹出会以程序打开excel9不安全提示
                        uC_QueryObj.grvQuery.ExportToXls(saveFileDialog.FileName, op);//默认为 xls后缀名
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns true unless IsPrinted reports this check state for the record and the user
        /// answers No. Callers pass 57 for guide sheets, 100 for barcodes and 55 for reports, the
        /// same ids their later time records use.
        /// </summary>
        public bool IsContiuePrint(int reg_id, int check_state_id)
        {
            bool returnValue = true;
            QianTaiBF qtBF = new QianTaiBF();
            if (qtBF.IsPrinted(reg_id, check_state_id))
            {
                DialogResult dr = MessageBox.Show("该体检号已经打印过，是否继续？\r\n", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Enter runs the flag-10 outpatient number search.
        /// </summary>
        private void btnMZH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.btnMZH.Text.Trim() != "")
                {
                    ReturnDT(10);//方式10
                }
                else
                {
                    UC_Query uC_QueryObj = (UC_Query)document1.Control;
                    if (uC_QueryObj != null)
                    {
                        uC_QueryObj.grdQuery.DataSource = null;
                    }
                }
            }
        }


    }
}
