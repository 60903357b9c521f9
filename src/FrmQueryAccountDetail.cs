/*
 * Queries charge records (the table bound to gdMain) and filters them by registration type, an
 * audit or sign-in date range, a payment date range and the groups ticked in the tree. It then
 * enriches and summarises those records in stages. btnSearch_Click builds an AND-chained condition
 * string, loads the base table on the UI thread and starts ThradQuery1; that thread adds
 * payment-method columns and starts ThreadQuery2, which adds unpaid-amount and
 * unchecked-combination columns and then starts TheadQuery3 and TheadQuery4 for the person and
 * group summary grids. Each stage passes its table on through the dtAccountPay field and does its
 * grid work inside Invoke on the UI thread; account_Pay carries payment-method column names
 * between stages, and checkedItem carries ticked group ids from tree painting into the query.
 * SerachQuery and txtName_KeyDown run the same enrichment synchronously, and double-clicking a
 * main row fills the detail grids in the lower panel.
 */
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using MyDevTree;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CheckUpBF;
using System.Linq;
using DevExpress.Utils;
using System.IO;
using DevExpress.XtraPrinting;
namespace CheckUpManager5
{
    public partial class FrmQueryAccountDetail : Form
    {
        #region 变量
        /// <summary>
        /// Created in FrmQueryAccountDetail_Load, which binds the tree; txtPYM_KeyDown later uses
        /// it to reload the tree when the search text is blank.
        /// </summary>
        CheckUpBF.GroupPayQueryBF gpqbf;
        CheckUpBE.Jb_worker_lstBE jb_worker;
        string group_name = "";
        /// <summary>
        /// GROUP_ID values of tree nodes whose state is Checked. treeGroup_GetStateImage_1 adds and
        /// removes them while nodes are painted, and both query paths turn the list into an "in
        /// (...)" group filter. An indeterminate node leaves the list as it is.
        /// </summary>
        List<int> checkedItem = new List<int>();
        /// <summary>
        /// One field per background stage: threadObj1 runs ThradQuery1, threadObj2 runs
        /// ThreadQuery2, and threadObj3 and threadObj4 run the person and group summaries. Each
        /// stage method starts the next one and finally calls Abort on its own field.
        /// </summary>
        Thread threadObj1 = null;
        Thread threadObj2 = null;
        Thread threadObj3 = null;
        Thread threadObj4 = null;
        /// <summary>
        /// The current charge table, written by several threads in turn: reset to null when a
        /// search starts, set to the base result, then replaced by the payment-method table in
        /// ThradQuery1 and by the copy with extra columns in ThreadQuery2.
        /// </summary>
        DataTable dtAccountPay = null;
        /// <summary>
        /// Payment-method column names that getAllAccountZFFS fills through GetZflxByDt's ref
        /// parameter. ThradQuery1 clears it, and ThradQuery1, ShowGvMain and TheadQuery3 read it to
        /// add footer sums and build the person summary.
        /// </summary>
        ArrayList account_Pay = new ArrayList();
        private System.Threading.SynchronizationContext mainThreadSynContext;//同步上下文

        #endregion
        #region 构造函数
        public FrmQueryAccountDetail() // 记账查询
        {
            InitializeComponent();
            // Read after InitializeComponent has created the form's controls on this thread, so
            // the captured context belongs to the thread that owns the form.
            mainThreadSynContext = System.Threading.SynchronizationContext.Current;//声明同步上下文
        }
        #endregion

        /// <summary>
        /// Wired to the editor properties of both txtPYM and txtName. It does nothing, so keys
        /// reach the control-level KeyDown handlers, which hold the search logic.
        /// </summary>
        private void txtPYM_Properties_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPYM_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The tree's GetStateImage event is wired to treeGroup_GetStateImage_1, which holds the
        /// check-state logic.
        /// </summary>
        private void treeGroup_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {

        }

        /// <summary>
        /// Binds the group tree once the form loads. The designer sets KeyFieldName to GROUP_ID and
        /// ParentFieldName to FATHER, so the flat table returned here becomes a hierarchy without
        /// further code.
        /// </summary>
        private void FrmQueryAccountDetail_Load(object sender, EventArgs e)
        {
            gpqbf = new GroupPayQueryBF();
            treeGroup.DataSource = gpqbf.GetAllGroupsAndGrByAccount();
            // Only the group name stays visible. The hidden columns still hold the values that
            // searching (PYM) and check tracking (GROUP_ID) read from each node.
            treeGroup.Columns["PYM"].Visible = false;
            treeGroup.Columns["GROUP_ID"].Visible = false;
            treeGroup.Columns["FATHER"].Visible = false;
        }

