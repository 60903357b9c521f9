/*
 * Shows a settings dialog that loads its values on open and saves them when the user confirms. A
 * tree list of node ids selects one settings page out of many panels. Moving focus to a node flips
 * the Visible state of the panel for the new node and of the panel for the previous node, held in
 * oldId. The visible page stays in step with the focused node only while exactly one panel, the
 * one for oldId, is visible. Confirming runs InvokeBF, shows a success message and then reloads
 * the shown values through InitializeValue.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        private TreeList tltItems;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tltcSubItems;
        /// <summary>
        /// The PanelControl fields such as this one are the settings pages. Fetch maps a tree node
        /// id to one of them, and Exchange flips its Visible flag.
        /// </summary>
        private PanelControl pnlExitSettings;
        private System.Windows.Forms.CheckBox chkAutoSave;
        private System.Windows.Forms.CheckBox chkExitTip;
        private PanelControl pnlFontSettings;
        private LabelControl lblFontSize;
        private LabelControl lblFontSelection;
        private PanelControl pnlPurviewSettings;
        private PanelControl pnlAccountAndPasswordSettings;
        private LabelControl lblPwdLength;
        private LabelControl lblSecurityExit;
        private PanelControl pnlUpdateSettings;
        private PanelControl pnlCardSettings;
        private LabelControl lblValidateCode;
        private CheckEdit chkCard;
        private CheckEdit chkCardAndGrade;
        private CheckEdit chkGradeManagementEnabled;
        private CheckEdit chkCardManagementEnabled;
        private SimpleButton btnConfirm;
        private SimpleButton btnCancel;
        private PanelControl pnlArchivesSettings;
        private TextEdit txtVerify;
        private LabelControl lblVerify;
        private LabelControl lblCharactorPrefixLength;
        private TextEdit txtCharactorPrefix;
        private LabelControl lblCharactorPrefix;
        private TextEdit txtMaxArchiveCode1;
        private LabelControl lblMaxArchiveCode1;
        private TextEdit txtMaxArchiveCode;
        private LabelControl lblMaxArchiveCode;
        private CheckEdit chkDatePrefix;
        private CheckEdit checkCharactorPrefix;
        private CheckEdit chkAutoGeneration;
        private PanelControl pnlCheckUpCodeSettings;
        private TextEdit txtMaxCheckUpCode;
        private LabelControl lblMaxCheckUpCode;
        private TextEdit txtCheckUpCodeVerify;
        private LabelControl lblCheckUpCodeVerify;
        private PanelControl pnlGradeSettings;
        private CheckEdit chkAutoGradeVerify;
        private CheckEdit chkGradeEnabled;
        private PanelControl pnlTemplateSettings;
        private CheckEdit chkModifyTemplateEnabled;
        private CheckEdit chkPersonalTemplate;
        private PanelControl pnlDataInterfaceSettings;
        private CheckEdit chkHL7StandardEnabled;
        private PanelControl pnlExtraSettings;
        private TextEdit txtHospitalCode;
        private LabelControl lblHospitalCode;
        private LabelControl lblCheckUpReportAlertDay;
        private LabelControl lblCheckUpReportDay;
        private LabelControl lblMessageDay;
        private LabelControl lblWaitTime;
        private LabelControl lblAlertCount;
        private LabelControl lblCheckUpTop;
        private PanelControl pnlQuestionSettings;
        private CheckEdit chkDisplayEnabled;
        private PanelControl pnlBookingSettings;
        private CheckEdit chkWantToDeleteInfo;
        private CheckEdit chkWantToCharge;
        private CheckEdit chkCheckUpGroupGenerateDetailEnabled;
        private PanelControl pnlPlanCheckUpSettings;
        private CheckEdit chkPayoffOfPersonInfo;
        private CheckEdit chkHasPlanTimeScope;
        private CheckEdit chkPayoffPlan;
        private CheckEdit chkPaymentRecordPlan;
        private CheckEdit chkHasPlanProcess;
        private CheckEdit chkWantToPlan;
        private PanelControl pnlRegisterSettings;
        private CheckEdit chkPaymentRegisterEnabled;
        private CheckEdit chkPayoffAndRegisterEnabled;
        private PanelControl pnlDirectMapSettings;
        private CheckEdit chkNestingOfPrintEnabled;
        private PanelControl pnlIncomeSettings;
        private LabelControl lblRefundmentPercent;
        private CheckEdit chkCancelRegisterRefundmentEnabled;
        private CheckEdit chkCancelBookingRefundmentEnabled;
        private CheckEdit chkIncomeEnabled;
        private PanelControl pnlAuditSettings;
        private CheckEdit chkAutoIntoQueueEnabled;
        private CheckEdit chkWantToAudit;
        private CheckEdit chkAuditEnabled;
        private PanelControl pnlDiscountSettings;
        private CheckEdit chkProjectAndPersonDiscount;
        private CheckEdit chkPersonDiscount;
        private PanelControl pnlExsanguinateSettings;
        private CheckEdit chkMakeUseOfBarCodeEnabled;
        private PanelControl pnlQueueSettings;
        private CheckEdit chkWantToQueue;
        private CheckEdit chkQueueEnabled;
        private PanelControl pnlMultiProjectSettings;
        private CheckEdit chkCheckUpOverAddProEnabled;
        private CheckEdit chkModifyDiscPrintEnabled;
        private CheckEdit chkPersonalSubProEnabled;
        private CheckEdit chkTeamSubProDiscEnabled;
        private CheckEdit chkTeamOrPersonalSubProDiscEnabled;
        private CheckEdit chkPersonalAddProjectDiscount;
        private CheckEdit chkTeamAddProjectDiscountEnabled;
        private CheckEdit chkTeamOrPersonalDiscountEnabled;
        private PanelControl pnlCheckUpInputSettings;
        private CheckEdit chkExceptionTipEnabled;
        private CheckEdit chkProcessAutoRefreshEnabled;
        private CheckEdit chkShowQueueBarEnabled;
        private CheckEdit chkSaveTipEnabled;
        private CheckEdit chkSavedDoctorModifyResultEnabled;
        private CheckEdit chkAddProPayoffCheckUp;
        private CheckEdit chkMainDoctorModifyCheckUpInfoEnabled;
        private CheckEdit chkOnlyModifyForCheckUpDataToday;
        private CheckEdit chkOneOffInput;
        private CheckEdit chkPaymentCheckUpEnabled;
        private PanelControl pnlMainCheckUpSettings;
        private CheckEdit chkMainDoctorModifyAdviceEnabled;
        private PanelControl pnlReclaimSettings;
        private PanelControl pnlCheckUpLogSettings;
        private CheckEdit chkLogAutoBackupEnabled;
        private PanelControl pnlReportSettings;
        private CheckEdit chkPayoffPrintabled;
        private CheckEdit chkMainCheckUpOverPrintabled;
        private CheckEdit chkCheckUpOverPrintabled;
        private CheckEdit chkShowCheckUpGroupEnabled;
        private CheckEdit chkShowDateEnabled;
        private CheckEdit chkShowNameEnabled;
        private LabelControl lblHealthReportDefaultStyle;
        private LabelControl lblCheckUpReportDefaultStyle;
        private PanelControl pnlFacadeSettings;
        private PanelControl pnlPrintDefault;
        private TextEdit txtTagOfBarCodePrinter;
        private LabelControl lblTagOfBarCodePrinter;
        private TextEdit txtReportOfBarCodePrinter;
        private LabelControl lblReportOfBarCodePrinter;
        private TextEdit txtTeamDirectMapPrinter;
        private LabelControl lblTeamDirectMapPrinter;
        private TextEdit txtPersonalDirectMapPrinter;
        private LabelControl lblPersonalDirectMapPrinter;
        private TextEdit txtTeamCheckUpBarCodePrinter;
        private LabelControl lblTeamCheckUpBarCodePrinter;
        private TextEdit txtPersonalCheckUpBarCodePrinter;
        private LabelControl lblPersonalCheckUpBarCodePrinter;
        private TextEdit txtFontSize;
        private TextEdit txtFontSelection;
        private CheckEdit chkUpdateEnable;
        private CheckEdit chkAutoUpdate;
        private TextEdit txtHealthReportDefaultStyle;
        private TextEdit txtCheckUpReportDefaultStyle;
        private TextEdit txtValidateCodeOfCard;
        private TextEdit txtSecurityExit;
        private TextEdit txtPwdLength;
        private TextEdit txtCheckUpReportAlertDay;
        private TextEdit txtCheckUpReportDay;
        private TextEdit txtMessageDay;
        private TextEdit txtWaitTime;
        private TextEdit txtAlertCount;
        private TextEdit txtCheckUpTop;
        private TextEdit txtDirectMapDefaultStyle;
        private LabelControl lblDirectMapDefaultStyle;
        private LabelControl lblDefaultFacade;
        private TextEdit txtDefaultFacade;
        private TextEdit txtRefundmentPercent;
        private TextEdit txtCharactorPrefixLength;
        private LabelControl lblProcessTimeRefres;
        private TextEdit txtProcessTimeRefres;
        private LabelControl lblDirectMapHeader1;
        private LabelControl lblDirectMapHeader2;
        private TextEdit txtDirectMapHeader1;
        private TextEdit txtDirectMapHeader2;
        private LabelControl lblDirectMapFooter2;
        private TextEdit txtDirectMapFooter1;
        private LabelControl lblDirectMapFooter1;
        private TextEdit txtDirectMapFooter2;
        private PanelControl pnlCheckUpCenterInfoSettings;
        private TextEdit txtAdvert1;
        private LabelControl lblAdvert;
        private TextEdit txtOtherInfo2;
        private LabelControl lblOtherInfo2;
        private TextEdit txtOtherInfo1;
        private LabelControl lblOtherInfo1;
        private PanelControl pnlReportStyleSettings;
        private TextEdit txtMainCheckUpReportFooter;
        private LabelControl lblMainCheckUpReportFooter;
        private TextEdit txtMainCheckUpReportHeader;
        private LabelControl lblMainCheckUpReportHeader;
        private TextEdit txtCheckUpReportFooter;
        private LabelControl lblCheckUpReportFooter;
        private TextEdit txtCheckUpReportHeader;
        private LabelControl lblCheckUpReportHeader;
        private TextEdit txtCheckUpReportHeader1;
        private LabelControl lblCheckUpReportHeader1;
        private LabelControl lblCheckUpReportFooter1;
        private TextEdit txtCheckUpReportFooter1;
        private LabelControl lblMainCheckUpReportHeader1;
        private TextEdit txtMainCheckUpReportHeader1;
        private TextEdit txtMainCheckUpReportFooter1;
        private LabelControl lblMainCheckUpReportFooter1;
        private MemoEdit txtAdvert;
        private LabelControl labelControl1;
        private MemoEdit memZJWJYC;
        private LabelControl labelControl2;
        private TextEdit txtSavedTextInfo;
        private CheckEdit chkZhuJianYianyiShowKSXJ;
        private CheckEdit chkMainCheckUpWantToCheckUpResultEnabled;
        private TextEdit txtBTWZ;
        private LabelControl lblBTWZ;
        private CheckEdit chkMaintjwjKs;
        private CheckEdit checkIsConnected;
        private CheckEdit checkEdit1;
        private CheckEdit chkGroupQueryClients;
        private LabelControl labelControl3;
        private TextEdit txtSalute;
        private TextEdit txtVenerability;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private MemoEdit txtZJNarrate;
        private CheckEdit chkCanChuShen;
        private CheckEdit chkPRWJItem;
        private CheckEdit cheOnlyShowAbnoList;
        private CheckEdit cheOnClickShowList;
        private CheckEdit chkYearNum;
        private CheckEdit checkIsPayFormCanWrite;
        private CheckEdit chkModifyResultOfOtherDoctor;
        private CheckEdit chkWantToCheckUpMessage;
        private CheckEdit chkCheckUpGroupAndPersonDiscount;
        private CheckEdit chkDisability;
        private CheckEdit chkCardDefault;
        private CheckEdit cheShow4Style;
        private CheckEdit chkPayoffCheckUpEnabled;
        private CheckEdit chkReclaimDirectEnabled;
        private CheckEdit chkCheckUpTimeScope;
        private CheckEdit chkBookingTimeScope;
        private CheckEdit cheModifyYwyAfterReg;
        private CheckEdit cheIsShowAllorOnlyYwy;
        private CheckEdit cheTjByPayWithGroup;
        private CheckEdit chkBlood;
        private TextEdit txtCodeFromInterFaceOnly;
        private LabelControl labelControl6;
        private CheckEdit chkCheckBeforePaiJian;
        private CheckEdit cheEnableMainCheckNoPaper;
        private System.Windows.Forms.RadioButton radioPic_FTP;
        private System.Windows.Forms.RadioButton radioPic_File;
        private System.Windows.Forms.RadioButton radioPic_DB;
        private LabelControl labelControl7;
        private CheckEdit cheAddComMustCheck;
        private CheckEdit cheEnableMainCheckNoPaperWeb;
        private CheckEdit chkQueue_Saved_Department_can_inline_again;
        private CheckEdit chkQueue_Tj_not_inline_Department_Save_No_Queuing;
        private TextEdit txtWebPersonalBookingCount;
        private LabelControl labelControl8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private LabelControl labelControl9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextEdit txtMealMinDiscount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CheckEdit chePdTip;
        private CheckEdit cheAdviceName;
        private CheckEdit cheChuShenNotShowZhongShenName;
        private CheckEdit cheChuShened;
        private CheckEdit cheSignToChecking;
        private CheckEdit cheIsMustIdCard;
        private LabelControl labelControl10;
        private CheckedComboBoxEdit chkKsTypeList;
        private PanelControl panel_MealAndCom;
        private CheckEdit cheChangeComPriceJoinMeal;
        private CheckEdit cheIsMustSplit_MainCheck;
        private CheckEdit cheIsSplit_MainCheck;
        private CheckEdit cheMulitItemJoin;
        private CheckEdit cheIsUpdateAdvice;

        /// <summary>
        /// Work id passed to the constructor. It is assigned before InitializeComponent runs, so it
        /// already holds the caller's value during designer setup and everything that follows.
        /// </summary>
        private int workID = 0;

        /// <summary>
        /// Standard designer container for components that need disposal. It stays null until the
        /// designer code creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Id of the tree node whose panel is currently shown. It starts at 0, the id Fetch maps to
        /// pnlExitSettings, so the first switch hides that panel. The first switch only works if
        /// that panel begins visible and every other panel begins hidden.
        /// </summary>
        private int oldId = 0;

        /// <summary>
        /// Takes the work id that the dialog keeps in workID. Values are not read into the controls
        /// here; that waits for the Load handler.
        /// </summary>
        public FormSettings(int work_id)
        {
            // Stored first, so the field is set before any designer-built control exists.
            workID = work_id;
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. Filling the controls is deferred to this point, so it runs once the form
        /// and all its controls have been created.
        /// </summary>
        private void FormSettings_Load(object sender, System.EventArgs e)
        {
            // Fills the editors with the current settings. btnConfirm_Click calls this same method
            // again after a successful save, so the controls show the stored state each time.
            InitializeValue();
        }

        /// <summary>
        /// Keeps the visible page in step with the focused tree node. It shows the new node's
        /// panel, hides the previous one and records the new id. Example: with oldId 0 and
        /// pnlExitSettings visible, focusing node 2 shows pnlFontSettings, hides pnlExitSettings
        /// and sets oldId to 2.
        /// </summary>
        private void tltItems_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Nodes 1, 6, 9 and 17 are skipped entirely: no panel changes and oldId keeps its
            // value. Example: going from node 2 to node 1 leaves pnlFontSettings showing and oldId
            // at 2. Going next to node 5 then shows pnlPurviewSettings and hides pnlFontSettings.
            // These four ids also have no case in Fetch.
            if (e.Node.Id != 1 && e.Node.Id != 6 && e.Node.Id != 9 && e.Node.Id != 17)
            {
                int id = e.Node.Id;

                // Toggles the new node's panel. It was hidden, so it becomes visible. If the ids
                // are equal, the two calls cancel out and the page stays as it was.
                Fetch(id);
                // Toggles the previous page, so it is hidden. The two calls act on different
                // panels, so their order does not change the result.
                Fetch(oldId);

                // Updated only after both toggles, so the hide step above still targets the panel
                // that was actually showing. Setting it earlier would toggle the new panel twice
                // and leave the old one visible.
                oldId = e.Node.Id;
            }
        }

        /// <summary>
        /// Maps a tree node id to its settings panel and toggles that panel. It does not show or
        /// hide by itself: the result depends on the panel's current state, and the caller pairs
        /// two calls to swap pages.
        /// </summary>
        private void Fetch(int id)
        {
            // Ids with no case fall through and do nothing. Example: focusing node 40 after node 2
            // hides pnlFontSettings, shows nothing and sets oldId to 40. The next switch then only
            // shows the new panel, because Fetch(40) has no effect.
            switch (id)
            {
                // Id 0 is also the initial value of oldId, so this panel counts as the starting
                // page.
                case 0:
                    Exchange(pnlExitSettings);
                    break;
                case 2:
                    Exchange(pnlFontSettings);
                    break;
                case 3:
                    Exchange(pnlFacadeSettings);
                    break;
                case 4:
                    Exchange(pnlPrintDefault);
                    break;
                case 5:
                    Exchange(pnlPurviewSettings);
                    break;
                case 7:
                    Exchange(pnlAccountAndPasswordSettings);
                    break;
                case 8:
                    Exchange(pnlUpdateSettings);
                    break;
                case 10:
                    Exchange(pnlCardSettings);
                    break;
                case 11:
                    Exchange(pnlArchivesSettings);
                    break;
                case 12:
                    Exchange(pnlCheckUpCodeSettings);
                    break;
                case 13:
                    Exchange(pnlGradeSettings);
                    break;
                case 14:
                    Exchange(pnlTemplateSettings);
                    break;
                case 15:
                    Exchange(pnlDataInterfaceSettings);
                    break;
                case 16:
                    Exchange(pnlExtraSettings);
                    break;
                // The numbering jumps from 16 to 18 because 17 is one of the ids the focus handler
                // skips. The gaps at 1, 6 and 9 above match that list in the same way.
                case 18:
                    Exchange(pnlQuestionSettings);
                    break;
                case 19:
                    Exchange(pnlBookingSettings);
                    break;
                case 20:
                    Exchange(pnlPlanCheckUpSettings);
                    break;
                case 21:
                    Exchange(pnlRegisterSettings);
                    break;
                case 22:
                    Exchange(pnlDirectMapSettings);
                    break;
                case 23:
                    Exchange(pnlIncomeSettings);
                    break;
                case 24:
                    Exchange(pnlAuditSettings);
                    break;
                case 25:
                    Exchange(pnlDiscountSettings);
                    break;
                case 26:
                    Exchange(pnlExsanguinateSettings);
                    break;
                case 27:
                    Exchange(pnlQueueSettings);
                    break;
                case 28:
                    Exchange(pnlMultiProjectSettings);
                    break;
                case 29:
                    Exchange(pnlCheckUpInputSettings);
                    break;
                case 30:
                    Exchange(pnlMainCheckUpSettings);
                    break;
                case 31:
                    Exchange(pnlReportSettings);
                    break;
                case 32:
                    Exchange(pnlReclaimSettings);
                    break;
                case 33:
                    Exchange(pnlCheckUpLogSettings);
                    break;
                case 34:
                    Exchange(panel_MealAndCom);
                    break;
                // Id 34 toggles panel_MealAndCom, a field outside the pnl naming scheme. It is
                // still reached the same way as every other page.
                case 35:
                    Exchange(pnlCheckUpCenterInfoSettings);
                    break;
                case 36:
                    Exchange(pnlReportStyleSettings);
                    break;
            }
        }

        /// <summary>
        /// Closes the dialog without calling InvokeBF, so edits made in the controls are not saved
        /// by this path.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the settings, reports success and reloads the controls. Any exception thrown along
        /// the way is shown as its message instead, and the dialog stays open.
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Called first, so the success message and the reload run only if it returns
                // without throwing.
                InvokeBF();

                // Modal box: the reload below waits until the user dismisses it.
                MessageBox.Show("设置成功！", "提示");

                // Rereads the values after saving, so the controls show what was stored rather
                // than what was typed.
                InitializeValue();
            }
            catch (System.Exception ex)
            {
                // The error path shows only the exception's Message text. It skips both the
                // success box and the reload, so the controls keep the values the user typed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Flips a panel's Visible flag instead of setting it. A panel toggled twice in one switch
        /// ends where it started, and the page shown at any moment depends on the panels'
        /// visibility when the form first appeared.
        /// </summary>
        private void Exchange(PanelControl panel)
        {
            // Visible on a hidden parent can read false even after being set to true, and this
            // check reads it. It therefore relies on the panel's container being shown when the
            // switch happens.
            if (panel.Visible)
            {
                panel.Visible = false;
            }
            else
            {
                panel.Visible = true;
            }
        }
    }
}
