/*
 * Builds a receivables query from the ticked filter boxes, shows the result in gridView7, and from
 * there loads pending charges or detail grids for the chosen rows. Each filter is appended to the
 * shared strQuerySql as an " and ..." fragment and handed to AccountBF. The group box decides,
 * through isQueryGroup and isGroup, whether group or individual receivables are read. 收费 copies
 * the receivables of the selected accounts into the shared dtQueryDSF through GetQueryDSF, which
 * needs the columns from GetQueryDSFDataTableColumn in place first. The two detail handlers set
 * detailShow, which 更改支付方式 later passes on to FrmUpdateZFFS.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyControl;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using BarCodeReder;
using IVideo;
using System.IO.Ports;
using PortDLL;
using TJGLCtrlLib;
using Websharp.Data;
using Common;

namespace CheckUpManager5
{
    /// <summary>
    /// 服务员收费
    /// </summary>
    public partial class FrmClientPay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds strQuerySql from scratch on each search and then binds either the group or the
        /// individual result to grdQueryDSF. It adds a joined text column to each row and finally
        /// groups the view by 缴费类型 with subtotals.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only whether this stays at zero matters: it decides the "no condition" prompt. So
            // the group box adding to it in two places changes nothing.
            int count = 0;

            if (chkGroup.Checked)
            {
                count++;
                isQueryGroup = true;
                isGroup = true;
                this.团体结账ToolStripMenuItem.Visible = true;
                // Group queries hide the third tab page and empty gridControl3 by binding a new
                // empty table.
                xtraTabControl1.TabPages[2].PageVisible = false;

                DataTable dtTmpSum = new DataTable();
                this.gridControl3.DataSource = dtTmpSum;
            }
            else
            {
                isQueryGroup = false;
                isGroup = false;
                this.团体结账ToolStripMenuItem.Visible = false;
            }

            // Clearing the columns lets each newly bound table bring its own columns instead of
            // keeping those of the last one.
            this.gridView5.Columns.Clear();

            this.CancelShow();

            //查询条件
            strQuerySql = "";
            if (chkZFLX.Checked)
            {
                count++;
                // Single quotes are doubled so the text stays inside the SQL string literal. The
                // filter compares against the shown name, not an id.
                strQuerySql += " and CLASS_NAME = '" + lupZFLX.Text.Replace("'", "''") + "'";//支付类型
            }

            if (chkJFLX.Checked)
            {
                count++;
                strQuerySql += " and PAY_TYPE_NAME = '" + lupJFLX.Text.Replace("'", "''") + "'";//缴费类型
            }

            if (chkDate.Checked)//按具体时间段查询
            {
                count++;

                // An early return leaves strQuerySql half built. This is harmless because the next
                // search resets it.
                if (dateStart.EditValue == null || dateEnd.EditValue == null)
                {
                    MessageBox.Show("请选择具体日期！");
                    return;
                }

                if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
                {
                    MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Covers whole days, from 00:00:00 of the start day to 23:59:59 of the end day, so
                // equal start and end dates match that one day. It relies on ToShortDateString
                // giving text that fits the 'yyyy-MM-dd' mask.
                strQuerySql += string.Format(" and CREATE_TIME >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss') and CREATE_TIME <= to_date('{1} 23:59:59','yyyy-MM-dd hh24:mi:ss')", dateStart.DateTime.ToShortDateString(), dateEnd.DateTime.ToShortDateString());
            }

            if (checkEdit4.Checked) // 排检时间
            {
                count++;

                if (pjStart.EditValue == null || pjEnd.EditValue == null)
                {
                    MessageBox.Show("请选择具体排检日期！");
                    return;
                }

                if (pjStart.DateTime.Date > pjEnd.DateTime.Date)
                {
                    MessageBox.Show("起始排检时间不能大于排检结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only arrangements lying wholly inside the range match: the arrange start must be
                // on or after the first day, and the arrange end on or before the last day.
                strQuerySql += string.Format(" and detail_arrange_start >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss') and detail_arrange_end <= to_date('{1} 23:59:59','yyyy-MM-dd hh24:mi:ss')", pjStart.DateTime.ToShortDateString(), pjEnd.DateTime.ToShortDateString());
            }

            if (chkGroup.Checked)//团体部分
            {
                count++;

                if (btnEditGrp.Text != "")
                {
                    // The picker's Tag text goes straight into IN (...), so it must already be a
                    // valid id list. With an empty picker no group filter is added and every group
                    // is read.
                    string groupIds = btnEditGrp.Tag.ToString();
                    strQuerySql += " and GROUP_ID in (" + groupIds + ")";
                }            
            }

            if (checkEdit3.Checked)//是否指定操作员
            {
                count++;

                if (!this.lueOper.Text.Trim().Equals(""))
                {
                    // The filter uses the id kept in selectWorkerID. The box text only decides
                    // whether the filter is added at all.
                    strQuerySql += " and MODIFY_BY = " + selectWorkerID;
                }
            }

            //应收金额  0未收，1已收，2未完成，默认全部
            if (chkYJF.Checked && chkWJF.Checked && chkWWCJF.Checked)
            {
                // Even with all three boxes ticked, a clause is added that leaves out any
                // IS_PAY_ALL other than 0, 1 or 2. Ticking none adds no clause at all.
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 1 or IS_PAY_ALL= 0 or IS_PAY_ALL = 2) ";
            }
            else if (chkYJF.Checked && chkWJF.Checked)
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 1 or IS_PAY_ALL= 0) ";
            }
            else if (chkWWCJF.Checked && chkWJF.Checked)
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 0 or IS_PAY_ALL= 2) ";
            }
            else if (chkYJF.Checked && chkWWCJF.Checked)
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 1 or IS_PAY_ALL= 2) ";
            }
            else if (chkYJF.Checked )
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 1 ) ";
            }
            else if (chkWJF.Checked)
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 0 ) ";
            }
            else if (chkWWCJF.Checked)
            {
                count++;
                strQuerySql += " and ( IS_PAY_ALL = 2 ) ";
            }

            if (txtBarCode_Query.Text.Trim() != string.Empty) //按条码搜索
            {
                // The barcode only counts here. It reaches the SQL further down, and only for
                // individual queries.
                count++;
            }

            if (count <= 0)
            {
                // Answering Yes runs the query with strQuerySql as built, which is empty when
                // nothing was ticked.
                DialogResult dr = MessageBox.Show("您还没有选择任何条件，是否继续！", "提醒", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }

            }

            this.gridView7.Columns.Clear();

            // Showing only the top panel hides the detail grids of a former row until a detail is
            // asked for again.
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;

            if (isQueryGroup) //团体查询
            {
                // For every group receivable whose 缴费类型编号 is not 1, the people of its charge
                // record (收费记录号) are read with one query per row and joined with "、". Rows of type
                // 1 keep an empty list.
                DataTable dtGroupSearch = new CheckUpBF.AccountBF().GetAccountGroupShouldPayBySQL(strQuerySql);
                dtGroupSearch.Columns.Add("人员名单");//添加 “人员名单”列
                for (int i = 0; i < dtGroupSearch.Rows.Count; i++)
                {
                    if (!dtGroupSearch.Rows[i]["缴费类型编号"].ToString().Equals("1"))
                    {
                        DataTable dtGRInfo = new CheckUpBF.AccountBF().getGRRegInfoByTableRecordID(StaticTool.ToInt(dtGroupSearch.Rows[i]["收费记录号"]));
                        string names = "";
                        if (dtGRInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtGRInfo.Rows.Count; k++)
                            {
                                names += dtGRInfo.Rows[k]["name"].ToString() + "、";
                            }
                        }

                        // Removes the trailing separator, so "A、B、" becomes "A、B". An empty result
                        // stays "".
                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        dtGroupSearch.Rows[i]["人员名单"] = names;
                    }
                }

                grdQueryDSF.DataSource = dtGroupSearch;

                // These columns are hidden, not removed, because the detail handlers still read
                // 团体编号, 收费记录号 and 批次号 from the selected row.
                GridClass.SetCellVisible(gridView7, "团体编号", false);
                GridClass.SetCellVisible(gridView7, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView7, "应收记录编号", false);
                GridClass.SetCellVisible(gridView7, "默认账号ID", false);
                GridClass.SetCellVisible(gridView7, "收费记录号", false);
                GridClass.SetCellVisible(gridView7, "支付类型编号", false);
                GridClass.SetCellVisible(gridView7, "收费ID", false);

                this.gridView7.Columns["发生时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            }
            else //散客体检
            {
                if (txtBarCode_Query.Text.Trim() != string.Empty)
                {
                    // In individual mode the barcode is an exact match, quoted the same way as the
                    // type names.
                    strQuerySql += " and barcode='" + txtBarCode_Query.Text.Trim().Replace("'", "''") + "' ";
                }

                DataTable dtSanKeSearch = new CheckUpBF.AccountBF().GetAccountCheckShouldPayBySQL(strQuerySql);
                dtSanKeSearch.Columns.Add("收费项目");//添加 “收费项目”列
                // The item names are read by 预约单号 and by the row's type (1 to 4). Rows of any
                // other type keep 收费项目 empty.
                for (int i = 0; i < dtSanKeSearch.Rows.Count; i++)
                {
                    string names = "";
                    if (dtSanKeSearch.Rows[i]["缴费类型编号"].ToString().Equals("1"))//科室
                    {
                        // Only type 1 also passes the row's 收费ID, so it lists just the items of
                        // that charge. Types 2, 3 and 4 are looked up by booking and type alone.
                        DataTable dtComInfo = new CheckUpBF.AccountBF().GetComByCheckPayBarcode(Convert.ToString(dtSanKeSearch.Rows[i]["预约单号"]), 1, Convert.ToInt32(dtSanKeSearch.Rows[i]["收费ID"]));
                        if (dtComInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtComInfo.Rows.Count; k++)
                            {
                                names += dtComInfo.Rows[k]["收费项目"].ToString() + "、";
                            }
                        }

                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        dtSanKeSearch.Rows[i]["收费项目"] = names;
                    }
                    else if (dtSanKeSearch.Rows[i]["缴费类型编号"].ToString().Equals("3"))//体检
                    {
                        DataTable dtComInfo = new CheckUpBF.AccountBF().GetComByCheckPayBarcode(Convert.ToString(dtSanKeSearch.Rows[i]["预约单号"]), 3);
                        if (dtComInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtComInfo.Rows.Count; k++)
                            {
                                names += dtComInfo.Rows[k]["收费项目"].ToString() + "、";
                            }
                        }

                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        dtSanKeSearch.Rows[i]["收费项目"] = names;
                    }
                    else if (dtSanKeSearch.Rows[i]["缴费类型编号"].ToString().Equals("2"))//项目
                    {
                        DataTable dtComInfo = new CheckUpBF.AccountBF().GetComByCheckPayBarcode(Convert.ToString(dtSanKeSearch.Rows[i]["预约单号"]), 2);
                        if (dtComInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtComInfo.Rows.Count; k++)
                            {
                                names += dtComInfo.Rows[k]["收费项目"].ToString() + "、";
                            }
                        }

                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        dtSanKeSearch.Rows[i]["收费项目"] = names;
                    }
                    else if (dtSanKeSearch.Rows[i]["缴费类型编号"].ToString().Equals("4"))//套餐
                    {
                        DataTable dtComInfo = new CheckUpBF.AccountBF().GetComByCheckPayBarcode(Convert.ToString(dtSanKeSearch.Rows[i]["预约单号"]), 4);
                        if (dtComInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtComInfo.Rows.Count; k++)
                            {
                                names += dtComInfo.Rows[k]["收费项目"].ToString() + "、";
                            }
                        }

                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        dtSanKeSearch.Rows[i]["收费项目"] = names;
                    }
                }

                grdQueryDSF.DataSource = dtSanKeSearch;

                GridClass.SetCellVisible(gridView7, "会员卡号", false);
                GridClass.SetCellVisible(gridView7, "姓名拼音码", false);
                GridClass.SetCellVisible(gridView7, "团体编号", false);
                GridClass.SetCellVisible(gridView7, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView7, "应收记录编号", false);
                GridClass.SetCellVisible(gridView7, "默认账号ID", false);
                GridClass.SetCellVisible(gridView7, "收费记录号", false);
                GridClass.SetCellVisible(gridView7, "支付类型编号", false);
                // Hidden for display only; 收费ID, 预约单号 and 账号 are still read from the rows by 收费
                // and the detail handlers.
                GridClass.SetCellVisible(gridView7, "预约单号ID", false);
                GridClass.SetCellVisible(gridView7, "收费人编号", false);
                GridClass.SetCellVisible(gridView7, "收费ID", false);

                this.gridView7.Columns["发生时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            }

            // Both result tables must carry 缴费类型 and 发生时间, because those columns are looked up by
            // name here and above.
            this.gridView7.Columns["缴费类型"].Group();//分组
            GridClass.SetColSmallSum(gridView7, "应收金额", true);//列小计
            GridClass.SetColSmallSum(gridView7, "已收金额",true);
            GridClass.SetColSmallSum(gridView7, "应发生金额", true);
            GridClass.SetColSumCaption(gridView3, "ACCOUNT_CODE");//自定义合并单元格
            GridClass.SetSmallSumCol(gridView7, "账号");
            this.gridView7.ExpandAllGroups();//展开分组
            this.gridView7.BestFitColumns();//自适应所有列的宽度
        }

        private void lueGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0.
            selectGroupID = Convert.ToInt32(this.lueGroupName.EditValue);//得到选择的GroupID
        }

        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to group mode turns off and hides the arrange-date filter and clears the
            // barcode. Switching back shows the filter again, unticked.
            if (chkGroup.Checked)
            {
                isQueryGroup = true;
                isGroup = true;
                this.btnSearch.Text = "团体查询";
                this.团体结账ToolStripMenuItem.Visible = true;
                this.checkEdit4.Checked = false;
                this.checkEdit4.Visible = false;
                this.simpleButton1.Visible = true;
                this.txtBarCode_Query.Text = string.Empty;
            }
            else
            {
                isQueryGroup = false;
                isGroup = false;
                this.btnSearch.Text = "散客查询";
                this.团体结账ToolStripMenuItem.Visible = false;
                this.checkEdit4.Visible = true;
                this.checkEdit4.Checked = false;
                this.simpleButton1.Visible = false;
            }
        }

        /// <summary>
        /// 收费
        /// </summary>
        private void 收费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // isGroup follows isQueryGroup, which both this form's group box handler and
            // btnSearch_Click keep in step with the box.
            if (isQueryGroup)
            {
                isGroup = true;
            }
            else
            {
                isGroup = false;
            }

            this.person_reg_id = 0;
            this.person_type = 0;

            int[] rowHandles;
            DataRow currentRow;
            DataTable dtTmp = new DataTable();
            // this.accountCode is only overwritten when a row is found. If nothing is selected, it
            // keeps the account of the previous charge.
            string accountCode = "临时账号";

            //指定行为选中行
            rowHandles = ((GridView)gridView7).GetSelectedRows();

            // Emptied first because GetQueryDSF only appends rows. Without this, accounts from an
            // earlier charge would pile up.
            dtQueryDSF.Rows.Clear();
            dtTmpSF.Rows.Clear();

            if (isGroup) //团体收费
            {
                // A group charge takes only the focused row. Nothing is loaded when the focus is
                // on a group header row.
                int rowIndex = gridView7.FocusedRowHandle;
                if (!this.gridView7.IsGroupRow(rowIndex))
                {
                    currentRow = GridClass.GetSelectRow(gridView7, rowIndex);
                    if (currentRow != null)
                    {
                        accountCode = currentRow["账号"].ToString().Trim();

                        this.accountCode = accountCode;
                        //加载基本收费信息
                        GetQueryDSF(currentRow, this.accountCode);
                    }
                }               
            }
            else //散客收费 允许多项
            {
                // Several individual rows may be charged at once. Each account is loaded only
                // once, so rows for accounts A, A and B call GetQueryDSF for A and then for B.
                List<string> loadedCodes = new List<string>();
                foreach (int rowIndex in rowHandles)
                {
                    if (!this.gridView7.IsGroupRow(rowIndex))
                    {
                        currentRow = GridClass.GetSelectRow(gridView7, rowIndex);
                        if (currentRow != null)
                        {
                            accountCode = currentRow["账号"].ToString().Trim();
                            if (loadedCodes.Contains(accountCode))
                            {
                                continue;
                            }
                            loadedCodes.Add(accountCode);

                            this.accountCode = accountCode;
                            //加载基本收费信息
                            GetQueryDSF(currentRow, this.accountCode);
                        }
                    }
                }      
            }           

            //绑定数据
            grdDSF.DataSource = dtQueryDSF;

            //此处绑定价格总和
            //个人账号
            if (this.gridView3.RowCount > 0)
            {
                // The view is grouped by pay type, with per-group subtotals and a grand total of
                // RECEIVABLE.
                this.gridView3.Columns["PAY_TYPE_NAME"].Group();//分组
                GridClass.SetColSmallSum(gridView3, "RECEIVABLE", true);//列小计
                GridClass.SetColSum(gridView3, "RECEIVABLE", true);//列合计
                GridClass.SetSmallSumCol(gridView3, "ACCOUNT_CODE");
                this.gridView3.ExpandAllGroups();//展开分组
                this.gridView3.BestFitColumns();//自适应所有列的宽度
            }

            //清除右下方所有数据
            this.gridView5.Columns.Clear();

            //初始显示第2个tabpager
            if (this.gridView3.RowCount > 0)
            {
                // The pending-charge tab is opened only when something was loaded; otherwise a
                // message says there is nothing to charge.
                xtraTabControl1.SelectedTabPageIndex = 1;
                chkDSFALL.Checked = false;
                // Setting the box false and then true raises CheckedChanged even if it was already
                // ticked, which a single assignment of true would not.
                chkDSFALL.Checked = true;
                this.CancelShow();
            }
            else
            {
                MessageBox.Show("没有待收费项目！", "提醒");
            }
        }

        
        /// <summary>
        /// 得到待查询的数据   赋值到全局变量表
        /// </summary>
        /// <param name="currentRow">当前行</param>
        /// <param name="accountCode">账号</param>
        private void GetQueryDSF(DataRow currentRow, string accountCode)
        {
            //个人账号，团体账号都用此查询
            GetDSF(accountCode);

            // Copies every row that GetDSF left in dtDSF into dtQueryDSF, keeping the rows of the
            // accounts loaded before. TABLE_NAME is always set to "".
            for (int i = 0; i < dtDSF.Rows.Count; i++)
            {
                DataRow drTmp = dtQueryDSF.NewRow();
                drTmp["ACCOUNT_ID"] = dtDSF.Rows[i]["ACCOUNT_ID"];
                drTmp["ACCOUNT_CODE"] = dtDSF.Rows[i]["ACCOUNT_CODE"];
                drTmp["PAY_TYPE_NAME"] = dtDSF.Rows[i]["PAY_TYPE_NAME"];
                drTmp["PAY_KIND_NAME"] = dtDSF.Rows[i]["PAY_KIND_NAME"];
                drTmp["RECEIVABLE"] = dtDSF.Rows[i]["RECEIVABLE"];
                drTmp["TABLE_NAME"] = "";
                drTmp["TABLE_RECORD_ID"] = dtDSF.Rows[i]["TABLE_RECORD_ID"];
                drTmp["PAY_TYPE_ID"] = dtDSF.Rows[i]["PAY_TYPE_ID"];
                drTmp["PAY_KIND_ID"] = dtDSF.Rows[i]["PAY_KIND_ID"];
                drTmp["ACCOUNT_SHOULD_PAY_ID"] = dtDSF.Rows[i]["ACCOUNT_SHOULD_PAY_ID"];
                drTmp["CREATE_TIME"] = dtDSF.Rows[i]["CREATE_TIME"];

                // The names list is filled only for group charges whose PAY_TYPE_ID is not 1.
                // Every other row leaves RYMD empty.
                if (isGroup)
                {
                    if (!dtDSF.Rows[i]["PAY_TYPE_ID"].ToString().Equals("1"))
                    {
                        DataTable dtGRInfo = new CheckUpBF.AccountBF().getGRRegInfoByTableRecordID(StaticTool.ToInt(dtDSF.Rows[i]["TABLE_RECORD_ID"]));
                        string names = "";
                        if (dtGRInfo.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtGRInfo.Rows.Count; k++)
                            {
                                names += dtGRInfo.Rows[k]["name"].ToString() + "、";
                            }
                        }

                        if (names.EndsWith("、"))
                        {
                            names = names.Substring(0, names.Length - 1);
                        }

                        drTmp["RYMD"] = names;
                    }
                }

                //加入数据集
                dtQueryDSF.Rows.Add(drTmp);
            }
        }


        /// <summary>
        /// 加载基本收费信息
        /// </summary>
        private void GetQueryDSFDataTableColumn()
        {
            // Must run once before GetQueryDSF adds rows. A second call would throw, because
            // DataTable rejects a column name it already has.
            dtQueryDSF.Columns.Add("ACCOUNT_ID", typeof(int));              //账号ID
            dtQueryDSF.Columns.Add("ACCOUNT_CODE", typeof(string));     //账号 
            dtQueryDSF.Columns.Add("PAY_TYPE_NAME", typeof(string));    //缴费类型
            dtQueryDSF.Columns.Add("PAY_KIND_NAME", typeof(string));    //支付类型
            dtQueryDSF.Columns.Add("RECEIVABLE", typeof(decimal));           //应收金额
            dtQueryDSF.Columns.Add("TABLE_NAME", typeof(string));       //对应的表名
            dtQueryDSF.Columns.Add("TABLE_RECORD_ID", typeof(int));     //对应表的ID
            dtQueryDSF.Columns.Add("PAY_TYPE_ID", typeof(int));//缴费类型编号
            dtQueryDSF.Columns.Add("PAY_KIND_ID", typeof(int));//支付类型编号
            dtQueryDSF.Columns.Add("ACCOUNT_SHOULD_PAY_ID", typeof(int));//应收记录编号
            dtQueryDSF.Columns.Add("CREATE_TIME", typeof(string));//发生时间 
            dtQueryDSF.Columns.Add("RYMD", typeof(string));//人员名单
        }

        public void 查看详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the detail of the one charge on the selected row: in group mode the people of
            // its group and batch plus the payments of its charge record, otherwise the items and
            // payments of its 收费ID.
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;//显示上下两层表格
            DataRow currentRow = GridClass.GetSelectRow(gridView7, -1);
            if (currentRow != null)
            {
                // detailShow records which detail is shown (1 here, 2 for a double-click) so that
                // 更改支付方式 can tell FrmUpdateZFFS.
                detailShow = 1;//显示收费详细

                if (isQueryGroup)//团体显示体检收费详细
                {
                    this.groupControl9.Text = "团体批次人员名单";
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;//下层还是4个区域，不是两个

                    DataTable dt = null;
                    // A barcode typed in the query box narrows the group's people list to that
                    // barcode.
                    if (txtBarCode_Query.Text.Trim() != string.Empty)
                    {
                        dt = new AccountBF().getGRRegInfoByGroupIDAndBatch(StaticTool.ToInt(currentRow["团体编号"]), StaticTool.ToInt(currentRow["批次号"]), txtBarCode_Query.Text);
                    }
                    else
                    {
                        dt = new AccountBF().getGRRegInfoByGroupIDAndBatch(StaticTool.ToInt(currentRow["团体编号"]), StaticTool.ToInt(currentRow["批次号"]));
                    }
                    
                    this.gridView9.Columns.Clear();//团体名单

                    // The batch-time grouping is applied only when rows came back, because the
                    // column lookup needs a bound table.
                    if (dt.Rows.Count > 0)
                    {
                        gridControl1.DataSource = dt;
                        this.gridView9.Columns["批次建立时间"].Group();
                        this.gridView9.ExpandAllGroups();
                    }

                    //获得详细信息 
                    DataTable dtTmp3 = new AccountBF().getGRPayDetailByGrPayID(StaticTool.ToInt(currentRow["收费记录号"]));
                    this.gridView10.Columns.Clear();
                    if (dtTmp3.Rows.Count > 0)
                    {
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = dtTmp3;

                        GridClass.SetColSumCaption(gridView10, "收费项目");
                        GridClass.SetColSum(gridView10, "应收金额",true);
                        gridView10.Columns["支付方式"].Group();//分组
                        this.gridView10.ExpandAllGroups();
                        this.gridView10.BestFitColumns();//自适应所有列的宽度
                    }
                }
                else //否则显示 体检、科室、项目、套餐 部分
                {
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;

                    //获得体检的项目
                    DataTable dt = new AccountBF().GetComByCheckPayID(Convert.ToInt32(currentRow["收费ID"]));
                    this.gridView9.Columns.Clear();
                    if (dt.Rows.Count > 0)
                    {
                        gridControl1.DataSource = dt;

                        gridView9.Columns["缴费类型"].Group();
                        GridClass.SetColSmallSum(gridView9, "应收金额", true);
                        GridClass.SetCellVisible(gridView9, "项目价格", false);
                        GridClass.SetColSmallSum(gridView9, "收费价格", true);
                        GridClass.SetSmallSumCol(gridView9, "收费项目");

                        this.gridView9.ExpandAllGroups();
                        this.gridView9.BestFitColumns();//自适应所有列的宽度
 
                    }

                    //获得详细信息 
                    DataTable dtTmp = new AccountBF().getSfCheckPayDetailByCheckPayID(Convert.ToInt32(currentRow["收费ID"]));
                    this.gridView10.Columns.Clear();
                    if (dtTmp.Rows.Count > 0)
                    {
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = dtTmp;

                        gridView10.Columns["支付方式"].Group();//分组
                        GridClass.SetCellVisible(gridView10, "CHECK_PAY_ID", false);
                        GridClass.SetCellVisible(gridView10, "PAY_MODE_ID", false);

                        this.gridView10.ExpandAllGroups();
                        this.gridView10.BestFitColumns();//自适应所有列的宽度
                    }
                }              
            }
        }

        //隐藏详细信息
        private void 隐藏详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;//设置下层表格的大小为0
        }

        //双击也可以弹出详细信息
        public void gridView7_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the menu entry, this shows the whole group (every batch, with price
            // subtotals) or the whole booking by 预约单号, not just the one charge of the selected
            // row.
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;//显示上下两层表格
            DataRow currentRow = GridClass.GetSelectRow(gridView7, -1);
            if (currentRow != null)
            {
                detailShow = 2;//显示查询详细

                if (isQueryGroup)//团体
                {
                    this.groupControl9.Text = "团体人员名单";
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;//下层还是4个区域，不是两个

                    DataTable dt = null;

                    if (txtBarCode_Query.Text.Trim() != string.Empty)
                    {
                        // In group mode the typed barcode narrows the people list here as well.
                        dt = new AccountBF().getGRRegInfoByGroupID(StaticTool.ToInt(currentRow["团体编号"]), txtBarCode_Query.Text);
                    }
                    else
                    {
                        dt = new AccountBF().getGRRegInfoByGroupID(StaticTool.ToInt(currentRow["团体编号"]));

                    }

                    this.gridView9.Columns.Clear();//团体名单

                    if (dt.Rows.Count > 0)
                    {
                        gridControl1.DataSource = dt;
                        this.gridView9.Columns["批次建立时间"].Group();
                        GridClass.SetColSmallSum(gridView9, "套餐价格", true);
                        GridClass.SetColSmallSum(gridView9, "折扣价格", true);
                        this.gridView9.ExpandAllGroups();
                        this.gridView9.BestFitColumns();//自适应所有列的宽度
                    }

                    //获得详细信息 
                    DataTable dtTmp3 = new AccountBF().getGRPayDetailByGroupID(StaticTool.ToInt(currentRow["团体编号"]));
                    this.gridView10.Columns.Clear();
                    if (dtTmp3.Rows.Count > 0)
                    {
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = dtTmp3;
                        this.gridView10.Columns["支付方式"].Group();//分组
                        GridClass.SetColSmallSum(gridView10, "发生金额", true);
                        GridClass.SetSmallSumCol(gridView10, "收费人姓名");
                        this.gridView10.ExpandAllGroups();
                    }
                }
                else //显示 体检、科室、项目、套餐 部分
                {
                    this.groupControl9.Text = "收费项目显示";
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;

                    //获得体检的项目
                    DataTable dt = new AccountBF().GetComByCheckPayBarcode(Convert.ToString(currentRow["预约单号"]));
                    this.gridView9.Columns.Clear();
                    if (dt.Rows.Count > 0)
                    {
                        gridControl1.DataSource = dt;

                        gridView9.Columns["缴费类型"].Group();
                        GridClass.SetColSmallSum(gridView9, "项目价格", true);
                        GridClass.SetColSmallSum(gridView9, "收费价格", true);
                        GridClass.SetCellVisible(gridView9, "项目价格", false);
                        GridClass.SetColSmallSum(gridView9, "应收金额", true);
                        GridClass.SetColSum(gridView9, "收费价格", true);
                        GridClass.SetColSum(gridView9, "应收金额", true);
                        GridClass.SetSmallSumCol(gridView9, "收费项目");
                        GridClass.SetColSumCaption(this.gridView9, "收费项目");
                        GridClass.SetSmallSumCol(gridView9, "收费项目");

                        this.gridView9.ExpandAllGroups();
                        this.gridView9.BestFitColumns();//自适应所有列的宽度
                    }

                    //获得详细信息 
                    DataTable dtTmp = new AccountBF().getSfCheckPayDetailByCheckPayBarcode(Convert.ToString(currentRow["预约单号"]));
                    this.gridView10.Columns.Clear();
                    if (dtTmp.Rows.Count > 0)
                    {
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = dtTmp;
                        this.gridView10.Columns["支付方式"].Group();//分组
                        GridClass.SetColSmallSum(gridView10, "发生金额", true);
                        GridClass.SetSmallSumCol(gridView10, "收费员");
                        this.gridView10.ExpandAllGroups();
                        this.gridView10.BestFitColumns();//自适应所有列的宽度
                    }
                }
            }
        }

        //打印查询列表
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Prints the query grid as it is currently shown, with its grouping and subtotals.
            this.grdQueryDSF.ShowPrintPreview();
        }

        /* 更改支付方式  */
        private void 更改支付方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on the focused payment detail row. It does nothing when the detail grid is
            // empty or nothing is focused.
            if (this.gridView10.RowCount > 0)
            {
                DataRow focusedRow = gridView10.GetFocusedDataRow();
                if (focusedRow == null)
                {
                    return;
                }
                int recordID = StaticTool.ToInt(focusedRow["明细记录编号"]);
                // The new pay mode comes from lueZFFS; an empty choice becomes whatever
                // StaticTool.ToInt returns for it.
                int payModeId = StaticTool.ToInt(lueZFFS.EditValue);//将要更改的ID

                // The dialog gets the mode (isGroup), the target pay mode, the detail record and
                // detailShow, plus this form.
                FrmUpdateZFFS dlg = new FrmUpdateZFFS(isGroup, payModeId, recordID, detailShow, this);
                dlg.ShowDialog();
            }
        }
    }
}
