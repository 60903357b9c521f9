/*
 * Handles the batch actions of the multi-print form. It fills the grid with registrations found by
 * audit date or by today's audited arrivals, and it packages checked rows for the
 * health-certificate upload dialog. It also reads an ID card into the search box and runs batch
 * sign-in and batch rescheduling of selected rows. The batch actions walk grvQuery rows by index
 * and act only on rows whose "选择" cell reads "True", and sign-in and rescheduling clear that flag
 * after each row succeeds. The class fields isHaiShenHe, jb_worker and qianTaiBF are shared:
 * isHaiShenHe gates the audit-dependent paths, jb_worker supplies the operator id that is written
 * to records, and qianTaiBF runs the list queries.
 */
#region using...

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using CommonAccess;
using LogHelper;
using CheckUpBF;
using CheckUpBE;
using SurePostion;
using Common;
using MyDevTree;
using CheckUpManagerFifthly;
using DevExpress.XtraPrinting;

#endregion

namespace CheckUpManager5
{
    public partial class MulitPrint : DevExpress.XtraEditors.XtraForm
    {

        #region 【查询相关代码】

        /// <summary>
        /// Lists audited, not-yet-printed registrations whose audit time falls in the chosen range.
        /// It stops with a message when the audit workflow is off or the audit-date checkbox is
        /// unchecked.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (!isHaiShenHe)
            {
                MessageBox.Show("未开启审核流程！");
                return;
            }


