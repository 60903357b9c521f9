/*
 * Drives a read-only query grid of booking and registration rows and a right-click menu of actions
 * on one client. Each handler reads cells of the current row through GridClass, passing row handle
 * -1 and the grid's Chinese column captions. Most handlers first re-query that record by its 预约单号
 * or CID through RefreshDataByBarCode or RefreshDataByBarCId, so their status checks see the
 * database rather than the original query. Changes then go through business classes and dialogs,
 * after which the row is refreshed again. Where needed, the sibling UC_Today_Yuyue and
 * UC_Today_Reg controls of the parent ClientAccess_WorkStation, whose jb_worker supplies the
 * operator for every write, are told to refresh or drop the same 预约单号.
 */
namespace CheckUpManager5
{
    #region 引用命名空间

    using CheckUpBE;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using CommonAccess;
    using CheckUpBF;

    #endregion


    public partial class UC_Query : DevExpress.XtraEditors.XtraUserControl
    {
        #region 变量定义

        /// <summary>
        /// Booking window kept across clicks of the new-booking item. A new one is built only when
        /// this is null or the previous window has been disposed; otherwise the same instance is
        /// reused.
        /// </summary>
        private ClientAccess clientYY = null;

        #endregion

        #region 基础方法

        /// <summary>
        /// Builds the designer controls only. grdQuery.DataSource is never set in this class, but
        /// the refresh and delete methods below expect it to be a DataTable whose columns match the
        /// rows returned by GetBookOrRegDataByCondtion.
        /// </summary>
        public UC_Query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加一个新预约
        /// </summary>
        private void 此客户新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This guard recurs in most handlers because the cell reads that follow assume at
            // least one data row exists.
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // The name is used only in the confirmation prompt.
            string name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "姓名").Trim();
            DialogResult brs = XtraMessageBox.Show(string.Format("确认要给客户 {0} 新预约吗？", name), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (brs == DialogResult.No)
            {
                return;
            }
            // The hard cast throws InvalidCastException if this control sits on any other form.
            // jb_worker is the operator record handed to the booking window.
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
            // On first use, or after the earlier window was closed and disposed, the static
            // ClientAccess.SelectRow entries are blanked and the static query and booking modes
            // are set to booking before the constructor runs.
            if (this.clientYY == null || this.clientYY.IsDisposed)
            {
                // Each key is removed before it is added again, so a value left from an earlier
                // use is replaced instead of being added a second time.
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
                this.clientYY = new ClientAccess(jb1, ClientAccess.ShowArea.登记预约);
                this.clientYY.Text = "客户预约";

            }
            else
            {
                // A window that is still open is only maximized. It keeps the static setup from
                // when it was built.
                this.clientYY.WindowState = FormWindowState.Maximized;
            }
            // CID, 批次编码 and 批次 of the current row seed the new booking. NewBookOrRegister runs in
            // both branches, after the window is known to exist.
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次编码").Trim();
            string batchName = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次").Trim();
            this.clientYY.NewBookOrRegister(false, 1, cId, barCode, batchName);
            this.clientYY.Activate();
            // ShowDialog makes this modal, so the handler returns only after the booking window
            // closes.
            this.clientYY.ShowDialog();
        }

        /// <summary>
        /// 此客户的新登记
        /// </summary>
        private void 此客户新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string name = GridClass.DeGetRowCellValue(grvQuery, -1, "姓名").Trim();
            DialogResult brs = XtraMessageBox.Show(string.Format("确认要给客户 {0} 新登记吗？", name), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (brs == DialogResult.No)
            {
                return;
            }
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
            // Init_ClientAccessAgain builds the registration window for this operator.
            // Init_RegBycId fills it from the whole current row. When it returns false, nothing is
            // shown.
            ClientAccessAgain cAccess = ClientAccessAgain.Init_ClientAccessAgain(jb1);
            bool bInit = cAccess.Init_RegBycId("登记", GridClass.GetSelectRow(this.grvQuery, -1));
            if (!bInit)
            {
                return;
            }
            cAccess.Activate();
            // Show is modeless, unlike the booking path, so this handler returns at once while the
            // window stays open.
            cAccess.Show();
        }

        /// <summary>
        /// 查看客户横向体检结果
        /// </summary>
        private void 查看客户横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // Horizontal results need a registration, so a row without a 预约单号 is refused before
            // its REG_ID is used.
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            int cregId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            FrmExportHZ fhz = new FrmExportHZ();
            // The table Illstat builds for this REG_ID is handed to FrmExportHZ through
            // SetPerson_HXTJ before the form is shown modally. The grid is not refreshed here.
            DataTable dtHx = new Illstat().GetHengCheckItemByRegId(cregId);

