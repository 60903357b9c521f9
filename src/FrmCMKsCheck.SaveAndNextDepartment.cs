/*
 * Event handlers for the department check form, covering summary editing, result windows, the
 * history panel, loading item results, starting a check and saving. Most handlers use the same
 * gate: they probe the network with Tools.IsConnected, but the probe result is overridden whenever
 * the Get_TiJCheckisConnected system parameter is false. The handlers share form state. bar holds
 * the barcode being checked, tempbarcode the code first entered, and wkid the current worker,
 * along with cid, regid and checkedKsNameid. The double-click handler sets bar before StarCheck
 * runs, and btnSave_Click later reads bar to write item values, drive the department queue, record
 * progress and reset the form for the next barcode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using CheckUpInterFace;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TJGLCtrlLib;
using CheckUpManager5;
using System.Drawing.Imaging;
using DevExpress.XtraTreeList.Nodes;
using DevExpress;
using Common;
using System.Text.RegularExpressions;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs after a summary cell edit and sets isUpdate even when the edit is then rejected.
        /// When isEditOtherCheck is false, the edit is rejected if the focused row's modify_by is
        /// non-empty, is not the literal "modify_by", and differs from wkid. A rejected edit is
        /// rolled back and skips the IS_ABNORMITY normalisation below. For example, modify_by
        /// "1002" with wkid 1005 is rejected, while a blank modify_by, as on a freshly added row,
        /// is accepted.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.isUpdate = true;
            DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                //是否允许编辑非当前医生录入的小结
                if (!isEditOtherCheck)
                {
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim()))
                    {
                        // CancelEdit drops the pending proposed values on the DataRow, so the cell
                        // shows its previous content again.
                        this.gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + this.gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }

            // Normalises the abnormality column so it always ends up holding one of the three
            // labels "正常", "异常" or "未知". The digits "1", "2" and "3" act as typing shortcuts for
            // those labels, in that order. Any other non-empty text, and also an empty cell,
            // becomes "未知".
            if (e.Column.Name == "IS_ABNORMITY")//是否异常
            {
                string newStr = this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                // This branch handles text that is non-empty and is not already one of the three
                // labels.
                if (newStr != "" && (newStr != "异常" && newStr != "正常" && newStr != "未知"))
                {
                    if (newStr == "1" || newStr == "2" || newStr == "3")
                    {
                        if (newStr == "1")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                            // Only the shortcut "1" also resets JB_ZYYXZB_TYPE_ID to 0. The
                            // shortcuts "2" and "3" leave that column untouched.
                            this.gvCheckSummary.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"] = 0;
                        }
                        if (newStr == "2")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (newStr == "3")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                        }
                    }
                    else
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                else
                {
                    // Reached for empty text or for an existing label. Only the empty case changes
                    // here: "" becomes "未知". A label passes through unchanged, so running this
                    // handler again on an already rewritten value alters nothing.
                    if (newStr != "异常" && newStr != "正常" && newStr != "未知")
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                // Commits the rewritten values on the row.
                this.gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        //添加诊断
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            // Adds a blank summary row, refreshes the grid and moves focus to the last row so the
            // doctor can type into it. The new row has an empty modify_by, so the ownership check
            // in gvCheckSummary_CellValueChanged lets the first edit through.
            gvCheckSummary.AddNewRow();
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }

        /// <summary>
        /// 查看已总检阳性结果
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The network probe result is replaced with true when Get_TiJCheckisConnected returns
            // false, so that parameter switches the connectivity requirement off. When the gate
            // passes, this handler opens FrmSummaryResult for the current worker.
            bool bIsConnected = false;
            Common.Tools t = new Tools();
            bIsConnected = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                // The window is opened with Show rather than ShowDialog, so it is modeless and
                // repeated clicks open further windows.
                object obj = new FrmSummaryResult(this.wkid);
                Form w = (Form)obj;
                w.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// 查看医生已检阳性结果
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Uses the same connectivity gate as simpleButton3_Click but opens FrmWKSummaryRes for
            // wkid.
            bool bIsConnected = false;
            Common.Tools t = new Tools();
            bIsConnected = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                object obj = new FrmWKSummaryRes(this.wkid);
                Form w = (Form)obj;
                w.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        //历史检查
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles splitContainerControl5 between the normal view (Panel1) and the history view
            // (Panel2), without a connectivity check. The history view opens only after a barcode
            // has been loaded (tempbarcode non-empty) and the department grid has rows. Otherwise
            // a click while in Panel1 does nothing.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "")
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // KSNAMEID is read as text and converted with Convert.ToInt32, which
                        // throws if the focused department row holds a non-numeric value. The item
                        // history is loaded for client cid.
                        gdCheckItemLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // Rows are grouped by check time and then by department name. The time
                        // groups are sorted descending so the latest visit appears first, and all
                        // groups are expanded so the rows are visible immediately.
                        gridView15.Columns["检查时间"].Group();
                        gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView15.Columns["科室名称"].Group();
                        gridView15.ExpandAllGroups();


                        gdSummaryLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView16.Columns["检查时间"].Group();
                        gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView16.Columns["科室名称"].Group();
                        gridView16.ExpandAllGroups();

                        // The panel switches only after both history grids have been filled.
                        splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
                // From the history view, the same button returns to Panel1 without reloading
                // anything.
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking either history grid also returns to Panel1, as an alternative to the
            // toolbar button.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Mirrors gdCheckItemLst_MouseDown for the summary history grid.
        /// </summary>
        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Reloads the item results through QueryItemResult and then adjusts which columns of
        /// gvItemResult are shown. If the network gate fails, the handler returns before touching
        /// the column layout.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            bool bIsConnected = false;
            Common.Tools t = new Tools();
            bIsConnected = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            // The column layout is guarded by RowCount because GetFocusedDataRow would return
            // null on an empty grid.
            if (gvCheckks.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int rownum = 0;//行数
                // Counts xm_item_node_type rows with item_id equal to the focused department's
                // KSNAMEID and note_meaning_type_id 15. Any match switches the result grid into
                // the single-column mode below. The id is an int produced by Convert, so the
                // concatenated SQL contains only digits in that position.
                rownum = new CheckUpBF.QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (rownum > 0)
                {
                    // selectColumus records the mode: "1" when the CHECK_RUSULT column is focused,
                    // showing only DESCRIBE, and "2" when gridColumn8 is focused, showing only
                    // RESULT. Focusing any other column changes neither selectColumus nor the
                    // visible columns, so the previous layout stays.
                    if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";
                        //只显示备注信息
                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                        }
                    }
                    if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        selectColumus = "2";
                        //只显示检查结果
                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                        }
                    }
                }
                else
                {
                    //全部显示
                    if (gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }
            }
        }

        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the same network gate and QueryItemResult reload as gvCheckItem_Click, but
        /// leaves the result-grid column layout alone.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            bool bIsConnected = false;
            Common.Tools t = new Tools();
            bIsConnected = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Double-clicking a row in gridView7 starts the check for that row. The key taken from the
        /// row depends on sys.TiJLR_IsPayAddItemsCanCheck. When it is true, the 客户编号 column is read
        /// and resolved to a registered barcode. When it is false, the 预约单号 column is used directly
        /// as the barcode.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView7.RowCount > 0)
            {
                try
                {
                    Common.Tools t = new Tools();
                    bool bIsConnected = false;
                    bIsConnected = t.IsConnected();
                    if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        bIsConnected = true;
                    }
                    if (bIsConnected)
                    {
                        string barcode = "";
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            barcode = gridView7.GetFocusedDataRow()["客户编号"].ToString();//客户编号

                            // tempbarcode, bar and the text box first receive the client code. If
                            // the lookup below succeeds, only barcode and bar are overwritten with
                            // the registered barcode, while tempbarcode and txtBarcodeInfo keep
                            // the client code.
                            tempbarcode = barcode;
                            bar = barcode;
                            txtBarcodeInfo.Text = barcode;

                            //条形码信息
                            DataTable dt1 = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                            if (dt1.Rows.Count > 0)
                            {
                                barcode = dt1.Rows[0]["barcode"].ToString();
                                bar = dt1.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                // When no registration row exists, the handler returns before
                                // StarCheck runs. At that point tempbarcode, bar and the text box
                                // already hold the client code.
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            barcode = gridView7.GetFocusedDataRow()["预约单号"].ToString();//预约单号

                            tempbarcode = barcode;
                            bar = barcode;
                            txtBarcodeInfo.Text = barcode;

                        }
                        // StarCheck receives the resolved barcode, or the 预约单号 value when the
                        // parameter is off.
                        StarCheck(barcode, 0);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (CheckUpBF.MyException ex)
                {
                    MessageBox.Show(ex.s);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Runs these steps in order: reset strSpecailTip, apply the network gate, and confirm
            // bar is registered. Then, only when the item grid has rows, it optionally builds a
            // summary, writes the item values, and on success logs the save, advances the queue,
            // clears the form, shows messages, records progress and refreshes the management
            // windows. The barcode box and patient labels are reset after the item step whether or
            // not anything was saved.
            try
            {
                strSpecailTip = string.Empty;

                // flag becomes true when the queue's current department equals the selected
                // department lDepas. sei encodes the queue state used later: 1 means the patient
                // is at this department or no check is enforced, 0 means the patient is queued
                // elsewhere, and 2 means there is no queue record.
                bool flag = false;

                int sei = 1;
                Common.Tools t = new Tools();
                bool bIsConnected = false;
                bIsConnected = t.IsConnected();
                // Filled from a system parameter. When true, it lets the queue step run even if
                // the patient's queue position is not at this department.
                bool is_ty_not_in_paidui = false;

                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    bIsConnected = true;
                }
                if (bIsConnected)
                {
                    // The registration check happens before anything is written. An unregistered
                    // bar stops the save with a message and skips the form reset below.
                    if (new Tj_CxBF().IsHaveRegRecord(this.bar) == false)
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    if (this.gvCheckItem.RowCount > 0)
                    {
                        // With chkDoubleToSummay checked and at least one summary row present, a
                        // summary is built through btnBuildCheckSummary_Click, before the item
                        // values are written. This happens only when no row is marked "异常". The
                        // call passes null event args.
                        if (chkDoubleToSummay.Checked)
                        {
                            if (this.gdCheckSummary.DataSource != null)
                            {
                                if (gvCheckSummary.DataRowCount > 0)
                                {
                                    DataTable dt0 = (DataTable)gdCheckSummary.DataSource;
                                    // The DataTable.Select filter finds any row already marked
                                    // "异常". A single match is enough to skip automatic building.
                                    DataRow[] dr0 = dt0.Select(" IS_ABNORMITY='异常'");
                                    if (dr0.Length == 0)
                                    {
                                        btnBuildCheckSummary_Click(this, null);
                                    }
                                }
                            }
                        }
                        bool isSave = false;
                        // All of the queue, message, progress and refresh steps depend on
                        // InsertCheckItemValue returning true. A false result goes straight to the
                        // form reset.
                        isSave = InsertCheckItemValue();
                        if (isSave)
                        {
                            // The log entry is written only when jb_wks_lst2 has a non-zero
                            // Worker_id.
                            if (jb_wks_lst2.Worker_id != 0)
                            {
                                InsertLog();
                            }
                            string strinfo = "";
                            //分站时不要求科室排队
                            if (pd.usePaidui())
                            {
                                PaiDuiBF gg = new PaiDuiBF();

                                //如果使用API接口数据保存并跳转下一科室
                                if (isWebApi == "1")
                                {
                                    // The request carries the barcode, the selected department id
                                    // and the enforced-check flag is_check_ks. On success, the
                                    // returned info becomes strinfo, and everything from its first
                                    // "(" onward is kept in strSpecailTip. For example, "Room 3
                                    // (fasting)" gives "(fasting)".
                                    CheckUpBE.pdReqeustNext be = new CheckUpBE.pdReqeustNext
                                    {
                                        barcode = bar,
                                        depa_id = StaticTool.ToInt(lDepas.EditValue),
                                        is_check = is_check_ks
                                    };
                                    CheckUpBE.pdResult res=gg.SaveAndGotoNextKs(strWebApiUrl,be);
                                    if (res.success)
                                    {
                                        strinfo = res.result.info;

                                        if (strinfo != string.Empty)
                                        {
                                            if (strinfo.IndexOf("(") >= 0)
                                            {
                                                strSpecailTip = strinfo.Substring(strinfo.IndexOf("("));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // On failure, the API code and message are shown and
                                        // strinfo stays empty, while the rest of the save
                                        // continues.
                                        MessageBox.Show(string.Format("{0}:{1}",res.code,res.message),"排队api");
                                    }
                                }
                                else
                                {
                                    // The local path runs only when the patient is in the queue
                                    // for the selected department and Jb_department_lstdt has
                                    // rows.
                                    if (pd.isPaiDui(bar, StaticTool.ToInt(lDepas.EditValue)))
                                    {
                                        if (Jb_department_lstdt.Rows.Count > 0)
                                        {
                                            is_ty_not_in_paidui = q_para.GET_Tj_not_inline_Department_Save_No_Queuing();

                                            string stateName = "";
                                            //是否强制验证检查
                                            if (is_check_ks == true)
                                            {
                                                DataTable dt = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dt.Rows.Count > 0)
                                                {
                                                    int s = StaticTool.ToInt(dt.Rows[0]["部门ID"]);
                                                    stateName = dt.Rows[0]["部门"].ToString();
                                                    if (s == StaticTool.ToInt(lDepas.EditValue))
                                                    {
                                                        flag = true;//是本科室
                                                        sei = 1;
                                                    }
                                                    else//不是本科室
                                                    {
                                                        sei = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    sei = 2;//没有排队过
                                                }
                                            }
                                            else
                                            {
                                                // Without an enforced check, sei is always 1 and
                                                // flag is still set when the queue is at this
                                                // department.
                                                DataTable dt = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dt.Rows.Count > 0)
                                                {
                                                    int s = StaticTool.ToInt(dt.Rows[0]["部门ID"]);
                                                    if (s == StaticTool.ToInt(lDepas.EditValue))
                                                        flag = true;
                                                }
                                                sei = 1;//直接修改结果
                                            }
                                            // Proceeds when the patient's queue position is here,
                                            // or when the parameter allows saving outside the
                                            // queue. sei can be 0 at this point only through that
                                            // parameter.
                                            if (flag || is_ty_not_in_paidui)
                                            {
                                                //遍历所有的项目结果是否已经录入了
                                                DataTable dt2 = (DataTable)this.gdCheckItems.DataSource;
                                                // is_abnormity_all_flag stays true only if every
                                                // item row has a non-blank CHECK_RUSULT, and an
                                                // empty table also leaves it true. It is passed to
                                                // FinishKsShowNext.
                                                bool is_abnormity_all_flag = true;
                                                foreach (DataRow dr in dt2.Rows)
                                                {
                                                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                                                    {
                                                        is_abnormity_all_flag = false;
                                                        break;
                                                    }
                                                }
                                                // Maps sei to whether re-queuing happens. A value of
                                                // 2 means no and 1 means yes. A value of 0 means the
                                                // user is asked, with No as the default button. The
                                                // question is always asked when the focused
                                                // department is still "未检". Otherwise it is asked
                                                // only when GET_Tj_Saved_Department_can_inline_again
                                                // allows it, and the answer is no if that parameter
                                                // does not allow it.
                                                bool isneedqueue1 = false;
                                                if (sei == 2)
                                                {
                                                    isneedqueue1 = false;
                                                }
                                                else if (sei == 1)
                                                {
                                                    isneedqueue1 = true;
                                                }
                                                else if (sei == 0)
                                                {
                                                    if (((DataRowView)this.gvCheckks.GetFocusedRow()).Row["STATE"].ToString() == "未检")
                                                    {
                                                        DialogResult dr1 = MessageBox.Show("客户已经在“" + stateName + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                        if (dr1 == DialogResult.Yes)
                                                        {
                                                            isneedqueue1 = true;
                                                        }
                                                        else
                                                        {
                                                            isneedqueue1 = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (q_para.GET_Tj_Saved_Department_can_inline_again())
                                                        {
                                                            DialogResult dr1 = MessageBox.Show("客户已经在“" + stateName + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                            if (dr1 == DialogResult.Yes)
                                                            {
                                                                isneedqueue1 = true;
                                                            }
                                                            else
                                                            {
                                                                isneedqueue1 = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            isneedqueue1 = false;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    isneedqueue1 = false;
                                                }
                                                if (isneedqueue1 == true)
                                                {
                                                    // The registration id is needed both for the
                                                    // next-department query and for the special tip.
                                                    QueryBF q = new QueryBF();
                                                    int reg_id = q.GetRegIDByBarcode(bar);
                                                    //是否所有客户已排队科室都结束检查
                                                    if (pd.IsFinishedDepaCom(StaticTool.ToInt(lDepas.EditValue), bar))
                                                    {
                                                        // When IsFinishedDepaCom is true, FinishKsShowNext
                                                        // produces the next-department message, using
                                                        // is_abnormity_all_flag.
                                                        strinfo = pd.FinishKsShowNext(bar, wkid, StaticTool.ToInt(lDepas.EditValue), is_abnormity_all_flag);
                                                    }
                                                    else
                                                    {
                                                        //询问是否继续在本科室检查
                                                        DialogResult dr1 = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                                        // Answering Yes keeps the patient here and leaves
                                                        // strinfo empty, so no next-department message is
                                                        // shown.
                                                        if (dr1 != DialogResult.Yes)//去提示下一科室
                                                        {
                                                            //重新入队
                                                            pd.RuDui_SEVEN(bar, wkid);
                                                            string getnextdep = " select depa_name from wv_depa_dispose_kh  where reg_id= " + reg_id + "";
                                                            
                                                            bool is_enable_spacail_tip=new CheckUpBF.Query_sys_para_lstBF().IsEnableSpacailTip();
                                                            //如果启用了特殊体检类型提示,重新获取提示信息
                                                            if (is_enable_spacail_tip)
                                                            {
                                                                // The special tip is re-fetched for reg_id and
                                                                // appended after the department name, replacing any
                                                                // value taken from the API path.
                                                                strSpecailTip = pd.GetSpecailTip(reg_id);
                                                                strinfo = "请您去下一体检科室：" + q.GetScalar(getnextdep) + strSpecailTip;
                                                            }
                                                            else
                                                            {
                                                                strinfo = "请您去下一体检科室：" + q.GetScalar(getnextdep);
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The focused department's id, name and state, together with bar, are
                            // copied before Clear() runs. This means the progress record uses the
                            // values of the department just saved, whatever Clear changes.
                            int ksIdTemp = StaticTool.ToInt(gvCheckks.GetFocusedDataRow()["KSNAMEID"]);
                            string ksNameTemp = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
                            string ksStateTemp = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
                            string barTemp = this.bar;

                            Clear();

                            CheckUpBF.Query_sys_para_lstBF ps = new CheckUpBF.Query_sys_para_lstBF();
                            // When the popup text parameter is non-empty, it is shown with strinfo
                            // appended on a new line. When it is empty, the department list is
                            // reloaded and the status label reports success instead.
                            string strTanChuWenZi = ps.GET_TJLR_TanChuWenZi();

                            if (!strTanChuWenZi.Equals(""))
                            {
                                if (strinfo.Trim() != "")
                                {
                                    strTanChuWenZi = strTanChuWenZi + "\r\n" + strinfo;
                                }
                                MessageBox.Show(strTanChuWenZi, "系统提示！");
                            }
                            else
                            {
                                this.dgCheckKsLis.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, this.regid);
                                this.labMessage.Text = "提示信息：保存成功！";
                            }

                            // strinfo is also shown on its own here, so when a popup text is
                            // configured the same next-department message appears in both boxes.
                            if (strinfo.Trim() != "")
                            {
                                MessageBox.Show(strinfo, "系统提示！");
                            }

                            //检查完毕，保存进度记录表
                            if (ksStateTemp == "未检")
                            {
                                tj_process_recordBE b = new tj_process_recordBE();
                                try
                                {
                                    // The reg id is taken from the first column of the first row.
                                    // If no row comes back, indexing throws, and the inner catch
                                    // reports it under its own caption while the save itself
                                    // stands.
                                    int regId = StaticTool.ToInt(new QianTaiBF().GetRegIdByBarCode(barTemp.Trim()).Rows[0][0]);
                                    b.Reg_Id = regId;
                                    b.Modify_By = this.wkid;
                                    b.Curr_KsId = ksIdTemp;
                                    // Only the local prefix is removed. For example, "请您去下一体检科室：X"
                                    // becomes "X". A message that came from the API without that
                                    // prefix is stored unchanged.
                                    b.Next_Node_Tip = strinfo.Replace("请您去下一体检科室：", ""); 
                                    string gg1 = "";
                                    new tj_process_recordBF().UpdateKs(b, ref gg1, wkid);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "保存进度记录");
                                }
                            }
                            //管理界面更新
                            if (qt != null && !qt.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue), this.lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }
                            if (qs != null && !qs.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qs.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue), this.lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }

                        }

                    }
                    // Reached whenever the network gate passes and the barcode is registered, even
                    // if the item grid was empty or InsertCheckItemValue returned false. The
                    // barcode text is selected so the next scan overwrites it, the patient photo
                    // and labels are cleared, and simpleButton8_Click runs with null arguments.
                    this.txtBarcodeInfo.SelectAll();
                    this.txtBarcodeInfo.Focus();
                    pictureBox1.Image = null;
                    labName.Text = "";
                    labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";

                    this.simpleButton8_Click(null, null);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (MyException ex)
            {
                // Catches failures from every step, including the queue, message and refresh steps
                // that run after the values were written. MyException shows its s text, and other
                // exceptions show their full ToString.
                this.labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                this.labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.ToString(), "保存");
            }
        }

        //历史
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            // Performs the same panel toggle and history loading as barLargeButtonItem1_ItemClick,
            // but only after passing the network gate, and it shows the connection message when
            // the gate fails.
            bool bIsConnected = false;
            Common.Tools t = new Tools();
            bIsConnected = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            gdCheckItemLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            gridView15.Columns["检查时间"].Group();
                            gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView15.Columns["科室名称"].Group();
                            gridView15.ExpandAllGroups();


                            gdSummaryLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            gridView16.Columns["检查时间"].Group();
                            gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView16.Columns["科室名称"].Group();
                            gridView16.ExpandAllGroups();

                            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else
                {
                    splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