            if (!cheDate.Checked)
            {
                MessageBox.Show("请选择审核时间!");
                return;
            }
            try
            {
                string checkinbegindate = "";
                string checkinenddate = "";
                if (starRegTime.EditValue != null)
                {
                    // The start bound is the chosen day at 00:00:00 and the end bound is 23:59:59.
                    // Picking the same date in both editors therefore covers that whole day, and
                    // an editor with no value drops its bound entirely.
                    checkinbegindate = " and account_chk_time >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 "
                                     + "','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                if (endRegTime.EditValue != null)
                {
                    checkinenddate = " and account_chk_time <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 "
                                   + "','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                FrmWaiting.ShowTip("正在查询信息，此过程中不要进行其他操作！！！");
                // Every fragment starts with " and ", so the combined string can only be appended
                // after conditions that already exist. The "未打印" filter limits the result to rows
                // not yet printed.
                string strWhere = checkinbegindate + checkinenddate + " and IsPrint='未打印' ";
                // When IsYwyByWorkId reports the current worker as a salesperson, a subquery
                // narrows the rows to those whose clerk_code equals that worker's name, looked up
                // by worker_id.
                bool isyinyewang = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
                string strwhere1 = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
                if (isyinyewang)
                {
                    strWhere += strwhere1;
                }
                // If the query throws, the catch below swallows it, so FillGridByCust is skipped
                // and the grid keeps its previous contents.
                DataTable dt = qianTaiBF.GetAllInofByMulPrintYSH(strWhere);
                FillGridByCust(dt);
            }
            catch
            {
            }
            finally
            {
                // Runs in finally, so the waiting tip opened above closes on both success and
                // failure.
                FrmWaiting.CloseTip();
            }
        }

        /// <summary>
        /// Works the same way as the unprinted query, but filters on auditing_state_id = 1 instead
        /// of the print flag. When the audit workflow is off it does nothing and shows no message.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            ///按照审核时间未终审打印
            if (isHaiShenHe)
            {
                if (!cheDate.Checked)
                {
                    MessageBox.Show("请选择审核时间!");
                    return;
                }
                try
                {
                    string checkinbegindate = "";
                    string checkinenddate = "";
                    if (starRegTime.EditValue != null)
                    {
                        checkinbegindate = " and account_chk_time >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 "
                                         + "','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                    if (endRegTime.EditValue != null)
                    {
                        checkinenddate = " and account_chk_time <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 "
                                       + "','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                    FrmWaiting.ShowTip("正在查询信息，此过程中不要进行其他操作！！！");
                    // Only the state filter differs from the unprinted query; the date bounds and
                    // the salesperson restriction are built the same way.
                    string strWhere = checkinbegindate + checkinenddate + " and auditing_state_id= 1 ";
                    bool isyinyewang = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
                    string strwhere1 = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
                    if (isyinyewang)
                    {
                        strWhere += strwhere1;
                    }
                    DataTable dt = qianTaiBF.GetAllInofByMulPrintYSH(strWhere);
                    FillGridByCust(dt);
                }
                catch
                {
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }

            
        }

        /// <summary>
        /// Loads today's audited registrations and adds a handover-status column to them before the
        /// grid is filled. It does nothing when the audit workflow is off.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // Creates the business object only if the field has not been set yet, so an existing
            // instance is reused.
            qianTaiBF = qianTaiBF ?? new QianTaiBF();
            
            if (isHaiShenHe)
            {
                bool isyinyewang = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
                string strwhere1 = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
                /// //按到单时间已登记+已审核==体检号
                DataTable dtCus = null;
                // Salespeople get the overload that takes the clerk filter; every other worker
                // gets the unfiltered list.
                if (isyinyewang)
                {
                    dtCus = qianTaiBF.GetToday_QTSH_MulitPrint(strwhere1);
                }
                else
                {
                    dtCus = qianTaiBF.GetToday_QTSH_MulitPrint();
                }
                // The column is added to the loaded table before any cell is written, because the
                // loop below fills it row by row.
                dtCus.Columns.Add("交接状态",typeof(string));
                for (int i = 0; i < dtCus.Rows.Count; i++)
                {
                    // Runs one scalar query per row, ordered by hand_id descending, and stores
                    // whatever GetScalar returns as that row's handover type name. The number of
                    // database round trips grows with the number of rows.
                    dtCus.Rows[i]["交接状态"] = new QueryBF().GetScalar("select b.hand_type_name "
                        +" from ex_hand a, ex_hand_type b "
                      + "where a.hand_type_id = b.hand_type_id and a.reg_id = " + dtCus.Rows[i]["reg_id"].ToString()
                      + "  order by a.hand_id desc");
                }
                FillGridByCust(dtCus);
            }
            
        }


        #endregion


        #region 【切换打印方式相关方法】

        private void chkAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Moves focus to the barcode box and selects its text, so the next scan replaces the
            // old value instead of appending to it.
            if (chkAutoPrint.Checked)
            {
                txtBarCode_Q.Focus();
                txtBarCode_Q.SelectAll();
            }
        }

        private void chkPrintBQ_CheckedChanged(object sender, EventArgs e)
        {
            //如果是选中状态。给条码纸张赋光标。
            if (chkPrintBQ.Checked)
            {
                textEdit1.Focus();
                textEdit1.SelectAll();
            }
            else
            {
                // Unchecking the option resets textEdit1 to "0".
                textEdit1.Text = "0";
            }
        }




        #endregion


        #region 【批量上传健康证相关】

        /// <summary>
        /// Builds one upload entity per checked row that has finished the main examination,
        /// attaching that row's check results. It then opens FrmJKZ with the list, the worker and
        /// the chosen name-label printer.
        /// </summary>
        private void 健康证上传与打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<ClinetCheckResultBE> listN = new List<ClinetCheckResultBE>();
            try
            {
                string strTipMsg = "";
                // Check returns false to block the action, and its message is then shown before
                // returning. It can also return true with a non-empty message, which is shown as a
                // notice while processing continues.
                bool isok = new LimitBF().Check(ref strTipMsg);
                if (!isok)
                {
                    MessageBox.Show(strTipMsg, "系统提示！!");
                    return;
                }
                else if (strTipMsg.Trim() != "")
                {
                    MessageBox.Show(strTipMsg, "系统提示！!");
                }

                // A name-label printer must be chosen in cboName; its trimmed text is passed on to
                // FrmJKZ.
                if (cboName.Text.Trim().Equals(""))
                {
                    MessageBox.Show("请选择姓名标签打印机！");
                    return;
                }


                TJ_REG_JKZBF checkresultBF = new TJ_REG_JKZBF();

                for (int i = 0; i < grvQuery.DataRowCount; i++)
                {
                    if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                    {
                        string studentSign = GridClass.DeGetRowCellValue(grvQuery, i, "体检状态").Trim();
                        string CrptNam = GridClass.DeGetRowCellValue(grvQuery, i, "总团体").Trim();
                        string Name = GridClass.DeGetRowCellValue(grvQuery, i, "姓名").Trim();
                        ///自己BoocdNo格式是0000000000   
                        ///自己UUID格式是0,000,000  
                        ///自己BhkCode 格式为 TY+BoocdNo 
                        ///对方的CHECK_UP_NO格式为YYYYMMDD+UUID 
                        if (studentSign.Equals("主检完"))
                        {
                            ClinetCheckResultBE entityN = new ClinetCheckResultBE();
                            entityN.SubList = new List<CheckResultBE>();
                            entityN.Uuid = GridClass.DeGetRowCellValue(grvQuery, i, "登记顺序").Trim();
                            entityN.BhkCode = GridClass.DeGetRowCellValue(grvQuery, i, "预约单号").Trim();
                            entityN.EmpNam = GridClass.DeGetRowCellValue(grvQuery, i, "姓名").Trim();
                            // Sex is mapped so that "男" gives 1 and any other text, blank
                            // included, gives 2.
                            if (GridClass.DeGetRowCellValue(grvQuery, i, "性别").Trim().Equals("男"))
                            {
                                entityN.Sex = 1;
                            }
                            else
                            {
                                entityN.Sex = 2;
                            }
                            entityN.Isxmrd = 0;//是否晓明人F
                            // The birthday is derived from the age cell through AgeToBir. A blank
                            // or non-numeric age throws here, which jumps to the catch below.
                            entityN.BirthDay = BirAndAgeBF.AgeToBir(Convert.ToInt32(GridClass.DeGetRowCellValue(grvQuery, i, "年龄").Trim()));
                            entityN.Age = Convert.ToInt32(GridClass.DeGetRowCellValue(grvQuery, i, "年龄").Trim());
                            entityN.Idc = GridClass.DeGetRowCellValue(grvQuery, i, "身份证").Trim();
                            entityN.TradeSort = 1001;
                            entityN.BhkRst = 1;
                            entityN.BhkAdv = "";
                            entityN.CrptNam = CrptNam;
                            entityN.WrkNam = "";
                            // The "登记顺序" column is used both as the entity Uuid above and as the
                            // registration id passed to the result query.
                            int rd = Convert.ToInt32(GridClass.DeGetRowCellValue(grvQuery, i, "登记顺序"));
                            DataTable dtC = checkresultBF.GetCheckResultByRegid(rd);
                            if (dtC.Rows.Count > 0)
                            {
                                for (int k = 0; k < dtC.Rows.Count; k++)
                                {
                                    CheckResultBE entity = new CheckResultBE();
                                    #region 自己BoocdNo格式是0000000000   自己UUID格式是0,000,000  自己BhkCode 格式为 TY+BoocdNo  对方的CHECK_UP_NO格式为YYYYMMDD+UUID
                                    entity.Uuid = dtC.Rows[k]["check_item_id"].ToString().Trim();
                                    entity.BhkRst = dtC.Rows[k]["check_rusult"].ToString().Trim();
                                    entity.Chkdat = Convert.ToDateTime(dtC.Rows[k]["check_time"]);
                                    // BhkDate is reassigned on every result row, so it ends up
                                    // holding the check_time of the last row returned.
                                    entityN.BhkDate = Convert.ToDateTime(dtC.Rows[k]["check_time"]);
                                    entity.Chkdoc = dtC.Rows[k]["modify_by"].ToString().Trim();
                                    entity.ItemCode = dtC.Rows[k]["lis_id"].ToString().Trim();
                                    // A check_result_flag_id of "1" sets Rgltag to 1; any other
                                    // value, empty included, sets it to 0.
                                    if (dtC.Rows[k]["check_result_flag_id"].ToString().Trim().Equals("1"))
                                    {
                                        entity.Rgltag = 1;
                                    }
                                    else
                                    {
                                        entity.Rgltag = 0;
                                    }

                                    entity.IsMiss = 0;
                                    #endregion
                                    entityN.SubList.Add(entity);
                                }
                                // A person is added only when at least one check result was found.
                                // Otherwise the else branch below warns, clears the row's check
                                // and moves on.
                                listN.Add(entityN);
                            }
                            else
                            {
                                MessageBox.Show("团体名称：" + CrptNam + "，姓名：" + Name + " 未检查健康证项目，不能上传!", "信息提示!");
                                GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
                                continue;
                            }
                        }
                        else
                        {
                            MessageBox.Show("团体名称：" + CrptNam + "，姓名：" + Name + " 还未主检，不能上传!", "信息提示!");
                            GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
                            continue;
                        }
                    }
                }
                // Returns before the dialog opens when no checked row produced an entity.
                if (!(listN.Count > 0))
                {
                    MessageBox.Show("所选行还未主检，不能上传!", "信息提示!");
                    return;
                }
            }
            catch (Exception ex)
            {
                // After the exception message, execution falls through to open FrmJKZ with
                // whatever entities had been collected up to that point.
                MessageBox.Show(ex.ToString());
            }
            FrmJKZ FrmNew = new FrmJKZ(listN, jb_worker, cboName.Text.Trim());
            FrmNew.ShowDialog();
        }

