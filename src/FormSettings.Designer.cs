namespace CheckUpManager5
{
    partial class FormSettings
    {
        private void InitializeComponent()
        {
            this.tltItems = new DevExpress.XtraTreeList.TreeList();
            this.tltcSubItems = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlExitSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoSave = new System.Windows.Forms.CheckBox();
            this.chkExitTip = new System.Windows.Forms.CheckBox();
            this.pnlFontSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtFontSize = new DevExpress.XtraEditors.TextEdit();
            this.txtFontSelection = new DevExpress.XtraEditors.TextEdit();
            this.lblFontSize = new DevExpress.XtraEditors.LabelControl();
            this.lblFontSelection = new DevExpress.XtraEditors.LabelControl();
            this.pnlExsanguinateSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkMakeUseOfBarCodeEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlExtraSettings = new DevExpress.XtraEditors.PanelControl();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtCheckUpReportAlertDay = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckUpReportDay = new DevExpress.XtraEditors.TextEdit();
            this.txtMessageDay = new DevExpress.XtraEditors.TextEdit();
            this.txtWaitTime = new DevExpress.XtraEditors.TextEdit();
            this.txtWebPersonalBookingCount = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckUpTop = new DevExpress.XtraEditors.TextEdit();
            this.txtHospitalCode = new DevExpress.XtraEditors.TextEdit();
            this.lblHospitalCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckUpReportAlertDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckUpReportDay = new DevExpress.XtraEditors.LabelControl();
            this.lblMessageDay = new DevExpress.XtraEditors.LabelControl();
            this.lblWaitTime = new DevExpress.XtraEditors.LabelControl();
            this.lblAlertCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckUpTop = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertCount = new DevExpress.XtraEditors.TextEdit();
            this.pnlQuestionSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkDisplayEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlMainCheckUpSettings = new DevExpress.XtraEditors.PanelControl();
            this.cheMulitItemJoin = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsMustSplit_MainCheck = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsSplit_MainCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkBlood = new DevExpress.XtraEditors.CheckEdit();
            this.cheEnableMainCheckNoPaperWeb = new DevExpress.XtraEditors.CheckEdit();
            this.chkReclaimDirectEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.txtSalute = new DevExpress.XtraEditors.TextEdit();
            this.cheEnableMainCheckNoPaper = new DevExpress.XtraEditors.CheckEdit();
            this.txtVenerability = new DevExpress.XtraEditors.TextEdit();
            this.chkMaintjwjKs = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkCardDefault = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtZJNarrate = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCanChuShen = new DevExpress.XtraEditors.CheckEdit();
            this.memZJWJYC = new DevExpress.XtraEditors.MemoEdit();
            this.chkMainDoctorModifyAdviceEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlFacadeSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtBTWZ = new DevExpress.XtraEditors.TextEdit();
            this.lblBTWZ = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultFacade = new DevExpress.XtraEditors.TextEdit();
            this.lblDefaultFacade = new DevExpress.XtraEditors.LabelControl();
            this.pnlPurviewSettings = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlAccountAndPasswordSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtPwdLength = new DevExpress.XtraEditors.TextEdit();
            this.txtSecurityExit = new DevExpress.XtraEditors.TextEdit();
            this.lblPwdLength = new DevExpress.XtraEditors.LabelControl();
            this.lblSecurityExit = new DevExpress.XtraEditors.LabelControl();
            this.pnlUpdateSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkUpdateEnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCardSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtValidateCodeOfCard = new DevExpress.XtraEditors.TextEdit();
            this.lblValidateCode = new DevExpress.XtraEditors.LabelControl();
            this.chkCard = new DevExpress.XtraEditors.CheckEdit();
            this.chkCardAndGrade = new DevExpress.XtraEditors.CheckEdit();
            this.chkGradeManagementEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkCardManagementEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlArchivesSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtCodeFromInterFaceOnly = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkYearNum = new DevExpress.XtraEditors.CheckEdit();
            this.txtCharactorPrefixLength = new DevExpress.XtraEditors.TextEdit();
            this.txtVerify = new DevExpress.XtraEditors.TextEdit();
            this.lblVerify = new DevExpress.XtraEditors.LabelControl();
            this.lblCharactorPrefixLength = new DevExpress.XtraEditors.LabelControl();
            this.txtCharactorPrefix = new DevExpress.XtraEditors.TextEdit();
            this.lblCharactorPrefix = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxArchiveCode1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxArchiveCode1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxArchiveCode = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxArchiveCode = new DevExpress.XtraEditors.LabelControl();
            this.chkDatePrefix = new DevExpress.XtraEditors.CheckEdit();
            this.checkCharactorPrefix = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoGeneration = new DevExpress.XtraEditors.CheckEdit();
            this.chkBookingTimeScope = new DevExpress.XtraEditors.CheckEdit();
            this.pnlRegisterSettings = new DevExpress.XtraEditors.PanelControl();
            this.cheIsMustIdCard = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsShowAllorOnlyYwy = new DevExpress.XtraEditors.CheckEdit();
            this.cheModifyYwyAfterReg = new DevExpress.XtraEditors.CheckEdit();
            this.cheShow4Style = new DevExpress.XtraEditors.CheckEdit();
            this.chkModifyResultOfOtherDoctor = new DevExpress.XtraEditors.CheckEdit();
            this.chkWantToCheckUpMessage = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaymentRegisterEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayoffAndRegisterEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCheckUpCodeSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtMaxCheckUpCode = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxCheckUpCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckUpCodeVerify = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckUpCodeVerify = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlGradeSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoGradeVerify = new DevExpress.XtraEditors.CheckEdit();
            this.chkGradeEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlTemplateSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkModifyTemplateEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkPersonalTemplate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDataInterfaceSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkHL7StandardEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlBookingSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkWantToDeleteInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chkWantToCharge = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckUpGroupGenerateDetailEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlPlanCheckUpSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkDisability = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayoffOfPersonInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasPlanTimeScope = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayoffPlan = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaymentRecordPlan = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasPlanProcess = new DevExpress.XtraEditors.CheckEdit();
            this.chkWantToPlan = new DevExpress.XtraEditors.CheckEdit();
            this.pnlQueueSettings = new DevExpress.XtraEditors.PanelControl();
            this.chePdTip = new DevExpress.XtraEditors.CheckEdit();
            this.chkQueue_Saved_Department_can_inline_again = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkQueue_Tj_not_inline_Department_Save_No_Queuing = new DevExpress.XtraEditors.CheckEdit();
            this.chkWantToQueue = new DevExpress.XtraEditors.CheckEdit();
            this.chkQueueEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlReportSettings = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkKsTypeList = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cheChuShenNotShowZhongShenName = new DevExpress.XtraEditors.CheckEdit();
            this.cheChuShened = new DevExpress.XtraEditors.CheckEdit();
            this.cheAdviceName = new DevExpress.XtraEditors.CheckEdit();
            this.radioPic_FTP = new System.Windows.Forms.RadioButton();
            this.radioPic_File = new System.Windows.Forms.RadioButton();
            this.radioPic_DB = new System.Windows.Forms.RadioButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkPRWJItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkZhuJianYianyiShowKSXJ = new DevExpress.XtraEditors.CheckEdit();
            this.txtHealthReportDefaultStyle = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckUpReportDefaultStyle = new DevExpress.XtraEditors.TextEdit();
            this.chkPayoffPrintabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkMainCheckUpOverPrintabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckUpOverPrintabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowCheckUpGroupEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDateEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowNameEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.lblHealthReportDefaultStyle = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckUpReportDefaultStyle = new DevExpress.XtraEditors.LabelControl();
            this.chkMainCheckUpWantToCheckUpResultEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDirectMapSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtDirectMapFooter2 = new DevExpress.XtraEditors.TextEdit();
            this.lblDirectMapFooter2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDirectMapFooter1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDirectMapFooter1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDirectMapHeader2 = new DevExpress.XtraEditors.TextEdit();
            this.lblDirectMapHeader2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDirectMapHeader1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDirectMapHeader1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDirectMapDefaultStyle = new DevExpress.XtraEditors.LabelControl();
            this.txtDirectMapDefaultStyle = new DevExpress.XtraEditors.TextEdit();
            this.chkNestingOfPrintEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlIncomeSettings = new DevExpress.XtraEditors.PanelControl();
            this.cheTjByPayWithGroup = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckUpGroupAndPersonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsPayFormCanWrite = new DevExpress.XtraEditors.CheckEdit();
            this.txtRefundmentPercent = new DevExpress.XtraEditors.TextEdit();
            this.lblRefundmentPercent = new DevExpress.XtraEditors.LabelControl();
            this.chkCancelRegisterRefundmentEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelBookingRefundmentEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncomeEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlAuditSettings = new DevExpress.XtraEditors.PanelControl();
            this.cheSignToChecking = new DevExpress.XtraEditors.CheckEdit();
            this.cheAddComMustCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckBeforePaiJian = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoIntoQueueEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkWantToAudit = new DevExpress.XtraEditors.CheckEdit();
            this.chkAuditEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDiscountSettings = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMealMinDiscount = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chkProjectAndPersonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkPersonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.pnlMultiProjectSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkModifyDiscPrintEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkPersonalSubProEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkTeamSubProDiscEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkTeamOrPersonalSubProDiscEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkPersonalAddProjectDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkTeamAddProjectDiscountEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkTeamOrPersonalDiscountEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckUpOverAddProEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCheckUpInputSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkCheckUpTimeScope = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayoffCheckUpEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.cheOnlyShowAbnoList = new DevExpress.XtraEditors.CheckEdit();
            this.cheOnClickShowList = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsConnected = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSavedTextInfo = new DevExpress.XtraEditors.TextEdit();
            this.lblProcessTimeRefres = new DevExpress.XtraEditors.LabelControl();
            this.txtProcessTimeRefres = new DevExpress.XtraEditors.TextEdit();
            this.chkExceptionTipEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkProcessAutoRefreshEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupQueryClients = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowQueueBarEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveTipEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkSavedDoctorModifyResultEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddProPayoffCheckUp = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyModifyForCheckUpDataToday = new DevExpress.XtraEditors.CheckEdit();
            this.chkOneOffInput = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaymentCheckUpEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkMainDoctorModifyCheckUpInfoEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCheckUpLogSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkLogAutoBackupEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlReclaimSettings = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlPrintDefault = new DevExpress.XtraEditors.PanelControl();
            this.txtTagOfBarCodePrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblTagOfBarCodePrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtReportOfBarCodePrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblReportOfBarCodePrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtTeamDirectMapPrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblTeamDirectMapPrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtPersonalDirectMapPrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblPersonalDirectMapPrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtTeamCheckUpBarCodePrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblTeamCheckUpBarCodePrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtPersonalCheckUpBarCodePrinter = new DevExpress.XtraEditors.TextEdit();
            this.lblPersonalCheckUpBarCodePrinter = new DevExpress.XtraEditors.LabelControl();
            this.pnlCheckUpCenterInfoSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtAdvert1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAdvert = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOtherInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOtherInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOtherInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdvert = new DevExpress.XtraEditors.MemoEdit();
            this.pnlReportStyleSettings = new DevExpress.XtraEditors.PanelControl();
            this.txtMainCheckUpReportFooter1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMainCheckUpReportFooter1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMainCheckUpReportHeader1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMainCheckUpReportHeader1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckUpReportFooter1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckUpReportFooter1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckUpReportHeader1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckUpReportHeader1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMainCheckUpReportFooter = new DevExpress.XtraEditors.TextEdit();
            this.lblMainCheckUpReportFooter = new DevExpress.XtraEditors.LabelControl();
            this.lblMainCheckUpReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckUpReportFooter = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckUpReportFooter = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckUpReportHeader = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckUpReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.txtMainCheckUpReportHeader = new DevExpress.XtraEditors.TextEdit();
            this.panel_MealAndCom = new DevExpress.XtraEditors.PanelControl();
            this.cheChangeComPriceJoinMeal = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsUpdateAdvice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tltItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExitSettings)).BeginInit();
            this.pnlExitSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFontSettings)).BeginInit();
            this.pnlFontSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExsanguinateSettings)).BeginInit();
            this.pnlExsanguinateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMakeUseOfBarCodeEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExtraSettings)).BeginInit();
            this.pnlExtraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportAlertDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaitTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPersonalBookingCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHospitalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuestionSettings)).BeginInit();
            this.pnlQuestionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCheckUpSettings)).BeginInit();
            this.pnlMainCheckUpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheMulitItemJoin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsMustSplit_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsSplit_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnableMainCheckNoPaperWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReclaimDirectEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnableMainCheckNoPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenerability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaintjwjKs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJNarrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanChuShen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memZJWJYC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainDoctorModifyAdviceEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFacadeSettings)).BeginInit();
            this.pnlFacadeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBTWZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultFacade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurviewSettings)).BeginInit();
            this.pnlPurviewSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAccountAndPasswordSettings)).BeginInit();
            this.pnlAccountAndPasswordSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwdLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpdateSettings)).BeginInit();
            this.pnlUpdateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSettings)).BeginInit();
            this.pnlCardSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidateCodeOfCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardAndGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGradeManagementEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardManagementEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivesSettings)).BeginInit();
            this.pnlArchivesSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeFromInterFaceOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYearNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharactorPrefixLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharactorPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxArchiveCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxArchiveCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDatePrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCharactorPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGeneration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBookingTimeScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRegisterSettings)).BeginInit();
            this.pnlRegisterSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsMustIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsShowAllorOnlyYwy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheModifyYwyAfterReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheShow4Style.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifyResultOfOtherDoctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToCheckUpMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentRegisterEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayoffAndRegisterEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheckUpCodeSettings)).BeginInit();
            this.pnlCheckUpCodeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxCheckUpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpCodeVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGradeSettings)).BeginInit();
            this.pnlGradeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGradeVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGradeEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTemplateSettings)).BeginInit();
            this.pnlTemplateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifyTemplateEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonalTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDataInterfaceSettings)).BeginInit();
            this.pnlDataInterfaceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHL7StandardEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBookingSettings)).BeginInit();
            this.pnlBookingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToDeleteInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckUpGroupGenerateDetailEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPlanCheckUpSettings)).BeginInit();
            this.pnlPlanCheckUpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayoffOfPersonInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPlanTimeScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayoffPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentRecordPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPlanProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQueueSettings)).BeginInit();
            this.pnlQueueSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chePdTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueue_Saved_Department_can_inline_again.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueue_Tj_not_inline_Department_Save_No_Queuing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToQueue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueueEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportSettings)).BeginInit();
            this.pnlReportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKsTypeList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChuShenNotShowZhongShenName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChuShened.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAdviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPRWJItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZhuJianYianyiShowKSXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHealthReportDefaultStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportDefaultStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayoffPrintabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainCheckUpOverPrintabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckUpOverPrintabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCheckUpGroupEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDateEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNameEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainCheckUpWantToCheckUpResultEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDirectMapSettings)).BeginInit();
            this.pnlDirectMapSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectMapFooter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectMapFooter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectMapHeader2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectMapHeader1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectMapDefaultStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNestingOfPrintEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlIncomeSettings)).BeginInit();
            this.pnlIncomeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheTjByPayWithGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckUpGroupAndPersonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsPayFormCanWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefundmentPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelRegisterRefundmentEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelBookingRefundmentEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncomeEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAuditSettings)).BeginInit();
            this.pnlAuditSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSignToChecking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAddComMustCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckBeforePaiJian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoIntoQueueEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWantToAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuditEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountSettings)).BeginInit();
            this.pnlDiscountSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealMinDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectAndPersonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMultiProjectSettings)).BeginInit();
            this.pnlMultiProjectSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifyDiscPrintEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonalSubProEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeamSubProDiscEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeamOrPersonalSubProDiscEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersonalAddProjectDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeamAddProjectDiscountEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeamOrPersonalDiscountEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckUpOverAddProEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheckUpInputSettings)).BeginInit();
            this.pnlCheckUpInputSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckUpTimeScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayoffCheckUpEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheOnlyShowAbnoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheOnClickShowList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsConnected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSavedTextInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessTimeRefres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExceptionTipEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessAutoRefreshEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupQueryClients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQueueBarEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveTipEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavedDoctorModifyResultEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddProPayoffCheckUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyModifyForCheckUpDataToday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneOffInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheckUpEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainDoctorModifyCheckUpInfoEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheckUpLogSettings)).BeginInit();
            this.pnlCheckUpLogSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogAutoBackupEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReclaimSettings)).BeginInit();
            this.pnlReclaimSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrintDefault)).BeginInit();
            this.pnlPrintDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagOfBarCodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportOfBarCodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamDirectMapPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalDirectMapPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamCheckUpBarCodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalCheckUpBarCodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheckUpCenterInfoSettings)).BeginInit();
            this.pnlCheckUpCenterInfoSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvert1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportStyleSettings)).BeginInit();
            this.pnlReportStyleSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainCheckUpReportFooter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainCheckUpReportHeader1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportFooter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportHeader1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainCheckUpReportFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUpReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainCheckUpReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_MealAndCom)).BeginInit();
            this.panel_MealAndCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheChangeComPriceJoinMeal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsUpdateAdvice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tltItems
            // 
            this.tltItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tltcSubItems});
            this.tltItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.tltItems.Location = new System.Drawing.Point(12, 12);
            this.tltItems.LookAndFeel.SkinName = "Black";
            this.tltItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tltItems.LookAndFeel.UseWindowsXPTheme = true;
            this.tltItems.Name = "tltItems";
            this.tltItems.BeginUnboundLoad();
            this.tltItems.AppendNode(new object[] {
            "系统退出参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "界面显示参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "字体"}, 1);
            this.tltItems.AppendNode(new object[] {
            "界面风格"}, 1);
            this.tltItems.AppendNode(new object[] {
            "打印机默认"}, 1);
            this.tltItems.AppendNode(new object[] {
            "权限"}, 1);
            this.tltItems.AppendNode(new object[] {
            "系统启动参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "帐户和密码"}, 6);
            this.tltItems.AppendNode(new object[] {
            "升级"}, 6);
            this.tltItems.AppendNode(new object[] {
            "客户管理参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "卡"}, 9);
            this.tltItems.AppendNode(new object[] {
            "档案号"}, 9);
            this.tltItems.AppendNode(new object[] {
            "体检号"}, 9);
            this.tltItems.AppendNode(new object[] {
            "等级"}, 9);
            this.tltItems.AppendNode(new object[] {
            "模板关系参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "数据接口参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "其它参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "体检流程参数"}, -1);
            this.tltItems.AppendNode(new object[] {
            "问卷信息录入"}, 17);
            this.tltItems.AppendNode(new object[] {
            "预约"}, 17);
            this.tltItems.AppendNode(new object[] {
            "排检"}, 17);
            this.tltItems.AppendNode(new object[] {
            "登记"}, 17);
            this.tltItems.AppendNode(new object[] {
            "指引单"}, 17);
            this.tltItems.AppendNode(new object[] {
            "收费"}, 17);
            this.tltItems.AppendNode(new object[] {
            "审核"}, 17);
            this.tltItems.AppendNode(new object[] {
            "折扣"}, 17);
            this.tltItems.AppendNode(new object[] {
            "抽血"}, 17);
            this.tltItems.AppendNode(new object[] {
            "排队"}, 17);
            this.tltItems.AppendNode(new object[] {
            "加减项"}, 17);
            this.tltItems.AppendNode(new object[] {
            "体检录入"}, 17);
            this.tltItems.AppendNode(new object[] {
            "主检"}, 17);
            this.tltItems.AppendNode(new object[] {
            "报表"}, 17);
            this.tltItems.AppendNode(new object[] {
            "回收"}, 17);
            this.tltItems.AppendNode(new object[] {
            "体检日志"}, 17);
            this.tltItems.AppendNode(new object[] {
            "套餐组合"}, 17);
            this.tltItems.AppendNode(new object[] {
            "体检中心信息"}, -1);
            this.tltItems.AppendNode(new object[] {
            "报表样式设置"}, -1);
            this.tltItems.EndUnboundLoad();
            this.tltItems.OptionsBehavior.Editable = false;
            this.tltItems.OptionsSelection.InvertSelection = true;
            this.tltItems.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.tltItems.Size = new System.Drawing.Size(175, 320);
            this.tltItems.TabIndex = 0;
            this.tltItems.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tltItems_FocusedNodeChanged);
            // 
            // tltcSubItems
            // 
            this.tltcSubItems.AppearanceCell.BorderColor = System.Drawing.Color.White;
            this.tltcSubItems.AppearanceCell.Options.UseBorderColor = true;
            this.tltcSubItems.Caption = "选择项目";
            this.tltcSubItems.FieldName = "选择项目";
            this.tltcSubItems.MinWidth = 56;
            this.tltcSubItems.Name = "tltcSubItems";
            this.tltcSubItems.Visible = true;
            this.tltcSubItems.VisibleIndex = 0;
            // 
            // pnlExitSettings
            // 
            this.pnlExitSettings.Controls.Add(this.chkAutoSave);
            this.pnlExitSettings.Controls.Add(this.chkExitTip);
            this.pnlExitSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlExitSettings.Name = "pnlExitSettings";
            this.pnlExitSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlExitSettings.TabIndex = 3;
            // 
            // chkAutoSave
            // 
            this.chkAutoSave.AutoSize = true;
            this.chkAutoSave.Location = new System.Drawing.Point(42, 71);
            this.chkAutoSave.Name = "chkAutoSave";
            this.chkAutoSave.Size = new System.Drawing.Size(146, 18);
            this.chkAutoSave.TabIndex = 1;
            this.chkAutoSave.Text = "是否自动保存修改内容";
            this.chkAutoSave.UseVisualStyleBackColor = true;
            this.chkAutoSave.Visible = false;
            // 
            // chkExitTip
            // 
            this.chkExitTip.AutoSize = true;
            this.chkExitTip.Location = new System.Drawing.Point(42, 25);
            this.chkExitTip.Name = "chkExitTip";
            this.chkExitTip.Size = new System.Drawing.Size(98, 18);
            this.chkExitTip.TabIndex = 0;
            this.chkExitTip.Text = "是否提示退出";
            this.chkExitTip.UseVisualStyleBackColor = true;
            this.chkExitTip.Visible = false;
            // 
            // pnlFontSettings
            // 
            this.pnlFontSettings.Controls.Add(this.txtFontSize);
            this.pnlFontSettings.Controls.Add(this.txtFontSelection);
            this.pnlFontSettings.Controls.Add(this.lblFontSize);
            this.pnlFontSettings.Controls.Add(this.lblFontSelection);
            this.pnlFontSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlFontSettings.Name = "pnlFontSettings";
            this.pnlFontSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlFontSettings.TabIndex = 5;
            this.pnlFontSettings.Visible = false;
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(124, 136);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(153, 20);
            this.txtFontSize.TabIndex = 4;
            this.txtFontSize.Visible = false;
            // 
            // txtFontSelection
            // 
            this.txtFontSelection.Location = new System.Drawing.Point(124, 43);
            this.txtFontSelection.Name = "txtFontSelection";
            this.txtFontSelection.Size = new System.Drawing.Size(153, 20);
            this.txtFontSelection.TabIndex = 3;
            this.txtFontSelection.Visible = false;
            // 
            // lblFontSize
            // 
            this.lblFontSize.Location = new System.Drawing.Point(53, 142);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(60, 14);
            this.lblFontSize.TabIndex = 2;
            this.lblFontSize.Text = "字体尺寸：";
            this.lblFontSize.Visible = false;
            // 
            // lblFontSelection
            // 
            this.lblFontSelection.Location = new System.Drawing.Point(53, 50);
            this.lblFontSelection.Name = "lblFontSelection";
            this.lblFontSelection.Size = new System.Drawing.Size(60, 14);
            this.lblFontSelection.TabIndex = 0;
            this.lblFontSelection.Text = "字体选择：";
            this.lblFontSelection.Visible = false;
            // 
            // pnlExsanguinateSettings
            // 
            this.pnlExsanguinateSettings.Controls.Add(this.chkMakeUseOfBarCodeEnabled);
            this.pnlExsanguinateSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlExsanguinateSettings.Name = "pnlExsanguinateSettings";
            this.pnlExsanguinateSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlExsanguinateSettings.TabIndex = 16;
            this.pnlExsanguinateSettings.Visible = false;
            // 
            // chkMakeUseOfBarCodeEnabled
            // 
            this.chkMakeUseOfBarCodeEnabled.Location = new System.Drawing.Point(62, 43);
            this.chkMakeUseOfBarCodeEnabled.Name = "chkMakeUseOfBarCodeEnabled";
            this.chkMakeUseOfBarCodeEnabled.Properties.Caption = "是否用采血管上的条形码";
            this.chkMakeUseOfBarCodeEnabled.Size = new System.Drawing.Size(177, 19);
            this.chkMakeUseOfBarCodeEnabled.TabIndex = 0;
            // 
            // pnlExtraSettings
            // 
            this.pnlExtraSettings.Controls.Add(this.checkBox7);
            this.pnlExtraSettings.Controls.Add(this.checkBox6);
            this.pnlExtraSettings.Controls.Add(this.checkBox5);
            this.pnlExtraSettings.Controls.Add(this.checkBox4);
            this.pnlExtraSettings.Controls.Add(this.checkBox3);
            this.pnlExtraSettings.Controls.Add(this.checkBox2);
            this.pnlExtraSettings.Controls.Add(this.checkBox1);
            this.pnlExtraSettings.Controls.Add(this.txtCheckUpReportAlertDay);
            this.pnlExtraSettings.Controls.Add(this.txtCheckUpReportDay);
            this.pnlExtraSettings.Controls.Add(this.txtMessageDay);
            this.pnlExtraSettings.Controls.Add(this.txtWaitTime);
            this.pnlExtraSettings.Controls.Add(this.txtWebPersonalBookingCount);
            this.pnlExtraSettings.Controls.Add(this.txtCheckUpTop);
            this.pnlExtraSettings.Controls.Add(this.txtHospitalCode);
            this.pnlExtraSettings.Controls.Add(this.lblHospitalCode);
            this.pnlExtraSettings.Controls.Add(this.lblCheckUpReportAlertDay);
            this.pnlExtraSettings.Controls.Add(this.lblCheckUpReportDay);
            this.pnlExtraSettings.Controls.Add(this.lblMessageDay);
            this.pnlExtraSettings.Controls.Add(this.lblWaitTime);
            this.pnlExtraSettings.Controls.Add(this.lblAlertCount);
            this.pnlExtraSettings.Controls.Add(this.labelControl8);
            this.pnlExtraSettings.Controls.Add(this.labelControl9);
            this.pnlExtraSettings.Controls.Add(this.lblCheckUpTop);
            this.pnlExtraSettings.Controls.Add(this.txtAlertCount);
            this.pnlExtraSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlExtraSettings.Name = "pnlExtraSettings";
            this.pnlExtraSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlExtraSettings.TabIndex = 13;
            this.pnlExtraSettings.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Location = new System.Drawing.Point(398, 15);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(50, 18);
            this.checkBox7.TabIndex = 20;
            this.checkBox7.Text = "周日";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Location = new System.Drawing.Point(348, 15);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(50, 18);
            this.checkBox6.TabIndex = 20;
            this.checkBox6.Text = "周六";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Location = new System.Drawing.Point(298, 15);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(50, 18);
            this.checkBox5.TabIndex = 20;
            this.checkBox5.Text = "周五";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(248, 15);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(50, 18);
            this.checkBox4.TabIndex = 20;
            this.checkBox4.Text = "周四";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(198, 15);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(50, 18);
            this.checkBox3.TabIndex = 20;
            this.checkBox3.Text = "周三";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(148, 15);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(50, 18);
            this.checkBox2.TabIndex = 20;
            this.checkBox2.Text = "周二";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(98, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 18);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "周一";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // txtCheckUpReportAlertDay
            // 
            this.txtCheckUpReportAlertDay.Location = new System.Drawing.Point(395, 210);
            this.txtCheckUpReportAlertDay.Name = "txtCheckUpReportAlertDay";
            this.txtCheckUpReportAlertDay.Size = new System.Drawing.Size(47, 20);
            this.txtCheckUpReportAlertDay.TabIndex = 19;
            this.txtCheckUpReportAlertDay.Visible = false;
            // 
            // txtCheckUpReportDay
            // 
            this.txtCheckUpReportDay.Location = new System.Drawing.Point(395, 173);
            this.txtCheckUpReportDay.Name = "txtCheckUpReportDay";
            this.txtCheckUpReportDay.Size = new System.Drawing.Size(47, 20);
            this.txtCheckUpReportDay.TabIndex = 18;
            this.txtCheckUpReportDay.Visible = false;
            // 
            // txtMessageDay
            // 
            this.txtMessageDay.Location = new System.Drawing.Point(395, 136);
            this.txtMessageDay.Name = "txtMessageDay";
            this.txtMessageDay.Size = new System.Drawing.Size(47, 20);
            this.txtMessageDay.TabIndex = 17;
            this.txtMessageDay.Visible = false;
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Location = new System.Drawing.Point(395, 99);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
