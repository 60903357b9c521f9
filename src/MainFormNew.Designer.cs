namespace CheckUpManager5
{
    partial class MainFormNew
    {
        private void barButtonItem86_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                if (System.Windows.Forms.MessageBox.Show("排队系统种的信息将清除，您确定要初始化排队系统吗？", "系统提示!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {



                    new CheckUpBF.PaiDuiBF().ChuShiHua(this.jb_worker.Worker_id);

                    System.Windows.Forms.MessageBox.Show("初始化成功！", "系统提示！");
                }

            }

            catch (CheckUpBF.llrException llex)
            {
                System.Windows.Forms.MessageBox.Show(llex.Message);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void barLargeButtonItem49_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void barButtonItem87_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLog form = new FrmLog();
            form.MdiParent = this;
            form.Show();
        }

        private void barButtonItem60_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void barButtonItem61_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void barLargeButtonItem50_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MulitPrint mp = new MulitPrint(jb_worker);
            mp.Show();
        }
        private void barLargeButtonItem51_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void barLargeButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReMealAgain form = new FrmReMealAgain(jb_worker);
            form.MdiParent = this;
            form.Show();
        }
        private void barLargeButtonItem55_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmItemResultDisc form = new FrmItemResultDisc(this.jb_worker.Worker_id);
            form.MdiParent = this;
            form.Show();
        }

        private void barLargeButtonItem56_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportStorage form = new FrmReportStorage(this.jb_worker);
            form.MdiParent = this;
            form.Show();
        }

        private void barLargeButtonItem57_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLetPee frm = new FrmLetPee(this.jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem58_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGetLisResultLLr form = new FrmGetLisResultLLr();
            form.MdiParent = this;
            form.Show();
        }

        private void barButtonItem88_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardType form = FrmSCardType.Init_FrmSCardType(this.jb_worker.Worker_id);
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }
        private void barButtonItem89_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCarCreate form = FrmSCarCreate.Init_FrmSCarCreate(this.jb_worker.Worker_id, this.jb_worker.Real_name, this.jb_worker.Worker_ip);
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }

        private void barButtonItem90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardAddMoney form = FrmSCardAddMoney.Init_FrmSCardAddMoney(this.jb_worker.Worker_id, this.jb_worker.Worker_ip);
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }

        private void barButtonItem91_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardChangeState form = FrmSCardChangeState.Init_FrmSCardChangeState(this.jb_worker.Worker_id, this.jb_worker.Worker_ip);
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }

        private void barButtonItem92_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardMoneyQuery form = FrmSCardMoneyQuery.Init_FrmSCardMoneyQuery(this.jb_worker.Worker_id, this.jb_worker.Worker_ip);
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }

        private void barButtonItem93_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardQuery form = FrmSCardQuery.Init_FrmSCardQuery();
            form.MdiParent = this;
            form.Activate();
            form.Show();
        }

        private void barLargeButtonItem59_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBloodLis form = new FrmBloodLis(this.jb_worker);
            form.MdiParent = this;
            form.Show();
        }

        private void barFwBackSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barFwTopSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barIllSort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barSdServerSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barServerQueueSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barRoleQueueSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barActiveQueueSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem60_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmKsSum frm = new FrmKsSum();
            frm.Show();
        }

        private void barLargeButtonItem61_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryLogByBarcode frm = new FrmQueryLogByBarcode();
            frm.Show();
        }

        private void barLargeButtonItem62_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPaiJianDetail f = new FrmPaiJianDetail(this.jb_worker.Worker_id);
            f.Show();
        }

        private void barLargeButtonItem63_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSars f = new FrmSars();
            f.Show();
        }

        private void barLargeButtonItem65_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheckStatforJiLin f = new FrmCheckStatforJiLin();
            f.Show();
        }

        private void barLargeButtonItem66_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportQueryQX f = new FrmReportQueryQX(this.jb_worker);
            f.Show();
        }

        private void barLargeButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHand f = new FrmHand(this.jb_worker.Worker_id);
            f.Show();
        }

        private void barLargeButtonItem68_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQuerySupply f = new FrmQuerySupply(this.jb_worker.Worker_id);
            f.Show();
        }

        private void barLargeButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSupply f = new FrmSupply(this.jb_worker.Worker_id);
            f.Show();
        }

        private void barLargeButtonItem70_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmKsCheckMain frm = new FrmKsCheckMain(this.jb_worker, this.jb_worker2);
            frm.Show();
        }

        private string GetIllNameByXmlNode(string fatherNodeName, string nodename)
        {
            string fullpath = System.Windows.Forms.Application.StartupPath + "\\WindowConfig.xml";

            string illname = "";
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(fullpath);

                System.Xml.XmlNode node = doc.SelectSingleNode("//Config//" + fatherNodeName.Trim() + "//" + nodename.Trim());
                illname = node.InnerText;
            }
            catch (System.Exception)
            {
                return illname;
            }

            return illname;
        }



        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit button = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree frm = new FrmCZTree();
            if (button.Tag != null)
            {
                frm.SetTreeValues(button.Tag.ToString());
            }
            frm.ShowDialog();
            button.Tag = FrmCZTree.SelectedGroupId;
            button.Text = FrmCZTree.SelectedGroupName;
        }
        private void barPersonYSF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPersonYSF frm = FrmPersonYSF.Init_FrmPersonYSF();
            frm.Show();
        }

        private void barButtonItem95_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupYSF ysf = new FrmGroupYSF();
            ysf.Show();
        }

        private void barButtonItem96_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLocalSysSet f = new FrmLocalSysSet();
            f.MdiParent = this;
            f.Show();
        }

        private void barTjCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL f = new FrmStateALL(this.jb_worker, 0, "体检状况");
            f.Show();
        }
        private void barCwManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL f = new FrmStateALL(this.jb_worker, 1, "财务管理");
            f.Show();
        }
        private void barIllManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL f = new FrmStateALL(this.jb_worker, 2, "疾病管理");
            f.Show();
        }
        private void barDaManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL f = new FrmStateALL(this.jb_worker, 4, "档案管理");
            f.Show();
        }

        private void barTotalDo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem72_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDoctorWorkLoad2 f = new FrmDoctorWorkLoad2();
            f.Show();
        }

        private void barButtonItem97_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHealthSumBigIllName frm = new FrmHealthSumBigIllName(this.jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem73_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmZhiYeSet frm = new FrmZhiYeSet();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItem99_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmYwyYSF frm = new FrmYwyYSF();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItem100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTjYwlTj frm = new FrmTjYwlTj();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItem101_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueOper frm = new FrmQueueOper(this.jb_worker.Worker_id, this.jb_worker.Real_name);
            frm.Show();
        }

        private void barButtonItem102_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryAccountDetail frm = new FrmQueryAccountDetail();
            frm.Show();
        }
        private void barLargeButtonItem75_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.frmMulitSH == null || this.frmMulitSH.IsDisposed)
            {
                this.frmMulitSH = new MulitSH(this.jb_worker);
                this.frmMulitSH.Show();
            }
            else
            {
                this.frmMulitSH.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                this.frmMulitSH.Activate();
            }
        }

       

        private void barButtonItem103_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupAccountEnd frm = new FrmGroupAccountEnd(this.jb_worker);
            frm.Show();
        }
        #region this.barWorkStationSet_ItemClick
        private void barWorkStationSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dashBoardPowerList = new CheckUpBF.MainDashBoardBF().GetRolesByWorker_IdForWorkDashBoard_List(this.jb_worker.Worker_id);
            if (dashBoardPowerList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("你没有操作此功能的权限，请联系管理员！");
            }
            else
            {
                string str = new CheckUpBF.MainDashBoardBF().GetWorkStaion_SetList(this.jb_worker.Worker_id);
                WorkStationSet f;
                if (!string.IsNullOrEmpty(str))
                {
                    workSetPowerList.Clear();
                    string[] spid = str.Split(new char[] { ',' });
                    for (int i = 0; i < spid.Length; i++)
                    {
                        workSetPowerList.Add(spid[i]);
                    }

                }
                f = WorkStationSet.Init_WorkStationSet(this.jb_worker.Worker_id, dashBoardPowerList, workSetPowerList, this.RealTimeDataInterval,this.TestDate);
                f.Show();
                f.Activate();
            }
        }

        #region this.barAnyKsCheckState_ItemClick
        private void barAnyKsCheckState_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryKsNum frm = new FrmQueryKsNum();
            frm.ShowDialog();
        }
        #endregion

        #region this.barItem_MainCheckConfirm_ItemClick
        private void barItem_MainCheckConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheckMainConfirm checkform = FrmCheckMainConfirm.Init_FrmCheckMainConfirm(this.jb_worker);
            checkform.Activate();
            checkform.Show();
        }
        #endregion

        #region this.barLargeButtonItem76_ItemClick
        private void barLargeButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmComCheckedInfo thisform = FrmComCheckedInfo.Init_FrmComCheckedInfo(this.jb_worker.Worker_id);
            thisform.Activate();
            thisform.Show();
        }
        #endregion

        #region this.barLargeButtonItem77_ItemClick
        private void barLargeButtonItem77_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheckCountList thisform = FrmCheckCountList.Init_FrmCheckCountList(this.jb_worker.Worker_id);
            thisform.Activate();
            thisform.Show();
        }
        #endregion

        #region this.barLargeWebMainCheck_ItemClick
        private void barLargeWebMainCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
        #endregion
        #region this.barWorkStation_ItemClick
        private void barWorkStation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientAccess_WorkStation workspace_form = ClientAccess_WorkStation.Init_ClientAccessWorkStation(this.jb_worker);
            workspace_form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            workspace_form.Activate();
            workspace_form.Show();
        }
        #endregion

        #region this.barLargeButtonItem78_ItemClick
        private void barLargeButtonItem78_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCreate form = frmCreate.Init_frmCreate(this.jb_worker);
            form.Activate();
            form.Show();
        }
        #endregion

        #region this.barLargeBtnDirBillList_ItemClick
        /// <summary>
        /// 导检单制作
        /// </summary>
        private void barLargeBtnDirBillList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmShowDirBillImage frm = FrmShowDirBillImage.Init_FrmShowDirBillImage();
            frm.Activate();
            frm.Show();
        }
        #endregion

        private void barTJProcessRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTJProcessRecord frm = FrmTJProcessRecord.Init_FrmTJProcessRecord();
            frm.Activate();
            frm.Show();
        }

        #region this.barLargeButtonItem79_ItemClick
        private void barLargeButtonItem79_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpManagerFifthly.FrmInterFaceSend frm = new CheckUpManagerFifthly.FrmInterFaceSend();
            frm.Activate();
            frm.Show();
        }
        #endregion

        #region this.barLargeBtnWzAdmin_ItemClick
        private void barLargeBtnWzAdmin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmWzMain frm = new FrmWzMain(this.jb_worker);
            frm.ShowDialog();
        }
        #endregion

        #region  this.barButtonItem104_ItemClick
        private void barButtonItem104_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpManagerFifthly.FrmJKZ f = new CheckUpManagerFifthly.FrmJKZ();
            f.Show();
        }
        #endregion
        #region this.barLargeButtonItem80

        private void barLargeButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }
        #endregion

        #region this.navBarItem_workStation_LinkClicked
        private void navBarItem_workStation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ClientAccess_WorkStation form = ClientAccess_WorkStation.Init_ClientAccessWorkStation(this.jb_worker);
            form.MdiParent = this;
            form.Show();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