        #endregion


        #region 【身份证相关方法】

        #region 身份证方法相关

        /// <summary>
        /// When ID reading is enabled and the configured SDK is "cvr100", a click authenticates the
        /// card and reads its content, then fills the search box. When reading is disabled, the
        /// click only selects the box text.
        /// </summary>
        private void txtCardID_Q_Click(object sender, EventArgs e)
        {
            if (isUseSFZ)
            {
                if (SFZLogo.Equals("cvr100"))
                {
                    try
                    {
                        // The reader is treated as ready when either the serial-port or the USB
                        // result equals 1.
                        if (iRetCOM == 1 || iRetUSB == 1)
                        {
                            // Each SDK call signals success by returning 1. Any other result asks
                            // the user to reseat the card and click again.
                            int iRet = CVRSDK.CVR_Authenticate();
                            if (iRet == 1)
                            {
                                int cvrret = CVRSDK.CVR_Read_Content(4);
                                if (cvrret == 1)
                                {
                                    FillData(sender, e);
                                }
                                else
                                {
                                    MessageBox.Show("读卡操作失败！请重新放入身份证后,再次点击！");
                                }
                            }
                            else
                            {
                                MessageBox.Show("读卡操作失败！请重新放入身份证后,再次点击！");
                            }
                        }
                        else
                        {
                            MessageBox.Show("身份证读卡器初始化失败！请检查！");
                        }
                    }
                    catch (Exception ctrx)
                    {
                        MessageBox.Show(ctrx.ToString());
                    }
                }
            }
            else
            {
                txtCardID_Q.SelectAll();
            }
        }

