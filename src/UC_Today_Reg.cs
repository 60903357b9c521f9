/*
 * Shows the day's registrations in a read-only grid and runs per-client actions from its context
 * menu against the row the GridClass helpers read with handle -1. RefreshData loads the whole list
 * from QianTaiBF. Most editing actions follow the same pattern: read 预约单号, call
 * RefreshDataByBarCode to replace that row with the server's current copy, check the row's states,
 * and then act. Some of them refresh the row again after their dialog closes. Print and preview
 * actions pass the row's keys to the hosting ClientAccess_WorkStation, and a deletion is also
 * removed from that form's document1 and document2 controls through their DeleteData methods. The
 * control has to sit on a ClientAccess_WorkStation, because the handlers cast ParentForm to that
 * type to reach jb_worker and the print methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using PageEditor.Model;
using PageEditor.UI;


namespace CheckUpManager5
{
    public partial class UC_Today_Reg : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The grid defines no columns of its own, so its columns come from the table that
        /// RefreshData binds. FrommatGrid finds columns by name, so it has to run after the data is
        /// bound, or it has nothing to hide or size.
        /// </summary>
        public UC_Today_Reg()
        {
            
            InitializeComponent();
            RefreshData();
            FrommatGrid();
        }

        #region  自定义 方法

        /// <summary>
        /// Hides the key, code and bookkeeping columns and sets fixed pixel widths on a few short
        /// ones: 40 for 性别, 年龄 and 婚姻, 100 for 预约单号 and 指引单打印状态, and 80 for 套餐价格. BestFitColumns
        /// then runs last. Hidden columns such as REG_ID, 客户ID, 体检状态, GROUP_ID and 卡号 are still
        /// read by the menu handlers, so they must stay in the bound table even though the user
        /// never sees them.
        /// </summary>
        private void FrommatGrid()
        {
            CommonAccess.GridClass.SetCellVisible(grvReg, "'序号'", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "记录类型", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "登记顺序", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "PYM", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "体检状态", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "邮箱", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "CID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "地址", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "CCODE", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "GROUP_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "CHECK_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "性别编码", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "TRADE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "操作时间", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "套餐ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "卡号", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "体检备注", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "支付方式", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "销售码", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "支付回执", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "优惠券码", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "优惠金额", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "PHOTO", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "COUNTRY_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "MARRIAGE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "CLIENT_CLASS_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "NATION_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvReg, "国家", false);

            CommonAccess.GridClass.SetColWidth(grvReg, "性别", 40);
            CommonAccess.GridClass.SetColWidth(grvReg, "年龄", 40);
            CommonAccess.GridClass.SetColWidth(grvReg, "婚姻", 40);
            CommonAccess.GridClass.SetColWidth(grvReg, "预约单号", 100);
            CommonAccess.GridClass.SetColWidth(grvReg, "套餐价格", 80);
            CommonAccess.GridClass.SetColWidth(grvReg, "指引单打印状态", 100);
           
           
            grvReg.BestFitColumns();
        }

        /// <summary>
        /// Picks the query from the logged-in worker. When IsYwyByWorkId returns true, the clerk
        /// filter below is passed to GetTodayReg_WorkStation; otherwise the overload without a
        /// filter loads the full list.
        /// </summary>
        public void RefreshData()
        {
            bool bIsYunYingGroup = false;
            string strYWY = string.Empty;

            bIsYunYingGroup = new Jb_worker_lstBF().IsYwyByWorkId(FrmLogin.workId);
            // The fragment starts with " and ", so it only fits when appended after an existing
            // condition. It matches clerk_code to the worker_name looked up by FrmLogin.workId,
            // and it is built even when it is not used.
            strYWY = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", FrmLogin.workId);

            DataTable dtb = null;
            if (bIsYunYingGroup)//运营人员只看到自己的
            {
                dtb = qianTaiBF.GetTodayReg_WorkStation(strYWY);
            }
            else//前台管理员 或者管理员看到所有的
            {
                dtb = qianTaiBF.GetTodayReg_WorkStation();
            }

            // Replacing DataSource discards any row changes made earlier by RefreshDataByBarCode
            // or DeleteData. The list becomes exactly what this query returns now.
            grdReg.DataSource = dtb;
        }

        /// <summary>
        /// Removes the first row whose trimmed 预约单号 equals the trimmed argument and then stops, so
        /// a duplicated number loses only one row, and no match leaves the table unchanged.
        /// DataSource must already hold a DataTable. AcceptChanges afterwards commits the deletion,
        /// so the row leaves the Rows collection instead of staying in the Deleted state.
        /// </summary>
        public void DeleteData(string strBarCode)
        {
            string strBar = string.Empty;
            DataTable dt = (DataTable)grdReg.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strBar = dt.Rows[i]["预约单号"].ToString().Trim();
                if (strBarCode.Trim() == strBar)
                {
                    dt.Rows[i].Delete(); break;
                }
            }
            ((DataTable)grdReg.DataSource).AcceptChanges();
        }

        #endregion

        /// <summary>
        /// The booking form is kept between clicks. A new one is built only when none exists or the
        /// previous one has been disposed, so whatever the form holds carries over to the next
        /// booking started from this grid.
        /// </summary>
        private ClientAccess clientYY = null;//新预约
        /// <summary>
        /// Shared instance used by RefreshData. The other handlers create their own QianTaiBF for
        /// each call.
        /// </summary>
        private QianTaiBF qianTaiBF = new QianTaiBF();
        /// <summary>
        /// These menu items are declared here, but they are created, added to the context menu and
        /// wired to their handlers in InitializeComponent.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem 修改类型toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItemPrintZYDTXM;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 查看客户体检结果ToolStripMenuItem;

        private void 此客户新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            // With no data rows there is nothing for the GridClass calls to read, so the handler
            // stops with a message before any other step.
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string strName = GridClass.DeGetRowCellValue(grvReg, -1, "姓名").Trim();
            // The confirmation names the client from the 姓名 cell. Answering No stops before any
            // form is created or reused.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确认要给客户 {0} 新预约吗？",strName),"提示",  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            #endregion

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;

            #region 初始化客户预约界面
            // A fresh form needs the static SelectRow entries blanked. Each key is removed and
            // then added back with an empty string, so values left by an earlier selection are not
            // carried into the new booking.
            if (clientYY == null || clientYY.IsDisposed)
            {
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

                // Both static mode flags are set to booking before the constructor runs, so the
                // new ClientAccess instance is created while they read booking.
                ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
                ClientAccess.bOr = ClientAccess.BookOrReg.booking;

                clientYY = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);//预约登记
                clientYY.Text = "客户预约";
            }
            #endregion
            else
            {
                // A surviving form is reused as it is and only maximized. SelectRow and the two
                // static mode flags are not reset on this path.
                clientYY.WindowState = FormWindowState.Maximized;
            }
            
            
            // StaticTool.ToInt turns the 客户ID text into the int that NewBookOrRegister takes. The
            // batch code and batch name travel as trimmed strings.
            int cid = StaticTool.ToInt( GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            string sbarCode = GridClass.DeGetRowCellValue(grvReg, -1, "批次编码").Trim();
            string sbatchName = GridClass.DeGetRowCellValue(grvReg, -1, "批次").Trim();
            // The form is filled first and then shown modally, so this handler returns only after
            // the booking window closes.
            clientYY.NewBookOrRegister(false, 1 , cid, sbarCode, sbatchName); //新预约
            clientYY.Activate();
            clientYY.ShowDialog();
        }

        private void 此客户新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string strName = GridClass.DeGetRowCellValue(grvReg, -1, "姓名").Trim();
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确认要给客户 {0} 新登记吗？", strName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            #endregion

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;            
            // Unlike the booking path, the form comes from Init_ClientAccessAgain and receives the
            // whole selected row through Init_RegBycId.
            ClientAccessAgain clientRegYY = ClientAccessAgain.Init_ClientAccessAgain(jb_worker);//预约登记
            bool bok = clientRegYY.Init_RegBycId("登记", GridClass.GetSelectRow(grvReg, -1));

            // A false result from Init_RegBycId means the form is never activated or shown.
            if (!bok) return;

            clientRegYY.Activate();
            // The form is shown modelessly, so the handler returns at once and the grid stays
            // usable while the registration window is open.
            clientRegYY.Show();
        }

        private void 查看客户横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            // The results table is looked up by the row's REG_ID through Illstat and handed to
            // FrmExportHZ before the form opens modally.
            int reg_id = StaticTool.ToInt( GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            FrmExportHZ frm = new FrmExportHZ();
            DataTable dt = new Illstat().GetHengCheckItemByRegId(reg_id);
            frm.SetPerson_HXTJ(dt);
            frm.ShowDialog();
        }

        private void 修改客户基本信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            // 客户ID and 预约单号 are read before the first refresh. The row is refreshed both before
            // and after the edit dialog, so the grid ends up showing what the server saved.
            int cID = StaticTool.ToInt( GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            var RegID =StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            // The form depends on whether Kh_client_zybBF returns rows for this REG_ID. At least
            // one row opens ClientAccessAgain_ZYB, which also receives that table. No rows opens
            // the plain ClientAccessAgain.
            var dt = new Kh_client_zybBF().GetDataByRegId(RegID);
            if (dt.Rows.Count != 0)
            {

                ClientAccessAgain_ZYB UpDataClientBaseInfoFrmw = new ClientAccessAgain_ZYB(jb_worker);//修改信息
                UpDataClientBaseInfoFrmw.HideControlForUpdateBaseInfo();

                UpDataClientBaseInfoFrmw.Init_BaseInfoByCId("职业病客户信息维护", dt, cID, jb_worker.Worker_id);//修改信息
                UpDataClientBaseInfoFrmw.ShowDialog();
            }
            else
            {
                ClientAccessAgain UpDataClientBaseInfoFrmw = new ClientAccessAgain(jb_worker);//修改信息
                UpDataClientBaseInfoFrmw.HideControlForUpdateBaseInfo();

                UpDataClientBaseInfoFrmw.Init_BaseInfoByCId("客户信息维护", cID, jb_worker.Worker_id);//修改信息
                UpDataClientBaseInfoFrmw.ShowDialog();
            }

            RefreshDataByBarCode(barCode);
        }

        /// <summary>
        /// Replaces one grid row with the server's current copy. GetRecordRealTimeData is queried
        /// first, then the first row whose trimmed 预约单号 matches is overwritten with the fetched
        /// values, or deleted when the query returns null. With no bound table it returns after the
        /// query, and with no matching row nothing changes. strBarCode must not be null, because it
        /// is trimmed.
        /// </summary>
        public void RefreshDataByBarCode(string strBarCode)
        {
            DataRow dtRow = new QianTaiBF().GetRecordRealTimeData(strBarCode);
            DataTable dt = (DataTable)grdReg.DataSource;
            if (dt == null) return;

            string strBar = string.Empty;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strBar = dt.Rows[i]["预约单号"].ToString().Trim();
                if (strBarCode.Trim() == strBar)
                {
                    // ItemArray assigns values by position. The row from GetRecordRealTimeData
                    // therefore has to list its columns in the same order as the table behind the
                    // grid. A longer array throws, and a different order puts values under the
                    // wrong headers.
                    if (dtRow == null)
                    {
                        dt.Rows[i].Delete();
                    }
                    else
                        dt.Rows[i].ItemArray = dtRow.ItemArray; 
                    break;
                }
            }
            // AcceptChanges commits both outcomes: an overwritten row is left unmodified, and a
            // deleted row leaves the collection. Handlers that read cells straight after the call
            // therefore see the refreshed values.
            dt.AcceptChanges();
        }

        private void 此客户排检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 删除此客户此次体检信息_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            #region 取得相关值

            // 预约单号 has to be read first, because it is the key RefreshDataByBarCode looks up.
            // REG_ID and 客户ID read here are used later without being read again.
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));

            RefreshDataByBarCode(barCode);
            // The status is read again after the refresh above, so a row whose status changed on
            // the server since the list was loaded is judged by its current status here.
            cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            // The states 初审, 主检完 and 检中 block deletion. Any other value, including an empty one,
            // goes on to the confirmation.
            if (cState == "初审"||cState == "主检完"||cState == "检中") { DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", cState), "提示"); return; }
            #endregion
            #region 做个提醒
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否要删除所选择客户的登记信息？", "提醒", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;
            #endregion

            #region 检查是否允许删除
            // The ShenH_IsHaiShenHe setting decides which check applies. With it on, an audited
            // record is refused; with it off, a record that has been signed in is refused. In both
            // cases the settled check below runs next.
            Query_sys_para_lstBF bfSys = new Query_sys_para_lstBF();
            bool isHaishenhe = bfSys.ShenH_IsHaiShenHe();
            if (isHaishenhe)
            {
                bool bIsCheck = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountCheck_state(reg_id.ToString().Trim());
                if (bIsCheck)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("此记录已经审核,不能进行此项操作！", "提示");
                    return;
                }
            }
            else
            {
                bool bIsQianDao = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AndAuditing_state(reg_id.ToString().Trim());
                if (bIsQianDao)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("此记录已经签到,不能进行此项操作！", "提示");
                    return;
                }
            }


            // A record that is already settled is refused under either setting.
            bool bIsJieZhang = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountEnd_state(reg_id.ToString().Trim());
            if (bIsJieZhang)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此记录已经结账,不能进行此项操作！", "提示");
                return;
            }

            #endregion
            #region 删除记录相关信息
            DelRegOrClientBF delReg = new DelRegOrClientBF() ;
            string hospname = GridClass.DeGetRowCellValue(grvReg, -1, "客户编号").Trim();
            string name = GridClass.DeGetRowCellValue(grvReg, -1, "姓名").ToString().Trim();
            string sex = GridClass.DeGetRowCellValue(grvReg, -1, "性别").ToString().Trim();
            string groupnmae= GridClass.DeGetRowCellValue(grvReg, -1, "团体").ToString().Trim();
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            // The HIS input carries 姓名, 客户编号, 预约单号 and 身份证. his_deleteChange runs before anything
            // local, and any non-empty reply is shown under the title his接口 and ends the handler
            // with nothing removed locally.
            STHisBE_Input inInfo = new STHisBE_Input() { XM = name, GRBH = hospname, TJBH = barCode, SFZH = GridClass.DeGetRowCellValue(grvReg, -1, "身份证").Trim() };
            string err = new QianTaiBF().his_deleteChange(inInfo, jb_worker.Worker_id,"UC_Today_Reg删除登记信息").Trim();
            if (err != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err, "his接口");
                return;
            }
            // The audit text passed to delReg is built from the row's 客户编号, 预约单号, 姓名, 性别 and 团体 as
            // they stand at this point.
            string msg = string.Format("删除人员  档案号：{0}  体检号：{1}  姓名：{2}  性别：{3}  单位：{4}", hospname, barCode, name, sex, groupnmae);
            string strErr = string.Empty;
            // delReg reports failure through strErr, and only an empty string counts as success.
            // On failure, the grid and the other views are left as they were.
            delReg.delReg(reg_id, out strErr, jb_worker.Worker_id, msg);
            if (!strErr.Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未删除成功，原因：" + strErr);
                return;
            }
            //删除职业病问卷的答案
            new Kh_client_zybBF().DeleteByRegId(reg_id);

            // Questionnaire answers for the REG_ID have already been removed by this point. The
            // row leaves the grid through DeleteSelectedRows, and AcceptChanges then commits that
            // in the bound table.
            grvReg.DeleteSelectedRows();
            ((DataTable)grdReg.DataSource).AcceptChanges();
            // The same 预约单号 is removed from document2 and document1, so all three views stay in
            // step. A null control skips that view, and the casts expect those documents to host
            // UC_Today_Yuyue and UC_Query.
            UC_Today_Yuyue fm = (UC_Today_Yuyue)((ClientAccess_WorkStation)this.ParentForm).document2.Control ;
            if (fm != null)
                fm.DeleteData(barCode);

            UC_Query gd = (UC_Query)((ClientAccess_WorkStation)this.ParentForm).document1.Control;
            if (gd != null)
                gd.DeleteData(barCode);

            DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！");
            #endregion
        }

        /// <summary>
        /// Preview and print share one method on the host form and differ only in the first
        /// argument, 打印 or 预览. Barcode output is keyed by 预约单号 and REG_ID.
        /// </summary>
        private void 打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));

            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("打印", barCode, reg_id);
        }

        /// <summary>
        /// Same call as the print action, with 预览 instead of 打印.
        /// </summary>
        private void 预览条形码ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));

            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("预览", barCode, reg_id);

        }

        /// <summary>
        /// Added-item barcodes are looked up by 预约单号 alone, which is the only key passed to
        /// PerViewOrPrintAddBar_Station.
        /// </summary>
        private void 预览加项条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));

            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintAddBar_Station("预览", barCode);
        }

        private void 打印加项条码toolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintAddBar_Station("打印", barCode);
        }

        /// <summary>
        /// Name labels are keyed by REG_ID and 客户ID rather than by 预约单号.
        /// </summary>
        private void 预览姓名标签toolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintName_Station("预览", reg_id, cID);
        }

        private void 打印姓名标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1,  "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintName_Station("打印", reg_id, cID);
        }

        /// <summary>
        /// Guide sheets take all three keys: 预约单号, REG_ID and 客户ID.
        /// </summary>
        private void 预览指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("预览", barCode, reg_id, cID);
        }

        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("打印", barCode, reg_id, cID);
        }

        /// <summary>
        /// A card is bound only when the row's 卡号 is empty. A row that already shows a card number
        /// gets a message and nothing is written.
        /// </summary>
        private void 绑定会员卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            try
            {
                string strCardCode = GridClass.DeGetRowCellValue(grvReg, -1, "卡号").ToString().Trim();
                if (strCardCode.Equals(""))
                {
                    // InputBox returns an empty string when cancelled or left blank, and that ends
                    // the handler without a message.
                    var CardCode = Microsoft.VisualBasic.Interaction.InputBox("请输入卡号", "请输入卡号", "", 380, 400); //输入框
                    if (CardCode.Equals(""))
                    {
                        return;
                    }
                    // Single quotes in the entered number are doubled before it goes into the SQL
                    // condition, and only cards with card_state 1 match. For example, O'1 becomes
                    // O''1 inside the quotes.
                    string swhere = " and  card_code = '" + CardCode.Trim().Replace("'", "''") + "' and card_state =1";
                    DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(swhere);
                    if (dt.Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("未找到卡号信息，请确认后重新输入！");
                        return;
                    } DialogResult dr = XtraMessageBox.Show("请确认将要绑定的客户信息是否正确！", "提醒", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        //绑定卡号
                        int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
                        // A false result from SetRegCarcodeInfo ends silently. The row is not
                        // refreshed, so 卡号 stays blank in the grid until the list is reloaded.
                        bool bsetok = new QianTaiBF().SetRegCarcodeInfo(reg_id, CardCode);

                        if (bsetok)
                        {
                            XtraMessageBox.Show("绑定成功！");
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("此客户已经绑定卡号！");
                }

            }
            catch (System.Exception ex)
            {
                // Any exception during the lookup or binding lands here and shows a fixed hint
                // instead of the exception text.
                XtraMessageBox.Show("请按相关条件查询客户登记信息！");
            }

        }

        private void 此客户加减项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            // The row is refreshed first so that 体检状态, 指引单状态 and 记录类型 below reflect the server
            // rather than the loaded list.
            RefreshDataByBarCode(barCode);

            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            string wizardState = GridClass.DeGetRowCellValue(grvReg, -1, "指引单状态").Trim();
            string recordState = GridClass.DeGetRowCellValue(grvReg, -1, "记录类型").Trim();

            // IsAddandRemoveItem returns an empty string when the change is allowed. Any other
            // text is shown as the reason, and the editor is not opened.
            string msg = new QianTaiBF().IsAddandRemoveItem(barCode, cState, wizardState);
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "提示");
                return;
            }
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            // The row's 记录类型 is passed to the editor. The double-click path passes the fixed value
            // 登记 instead.
            ClientAccess_AddRemoveItem frm = new ClientAccess_AddRemoveItem(jb_worker, barCode, recordState);
            frm.Activate();
            frm.ShowDialog(this);
        }

        private void 修改套餐价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            #region 审核开启的话 判断如果已经审核不允许修改价格


            // With auditing enabled, a group registration that has already been audited is
            // refused. Personal registrations skip this check, and with auditing off no audit
            // check is made at all.
            bool isHaishenhe = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (isHaishenhe)
            {
                string reg_id = GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID").Trim();
                //团体
                bool bIsGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(reg_id));

                if (bIsGroup)
                {
                    //判断此人是否已经审核
                    bool bIsCheck = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_id);
                    if (bIsCheck)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户已审核不能修改价格！"); return;
                    }

                }
            }


            #endregion


            // A row marked 已缴费 is refused regardless of the audit setting.
            if (GridClass.DeGetRowCellValue(grvReg, -1, "缴费状态").Trim() == "已缴费")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户已经缴费，不能修改价格", "提示");
                return;
            }
            #region 判断该用户是否有此功能权限
            // Permission is looked up by the literal text 修改套餐价格ToolStripMenuItem, which matches
            // this menu item's Name. Renaming the item in the designer does not change this key.
            bool bIsHavePower = new Back_Works().IsHavePower("修改套餐价格ToolStripMenuItem", jb_worker.Worker_id);
            if (!bIsHavePower)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("你没有使用此功能的权限，请确认", "提示"); 
                return;
            }
            #endregion

            string sbarCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            // When IsAdded returns true, the registration has add or remove items, and the price
            // cannot be changed.
            bool bl = new Tj_registBF().IsAdded(sbarCode.Trim());
            if (bl)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户存在加减项，不能修改价格", "提示"); return;
            }
            // Current prices come from the first row found by 预约单号. An empty result ends the
            // handler without a message.
            DataTable dt = new Tj_registBF().GetDataByBarCode(sbarCode);
            if (dt.Rows.Count == 0) { return; }
            string workerPrice = dt.Rows[0]["BOOK_MEAL_PRICE"].ToString();
            string discount = dt.Rows[0]["DISCOUNT"].ToString();
            string discountPrice = dt.Rows[0]["BOOK_DISCONT_PRICE"].ToString();
            string memo = dt.Rows[0]["MEMO"].ToString();

            //修改价格
            ClientModifyMealPrice frm = ClientModifyMealPrice.Init_ClientModifyMealPrice();
            // Init_Price receives the meal price, then the discounted price, then the discount,
            // which is a different order from the reads above. The worker id, 预约单号 and MEMO
            // follow.
            frm.Init_Price(workerPrice, discountPrice, discount, jb_worker.Worker_id, sbarCode, memo);
            frm.ShowDialog();


            // The refresh after the dialog closes shows the saved price in the grid, whether or
            // not it changed.
            RefreshDataByBarCode(barCode);        
        }

        private void 修改体检备注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            string memo = GridClass.DeGetRowCellValue(grvReg, -1, "体检备注").Trim();
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            // A non-empty 体检备注 can be overwritten only when the worker id is 6. An empty memo can
            // be filled in by any worker.
            if (!(memo.Trim().Equals("")) && !(jb_worker.Worker_id == 6))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("您不是管理员，无权修改此信息！");
                return;
            }

            Tj_Barcode_InfoBF registBf = new Tj_Barcode_InfoBF();
            // Cancelling the input box also yields an empty string, so it ends at the same
            // empty-content message.
            string memo2 = Microsoft.VisualBasic.Interaction.InputBox("请输入体检备注", "请输入体检备注", "", 380, 400); //输入框
            if (memo2.Trim().Equals(""))
            {
                XtraMessageBox.Show("修改时，备注内容不能为空！");
                return;
            }
            // The update's result is not checked. The success message follows the call, and the
            // row is then refreshed to show the new memo.
            registBf.UpdateRegMemoByRegID(reg_id, memo2);
            XtraMessageBox.Show("修改成功！");

            RefreshDataByBarCode(barCode);        

        }

        private void 选中审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            int groupId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "GROUP_ID"));

            // A row whose GROUP_ID equals Get_TT_GeRenID is refused, so only group registrations
            // can be audited here.
            if (groupId == new Tj_Query_QT().Get_TT_GeRenID())
            {
                XtraMessageBox.Show("此功能只针对团体用户,请确认！");
                return;
            }

            // Auditing must be switched on through ShenH_IsHaiShenHe. When it is off, the handler
            // stops before checking states.
            bool bisHaiShenhe = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (!bisHaiShenhe)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            if (cState == "初审" || cState == "主检完" || cState == "检中") { DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", cState), "提示"); return; }


            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("确认选中的记录--审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;

            upd_Tj_Reg_Auditing_State_IdBF up = new upd_Tj_Reg_Auditing_State_IdBF();
            string Err = string.Empty;
            try
            {
                // State 1 is sent, and Err comes back by reference, with an empty value meaning
                // success. The grid row is not refreshed here; the success message asks the user
                // to run the query again.
                up.UpDate_Auditing_State_Id_200809(ref Err, reg_id.ToString(), "1", jb_worker.Worker_id,"UC_Today_Reg 选中审核");

                if (Err == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("审核成功！请重新根据条件查询后刷新列表！");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("审核失败！\r\n" + Err);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作失败！\r\n" + ex.Message);                
            }
        }

        private void 选中取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            int groupId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "GROUP_ID"));

            if (groupId == new Tj_Query_QT().Get_TT_GeRenID())
            {
                XtraMessageBox.Show("此功能只针对团体用户,请确认！");
                return;
            }

            bool bisHaiShenhe = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (!bisHaiShenhe)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            if (cState == "初审" || cState == "主检完" || cState == "检中") { DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", cState), "提示"); return; }


            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("确认选中的记录--审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;

            upd_Tj_Reg_Auditing_State_IdBF up = new upd_Tj_Reg_Auditing_State_IdBF();
            string Err = string.Empty;
            try
            {
                // Same checks and the same update call as the audit handler, but with state 0 and
                // its own source text.
                up.UpDate_Auditing_State_Id_200809(ref Err, reg_id.ToString(), "0", jb_worker.Worker_id,"UC_Today_Reg 选中取消审核");

                if (Err == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("取消审核成功！请重新根据条件查询后刷新列表！");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("取消审核失败！\r\n" + Err);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作失败！\r\n" + ex.Message);
            }      
        }

        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            // SetDataObject with a single argument puts the trimmed 预约单号 text on the clipboard,
            // and that text is not kept after the application exits.
            Clipboard.SetDataObject(barCode.Trim());
        }

        private void 作废指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }

            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").ToString().Trim();
            RefreshDataByBarCode(barCode);

            string wizardState = GridClass.DeGetRowCellValue(grvReg, -1, "指引单状态").ToString().Trim();
            // After the refresh, a guide already marked 作废 is rejected, so the HIS call and
            // BlankOut do not run a second time.
            if (wizardState == "作废")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此指引单已经作废，无需再次操作！");
                return;
            }

            #region 做个提醒           
            // Button2 is the default, so pressing Enter answers No and cancels.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否确认作废操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No) return;
            #endregion        

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            string hospname = GridClass.DeGetRowCellValue(grvReg, -1, "客户编号").Trim();
            string name = GridClass.DeGetRowCellValue(grvReg, -1, "姓名").ToString().Trim();
            STHisBE_Input inInfo = new STHisBE_Input() { XM = name, GRBH = hospname, TJBH = barCode, SFZH = GridClass.DeGetRowCellValue(grvReg, -1, "身份证").Trim() };
            // This is the same HIS call as in deletion, tagged with a different source text. A
            // non-empty reply is shown and stops the handler before BlankOut.
            string err = new QianTaiBF().his_deleteChange(inInfo, jb_worker.Worker_id, "UC_Today_Reg作废指引单").Trim();
            if (err != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err, "his接口");
                return;
            }
            // Only a true result produces a message; a false one ends silently. The row is not
            // refreshed, so 指引单状态 keeps its old value until the next refresh.
            bool isSucc = new GuideBackBF().BlankOut(barCode, jb_worker.Worker_id);
            if (isSucc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作成功！", "指引单作废");
            }
        }

        /// <summary>
        /// Opens the add/remove-item editor for the row, as the menu action does, but always passes
        /// 登记 as the record type and shows no message when the grid is empty.
        /// </summary>
        private void grvReg_DoubleClick(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            string wizardState = GridClass.DeGetRowCellValue(grvReg, -1, "指引单状态").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
          
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            string msg = new QianTaiBF().IsAddandRemoveItem(barCode, cState, wizardState);
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "提示");
                return;
            }

            ClientAccess_AddRemoveItem frm = new ClientAccess_AddRemoveItem(jb_worker, barCode, "登记");
            frm.Activate();
            frm.ShowDialog(this);           
        }

        private void 修改团体与批次ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                return;
            }
            #endregion

            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            RefreshDataByBarCode(barCode);

            string regId = GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID").Trim();
            string groupId = GridClass.DeGetRowCellValue(grvReg, -1, "GROUP_ID").Trim();

            if (groupId == string.Empty || groupId == "7303")//个人,团体id为7303
            {
                XtraMessageBox.Show("个人用户无法修改团体名称与批次！");
                return;
            }

            // A row marked 已缴费 is refused before the settled check.
            string payState = GridClass.DeGetRowCellValue(grvReg, -1, "缴费状态").Trim();
            if (payState == "已缴费")
            {
                XtraMessageBox.Show("此记录已经缴费，无法进行此项操作！");
                return;
            }

            // When IsEndPayByReg_Id returns true, the group has been settled, and the change is
            // refused as well.
            bool bIsEndPay = new AccountBF().IsEndPayByReg_Id(StaticTool.ToInt(regId));
            if (bIsEndPay)
            {
                XtraMessageBox.Show("此记录所在团体已经结账，无法进行此项操作！");
                return;
            }

            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string sBatchCode = GridClass.DeGetRowCellValue(grvReg, -1, "批次编码").Trim();
            string sBatchName = GridClass.DeGetRowCellValue(grvReg, -1, "批次").Trim();
            // An empty 批次编码 becomes 0, and any other text goes through StaticTool.ToInt. For
            // example, "12" gives 12.
            int iBatchCode = sBatchCode == string.Empty ? default(int) : StaticTool.ToInt( sBatchCode);
            string groupName = GridClass.DeGetRowCellValue(grvReg, -1, "团体").Trim();
            ClientModifyGroupAndBatch frm = new ClientModifyGroupAndBatch(StaticTool.ToInt(regId), StaticTool.ToInt(groupId), groupName, iBatchCode, sBatchName, jb_worker);
            // The callback is attached before the modal dialog opens, so updates raised while the
            // dialog is open reach this control.
            frm.EvenUpdate += new ClientModifyGroupAndBatch.UpdateInfo(ClientModifyGroupAndBatch_EvenUpdate);
            frm.ShowDialog();
        }

        /// <summary>
        /// Ignores the four values it receives and re-reads the focused row instead. That row's
        /// 预约单号 is refreshed here and also in the UC_Query hosted by document1. An empty 预约单号 skips
        /// both refreshes.
        /// </summary>
        private void ClientModifyGroupAndBatch_EvenUpdate(string groupId, string groupName, string batchId, string batchName)
        {
            DataTable dtb = (DataTable)grdReg.DataSource;

            int row = grvReg.FocusedRowHandle;
            string barCode = GridClass.DeGetRowCellValue(grvReg, row, "预约单号").Trim();

            if (barCode != string.Empty)
            {
                RefreshDataByBarCode(barCode);

                UC_Query parent1 = (UC_Query)((ClientAccess_WorkStation)this.ParentForm).document1.Control;
                if (parent1 != null)
                {
                    parent1.RefreshDataByBarCode(barCode);
                }               
            }
        }

        private void 填写问卷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty 预约单号 means there is no registration to attach answers to, so the handler
            // stops.
            string strBarCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").ToString().Trim();
            if (strBarCode == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此客户没有登记信息，无法进行相关操作！"); return;
            }
            string strCode = "1001";
            // Only pages with state=1 and code 1001 are considered, and the first one returned is
            // used. When there are none, the user is told to create the page.
            List<Page> list = new PageEditor.Manager().GetList<Page>("state=1 and code='" + strCode + "'");
            if (list.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先创建编码为" + strCode + "的问卷!"); return;
            }
            int RegId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            // The client id comes from the CID column here, while most other handlers read 客户ID.
            int CId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "CID"));
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            FrmView frm = null;

            string strPageId = list[0].Id;
            int iCId = CId;
            int iRegId = RegId;
            string strWorkId = jb_worker.Worker_id.ToString();

            // GetQuestionByKey looks for saved answers under this code and REG_ID. None opens a
            // blank FrmView on the page id. Otherwise the first saved row's ID and PAGEID reopen
            // those answers, with the flag set to true.
            DataTable dt = new workStationBF().GetQuestionByKey(strCode, iRegId);
            if (dt.Rows.Count == 0)
            {                
                frm = new PageEditor.UI.FrmView(strPageId, iRegId, iCId, strWorkId);       
            }
            else
            {
                string strID = dt.Rows[0]["ID"].ToString().Trim();
                string strPID = dt.Rows[0]["PAGEID"].ToString().Trim();
                frm = new PageEditor.UI.FrmView(strPID, strID, true, iRegId, iCId, strWorkId);
            }
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets toolZYB's Enabled state every time the menu opens: it is enabled only when the row
        /// has a REG_ID and IsZYB returns true for it. With an empty grid the handler returns early
        /// and leaves the item as the previous opening set it. The menu itself is never cancelled
        /// here.
        /// </summary>
        private void contextMenu_BorR_New_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                return;
            }
            #endregion
            string RegID = GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID").Trim();

            if (string.IsNullOrEmpty(RegID))
            {
                toolZYB.Enabled = false;
                return;
            }
            // int.Parse throws on a REG_ID that is not an integer, whereas other handlers convert
            // the same column with StaticTool.ToInt.
            if (new Kh_client_zybBF().IsZYB(int.Parse(RegID)))
            {
                toolZYB.Enabled = true;
            }
            else
            {
                toolZYB.Enabled = false;
            }
        }

        private void toolZYB_Click(object sender, EventArgs e)
        {
            // Same flow as the 1001 questionnaire, but with code ZYB. The menu item can only be
            // clicked after the Opening handler has enabled it.
            string strCode = "ZYB";
            List<Page> list = new PageEditor.Manager().GetList<Page>("state=1 and code='" + strCode + "'");
            if (list.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先创建编码为" + strCode + "的问卷!"); return;
            }
            int RegId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int CId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "CID"));
            Jb_worker_lstBE jb_worker = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            FrmView frm = null;

            string strPageId = list[0].Id;
            int iCId = CId;
            int iRegId = RegId;
            string strWorkId = jb_worker.Worker_id.ToString();

            DataTable dt = new workStationBF().GetQuestionByKey(strCode, iRegId);
            if (dt.Rows.Count == 0)
            {
                frm = new PageEditor.UI.FrmView(strPageId, iRegId, iCId, strWorkId);
            }
            else
            {
                string strID = dt.Rows[0]["ID"].ToString().Trim();
                string strPID = dt.Rows[0]["PAGEID"].ToString().Trim();
                frm = new PageEditor.UI.FrmView(strPID, strID, true, iRegId, iCId, strWorkId);
            }
            frm.ShowDialog();
        }

        private void 修改类型toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            var cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            var reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();

            // REG_ID and 客户ID are read before this refresh and passed to FrmModifyType together
            // with null. The second refresh shows the changed type once the dialog closes.
            RefreshDataByBarCode(barCode);
            var frm = new CheckUpManagerFifthly.FrmModifyType(reg_id, cId, null);
            frm.ShowDialog(this);

            RefreshDataByBarCode(barCode);       
        }

        private void  toolStripMenuItemPrintZYDTXM_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            #endregion
            // Prints the guide sheet first and then the barcodes, using the same keys as the
            // separate print actions; nothing is previewed.
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "预约单号").Trim();
            string cState = GridClass.DeGetRowCellValue(grvReg, -1, "体检状态").Trim();
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID"));
            int cID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvReg, -1, "客户ID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("打印", barCode, reg_id, cID);
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("打印", barCode, reg_id);
        }

        private void 修改团体批次号ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 查看客户体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 做个提醒
            if (grvReg.DataRowCount == 0)
            {
                return;
            }
            #endregion
            // REG_ID is read into barCode and converted to the int that
            // ClientAccess_WkStation_CheckResult takes. An empty grid returns without a message.
            string barCode = GridClass.DeGetRowCellValue(grvReg, -1, "REG_ID").ToString().Trim();
            int reg_id = StaticTool.ToInt(barCode);
            ClientAccess_WkStation_CheckResult frm = new ClientAccess_WkStation_CheckResult(reg_id);
            frm.ShowDialog();
        }
    }
}
