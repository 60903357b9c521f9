/*
 * Settles the charges of a top-level customer group: a tree lists groups, and clicking one loads
 * its past settlements, its unsettled charge rows and its advance-payment ledger. The user
 * confirms a settlement group through the context menu and moves unsettled rows from grdNoselect
 * to grdSelect with IntoBatchCustomer. 去结账 then copies the selection to a review tab and fixes the
 * amount due (all_group_money). Payment rows, including an optional advance-payment deduction,
 * gather in dtTmpSF until the collected total (account_ys_money) equals the amount due.
 * btnAddAccount then writes the master record, the payment modes, the charge links and the advance
 * deductions, deleting the master record on the first failure. The clicked group (group_id,
 * group_name) and the confirmed group (account_group_id, account_group_name) are kept separately,
 * and both are cleared after a successful settlement or a change of tree source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using CheckUpBF;
using CommonAccess;
using System.Data;
using CheckUpBE;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class FrmGroupAccountEnd : XtraForm
    {
        Tt_groupsBF groupBF;
        /// <summary>
        /// Source table of the group tree; replaced on load and when chkNoOver toggles, but not by
        /// the pinyin search, which binds its result directly.
        /// </summary>
        DataTable dtAllGroup;
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Top-level ancestor id of the last clicked tree cell, not the clicked id itself; 0 means
        /// no group, and several handlers check for that before doing anything.
        /// </summary>
        int group_id = 0;
        string group_name = "";

        /// <summary>
        /// Copied from group_id only by 确定此团体结账ToolStripMenuItem_Click, so browsing other groups
        /// afterwards does not change the group being settled.
        /// </summary>
        int account_group_id = 0;                   //确定的结账团体编号
        string account_group_name = "";             //确定的结账团体名称

        AccountBF accountBf;
        /// <summary>
        /// Pending payment lines for the settlement being entered; its columns are created once in
        /// the Load handler and its rows are cleared each time 去结账 starts a new settlement.
        /// </summary>
        DataTable dtTmpSF;
        /// <summary>
        /// Running sum of PAY_MONEY added through AddTmpSFRow; it is mirrored into lbl_yisje, whose
        /// text the validations actually read.
        /// </summary>
        decimal account_ys_money = 0;
        /// <summary>
        /// Amount due for the selected charges, filled through the ref argument of
        /// GetAllGroupAccountCountInfo and shown in lbl_YSJE.
        /// </summary>
        decimal all_group_money = 0;

        /// <summary>
        /// Init_AdvanceInfo resets it to the full ledger total, and btnAdvancePay_Click lowers it
        /// as soon as a deduction is prepared, before the payment row is added.
        /// </summary>
        private decimal dYFKPrice = 0m;      //预付款抵扣的价格
        private bool IsAddYFK = false;       //防止二次加入 预付款抵扣

        /// <summary>
        /// jb_worker.Worker_id is stamped as creator on payment rows, advance deductions and
        /// registration deletions.
        /// </summary>
        public FrmGroupAccountEnd(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            this.jb_worker = jb_worker;
        }

        private void FrmGroupAccountEnd_Load(object sender, EventArgs e)
        {
            // The business objects must exist before any tree click or menu handler runs, because
            // those handlers use groupBF and accountBf without null checks.
            dtAllGroup = new DataTable();
            groupBF = new Tt_groupsBF();
            accountBf = new AccountBF();

            dtAllGroup = groupBF.GetAll_GroupManager();
            trlGroupStruct.DataSource = dtAllGroup;
            // Focusing the first node only moves focus; group_id stays 0 until a cell is actually
            // clicked.
            trlGroupStruct.CollapseAll();
            if (trlGroupStruct.Nodes.Count > 0)
            {
                trlGroupStruct.FocusedNode = trlGroupStruct.Nodes[0];
            }

            //加载支付方式到 下拉列表框
            ShowZFFS();

            dtTmpSF = new DataTable();
            account_ys_money = 0;
            group_name = "";
            // Called only here: adding the same column names a second time would throw a
            // DuplicateNameException, and AddTmpSFRow and btnAddAccount address these columns by
            // name.
            GetTmpSFDataTableColumn();
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, blank text restores the full group list; any other text binds the
            // GetGroupByPYM result and expands it so the matching nodes are visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (textEdit1.Text.Trim() == "")
                {
                    trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
                }
                else
                {
                    trlGroupStruct.DataSource = groupBF.GetGroupByPYM(textEdit1.Text.Trim());
                    trlGroupStruct.ExpandAll();
                }
            }
        }

        private void grdTmpZffs_Click(object sender, EventArgs e)
        {

        }

        private void txtFKJE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digit codes 48 to 57, backspace (8) and '.'; every other key is marked
            // handled so it never reaches the amount box.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || (Convert.ToInt32(e.KeyChar) == 8)
                || e.KeyChar.ToString() == ".")
            {
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        private void textEdit3_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void trlGroupStruct_DoubleClick(object sender, EventArgs e)
        {

        }

        private void trlGroupStruct_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click position, so clicks on blank space, headers or expand buttons
            // clear the current group instead of keeping the previous one.
            TreeListHitInfo ht = new TreeListHitInfo();
            ht = trlGroupStruct.CalcHitInfo(e.Location);
            if (ht.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                group_id = 0;
                group_name = "";
                return;
            }
            // The first column value of the node is taken as the clicked group's id.
            int gID = Convert.ToInt32(ht.Node.GetValue(0).ToString());

            // Everything below (settled info, advance ledger, unsettled rows on the tab click)
            // uses the id returned here, not the clicked id.
            group_id = accountBf.GetGroupFatherTopIdByGroupID(gID);

            group_name = accountBf.GetGroupNameByGroupID(group_id);
            // Hides the settlement review tab so that a review built for an earlier group cannot
            // stay open; only 去结账 shows it again.
            xtraTabPage3.PageVisible = false;

            //加载已经结账的团体信息
            grdAccountEndInfo.DataSource = accountBf.GetGroupAccoupEndInfo(group_id);
            GridClass.SetCellVisible(grvAccountEndInfo, "GROUP_PAY_ID", false);
            GridClass.SetCellVisible(grvAccountEndInfo, "GROUP_ID", false);
            GridClass.SetColSum(grvAccountEndInfo, "结账金额", true);

            // The person and payment grids belong to a settlement chosen in the previous group, so
            // they are emptied until a settlement row is clicked.
            grdAccountEndPerson.DataSource = null;
            grdAccountEndPay.DataSource = null;
            xtraTabControl1.SelectedTabPageIndex = 0;

            Init_AdvanceInfo();

        }

        /// <summary>
        /// Loads the advance-payment ledger of group_id, sums ADVANCE_DETAIL_PRICE over its rows
        /// and shows that total on the deduction button. It also sets dYFKPrice to that total,
        /// which discards any deduction prepared but not yet settled.
        /// </summary>
        private void Init_AdvanceInfo()
        {
            grdAdvance.DataSource = new Sf_Advance_PayDetailBF().GetAllByGroupId(group_id);

            decimal totadvancePrice = 0;

            if (grvAdvance.DataRowCount > 0)
            {
                btnAdvancePay.Visible = true;

                // Adds up every row's amount as stored; for example, rows of 500 and 300 give a
                // total and button caption of 800.
                for (int c = 0; c < grvAdvance.DataRowCount; c++)
                {
                    totadvancePrice += StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAdvance, c, "ADVANCE_DETAIL_PRICE"));
                }
            }

            // The button is shown when rows exist but is hidden again when they sum to zero, and
            // it stays hidden when the ledger is empty.
            if (totadvancePrice == 0)
            {
                btnAdvancePay.Visible = (totadvancePrice == 0 ? false : true);
            }

            btnAdvancePay.Text = string.Format("预付款抵扣({0})元", totadvancePrice);
            dYFKPrice = totadvancePrice;

            GridClass.SetCellVisible(grvAdvance, "ADVANCE_PAY_DETAIL_ID", false);
            GridClass.SetCellVisible(grvAdvance, "ADVANCE_PAY_ID", false);
            GridClass.SetCellVisible(grvAdvance, "PAY_DIRECTION", false);
            GridClass.SetCellVisible(grvAdvance, "CREATE_BY", false);
            GridClass.SetCellVisible(grvAdvance, "GROUP_ID", false);
            GridClass.DeSetHeaderCaption(grvAdvance, "GROUP_NAME", "团体");
            GridClass.DeSetHeaderCaption(grvAdvance, "ADVANCE_DETAIL_PRICE", "交易金额");
            GridClass.DeSetHeaderCaption(grvAdvance, "CREATE_NAME", "操作人");
            GridClass.DeSetHeaderCaption(grvAdvance, "CREATE_TIME", "操作时间");
            GridClass.DeSetHeaderCaption(grvAdvance, "MEMO", "备注");
            // CREATE_TIME is displayed to the second.
            grvAdvance.Columns["CREATE_TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            GridClass.SetColSumCaption(grvAdvance, "GROUP_NAME");
            GridClass.SetColSum(grvAdvance, "ADVANCE_DETAIL_PRICE", true);

            grvAdvance.BestFitColumns();
        }

        private void 去结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A settlement group must first be confirmed through 确定此团体结账ToolStripMenuItem_Click;
            // only the clicked group is not enough.
            if (account_group_name.Trim().Equals(""))
            {
                MessageBox.Show("请在团体列表点击鼠标右键选定结账团体！");
                return;
            }

            DataTable dtSelectGroup = (DataTable)grdSelect.DataSource;

            if (dtSelectGroup == null || !(dtSelectGroup.Rows.Count > 0))
            {
                MessageBox.Show("请选择需要结账的记录！");
                return;
            }
            // Reduces the selection to its distinct 总团体 values; two or more values mean rows from
            // different top-level groups and the settlement is refused.
            DataView dv = new DataView(dtSelectGroup);
            DataTable dtDistinct = dv.ToTable(true, new string[] { "总团体" });
            if (dtDistinct.Rows.Count > 1)
            {
                MessageBox.Show("不能同时对多个团体进行结账，请确认！");
                return;
            }
            account_ys_money = 0;



            // The review grid gets a copy, so later moves in grdSelect do not change the rows that
            // btnAddAccount will link.
            DataTable dtSelect = dtSelectGroup.Copy();
            grdSelectOk.DataSource = dtSelect;

            DataTable dtq = new QueryBF().GetCondisonTable(dtSelect, "类型='团体'");

            all_group_money = 0;

            // Shows the returned count and, through the ref argument, sets all_group_money to the
            // amount due for the copied rows.
            memPayCount.Text = new AccountBF().GetAllGroupAccountCountInfo(dtSelect, ref all_group_money).ToString();

            xtraTabPage3.PageVisible = true;
            xtraTabControl1.SelectedTabPageIndex = 2;

            GridClass.SetColSum(grvSelectOk, "收费价格", true);


            account_ys_money = 0;
            // Drops payment lines left from an earlier, unfinished settlement so the collected
            // total starts again at zero.
            dtTmpSF.Rows.Clear();
            grdTmpZffs.DataSource = dtTmpSF;
            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MODE_NAME", "支付方式");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MONEY", "支付金额");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "CARD_CODE", "卡票据号");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MEMO", "备注");
            GridClass.SetCellVisible(grvTmpZffs, "PAY_MODE_ID", false);
            GridClass.SetCellVisible(grvTmpZffs, "CREATE_BY", false);

            GridClass.SetColSum(grvTmpZffs, "PAY_MONEY", true);

            // ClearAccountInfo also empties lbl_YSJE and lblGroupName, which is why both are set
            // again right after it.
            this.ClearAccountInfo();

            lbl_YSJE.Text = all_group_money.ToString();
            lblGroupName.Text = account_group_name;
            // The default settlement name is the group name plus an underscore and a ten-digit
            // MMddHHmmss stamp; btnAddAccount rejects a name already used for the group.
            txtAccountNameEnd.Text = string.Format("{0}_{1}", account_group_name, DateTime.Now.ToString("MMddHHmmss"));

            // Clears the deduction lock and reloads the ledger, so the full advance balance is
            // available for the new settlement.
            IsAddYFK = false;
            Init_AdvanceInfo();
        }

        /// <summary>
        /// Empties every entry field and label of the settlement tab; lbl_yisje and lbl_YSJE left
        /// empty are read as 0 by the checks. account_ys_money is not touched here, so callers
        /// reset it themselves.
        /// </summary>
        private void ClearAccountInfo()
        {
            txtFKJE.Text = "";
            txtKPCODE.Text = "";
            memoEdit2.Text = "";
            lbl_yisje.Text = "";
            lbl_YSJE.Text = "";
            lblGroupName.Text = "_";
            txtAccountNameEnd.Text = "";
            txt_jzje.Text = "";
            memAccountMemo.Text = "";
        }

        private void grvAccountEndInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// 已收费结账信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvAccountEndInfo_Click(object sender, EventArgs e)
        {
            int rowHanle = -1;
            // Takes the row that GetSelectRow returns for handle -1 and loads that settlement's
            // payment modes and persons by its group_pay_id.
            DataRow row = GridClass.GetSelectRow(grvAccountEndInfo, rowHanle);
            if (row != null)
            {
                int account_id = Convert.ToInt32(row["group_pay_id"]);
                grdAccountEndPay.DataSource = accountBf.GetGroupAccoupModeInfo(account_id);

                GridClass.SetColSum(grvAccountEndPay, "支付金额", true);
                grdAccountEndPerson.DataSource = accountBf.GetGroupAccoupPersonInfo(account_id);

                GridClass.SetColSum(grvAccountEndPerson, "收费价格", true);
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Unsettled rows are reloaded only when the page with this caption is active and a
            // group has been clicked; the reload replaces grdNoselect's table, and grdSelect is
            // left as it is.
            if (xtraTabControl1.SelectedTabPage.Text == "未结账信息" && group_id != 0)
            {
                grdNoselect.DataSource = accountBf.GetGroupAccoupNoEndInfo(group_id);
                xtraTabPage3.PageVisible = false;

                GridClass.SetColSum(grvNoselect, "收费价格", true);
            }
        }

        private void 全选ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grvNoselect.ExpandAllGroups();
            grvNoselect.SelectAll();
        }

        private void 加入设置套餐人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the rows chosen in sourceView into the table behind tagrtGrid and deletes them
        /// from the source. columnName is the key used to skip rows that the target already holds,
        /// and the return value reports how many rows were handled and how many were new.
        /// </summary>
        private Insert_Remove IntoBatchCustomer(DevExpress.XtraGrid.GridControl tagrtGrid, DevExpress.XtraGrid.Views.Grid.GridView sourceView, string columnName)
        {
            Insert_Remove result = new Insert_Remove();
            result.All = 0;
            result.Insert = 0;
            result.Remove = 0;

            try
            {
                //获取目标数据集
                DataTable dtObject = (DataTable)tagrtGrid.DataSource;
                // With no table bound yet, the table returned for id -1 is used as the target, so
                // its columns decide which values are copied.
                if (dtObject == null)
                {
                    dtObject = accountBf.GetGroupAccoupNoEndInfo(-1);
                }

                int allRecord = 0;
                int oldRecord = 0;
                // Handles come from GridHelp.GetGridGroupChildRowHandle, so choosing a group row
                // in a grouped view moves the data rows returned for it.
                IList<int> groupChildHandle = GridHelp.GetGridGroupChildRowHandle(sourceView);
                foreach (int iRow in groupChildHandle)
                {
                    //得到真正的数据行
                    DataRow dr = sourceView.GetDataRow(iRow);

                    //构造新行
                    DataRow newDr = dtObject.NewRow();

                    //为新行付数值
                    foreach (DataColumn cl in dtObject.Columns)
                    {
                        // Copies column by column by name; a target column the source row lacks is
                        // set to DBNull instead of stopping the move.
                        try
                        {
                            newDr[cl.ColumnName] = dr[cl.ColumnName];
                        }
                        catch
                        {
                            newDr[cl.ColumnName] = DBNull.Value;
                        }
                    }

                    //检测是否被移过
                    bool selectLoop = false;
                    // Compares the key with every live target row; a match counts as already
                    // present and the row is not added, but it is still deleted from the source
                    // below.
                    foreach (DataRow drSelect in dtObject.Rows)
                    {
                        if (drSelect.RowState != DataRowState.Deleted)
                        {
                            //检验 columnName 的值相等的话标记为true
                            if (drSelect[columnName].Equals(newDr[columnName]))
                            {
                                oldRecord++;
                                selectLoop = true;
                                break;
                            }
                        }
                    }

                    //没有被移动过，加入目标dt
                    if (!selectLoop)
                        dtObject.Rows.Add(newDr);

                    //累加总和
                    allRecord++;
                }

                //删除已经选择过的人
                for (int r = groupChildHandle.Count; r > 0; r--)
                {
                    int curRow = groupChildHandle[r - 1];
                    sourceView.DeleteRow(curRow);
                }

                //绑定新表
                tagrtGrid.DataSource = dtObject;
                sourceView.GridControl.RefreshDataSource();
                tagrtGrid.RefreshDataSource();

                // Example: five rows chosen, two already in the target, gives All 5 and Insert 3;
                // Remove is never set, and the callers here ignore the result.
                result.Insert = allRecord - oldRecord;
                result.All = allRecord;
            }
            catch (Exception e)
            {
                // Any exception shows its message and returns the counts still at zero, even if
                // some rows were already moved.
                XtraMessageBox.Show(e.Message);
            }
            return result;

        }

        private void 取消全选ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grvNoselect.ClearSelection();
        }


        private void grvNoselect_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                // Numbers data rows from 1 and widens the indicator by 10 pixels per digit plus
                // 10; row handle 99 shows 100, three digits, so the width is 40.
                if (e.RowHandle >= 0)
                {
                    //自动调整列宽

                    int number = e.RowHandle + 1;
                    int length = number.ToString().Length;
                    gv.IndicatorWidth = (length + 1) * 10;
                    e.Info.DisplayText = number.ToString();
                }
            }
        }

        private void grvNoselect_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the unsettled grid moves its chosen rows into the selected grid,
            // matched by 收费编号.
            IntoBatchCustomer(grdSelect, grvNoselect, "收费编号");
        }

        private void 加入需要结账人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntoBatchCustomer(grdSelect, grvNoselect, "收费编号");
            // Applies the price total to grvSelect after the move; the double-click path does not
            // apply it.
            GridClass.SetColSum(grvSelect, "收费价格", true);
        }

        private void grvSelect_DoubleClick(object sender, EventArgs e)
        {
            // Moves chosen rows back from the selected grid to the unsettled grid.
            IntoBatchCustomer(grdNoselect, grvSelect, "收费编号");
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grvSelect.ExpandAllGroups();
            grvSelect.SelectAll();
        }

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntoBatchCustomer(grdNoselect, grvSelect, "收费编号");
        }

        /// <summary>
        /// 显示支付信息内容
        /// </summary>
        private void ShowZFFS()
        {
            DataTable dtZffs = new AccountBF().GetZFFSAll();
            lueZFFS.Properties.DataSource = dtZffs;
            lueZFFS.Properties.DisplayMember = "PAY_MODE_NAME";
            lueZFFS.Properties.ValueMember = "PAY_MODE_ID";
            // Preselects the first payment mode; EditValue holds PAY_MODE_ID, which becomes the id
            // of each added payment row.
            lueZFFS.EditValue = dtZffs.Rows[0]["PAY_MODE_ID"];
        }

        private void btnAddTmpAccount_Click(object sender, EventArgs e)
        {
            // Both a payment mode and an amount are required before any line is added.
            if (lueZFFS.Text.Trim().Equals("") || txtFKJE.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入相关的收费信息！");
                return;
            }
            try
            {
                // The value is parsed only as a format check; the amount used below is parsed
                // again.
                decimal newbh = StaticTool.ToDecimal(txtFKJE.Text.Trim());

            }
            catch
            {
                MessageBox.Show("您输入的金额格式不正确，请重新输入！", "友情提醒");
                return;
            }


            //计算该次结账录入收费 是否已经超过 应收金额
            decimal account_all_ys_money = lbl_yisje.Text.Trim() == string.Empty ? 0 : StaticTool.ToDecimal(lbl_yisje.Text);
            decimal account_group_all_money = lbl_YSJE.Text.Trim() == string.Empty ? 0 : StaticTool.ToDecimal(lbl_YSJE.Text);
            decimal account_cur_money = StaticTool.ToDecimal(txtFKJE.Text.Trim());

            if (account_cur_money > (account_group_all_money - account_all_ys_money))
            {
                MessageBox.Show("付款金额 大于 剩余的应收金额，请确认！");
                return;
            }

            // The payment line carries the mode's display text and id, the current worker, the
            // card or receipt number, the amount and the memo.
            AddTmpSFRow(lueZFFS.Text, StaticTool.ToInt(lueZFFS.EditValue), jb_worker.Worker_id,
                txtKPCODE.Text.Trim(), StaticTool.ToDecimal(txtFKJE.Text), memoEdit2.Text.Trim());

            txtFKJE.Text = "";
            txtKPCODE.Text = "";
            memoEdit2.Text = "";

            // Unlocks the fields that btnAdvancePay_Click locked and clears IsAddYFK, so another
            // deduction can be prepared from the balance still left in dYFKPrice.
            IsAddYFK = false;
            memoEdit2.Enabled = true;
            txtFKJE.Enabled = true;

        }

        private void GetTmpSFDataTableColumn()
        {
            // The order of Add calls is the grid's column order; the names are used by
            // AddTmpSFRow, btnAddAccount and the deduction loop.
            dtTmpSF.Columns.Add("PAY_MODE_NAME", typeof(string));
            dtTmpSF.Columns.Add("PAY_MONEY", typeof(decimal));
            dtTmpSF.Columns.Add("CARD_CODE", typeof(string));
            dtTmpSF.Columns.Add("PAY_MEMO", typeof(string));
            dtTmpSF.Columns.Add("PAY_MODE_ID", typeof(int));
            dtTmpSF.Columns.Add("CREATE_BY", typeof(int));
        }

        /// <summary>
        /// Appends one payment line, rebinds and re-captions the grid, and adds pay_money to the
        /// collected total shown in lbl_yisje and txt_jzje. For example, lines of 300 and 700 leave
        /// 1000 in both.
        /// </summary>
        private void AddTmpSFRow(string pay_mode_name, int pay_mode_id,
            int create_by, string card_code, decimal pay_money, string pay_memo)
        {
            DataRow row = dtTmpSF.NewRow();

            row["PAY_MODE_ID"] = pay_mode_id;
            row["CREATE_BY"] = create_by;
            row["PAY_MONEY"] = pay_money;
            row["CARD_CODE"] = card_code;
            row["PAY_MEMO"] = pay_memo;
            row["PAY_MODE_NAME"] = pay_mode_name;

            dtTmpSF.Rows.Add(row);
            // Rebinding makes the grid regenerate its columns, so captions, hidden columns and the
            // total are applied again after it.
            grdTmpZffs.DataSource = dtTmpSF;

            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MODE_NAME", "支付方式");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MONEY", "支付金额");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "CARD_CODE", "卡票据号");
            GridClass.DeSetHeaderCaption(grvTmpZffs, "PAY_MEMO", "备注");
            GridClass.SetCellVisible(grvTmpZffs, "PAY_MODE_ID", false);
            GridClass.SetCellVisible(grvTmpZffs, "CREATE_BY", false);

            GridClass.SetColSum(grvTmpZffs, "PAY_MONEY", true);

            //计算结账需要支付的总金额
            account_ys_money += pay_money;
            lbl_yisje.Text = account_ys_money.ToString();

            txt_jzje.Text = account_ys_money.ToString();

        }

        /// <summary>
        /// 确定结账操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // The settlement name is required because it identifies the settlement within the
            // group.
            if (txtAccountNameEnd.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入结账名称！可以输入年月为结账名称！");
                return;
            }

            //最后核对是否完全符合条件及提示
            decimal account_ys_money_all = lbl_YSJE.Text.Trim() == string.Empty ? 0 : StaticTool.ToDecimal(lbl_YSJE.Text.Trim());
            decimal account_ys_money_now = lbl_yisje.Text.Trim() == string.Empty ? 0 : StaticTool.ToDecimal(lbl_yisje.Text.Trim());
            if (account_ys_money_all != account_ys_money_now)
            {
                MessageBox.Show("应收金额 与 已收金额 不一致，请确认！");
                return;
            }

            if (MessageBox.Show("您确定此次结账吗？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string mes = "";
                //1 增加主表记录
                int groupPayID = accountBf.AddSfGroupPayRow(account_group_id, account_group_name, all_group_money,
                    account_ys_money, 1, jb_worker.Worker_id, memAccountMemo.Text, txtAccountNameEnd.Text.Trim(), ref mes);

                // A result below -1 is reported as a name already used for this group; -1 falls to
                // the else branch, which shows the message from mes.
                if (groupPayID < -1)
                {
                    MessageBox.Show("此团体结账名称不能相同！请重新输入！");
                    return;
                }

                if (groupPayID >= 0)
                {
                    try
                    {
                        FrmWaiting.ShowTip("正在进行结账操作，请稍侯...");
                        //2 增加支付记录
                        for (int i = 0; i < grvTmpZffs.RowCount; i++)
                        {
                            DataRow row = GridClass.GetSelectRow(grvTmpZffs, i);
                            if (row != null)
                            {
                                accountBf.AddSfGroupPayModeRow(groupPayID, StaticTool.ToInt(row["PAY_MODE_ID"]), jb_worker.Worker_id,
                                    StaticTool.ToDecimal(row["PAY_MONEY"]), row["CARD_CODE"].ToString().Trim(), row["PAY_MEMO"].ToString().Trim(), ref mes);
                                if (!mes.Equals(""))
                                {
                                    MessageBox.Show(String.Format("结账失败，原因：{0}，请解决问题后，重新结账！", mes));
                                    accountBf.DeleteSfGroupPayRow(groupPayID, ref mes);
                                    return;
                                }
                            }
                        }

                        //3 增加对应收费记录的结账信息
                        for (int i = 0; i < grvSelectOk.RowCount; i++)
                        {
                            DataRow row = GridClass.GetSelectRow(grvSelectOk, i);
                            if (row != null)
                            {
                                int ID = StaticTool.ToInt(row["收费编号"]);
                                accountBf.AddSfGroupPaydetailRow(groupPayID, ID, ref mes);
                                if (!mes.Equals(""))
                                {
                                    MessageBox.Show(String.Format("结账失败，原因：{0}，请解决问题后，重新结账！", mes));
                                    accountBf.DeleteSfGroupPayRow(groupPayID, ref mes);
                                    return;
                                }
                            }
                        }


                        // 3.1 增加预付款抵扣的信息
                        int increcount = 0;
                        for (int i = 0; i < grvTmpZffs.DataRowCount; i++)
                        {
                            string pym = GridClass.DeGetRowCellValue(grvTmpZffs, i, "PAY_MEMO").Trim();
                            if (pym == "预付款抵扣")
                            {
                                decimal price_value = StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvTmpZffs, i, "PAY_MONEY"));

                                Sf_Advance_PayDetailBF dfs = new Sf_Advance_PayDetailBF();
                                Sf_Advance_Pay_DetailBE bes = new Sf_Advance_Pay_DetailBE();
                                bes.Advance_Detail_Price = price_value;
                                bes.Pay_Direction = "-";
                                bes.Create_By = jb_worker.Worker_id;
                                bes.Memo = pym;

                                dfs.Insert2(bes, account_group_id, ref mes);

                                if (mes != string.Empty)
                                {
                                    MessageBox.Show(mes, "结账预付款抵扣错误");
                                    accountBf.DeleteSfGroupPayRow(groupPayID, ref mes);
                                    return;
                                }
                                else
                                {
                                    increcount++;
                                }
                            }
                        }


                        // The ledger is reloaded only if a deduction was written, so dYFKPrice
                        // again matches the stored balance.
                        if (increcount > 0)
                        {
                            Init_AdvanceInfo();
                        }


                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                else
                {
                    // Reached when the master row id is -1; nothing else was written, so only the
                    // message is shown.
                    MessageBox.Show(String.Format("增加结账数据失败原因：{0}", mes));
                    return;
                }

                MessageBox.Show("本次结账成功！");

                xtraTabPage3.PageVisible = false;
                // Shows the updated settled list of the group just settled.
                grdAccountEndInfo.DataSource = accountBf.GetGroupAccoupEndInfo(account_group_id);
                xtraTabControl1.SelectedTabPageIndex = 0;

                //清空界面数据
                grdNoselect.DataSource = null;
                grdSelect.DataSource = null;
                ClearAccountInfo();
                grdSelectOk.DataSource = null;
                memPayCount.Text = "";
                grdTmpZffs.DataSource = null;

                // Clears both the clicked and the confirmed group, so the next settlement needs a
                // new tree click and confirmation.
                group_id = 0;
                group_name = "";
                account_group_name = "";
                account_group_id = 0;
                grdAccountEndPerson.DataSource = null;

                account_ys_money = 0;
                all_group_money = 0;

                xtraTabControl1.TabPages[2].Name = "正在结账";
                groupBox2.Text = "未选定信息";
                groupBox3.Text = "已选定需要结账的信息";
            }
        }

        //01 确定团体结账
        private void 确定此团体结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing until a group has been clicked; it then fixes that group as the
            // settlement group and shows its name on the captions and label.
            if (this.group_id > 0)
            {
                account_group_id = this.group_id;
                account_group_name = this.group_name;
                xtraTabControl1.TabPages[2].Name = "正在结账 【" + this.group_name + "】";
                groupBox2.Text = "未选定信息(确定结账团体：" + this.group_name + ")";
                groupBox3.Text = "已选定需要结账的信息(确定结账团体：" + this.group_name + ")";
                lblGroupName.Text = group_name;

            }
        }

        private void 删除未检人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the registrations behind the rows chosen in the unsettled grid, after a
            // confirmation and several per-row checks.
            DialogResult messageResult = MessageBox.Show("是否要删除选中的登记信息？", "提醒", MessageBoxButtons.YesNo);
            if (messageResult == DialogResult.No)
                return;

            DataTable dtObject = (DataTable)grdNoselect.DataSource;
            if (dtObject == null || !(dtObject.Rows.Count > 0))
                return;

            // Clone gives the same columns with no rows; chosen rows are collected here, one per
            // 预约编号.
            DataTable dtSelect = dtObject.Clone();

            IList<int> groupChildHandle = GridHelp.GetGridGroupChildRowHandle(grvNoselect);

            // 增加数据行至改变过的大费记录集
            foreach (int isRow in groupChildHandle)
            {
                //得到真正的数据行
                DataRow dr = grvNoselect.GetDataRow(isRow);

                //构造新行
                DataRow newDr = dtSelect.NewRow();

                //为新行付数值
                foreach (DataColumn cl in dtSelect.Columns)
                {
                    try
                    {
                        newDr[cl.ColumnName] = dr[cl.ColumnName];
                    }
                    catch
                    {
                        newDr[cl.ColumnName] = DBNull.Value;
                    }
                }

                //检测是否被移过
                bool selectLoop = false;
                foreach (DataRow drSelect in dtSelect.Rows)
                {
                    if (drSelect.RowState != DataRowState.Deleted)
                    {
                        //检验 columnName 的值相等的话标记为true
                        if (drSelect["预约编号"].Equals(newDr["预约编号"]))
                        {
                            selectLoop = true;
                            break;
                        }
                    }
                }

                //没有被移动过，加入目标dt
                if (!selectLoop)
                    dtSelect.Rows.Add(newDr);
            }


            string temMes = "";
            // Checks every collected row before anything is deleted: an empty 预约编号 stops the whole
            // operation silently, a settled registration or a false registration state stops it
            // with a message, and signed-in registrations are only gathered into temMes.
            for (int r = 0; r < dtSelect.Rows.Count; r++)
            {
                if (!dtSelect.Rows[r]["预约编号"].ToString().Equals(""))//此人员已经签到不能删除

                {
                    int reg_id = StaticTool.ToInt(dtSelect.Rows[r]["登记ID"]);
                    bool b = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AndAuditing_state(reg_id.ToString().Trim());
                    if (b)
                    {
                        temMes += dtSelect.Rows[r]["预约编号"].ToString() + " 已经签到!\r\n";
                    }

                    //已经结账的信息
                    bool bACC = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountEnd_state(reg_id.ToString().Trim());
                    if (bACC)
                    {
                        MessageBox.Show(dtSelect.Rows[r]["预约编号"].ToString() + " 已经结账，不能删除!");
                        return;
                    }
                    //查看是否体检
                    bool bReg = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Reg_state(reg_id.ToString().Trim());
                    if (!bReg)
                    {
                        MessageBox.Show(dtSelect.Rows[r]["预约编号"].ToString() + " 已经体检，不能删除!");
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // For worker id 6 the gathered sign-in messages are not shown and deletion goes ahead;
            // for every other worker any gathered message stops it.
            if (jb_worker.Worker_id == 6)
            { }
            else
            {
                if (!temMes.Equals(""))
                {
                    MessageBox.Show("不能删除,原因：" + temMes.Trim());
                    return;
                }
            }


            string tmpMesg = "";//过程中的错误信息
            string error = "";
            DelRegOrClientBF delr = new DelRegOrClientBF();
            // Deletes each registration and gathers per-row failures, so one failure does not stop
            // the rest.
            for (int r = 0; r < dtSelect.Rows.Count; r++)
            {
                if (!dtSelect.Rows[r]["预约编号"].ToString().Equals(""))//此人员已经签到不能删除
                {
                    int reg_id = StaticTool.ToInt(dtSelect.Rows[r]["登记ID"]);
                    delr.delReg(reg_id, ref tmpMesg, jb_worker.Worker_id);
                    if (!tmpMesg.Equals(""))
                    {
                        error += dtSelect.Rows[r]["预约编号"].ToString() + "，失败原因：" + tmpMesg + "；";
                    }
                }
            }
            if (!error.Equals(""))
            {
                // When any deletion failed the grid is left as it was, so the user is told to
                // reload the batch to see the current state.
                MessageBox.Show("未删除登记信息的体检号有：" + error + "；请重新选择这个批次查看更新信息");
            }
            else
            {
                // Rows leave the grid only when every deletion succeeded.
                grvNoselect.DeleteSelectedRows();
                grvNoselect.RefreshData();
                MessageBox.Show("删除成功！");
            }
        }

        private void splitContainer7_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void grvAccountEndPerson_DoubleClick(object sender, EventArgs e)
        {
            // Reads 收费编号 through handle -1 and shows that charge's item details with totals,
            // subtotals and a row count, plus its payment modes, in the lower panel. Errors are
            // swallowed, so a failed load leaves the panel as it was.
            if (grvAccountEndPerson.RowCount > 0)
            {
                try
                {
                    GroupPayQueryBF qbf = new GroupPayQueryBF();
                    string o_money = GridClass.DeGetRowCellValue(grvAccountEndPerson, -1, "收费编号");
                    if (!o_money.Equals(""))
                    {
                        gdDetial.DataSource = qbf.getAllAccountPayDetail(Convert.ToInt32(o_money));

                        GridClass.SetColSum(gvDetial, "组合原价", true);
                        GridClass.SetColSum(gvDetial, "组合会员价", true);
                        GridClass.SetColSumCaption(gvDetial, "所选组合");
                        gvDetial.BestFitColumns();

                        GridClass.SetColSmallSum(gvDetial, "组合原价", true);
                        GridClass.SetColSmallSum(gvDetial, "组合会员价", true);
                        GridClass.SetSmallSumCol(gvDetial, "所选组合");
                        GridClass.SetRowCounts(gvDetial, 0, "客户编号");
                        gvDetial.BestFitColumns();

                        gdsffsDetail.DataSource = qbf.getZFFSByCheckPayId(Convert.ToInt32(o_money));
                        GridClass.SetColSum(gvsffsDetail, "支付金额", true);

                        splitContainer7.Panel2Collapsed = false;
                    }
                }
                catch { }

            }
        }

        private void gvDetial_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on either detail grid hides the detail panel again.
            splitContainer7.Panel2Collapsed = true;
        }

        private void gvsffsDetail_DoubleClick(object sender, EventArgs e)
        {
            splitContainer7.Panel2Collapsed = true;
        }

        private void 显示详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same detail display as the settled-person handler, fed from the unsettled grid.
            if (grvNoselect.RowCount > 0)
            {
                try
                {
                    GroupPayQueryBF qbf = new GroupPayQueryBF();
                    string o_money = GridClass.DeGetRowCellValue(grvNoselect, -1, "收费编号");
                    if (!o_money.Equals(""))
                    {
                        gdDetial.DataSource = qbf.getAllAccountPayDetail(Convert.ToInt32(o_money));

                        GridClass.SetColSum(gvDetial, "组合原价", true);
                        GridClass.SetColSum(gvDetial, "组合会员价", true);
                        GridClass.SetColSumCaption(gvDetial, "所选组合");
                        gvDetial.BestFitColumns();

                        GridClass.SetColSmallSum(gvDetial, "组合原价", true);
                        GridClass.SetColSmallSum(gvDetial, "组合会员价", true);
                        GridClass.SetSmallSumCol(gvDetial, "所选组合");
                        GridClass.SetRowCounts(gvDetial, 0, "客户编号");
                        gvDetial.BestFitColumns();

                        gdsffsDetail.DataSource = qbf.getZFFSByCheckPayId(Convert.ToInt32(o_money));
                        GridClass.SetColSum(gvsffsDetail, "支付金额", true);

                        splitContainer7.Panel2Collapsed = false;
                    }
                }
                catch { }

            }

        }

        private void grdNoselect_Click(object sender, EventArgs e)
        {

        }

        private void 查看详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same detail display, fed from the selected grid.
            if (grvSelect.RowCount > 0)
            {
                try
                {
                    GroupPayQueryBF qbf = new GroupPayQueryBF();
                    string o_money = GridClass.DeGetRowCellValue(grvSelect, -1, "收费编号");
                    if (!o_money.Equals(""))
                    {
                        gdDetial.DataSource = qbf.getAllAccountPayDetail(Convert.ToInt32(o_money));

                        GridClass.SetColSum(gvDetial, "组合原价", true);
                        GridClass.SetColSum(gvDetial, "组合会员价", true);
                        GridClass.SetColSumCaption(gvDetial, "所选组合");
                        gvDetial.BestFitColumns();

                        GridClass.SetColSmallSum(gvDetial, "组合原价", true);
                        GridClass.SetColSmallSum(gvDetial, "组合会员价", true);
                        GridClass.SetSmallSumCol(gvDetial, "所选组合");
                        GridClass.SetRowCounts(gvDetial, 0, "客户编号");
                        gvDetial.BestFitColumns();

                        gdsffsDetail.DataSource = qbf.getZFFSByCheckPayId(Convert.ToInt32(o_money));
                        GridClass.SetColSum(gvsffsDetail, "支付金额", true);

                        splitContainer7.Panel2Collapsed = false;
                    }
                }
                catch { }

            }
        }

        private void chkNoOver_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the tree between groups with unsettled records (checked) and all groups
            // (unchecked); the finally block closes the wait tip even when loading throws.
            try
            {
                FrmWaiting.ShowTip("正在查找团体信息，请稍侯...");
                if (chkNoOver.Checked)
                {
                    trlGroupStruct.Nodes.Clear();
                    dtAllGroup = accountBf.GetGroupAccoupNoEndInfoAll();
                    trlGroupStruct.DataSource = dtAllGroup;
                    trlGroupStruct.CollapseAll();
                    if (trlGroupStruct.Nodes.Count > 0)
                    {
                        trlGroupStruct.FocusedNode = trlGroupStruct.Nodes[0];
                    }
                }
                else
                {
                    trlGroupStruct.Nodes.Clear();
                    dtAllGroup = groupBF.GetAll_GroupManager();
                    trlGroupStruct.DataSource = dtAllGroup;
                    trlGroupStruct.CollapseAll();
                    if (trlGroupStruct.Nodes.Count > 0)
                    {
                        trlGroupStruct.FocusedNode = trlGroupStruct.Nodes[0];
                    }
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            // Both the clicked and the confirmed group are cleared, because their ids may not
            // exist in the new tree; this runs only when loading succeeded.
            group_id = 0;
            group_name = "";
            account_group_id = 0;
            account_group_name = "";
        }

        private void 导出结账信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the print preview of the settled-person grid.
            grdAccountEndPerson.ShowPrintPreview();//"团体已结账人员信息"
        }

        private void barAddAdvancePay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a clicked group; the dialog gets that group and the ledger total currently in
            // grvAdvance, and the ledger is reloaded after the modal dialog closes.
            if (group_name == string.Empty)
            {
                MessageBox.Show("请选选择需要增加预付款的团体！");
                return;
            }

            decimal totadvancePrice = 0;

            for (int c = 0; c < grvAdvance.DataRowCount; c++)
            {
                totadvancePrice += StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAdvance, c, "ADVANCE_DETAIL_PRICE"));
            }
            FrmAdvancePay fap = new FrmAdvancePay(jb_worker.Worker_id, group_id, group_name, totadvancePrice);
            fap.ShowDialog();

            Init_AdvanceInfo();

        }

        private void btnAdvancePay_Click(object sender, EventArgs e)
        {
            //先检测是否是同一个团体
            if (lblGroupName.Text.Trim() != group_name.Trim())
            {
                MessageBox.Show("需要结账的团体和 预付款信息团体不一致，无法进行抵扣");
                return;
            }

            if (this.dYFKPrice <= 0)
            {
                MessageBox.Show("没有可用的预付款金额了，请充值！");
                return;
            }


            // Blocks a second deduction until the prepared one is added as a payment line, which
            // clears the flag.
            if (IsAddYFK == true)
            {
                return;
            }

            decimal yfkPrice = dYFKPrice;

            decimal lbl_ys = StaticTool.ToDecimal(lbl_YSJE.Text);
            decimal lbl_yishou = lbl_yisje.Text == string.Empty ? 0 : StaticTool.ToDecimal(lbl_yisje.Text);
            // The deduction covers at most the remaining amount (due minus collected); nothing
            // remains when it is zero.
            decimal yfk = lbl_ys - lbl_yishou;
            if (yfk == 0)
            {
                return;
            }

            // Example: a balance of 800 against 500 remaining fills 500 and leaves 300; a balance
            // of 300 against 500 remaining fills 300 and leaves 0.
            if (yfkPrice >= yfk)
            {
                txtFKJE.Text = yfk.ToString();
                dYFKPrice = yfkPrice - yfk;
                btnAdvancePay.Text = string.Format("预付款抵扣({0})元", dYFKPrice);
            }
            else
            {
                txtFKJE.Text = yfkPrice.ToString();
                dYFKPrice = 0;
                btnAdvancePay.Text = string.Format("预付款抵扣({0})元", dYFKPrice);
            }

            // Locks the amount and sets the memo to 预付款抵扣, which btnAddAccount uses to write the
            // ledger deduction for this line.
            memoEdit2.Text = "预付款抵扣";
            memoEdit2.Enabled = false;
            txtFKJE.Enabled = false;
            IsAddYFK = true;
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts returned by IntoBatchCustomer: rows handled (All) and rows newly added (Insert);
        /// Remove stays 0.
        /// </summary>
        private struct Insert_Remove
        {
            private int all;
            private int insert;
            private int remove;

            public int All
            {
                get { return all; }
                set { all = value; }
            }

            public int Insert
            {
                get { return insert; }
                set { insert = value; }
            }

            public int Remove
            {
                get { return remove; }
                set { remove = value; }
            }
        }
    }
}