        /// <summary>
        /// 检测是否开启了身份证读取
        /// </summary>
        private void Is_UseSFZ()
        {

            // Reads the usesfz node from the XML config. Reading is disabled when the value is
            // empty or "0"; any other value, such as "1", enables it.
            XmlControl xml = new XmlControl();
            String OpenFlag = xml.GetNodeValue("Config/sfz/usesfz");

            if (OpenFlag.Equals(""))
            {
                isUseSFZ = false;
            }
            else if (OpenFlag.Equals("0"))
            {
                isUseSFZ = false;
            }
            else
            {
                isUseSFZ = true;
            }

        }

        /// <summary>
        /// 检测身份证读取器使用的是哪个单位的SDK
        /// </summary>
        private void SFZ_Logo()
        {
            XmlControl xml = new XmlControl();
            // The click handler compares this value with "cvr100". Any other value, empty
            // included, makes a click do nothing while reading is enabled.
            SFZLogo = xml.GetNodeValue("Config/sfz/uselogo");
        }

        /// <summary>
        /// 获取身份证读卡器内的信息
        /// </summary>
        public void FillData(object sender, EventArgs e)
        {
            try
            {
                byte[] name = new byte[30];  //身份证姓名
                int len = 30;
                CVRSDK.GetPeopleName(ref name[0], ref len);
                byte[] cardid = new byte[30];  //证件编码
                len = 36;
                CVRSDK.GetPeopleIDCode(ref cardid[0], ref len);
                // Decodes the ID bytes as GB2312 and removes the NUL padding left in the
                // fixed-size buffer before the text reaches the box.
                string code = System.Text.Encoding.GetEncoding("GB2312").GetString(cardid).Replace("\0", "").Trim();
                txtCardID_Q.Text = code.Trim();

                // A non-empty ID triggers the search through ReturnDT(7); an empty result clears
                // the grid's data source.
                if (txtCardID_Q.Text.Trim() != "")
                {
                    ReturnDT(7);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
                txtCardID_Q.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        #endregion


        #endregion


        #region 【自动签到与排期相关】


        /// <summary>
        /// Signs in every checked row through SetAutoSign and clears each row's check once it
        /// succeeds. The first exception stops the loop, so rows already processed stay signed in
        /// and unchecked while the rest stay checked for a retry.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (grdQuery.DataSource == null)
            {
                XtraMessageBox.Show("没有可以签到的记录，请确认！", "提示");
                return;
            }
            FrmWaiting.ShowTip("正在批量签到。。。");
            string name = "";
            int currentRow = 0;
            try
            {
                for (int i = 0; i < grvQuery.DataRowCount; i++)
                {
                    if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                    {
                        currentRow = i;
                        name = GridClass.DeGetRowCellValue(grvQuery, i, "姓名").Trim();
                        string regid = GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                        SetAutoSign(regid);
                        GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
                    }
                }
                MessageBox.Show("批量签到完毕！");
            }
            catch (Exception ctrx)
            {
                // currentRow is the zero-based data-row index of the row that failed, and name is
                // that row's person.
                XtraMessageBox.Show("第" + currentRow + "行【" + name + "】" + ctrx.Message, "提示");
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        /// <summary>
        /// Runs five steps in order: reject a registration that is already signed in; under the
        /// audit workflow, require that a group registration has passed the account check; insert
        /// the check-in record; set the auditing state to "2"; notify the hospital interface. Any
        /// failure throws, and the calling loop reports it.
        /// </summary>
        private void SetAutoSign(string regid)
        {
            upd_Tj_Reg_Auditing_State_IdBF updBF = new upd_Tj_Reg_Auditing_State_IdBF();
            if (updBF.Get_tj_regist_AndAuditing_state(regid))
            {
                throw new Exception("此体检号已经体检签到过，请确认！");
            }
            string strExceptionMsg = string.Empty;

            if (isHaiShenHe)//审核流程
            {
                bool isHzRegid = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(regid));
                if (isHzRegid) //是否是总检ID 
                {
                    bool issh = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                    if (!issh)
                    {
                        strExceptionMsg = "此团体户未审核不能执行签到操作！";
                        throw new Exception(strExceptionMsg);
                    }
                }
            }
            Tj_check_inBE checkinBE = new Tj_check_inBE();
            Tj_check_inBF checkinBF = new Tj_check_inBF();
            // Reads the barcode for the registration from tj_regist by reg_id.
            checkinBE.Barcode = new QueryBF().GetScalar("select t.barcode from tj_regist t where t.reg_id=" + regid);
            checkinBE.Check_card = "";
            // The check-in date comes from the server's date rather than the local clock.
            checkinBE.Check_in_date = Convert.ToDateTime(new QueryBF().GetServerDateShortString());
            checkinBE.Create_by = jb_worker.Worker_id;
            checkinBE.Modify_by = jb_worker.Worker_id;
            checkinBE.Use_state_id = 1;
            checkinBE.Reg_id = StaticTool.ToInt(regid);
            string strReturn = string.Empty;
            // Insert reports failure by leaving text in strReturn instead of throwing, so that
            // text is checked right after the call.
            checkinBF.Insert(checkinBE, ref strReturn, jb_worker.Worker_id);
            if (strReturn != "")
            {
                strExceptionMsg = "自动签到失败，请进行签到界面手动操作！";
                throw new Exception(strExceptionMsg + "错误信息：" + strReturn);
            }
            // Runs only after the check-in insert succeeded. If this update fails, the inserted
            // check-in record remains and the exception only reports the failure.
            updBF.UpDate_Auditing_State_Id_200809(ref strReturn, regid, "2", jb_worker.Worker_id, "MulitPrint SetAutoSign方法");

            if (strReturn != "")
            {
                strExceptionMsg = "自动签到更改状态失败，请进行签到界面手动操作！";
                throw new Exception(strExceptionMsg + "错误信息：" + strReturn);
            }
            //接口使用
            new Hospital_InterfaceBF().CheckInToHospitaInterface(StaticTool.ToInt(regid));
        }

        /// <summary>
        /// Moves the schedule of every checked row to one day picked in FrmSimpleArrageSet. The
        /// dialog must return DialogResult.Yes; any other result cancels before any row is touched.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if (grdQuery.DataSource == null)
            {
                XtraMessageBox.Show("没有可以修改排期的记录，请确认！", "提示");
                return;
            }
            FrmSimpleArrageSet FrmSimpleArrageSet = new FrmSimpleArrageSet();
            DialogResult dr = FrmSimpleArrageSet.ShowDialog();
            // The picked date is read before the dialog is disposed, and it is used only if the
            // result is Yes.
            DateTime PjArrageTime = FrmSimpleArrageSet.pjDate;
            FrmSimpleArrageSet.Dispose();
            FrmSimpleArrageSet = null;
            if (dr != DialogResult.Yes)
            {
                return;
            }
            FrmWaiting.ShowTip("正在批量修改排期。。。");
            string name = "";
            int currentRow = 0;
            try
            {
                for (int i = 0; i < grvQuery.DataRowCount; i++)
                {
                    if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                    {
                        currentRow = i;
                        name = GridClass.DeGetRowCellValue(grvQuery, i, "姓名").Trim();
                        string regid = GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();

                        // If the registration already has a tj_arrange record, that record's time
                        // window is updated. Otherwise a new record is inserted and the
                        // registration is linked to it.
                        DataTable dta = new QueryBF().GetTable("select a.arrange_id from tj_regist t inner join tj_arrange a on a.arrange_id=t.arrange_id where t.reg_id=" + regid);
                        if (dta.Rows.Count > 0)
                        {
                            // The window runs from the picked day at 00:00:01 to the same day at
                            // 23:59:59, so picking a day D gives D 00:00:01 through D 23:59:59.
                            new QueryBF().execSql("update  TJ_ARRANGE t  set t.modify_by=" + jb_worker.Worker_id + " ,t.state_time=to_date('" + PjArrageTime.ToString("yyyy-MM-dd") + " 00:00:01','yyyy-MM-dd hh24:mi:ss') , t.end_time=to_date('" + PjArrageTime.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss') where  t.arrange_id=" + dta.Rows[0]["arrange_id"].ToString());
                        }
                        else
                        {
                            Tj_arrangeBE tArrangeEntity = new Tj_arrangeBE();
                            Tj_arrangeBF tArrangeBf = new Tj_arrangeBF();
                            tArrangeEntity.State_time = Convert.ToDateTime(PjArrageTime.ToString("yyyy-MM-dd") + " 00:00:01");
                            tArrangeEntity.End_time = Convert.ToDateTime(PjArrageTime.ToString("yyyy-MM-dd") + " 23:59:59");
                            tArrangeEntity.Use_state_id = 1;
                            tArrangeEntity.Create_by = jb_worker.Worker_id;
                            tArrangeEntity.Modify_by = jb_worker.Worker_id;
                            tArrangeEntity.Memo = "";
                            string s = "";
                            int retnid = 0;
                            // Insert returns the new arrange id through retnid and any error text
                            // through s. Non-empty error text aborts the batch before the
                            // registration is linked.
                            tArrangeBf.Insert(tArrangeEntity, ref s, jb_worker.Worker_id, ref retnid);
                            if (s != "")
                            {
                                throw new Exception("错误信息：" + s);
                            }
                            // Points the registration at the newly created arrange record and
                            // stamps the worker as modifier.
                            new QueryBF().execSql(" update tj_regist   set    modify_by = " + jb_worker.Worker_id + " ,arrange_id = " + retnid + " where   reg_id=  " + regid);

                        }
                        GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
                    }
                }
                MessageBox.Show("批量改期完毕！");
            }
            catch (Exception ctrx)
            {
                XtraMessageBox.Show("第" + currentRow + "行【" + name + "】" + ctrx.Message, "提示");
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }


        #endregion



        /// <summary>
        /// 用于打印是否重复打印
        /// </summary>
        /// <param name="check_state_id"></param>
        /// <returns></returns>
        public bool IsContiuePrint(int check_state_id)
        {
            // Checks each selected row with IsPrinted for the given check state and collects the
            // "预约单号" values of rows already printed. It returns true when none were printed or the
            // user answers Yes, and false only on No.
            bool isContinue = true;
            List<string> listKey = new List<string>();
            QianTaiBF qianTaiBF = new QianTaiBF();

            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                {
                    string regid = GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                    string bianhao = GridClass.DeGetRowCellValue(grvQuery, i, "预约单号").Trim();

                    if (qianTaiBF.IsPrinted(Convert.ToInt32(regid), check_state_id))
                    {
                        listKey.Add(bianhao);
                    }
                }
            }

            if (listKey.Count > 0)
            {
                string strMsg = string.Empty;
                for (int i = 0; i < listKey.Count; i++)
                {
                    strMsg += listKey[i];
                    strMsg += "\r\n";
                }

                // Drops the trailing line break. For example, two numbers A and B build
                // "A\r\nB\r\n", which becomes "A\r\nB".
                strMsg = strMsg.Remove(strMsg.Length - 2);

                DialogResult dr = MessageBox.Show("以下体检号已经打印过，是否继续？\r\n" + strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    isContinue = false;
                }
            }
            return isContinue;
        }



        #region 【人员列表相关】



        /// <summary>
        /// 弹出人员列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUser_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows the operator list in a picker window. When a row is chosen, the button's Tag
            // receives that row's WORKER_ID and its Text receives the name; when GetRowValues
            // returns null, the button is left unchanged.
            DataTable dt = new WorksBF().GetUserList();

            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "双击选择操作员";
            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() != null)
            {

                btnUser.Tag = lW_ConSulutControl1.GetRowValues()["WORKER_ID"].ToString();
                btnUser.Text = lW_ConSulutControl1.GetRowValues()["姓名"].ToString();

            }
        }


        private void btnUser_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the picker handler, passing this form as sender and null
            // event arguments.
            btnUser_ButtonClick(this, null);
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