            fhz.SetPerson_HXTJ(dtHx);
            fhz.ShowDialog();
        }

        /// <summary>
        /// 修改客户基本信息
        /// </summary>
        private void 修改客户基本信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // A row with a 预约单号 is checked for occupational-disease data, and that decides which
            // of two editors opens. A row without one always gets the plain editor and is
            // refreshed by CID afterwards.
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
            if (barCode != string.Empty)
            {
                int regid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                DataTable dataZYB = new CheckUpBF.Kh_client_zybBF().GetDataByRegId(regid);
                if (dataZYB.Rows.Count != 0)//此人是职业病客户
                {
                    // Besides the CID and operator id that the plain editor gets, the ZYB editor
                    // also receives the rows fetched above.
                    ClientAccessAgain_ZYB cAccessAgain = new ClientAccessAgain_ZYB(jb1);
                    // HideControlForUpdateBaseInfo is called before the Init call in every branch
                    // of this handler.
                    cAccessAgain.HideControlForUpdateBaseInfo();
                    cAccessAgain.Init_BaseInfoByCId("职业病客户信息维护", dataZYB, cId, jb1.Worker_id);
                    cAccessAgain.ShowDialog();
                }
                else//此人不是职业病客户
                {
                    ClientAccessAgain cAccessAgain = new ClientAccessAgain(jb1);
                    cAccessAgain.HideControlForUpdateBaseInfo();
                    cAccessAgain.Init_BaseInfoByCId("客户信息维护", cId, jb1.Worker_id);
                    cAccessAgain.ShowDialog();
                }

                // Both editors are modal, so this refresh runs after the dialog has closed and
                // pulls the row back by 预约单号.
                this.RefreshDataByBarCode(barCode);

            }
            else
            {
                ClientAccessAgain cAccessAgain = new ClientAccessAgain(jb1);
                cAccessAgain.HideControlForUpdateBaseInfo();
                cAccessAgain.Init_BaseInfoByCId("客户信息维护", cId, jb1.Worker_id);
                cAccessAgain.ShowDialog();
                // Without a 预约单号 the grid row is found by CID instead.
                this.RefreshDataByBarCId(cId);
            }
        }

        /// <summary>
        /// 此客户排检信息
        /// </summary>
        private void 此客户排检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // The row is refreshed first, by 预约单号 when it has one and by CID otherwise, so the
            // status test below sees the current 体检状态.
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                this.RefreshDataByBarCode(barCode);
            }
            barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            // Only records in status 预约并确定 may have their arrangement changed. Any other status,
            // including a row that is still only a client, stops here with a message.
            if (regType != "预约并确定")
            {
                XtraMessageBox.Show("只有体检状态是 预约并确定 的记录才可以修改排检信息");
                return;
            }
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
            // barCode is read again after the refresh, so a row booked since the query carries its
            // current booking number.
            ClientAccess_ArrangeCheck cArrange = new ClientAccess_ArrangeCheck(jb1, barCode);
            cArrange.Activate();
            cArrange.ShowDialog(this);
            // After the modal arrange dialog closes, this row is refreshed, and then the whole
            // list held in document2 is refreshed as well.
            this.RefreshDataByBarCode(barCode);

            // The cast yields null when document2 holds no control, hence the null check. A
            // control of another type would throw InvalidCastException instead.
            UC_Today_Yuyue uc = (UC_Today_Yuyue)((ClientAccess_WorkStation)(this.ParentForm)).document2.Control;
            if (uc != null)
            {
                uc.RefreshData();
            }
        }

        /// <summary>
        /// 删除此客户此次体检登记信息
        /// </summary>
        private void 删除此客户此次体检信息_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // Deletion needs a registration, so a row without a 预约单号 is refused.
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // Refreshing before the checks makes 体检状态 and REG_ID reflect the database, not the
            // moment of the original query.
            this.RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            // Records in 初审, 主检完 or 检中 cannot be deleted. The audit and cancel-audit handlers
            // block the same three states.
            if (regType == "初审" || regType == "主检完" || regType == "检中")
            {
                XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", regType), "提示");
                return;
            }
            // The user confirms only after the status check, and before any lock state is queried.
            DialogResult brs = XtraMessageBox.Show("是否要删除所选择客户的登记信息？", "提醒", MessageBoxButtons.YesNo);

            if (brs == DialogResult.No)
            {
                return;
            }
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();

            //*审核推迟开始处理部分

            bool bSh = psBF.ShenH_IsHaiShenHe();
            // The lock that applies depends on the audit switch. With ShenH_IsHaiShenHe on, an
            // audited record is refused. With it off, a signed-in record is refused instead.
            if (bSh)
            {

                bool bEnd = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountCheck_state(regId.ToString().Trim());
                if (bEnd)
                {
                    XtraMessageBox.Show("此记录已经审核,不能进行此项操作！", "提示");
                    return;
                }
            }
            else
            {
                bool bsign = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AndAuditing_state(regId.ToString().Trim());
                if (bsign)
                {
                    XtraMessageBox.Show("此记录已经签到,不能进行此项操作！", "提示");
                    return;
                }
            }

            //*审核推迟结束处理部分

            bool b1 = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountEnd_state(regId.ToString().Trim());
            // The settled-account check runs in both cases. Each of these state queries takes the
            // REG_ID as a trimmed string.
            if (b1)
            {
                XtraMessageBox.Show("此记录已经结账,不能进行此项操作！", "提示");
                return;
            }

            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
            DelRegOrClientBF del = new DelRegOrClientBF();

            // Client number, name, sex and group are read while the row still exists. They feed
            // both the HIS request and the log text passed to delReg.
            string guid = GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户编号").Trim();
            string name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "姓名").ToString().Trim();
            string sex = GridClass.DeGetRowCellValue(this.grvQuery, -1, "性别").ToString().Trim();
            string comp = GridClass.DeGetRowCellValue(this.grvQuery, -1, "团体").ToString().Trim();
            STHisBE_Input his = new STHisBE_Input()
            {
                XM = name,
                GRBH = guid,
                TJBH = barCode,
                SFZH = GridClass.DeGetRowCellValue(this.grvQuery, -1, "身份证").Trim()
            };
            // HIS is notified before the local delete. Any non-empty reply stops the whole
            // operation and is shown as it is, so a HIS refusal leaves the local record untouched.
            string stResult = new QianTaiBF().his_deleteChange(his, jb1.Worker_id, "UC_Query删除登记信息").Trim();
            if (stResult != string.Empty)
            {
                XtraMessageBox.Show(stResult, "his接口");
                return;
            }

            // For example, client G1 with 体检号 B1 yields one line naming G1, B1, the name, the sex
            // and the group, in that order.
            string otherInfo = string.Format("删除人员  档案号：{0}  体检号：{1}  姓名：{2}  性别：{3}  单位：{4}", guid, barCode, name, sex, comp);
            string msg = string.Empty;
            // delReg reports failure only through msg. An empty string means the registration was
            // deleted.
            del.delReg(regId, out  msg, jb1.Worker_id, otherInfo);
            if (!msg.Equals(""))
            {
                XtraMessageBox.Show("未删除成功，原因：" + msg);
                return;
            }
            // The occupational-disease rows for this REG_ID are deleted here, after msg is
            // checked.
            new Kh_client_zybBF().DeleteByRegId(regId);
            // The grid row is removed only after the database delete has succeeded. AcceptChanges
            // then turns the Deleted mark into a real removal from the bound table.
            this.grvQuery.DeleteSelectedRows();
            ((DataTable)this.grdQuery.DataSource).AcceptChanges();
            // Both sibling lists drop the same 预约单号 through their own DeleteData. Each one is
            // skipped when its document holds no control.
            UC_Today_Yuyue uc = (UC_Today_Yuyue)((ClientAccess_WorkStation)(this.ParentForm)).document2.Control;
            if (uc != null)
            {
                uc.DeleteData(barCode);
            }
            UC_Today_Reg ucReg = (UC_Today_Reg)((ClientAccess_WorkStation)(this.ParentForm)).document3.Control;
            if (ucReg != null)
            {
                ucReg.DeleteData(barCode);
            }
            XtraMessageBox.Show("删除成功！");
        }

        /// <summary>
        /// 根据体检号刷新一行数据
        /// </summary>
        public void RefreshDataByBarCode(string strBarCode)
        {
            // Single quotes in the code are doubled, as SQL writes a quote inside a literal, so
            // A'1 becomes barcode='A''1' and stays one value. A null argument becomes an empty
            // literal here.
            string strCondition = string.Format(" and barcode='{0}' ", (strBarCode ?? string.Empty).Replace("'", "''"));
            // Only the first row returned is used, even if the condition matches more than one.
            DataTable dtPer = new QianTaiBF().GetBookOrRegDataByCondtion(strCondition);
            // When the record no longer exists, nothing changes and the grid row keeps its old
            // values.
            if (dtPer.Rows.Count == 0)
            {

            }
            else
            {
                // A grid with no DataSource has nothing to update.
                DataTable dtGrid = (DataTable)this.grdQuery.DataSource;
                if (dtGrid == null)
                {
                    return;
                }
                string strBar = string.Empty;
                // Rows are compared by trimmed 预约单号. Only the first match is replaced; any later
                // duplicates keep their old values.
                for (int j = 0; j < dtGrid.Rows.Count; j++)
                {
                    strBar = dtGrid.Rows[j]["预约单号"].ToString().Trim();
                    if (strBarCode.Trim() == strBar)
                    {
                        // Assigning ItemArray copies values by position. The query result must
                        // therefore match the grid table in column count and order: extra values
                        // throw ArgumentException, and a different order would put values under
                        // the wrong captions.
                        dtGrid.Rows[j].ItemArray = dtPer.Rows[0].ItemArray;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// 根据CId刷新一行数据
        /// </summary>
        private void RefreshDataByBarCId(int cId)
        {
            // The CID is an int, so it is formatted into the condition without quotes.
            string strCondition = string.Format(" and cid={0} ", cId);
            DataTable dtPer = new QianTaiBF().GetBookOrRegDataByCondtion(strCondition);
            if (dtPer.Rows.Count == 0)
            {

            }
            else
            {
                DataTable dtGrid = (DataTable)this.grdQuery.DataSource;
                int intCid = 0;
                // The first grid row with this CID takes the values of the first query row. When a
                // client has several bookings or registrations, which record comes first depends
                // on the query's order, and other grid rows with the same CID are left unchanged.
                for (int j = 0; j < dtGrid.Rows.Count; j++)
                {
                    intCid = StaticTool.ToInt(dtGrid.Rows[j]["CID"]);
                    if (intCid == cId)
                    {
                        dtGrid.Rows[j].ItemArray = dtPer.Rows[0].ItemArray;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// 删除指定的体检号对应记录
        /// </summary>
        /// <param name="strBarCode"></param>
        public void DeleteData(string strBarCode)
        {
            // Removes at most one row: the first whose trimmed 预约单号 equals the trimmed argument. A
            // null DataSource is ignored.
            string strBar = string.Empty;
            DataTable dtGrid = (DataTable)this.grdQuery.DataSource;
            if (dtGrid == null)
            {
                return;
            }
            for (int j = 0; j < dtGrid.Rows.Count; j++)
            {
                strBar = dtGrid.Rows[j]["预约单号"].ToString().Trim();
                if (strBarCode.Trim() == strBar)
                {
                    // Delete only marks a row that came from the database. The AcceptChanges after
                    // the loop removes it, and it also commits every other pending change in the
                    // table, even when no row matched.
                    dtGrid.Rows[j].Delete();
                    break;
                }
            }
            ((DataTable)this.grdQuery.DataSource).AcceptChanges();
        }

        /// <summary>
        /// 预览条码
        /// </summary>
        private void 预览条形码ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // The refresh comes first so the status gate below uses the current 体检状态.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();
            // When the Get_DengJ_IsPaySomeCanRegInfo parameter is on, a record still in 预约并确定
            // cannot be previewed. When it is off, any status passes.
            if (psBF.Get_DengJ_IsPaySomeCanRegInfo() && regType == "预约并确定")//*登记
            {
                MessageBox.Show("预约状态不能预览条形码！");
                return;
            }
            // The preview itself is done by the parent form's PerViewOrPrintTXM_Station, with mode
            // 预览, the 预约单号 and the REG_ID.
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("预览", barCode, regId);

        }

        /// <summary>
        /// 打印条形码
        /// </summary>
        private void 打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();
            // This is the same gate as the preview: the parameter decides whether records still in
            // 预约并确定 are blocked.
            if (psBF.Get_DengJ_IsPaySomeCanRegInfo() && regType == "预约并确定")//*登记
            {
                MessageBox.Show("预约状态不能打印条形码，请登记后打印！");
                return;
            }
            // Passing 打印 instead of 预览 is the only difference from the barcode preview handler.
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("打印", barCode, regId);
        }

        /// <summary>
        /// 预览条码
        /// </summary>
        private void 预览指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();
            // The guide sheet uses the same parameter and status gate as the barcode items.
            if (psBF.Get_DengJ_IsPaySomeCanRegInfo() && regType == "预约并确定")//*登记
            {
                MessageBox.Show("预约状态不能预览指引单！");
                return;
            }
            // The guide-sheet routine also takes the CID, which the barcode routine does not.
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("预览", barCode, regId, cId);

        }

        /// <summary>
        /// 打印指引单
        /// </summary>
        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();
            if (psBF.Get_DengJ_IsPaySomeCanRegInfo() && regType == "预约并确定")//*登记
            {
                MessageBox.Show("预约状态不能打印指引单，请登记后打印！");
                return;
            }
            // Mode 打印; otherwise the same as the guide-sheet preview.
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("打印", barCode, regId, cId);

        }

        /// <summary>
        /// 预览加项条码
        /// </summary>
        private void 预览加项条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // The add-item barcode handlers refresh the row but apply no status gate.
            // PerViewOrPrintAddBar_Station receives only the mode and the 预约单号.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintAddBar_Station("预览", barCode);

        }

        /// <summary>
        /// 打印加项条码
        /// </summary>
        private void 打印加项条码toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // Same as the add-item preview above, with mode 打印.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintAddBar_Station("打印", barCode);

        }

        /// <summary>
        /// 预览姓名标签
        /// </summary>
        private void 预览姓名标签toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // Name labels are addressed by REG_ID and CID rather than by 预约单号, but a 预约单号 is still
            // required to reach this call. There is no status gate.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintName_Station("预览", regId, cId);

        }

        /// <summary>
        /// 打印姓名标签
        /// </summary>
        private void 打印姓名标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // Mode 打印; otherwise identical to the name-label preview.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintName_Station("打印", regId, cId);

        }

        /// <summary>
        /// 绑定会员卡
        /// </summary>
        private void 绑定会员卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // Any exception inside this try, for example a missing 卡号 column, ends in the same
            // generic message asking the user to query registration data.
            try
            {
                // A non-empty 卡号 means a card is already bound. This value comes from the grid as
                // it stands, without a refresh first.
                string mealNo = GridClass.DeGetRowCellValue(this.grvQuery, -1, "卡号").ToString().Trim();
                if (!mealNo.Equals(""))
                {
                    XtraMessageBox.Show("此客户已经绑定卡号！");
                    return;
                }

                // InputBox returns an empty string when cancelled, so cancelling and empty input
                // both end the handler.
                string cardCode = Microsoft.VisualBasic.Interaction.InputBox("请输入卡号", "请输入卡号", "", 380, 400);
                if (cardCode.Equals(""))
                {
                    return;
                }
                // Only cards whose card_state is 1 are found. Quotes in the typed code are
                // doubled, as in RefreshDataByBarCode.
                string strCondition = " and  card_code = '" + cardCode.Trim().Replace("'", "''") + "' and card_state =1";
                DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(strCondition);
                if (dt.Rows.Count <= 0)
                {
                    XtraMessageBox.Show("未找到卡号信息，请确认后重新输入！");
                    return;
                }

                DialogResult dr = XtraMessageBox.Show("请确认将要绑定的客户信息是否正确！", "提醒", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                    bool bResult = new QianTaiBF().SetRegCarcodeInfo(regId, cardCode);
                    // Only success shows a message; a false result is silent. The grid row is not
                    // refreshed, so its 卡号 stays empty until the next query.
                    if (bResult)
                    {
                        XtraMessageBox.Show("绑定成功！");
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("请按相关条件查询客户登记信息！");
            }
        }

        /// <summary>
        /// 此客户的加减项目
        /// </summary>
        private void 此客户加减项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // The row is refreshed so that 体检状态 and 指引单状态 are current before they are judged.
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            string CheckBillState = GridClass.DeGetRowCellValue(this.grvQuery, -1, "指引单状态").Trim();
            string recordType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "记录类型").Trim();
            // IsAddandRemoveItem decides from 预约单号, 体检状态 and 指引单状态 whether items may change. A
            // non-empty reply is the reason shown to the user.
            string msg = new QianTaiBF().IsAddandRemoveItem(barCode, regType, CheckBillState);
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "提示");
                return;
            }
            else
            {
                Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
                // 记录类型 goes to the add/remove dialog together with the 预约单号. This grid is not
                // refreshed after the dialog closes.
                ClientAccess_AddRemoveItem cr = new ClientAccess_AddRemoveItem(jb1, barCode, recordType);
                cr.Activate();
                cr.ShowDialog(this);

            }

        }

        /// <summary>
        /// 修改套餐价格
        /// </summary>
        private void 修改套餐价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // The first read only chooses how to refresh. 预约单号 is read again afterwards, because a
            // refresh by CID can bring one in.
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            if (barCode == string.Empty)
            {
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                this.RefreshDataByBarCode(barCode);
            }
            barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            // With the audit switch on, a group registration that has been audited is locked.
            // Individual registrations skip this test.
            bool bSh = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (bSh)
            {
                string regId = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                // REG_ID stays a string here because Get_tj_regist_Account_check takes it as text.
                bool bGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(regId));
                if (bGroup)//团体
                {
                    bool bCheck = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId);
                    if (bCheck)
                    {
                        XtraMessageBox.Show("此客户已审核不能修改价格！");
                        return;
                    }
                }
            }

            string mealState = GridClass.DeGetRowCellValue(this.grvQuery, -1, "缴费状态").Trim();
            // Paid registrations are refused before the permission check is made.
            if (mealState == "已缴费")
            {
                XtraMessageBox.Show("该客户已经缴费，不能修改价格", "提示");
                return;
            }
            else
            {
                //*权限验证

                bool bPower = new Back_Works().IsHavePower("修改套餐价格ToolStripMenuItem", jb1.Worker_id);
                // The permission key passed to IsHavePower is the literal text
                // 修改套餐价格ToolStripMenuItem together with the worker id. It is not read from the
                // control.
                if (!bPower)
                {
                    XtraMessageBox.Show("你没有使用此功能的权限，请确认", "提示");
                    return;
                }
                string barCode1 = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
                // Registrations with added or removed items are refused.
                bool flag = new Tj_registBF().IsAdded(barCode1.Trim());
                if (flag)
                {
                    XtraMessageBox.Show("该客户存在加减项，不能修改价格", "提示");
                    return;
                }

                else
                {
                    // Prices come from the registration row in the database, not from the grid.
                    // BOOK_MEAL_PRICE, BOOK_DISCONT_PRICE, DISCOUNT and MEMO are passed to the
                    // price dialog as strings.
                    DataTable dtPer = new Tj_registBF().GetDataByBarCode(barCode1);
                    if (dtPer.Rows.Count == 0)
                    {
                        // If the 预约单号 finds no registration, the handler stops without a message.
                        return;
                    }
                    string mealPrice = dtPer.Rows[0]["BOOK_MEAL_PRICE"].ToString();
                    string disPrice = dtPer.Rows[0]["BOOK_DISCONT_PRICE"].ToString();
                    string discount = dtPer.Rows[0]["DISCOUNT"].ToString();
                    string memo = dtPer.Rows[0]["MEMO"].ToString();
                    ClientModifyMealPrice cModifyPrice = ClientModifyMealPrice.Init_ClientModifyMealPrice();
                    cModifyPrice.Init_Price(mealPrice, disPrice, discount, jb1.Worker_id, barCode1, memo);
                    cModifyPrice.ShowDialog();
                    // The row is refreshed after the modal price dialog closes.
                    RefreshDataByBarCode(barCode);
                }
            }
        }

        /// <summary>
        /// 修改体检备注
        /// </summary>
        private void 修改体检备注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            if (barCode == string.Empty)
            {
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                this.RefreshDataByBarCode(barCode);
            }
            // 预约单号 is read again after the refresh, because a refresh by CID can supply one.
            barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }

            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            // The current 体检备注 decides who may edit. An empty note can be filled by anyone; a
            // non-empty one only by the worker id tested below.
            string memo = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检备注").Trim();

            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

            if (!memo.Trim().Equals("") && jb1.Worker_id != 6)//*认定工号为6的为管理员
            {
                XtraMessageBox.Show("您不是管理员，无权修改此信息！");
                return;
            }

            Tj_Barcode_InfoBF barInfo = new Tj_Barcode_InfoBF();

            // The prompt starts empty rather than with the current note. Blank input, including a
            // cancelled box, is rejected.
            string strModifyCon = Microsoft.VisualBasic.Interaction.InputBox("请输入体检备注", "请输入体检备注", "", 380, 400);
            if (strModifyCon.Trim().Equals(""))
            {
                XtraMessageBox.Show("修改时，备注内容不能为空！");
                return;
            }
            // The success message follows UpdateRegMemoByRegID, and the row is then refreshed to
            // show the stored note.
            barInfo.UpdateRegMemoByRegID(regId, strModifyCon);
            XtraMessageBox.Show("修改成功！");
            RefreshDataByBarCode(barCode);
        }

        /// <summary>
        /// 选中审核
        /// </summary>
        private void 选中审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // Rows whose GROUP_ID equals the id from Get_TT_GeRenID are refused, so only group
            // registrations are audited here.
            int gid = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "GROUP_ID"));
            if (gid == new Tj_Query_QT().Get_TT_GeRenID())
            {
                XtraMessageBox.Show("此功能只针对团体用户,请确认！");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            this.RefreshDataByBarCode(barCode);
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            // The audit switch is tested after the refresh. When it is off, auditing through this
            // menu is refused outright.
            bool b1 = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (!b1)
            {
                XtraMessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            // These are the same three states that block deletion.
            if (regType == "初审" || regType == "主检完" || regType == "检中")
            {
                XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", regType), "提示");
                return;
            }
            DialogResult brs = XtraMessageBox.Show("确认选中的记录--审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (brs == DialogResult.No)
            {
                return;
            }
            upd_Tj_Reg_Auditing_State_IdBF up = new upd_Tj_Reg_Auditing_State_IdBF();
            string str = string.Empty;

            try
            {
                // The new state is passed as the string 1 here and 0 in the cancel handler. str is
                // filled by reference and stays empty on success. Exceptions are caught and shown
                // rather than propagated.
                up.UpDate_Auditing_State_Id_200809(ref str, regId.ToString(), "1", jb1.Worker_id, "UC_Query 选中审核");
                if (str == string.Empty)
                {
                    // The grid is not refreshed, which is why the message asks for a new query.
                    XtraMessageBox.Show("审核成功！请重新根据条件查询后刷新列表！");

                }
                else
                {
                    XtraMessageBox.Show("审核失败！\r\n" + str);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("操作失败！\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 选中取消审核
        /// </summary>
        private void 选中取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            // These are the same checks, in the same order, as in the audit handler. Only the
            // state value and the log text passed below differ.
            int gid = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "GROUP_ID"));
            if (gid == new Tj_Query_QT().Get_TT_GeRenID())
            {
                XtraMessageBox.Show("此功能只针对团体用户,请确认！");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            this.RefreshDataByBarCode(barCode);
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            bool b1 = new Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            if (!b1)
            {
                XtraMessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            if (regType == "初审" || regType == "主检完" || regType == "检中")
            {
                XtraMessageBox.Show(string.Format("此记录当前为 {0} ,不能进行此项操作!", regType), "提示");
                return;
            }
            DialogResult brs = XtraMessageBox.Show("确认选中的记录--审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (brs == DialogResult.No)
            {
                return;
            }
            upd_Tj_Reg_Auditing_State_IdBF up = new upd_Tj_Reg_Auditing_State_IdBF();
            string str = string.Empty;

            try
            {
                // The string 0 is the state written when an audit is cancelled.
                up.UpDate_Auditing_State_Id_200809(ref str, regId.ToString(), "0", jb1.Worker_id, "UC_Query 选中取消审核");
                if (str == string.Empty)
                {
                    XtraMessageBox.Show("取消审核成功！请重新根据条件查询后刷新列表！");
                }
                else
                {
                    XtraMessageBox.Show("取消审核失败！\r\n" + str);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("操作失败！\r\n" + ex.Message);
            }
        }
        #endregion

        #region 菜单操作

        /// <summary>
        /// 复制条码
        /// </summary>
        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            // Copies the trimmed 预约单号 even when it is empty. Nothing is refreshed.
            Clipboard.SetDataObject(barCode.Trim());
        }

        private void 修改预约信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 创建体检卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 作废指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            // The refresh makes sure the status and sheet state below are current.
            this.RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            // Records in 预约并确定 are refused, and a sheet already marked 作废 is not voided a second
            // time.
            if (regType == "预约并确定")
            {
                XtraMessageBox.Show("体检状态：预约并确定 无法执行此操作！", "提示");
                return;
            }
            string CheckBillState = GridClass.DeGetRowCellValue(this.grvQuery, -1, "指引单状态").ToString().Trim();
            if (CheckBillState == "作废")
            {
                XtraMessageBox.Show("此指引单已经作废，无需再次操作！");
                return;
            }

            // Button2 makes No the default button, so pressing Enter cancels.
            DialogResult brs = XtraMessageBox.Show("是否确认作废操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (brs == DialogResult.No)
            {
                return;
            }
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string guid = GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户编号").Trim();
            string name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "姓名").ToString().Trim();
            STHisBE_Input his = new STHisBE_Input()
            {
                XM = name,
                GRBH = guid,
                TJBH = barCode,
                SFZH = GridClass.DeGetRowCellValue(this.grvQuery, -1, "身份证").Trim()
            };
            // As in deletion, HIS is told first, and any non-empty reply stops the operation
            // before BlankOut runs.
            string stResult = new QianTaiBF().his_deleteChange(his, jb1.Worker_id, "UC_Query作废指引单").Trim();
            if (stResult != string.Empty)
            {
                XtraMessageBox.Show(stResult, "his接口");
                return;
            }

            GuideBackBF backGuide = new GuideBackBF();
            // A false result from BlankOut shows nothing. The grid's 指引单状态 is not refreshed in
            // either case.
            bool bBlank = backGuide.BlankOut(barCode, jb1.Worker_id);
            if (bBlank)
            {
                XtraMessageBox.Show("操作成功！", "指引单作废");
            }
        }
        /// <summary>
        /// 菜单项显示控制
        /// </summary>
        private void grdQuery_MouseDown(object sender, MouseEventArgs e)
        {
            // Menu availability is recomputed on every right-button press, which comes before the
            // context menu opens for that click.
            if (e.Button == MouseButtons.Right)
            {
                // With no data bound, the registration items are disabled and toolZYB keeps
                // whatever state it had before.
                if (this.grdQuery.DataSource == null)
                {
                    SetContextMenuItemEnable(false);
                    return;
                }
                string strRegId = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                // A row without REG_ID has no registration, so the registration items and toolZYB
                // are disabled. Items outside SetContextMenuItemEnable, such as new booking and
                // new registration, stay enabled.
                if (string.IsNullOrEmpty(strRegId))
                {
                    SetContextMenuItemEnable(false);
                    this.toolZYB.Enabled = false;
                }
                else
                {
                    SetContextMenuItemEnable(true);
                    // int.Parse throws FormatException for a non-numeric REG_ID. IsZYB decides
                    // whether the occupational-disease questionnaire item is offered.
                    if (new Kh_client_zybBF().IsZYB(int.Parse(strRegId)))
                        this.toolZYB.Enabled = true;
                    else
                        this.toolZYB.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Toggles the 17 items that need a registration. 此客户新预约, 此客户新登记, 查看客户体检结果, 修改客户基本信息,
        /// toolStripMenuItem9, 修改登记时年龄, the combined print item, 复制条码, the questionnaire items and
        /// the hidden audit items are never changed here.
        /// </summary>
        private void SetContextMenuItemEnable(bool bResult)
        {
            this.查看客户横向体检结果ToolStripMenuItem.Enabled = bResult;
            this.此客户排检信息ToolStripMenuItem.Enabled = bResult;
            this.删除此客户此次体检信息.Enabled = bResult;
            this.打印条形码ToolStripMenuItem.Enabled = bResult;
            this.预览条形码ToolStripMenuItem2.Enabled = bResult;
            this.预览加项条码ToolStripMenuItem.Enabled = bResult;
            this.打印加项条码toolStripMenuItem.Enabled = bResult;
            this.预览姓名标签toolStripMenuItem.Enabled = bResult;
            this.打印姓名标签ToolStripMenuItem.Enabled = bResult;
            this.预览指引单ToolStripMenuItem.Enabled = bResult;
            this.打印指引单ToolStripMenuItem.Enabled = bResult;
            this.绑定会员卡ToolStripMenuItem.Enabled = bResult;
            this.作废指引单ToolStripMenuItem.Enabled = bResult;
            this.此客户加减项ToolStripMenuItem.Enabled = bResult;
            this.修改套餐价格ToolStripMenuItem.Enabled = bResult;
            this.修改体检备注ToolStripMenuItem.Enabled = bResult;
            this.修改团体与批次ToolStripMenuItem.Enabled = bResult;
        }

        #endregion

        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            // The whole double-click flow runs inside one try, and any exception is shown with its
            // full text.
            try
            {
                //*无预约信息时不进行处理
                if (this.grvQuery.DataRowCount == 0)
                {
                    return;
                }
                string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
                string guid = GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户编号").ToString().Trim();
                if (barCode == string.Empty)
                {
                    int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
                    this.RefreshDataByBarCId(cId);
                }
                else
                {
                    this.RefreshDataByBarCode(barCode);
                }

                // If 预约单号 is still empty after the refresh, the client has no booking. The
                // double-click then offers a new registration the same way the menu item does.
                barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
                if (barCode == string.Empty)
                {
                    string name = GridClass.DeGetRowCellValue(grvQuery, -1, "姓名").Trim();
                    DialogResult brsReg = XtraMessageBox.Show(string.Format("确认要给客户 {0} 新登记吗？", name), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (brsReg == DialogResult.No)
                    {
                        return;
                    }
                    Jb_worker_lstBE jb1Reg = ((ClientAccess_WorkStation)ParentForm).jb_worker;
                    ClientAccessAgain cAccess2 = ClientAccessAgain.Init_ClientAccessAgain(jb1Reg);
                    bool bInit = cAccess2.Init_RegBycId("登记", GridClass.GetSelectRow(this.grvQuery, -1));
                    if (!bInit)
                    {
                        return;
                    }
                    cAccess2.Activate();
                    cAccess2.Show();
                    return;
                }
                string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
                int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                int cId2 = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
                string CheckBillState = GridClass.DeGetRowCellValue(this.grvQuery, -1, "指引单状态").Trim();
                string recordType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "记录类型").Trim();

                // A sheet in state 已回收 blocks both of the paths below.
                if (CheckBillState == "已回收")
                {
                    XtraMessageBox.Show("该用户指引单已回收，不能进行登记或加减项操作！", "提示");
                    return;
                }
                Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
                // Records in 预约 or 预约并确定 open in the registration window through
                // Init_BookDataToReg. The window is modeless and appears only if that call returns
                // true.
                if (regType == "预约并确定" || regType == "预约")
                {
                    ClientAccessAgain cAccess1 = ClientAccessAgain.Init_ClientAccessAgain(jb1);
                    bool bInit = cAccess1.Init_BookDataToReg("预约并确定", GridClass.GetSelectRow(this.grvQuery, -1));
                    if (bInit)
                    {
                        cAccess1.Activate();
                        cAccess1.Show();
                    }
                    return;
                }
                // Any other record goes to the add/remove-items dialog under the same
                // IsAddandRemoveItem rule as the menu item.
                string msg = new QianTaiBF().IsAddandRemoveItem(barCode, regType, CheckBillState);
                if (msg != string.Empty)
                {
                    MessageBox.Show(msg, "提示");
                    return;
                }
                ClientAccess_AddRemoveItem cr = new ClientAccess_AddRemoveItem(jb1, barCode, recordType);
                cr.Activate();
                cr.ShowDialog(this);


            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "查询列表加减项");
            }
        }

        private void 修改团体批次号ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 修改团体与批次ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike most handlers, this one returns silently on an empty grid.
            if (this.grvQuery.DataRowCount == 0)
            {
                return;
            }

            string regId = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            // Here REG_ID, not 预约单号, chooses the refresh path, and REG_ID is read again after the
            // refresh.
            if (regId == string.Empty)
            {
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
                this.RefreshDataByBarCode(barCode);
            }

            regId = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
            if (regId == string.Empty)
            {
                XtraMessageBox.Show("此记录没有相关的登记信息，无法进行此项操作！");
                return;
            }
            string gid = GridClass.DeGetRowCellValue(this.grvQuery, -1, "GROUP_ID").Trim();
            // An empty GROUP_ID or the fixed value 7303 is treated as an individual registration
            // and refused.
            if (gid == string.Empty || gid == "7303")
            {
                XtraMessageBox.Show("个人用户无法修改团体名称与批次！");
                return;
            }
            string state = GridClass.DeGetRowCellValue(this.grvQuery, -1, "缴费状态").Trim();
            if (state == "已缴费")
            {
                XtraMessageBox.Show("此记录已经缴费，无法进行此项操作！");
                return;
            }
            // Besides this row's own payment state, settlement of the whole group is checked
            // through the REG_ID.
            bool blb = new AccountBF().IsEndPayByReg_Id(StaticTool.ToInt(regId));
            if (blb)
            {
                XtraMessageBox.Show("此记录所在团体已经结账，无法进行此项操作！");
                return;
            }
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string batchNo = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次编码").Trim();
            string batchName = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次").Trim();
            // An empty 批次编码 becomes 0 for the dialog.
            int batchNoInt = batchNo == string.Empty ? 0 : StaticTool.ToInt(batchNo);
            string groupName = GridClass.DeGetRowCellValue(this.grvQuery, -1, "团体").Trim();
            ClientModifyGroupAndBatch cModify = new ClientModifyGroupAndBatch(StaticTool.ToInt(regId), StaticTool.ToInt(gid), groupName, batchNoInt, batchName, jb1);
            // The handler is attached to this dialog instance before it is shown, so any
            // EvenUpdate the dialog raises reaches ClientModifyGroupAndBatch_EvenUpdate.
            cModify.EvenUpdate += new ClientModifyGroupAndBatch.UpdateInfo(ClientModifyGroupAndBatch_EvenUpdate);
            cModify.ShowDialog();
        }

        /// <summary>
        /// 团体与批次修改删除事件
        /// </summary>
        /// <param name="groupId">团体编码</param>
        /// <param name="groupName">团体名称</param>
        /// <param name="batchId">批次号</param>
        /// <param name="batchName">批次名称</param>
        void ClientModifyGroupAndBatch_EvenUpdate(string groupId, string groupName, string batchId, string batchName)
        {
            // The values passed in are not used. Instead the focused row is refreshed from the
            // database by its 预约单号, and the document3 list is asked to refresh the same code.
            DataTable dtGrid = (DataTable)this.grdQuery.DataSource;
            int rowHandle = this.grvQuery.FocusedRowHandle;
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, rowHandle, "预约单号").Trim();
            if (barCode != string.Empty)
            {
                this.RefreshDataByBarCode(barCode);
                UC_Today_Reg uc = (UC_Today_Reg)((ClientAccess_WorkStation)(this.ParentForm)).document3.Control;
                if (uc != null)
                {
                    uc.RefreshDataByBarCode(barCode);
                }
            }
        }

        private void 填写问卷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("此客户没有登记信息，无法进行相关操作！");
                return;
            }
            else
            {
                string pageCode = "1001";//*问卷编码

                // Only active pages (state=1) with code 1001 are considered, and the first one is
                // used. The filter is built from constants only.
                var pageList = new PageEditor.Manager().GetList<PageEditor.Model.Page>("state=1 and code='" + pageCode + "'", null);
                if (pageList.Count == 0)
                {
                    XtraMessageBox.Show("请先创建编码为1001的问卷!");
                    return;
                }

                int regid = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
                Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

                string pageId = pageList[0].Id;
                int cid = cId;
                int regId = regid;
                string wokerId = jb1.Worker_id.ToString();
                PageEditor.UI.FrmView frmView = null;

                // GetQuestionByKey looks for an earlier questionnaire of this code for the REG_ID.
                // If there is none, a new one opens on the current page. Otherwise the saved
                // answers reopen under the page id they were saved with, which can differ from the
                // current page.
                DataTable dtQuestion = new workStationBF().GetQuestionByKey(pageCode, regId);

                if (dtQuestion.Rows.Count == 0)
                {
                    frmView = new PageEditor.UI.FrmView(pageId, regId, cid, wokerId);
                }
                else
                {
                    string questionId = dtQuestion.Rows[0]["ID"].ToString().Trim();
                    string pageIdOld = dtQuestion.Rows[0]["PAGEID"].ToString().Trim();
                    frmView = new PageEditor.UI.FrmView(pageIdOld, questionId, true, regId, cid, wokerId);
                }

                // The questionnaire form is modal, and the grid is not refreshed afterwards.
                frmView.ShowDialog();
            }
        }

        private void toolZYB_Click(object sender, EventArgs e)
        {
            string pageCode = "ZYB";//*问卷编码

            // This is the same flow as the check-up questionnaire but with code ZYB, and the page
            // lookup comes before the 预约单号 check.
            var pageList = new PageEditor.Manager().GetList<PageEditor.Model.Page>("state=1 and code='" + pageCode + "'", null);
            if (pageList.Count == 0)
            {
                XtraMessageBox.Show("请先创建编码为ZYB的问卷!");
                return;
            }

            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("此客户没有登记信息，无法进行相关操作！");
                return;
            }
            else
            {
                int regid = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
                Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;

                string pageId = pageList[0].Id;
                int cid = cId;
                int regId = regid;
                string wokerId = jb1.Worker_id.ToString();
                PageEditor.UI.FrmView frmView = null;

                DataTable dtQuestion = new workStationBF().GetQuestionByKey(pageCode, regId);

                if (dtQuestion.Rows.Count == 0)
                {
                    frmView = new PageEditor.UI.FrmView(pageId, regId, cid, wokerId);
                }
                else
                {
                    string questionId = dtQuestion.Rows[0]["ID"].ToString().Trim();
                    string pageIdOld = dtQuestion.Rows[0]["PAGEID"].ToString().Trim();
                    frmView = new PageEditor.UI.FrmView(pageIdOld, questionId, true, regId, cid, wokerId);
                }

                frmView.ShowDialog();
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                return;
            }

            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            string regId_str = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").ToString().Trim();
            // REG_ID decides the refresh path, as in the group and batch handler.
            if (regId_str == string.Empty)
            {
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
                this.RefreshDataByBarCode(barCode);
            }

            regId_str = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").ToString().Trim();
            // A row that still has no REG_ID after the refresh cannot be retyped.
            if (regId_str == string.Empty)
            {
                MessageBox.Show("此记录没有预约单号，无法执行此项操作");
            }
            else
            {
                int regId = StaticTool.ToInt(regId_str);
                CheckUpManagerFifthly.FrmModifyType frm = new CheckUpManagerFifthly.FrmModifyType(regId, cId, null);
                frm.ShowDialog(this);
                // After the modal dialog closes, the row is refreshed by CID, which updates the
                // first grid row carrying that CID.
                this.RefreshDataByBarCId(cId);
            }
        }

        private void toolStripMenuItemPrintZYDTXM_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            RefreshDataByBarCode(barCode);
            string regType = GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim();
            Query_sys_para_lstBF psBF = new Query_sys_para_lstBF();
            // This is the same gate as the single print items.
            if (psBF.Get_DengJ_IsPaySomeCanRegInfo() && regType == "预约并确定")//*登记
            {
                MessageBox.Show("预约状态不能打印条形码，请登记后打印！");
                return;
            }
            // If the gate passes, barcodes are printed first and then the guide sheet, with no
            // check between the two calls.
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintTXM_Station("打印", barCode, regId);
            ((ClientAccess_WorkStation)(this.ParentForm)).PerViewOrPrintZYD_Station("打印", barCode, regId, cId);
        }

        private void 查看客户体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns silently on an empty grid.
            if (this.grvQuery.DataRowCount == 0)
            {
                return;
            }

            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "CID"));
            string regId_str = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").ToString().Trim();
            if (regId_str == string.Empty)
            {
                this.RefreshDataByBarCId(cId);
            }
            else
            {
                string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").ToString().Trim();
                this.RefreshDataByBarCode(barCode);
            }

            // Results are looked up by REG_ID only, and the result dialog is modal.
            regId_str = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").ToString().Trim();
            if (regId_str == string.Empty)
            {
                MessageBox.Show("此记录没有预约单号，无法执行此项操作");
            }
            else
            {
                int regId = StaticTool.ToInt(regId_str);
                ClientAccess_WkStation_CheckResult checkResult = new ClientAccess_WkStation_CheckResult(regId);
                checkResult.ShowDialog();
            }
        }

        private void grdQuery_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 修改登记时年龄
        /// </summary>
        private void 修改登记时年龄ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvQuery.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
            if (barCode == string.Empty)
            {
                XtraMessageBox.Show("没有此客户的登记信息，无法进行相关操作！", "提示");
                return;
            }
            string age = GridClass.DeGetRowCellValue(grvQuery, -1, "年龄").Trim();
            // An empty 年龄 cell is passed to the dialog as 0.
            int age1 = age == string.Empty ? 0 : StaticTool.ToInt(age);
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));

            // The dialog receives the current age and SetRegAge. Nothing in this handler runs
            // after the dialog closes; the update code lives in SetRegAge.
            FrmModifyRegAge frmAge = new FrmModifyRegAge(age1, SetRegAge);
            frmAge.Activate();
            frmAge.ShowDialog();
        }

        /// <summary>
        /// 修改年龄
        /// </summary>
        /// <param name="age_new">新的年龄</param>
        private void SetRegAge(int age_new)
        {
            // Age and REG_ID are read again at call time, so the old age passed to updateRegAge is
            // the grid value at that moment.
            string age = GridClass.DeGetRowCellValue(this.grvQuery, -1, "年龄").Trim();
            int regId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
            Jb_worker_lstBE jb1 = ((ClientAccess_WorkStation)(this.ParentForm)).jb_worker;
            string msg = new QianTaiBF().updateRegAge(regId, age_new, StaticTool.ToInt(age), jb1.Worker_id);
            // An empty reply means success. The grid cell is then set directly rather than
            // re-queried, and the document3 registration list is refreshed by 预约单号.
            if (msg == string.Empty)
            {
                GridClass.DeSetRowCellValue(this.grvQuery, -1, "年龄", age_new);
                //本页面列表刷新
                string barCode = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号");
                //刷新登记页面列表
                UC_Today_Reg ucReg = (UC_Today_Reg)((ClientAccess_WorkStation)(this.ParentForm)).document3.Control;
                if (ucReg != null)
                {
                    ucReg.RefreshDataByBarCode(barCode);
                }
            }
            else
            {
                // On failure the grid keeps the old age, and the reply is shown as the reason.
                XtraMessageBox.Show(msg, "修改失败");
            }
        }
    }

}
