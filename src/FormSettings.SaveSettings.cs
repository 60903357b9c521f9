/*
 * Saves the settings dialog and enforces a few input rules on its controls. InvokeBF reads every
 * relevant check box, text box and radio button on the form and passes each value, together with
 * the form's workID, to its own setter on a single Query_sys_para_lstBF instance. It calls these
 * setters one after another in a fixed sequence. Separate event handlers check the minimum meal
 * discount when its box loses focus and keep the two main-check split check boxes consistent.
 * Dispose releases the designer's component container before the base form is disposed.
 */
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace CheckUpManager5
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Writes the whole dialog state through the business-layer object in one pass, with no
        /// validation of its own. Check boxes pass their Checked bool, and most text boxes pass
        /// Text.Trim(). Two values are derived here first: the pop-up prompt and the report picture
        /// source. The calls run in sequence with no try/catch, so an exception thrown by any
        /// setter stops the method and the later settings in the list are not passed on.
        /// </summary>
        private void InvokeBF()
        {
            // A new instance is created on each save and used only inside this method, so nothing
            // is carried over between saves except what the setters themselves keep.
            Query_sys_para_lstBF sys_Para_LstBF = new Query_sys_para_lstBF();

            //系统提示
            sys_Para_LstBF.SET_XTTCCS_IsShowExitMessBox(this.chkExitTip.Checked, this.workID);
            sys_Para_LstBF.SET_XTTCCS_IsAutoSaveChanageConent(this.chkAutoSave.Checked, this.workID);
            // Font name and font size are both passed as trimmed strings. No numeric check is made
            // on the size at this point.
            sys_Para_LstBF.SET_JMXSCS_Font_GetDefultFont(this.txtFontSelection.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Font_GetDefultFontSize(this.txtFontSize.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMFG_MORenDeJieMianFengGe(this.txtDefaultFacade.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMFG_DengLuYuZhuJieMianBiaoTiWenZi(this.txtBTWZ.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetGeJianBarCodePrinter(this.txtPersonalCheckUpBarCodePrinter.Text, this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetTuanJianBarCodePrinter(this.txtTeamCheckUpBarCodePrinter.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetSinglePopleZhiYinDanPrinter(this.txtPersonalDirectMapPrinter.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetGroupZhiYinDanPrinter(this.txtTeamDirectMapPrinter.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetCheckReportPrinter(this.txtReportOfBarCodePrinter.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_Printer_GetBiaoQianBarCodePrinter(this.txtTagOfBarCodePrinter.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_JMXSCS_QT_IsVisi(this.chkDisability.Checked, this.workID);
            // The numeric-looking parameters in this group, such as the security-exit count and
            // password length, are passed as raw trimmed text. Any parsing or range check is left
            // to the setter.
            sys_Para_LstBF.SET_XTQDCS_IsErrorPwdExitSys(this.txtSecurityExit.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_XTQDCS_IsPwdLenght(this.txtPwdLength.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_XTQDCS_IsUpdate(this.chkUpdateEnable.Checked, this.workID);
            sys_Para_LstBF.SET_XTQDCS_IsAutoUpdate(this.chkAutoUpdate.Checked, this.workID);

            //客户管理
            sys_Para_LstBF.SET_KHGLCS_IsOpenKaGL(this.chkCardManagementEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_KHGLCS_IsOpenLavelManage(this.chkGradeEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_KHGLCS_IsKaAndLavelAssociate(this.chkCardAndGrade.Checked, this.workID);
            sys_Para_LstBF.SET_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu(this.chkCard.Checked, this.workID);
            sys_Para_LstBF.SET_KHGLCS_IsReginfoHasKa(this.chkCardDefault.Checked, this.workID);
            // The card validation code is passed as text, while the neighbouring card options in
            // this group are passed as booleans.
            sys_Para_LstBF.SET_KHGLCS_IsKaCalidateBarCode(this.txtValidateCodeOfCard.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_InterFace_NewCcode_PathString(this.txtCodeFromInterFaceOnly.Text.Trim(), this.workID);

            //档案号
            sys_Para_LstBF.SET_DAH_BuTianXieShiShiFouZiDongShengCheng(this.chkAutoGeneration.Checked, this.workID);
            sys_Para_LstBF.SET_DAH_ShiFouYaoZiFuQianZui(this.checkCharactorPrefix.Checked, this.workID);
            sys_Para_LstBF.SET_DAH_ShiFouYaoRiQiQianZui(this.chkDatePrefix.Checked, this.workID);
            // Two separate maximum archive numbers are kept, one read from txtMaxArchiveCode and
            // one from txtMaxArchiveCode1. Each goes to its own setter.
            sys_Para_LstBF.SET_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao(this.txtMaxArchiveCode.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_DAH_ZuiDaDangAnHao(this.txtMaxArchiveCode1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_DAH_ZiFuQianZuiNeiRong(this.txtCharactorPrefix.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_DAH_ZiFuQianZuiWeiShu(this.txtCharactorPrefixLength.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_DAH_XiaoYanWei(this.txtVerify.Text.Trim(), this.workID);

            //体检号
            sys_Para_LstBF.SET_TJH_XiaoYanWei(this.txtCheckUpCodeVerify.Text.Trim(), this.workID);
            // The maximum check-up number is passed as trimmed text, just like the check digit on
            // the line above.
            sys_Para_LstBF.SET_TJH_ZuiDaTiJianHao(this.txtMaxCheckUpCode.Text.Trim(), this.workID);

            //登记管理
            sys_Para_LstBF.SET_KHGLCS_IsOpenLavelZD(this.chkGradeEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_KHGLCS_IsReginfoPDLavel(this.chkAutoGradeVerify.Checked, this.workID);

            //模板管理
            sys_Para_LstBF.SET_MBGXCS_ShiFouKeYiYongYouGeRenMoBan(this.chkPersonalTemplate.Checked, this.workID);
            sys_Para_LstBF.SET_MBGXCS_YiShengShiFouKeYiXiouGaiGongGongMoBan(this.chkModifyTemplateEnabled.Checked, this.workID);

            //数据交换设置
            sys_Para_LstBF.SET_SJJKCS_ShiFouCaiQuHL7BiaoZhun(this.chkHL7StandardEnabled.Checked, this.workID);

            //其他设置

            sys_Para_LstBF.SET_QTCS_CheckNumber(this.txtCheckUpTop.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_WebPersonalBookingCount(this.txtWebPersonalBookingCount.Text.Trim(), this.workID);   //设置网站个人预约预约数上限
            sys_Para_LstBF.SET_QTCS_CheckArrangeNumber(this.txtAlertCount.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_XTQDCS_IsErrorPwdExitSys(this.txtSecurityExit.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_QTCS_BlackCheckDays(this.txtMessageDay.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_QTCS_HuoQuTiJianBaoGaoZuiDaTianShu(this.txtCheckUpReportDay.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_QTCS_HintReport(this.txtCheckUpReportAlertDay.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_QTCS_TiJianZhongXinSheDingDeYiYuanBianHao(this.txtHospitalCode.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_WJXXLR_ShiFouXianShiZaiTiJianLuRuJieMianShang(this.chkDisplayEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_YuY_IsBuildPrivateMealDetail(this.chkCheckUpGroupGenerateDetailEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_YuY_IsYuYueMustPay(this.chkWantToCharge.Checked, this.workID);
            sys_Para_LstBF.SET_YuY_IsCancelYuYueDelCanDelClientManager(this.chkWantToDeleteInfo.Checked, this.workID);
            sys_Para_LstBF.SET_YuY_IsMustYuYue(this.chkWantToPlan.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsHasPaiJian(this.chkHasPlanProcess.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsHasPaySomeToPaiJian(this.chkPaymentRecordPlan.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsHasPayAllToPaiJian(this.chkPayoffPlan.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsBooking_CheckTime(this.chkBookingTimeScope.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsHasBookingIdiographicTime(this.chkHasPlanTimeScope.Checked, this.workID);
            sys_Para_LstBF.SET_PaiJ_IsInBookingToCheck(this.chkCheckUpTimeScope.Checked, this.workID);
            sys_Para_LstBF.SET_PJ_ShiFouZhiJinXingPaiJianJiaoGuoFeiDeRenYuanDeXinXi(this.chkPayoffOfPersonInfo.Checked, this.workID);
            sys_Para_LstBF.SET_DengJ_IsPayCanRegInfo(this.chkPayoffAndRegisterEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_DengJ_IsPaySomeCanRegInfo(this.chkPaymentRegisterEnabled.Checked, this.workID);
            //登记设置的项目显示类型设置
            sys_Para_LstBF.SET_DengJ_IsShowFourStyle(this.cheShow4Style.Checked, this.workID);
            sys_Para_LstBF.Set_ModifyYwyAfterReg(this.cheModifyYwyAfterReg.Checked, this.workID);
            sys_Para_LstBF.Set_ShowAllorOnlyYwy(this.cheIsShowAllorOnlyYwy.Checked, this.workID);
            sys_Para_LstBF.Set_IsMustIdCard(this.cheIsMustIdCard.Checked, this.workID);

            //直印单管理
            sys_Para_LstBF.SET_ZhiYD_GetDefultManner(this.txtDirectMapDefaultStyle.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_PaiJ_IsTaoDa(this.chkNestingOfPrintEnabled.Checked, this.workID);//直印单管理下的嵌套打印
            sys_Para_LstBF.SET_ZhiYDZhiYinDanWenJianTouZhu(this.txtDirectMapHeader1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ZhiYDZhiYinDanWenJianTouFu(this.txtDirectMapHeader2.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ZhiYDZhiYinDanWenJianWeiZhu(this.txtDirectMapFooter1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ZhiYDZhiYinDanWenJianWeiFu(this.txtDirectMapFooter2.Text.Trim(), this.workID);

            //收费管理
            sys_Para_LstBF.SET_ShouF_IsShouFei(this.chkIncomeEnabled.Checked, this.workID);
            sys_Para_LstBF.Set_ShouF_IsTjByPaywithGroup(this.cheTjByPayWithGroup.Checked, this.workID);
            sys_Para_LstBF.SET_ShouF_IsCancelYuYueRefundment(this.chkCancelBookingRefundmentEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_ShouF_IsCancelRegRefundment(this.chkCancelRegisterRefundmentEnabled.Checked, this.workID);
            // The refund percentage is sent as text. The form shows no percentage range check for
            // it, so whatever the user typed, once trimmed, is passed on.
            sys_Para_LstBF.SET_SF_TuiFeiShiAnZhaoJiaoFeiBaiFenBi(this.txtRefundmentPercent.Text.Trim(), this.workID);

            //审核管理
            sys_Para_LstBF.SET_ShenH_IsHaiShenHe(this.chkAuditEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_ShenH_IsMustAddCom(this.cheAddComMustCheck.Checked, this.workID);
            sys_Para_LstBF.SET_ShiFouQianDaoShiWeiJianZhong(this.cheSignToChecking.Checked, this.workID);
            sys_Para_LstBF.SET_ShenH_IsMustShenHe(this.chkWantToAudit.Checked, this.workID);
            sys_Para_LstBF.SET_ShenH_IsShenHeInPaiDui(this.chkAutoIntoQueueEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_ShenH_IsMustPaiJian(this.chkCheckBeforePaiJian.Checked, this.workID);

            //优惠管理
            sys_Para_LstBF.SET_ZheK_IsZheKouAnGeRen(this.chkPersonDiscount.Checked, this.workID);
            sys_Para_LstBF.SET_ZheK_IsItemZheKAndPopleZheK(this.chkProjectAndPersonDiscount.Checked, this.workID);
            sys_Para_LstBF.SET_ZheK_IsMealZheKAndPopleZheK(this.chkCheckUpGroupAndPersonDiscount.Checked, this.workID);
            // The minimum meal discount is saved here even if txtMealMinDiscount_Leave showed an
            // error for it. That handler only displays a message and does not change the text.
            sys_Para_LstBF.Set_MealMinDiscount(this.txtMealMinDiscount.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ChouX_IsMealZheKAndPopleZheK(this.chkMakeUseOfBarCodeEnabled.Checked, this.workID);

            //总检叫号
            sys_Para_LstBF.SET_PaiD_IsStartupPaiDui(this.chkQueueEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_Tj_Saved_Department_can_inline_again(this.chkQueue_Saved_Department_can_inline_again.Checked, this.workID);
            sys_Para_LstBF.SET_Tj_not_inline_Department_Save_No_Queuing(this.chkQueue_Tj_not_inline_Department_Save_No_Queuing.Checked, this.workID);
            sys_Para_LstBF.SET_PaiD_IsMustStartupPaiDui(this.chkWantToQueue.Checked, this.workID);

            //体检录入
            sys_Para_LstBF.SET_TiJLR_IsShowPaiDuiMessageFrom(this.checkEdit1.Checked, this.workID);
            sys_Para_LstBF.SET_IsEnableSpecailTip(this.chePdTip.Checked, this.workID);
            //体检录入打折规则设置
            sys_Para_LstBF.SET_JiaJXM_TuanTiPopleADDXMIsDaZhe(this.chkTeamOrPersonalDiscountEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_JiaJXM_PopleADDXMIsDaZhe(this.chkPersonalAddProjectDiscount.Checked, this.workID);
            sys_Para_LstBF.SET_JiaJXM_PopleDelXMIsDaZhe(this.chkTeamOrPersonalSubProDiscEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_JiaJXM_PopleDelXMIsDaZhe(this.chkPersonalSubProEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_JiaJXM_PrintBill(this.chkModifyDiscPrintEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_SFYXTJWJX(this.chkCheckUpOverAddProEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsPayCanCheck(this.chkPaymentCheckUpEnabled.Checked, this.workID);
            // The prompt text is trimmed first, so a box holding only spaces is treated the same
            // as an empty one.
            string strPrompt = this.txtSavedTextInfo.Text.Trim();
            if (strPrompt.Equals(""))
            {
                // An empty prompt is replaced by a single space before it is passed on. For
                // example, "" or "   " both reach SET_TJLR_TanChuWenZi as " ".
                strPrompt = " ";
            }
            sys_Para_LstBF.SET_TJLR_TanChuWenZi(strPrompt, this.workID);//弹出框文字录入
            sys_Para_LstBF.SET_TiJLR_IsPayAllCanCheck(this.chkPayoffCheckUpEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsCanCollectInput(this.chkOneOffInput.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsCanEditManager(this.chkOnlyModifyForCheckUpDataToday.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsCanEditDocManager(this.chkMainDoctorModifyCheckUpInfoEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsMustSetSummary(this.chkWantToCheckUpMessage.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsDocCanGetBlackZhiYinDan(this.chkReclaimDirectEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsPayAddItemsCanCheck(this.chkAddProPayoffCheckUp.Checked, this.workID);
            sys_Para_LstBF.SET_TiJLR_IsCheckMainDocCanEdit(this.chkSavedDoctorModifyResultEnabled.Checked, this.workID);

            sys_Para_LstBF.SET_TJLR_ShiFouXiouGaiQiTaYiShengDeTiJianJieGuo(this.chkModifyResultOfOtherDoctor.Checked, this.workID);

            sys_Para_LstBF.SET_TiJLR_IsShowNoSaveMessageBox(this.chkSaveTipEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(this.chkProcessAutoRefreshEnabled.Checked, this.workID);

            // The refresh interval for today's work progress is passed as trimmed text. Its unit
            // and range are not checked here.
            sys_Para_LstBF.SET_TJLR_ShuaXinDangRiGongZuoJinDuDeShiJian(this.txtProcessTimeRefres.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_TJLR_ShiFouZaiBaoCunTiJianShi_TanChuSuoYouYiChangMiaoShuDeChuangkou(this.chkExceptionTipEnabled.Checked, this.workID);

            sys_Para_LstBF.SET_TiJCheckisConnected(this.checkIsConnected.Checked, this.workID);
            sys_Para_LstBF.SET_tt_Groups_IslisZiTuanClinets(this.chkGroupQueryClients.Checked, this.workID);
            sys_Para_LstBF.SET_TJLR_OnClickShowList(this.cheOnClickShowList.Checked, this.workID);
            sys_Para_LstBF.SET_TJLR_OnlyShowAbnoList(this.cheOnlyShowAbnoList.Checked, this.workID);
            //主检录入
            sys_Para_LstBF.SET_ZhuJian_IsCanEditOtherCheckMain(this.chkMainDoctorModifyAdviceEnabled.Checked, this.workID);
            // memZJWJYC is a memo control, but it is read through Text and trimmed like the
            // single-line boxes.
            sys_Para_LstBF.SET_ZhuJian_NotYcResultShowContext(this.memZJWJYC.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ZhuJian_ZhuJianJianYiZhongShiFouXuYaoJianChaJieGuo(this.chkMainCheckUpWantToCheckUpResultEnabled.Checked, this.workID);

            sys_Para_LstBF.SET_ZhuJian_ReportShowAdviceName(cheAdviceName.Checked, this.workID);//报告单中显示建议的小节名称
            sys_Para_LstBF.SET_ZhuJian_ShiFouZaiZhuJianZhongXianShiXiaoJie(this.chkZhuJianYianyiShowKSXJ.Checked, this.workID);
            sys_Para_LstBF.Set_ZhuJian_TiShiWeiJianKs(this.chkMaintjwjKs.Checked, this.workID);
            //主检内容

            //显示客服套语
            sys_Para_LstBF.SET_ZhuJian_ZhuJian_ShowVenerability(this.txtVenerability.Text.Trim(), this.workID);//显示尊敬的客服
            sys_Para_LstBF.SET_ZhuJian_ZhuJian_ShowSalute(this.txtSalute.Text.Trim(), this.workID);//显示此致问候语
            sys_Para_LstBF.SET_ZhuJian_ZhuJian_ShowNarrate(this.txtZJNarrate.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_ZhuJian_CanChuShen(this.chkCanChuShen.Checked, this.workID);

            sys_Para_LstBF.SET_ZhuJian_NoPaper(cheEnableMainCheckNoPaper.Checked, this.workID);//主检无纸化
            sys_Para_LstBF.SET_ZhuJian_NoPaper_Web(cheEnableMainCheckNoPaperWeb.Checked, this.workID);//web调用主检无纸化
            sys_Para_LstBF.SET_ZhuJian_Split(cheIsSplit_MainCheck.Checked, this.workID);//综合意见与科室小结分离
            sys_Para_LstBF.SET_ZhuJian_MustSplit(cheIsMustSplit_MainCheck.Checked, this.workID);//综合意见与科室小结强制分离
            sys_Para_LstBF.SET_ZhuJian_MulitItemJoin(cheMulitItemJoin.Checked, this.workID);//项目小结同步
            sys_Para_LstBF.SET_ZhuJian_UpdateAdvice(cheIsUpdateAdvice.Checked, this.workID);
            //报表管理
            sys_Para_LstBF.SET_BaoB_PrintTiShiWJKS(chkPRWJItem.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_GetCheckReportDefultMode(this.txtCheckUpReportDefaultStyle.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_BaoB_GetJKGLReportDefultMode(this.txtHealthReportDefaultStyle.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_BaoB_IsReportShowDoctorName(this.chkShowNameEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_IsReportShowCheckTime(this.chkShowDateEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_TiJianBaoBiaoZhongShiFouXianShiZuHeMingCheng(this.chkShowCheckUpGroupEnabled.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_IsCehckOvewrCanPrintReport(this.chkCheckUpOverPrintabled.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_IsCehckMainOvewrCanPrintReport(this.chkMainCheckUpOverPrintabled.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_IsPalAllCanPrintReport(this.chkPayoffPrintabled.Checked, this.workID);
            // The picture source is encoded as a one-character string and starts at "0" for the
            // case where neither radio button below is checked.
            string picResource = "0";
            // File source maps to "1".
            if (this.radioPic_File.Checked)
            {
                picResource = "1";
            };
            // FTP source maps to "2". This test comes after the file test, so if both radio
            // buttons were checked, "2" would win.
            if (this.radioPic_FTP.Checked)
            {
                picResource = "2";
            }
            // Worked example: with radioPic_File checked and radioPic_FTP unchecked, picResource
            // is "1". With neither checked, it stays "0".
            sys_Para_LstBF.SET_ReportPicResource(picResource, this.workID);
            sys_Para_LstBF.SET_BaoB_IsChuShenOvewrCanPrintReport(this.cheChuShened.Checked, this.workID);
            sys_Para_LstBF.SET_BaoB_IsChuShenNotShowZhongShenName(this.cheChuShenNotShowZhongShenName.Checked, this.workID);
            // EditValue can be null. The null-conditional operator then skips both ToString and
            // Trim, so strKsType becomes null instead of an exception being thrown.
            string strKsType = this.chkKsTypeList.EditValue?.ToString().Trim();
            // The department-type list value is passed on exactly as derived above, which means it
            // can be null when nothing is selected.
            sys_Para_LstBF.Set_NotShowKsSummaryKsType(strKsType, this.workID);
            //系统日志
            sys_Para_LstBF.SET_TJRZ_ShiFouZiDongBeiFenRiZhi(this.chkLogAutoBackupEnabled.Checked, this.workID);

            //机构信息
            sys_Para_LstBF.SET_TJZX_QiTaXinXi1(this.txtOtherInfo1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_TJZX_QiTaXinXi2(this.txtOtherInfo2.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_TJZX_ZhuYiShiXiang(this.txtAdvert.Text.Trim(), this.workID);

            // This block and the one below write two parallel sets of report header and footer
            // texts. The setters without the trailing letter take the text boxes whose names end
            // in 1.
            sys_Para_LstBF.SET_YGTJWJTXXFu(this.txtCheckUpReportHeader.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_YGTJWJWXXF(this.txtCheckUpReportFooter.Text.Trim(), this.workID);//员工体检文件尾
            sys_Para_LstBF.SET_YGZJWJTXXF(this.txtMainCheckUpReportHeader.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_YGZJWJWXXF(this.txtMainCheckUpReportFooter.Text.Trim(), this.workID);

            // This second set pairs txtCheckUpReportHeader1 and its siblings with the setters
            // whose names lack the trailing F.
            sys_Para_LstBF.SET_YGTJWJTXX(this.txtCheckUpReportHeader1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_YGTJWJWXX(this.txtCheckUpReportFooter1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_YGZJWJTXX(this.txtMainCheckUpReportHeader1.Text.Trim(), this.workID);
            sys_Para_LstBF.SET_YGZJWJWXX(this.txtMainCheckUpReportFooter1.Text.Trim(), this.workID);
            
            // The year-digit option is a plain check box value, passed like the other boolean
            // settings.
            sys_Para_LstBF.SET_TMHSFY4WNF(this.chkYearNum.Checked, this.workID);

            sys_Para_LstBF.Set_IsPayFormCanWrite(checkIsPayFormCanWrite.Checked, this.workID);
            sys_Para_LstBF.SET_ShiFouZiDongZhuiJiaBiaoBenZhuanTai(chkBlood.Checked, this.workID);
            sys_Para_LstBF.Set_ComPriceChangeReCacelPrice(cheChangeComPriceJoinMeal.Checked, this.workID);

        }
        #region 退费细节设置
        /// <summary>
        /// The handlers in this region have empty bodies, so raising these events changes nothing
        /// on the form.
        /// </summary>
        private void txtMainCheckUpReportFooter_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void chkCancelBookingRefundmentEnabled_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lblRefundmentPercent_Click(object sender, EventArgs e)
        {

        }

        private void chkCancelRegisterRefundmentEnabled_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void txtRefundmentPercent_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void chkPayoffPrintabled_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void cheShow4Style_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The key press handler is empty, so any character can be typed into the minimum discount
        /// box. Checking happens only when the box loses focus.
        /// </summary>
        private void txtMealMinDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Validates the minimum meal discount when the text box loses focus. It only shows a
        /// message: focus still moves on and the text is left as typed.
        /// </summary>
        private void txtMealMinDiscount_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty or whitespace-only box skips the check entirely, so no message is shown
                // for a blank value.
                if (txtMealMinDiscount.Text.Trim() != string.Empty)
                {
                    // Convert.ToDecimal parses using the current culture. Text such as "abc"
                    // throws here and is handled by the catch block below.
                    decimal minDiscount = Convert.ToDecimal(txtMealMinDiscount.Text.Trim());
                    // Zero and negative values are rejected. For example, "0" or "-0.5" show the
                    // not-greater-than-zero message, while "0.8" passes silently.
                    if (minDiscount <= 0)
                    {
                        MessageBox.Show("最低折扣不能小于等于0，请确认!");
                        return;
                    }
                }
            }
            catch
            {
                // The bare catch handles any exception from the parse, including FormatException
                // and OverflowException for a very large number, and reports it as a format
                // problem.
                MessageBox.Show("最低折扣格式不正确，请确认!");
            }
        }

        private void pnlReportSettings_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// When split is switched off, must-split is cleared as well, so must-split never stays
        /// checked on its own after this handler runs.
        /// </summary>
        private void cheIsSplit_MainCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheIsSplit_MainCheck.Checked)
            {
                cheIsMustSplit_MainCheck.Checked = false;
            }
        }

        /// <summary>
        /// Reacts to changes of the must-split box itself. If split is not checked, a freshly
        /// checked must-split is turned straight back off, so must-split can only be on while split
        /// is on.
        /// </summary>
        private void cheIsMustSplit_MainCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheIsSplit_MainCheck.Checked)
            {
                cheIsMustSplit_MainCheck.Checked = false;
            }
        }

        /// <summary>
        /// Standard form disposal: managed components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the designer added no components, which is
            // why it is checked before the call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's Dispose is always called, whether disposing is true or false, so
            // that its own resources are released.
            base.Dispose(disposing);
        }
    }
}