        /// <summary>
        /// Reacts only to Enter. Blank text reloads the whole tree from GetAllGroupsAndGr, which is
        /// a different call from the one used at load. Any other text moves to a matching node by
        /// pinyin code or by group name, depending on checkEdit3.
        /// </summary>
        private void txtPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPYM.Text.Trim() == "")
                {
                    treeGroup.DataSource = gpqbf.GetAllGroupsAndGr();
                }
                else
                {
                    if (checkEdit3.Checked == true)
                    {
                        // The text is trimmed and uppercased before matching. For the GROUP_NAME
                        // branch, uppercasing changes only Latin letters in the input.
                        MyDevTree.LWDevTreeCls.DevTreeFind(this.treeGroup, "PYM",this.txtPYM.Text.Trim().ToUpper(), LWDevTreeCls.Postion.Pos_WindTitleRgn);
                    }
                    else
                    {
                        MyDevTree.LWDevTreeCls.DevTreeFind(this.treeGroup, "GROUP_NAME", this.txtPYM.Text.Trim().ToUpper(), LWDevTreeCls.Postion.Pos_WindTitleRgn);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the date filters, builds the condition string, loads the base charge table
        /// synchronously and starts the background chain. The search button stays disabled from
        /// here until TheadQuery3 or TheadQuery4 runs, or until the catch block below re-enables
        /// it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Cleared first so the previous search's table is not reused if validation returns
            // early.
            dtAccountPay = null;
            string start_str = "";
            string end_str = "";
            string str_wheres = "";
            string regType = "";
            // Radio index 0 means 个人 and 1 means 团体. Index 2 (全部类型), or -1 when nothing is
            // selected, leaves regType empty, so no type condition is added.
            if (radioGroup1.SelectedIndex == 0)
            {
                regType = "个人";
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                regType = "团体";
            }
            else
            {
                regType = "";
            }

            //选择查看审核时间
            if (checkEdit1.Checked == true)
            {
                // Each failed check shows a message and returns before the button is disabled and
                // before any grid is cleared, so the previous results stay on screen.
                if (this.dteStart.EditValue == null || this.dteEnd.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择审核日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.dteStart.DateTime.Date > this.dteEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("审核起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // Both ends are widened to whole days: the start gets " 00:00:00" and the end
                    // gets " 23:59:59". Both are parsed with the to_date mask 'yyyy-MM-dd
                    // hh24:mi:ss', so records from any time on the end day are included.
                    start_str = this.dteStart.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.dteEnd.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    str_wheres = " and (审核时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 审核时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }

            // checkEdit1 and checkEdit4 clear each other through their CheckedChanged handlers. If
            // both were still set, this branch would replace str_wheres rather than append to it,
            // so the sign-in range would win.
            if (checkEdit4.Checked == true)
            {
                if (this.dtQdStart.EditValue == null || this.dtQdEnd.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择签到日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.dtQdStart.DateTime.Date > this.dtQdEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("签到起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    start_str = this.dtQdStart.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.dtQdEnd.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    str_wheres = " and (签到时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 签到时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }

            // The payment-date condition is kept in its own variable and appended after the audit
            // or sign-in condition, so it combines with either of them.
            string PayDateWhere = string.Empty;
            if (chePayDate.Checked == true)
            {
                if (this.datePay_Start.EditValue == null || this.datePay_End.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择缴费日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.datePay_Start.DateTime.Date > this.datePay_End.DateTime.Date)
                {
                    XtraMessageBox.Show("缴费起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    start_str = this.datePay_Start.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.datePay_End.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    PayDateWhere = " and (发生时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 发生时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }
            // Every fragment begins with " and ", so wheres is either empty or a chain of AND
            // conditions. How it is attached to the statement is up to getAllAccountPay.
            string wheres = "";
            if (!regType.Equals(""))
            {
                wheres = wheres + " and 类型 = '" + regType.Trim() + "' ";
            }
            if (!str_wheres.Equals(""))
            {
                wheres += str_wheres;
            }
            wheres += PayDateWhere;

            // Joins the ticked group ids. For checkedItem {12, 7} the loop gives "12,7,", the
            // Substring drops the trailing comma, and the filter becomes " and 团体id in (12,7)". An
            // empty list adds no group filter.
            string ids = "";
            CheckUpBF.GroupPayQueryBF hbf;
            for (int i = 0; i < checkedItem.Count; i++)
            {
                ids = ids + checkedItem[i].ToString() + ",";
            }
            if (ids.Trim() != "")
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            if (!ids.Trim().Equals(""))
            {
                wheres = wheres + "  and 团体id in (" + ids.Trim() + ")";
            }
            hbf = new GroupPayQueryBF();
            // Disabled before the query so a second click cannot start another chain while the
            // threads reuse the same fields.
            this.btnSearch.Enabled = false;

            try
            {
                // Columns are cleared before the data source is reset, so each grid builds its
                // columns from the new table's schema and not from the previous result.
                if (this.gdMain.DataSource != null)
                {
                    gvMain.Columns.Clear();
                    gdMain.DataSource = null;
                }
                if (this.grdPerson.DataSource != null)
                {
                    grvPerson.Columns.Clear();
                    grdPerson.DataSource = null;
                }
                if (this.grdGroup.DataSource != null)
                {
                    grvGroup.Columns.Clear();
                    grdGroup.DataSource = null;
                }

                // The progress panel is placed at half the height of the main group box. Its text
                // is updated by the later stages through Invoke.
                progressPanel1.Visible = true;
                int gry = this.groupControl3.Height / 2;
                this.progressPanel1.Location = new Point(100, gry);
                progressPanel1.Description = "查询中,请稍后 ...";
                // Runs on the UI thread, so the form does not respond until the base query
                // returns. Only the later enrichment runs in the background.
                dtAccountPay = hbf.getAllAccountPay(wheres);
                gdMain.DataSource = dtAccountPay;
                // These columns are hidden again after each later rebind, because PopulateColumns
                // recreates every column as visible.
                GridClass.SetCellVisible(gvMain, "COUPON_MONEY", false);
                GridClass.SetCellVisible(gvMain, "COUPON", false);
                GridClass.SetCellVisible(gvMain, "PAY_TYPE", false);
                GridClass.SetCellVisible(gvMain, "PAY_RECEIPT", false);
                GridClass.SetCellVisible(gvMain, "WECHAT_CODE", false);
                GridClass.SetCellVisible(gvMain, "SALES_CODE", false);
                GridClass.SetCellVisible(gvMain, "团体应收", false);
                GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
                GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
                GridClass.SetCellVisible(gvMain, "项目原始价格", false);
                GridClass.SetCellVisible(gvMain, "项目会员价格", false);
                GridClass.SetCellVisible(gvMain, "所选原始价格", false);
                GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
                GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
                // The footer totals and the per-group sums below cover the two money columns. The
                // caption sits under 客户编号 and the group sum caption under 收费编号.
                GridClass.SetColSum(gvMain, "收费价格", true);
                GridClass.SetColSum(gvMain, "已缴金额", true);
                GridClass.SetColSumCaption(gvMain, "客户编号");
                gvMain.BestFitColumns();
                GridClass.SetColSmallSum(gvMain, "收费价格", true);
                GridClass.SetColSmallSum(gvMain, "已缴金额", true);
                GridClass.SetSmallSumCol(gvMain, "收费编号");
                // The delegate captures regType and reads dtAccountPay when it runs. IsBackground
                // lets the process exit even if this thread is still working.
                threadObj1 = new System.Threading.Thread(delegate ()
                {
                    ThradQuery1(dtAccountPay, regType);
                });
                threadObj1.IsBackground = true;
                threadObj1.Start();
            }
            catch (Exception ex)
            {
                // Catches only exceptions raised synchronously in this method. Exceptions thrown
                // inside the started threads do not reach this handler.
                this.btnSearch.Enabled = true;
                progressPanel1.Visible = false;
                MessageBox.Show(ex.ToString(), "查询");
            }
            finally
            {
            }

        }
        private void OnConnected(Object state)
        {
        }
        /// <summary>
        /// Setting null first makes the grid drop the old binding, so it rebinds even if dt is the
        /// same instance. Callers run it on the UI thread through Invoke.
        /// </summary>
        private void SetTextSafePost(DataTable dt)
        {
            gdMain.DataSource = null;
            gdMain.DataSource = dt;
        }
        /// <summary>
        /// Stage one, on threadObj1. It rebuilds the table with one column per payment method and
        /// fills account_Pay with their names. Then it rebinds the main grid on the UI thread and
        /// starts stage two.
        /// </summary>
        private void ThradQuery1(DataTable dt, string regType)
        {

            // account_Pay is cleared at the start of each search, so names from an earlier result
            // do not get footer sums.
            account_Pay.Clear();
            // A closed form returns here, before Invoke, which cannot marshal to a disposed
            // control.
            if (this.IsDisposed) return;
            this.Invoke(new EventHandler(delegate
            {
                progressPanel1.Description = "初始化支付方式列,请稍后 ...";
            }));
            // Works on a copy so the table still bound to gdMain is not changed off the UI thread
            // while GetZflxByDt adds columns.
            dtAccountPay = GetZflxByDt(dt.Copy(), ref account_Pay);
            // On this worker thread InvokeRequired is true once the grid has a handle. If it were
            // false, the rebind would be skipped but stage two would still start.
            if (this.gdMain.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                    {
                        SetTextSafePost(dtAccountPay);
                        ((BaseView)gvMain).PopulateColumns();
                        GridClass.SetCellVisible(gvMain, "COUPON_MONEY", false);
                        GridClass.SetCellVisible(gvMain, "COUPON", false);
                        GridClass.SetCellVisible(gvMain, "PAY_TYPE", false);
                        GridClass.SetCellVisible(gvMain, "PAY_RECEIPT", false);
                        GridClass.SetCellVisible(gvMain, "WECHAT_CODE", false);
                        GridClass.SetCellVisible(gvMain, "SALES_CODE", false);
                        GridClass.SetCellVisible(gvMain, "团体应收", false);
                        GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
                        GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
                        GridClass.SetCellVisible(gvMain, "项目原始价格", false);
                        GridClass.SetCellVisible(gvMain, "项目会员价格", false);
                        GridClass.SetCellVisible(gvMain, "所选原始价格", false);
                        GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
                        GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
                        GridClass.SetColSum(gvMain, "收费价格", true);
                        GridClass.SetColSum(gvMain, "已缴金额", true);
                        GridClass.SetColSumCaption(gvMain, "客户编号");
                        gvMain.BestFitColumns();
                        GridClass.SetColSmallSum(gvMain, "收费价格", true);
                        GridClass.SetColSmallSum(gvMain, "已缴金额", true);
                        GridClass.SetSmallSumCol(gvMain, "收费编号");
                        // Adds a footer sum for each payment-method name that GetZflxByDt
                        // reported. For example, two methods named in account_Pay give two extra
                        // totals.
                        for (int codee = 0; codee < account_Pay.Count; codee++)
                        {
                            GridClass.SetColSum(gvMain, account_Pay[codee].ToString().Trim(), true);
                        }
                        gvMain.BestFitColumns();
                    }));

            }
            // Stage two gets the payment-method table just published in dtAccountPay.
            threadObj2 = new System.Threading.Thread(delegate()
            {
                ThreadQuery2(dtAccountPay);
            });
            threadObj2.IsBackground = true;
            threadObj2.Start();
            // threadObj1 is the thread running this method, so this call ends the current thread
            // after stage two has been started.
            if (threadObj1 != null)
            {
                threadObj1.Abort();
            }
        }
        //指定缴费方式后，到团体记账的时候的数据量会很大，缴费方式对应的列，每一列的数值是按那一行的数据进行插入，所以也是个较为耗时的过程。
        private void ThreadQuery2(DataTable dtAccountPayZffs)
        {
            if (this.IsDisposed) return;
            this.Invoke(new EventHandler(delegate
            {
                progressPanel1.Description = "初始化 未检查组合 列,请稍后 ...";
            }));
            //添加未检查组合
            CheckUpBF.GroupPayQueryBF gpqbf = new GroupPayQueryBF();
            //获取未检查组合

            // The worker fills a copy so the table bound to the grid is never changed off the UI thread.
            dtAccountPayZffs = dtAccountPayZffs.Copy();
            // Both new columns stay DBNull on rows whose 收费价格 is blank. Those rows add nothing to
            // the 未缴金额 footer total.
            dtAccountPayZffs.Columns.Add("未缴金额", typeof(System.Decimal));
            dtAccountPayZffs.Columns.Add("未检查组合", typeof(System.String));

            // One pass per row. 未缴金额 is 收费价格 minus 已缴金额; for example, 500 charged and 300 paid
            // stores 200. 登记ID is converted on every row, including rows with a blank price, and
            // nothing in this method catches a conversion failure.
            for (int i = 0; i < dtAccountPayZffs.Rows.Count; i++)
            {

                int REGIST_LS_ID = Convert.ToInt32(dtAccountPayZffs.Rows[i]["登记ID"].ToString());
                string zf_price = dtAccountPayZffs.Rows[i]["收费价格"].ToString().Trim();
                if (zf_price != string.Empty)
                {
                    Decimal price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["收费价格"]);
                    // When 收费价格 is present, 已缴金额 must also be present: Convert.ToDecimal does not
                    // accept DBNull.
                    Decimal jj_price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["已缴金额"]);
                    Decimal wj_price = price - jj_price;
                    dtAccountPayZffs.Rows[i]["未缴金额"] = wj_price;
                    string zfType = dtAccountPayZffs.Rows[i]["收费类型"].ToString().Trim();
                    // One GetNoCheckedComList call per priced row, keyed by registration id and
                    // charge type. This call is what makes this stage slow on large results.
                    dtAccountPayZffs.Rows[i]["未检查组合"] = gpqbf.GetNoCheckedComList(REGIST_LS_ID, zfType);
                }
            }
            // The filled copy is published only after the loop, so stages three and four read the
            // complete table.
            dtAccountPay = dtAccountPayZffs;
            if (this.gdMain.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                     {
                         progressPanel1.Visible = false;
                         SetTextSafePost(dtAccountPay);
                         ((BaseView)gvMain).PopulateColumns();
                         GridClass.SetCellVisible(gvMain, "COUPON_MONEY", false);
                         GridClass.SetCellVisible(gvMain, "COUPON", false);
                         GridClass.SetCellVisible(gvMain, "PAY_TYPE", false);
                         GridClass.SetCellVisible(gvMain, "PAY_RECEIPT", false);
                         GridClass.SetCellVisible(gvMain, "WECHAT_CODE", false);
                         GridClass.SetCellVisible(gvMain, "SALES_CODE", false);
                         GridClass.SetCellVisible(gvMain, "团体应收", false);
                         GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
                         GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
                         GridClass.SetCellVisible(gvMain, "项目原始价格", false);
                         GridClass.SetCellVisible(gvMain, "项目会员价格", false);
                         GridClass.SetCellVisible(gvMain, "所选原始价格", false);
                         GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
                         GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
                         // The type is read again from the radio group at this moment, not taken
                         // from the search. 全部类型 and no selection both give an empty value, which
                         // ShowGvMain treats as all types.
                         string regType1 = string.Empty;
                         if (radioGroup1.SelectedIndex == 0)
                         {
                             regType1 = "个人";
                         }
                         else if (radioGroup1.SelectedIndex == 1)
                         {
                             regType1 = "团体";
                         }
                         ShowGvMain(regType1);
                     }));

            }
            // The person and group summaries run as two separate threads. Both do all their work
            // inside Invoke, so their UI work is queued one after the other on the UI thread.
            threadObj3 = new System.Threading.Thread(delegate()
            {
                TheadQuery3(dtAccountPay);
            });
            threadObj3.IsBackground = true;
            threadObj3.Start();
            threadObj4 = new System.Threading.Thread(delegate()
            {
                TheadQuery4(dtAccountPay);
            });
            threadObj4.IsBackground = true;
            threadObj4.Start();
            // Like stage one, this ends the thread running this method once both summary threads
            // have been started.
            if (threadObj2 != null)
            {
                threadObj2.Abort();
            }
        }

        /// <summary>
        /// Person summary. Everything after the dispose check runs on the UI thread inside Invoke;
        /// the worker thread only waits for that call to finish.
        /// </summary>
        private void TheadQuery3(DataTable dtAccountPayZffs)
        {
            if (this.IsDisposed) return;
            this.Invoke(new EventHandler(delegate
                 {
                     // Re-enables searching. TheadQuery4 does the same, so whichever summary runs
                     // first unlocks the button.
                     btnSearch.Enabled = true;
                     // Built for 个人 (0) and 全部类型 (2). With nothing selected (-1), neither summary
                     // is built and this grid stays cleared.
                     if (radioGroup1.SelectedIndex == 0 || radioGroup1.SelectedIndex == 2)
                     {
                         this.progressPanel2.Location = new Point(100, this.groupControl2.Height / 2);
                         this.progressPanel2.Visible = true;
                         QueryBF dtqbf1 = new QueryBF();
                         AccountBF abf = new AccountBF();
                         // Keeps only rows whose 类型 is 个人. The payment-method names in account_Pay
                         // let GetPersonAccountCountInfo_LW add one column per method.
                         DataTable dt1 = dtqbf1.GetCondisonTable(dtAccountPayZffs, "类型='个人'");
                         DataTable dt = abf.GetPersonAccountCountInfo_LW(dt1, account_Pay);
                         grdPerson.DataSource = dt;
                         // Centers the header and cells of every column the summary produced; the
                         // count depends on the payment methods found.
                         for (int gi = 0; gi < grvPerson.Columns.Count; gi++)
                         {
                             GridClass.SetHeaderHAlignment(grvPerson, gi, GridClass.HAlignment.halCenter);
                             GridClass.SetCellHAlignment(grvPerson, gi, GridClass.HAlignment.halCenter);
                         }
                         this.progressPanel2.Visible = false;
                     }
                 }));

            if (threadObj3 != null)
            {
                threadObj3.Abort();
            }
        }

        /// <summary>
        /// Group summary for 团体 (1) and 全部类型 (2). It runs on the UI thread through Invoke, like the
        /// person summary, and ends by collapsing the detail panel.
        /// </summary>
        private void TheadQuery4(DataTable dtAccountPayZffs)
        {
            if (this.IsDisposed) return;
            this.Invoke(new EventHandler(delegate
                 {
                     btnSearch.Enabled = true;
                     if (radioGroup1.SelectedIndex == 1 || radioGroup1.SelectedIndex == 2)
                     {
                         this.progressPanel3.Location = new Point(100, 100);
                         this.progressPanel3.Visible = true;
                         QueryBF dtqbf1 = new QueryBF();
                         AccountBF abf = new AccountBF();
                         DataTable dt1 = dtqbf1.GetCondisonTable(dtAccountPayZffs, "类型='团体'");
                         DataTable dt = abf.GetGroupAccountCountInfo_LW(dt1);
                         grdGroup.DataSource = dt;
                         //如果使用套餐一列过长，则可以将其使用多行编辑
                         grvGroup.Columns["使用套餐"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                         grvGroup.Columns["使用套餐"].ColumnEdit = grvColMemoEdit;
                         for (int gi = 0; gi < grvGroup.Columns.Count; gi++)
                         {
                             GridClass.SetHeaderHAlignment(grvGroup, gi, GridClass.HAlignment.halCenter);
                             GridClass.SetCellHAlignment(grvGroup, gi, GridClass.HAlignment.halCenter);
                             // Column 0 holds the total caption. Every other column, addressed by
                             // index, gets a footer sum.
                             if (gi == 0)
                             {
                                 GridClass.SetColSumCaption(grvGroup, "团体名称");
                             }
                             else
                             {
                                 GridClass.SetColSum(grvGroup, gi, true);
                             }
                         }
                         this.progressPanel3.Visible = false;
                         // Clears the previous detail rows and hides the lower panel until a main
                         // row is double-clicked again.
                         gdDetial.DataSource = null;
                         this.splitContainer2.Panel2Collapsed = true;
                     }
                 }));

            if (threadObj4 != null)
            {
                threadObj4.Abort();
            }
        }

        /// <summary>
        /// Does a full search synchronously on the calling thread, with the same validation and
        /// condition building as btnSearch_Click. It appends the elapsed milliseconds of the base
        /// query, the payment-method step and the per-row loop to a text file on drive C.
        /// </summary>
        private void SerachQuery()
        {
            string start_str = "";
            string end_str = "";
            string str_wheres = "";
            string regType = "";
            if (radioGroup1.SelectedIndex == 0)
            {
                regType = "个人";
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                regType = "团体";
            }
            else
            {
                regType = "";
            }

            if (checkEdit1.Checked == true)
            {
                if (this.dteStart.EditValue == null || this.dteEnd.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择审核日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.dteStart.DateTime.Date > this.dteEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("审核起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    start_str = this.dteStart.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.dteEnd.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    str_wheres = " and (审核时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 审核时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }

            if (checkEdit4.Checked == true)
            {
                if (this.dtQdStart.EditValue == null || this.dtQdEnd.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择签到日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.dtQdStart.DateTime.Date > this.dtQdEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("签到起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    start_str = this.dtQdStart.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.dtQdEnd.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    str_wheres = " and (签到时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 签到时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }

            string PayDateWhere = string.Empty;
            if (chePayDate.Checked == true)
            {
                if (this.datePay_Start.EditValue == null || this.datePay_End.EditValue == null)
                {
                    XtraMessageBox.Show("请先选择缴费日期后再操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.datePay_Start.DateTime.Date > this.datePay_End.DateTime.Date)
                {
                    XtraMessageBox.Show("缴费起始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    start_str = this.datePay_Start.DateTime.ToString("yyyy-MM-dd");
                    end_str = this.datePay_End.DateTime.ToString("yyyy-MM-dd");
                    start_str += " 00:00:00";
                    end_str += " 23:59:59";
                    PayDateWhere = " and (发生时间 >= to_date('" + start_str + "','yyyy-MM-dd hh24:mi:ss')  and 发生时间 <=  to_date('" + end_str + "','yyyy-MM-dd hh24:mi:ss'))";
                }
            }

            string wheres = "";

            if (!regType.Equals(""))
            {
                wheres = wheres + " and 类型 = '" + regType.Trim() + "' ";
            }
            if (!str_wheres.Equals(""))
            {
                wheres += str_wheres;
            }
            wheres += PayDateWhere;
            string ids = "";
            CheckUpBF.GroupPayQueryBF hbf;
            for (int i = 0; i < checkedItem.Count; i++)
            {
                ids = ids + checkedItem[i].ToString() + ",";
            }
            if (ids.Trim() != "")
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            if (!ids.Trim().Equals(""))
            {
                wheres = wheres + "  and 团体id in (" + ids.Trim() + ")";
            }
            hbf = new GroupPayQueryBF();
            // A single Stopwatch is restarted before each timed phase, so each logged figure
            // covers only that phase.
            Stopwatch watcher = new Stopwatch();
            watcher.Start();
            DataTable dt = hbf.getAllAccountPay(wheres);
            watcher.Stop();
            File.AppendAllText(@"c:\\time.txt", "\r\n" + " 第一次运行毫秒数: " + watcher.ElapsedMilliseconds);
            gvMain.Columns.Clear();
            ArrayList zfType = new ArrayList();
            watcher.Restart();
            // No copy is needed here: the table is not yet bound to any grid and no other thread
            // touches it.
            DataTable dtAccountPayZffs = GetZflxByDt(dt, ref zfType);
            watcher.Stop();
            File.AppendAllText(@"c:\\time.txt", "\r\n" + " 第二次运行毫秒数: " + watcher.ElapsedMilliseconds);
            //添加未检查组合

            dtAccountPayZffs.Columns.Add("未缴金额", typeof(System.Decimal));
            dtAccountPayZffs.Columns.Add("未检查组合", typeof(System.String));

            watcher.Restart();
            for (int i = 0; i < dtAccountPayZffs.Rows.Count; i++)
            {

                int REGIST_LS_ID = Convert.ToInt32(dtAccountPayZffs.Rows[i]["登记ID"].ToString());
                string zf_price = dtAccountPayZffs.Rows[i]["收费价格"].ToString().Trim();
                if (zf_price != string.Empty)
                {
                    Decimal price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["收费价格"]);
                    Decimal jj_price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["已缴金额"]);
                    Decimal wj_price = price - jj_price;
                    dtAccountPayZffs.Rows[i]["未缴金额"] = wj_price;
                    string chargeType = dtAccountPayZffs.Rows[i]["收费类型"].ToString().Trim();
                    dtAccountPayZffs.Rows[i]["未检查组合"] = hbf.GetNoCheckedComList(REGIST_LS_ID, chargeType);
                }

            }
            watcher.Stop();
            // The third log line also records the row count, which is the number of
            // GetNoCheckedComList calls made.
            File.AppendAllText(@"c:\\time.txt", "\r\n" + " 循环的次数：" + dtAccountPayZffs.Rows.Count + "  第三次运行毫秒数: " + watcher.ElapsedMilliseconds);


            gdMain.DataSource = dtAccountPayZffs;
            // Footer sums come from the local zfType list. ShowGvMain also sums the names in the
            // account_Pay field, which this method does not refresh.
            for (int i = 0; i < zfType.Count; i++)
            {
                GridClass.SetColSum(gvMain, zfType[i].ToString().Trim(), true);
            }

            ShowGvMain(regType);
            // The same enriched table feeds both summaries, split by 类型, and the person summary
            // gets zfType as its payment-method list.
            DataTable groupDt = new QueryBF().GetCondisonTable(dtAccountPayZffs, "类型='团体'");
            DataTable personDt = new QueryBF().GetCondisonTable(dtAccountPayZffs, "类型='个人'");
            grdPerson.DataSource = new AccountBF().GetPersonAccountCountInfo_LW(personDt, zfType);
            for (int i = 0; i < grvPerson.Columns.Count; i++)
            {
                GridClass.SetHeaderHAlignment(grvPerson, i, GridClass.HAlignment.halCenter);
                GridClass.SetCellHAlignment(grvPerson, i, GridClass.HAlignment.halCenter);
            }
            grdGroup.DataSource = new AccountBF().GetGroupAccountCountInfo_LW(groupDt);
            //如果使用套餐一列过长，则可以将其使用多行编辑
            grvGroup.Columns["使用套餐"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            grvGroup.Columns["使用套餐"].ColumnEdit = grvColMemoEdit;
            for (int i = 0; i < grvGroup.Columns.Count; i++)
            {
                GridClass.SetHeaderHAlignment(grvGroup, i, GridClass.HAlignment.halCenter);
                GridClass.SetCellHAlignment(grvGroup, i, GridClass.HAlignment.halCenter);
                if (i == 0)
                {
                    GridClass.SetColSumCaption(grvGroup, "团体名称");
                }
                else
                {
                    GridClass.SetColSum(grvGroup, i, true);
                }
            }
            gdDetial.DataSource = null;
            this.splitContainer2.Panel2Collapsed = true;
        }
        //加载gv的合计方式
        private void ShowGvMain(string regType)
        {
            //添加单项合计
            GridClass.SetColSum(gvMain, "未缴金额", true);
            // Moves the two added columns right after 已缴金额. If 已缴金额 is at visible index 5, 未缴金额
            // goes to 6 and 未检查组合 to 7.
            int colIndex = gvMain.Columns["已缴金额"].VisibleIndex;
            CommonAccess.GridClass.DeSetColVisibleIndex(gvMain, "未缴金额", colIndex + 1);
            CommonAccess.GridClass.DeSetColVisibleIndex(gvMain, "未检查组合", colIndex + 2);
            // Sums are registered on several columns that are hidden further down. The visibility
            // calls come after BestFitColumns.
            GridClass.SetColSum(gvMain, "团体应收", true);
            GridClass.SetColSum(gvMain, "套餐原始价格", true);
            GridClass.SetColSum(gvMain, "套餐会员价格", true);
            GridClass.SetColSum(gvMain, "项目原始价格", true);
            GridClass.SetColSum(gvMain, "项目会员价格", true);
            GridClass.SetColSum(gvMain, "团体已支付金额", true);
            GridClass.SetColSum(gvMain, "个人已支付金额", true);
            GridClass.SetColSum(gvMain, "所选原始价格", true);
            GridClass.SetColSum(gvMain, "所选会员价格", true);
            GridClass.SetColSum(gvMain, "收费价格", true);
            GridClass.SetColSum(gvMain, "已缴金额", true);
            GridClass.SetColSumCaption(gvMain, "客户编号");
            gvMain.BestFitColumns();


            //添加分组合计
            GridClass.SetColSmallSum(gvMain, "团体应收", true);
            GridClass.SetColSmallSum(gvMain, "套餐原始价格", true);
            GridClass.SetColSmallSum(gvMain, "套餐会员价格", true);
            GridClass.SetColSmallSum(gvMain, "项目原始价格", true);
            GridClass.SetColSmallSum(gvMain, "项目会员价格", true);
            GridClass.SetColSmallSum(gvMain, "团体已支付金额", true);
            GridClass.SetColSmallSum(gvMain, "个人已支付金额", true);
            GridClass.SetColSmallSum(gvMain, "所选原始价格", true);
            GridClass.SetColSmallSum(gvMain, "所选会员价格", true);
            GridClass.SetColSmallSum(gvMain, "收费价格", true);
            GridClass.SetColSmallSum(gvMain, "已缴金额", true);
            GridClass.SetSmallSumCol(gvMain, "收费编号");


            // One footer sum per payment method named in account_Pay.
            for (int ci = 0; ci < account_Pay.Count; ci++)
            {
                GridClass.SetColSum(gvMain, account_Pay[ci].ToString().Trim(), true);
            }
            gvMain.BestFitColumns();
            GridClass.SetCellVisible(gvMain, "团体应收", false);
            GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
            GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
            GridClass.SetCellVisible(gvMain, "项目原始价格", false);
            GridClass.SetCellVisible(gvMain, "项目会员价格", false);
            GridClass.SetCellVisible(gvMain, "所选原始价格", false);
            GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
            GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
            GridClass.SetCellVisible(gvMain, "套餐原始价格", false);
            GridClass.SetCellVisible(gvMain, "套餐会员价格", false);
            GridClass.SetCellVisible(gvMain, "所选会员价格", false);
            // Empty regType (all types) hides only the id columns. 个人 also hides customer and
            // group detail columns, including 结账状态. The 团体 branch hides 套餐名称 as well but leaves
            // 结账状态 visible.
            if (regType == "")//选择全部类型
            {
                GridClass.SetCellVisible(gvMain, "收费编号", false);
                GridClass.SetCellVisible(gvMain, "登记ID", false);
                GridClass.SetCellVisible(gvMain, "团体ID", false);
                GridClass.SetCellVisible(gvMain, "O", false);
            }
            else if (regType == "个人")
            {
                GridClass.SetCellVisible(gvMain, "团体应收", false);
                GridClass.SetCellVisible(gvMain, "套餐原始价格", false);
                GridClass.SetCellVisible(gvMain, "套餐会员价格", false);
                GridClass.SetCellVisible(gvMain, "项目原始价格", false);
                GridClass.SetCellVisible(gvMain, "项目会员价格", false);
                GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
                GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
                GridClass.SetCellVisible(gvMain, "所选原始价格", false);
                GridClass.SetCellVisible(gvMain, "所选会员价格", false);
                GridClass.SetCellVisible(gvMain, "客户编号", false);
                GridClass.SetCellVisible(gvMain, "性别", false);
                GridClass.SetCellVisible(gvMain, "年龄", false);
                GridClass.SetCellVisible(gvMain, "身份证号", false);
                GridClass.SetCellVisible(gvMain, "客户备注", false);
                GridClass.SetCellVisible(gvMain, "登记备注", false);
                GridClass.SetCellVisible(gvMain, "团体", false);
                GridClass.SetCellVisible(gvMain, "批次", false);
                GridClass.SetCellVisible(gvMain, "批次备注", false);
                GridClass.SetCellVisible(gvMain, "预约编号", false);
                GridClass.SetCellVisible(gvMain, "体检状态", false);
                GridClass.SetCellVisible(gvMain, "签到状态", false);
                GridClass.SetCellVisible(gvMain, "指引单状态", false);
                GridClass.SetCellVisible(gvMain, "卡号", false);
                GridClass.SetCellVisible(gvMain, "发生时间", false);
                GridClass.SetCellVisible(gvMain, "签到时间", false);
                GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
                GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
                GridClass.SetCellVisible(gvMain, "业务员编号", false);
                GridClass.SetCellVisible(gvMain, "是否缴费完成", false);
                GridClass.SetCellVisible(gvMain, "结账状态", false);
                GridClass.SetCellVisible(gvMain, "总团体ID", false);
                GridClass.SetCellVisible(gvMain, "收费编号", false);
                GridClass.SetCellVisible(gvMain, "登记ID", false);
                GridClass.SetCellVisible(gvMain, "团体ID", false);
                GridClass.SetCellVisible(gvMain, "O", false);
            }
            else
            {
                GridClass.SetCellVisible(gvMain, "团体应收", false);
                GridClass.SetCellVisible(gvMain, "套餐原始价格", false);
                GridClass.SetCellVisible(gvMain, "套餐会员价格", false);
                GridClass.SetCellVisible(gvMain, "项目原始价格", false);
                GridClass.SetCellVisible(gvMain, "项目会员价格", false);
                GridClass.SetCellVisible(gvMain, "团体已支付金额", false);
                GridClass.SetCellVisible(gvMain, "个人已支付金额", false);
                GridClass.SetCellVisible(gvMain, "所选原始价格", false);
                GridClass.SetCellVisible(gvMain, "所选会员价格", false);
                GridClass.SetCellVisible(gvMain, "客户编号", false);
                GridClass.SetCellVisible(gvMain, "性别", false);
                GridClass.SetCellVisible(gvMain, "年龄", false);
                GridClass.SetCellVisible(gvMain, "身份证号", false);
                GridClass.SetCellVisible(gvMain, "客户备注", false);
                GridClass.SetCellVisible(gvMain, "登记备注", false);
                GridClass.SetCellVisible(gvMain, "团体", false);
                GridClass.SetCellVisible(gvMain, "批次", false);
                GridClass.SetCellVisible(gvMain, "批次备注", false);
                GridClass.SetCellVisible(gvMain, "预约编号", false);
                GridClass.SetCellVisible(gvMain, "体检状态", false);
                GridClass.SetCellVisible(gvMain, "签到状态", false);
                GridClass.SetCellVisible(gvMain, "指引单状态", false);
                GridClass.SetCellVisible(gvMain, "卡号", false);
                GridClass.SetCellVisible(gvMain, "发生时间", false);
                GridClass.SetCellVisible(gvMain, "签到时间", false);
                GridClass.SetCellVisible(gvMain, "套餐名称", false);
                GridClass.SetCellVisible(gvMain, "所选套餐折扣", false);
                GridClass.SetCellVisible(gvMain, "所选个人折扣", false);
                GridClass.SetCellVisible(gvMain, "业务员编号", false);
                GridClass.SetCellVisible(gvMain, "是否缴费完成", false);
                GridClass.SetCellVisible(gvMain, "总团体ID", false);
                GridClass.SetCellVisible(gvMain, "收费编号", false);
                GridClass.SetCellVisible(gvMain, "登记ID", false);
                GridClass.SetCellVisible(gvMain, "团体ID", false);
                GridClass.SetCellVisible(gvMain, "O", false);
            }
           
            //排序问题
            gvMain.Columns["发生时间"].DisplayFormat.FormatType = FormatType.DateTime;
            gvMain.Columns["发生时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gvMain.Columns["签到时间"].DisplayFormat.FormatType = FormatType.DateTime;
            gvMain.Columns["签到时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gvMain.Columns["审核时间"].DisplayFormat.FormatType = FormatType.DateTime;
            gvMain.Columns["审核时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// Shared by all three search paths. It returns the table that getAllAccountZFFS builds
        /// from dt and collects the names of its payment-method columns into zffs_names.
        /// </summary>
        private DataTable GetZflxByDt(DataTable dt, ref ArrayList zffs_names)
        {
            GroupPayQueryBF gpqbf = new GroupPayQueryBF();
            DataTable dc = gpqbf.getAllAccountZFFS(dt, ref zffs_names);
            return dc;
        }

        /// <summary>
        /// Adds a placeholder column to gvMain named after the table's current column count; a
        /// table with 20 columns gives "AddCol20". The column object is built on the calling
        /// thread, and only the Add call is marshalled to the UI thread.
        /// </summary>
        private void PayQueryBF_myDelegate(DataTable dataTable)
        {
            DevExpress.XtraGrid.Columns.GridColumn addCol = new DevExpress.XtraGrid.Columns.GridColumn();
            addCol.FieldName = "AddCol" + dataTable.Columns.Count;
            addCol.Caption = "AddCol" + dataTable.Columns.Count;
            this.Invoke(new EventHandler(delegate
                {
                    gvMain.Columns.Add(addCol);
                }));

        }
        private void treeGroup_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The designer hides this check box. Unchecking it resets group_name and the caption of
        /// the selected-group label to "--".
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked == true)
            {
            }
            else
            {
                group_name = "";
                labelControl3.Text = "--";
            }
        }

        /// <summary>
        /// Loads the detail of the chosen charge: its item lines into gdDetial and its payment
        /// lines into gdsffsDetail, both keyed by the 收费编号 read from gvMain. It then opens the
        /// lower panel. A value that Convert.ToInt32 cannot parse ends in the message box below.
        /// </summary>
        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            if (gvMain.RowCount > 0)
            {
                try
                {
                    GroupPayQueryBF gpqbf = new GroupPayQueryBF();
                    string strtmp = GridClass.DeGetRowCellValue(gvMain, -1, "收费编号");
                    // An empty 收费编号 leaves the detail grids and the panel as they are.
                    if (!strtmp.Equals(""))
                    {
                        gdDetial.DataSource = gpqbf.getAllAccountPayDetail(Convert.ToInt32(strtmp));
                        GridClass.SetColSum(gvDetial, "组合原价", true);
                        GridClass.SetColSum(gvDetial, "组合会员价", true);

                        GridClass.SetColSumCaption(gvDetial, "所选组合");
                        gvDetial.BestFitColumns();
                        GridClass.SetColSmallSum(gvDetial, "组合原价", true);
                        GridClass.SetColSmallSum(gvDetial, "组合会员价", true);
                        GridClass.SetSmallSumCol(gvDetial, "所选组合");
                        GridClass.SetRowCounts(gvDetial, 0, "客户编号");
                        gvDetial.BestFitColumns();
                        gdsffsDetail.DataSource = gpqbf.getZFFSByCheckPayId(Convert.ToInt32(strtmp));
                        GridClass.SetColSum(gvsffsDetail, "支付金额", true);
                        // The lower panel holds splitContainer3 with both detail grids. The search
                        // stages and the context-menu item collapse it again.
                        this.splitContainer2.Panel2Collapsed = false;


                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }
        /// <summary>
        /// 导出统计报表的导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, EventArgs e)
        {
            // Shows a print preview of the main grid as currently laid out, including hidden
            // columns, sums and grouping. No file is written here.
            gdMain.ShowPrintPreview();
        }

        private void 导出详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu is shared by both detail grids, but this item always previews
            // gdDetial, whichever grid was right-clicked.
            gdDetial.ShowPrintPreview();
        }

        /// <summary>
        /// Runs when a node's state image is requested. It maps the state from TreeCheckUtil to
        /// imageList1 (0 empty, 1 checked, 2 partial) and keeps checkedItem in step. The id is
        /// added or removed only while the node is being painted.
        /// </summary>
        private void treeGroup_GetStateImage_1(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            Common.TreeCheckUtil util = new Common.TreeCheckUtil(treeGroup);
            CheckState state = util.GetCheckState(e.Node.Tag);
            try
            {
                // The GROUP_ID value comes from the hidden column. If it cannot be converted, the
                // empty catch leaves the image index unset and checkedItem unchanged.
                int key = Convert.ToInt32(e.Node.GetValue(treeGroup.Columns["GROUP_ID"]));
                if (state == CheckState.Unchecked)
                {
                    e.NodeImageIndex = 0;//全空
                    if (checkedItem.Contains(key))
                    {
                        checkedItem.Remove(key);
                    }
                }
                else if (state == CheckState.Checked)
                {
                    e.NodeImageIndex = 1;//全勾
                    if (!checkedItem.Contains(key))
                    {
                        checkedItem.Add(key);
                    }
                }
                else
                {
                    e.NodeImageIndex = 2;//全勾一半
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A left click on a node's state image toggles its check through SetCheckedNode. Clicks
        /// elsewhere on the node only select it.
        /// </summary>
        private void treeGroup_MouseDown(object sender, MouseEventArgs e)
        {
            Common.TreeCheckUtil util = new Common.TreeCheckUtil(treeGroup);
            if (e.Button == MouseButtons.Left)
            {
                var info = ((DevExpress.XtraTreeList.TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));
                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    // Expanding first makes the child nodes visible. checkedItem is updated only
                    // when a node's state image is requested, so a child that is never shown is
                    // never recorded.
                    if (info.Node.Nodes.Count > 0)
                    {
                        info.Node.ExpandAll();
                    }
                    util.SetCheckedNode(info.Node);
                }
            }
        }

        /// <summary>
        /// Passes the box's state to InitDate for the whole tree. checkedItem follows only as nodes
        /// are repainted.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            Common.TreeCheckUtil util = new Common.TreeCheckUtil(treeGroup);
            if (chkAll.Checked)
            {
                util.InitDate(true);
            }
            else
            {
                util.InitDate(false);
            }
        }

        /// <summary>
        /// The caption shows which column the Enter search in txtPYM matches: pinyin code when
        /// checked, group name when not.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit3.Checked == true)
            {
                checkEdit3.Text = "拼音码：";
            }
            else
            {

                checkEdit3.Text = "汉字：";
            }
        }

        private void 隐藏详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.splitContainer2.Panel2Collapsed = true;
        }

        /// <summary>
        /// This handler and the one below make the audit and sign-in filters mutually exclusive.
        /// Unchecking the other box fires its handler with Checked false, which changes nothing
        /// more, so the two do not loop.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked == true)
            {
                checkEdit4.Checked = false;
            }
        }

        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit4.Checked == true)
            {
                checkEdit1.Checked = false;
            }
        }

        /// <summary>
        /// Searches by name when Enter is pressed, synchronously, ignoring the date, type and group
        /// filters. Blank text returns at once for any key.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txtName.Text.Trim().Equals(""))
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Here the radio selection decides only column visibility in ShowGvMain; the name
                // query itself is not filtered by type.
                string regType = "";
                if (radioGroup1.SelectedIndex == 0)
                {
                    regType = "个人";
                }
                else if (radioGroup1.SelectedIndex == 1)
                {
                    regType = "团体";
                }
                else
                {
                    regType = "";
                }

                GroupPayQueryBF hbf = new GroupPayQueryBF();
                DataTable dt = hbf.getAllAccountPayByName(this.txtName.Text.Trim());
                gvMain.Columns.Clear();
                ArrayList zfType = new ArrayList();
                // The enrichment matches SerachQuery: payment-method columns, then 未缴金额 and 未检查组合
                // per priced row. The summary grids are not rebuilt.
                DataTable dtAccountPayZffs = GetZflxByDt(dt, ref zfType);
                //添加未检查组合

                dtAccountPayZffs.Columns.Add("未缴金额", typeof(System.Decimal));
                dtAccountPayZffs.Columns.Add("未检查组合", typeof(System.String));
                for (int i = 0; i < dtAccountPayZffs.Rows.Count; i++)
                {
                    int REGIST_LS_ID = Convert.ToInt32(dtAccountPayZffs.Rows[i]["登记ID"].ToString());
                    string zf_price = dtAccountPayZffs.Rows[i]["收费价格"].ToString().Trim();
                    if (zf_price != string.Empty)
                    {
                        Decimal price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["收费价格"]);
                        Decimal jj_price = Convert.ToDecimal(dtAccountPayZffs.Rows[i]["已缴金额"]);
                        Decimal wj_price = price - jj_price;
                        dtAccountPayZffs.Rows[i]["未缴金额"] = wj_price;
                        string chargeType = dtAccountPayZffs.Rows[i]["收费类型"].ToString().Trim();
                        dtAccountPayZffs.Rows[i]["未检查组合"] = hbf.GetNoCheckedComList(REGIST_LS_ID, chargeType);
                    }
                }

                gdMain.DataSource = dtAccountPayZffs;
                for (int i = 0; i < zfType.Count; i++)
                {
                    GridClass.SetColSum(gvMain, zfType[i].ToString().Trim(), true);
                }
                ShowGvMain(regType);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {         
           

        }

        /// <summary>
        /// Dispatches the person summary's header buttons by caption and does nothing until a
        /// summary has been bound. 预览 opens the grid's own preview and also a second preview built
        /// through PrintableComponentLink.
        /// </summary>
        private void groupControl2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (this.grdPerson.DataSource == null)
            {
                return;
            }
            switch (e.Button.Properties.Caption.Trim())
            {
                case "预览":
                    grdPerson.ShowPrintPreview();
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink plink = new PrintableComponentLink(ps);
                    ps.Links.Add(plink);
                    plink.Component = grdPerson;
                    PageHeaderFooter header = plink.PageHeaderFooter as PageHeaderFooter;
                    header.Header.Content.Clear();
                    // The three strings fill the left, center and right sections of the page
                    // header, all empty here. The font and alignment apply to that header.
                    header.Header.Content.AddRange(new string[] { "", "", "" });
                    header.Header.Font = new Font("宋体", 14, FontStyle.Bold);
                    header.Header.LineAlignment = BrickAlignment.Center;
                    plink.CreateDocument();
                    ps.PreviewFormEx.Show();
                    break;
                case "导出":
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "Microsoft Office Excel 工作簿(*.xls)|*.xls";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        grvPerson.OptionsPrint.AutoWidth = true;
                        XlsExportOptions options = new XlsExportOptions();
                        // The sheet is named after the chosen file. A file named summary.xls gives
                        // the sheet name "summary".
                        string[] p = dialog.FileName.Split('\\');
                        options.SheetName = p[p.Length - 1].Replace(".xls", "");
                        // Text mode exports cell values as formatted text rather than as typed
                        // numbers.
                        options.TextExportMode = TextExportMode.Text;
                        grvPerson.ExportToXls(dialog.FileName, options);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the group summary's header buttons by caption. 团体分组 toggles grouping: it clears
        /// any grouping, or groups by 团体名称 when none is set. Preview and Excel export work as in
        /// the person summary.
        /// </summary>
        private void groupControl4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (this.grdGroup.DataSource == null)
            {
                return;
            }
            switch (e.Button.Properties.Caption.Trim())
            {
                case "团体分组":
                    if (grvGroup.GroupedColumns.Count > 0)
                    {
                        grvGroup.ClearGrouping();
                    }
                    else
                    {
                        this.grvGroup.Columns["团体名称"].Group();
                    }
                    break;
                case "预览":
                    grdGroup.ShowPrintPreview();
                    break;
                case "导出":
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "Microsoft Office Excel 工作簿(*.xls)|*.xls";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        grvGroup.OptionsPrint.AutoWidth = true;
                        XlsExportOptions options = new XlsExportOptions();
                        string[] p = dialog.FileName.Split('\\');
                        options.SheetName = p[p.Length - 1].Replace(".xls", "");
                        options.TextExportMode = TextExportMode.Text;
                        grvGroup.ExportToXls(dialog.FileName, options);
                    }
                    break;
            }
        }



    }
}
