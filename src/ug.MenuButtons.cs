/*
 * Menu click handlers for this form, each opening a feature window. Most handlers build a new
 * window on every click and pass it the signed-in worker, either the whole jb_worker object or
 * fields such as Worker_id, Real_name and Worker_ip. Handlers that set MdiParent to this form open
 * the window inside it; the rest open separate top-level windows, and a few open modal dialogs
 * that block this form until closed. The registration handler first reads a flag from
 * WindowConfig.xml through GetIllNameByXmlNode, then either opens a simple window or reuses one
 * cached window held in the client or zybclient field; frmMulitSH is reused the same way. The
 * workstation setup handler refills the dashBoardPowerList and workSetPowerList fields before
 * handing them to its window, and Dispose releases the designer's components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class ug : DevExpress.XtraEditors.XtraForm
    {
        #region 按钮事件
        /// <summary>
        /// Picks one of three registration windows. If the lwdj flag under Form in the config file
        /// is exactly "1", it opens FrmSimpleBookAndReg. Otherwise isUseZyb chooses between
        /// ClientAccess and ZhiYeClientAccess. Those two windows are held in fields, so repeated
        /// clicks bring back one open window instead of stacking copies.
        /// </summary>
        private void barLargeButtonItem47_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns "" when the file, the node or the load fails. Any text other than exactly
            // "1", including " 1" with a space, falls through to the cached-window flow below.
            string cstatus = GetIllNameByXmlNode("Form", "lwdj");
            if (cstatus == "1")
            {
                // A new simple window is built on every click, and the return skips the
                // cached-window logic entirely.
                FrmSimpleBookAndReg register = new FrmSimpleBookAndReg(jb_worker);
                register.Show();
                return;
            }

            if (!isUseZyb)
            {
                // A window the user has closed is disposed but still referenced by the field, and
                // showing it again would throw ObjectDisposedException. Both the null case and the
                // disposed case therefore lead to a fresh window.
                if (client == null||client.IsDisposed)
                {
                    // SelectRow is reached through the class name, so it is shared across
                    // instances and can still hold values from an earlier session. Each of the
                    // eight keys is removed before it is added, so the Add never meets a key left
                    // in place, and each ends up holding "".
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
                    // The static query mode and book-or-register mode are set to register before
                    // the constructor runs, so they are already in place when the new window is
                    // created.
                    ClientAccess.qAcs = ClientAccess.QueryAcs.register;
                    ClientAccess.bOr = ClientAccess.BookOrReg.reg;

                    client = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
                    client.Text = "客户登记";
                    client.Show();
                }
                else
                {
                    // An existing window keeps whatever SelectRow values and mode it already has.
                    // It is only restored to maximized and given focus.
                    client.WindowState = FormWindowState.Maximized;
                    client.Activate();
                }
            }
            else
            {
                // Same steps as the ClientAccess branch, applied to ZhiYeClientAccess's own static
                // SelectRow, qAcs and bOr and to the zybclient field.
                if (zybclient == null || zybclient.IsDisposed)
                {
                    ZhiYeClientAccess.SelectRow.Remove("cId");
                    ZhiYeClientAccess.SelectRow.Add("cId", "");
                    ZhiYeClientAccess.SelectRow.Remove("RegId");
                    ZhiYeClientAccess.SelectRow.Add("RegId", "");
                    ZhiYeClientAccess.SelectRow.Remove("meal_Name");
                    ZhiYeClientAccess.SelectRow.Add("meal_Name", "");
                    ZhiYeClientAccess.SelectRow.Remove("barCode");
                    ZhiYeClientAccess.SelectRow.Add("barCode", "");
                    ZhiYeClientAccess.SelectRow.Remove("Trade_Id");
                    ZhiYeClientAccess.SelectRow.Add("Trade_Id", "");
                    ZhiYeClientAccess.SelectRow.Remove("Trade_Name");
                    ZhiYeClientAccess.SelectRow.Add("Trade_Name", "");
                    ZhiYeClientAccess.SelectRow.Remove("bus_Id");
                    ZhiYeClientAccess.SelectRow.Add("bus_Id", "");
                    ZhiYeClientAccess.SelectRow.Remove("bus_Name");
                    ZhiYeClientAccess.SelectRow.Add("bus_Name", "");
                    ZhiYeClientAccess.qAcs = ZhiYeClientAccess.QueryAcs.register;
                    ZhiYeClientAccess.bOr = ZhiYeClientAccess.BookOrReg.reg;

                    zybclient = new ZhiYeClientAccess(jb_worker, ZhiYeClientAccess.ShowArea.登记预约);
                    zybclient.Text = "客户登记";
                    zybclient.Show();
                }
                else
                {
                    zybclient.WindowState = FormWindowState.Maximized;
                    zybclient.Activate();
                }
            }
        }

        private void barLargeButtonItem48_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Not cached and not parented, so each click opens another top-level copy; the
            // handlers down to FrmQueueState follow the same pattern.
            FrmStateALL f = new FrmStateALL(jb_worker);
            f.Show();
        }

        private void barButtonItem81_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueSpace f= new FrmQueueSpace(jb_worker);
            f.Show();
        }

        private void barButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmComVsDept f = new FrmComVsDept(jb_worker);
            f.Show();
        }

        private void barButtonItem83_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPreprandial f = new FrmPreprandial(jb_worker);
            f.Show();
        }

        private void barButtonItem84_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueInOut f = new FrmQueueInOut(jb_worker);
            f.Show();
        }

        private void barButtonItem85_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueState f = new FrmQueueState(jb_worker);
            f.Show();
        }

        private void barButtonItem86_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Button2 (No) is the default, so pressing Enter dismisses the prompt without
                // initializing. Only an explicit Yes reaches the ChuShiHua call.
                if (MessageBox.Show("排队系统种的信息将清除，您确定要初始化排队系统吗？", "系统提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The success box appears only if ChuShiHua returns without throwing. An
                    // exception skips it and goes to one of the catch blocks below.
                    new CheckUpBF.PaiDuiBF().ChuShiHua(jb_worker.Worker_id);
                    MessageBox.Show("初始化成功！", "系统提示！");
                }
            }
            catch (CheckUpBF.llrException ex)
            {
                // The llrException catch must come before the general Exception catch because C#
                // rejects a catch clause that follows a more general one. Both paths show only the
                // exception message.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barLargeButtonItem49_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem87_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLog flgo= new FrmLog();
            // Setting MdiParent requires this form to be an MDI container; the window then lives
            // inside this form's client area.
            flgo.MdiParent = this;
            flgo.Show();
        }

        private void barButtonItem60_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem61_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem50_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MulitPrint frm = new MulitPrint(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem51_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened as an MDI child of this form, like the other handlers in this region that
            // assign MdiParent.
            FrmReMealAgain reMealAgain = new FrmReMealAgain(jb_worker);
            reMealAgain.MdiParent = this;
            reMealAgain.Show();
        }

        private void barLargeButtonItem55_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmItemResultDisc itemResultdisc = new FrmItemResultDisc(jb_worker.Worker_id);
            itemResultdisc.MdiParent = this;
            itemResultdisc.Show();
        }

        private void barLargeButtonItem56_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportStorage FReportStorage = new FrmReportStorage(jb_worker);
            FReportStorage.MdiParent = this;
            FReportStorage.Show();
        }
        #endregion

        private void barLargeButtonItem57_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLetPee fLetPee = new FrmLetPee(jb_worker);
            fLetPee.MdiParent = this;
            fLetPee.Show();
        }

        private void barLargeButtonItem58_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGetLisResultLLr frmGetLis = new FrmGetLisResultLLr();
            frmGetLis.MdiParent = this;
            frmGetLis.Show();
        }

        #region  动态门禁卡
        /// <summary>
        /// 卡类型维护
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem88_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The window comes from the type's static Init_ method rather than a constructor.
            // MdiParent is assigned to whatever that method returns, and the window is then
            // activated and shown; the other card windows in this region follow the same sequence
            // with different worker fields.
            FrmSCardType objFrm = FrmSCardType.Init_FrmSCardType(jb_worker.Worker_id);
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();
        }

        /// <summary>
        /// 建档制卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem89_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Card creation is the one handler here that passes the worker's real name as well as
            // the id and IP.
            FrmSCarCreate objFrm = FrmSCarCreate.Init_FrmSCarCreate(jb_worker.Worker_id, jb_worker.Real_name ,jb_worker.Worker_ip);
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();
        }

        /// <summary>
        /// 门禁卡加钱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardAddMoney objFrm = FrmSCardAddMoney.Init_FrmSCardAddMoney(jb_worker.Worker_id ,jb_worker.Worker_ip);
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();
        }

        /// <summary>
        /// 门禁卡状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem91_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardChangeState objFrm = FrmSCardChangeState.Init_FrmSCardChangeState(jb_worker.Worker_id ,jb_worker.Worker_ip);
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();

        }

        /// <summary>
        /// 卡金额查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem92_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSCardMoneyQuery objFrm = FrmSCardMoneyQuery.Init_FrmSCardMoneyQuery( jb_worker.Worker_id ,jb_worker.Worker_ip);
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();
        }

        /// <summary>
        /// 门禁卡统计查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem93_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike its neighbours, the query window's factory takes no worker information.
            FrmSCardQuery objFrm = FrmSCardQuery.Init_FrmSCardQuery();
            objFrm.MdiParent = this;
            objFrm.Activate();
            objFrm.Show();
        }
        #endregion

        /// <summary>
        /// 血液检测数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem59_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBloodLis frm = new FrmBloodLis(jb_worker);
            frm.MdiParent = this;
            frm.Show();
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
            //人员科室树形图统计
            FrmKsSum f = new FrmKsSum(jb_worker);
            // Opened as a separate window, not as an MDI child.
            f.Show();
        }

        private void barLargeButtonItem61_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryLogByBarcode frm = new FrmQueryLogByBarcode();
            frm.Show();
        }

        private void barLargeButtonItem62_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPaiJianDetail frm = new FrmPaiJianDetail(jb_worker.Worker_id);
            frm.Show();
        }

        private void barLargeButtonItem63_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSars frm = new FrmSars();
            frm.Show();
        }

        private void barLargeButtonItem65_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheckStatforJiLin FrmF = new FrmCheckStatforJiLin(jb_worker);
            FrmF.Show();
        }

        private void barLargeButtonItem66_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportQueryQX frm = new FrmReportQueryQX(jb_worker);
            frm.Show();
        }
        private void barLargeButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHand frm = new FrmHand(jb_worker.Worker_id);
            frm.Show();
        }

        private void barLargeButtonItem68_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQuerySupply frm = new FrmQuerySupply(jb_worker.Worker_id);
            frm.Show();
        }

        private void barLargeButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSupply frm = new FrmSupply(jb_worker.Worker_id);
            frm.Show();
        }

        private void barLargeButtonItem70_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Receives both worker objects, jb_worker and jb_worker2.
            FrmKsCheckMain checkMain = new FrmKsCheckMain(jb_worker, jb_worker2);
            checkMain.Show();
        }

        /// <summary>
        /// Loads WindowConfig.xml from the application's startup folder on every call, so edits to
        /// the file take effect on the next click. Both names are trimmed and joined into the XPath
        /// //Config//{father}//{node}. For ("Form", "lwdj") that gives //Config//Form//lwdj, and
        /// the // steps match at any depth below Config.
        /// </summary>
        private string GetIllNameByXmlNode(string fatherNodeName, string nodename)
        {
            string configPath = Application.StartupPath + "\\WindowConfig.xml";
            string result = "";
            try
            {
                //创建xml文档
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                //导入指定xml文档 
                xmlDoc.Load(configPath);
                // SelectSingleNode returns the first match in document order, or null when nothing
                // matches. With null, the InnerText read throws, the catch block runs, and the
                // method returns "".
                System.Xml.XmlNode xmlNode_book = xmlDoc.SelectSingleNode("//Config//" + fatherNodeName.Trim() + "//" + nodename.Trim());
                result = xmlNode_book.InnerText;
            }
            catch (Exception)
            {
                // result is still "" at this point because it is assigned only after InnerText has
                // been read. So every failure, including a null argument that makes Trim throw,
                // yields "".
                return result;
            }
            return result;
        }

        /// <summary>
        /// Handler for a ButtonEdit button press. The cast means it must only be attached to
        /// ButtonEdit controls, or it throws InvalidCastException.
        /// </summary>
        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree frm = new FrmCZTree();
            // Tag carries the currently chosen group id, which lets the tree dialog preselect it;
            // an empty Tag opens the tree with no preselection.
            if (txt.Tag != null)
            {
                frm.SetTreeValues(txt.Tag.ToString());
            }
            // ShowDialog blocks until the tree window closes.
            frm.ShowDialog();
            // Tag and Text are overwritten with whatever FrmCZTree's static SelectedGroupId and
            // SelectedGroupName hold once the dialog has closed.
            txt.Tag = FrmCZTree.SelectedGroupId;
            txt.Text = FrmCZTree.SelectedGroupName;
        }

        private void barPersonYSF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPersonYSF frm = FrmPersonYSF.Init_FrmPersonYSF();
            frm.Show();
        }

        private void barButtonItem95_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupYSF frm = new FrmGroupYSF();
            frm.Show();
        }

        private void barButtonItem96_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLocalSysSet frm = new FrmLocalSysSet();
            frm.Show();
        }

        private void barTjCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same FrmStateALL class is reused by four handlers. Each passes a different
            // integer (0, 1, 2 or 4) and its own title string.
            FrmStateALL frm = new FrmStateALL(jb_worker, 0, "体检状况");
            frm.Show();
        }

        private void barCwManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL frm = new FrmStateALL(jb_worker, 1, "财务管理");
            frm.Show();
        }

        private void barIllManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL frm = new FrmStateALL(jb_worker, 2, "疾病管理");
            frm.Show();
        }

        private void barDaManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStateALL frm = new FrmStateALL(jb_worker, 4, "档案管理");
            frm.Show();
        }

        private void barTotalDo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem72_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDoctorWorkLoad2 frm = new FrmDoctorWorkLoad2();
            frm.Show();
        }

        private void barButtonItem97_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHealthSumBigIllName frm = new FrmHealthSumBigIllName(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem73_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmZhiYeSet frm = new FrmZhiYeSet();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// 业务员预算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem99_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmYwyYSF frm = new FrmYwyYSF();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// 业务量统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTjYwlTj frm = new FrmTjYwlTj();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// 排队初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem101_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueOper frm = new FrmQueueOper(jb_worker.Worker_id, jb_worker.Real_name);
            frm.Show();
        }
        /// <summary>
        /// 独立账户统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem102_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            FrmQueryAccountDetail frm = new FrmQueryAccountDetail();
            frm.Show();
        }

        /// <summary>
        /// 多人联合体检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem75_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same single-instance reuse as the registration windows. A closed (disposed) window
            // is replaced, and an open one is maximized and focused.
            if (frmMulitSH == null || frmMulitSH.IsDisposed)
            {
                frmMulitSH = new MulitSH(jb_worker);
                frmMulitSH.Show();
            }
            else
            {
                frmMulitSH.WindowState = FormWindowState.Maximized;
                frmMulitSH.Activate();
            }
        }
        private void barButtonItem103_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupAccountEnd frm = new FrmGroupAccountEnd(jb_worker);
            frm.Show();
        }
        private void barWorkStationSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The role list is fetched again on every click. An empty list means the worker has no
            // dashboard roles, so only a permission message is shown and no window opens.
            dashBoardPowerList = new CheckUpBF.MainDashBoardBF().GetRolesByWorker_IdForWorkDashBoard_List(jb_worker.Worker_id);
            if (dashBoardPowerList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("你没有操作此功能的权限，请联系管理员！");
            }
            else
            {
                // The constraint string is comma-separated. For example "a,b" becomes the entries
                // "a" and "b", while "a,,b" or a trailing comma also yields empty entries.
                string strSetConstraint = new CheckUpBF.MainDashBoardBF().GetWorkStaion_SetList(jb_worker.Worker_id);
                // The list is cleared only when a non-empty string comes back. A null or empty
                // result leaves workSetPowerList with the entries from an earlier click.
                if (!string.IsNullOrEmpty(strSetConstraint))
                {
                    workSetPowerList.Clear();
                    string[] arrStrSetConstraint = strSetConstraint.Split(',');
                    for (int i = 0; i < arrStrSetConstraint.Length; i++)
                    {
                        this.workSetPowerList.Add(arrStrSetConstraint[i]);
                    }
                }

                // Both permission lists are passed in along with RealTimeDataInterval and
                // TestDate. Unlike most handlers here, this one shows the window before activating
                // it.
                WorkStationSet f = WorkStationSet.Init_WorkStationSet(jb_worker.Worker_id, dashBoardPowerList, this.workSetPowerList, RealTimeDataInterval, TestDate);
                f.Show();
                f.Activate();
            }
        }
        /// <summary>
        /// 查询科室检查状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barAnyKsCheckState_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryKsNum frm = new FrmQueryKsNum();
            // Modal, so this form is blocked until the query window closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// 一体机主检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItem_MainCheckConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Built through the static factory with the whole worker object; the window is
            // activated and then shown, not parented.
            FrmCheckMainConfirm f = FrmCheckMainConfirm.Init_FrmCheckMainConfirm(jb_worker);
            f.Activate();
            f.Show();
        }

        /// <summary>
        /// 科室核对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmComCheckedInfo f = FrmComCheckedInfo.Init_FrmComCheckedInfo(jb_worker.Worker_id);
            f.Activate();
            f.Show();
        }

        //拍单检查 目前模块支持显示 体检状态 排队状态 回退
        private void barLargeButtonItem77_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The factory receives only the worker id.
            FrmCheckCountList f = FrmCheckCountList.Init_FrmCheckCountList(jb_worker.Worker_id);
            f.Activate();
            f.Show();
        }

        private void barLargeWebMainCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This window receives this form itself as well as both worker objects, and it is also
            // made an MDI child of this form.
            FrmCMCheckMainWeb f = FrmCMCheckMainWeb.Init_FrmCMCheckMainWeb(jb_worker, this, jb_worker2);
            f.MdiParent = this;
            f.Show();
        }

        //工作站模块
        private void barWorkStation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientAccess_WorkStation f = ClientAccess_WorkStation.Init_ClientAccessWorkStation(jb_worker);
            // The window is maximized before it is shown, so it first appears full size.
            f.WindowState = FormWindowState.Maximized;
            f.Activate();
            f.Show();
        }

        /// <summary>
        /// 项目关联关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem78_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCreate f = frmCreate.Init_frmCreate(jb_worker);
            f.Activate();
            f.Show();
        }

        /// <summary>
        /// 团队单位缴费单显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeBtnDirBillList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmShowDirBillImage f = FrmShowDirBillImage.Init_FrmShowDirBillImage();
            f.Activate();
            f.Show();
        }

        /// <summary>
        /// 体检流程录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTJProcessRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTJProcessRecord f = FrmTJProcessRecord.Init_FrmTJProcessRecord();
            f.Activate();
            f.Show();
        }

        private void barLargeButtonItem79_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This window class lives in the CheckUpManagerFifthly namespace rather than this
            // form's namespace.
            CheckUpManagerFifthly.FrmInterFaceSend f = new CheckUpManagerFifthly.FrmInterFaceSend();
            f.Activate();
            f.Show();
        }

        private void barLargeBtnWzAdmin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmWzMain frm = new FrmWzMain(jb_worker);
            // Modal, so this form is blocked until FrmWzMain closes.
            frm.ShowDialog();
        }


        private void barButtonItem104_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpManagerFifthly.FrmJKZ f= new CheckUpManagerFifthly.FrmJKZ();
            f.Show();
        }

        private void barLargeButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Takes the same three arguments as the web main-check window but is shown as a
            // separate top-level window.
            FrmCMCheckMain_ZYB f = new FrmCMCheckMain_ZYB(jb_worker, this, jb_worker2);
            f.Show();
        }
        /// <summary>
        /// 新版本看板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButton_MainDashBorad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainDashBoard f = FrmMainDashBoard.Init_FrmMainDashBoard();
            f.Activate();
            f.Show();
        }

        /// <summary>
        /// 科室人员每天检查状态情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeBtn_CheckInfoToday_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUserCheckState_Today f = FrmUserCheckState_Today.Init_FrmUserCheckState_Today();
            f.Activate();
            f.Show();
        }

        private void barKanBan_Group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainDashBoard_Group f = new FrmMainDashBoard_Group();
            f.Show();
        }
        /// <summary>
        /// 检查看板第二个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barKanBan2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainDashBoard2 f = new FrmMainDashBoard2();
            f.Show();
        }

        /// <summary>
        /// 一体机主检报告分配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeBtn_MainSplit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The system parameter check decides whether the window is offered at all. When it
            // returns false, the user sees a message and nothing opens.
            bool bll = new CheckUpBF.Query_sys_para_lstBF().GET_ZhuJian_Split();
            if (!bll)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("系统没有开启主检分配，无法使用此功能模块！");
            }
            else
            {
                // Reached only when the split parameter is on; the factory receives the worker
                // object.
                FrmCMCheckMain_Split f = FrmCMCheckMain_Split.Init_FrmCMCheckMain_Split(jb_worker);
                f.Show();
            }
        }
        /// <summary>
        /// 医师工作站报告分配统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLagerBtnWorkNum_MainCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmWorkNum_MainCheck f = FrmWorkNum_MainCheck.Init_FrmWorkNum_MainCheck(jb_worker);
            f.Show();
        }

        private void barUpdateKsSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Built with no worker information.
            FrmUpdateKSSummary f = new FrmUpdateKSSummary();
            f.Show();
        }

        private void barButtonItem86_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the FrmApply window. This handler is separate from barButtonItem86_ItemClick,
            // the confirm-and-initialize handler above.
            FrmApply f = new FrmApply();
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose and only if the
            // designer created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on both paths so the base form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
