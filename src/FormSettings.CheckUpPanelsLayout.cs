using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Name = "txtWaitTime";
            this.txtWaitTime.Size = new System.Drawing.Size(47, 20);
            this.txtWaitTime.TabIndex = 16;
            this.txtWaitTime.Visible = false;
            // 
            // txtWebPersonalBookingCount
            // 
            this.txtWebPersonalBookingCount.EditValue = "0";
            this.txtWebPersonalBookingCount.Location = new System.Drawing.Point(192, 83);
            this.txtWebPersonalBookingCount.Name = "txtWebPersonalBookingCount";
            this.txtWebPersonalBookingCount.Properties.Mask.EditMask = "\\d{1,5}?";
            this.txtWebPersonalBookingCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWebPersonalBookingCount.Size = new System.Drawing.Size(100, 20);
            this.txtWebPersonalBookingCount.TabIndex = 14;
            // 
            // txtCheckUpTop
            // 
            this.txtCheckUpTop.Location = new System.Drawing.Point(192, 48);
            this.txtCheckUpTop.Name = "txtCheckUpTop";
            this.txtCheckUpTop.Size = new System.Drawing.Size(100, 20);
            this.txtCheckUpTop.TabIndex = 14;
            // 
            // txtHospitalCode
            // 
            this.txtHospitalCode.Location = new System.Drawing.Point(192, 242);
            this.txtHospitalCode.Name = "txtHospitalCode";
            this.txtHospitalCode.Size = new System.Drawing.Size(100, 20);
            this.txtHospitalCode.TabIndex = 13;
            // 
            // lblHospitalCode
            // 
            this.lblHospitalCode.Location = new System.Drawing.Point(41, 247);
            this.lblHospitalCode.Name = "lblHospitalCode";
            this.lblHospitalCode.Size = new System.Drawing.Size(132, 14);
            this.lblHospitalCode.TabIndex = 12;
            this.lblHospitalCode.Text = "体检中心设置医院编号：";
            // 
            // lblCheckUpReportAlertDay
            // 
            this.lblCheckUpReportAlertDay.Location = new System.Drawing.Point(287, 211);
            this.lblCheckUpReportAlertDay.Name = "lblCheckUpReportAlertDay";
            this.lblCheckUpReportAlertDay.Size = new System.Drawing.Size(108, 14);
            this.lblCheckUpReportAlertDay.TabIndex = 10;
            this.lblCheckUpReportAlertDay.Text = "体检报告警告天数：";
            this.lblCheckUpReportAlertDay.Visible = false;
            // 
            // lblCheckUpReportDay
            // 
            this.lblCheckUpReportDay.Location = new System.Drawing.Point(287, 174);
            this.lblCheckUpReportDay.Name = "lblCheckUpReportDay";
            this.lblCheckUpReportDay.Size = new System.Drawing.Size(108, 14);
            this.lblCheckUpReportDay.TabIndex = 8;
            this.lblCheckUpReportDay.Text = "体检报告最大天数：";
            this.lblCheckUpReportDay.Visible = false;
            // 
            // lblMessageDay
            // 
            this.lblMessageDay.Location = new System.Drawing.Point(287, 137);
            this.lblMessageDay.Name = "lblMessageDay";
            this.lblMessageDay.Size = new System.Drawing.Size(108, 14);
            this.lblMessageDay.TabIndex = 6;
            this.lblMessageDay.Text = "复查提前通知天数：";
            this.lblMessageDay.Visible = false;
            // 
            // lblWaitTime
            // 
            this.lblWaitTime.Location = new System.Drawing.Point(287, 100);
            this.lblWaitTime.Name = "lblWaitTime";
            this.lblWaitTime.Size = new System.Drawing.Size(108, 14);
            this.lblWaitTime.TabIndex = 4;
            this.lblWaitTime.Text = "等待自动退出时间：";
            this.lblWaitTime.Visible = false;
            // 
            // lblAlertCount
            // 
            this.lblAlertCount.Location = new System.Drawing.Point(287, 63);
            this.lblAlertCount.Name = "lblAlertCount";
            this.lblAlertCount.Size = new System.Drawing.Size(96, 14);
            this.lblAlertCount.TabIndex = 2;
            this.lblAlertCount.Text = "日体检警告人数：";
            this.lblAlertCount.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(41, 88);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(124, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "微信个检预约最大人数:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(31, 15);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "医院体检日";
            this.labelControl9.Visible = false;
            // 
            // lblCheckUpTop
            // 
            this.lblCheckUpTop.Location = new System.Drawing.Point(42, 51);
            this.lblCheckUpTop.Name = "lblCheckUpTop";
            this.lblCheckUpTop.Size = new System.Drawing.Size(96, 14);
            this.lblCheckUpTop.TabIndex = 0;
            this.lblCheckUpTop.Text = "日体检最大人数：";
            // 
            // txtAlertCount
            // 
            this.txtAlertCount.Location = new System.Drawing.Point(395, 62);
            this.txtAlertCount.Name = "txtAlertCount";
            this.txtAlertCount.Size = new System.Drawing.Size(47, 20);
            this.txtAlertCount.TabIndex = 15;
            this.txtAlertCount.Visible = false;


            // 
            // pnlQuestionSettings
            // 
            this.pnlQuestionSettings.Controls.Add(this.chkDisplayEnabled);
            this.pnlQuestionSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlQuestionSettings.Name = "pnlQuestionSettings";
            this.pnlQuestionSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlQuestionSettings.TabIndex = 14;
            this.pnlQuestionSettings.Visible = false;
            // 
            // chkDisplayEnabled
            // 
            this.chkDisplayEnabled.Location = new System.Drawing.Point(56, 36);
            this.chkDisplayEnabled.Name = "chkDisplayEnabled";
            this.chkDisplayEnabled.Properties.Caption = "是否显示在体检录入界面上";
            this.chkDisplayEnabled.Size = new System.Drawing.Size(181, 19);
            this.chkDisplayEnabled.TabIndex = 0;
            this.chkDisplayEnabled.Visible = false;
            // 
            // pnlMainCheckUpSettings
            // 
            this.pnlMainCheckUpSettings.Controls.Add(this.cheIsUpdateAdvice);
            this.pnlMainCheckUpSettings.Controls.Add(this.cheMulitItemJoin);
            this.pnlMainCheckUpSettings.Controls.Add(this.cheIsMustSplit_MainCheck);
            this.pnlMainCheckUpSettings.Controls.Add(this.cheIsSplit_MainCheck);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkBlood);
            this.pnlMainCheckUpSettings.Controls.Add(this.cheEnableMainCheckNoPaperWeb);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkReclaimDirectEnabled);
            this.pnlMainCheckUpSettings.Controls.Add(this.txtSalute);
            this.pnlMainCheckUpSettings.Controls.Add(this.cheEnableMainCheckNoPaper);
            this.pnlMainCheckUpSettings.Controls.Add(this.txtVenerability);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkMaintjwjKs);
            this.pnlMainCheckUpSettings.Controls.Add(this.labelControl4);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkCardDefault);
            this.pnlMainCheckUpSettings.Controls.Add(this.labelControl3);
            this.pnlMainCheckUpSettings.Controls.Add(this.labelControl5);
            this.pnlMainCheckUpSettings.Controls.Add(this.txtZJNarrate);
            this.pnlMainCheckUpSettings.Controls.Add(this.labelControl1);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkCanChuShen);
            this.pnlMainCheckUpSettings.Controls.Add(this.memZJWJYC);
            this.pnlMainCheckUpSettings.Controls.Add(this.chkMainDoctorModifyAdviceEnabled);
            this.pnlMainCheckUpSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlMainCheckUpSettings.Name = "pnlMainCheckUpSettings";
            this.pnlMainCheckUpSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlMainCheckUpSettings.TabIndex = 18;
            this.pnlMainCheckUpSettings.Visible = false;
            // 
            // cheMulitItemJoin
            // 
            this.cheMulitItemJoin.Location = new System.Drawing.Point(5, 122);
            this.cheMulitItemJoin.Name = "cheMulitItemJoin";
            this.cheMulitItemJoin.Properties.Caption = "是否开启主检多行合并";
            this.cheMulitItemJoin.Size = new System.Drawing.Size(162, 19);
            this.cheMulitItemJoin.TabIndex = 23;
            // 
            // cheIsMustSplit_MainCheck
            // 
            this.cheIsMustSplit_MainCheck.Location = new System.Drawing.Point(179, 99);
            this.cheIsMustSplit_MainCheck.Name = "cheIsMustSplit_MainCheck";
            this.cheIsMustSplit_MainCheck.Properties.Caption = "是否强制进行分配";
            this.cheIsMustSplit_MainCheck.Size = new System.Drawing.Size(157, 19);
            this.cheIsMustSplit_MainCheck.TabIndex = 22;
            this.cheIsMustSplit_MainCheck.CheckedChanged += new System.EventHandler(this.cheIsMustSplit_MainCheck_CheckedChanged);
            // 
            // cheIsSplit_MainCheck
            // 
            this.cheIsSplit_MainCheck.Location = new System.Drawing.Point(5, 99);
            this.cheIsSplit_MainCheck.Name = "cheIsSplit_MainCheck";
            this.cheIsSplit_MainCheck.Properties.Caption = "是否开启主检分配机制";
            this.cheIsSplit_MainCheck.Size = new System.Drawing.Size(157, 19);
            this.cheIsSplit_MainCheck.TabIndex = 21;
            this.cheIsSplit_MainCheck.CheckedChanged += new System.EventHandler(this.cheIsSplit_MainCheck_CheckedChanged);
            // 
            // chkBlood
            // 
            this.chkBlood.Location = new System.Drawing.Point(179, 75);
            this.chkBlood.Name = "chkBlood";
            this.chkBlood.Properties.Caption = "是否在主检界面自动追加血液标本异常的主检行";
            this.chkBlood.Size = new System.Drawing.Size(277, 19);
            this.chkBlood.TabIndex = 16;
            // 
            // cheEnableMainCheckNoPaperWeb
            // 
            this.cheEnableMainCheckNoPaperWeb.Location = new System.Drawing.Point(5, 75);
            this.cheEnableMainCheckNoPaperWeb.Name = "cheEnableMainCheckNoPaperWeb";
            this.cheEnableMainCheckNoPaperWeb.Properties.Caption = "是否开启网络共享无纸化";
            this.cheEnableMainCheckNoPaperWeb.Size = new System.Drawing.Size(157, 19);
            this.cheEnableMainCheckNoPaperWeb.TabIndex = 18;
            // 
            // chkReclaimDirectEnabled
            // 
            this.chkReclaimDirectEnabled.Location = new System.Drawing.Point(179, 51);
            this.chkReclaimDirectEnabled.Name = "chkReclaimDirectEnabled";
            this.chkReclaimDirectEnabled.Properties.Caption = "报表上的主检建议显示大写的段落符号";
            this.chkReclaimDirectEnabled.Size = new System.Drawing.Size(227, 19);
            this.chkReclaimDirectEnabled.TabIndex = 7;
            // 
            // txtSalute
            // 
            this.txtSalute.Location = new System.Drawing.Point(235, 175);
            this.txtSalute.Name = "txtSalute";
            this.txtSalute.Properties.MaxLength = 499;
            this.txtSalute.Size = new System.Drawing.Size(212, 20);
            this.txtSalute.TabIndex = 5;
           
            // 
            // cheEnableMainCheckNoPaper
            // 
            this.cheEnableMainCheckNoPaper.Location = new System.Drawing.Point(5, 51);
            this.cheEnableMainCheckNoPaper.Name = "cheEnableMainCheckNoPaper";
            this.cheEnableMainCheckNoPaper.Properties.Caption = "是否开启主检无纸化";
            this.cheEnableMainCheckNoPaper.Size = new System.Drawing.Size(143, 19);
            this.cheEnableMainCheckNoPaper.TabIndex = 17;
            // 
            // txtVenerability
            // 
            this.txtVenerability.Location = new System.Drawing.Point(235, 149);
            this.txtVenerability.Name = "txtVenerability";
            this.txtVenerability.Properties.MaxLength = 499;
            this.txtVenerability.Size = new System.Drawing.Size(212, 20);
            this.txtVenerability.TabIndex = 5;
            
            // 
            // chkMaintjwjKs
            // 
            this.chkMaintjwjKs.Location = new System.Drawing.Point(179, 4);
            this.chkMaintjwjKs.Name = "chkMaintjwjKs";
            this.chkMaintjwjKs.Properties.Caption = "主检是否提示未检科室";
            this.chkMaintjwjKs.Size = new System.Drawing.Size(149, 19);
            this.chkMaintjwjKs.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 176);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(214, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "主检报表上医院说明的问候语，“你好！”";
            // 
            // chkCardDefault
            // 
            this.chkCardDefault.Location = new System.Drawing.Point(5, 27);
            this.chkCardDefault.Name = "chkCardDefault";
            this.chkCardDefault.Properties.Caption = "是否默认显示历史主检结果";
            this.chkCardDefault.Size = new System.Drawing.Size(171, 19);
            this.chkCardDefault.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(202, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "主检报表上医院说明的头衔，“尊贵的”";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 196);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(168, 14);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "主检报表上医院说明的主体内容";
            // 
            // txtZJNarrate
            // 
            this.txtZJNarrate.Location = new System.Drawing.Point(7, 216);
            this.txtZJNarrate.Name = "txtZJNarrate";
            this.txtZJNarrate.Properties.MaxLength = 499;
            this.txtZJNarrate.Size = new System.Drawing.Size(441, 38);
            this.txtZJNarrate.TabIndex = 2;
           
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 257);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "体检没有异常主检报表上文字说明";
            // 
            // chkCanChuShen
            // 
            this.chkCanChuShen.Location = new System.Drawing.Point(5, 4);
            this.chkCanChuShen.Name = "chkCanChuShen";
            this.chkCanChuShen.Properties.Caption = "主检是否有初审";
            this.chkCanChuShen.Size = new System.Drawing.Size(149, 19);
            this.chkCanChuShen.TabIndex = 4;
            // 
            // memZJWJYC
            // 
            this.memZJWJYC.Location = new System.Drawing.Point(5, 276);
            this.memZJWJYC.Name = "memZJWJYC";
            this.memZJWJYC.Properties.MaxLength = 499;
            this.memZJWJYC.Size = new System.Drawing.Size(441, 25);
            this.memZJWJYC.TabIndex = 2;
           
            // 
            // chkMainDoctorModifyAdviceEnabled
            // 
            this.chkMainDoctorModifyAdviceEnabled.Location = new System.Drawing.Point(179, 27);
            this.chkMainDoctorModifyAdviceEnabled.Name = "chkMainDoctorModifyAdviceEnabled";
            this.chkMainDoctorModifyAdviceEnabled.Properties.Caption = "医生是否可以修改其他医生的建议";
            this.chkMainDoctorModifyAdviceEnabled.Size = new System.Drawing.Size(209, 19);
            this.chkMainDoctorModifyAdviceEnabled.TabIndex = 0;
            // 
            // pnlFacadeSettings
            // 
            this.pnlFacadeSettings.Controls.Add(this.txtBTWZ);
            this.pnlFacadeSettings.Controls.Add(this.lblBTWZ);
            this.pnlFacadeSettings.Controls.Add(this.txtDefaultFacade);
            this.pnlFacadeSettings.Controls.Add(this.lblDefaultFacade);
            this.pnlFacadeSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlFacadeSettings.Name = "pnlFacadeSettings";
            this.pnlFacadeSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlFacadeSettings.TabIndex = 22;
            this.pnlFacadeSettings.Visible = false;
            // 
            // txtBTWZ
            // 
            this.txtBTWZ.EditValue = "";
            this.txtBTWZ.Location = new System.Drawing.Point(20, 85);
            this.txtBTWZ.Name = "txtBTWZ";
            this.txtBTWZ.Size = new System.Drawing.Size(253, 20);
            this.txtBTWZ.TabIndex = 4;
            // 
            // lblBTWZ
            // 
            this.lblBTWZ.Location = new System.Drawing.Point(20, 63);
            this.lblBTWZ.Name = "lblBTWZ";
            this.lblBTWZ.Size = new System.Drawing.Size(256, 14);
            this.lblBTWZ.TabIndex = 3;
            this.lblBTWZ.Text = "登陆界面与主界面标题文字:(推荐不超过15个字)";
            // 
            // txtDefaultFacade
            // 
            this.txtDefaultFacade.Location = new System.Drawing.Point(129, 26);
            this.txtDefaultFacade.Name = "txtDefaultFacade";
            this.txtDefaultFacade.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultFacade.TabIndex = 2;
            this.txtDefaultFacade.Visible = false;
            // 
            // lblDefaultFacade
            // 
            this.lblDefaultFacade.Location = new System.Drawing.Point(22, 31);
            this.lblDefaultFacade.Name = "lblDefaultFacade";
            this.lblDefaultFacade.Size = new System.Drawing.Size(88, 14);
            this.lblDefaultFacade.TabIndex = 1;
            this.lblDefaultFacade.Text = "默认的界面风格:";
            this.lblDefaultFacade.Visible = false;
            // 
            // pnlPurviewSettings
            // 
            this.pnlPurviewSettings.Controls.Add(this.label2);
            this.pnlPurviewSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlPurviewSettings.Name = "pnlPurviewSettings";
            this.pnlPurviewSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlPurviewSettings.TabIndex = 7;
            this.pnlPurviewSettings.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "test2";
            this.label2.Visible = false;
            // 
            // pnlAccountAndPasswordSettings
            // 
            this.pnlAccountAndPasswordSettings.Controls.Add(this.txtPwdLength);
            this.pnlAccountAndPasswordSettings.Controls.Add(this.txtSecurityExit);
            this.pnlAccountAndPasswordSettings.Controls.Add(this.lblPwdLength);
            this.pnlAccountAndPasswordSettings.Controls.Add(this.lblSecurityExit);
            this.pnlAccountAndPasswordSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlAccountAndPasswordSettings.Name = "pnlAccountAndPasswordSettings";
            this.pnlAccountAndPasswordSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlAccountAndPasswordSettings.TabIndex = 9;
            this.pnlAccountAndPasswordSettings.Visible = false;
            // 
            // txtPwdLength
            // 
            this.txtPwdLength.Location = new System.Drawing.Point(192, 90);
            this.txtPwdLength.Name = "txtPwdLength";
            this.txtPwdLength.Size = new System.Drawing.Size(100, 20);
            this.txtPwdLength.TabIndex = 5;
            this.txtPwdLength.Visible = false;
            // 
            // txtSecurityExit
            // 
            this.txtSecurityExit.Location = new System.Drawing.Point(192, 33);
            this.txtSecurityExit.Name = "txtSecurityExit";
            this.txtSecurityExit.Size = new System.Drawing.Size(100, 20);
            this.txtSecurityExit.TabIndex = 4;
            this.txtSecurityExit.Visible = false;
            // 
            // lblPwdLength
            // 
            this.lblPwdLength.Location = new System.Drawing.Point(47, 95);
            this.lblPwdLength.Name = "lblPwdLength";
            this.lblPwdLength.Size = new System.Drawing.Size(84, 14);
            this.lblPwdLength.TabIndex = 2;
            this.lblPwdLength.Text = "密码最小长度：";
            this.lblPwdLength.Visible = false;
            // 
            // lblSecurityExit
            // 
            this.lblSecurityExit.Location = new System.Drawing.Point(47, 38);
            this.lblSecurityExit.Name = "lblSecurityExit";
            this.lblSecurityExit.Size = new System.Drawing.Size(120, 14);
            this.lblSecurityExit.TabIndex = 0;
            this.lblSecurityExit.Text = "几次登录不成功退出：";
            this.lblSecurityExit.Visible = false;
            // 
            // pnlUpdateSettings
            // 
            this.pnlUpdateSettings.Controls.Add(this.chkUpdateEnable);
            this.pnlUpdateSettings.Controls.Add(this.chkAutoUpdate);
            this.pnlUpdateSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlUpdateSettings.Name = "pnlUpdateSettings";
            this.pnlUpdateSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlUpdateSettings.TabIndex = 9;
            this.pnlUpdateSettings.Visible = false;
            // 
            // chkUpdateEnable
            // 
            this.chkUpdateEnable.Location = new System.Drawing.Point(42, 70);
            this.chkUpdateEnable.Name = "chkUpdateEnable";
            this.chkUpdateEnable.Properties.Caption = "是否可以升级";
            this.chkUpdateEnable.Size = new System.Drawing.Size(94, 19);
            this.chkUpdateEnable.TabIndex = 3;
            this.chkUpdateEnable.Visible = false;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Location = new System.Drawing.Point(42, 28);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Properties.Caption = "是否自动升级";
            this.chkAutoUpdate.Size = new System.Drawing.Size(103, 19);
            this.chkAutoUpdate.TabIndex = 2;
            // 
            // pnlCardSettings
            // 
            this.pnlCardSettings.Controls.Add(this.txtValidateCodeOfCard);
            this.pnlCardSettings.Controls.Add(this.lblValidateCode);
            this.pnlCardSettings.Controls.Add(this.chkCard);
            this.pnlCardSettings.Controls.Add(this.chkCardAndGrade);
            this.pnlCardSettings.Controls.Add(this.chkGradeManagementEnabled);
            this.pnlCardSettings.Controls.Add(this.chkCardManagementEnabled);
            this.pnlCardSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlCardSettings.Name = "pnlCardSettings";
            this.pnlCardSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlCardSettings.TabIndex = 10;
            this.pnlCardSettings.Visible = false;
            // 
            // txtValidateCodeOfCard
            // 
            this.txtValidateCodeOfCard.Location = new System.Drawing.Point(134, 173);
            this.txtValidateCodeOfCard.Name = "txtValidateCodeOfCard";
            this.txtValidateCodeOfCard.Size = new System.Drawing.Size(100, 20);
            this.txtValidateCodeOfCard.TabIndex = 6;
            this.txtValidateCodeOfCard.Visible = false;
            // 
            // lblValidateCode
            // 
            this.lblValidateCode.Location = new System.Drawing.Point(43, 178);
            this.lblValidateCode.Name = "lblValidateCode";
            this.lblValidateCode.Size = new System.Drawing.Size(72, 14);
            this.lblValidateCode.TabIndex = 5;
            this.lblValidateCode.Text = "卡的验证码：";
            this.lblValidateCode.Visible = false;
            // 
            // chkCard
            // 
            this.chkCard.Location = new System.Drawing.Point(39, 102);
            this.chkCard.Name = "chkCard";
            this.chkCard.Properties.Caption = "等级和卡紧密关联时是否以卡为主";
            this.chkCard.Size = new System.Drawing.Size(213, 19);
            this.chkCard.TabIndex = 3;
            this.chkCard.Visible = false;
            // 
            // chkCardAndGrade
            // 
            this.chkCardAndGrade.Location = new System.Drawing.Point(39, 77);
            this.chkCardAndGrade.Name = "chkCardAndGrade";
            this.chkCardAndGrade.Properties.Caption = "是否等级和卡紧密关联";
            this.chkCardAndGrade.Size = new System.Drawing.Size(151, 19);
            this.chkCardAndGrade.TabIndex = 2;
            this.chkCardAndGrade.Visible = false;
            // 
            // chkGradeManagementEnabled
            // 
            this.chkGradeManagementEnabled.Location = new System.Drawing.Point(39, 52);
            this.chkGradeManagementEnabled.Name = "chkGradeManagementEnabled";
            this.chkGradeManagementEnabled.Properties.Caption = "是否开启等级管理";
            this.chkGradeManagementEnabled.Size = new System.Drawing.Size(128, 19);
            this.chkGradeManagementEnabled.TabIndex = 1;
            this.chkGradeManagementEnabled.Visible = false;
            // 
            // chkCardManagementEnabled
            // 
            this.chkCardManagementEnabled.Location = new System.Drawing.Point(39, 27);
            this.chkCardManagementEnabled.Name = "chkCardManagementEnabled";
            this.chkCardManagementEnabled.Properties.Caption = "是否开启卡管理";
            this.chkCardManagementEnabled.Size = new System.Drawing.Size(120, 19);
            this.chkCardManagementEnabled.TabIndex = 0;
            this.chkCardManagementEnabled.Visible = false;
            // 
            // pnlArchivesSettings
            // 
            this.pnlArchivesSettings.Controls.Add(this.txtCodeFromInterFaceOnly);
            this.pnlArchivesSettings.Controls.Add(this.labelControl6);
            this.pnlArchivesSettings.Controls.Add(this.chkYearNum);
            this.pnlArchivesSettings.Controls.Add(this.txtCharactorPrefixLength);
            this.pnlArchivesSettings.Controls.Add(this.txtVerify);
            this.pnlArchivesSettings.Controls.Add(this.lblVerify);
            this.pnlArchivesSettings.Controls.Add(this.lblCharactorPrefixLength);
            this.pnlArchivesSettings.Controls.Add(this.txtCharactorPrefix);
            this.pnlArchivesSettings.Controls.Add(this.lblCharactorPrefix);
            this.pnlArchivesSettings.Controls.Add(this.txtMaxArchiveCode1);
            this.pnlArchivesSettings.Controls.Add(this.lblMaxArchiveCode1);
            this.pnlArchivesSettings.Controls.Add(this.txtMaxArchiveCode);
            this.pnlArchivesSettings.Controls.Add(this.lblMaxArchiveCode);
            this.pnlArchivesSettings.Controls.Add(this.chkDatePrefix);
            this.pnlArchivesSettings.Controls.Add(this.checkCharactorPrefix);
            this.pnlArchivesSettings.Controls.Add(this.chkAutoGeneration);
            this.pnlArchivesSettings.Controls.Add(this.chkBookingTimeScope);
            this.pnlArchivesSettings.Location = new System.Drawing.Point(192, 14);
            this.pnlArchivesSettings.Name = "pnlArchivesSettings";
            this.pnlArchivesSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlArchivesSettings.TabIndex = 12;
            this.pnlArchivesSettings.Visible = false;
            // 
            // txtCodeFromInterFaceOnly
            // 
            this.txtCodeFromInterFaceOnly.Location = new System.Drawing.Point(27, 28);
            this.txtCodeFromInterFaceOnly.Name = "txtCodeFromInterFaceOnly";
            this.txtCodeFromInterFaceOnly.Size = new System.Drawing.Size(399, 20);
            this.txtCodeFromInterFaceOnly.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(27, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(317, 14);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "使用外部接口获取客户编号的网址(不填写内容代表不使用）";
            // 
            // chkYearNum
            // 
            this.chkYearNum.Location = new System.Drawing.Point(25, 125);
            this.chkYearNum.Name = "chkYearNum";
            this.chkYearNum.Properties.Caption = "条码号是否要4位数年份(不选时年份为两位)";
            this.chkYearNum.Size = new System.Drawing.Size(261, 19);
            this.chkYearNum.TabIndex = 14;
            // 
            // txtCharactorPrefixLength
            // 
            this.txtCharactorPrefixLength.Location = new System.Drawing.Point(198, 251);
            this.txtCharactorPrefixLength.Name = "txtCharactorPrefixLength";
            this.txtCharactorPrefixLength.Size = new System.Drawing.Size(100, 20);
            this.txtCharactorPrefixLength.TabIndex = 13;
            this.txtCharactorPrefixLength.Visible = false;
            // 
            // txtVerify
            // 
            this.txtVerify.Location = new System.Drawing.Point(198, 278);
            this.txtVerify.Name = "txtVerify";
            this.txtVerify.Size = new System.Drawing.Size(100, 20);
            this.txtVerify.TabIndex = 12;
            this.txtVerify.Visible = false;
            // 
            // lblVerify
            // 
            this.lblVerify.Location = new System.Drawing.Point(32, 283);
            this.lblVerify.Name = "lblVerify";
            this.lblVerify.Size = new System.Drawing.Size(48, 14);
            this.lblVerify.TabIndex = 11;
            this.lblVerify.Text = "校验位：";
            this.lblVerify.Visible = false;
            // 
            // lblCharactorPrefixLength
            // 
            this.lblCharactorPrefixLength.Location = new System.Drawing.Point(32, 256);
            this.lblCharactorPrefixLength.Name = "lblCharactorPrefixLength";
            this.lblCharactorPrefixLength.Size = new System.Drawing.Size(84, 14);
            this.lblCharactorPrefixLength.TabIndex = 9;
            this.lblCharactorPrefixLength.Text = "字符前缀位数：";
            this.lblCharactorPrefixLength.Visible = false;
            // 
            // txtCharactorPrefix
            // 
            this.txtCharactorPrefix.Location = new System.Drawing.Point(198, 225);
            this.txtCharactorPrefix.Name = "txtCharactorPrefix";
            this.txtCharactorPrefix.Properties.MaxLength = 10;
            this.txtCharactorPrefix.Size = new System.Drawing.Size(100, 20);
            this.txtCharactorPrefix.TabIndex = 8;
            // 
            // lblCharactorPrefix
            // 
            this.lblCharactorPrefix.Location = new System.Drawing.Point(30, 227);
            this.lblCharactorPrefix.Name = "lblCharactorPrefix";
            this.lblCharactorPrefix.Size = new System.Drawing.Size(168, 14);
            this.lblCharactorPrefix.TabIndex = 7;
            this.lblCharactorPrefix.Text = "字符前缀内容(最大10个字符)：";
            // 
            // txtMaxArchiveCode1
            // 
            this.txtMaxArchiveCode1.Location = new System.Drawing.Point(198, 197);
            this.txtMaxArchiveCode1.Name = "txtMaxArchiveCode1";
            this.txtMaxArchiveCode1.Size = new System.Drawing.Size(100, 20);
            this.txtMaxArchiveCode1.TabIndex = 6;
            this.txtMaxArchiveCode1.Visible = false;
            // 
            // lblMaxArchiveCode1
            // 
            this.lblMaxArchiveCode1.Location = new System.Drawing.Point(32, 202);
            this.lblMaxArchiveCode1.Name = "lblMaxArchiveCode1";
            this.lblMaxArchiveCode1.Size = new System.Drawing.Size(72, 14);
            this.lblMaxArchiveCode1.TabIndex = 5;
            this.lblMaxArchiveCode1.Text = "最大档案号：";
            this.lblMaxArchiveCode1.Visible = false;
            // 
            // txtMaxArchiveCode
            // 
            this.txtMaxArchiveCode.Location = new System.Drawing.Point(197, 171);
            this.txtMaxArchiveCode.Name = "txtMaxArchiveCode";
            this.txtMaxArchiveCode.Size = new System.Drawing.Size(100, 20);
            this.txtMaxArchiveCode.TabIndex = 4;
            this.txtMaxArchiveCode.Visible = false;
            // 
            // lblMaxArchiveCode
            // 
            this.lblMaxArchiveCode.Location = new System.Drawing.Point(31, 176);
            this.lblMaxArchiveCode.Name = "lblMaxArchiveCode";
            this.lblMaxArchiveCode.Size = new System.Drawing.Size(156, 14);
            this.lblMaxArchiveCode.TabIndex = 3;
            this.lblMaxArchiveCode.Text = "不要日期前缀的最大档案号：";
            this.lblMaxArchiveCode.Visible = false;
            // 
            // chkDatePrefix
            // 
            this.chkDatePrefix.Location = new System.Drawing.Point(25, 101);
            this.chkDatePrefix.Name = "chkDatePrefix";
            this.chkDatePrefix.Properties.Caption = "是否要日期前缀";
            this.chkDatePrefix.Size = new System.Drawing.Size(134, 19);
            this.chkDatePrefix.TabIndex = 2;
            this.chkDatePrefix.Visible = false;
            // 
            // checkCharactorPrefix
            // 
            this.checkCharactorPrefix.Location = new System.Drawing.Point(25, 76);
            this.checkCharactorPrefix.Name = "checkCharactorPrefix";
            this.checkCharactorPrefix.Properties.Caption = "是否要字符前缀";
            this.checkCharactorPrefix.Size = new System.Drawing.Size(134, 19);
            this.checkCharactorPrefix.TabIndex = 1;
            this.checkCharactorPrefix.Visible = false;
            // 
            // chkAutoGeneration
            // 
            this.chkAutoGeneration.Location = new System.Drawing.Point(25, 51);
            this.chkAutoGeneration.Name = "chkAutoGeneration";
            this.chkAutoGeneration.Properties.Caption = "不填写时是否自动生成";
            this.chkAutoGeneration.Size = new System.Drawing.Size(152, 19);
            this.chkAutoGeneration.TabIndex = 0;
            // 
            // chkBookingTimeScope
            // 
            this.chkBookingTimeScope.Location = new System.Drawing.Point(25, 147);
            this.chkBookingTimeScope.Name = "chkBookingTimeScope";
            this.chkBookingTimeScope.Properties.Caption = "团检报告中疾病名单是否显示体检号";
            this.chkBookingTimeScope.Size = new System.Drawing.Size(216, 19);
            this.chkBookingTimeScope.TabIndex = 15;
            // 
            // pnlRegisterSettings
            // 
            this.pnlRegisterSettings.Controls.Add(this.cheIsMustIdCard);
            this.pnlRegisterSettings.Controls.Add(this.cheIsShowAllorOnlyYwy);
            this.pnlRegisterSettings.Controls.Add(this.cheModifyYwyAfterReg);
            this.pnlRegisterSettings.Controls.Add(this.cheShow4Style);
            this.pnlRegisterSettings.Controls.Add(this.chkModifyResultOfOtherDoctor);
            this.pnlRegisterSettings.Controls.Add(this.chkWantToCheckUpMessage);
            this.pnlRegisterSettings.Controls.Add(this.chkPaymentRegisterEnabled);
            this.pnlRegisterSettings.Controls.Add(this.chkPayoffAndRegisterEnabled);
            this.pnlRegisterSettings.Location = new System.Drawing.Point(195, 14);
            this.pnlRegisterSettings.Name = "pnlRegisterSettings";
            this.pnlRegisterSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlRegisterSettings.TabIndex = 14;
            this.pnlRegisterSettings.Visible = false;
            // 
            // cheIsMustIdCard
            // 
            this.cheIsMustIdCard.Location = new System.Drawing.Point(51, 207);
            this.cheIsMustIdCard.Name = "cheIsMustIdCard";
            this.cheIsMustIdCard.Properties.Caption = "登记时是否必填身份证号";
            this.cheIsMustIdCard.Size = new System.Drawing.Size(199, 19);
            this.cheIsMustIdCard.TabIndex = 22;
            // 
            // cheIsShowAllorOnlyYwy
            // 
            this.cheIsShowAllorOnlyYwy.Location = new System.Drawing.Point(54, 161);
            this.cheIsShowAllorOnlyYwy.Name = "cheIsShowAllorOnlyYwy";
            this.cheIsShowAllorOnlyYwy.Properties.Caption = "业务员信息为只显示业务员（不勾选，业务员信息为所有操作员）";
            this.cheIsShowAllorOnlyYwy.Size = new System.Drawing.Size(377, 19);
            this.cheIsShowAllorOnlyYwy.TabIndex = 21;
            // 
            // cheModifyYwyAfterReg
            // 
            this.cheModifyYwyAfterReg.Location = new System.Drawing.Point(54, 130);
            this.cheModifyYwyAfterReg.Name = "cheModifyYwyAfterReg";
            this.cheModifyYwyAfterReg.Properties.Caption = "登记后是否可以更改业务员";
            this.cheModifyYwyAfterReg.Size = new System.Drawing.Size(199, 19);
            this.cheModifyYwyAfterReg.TabIndex = 20;
            // 
            // cheShow4Style
            // 
            this.cheShow4Style.Location = new System.Drawing.Point(51, 70);
            this.cheShow4Style.Name = "cheShow4Style";
            this.cheShow4Style.Properties.Caption = "是否显示全部套餐加减项";
            this.cheShow4Style.Size = new System.Drawing.Size(162, 19);
            this.cheShow4Style.TabIndex = 19;
            this.cheShow4Style.CheckedChanged += new System.EventHandler(this.cheShow4Style_CheckedChanged);
            // 
            // chkModifyResultOfOtherDoctor
            // 
            this.chkModifyResultOfOtherDoctor.Location = new System.Drawing.Point(51, 26);
            this.chkModifyResultOfOtherDoctor.Name = "chkModifyResultOfOtherDoctor";
            this.chkModifyResultOfOtherDoctor.Properties.Caption = "是否在导入团体信息时登记套餐";
            this.chkModifyResultOfOtherDoctor.Size = new System.Drawing.Size(199, 19);
            this.chkModifyResultOfOtherDoctor.TabIndex = 18;
            // 
            // chkWantToCheckUpMessage
            // 
            this.chkWantToCheckUpMessage.Location = new System.Drawing.Point(51, 47);
            this.chkWantToCheckUpMessage.Name = "chkWantToCheckUpMessage";
            this.chkWantToCheckUpMessage.Properties.Caption = "是否在界面隐藏不必填的客户信息";
            this.chkWantToCheckUpMessage.Size = new System.Drawing.Size(209, 19);
            this.chkWantToCheckUpMessage.TabIndex = 17;
            // 
            // chkPaymentRegisterEnabled
            // 
            this.chkPaymentRegisterEnabled.Location = new System.Drawing.Point(52, 98);
            this.chkPaymentRegisterEnabled.Name = "chkPaymentRegisterEnabled";
            this.chkPaymentRegisterEnabled.Properties.Caption = "不能在预约时打印指引单和条形码";
            this.chkPaymentRegisterEnabled.Size = new System.Drawing.Size(208, 19);
            this.chkPaymentRegisterEnabled.TabIndex = 1;
            // 
            // chkPayoffAndRegisterEnabled
            // 
            this.chkPayoffAndRegisterEnabled.Location = new System.Drawing.Point(252, 71);
            this.chkPayoffAndRegisterEnabled.Name = "chkPayoffAndRegisterEnabled";
            this.chkPayoffAndRegisterEnabled.Properties.Caption = "是否显示全部套餐项目的类型";
            this.chkPayoffAndRegisterEnabled.Size = new System.Drawing.Size(177, 19);
            this.chkPayoffAndRegisterEnabled.TabIndex = 0;
            // 
            // pnlCheckUpCodeSettings
            // 
            this.pnlCheckUpCodeSettings.Controls.Add(this.txtMaxCheckUpCode);
            this.pnlCheckUpCodeSettings.Controls.Add(this.lblMaxCheckUpCode);
            this.pnlCheckUpCodeSettings.Controls.Add(this.txtCheckUpCodeVerify);
            this.pnlCheckUpCodeSettings.Controls.Add(this.lblCheckUpCodeVerify);
            this.pnlCheckUpCodeSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlCheckUpCodeSettings.Name = "pnlCheckUpCodeSettings";
            this.pnlCheckUpCodeSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlCheckUpCodeSettings.TabIndex = 12;
            this.pnlCheckUpCodeSettings.Visible = false;
            // 
            // txtMaxCheckUpCode
            // 
            this.txtMaxCheckUpCode.Location = new System.Drawing.Point(114, 73);
            this.txtMaxCheckUpCode.Name = "txtMaxCheckUpCode";
            this.txtMaxCheckUpCode.Size = new System.Drawing.Size(100, 20);
            this.txtMaxCheckUpCode.TabIndex = 3;
            this.txtMaxCheckUpCode.Visible = false;
            // 
            // lblMaxCheckUpCode
            // 
            this.lblMaxCheckUpCode.Location = new System.Drawing.Point(38, 78);
            this.lblMaxCheckUpCode.Name = "lblMaxCheckUpCode";
            this.lblMaxCheckUpCode.Size = new System.Drawing.Size(72, 14);
            this.lblMaxCheckUpCode.TabIndex = 2;
            this.lblMaxCheckUpCode.Text = "最大体检号：";
            this.lblMaxCheckUpCode.Visible = false;
            // 
            // txtCheckUpCodeVerify
            // 
            this.txtCheckUpCodeVerify.Location = new System.Drawing.Point(114, 32);
            this.txtCheckUpCodeVerify.Name = "txtCheckUpCodeVerify";
            this.txtCheckUpCodeVerify.Size = new System.Drawing.Size(100, 20);
            this.txtCheckUpCodeVerify.TabIndex = 1;
            this.txtCheckUpCodeVerify.Visible = false;
            // 
            // lblCheckUpCodeVerify
            // 
            this.lblCheckUpCodeVerify.Location = new System.Drawing.Point(38, 37);
            this.lblCheckUpCodeVerify.Name = "lblCheckUpCodeVerify";
            this.lblCheckUpCodeVerify.Size = new System.Drawing.Size(48, 14);
            this.lblCheckUpCodeVerify.TabIndex = 0;
            this.lblCheckUpCodeVerify.Text = "校验位：";
            this.lblCheckUpCodeVerify.Visible = false;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(384, 338);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 10;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(513, 338);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlGradeSettings
            // 
            this.pnlGradeSettings.Controls.Add(this.chkAutoGradeVerify);
            this.pnlGradeSettings.Controls.Add(this.chkGradeEnabled);
            this.pnlGradeSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlGradeSettings.Name = "pnlGradeSettings";
            this.pnlGradeSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlGradeSettings.TabIndex = 12;
            this.pnlGradeSettings.Visible = false;
            // 
            // chkAutoGradeVerify
            // 
            this.chkAutoGradeVerify.Location = new System.Drawing.Point(92, 108);
            this.chkAutoGradeVerify.Name = "chkAutoGradeVerify";
            this.chkAutoGradeVerify.Properties.Caption = "登记后是否自动判断等级";
            this.chkAutoGradeVerify.Size = new System.Drawing.Size(181, 19);
            this.chkAutoGradeVerify.TabIndex = 1;
            this.chkAutoGradeVerify.Visible = false;
            // 
            // chkGradeEnabled
            // 
            this.chkGradeEnabled.Location = new System.Drawing.Point(92, 69);
            this.chkGradeEnabled.Name = "chkGradeEnabled";
            this.chkGradeEnabled.Properties.Caption = "是否开启等级制度";
            this.chkGradeEnabled.Size = new System.Drawing.Size(131, 19);
            this.chkGradeEnabled.TabIndex = 0;
            this.chkGradeEnabled.Visible = false;
            // 
            // pnlTemplateSettings
            // 
            this.pnlTemplateSettings.Controls.Add(this.chkModifyTemplateEnabled);
            this.pnlTemplateSettings.Controls.Add(this.chkPersonalTemplate);
            this.pnlTemplateSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlTemplateSettings.Name = "pnlTemplateSettings";
            this.pnlTemplateSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlTemplateSettings.TabIndex = 13;
            this.pnlTemplateSettings.Visible = false;
            // 
            // chkModifyTemplateEnabled
            // 
            this.chkModifyTemplateEnabled.Location = new System.Drawing.Point(62, 119);
            this.chkModifyTemplateEnabled.Name = "chkModifyTemplateEnabled";
            this.chkModifyTemplateEnabled.Properties.Caption = "医生是否可以修改公共模板";
            this.chkModifyTemplateEnabled.Size = new System.Drawing.Size(196, 19);
            this.chkModifyTemplateEnabled.TabIndex = 1;
            // 
            // chkPersonalTemplate
            // 
            this.chkPersonalTemplate.Location = new System.Drawing.Point(62, 79);
            this.chkPersonalTemplate.Name = "chkPersonalTemplate";
            this.chkPersonalTemplate.Properties.Caption = "是否可以拥有个人模板";
            this.chkPersonalTemplate.Size = new System.Drawing.Size(175, 19);
            this.chkPersonalTemplate.TabIndex = 0;
            // 
            // pnlDataInterfaceSettings
            // 
            this.pnlDataInterfaceSettings.Controls.Add(this.chkHL7StandardEnabled);
            this.pnlDataInterfaceSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlDataInterfaceSettings.Name = "pnlDataInterfaceSettings";
            this.pnlDataInterfaceSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlDataInterfaceSettings.TabIndex = 13;
            this.pnlDataInterfaceSettings.Visible = false;
            // 
            // chkHL7StandardEnabled
            // 
            this.chkHL7StandardEnabled.Location = new System.Drawing.Point(34, 42);
            this.chkHL7StandardEnabled.Name = "chkHL7StandardEnabled";
            this.chkHL7StandardEnabled.Properties.Caption = "手机和护照、身份证是否必填";
            this.chkHL7StandardEnabled.Size = new System.Drawing.Size(206, 19);
            this.chkHL7StandardEnabled.TabIndex = 0;
            // 
            // pnlBookingSettings
            // 
            this.pnlBookingSettings.Controls.Add(this.chkWantToDeleteInfo);
            this.pnlBookingSettings.Controls.Add(this.chkWantToCharge);
            this.pnlBookingSettings.Controls.Add(this.chkCheckUpGroupGenerateDetailEnabled);
            this.pnlBookingSettings.Location = new System.Drawing.Point(193, 12);
            this.pnlBookingSettings.Name = "pnlBookingSettings";
            this.pnlBookingSettings.Size = new System.Drawing.Size(456, 308);
            this.pnlBookingSettings.TabIndex = 14;
            this.pnlBookingSettings.Visible = false;
            // 
            // chkWantToDeleteInfo
            // 
            this.chkWantToDeleteInfo.Location = new System.Drawing.Point(78, 130);
            this.chkWantToDeleteInfo.Name = "chkWantToDeleteInfo";
            this.chkWantToDeleteInfo.Properties.Caption = "取消预约时是否必须删除客户信息";
            this.chkWantToDeleteInfo.Size = new System.Drawing.Size(199, 19);
            this.chkWantToDeleteInfo.TabIndex = 2;
           
        }
    }
}
