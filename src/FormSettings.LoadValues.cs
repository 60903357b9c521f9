/*
 * Fills the settings form's controls with stored system parameters. A single Query_sys_para_lstBF
 * object is created, and its getters supply either a bool for a check box's Checked or a string
 * for a text box's Text, grouped in the same sections as the form's tabs. Assignments run top to
 * bottom, so where a control is written twice the later write decides what it shows. Only two
 * spots do more than copy a value: a switch that turns a code string into one of three radio
 * buttons, and a checked list that is bound to a DataTable before its saved selection is applied.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CheckUpBF;
using CheckUpBE;
using Common;
using CheckUpManager5;
namespace CheckUpManager5
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Reads only; it changes control properties and nothing else. No validation, parsing or
        /// dependency logic runs here, so a string getter's result lands in Text exactly as
        /// returned and related options show their stored states even when a parent option is off.
        /// </summary>
        private void InitializeValue()
        {
            // One instance serves every read below, so the whole form is filled from the same
            // object in a single pass.
            CheckUpBF.Query_sys_para_lstBF pBF = new CheckUpBF.Query_sys_para_lstBF();
            //系统基本设置
            this.chkExitTip.Checked = pBF.XTTCCS_IsShowExitMessBox();
            this.chkAutoSave.Checked = pBF.XTTCCS_IsAutoSaveChanageConent();
            this.txtFontSelection.Text = pBF.JMXSCS_Font_GetDefultFont();
            // Font size stays a string; nothing here parses it, so a non-numeric stored value
            // appears unchanged in the box.
            this.txtFontSize.Text = pBF.JMXSCS_Font_GetDefultFontSize();
            this.txtDefaultFacade.Text = pBF.Get_JMFG_MORenDeJieMianFengGe();
            this.txtBTWZ.Text = pBF.Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi();
            this.txtPersonalCheckUpBarCodePrinter.Text = pBF.JMXSCS_Printer_GetGeJianBarCodePrinter();
            this.txtTeamCheckUpBarCodePrinter.Text = pBF.JMXSCS_Printer_GetTuanJianBarCodePrinter();
            this.txtPersonalDirectMapPrinter.Text = pBF.JMXSCS_Printer_GetSinglePopleZhiYinDanPrinter();
            this.txtTeamDirectMapPrinter.Text = pBF.JMXSCS_Printer_GetGroupZhiYinDanPrinter();
            this.txtReportOfBarCodePrinter.Text = pBF.JMXSCS_Printer_GetCheckReportPrinter();
            this.txtTagOfBarCodePrinter.Text = pBF.JMXSCS_Printer_GetBiaoQianBarCodePrinter();
            this.chkDisability.Checked = pBF.Get_JMXSCS_QT_IsVisi();
            // txtSecurityExit is written again from the same getter in the customer section; the
            // later write sets the final text.
            this.txtSecurityExit.Text = pBF.Get_XTQDCS_IsErrorPwdExitSys();
            this.txtPwdLength.Text = pBF.Get_XTQDCS_IsPwdLenght();
            this.chkUpdateEnable.Checked = pBF.XTQDCS_ShiFouShengJi();
            this.chkAutoUpdate.Checked = pBF.Get_XTQDCS_IsUpdate();

            //客户管理设置
            this.chkCardManagementEnabled.Checked = pBF.KHGLCS_IsOpenKaGL();
            this.chkGradeEnabled.Checked = pBF.KHGLCS_IsOpenLavelZD();
            // The card, grade and card-grade association boxes are loaded independently. Nothing
            // here disables the association boxes when chkCardManagementEnabled or chkGradeEnabled
            // is off.
            this.chkCardAndGrade.Checked = pBF.SET_KHGLCS_IsKaAndLavelAssociate();
            this.chkCard.Checked = pBF.Get_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu();
            this.chkCardDefault.Checked = pBF.KHGLCS_IsReginfoHasKa();
            this.txtValidateCodeOfCard.Text = pBF.Get_KHGLCS_IsKaCalidateBarCode();
            this.txtCodeFromInterFaceOnly.Text = pBF.GetInterFaceNewCcodePathString();
            // The Get_DAH_ values (auto-generation flag, prefix flags, both maximum codes, prefix
            // text and length) are only displayed here; building a code from them happens outside
            // this method.
            this.chkAutoGeneration.Checked =pBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            this.checkCharactorPrefix.Checked = pBF.Get_DAH_ShiFouYaoZiFuQianZui();
            this.chkDatePrefix.Checked = pBF.Get_DAH_ShiFouYaoRiQiQianZui();
            this.txtMaxArchiveCode.Text = pBF.Get_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao();
            this.txtMaxArchiveCode1.Text = pBF.Get_DAH_ZuiDaDangAnHao();
            this.txtCharactorPrefix.Text = pBF.Get_DAH_ZiFuQianZuiNeiRong();
            this.txtCharactorPrefixLength.Text = pBF.Get_DAH_ZiFuQianZuiWeiShu();
            this.txtVerify.Text = pBF.Get_DAH_XiaoYanWei();
            this.txtCheckUpCodeVerify.Text = pBF.Get_TJH_XiaoYanWei();
            this.txtMaxCheckUpCode.Text = pBF.Get_TJH_ZuiDaTiJianHao();
            // chkGradeEnabled was already set from this getter; the second read gives the same
            // state unless the getter answers differently between calls.
            this.chkGradeEnabled.Checked = pBF.KHGLCS_IsOpenLavelZD();
            this.chkAutoGradeVerify.Checked = pBF.KHGLCS_IsReginfoPDLavel();
            this.chkPersonalTemplate.Checked = pBF.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
            this.chkModifyTemplateEnabled.Checked = pBF.Get_MBGXCS_YiShengShiFouKeYiXiouGaiGongGongMoBan();
            this.chkHL7StandardEnabled.Checked = pBF.Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun();
            // These counts and day limits are shown as raw strings with no range check, so an
            // empty string leaves the box blank.
            this.txtCheckUpTop.Text = pBF.Get_QTCS_CheckNumber();
            this.txtWebPersonalBookingCount.Text = pBF.Get_WebPersonalBookingCount();
            this.txtAlertCount.Text = pBF.Get_QTCS_CheckArrangeNumber();
            this.txtSecurityExit.Text = pBF.Get_XTQDCS_IsErrorPwdExitSys();
            this.txtMessageDay.Text = pBF.Get_QTCS_BlackCheckDays();
            this.txtCheckUpReportDay.Text = pBF.Get_QTCS_HuoQuTiJianBaoGaoZuiDaTianShu();
            this.txtCheckUpReportAlertDay.Text = pBF.Get_QTCS_HintReport();
            this.txtHospitalCode.Text = pBF.Get_QTCS_TiJianZhongXinSheDingDeYiYuanBianHao();

            //综合登记通信设置
            this.chkDisplayEnabled.Checked = pBF.Get_WJXXLR_ShiFouXianShiZaiTiJianLuRuJieMianShang();
            // chkCheckUpGroupGenerateDetailEnabled sits under the registration-communication
            // heading but reads a YuY_ getter.
            this.chkCheckUpGroupGenerateDetailEnabled.Checked = pBF.YuY_IsBuildPrivateMealDetail();

            //预约体检设置
            this.chkWantToCharge.Checked = pBF.Get_YuY_IsYuYueMustPay();
            this.chkWantToDeleteInfo.Checked = pBF.Get_YuY_IsCancelYuYueDelCanDelClientManager();
            this.chkWantToPlan.Checked = pBF.Get_YuY_IsMustYuYue();

            //排检管理设置
            this.chkHasPlanProcess.Checked = pBF.PaiJ_IsHasAllocationFunction();
            // chkPaymentRecordPlan and chkPayoffPlan both take Get_PaiJ_IsHasPayAllToPaiJian, so
            // they always open with the same state.
            this.chkPaymentRecordPlan.Checked = pBF.Get_PaiJ_IsHasPayAllToPaiJian();
            this.chkPayoffPlan.Checked = pBF.Get_PaiJ_IsHasPayAllToPaiJian();
            this.chkBookingTimeScope.Checked = pBF.PaiJ_IsBooking_CheckTime();
            this.chkHasPlanTimeScope.Checked = pBF.PaiJ_IsHasBookingIdiographicTime();
            this.chkCheckUpTimeScope.Checked = pBF.PaiJ_IsInBookingToCheck();
            this.chkPayoffOfPersonInfo.Checked = pBF.Get_PJ_ShiFouZhiJinXingPaiJianJiaoGuoFeiDeRenYuanDeXinXi();

            //登记设置
            this.chkPayoffAndRegisterEnabled.Checked = pBF.DengJ_IsPayCanRegInfo();
            this.chkPaymentRegisterEnabled.Checked = pBF.Get_DengJ_IsPaySomeCanRegInfo();
            // cheShow4Style, cheModifyYwyAfterReg, cheIsShowAllorOnlyYwy and cheIsMustIdCard each
            // map one getter to one box with no interplay.
            this.cheShow4Style.Checked = pBF.Get_DengJ_IsShowFourStyle();
            this.cheModifyYwyAfterReg.Checked = pBF.Get_ModifyYwyAfterReg();
            this.cheIsShowAllorOnlyYwy.Checked = pBF.Get_ShowAllorOnlyYwy();
            this.cheIsMustIdCard.Checked = pBF.Get_IsMustIdCard();

            //指引单设置
            this.txtDirectMapDefaultStyle.Text = pBF.ZhiYD_GetDefultManner();
            // chkNestingOfPrintEnabled is loaded in the guide-sheet section but reads a PaiJ_
            // getter.
            this.chkNestingOfPrintEnabled.Checked = pBF.PaiJ_IsTaoDa();
            this.txtDirectMapHeader1.Text = pBF.Get_ZhiYDZhiYinDanWenJianTouZhu();
            this.txtDirectMapHeader2.Text = pBF.Get_ZhiYDZhiYinDanWenJianTouFu();
            this.txtDirectMapFooter1.Text = pBF.Get_ZhiYDZhiYinDanWenJianWeiZhu();
            this.txtDirectMapFooter2.Text = pBF.Get_ZhiYDZhiYinDanWenJianWeiFu();

            //收费管理设置
            this.chkIncomeEnabled.Checked = pBF.ShouF_IsShouFei();            
            this.cheTjByPayWithGroup.Checked = pBF.Get_ShouF_IsTjByPaywithGroup();
            // Both refund boxes read Get_ShouF_IsCancelRegRefundment, so booking-cancel and
            // registration-cancel refunds always open alike.
            this.chkCancelBookingRefundmentEnabled.Checked = pBF.Get_ShouF_IsCancelRegRefundment();
            this.chkCancelRegisterRefundmentEnabled.Checked = pBF.Get_ShouF_IsCancelRegRefundment();
            // The refund percentage is plain text: a stored "80" shows as 80, with no percent sign
            // added and no bounds enforced here.
            this.txtRefundmentPercent.Text = pBF.Get_SF_TuiFeiShiAnZhaoJiaoFeiBaiFenBi();

            //审核管理设置
            this.chkAuditEnabled.Checked = pBF.ShenH_IsHaiShenHe();
            this.chkWantToAudit.Checked = pBF.ShenH_IsMustShenHe();
            this.chkAutoIntoQueueEnabled.Checked = pBF.ShenH_IsShenHeInPaiDui();
            this.cheAddComMustCheck.Checked = pBF.ShenH_IsMustAddCom();
            this.cheSignToChecking.Checked = pBF.Get_ShiFouQianDaoShiWeiJianZhong();
            this.chkCheckBeforePaiJian.Checked = pBF.ShenH_IsMustPaiJian();

            //打折管理设置
            this.chkPersonDiscount.Checked = pBF.ZheK_IsZheKouAnGeRen();
            this.chkProjectAndPersonDiscount.Checked = pBF.ZheK_IsItemZheKAndPopleZheK();
            this.chkCheckUpGroupAndPersonDiscount.Checked = pBF.ZheK_IsMealZheKAndPopleZheK();
            // The meal minimum discount is also shown as its stored string, without conversion to
            // a number.
            this.txtMealMinDiscount.Text = pBF.Get_MealMinDiscount();

            //抽血和留样条码设置
            this.chkMakeUseOfBarCodeEnabled.Checked = pBF.ChouX_IsMealZheKAndPopleZheK();

            //排队管理设置
            this.chkQueueEnabled.Checked = pBF.PaiD_IsStartupPaiDui();
            this.chkQueue_Saved_Department_can_inline_again.Checked = pBF.GET_Tj_Saved_Department_can_inline_again();
            this.chkQueue_Tj_not_inline_Department_Save_No_Queuing.Checked = pBF.GET_Tj_not_inline_Department_Save_No_Queuing();
            this.chkWantToQueue.Checked = pBF.PaiD_IsMustStartupPaiDui();
            // checkEdit1 is written again from the same getter in the entry section, so both
            // writes give it the same state.
            this.checkEdit1.Checked = pBF.TiJLR_IsShowPaiDuiMessageFrom();
            this.chePdTip.Checked = pBF.IsEnableSpacailTip();

            //检查项目变更管理设置
            this.chkTeamOrPersonalDiscountEnabled.Checked = pBF.JiaJXM_PopleADDXMIsDaZhe();
            this.chkPersonalAddProjectDiscount.Checked = pBF.JiaJXM_PopleADDXMIsDaZhe();

            this.chkTeamOrPersonalSubProDiscEnabled.Checked = pBF.JiaJXM_PopleDelXMIsDaZhe();
            this.chkPersonalSubProEnabled.Checked = pBF.JiaJXM_PopleDelXMIsDaZhe();

            this.chkModifyDiscPrintEnabled.Checked = pBF.Get_JiaJXM_PrintBill();
            this.chkCheckUpOverAddProEnabled.Checked = pBF.Get_SFYXTJWJX();

            //检查录入设置
            this.chkPaymentCheckUpEnabled.Checked = pBF.TiJLR_IsPayCanCheck();
            this.chkPayoffCheckUpEnabled.Checked = pBF.Get_TiJLR_IsPayAllCanCheck();
            this.chkOneOffInput.Checked = pBF.Get_TiJLR_IsCanCollectInput();

            this.chkOnlyModifyForCheckUpDataToday.Checked = pBF.Get_TiJLR_IsCanEditManager();
            this.chkMainDoctorModifyCheckUpInfoEnabled.Checked = pBF.Get_TiJLR_IsCanEditDocManager();
            this.chkWantToCheckUpMessage.Checked = pBF.Get_TiJLR_IsMustSetSummary();

            this.chkReclaimDirectEnabled.Checked= pBF.Get_TiJLR_IsDocCanGetBlackZhiYinDan();
            this.chkAddProPayoffCheckUp.Checked = pBF.TiJLR_IsPayAddItemsCanCheck();

            this.chkSavedDoctorModifyResultEnabled.Checked = pBF.Get_TiJLR_IsCheckMainDocCanEdit();
            this.chkModifyResultOfOtherDoctor.Checked = pBF.Get_TJLR_ShiFouXiouGaiQiTaYiShengDeTiJianJieGuo();
            // A few lines in this section omit this.; they still set fields of the same form.
            chkSaveTipEnabled.Checked = pBF.TiJLR_IsShowNoSaveMessageBox();
            checkEdit1.Checked = pBF.TiJLR_IsShowPaiDuiMessageFrom();
            chkProcessAutoRefreshEnabled.Checked = pBF.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The refresh interval is shown as text; no timer is started or changed here.
            txtProcessTimeRefres.Text = pBF.Get_TJLR_ShuaXinDangRiGongZuoJinDuDeShiJian();
            chkExceptionTipEnabled.Checked = pBF.Get_TJLR_ShiFouZaiBaoCunTiJianShi_TanChuSuoYouYiChangMiaoShuDeChuangkou();
            this.txtSavedTextInfo.Text = pBF.GET_TJLR_TanChuWenZi();

            // checkIsConnected has no section heading and is set between the entry and query
            // settings.
            checkIsConnected.Checked = pBF.Get_TiJCheckisConnected();

            //体检数据查询
            this.chkGroupQueryClients.Checked = pBF.Get_tt_Groups_IslisZiTuanClinets();
            //体检统计
            this.cheOnClickShowList.Checked = pBF.GET_TJLR_OnClickShowList();
            this.cheOnlyShowAbnoList.Checked = pBF.GET_TJLR_OnlyShowAbnoList();
            //医生建议
            this.chkMainDoctorModifyAdviceEnabled.Checked = pBF.Get_ZhuJian_IsCanEditOtherCheckMain();
            // memZJWJYC receives the stored text as one string, line breaks included.
            this.memZJWJYC.Text = pBF.GET_ZhuJian_NotYcResultShowContext();
            txtVenerability.Text = pBF.GET_ZhuJian_ShowVenerability();
            txtSalute.Text = pBF.GET_ZhuJian_ShowSalute();
            txtZJNarrate.Text = pBF.GET_ZhuJian_ShowNarrate();
            chkMainCheckUpWantToCheckUpResultEnabled.Checked = pBF.Get_ZhuJian_ZhuJianJianYiZhongShiFouXuYaoJianChaJieGuo();
            cheAdviceName.Checked = pBF.Get_ZhuJian_ReportShowAdviceName();
            chkZhuJianYianyiShowKSXJ.Checked = pBF.Get_ZhuJian_ShiFouZaiZhuJianZhongXianShiXiaoJie();
            chkMaintjwjKs.Checked = pBF.Get_ZhuJian_TiShiWeiJianKs();
            chkCanChuShen.Checked = pBF.GET_ZhuJian_CanChuShen();
            this.cheEnableMainCheckNoPaper.Checked = pBF.GET_ZhuJian_NoPaper();
            this.cheEnableMainCheckNoPaperWeb.Checked = pBF.GET_ZhuJian_NoPaper_Web();
            // The split and must-split boxes are loaded separately, so must-split can show checked
            // while split is unchecked.
            this.cheIsSplit_MainCheck.Checked = pBF.GET_ZhuJian_Split();
            this.cheIsMustSplit_MainCheck.Checked = pBF.Get_ZhuJian_MustSplit();
            this.cheMulitItemJoin.Checked = pBF.Get_ZhuJian_MulitItemJoin();
            this.cheIsUpdateAdvice.Checked = pBF.Get_ZhuJian_UpdateAdvice();

            //报告设置
            this.chkPRWJItem.Checked = pBF.GET_BaoB_PrintTiShiWJKS();
            this.txtCheckUpReportDefaultStyle.Text = pBF.BaoB_GetCheckReportDefultMode();
            this.txtHealthReportDefaultStyle.Text = pBF.BaoB_GetJKGLReportDefultMode();
            chkShowNameEnabled.Checked = pBF.BaoB_IsReportShowDoctorName();
            chkShowDateEnabled.Checked = pBF.BaoB_IsReportShowCheckTime();
            chkShowCheckUpGroupEnabled.Checked = pBF.Get_BaoB_TiJianBaoBiaoZhongShiFouXianShiZuHeMingCheng();
            chkCheckUpOverPrintabled.Checked = pBF.Get_BaoB_IsCehckOvewrCanPrintReport();
            chkMainCheckUpOverPrintabled.Checked = pBF.Get_BaoB_IsCehckMainOvewrCanPrintReport();
            chkPayoffPrintabled.Checked = pBF.Get_BaoB_IsPalAllCanPrintReport();
            // Maps the stored code to a radio button: "0" selects radioPic_DB, "1" radioPic_File,
            // "2" radioPic_FTP. Any other string, such as " 1" or an empty one, matches no case
            // and leaves all three radios as they were before this method ran.
            switch (pBF.Get_ReportPicResource())
            {
                case "0":
                    radioPic_DB.Checked =true;
                    break;
                case "1":
                    radioPic_File.Checked = true;
                    break;
                case "2":
                    radioPic_FTP.Checked = true;
                    break;
            }

            this.cheChuShened.Checked = pBF.Get_BaoB_IsChuShenOvewrCanPrintReport();
            this.cheChuShenNotShowZhongShenName.Checked = pBF.Get_BaoB_IsChuShenNotShowZhongShenName();
            // The list is bound and given its display and value columns before the saved selection
            // is assigned, so the ITEM_ID values in that selection have rows to match against.
            DataTable dtKsType = pBF.GetKsTypeList();
            chkKsTypeList.Properties.DataSource = dtKsType;
            chkKsTypeList.Properties.DisplayMember = "ITEM_NAME";
            chkKsTypeList.Properties.ValueMember = "ITEM_ID";
            // Trimming makes a stored value of only spaces count as empty; the branch is then
            // skipped and this method assigns no selection.
            string strKsType = pBF.Get_NotShowKsSummaryKsType().Trim();
            if (strKsType != string.Empty)
            {
                // The saved string goes to EditValue as a whole; RefreshEditValue then updates
                // which items show as checked.
                chkKsTypeList.EditValue = strKsType;
                chkKsTypeList.RefreshEditValue();
            }
            //系统日志设置
            chkLogAutoBackupEnabled.Checked = pBF.Get_TJRZ_ShiFouZiDongBeiFenRiZhi();

            //通知信息设置
            this.txtOtherInfo1.Text = pBF.Get_TJZX_QiTaXinXi1();
            this.txtOtherInfo2.Text = pBF.Get_TJZX_QiTaXinXi2();
            this.txtAdvert.Text = pBF.Get_TJZX_ZhuYiShiXiang();
            // Boxes without the suffix 1 take the getters ending in F, Fu or XF, and boxes with
            // the suffix 1 take the getters without it; swapping these pairs would swap which
            // stored text each box shows.
            this.txtCheckUpReportHeader.Text = pBF.Get_YGTJWJTXXFu();
            this.txtCheckUpReportFooter.Text = pBF.Get_YGTJWJWXXF();
            this.txtMainCheckUpReportHeader.Text = pBF.Get_YGZJWJTXXF();
            this.txtMainCheckUpReportFooter.Text = pBF.Get_YGZJWJWXXXF();
            this.txtCheckUpReportHeader1.Text = pBF.Get_YGTJWJTXX();
            this.txtCheckUpReportFooter1.Text = pBF.Get_YGTJWJWXX();
            this.txtMainCheckUpReportHeader1.Text = pBF.Get_YGZJWJTXX();
            this.txtMainCheckUpReportFooter1.Text = pBF.Get_YGZJWJWXXX();
            // The closing flags have no section of their own and are read like the rest, one
            // getter per box.
            chkYearNum.Checked = pBF.Get_TMHSFY4WNF();
            this.checkIsPayFormCanWrite.Checked = pBF.Get_IsPayFormCanWrite();
            this.chkBlood.Checked = pBF.Get_ShiFouZiDongZhuiJiaBiaoBenZhuanTai();
            // cheChangeComPriceJoinMeal is the last control filled; nothing runs after it in this
            // method.
            this.cheChangeComPriceJoinMeal.Checked = pBF.Get_ComPriceChangeReCacelPrice();
        }
    }
}
