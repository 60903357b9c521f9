/*
 * Handles the main-check advice grid and the diagnosis grid of the occupational check form. A
 * double-click copies a diagnosis template into the diagnosis table, and menu items add, delete,
 * reorder and merge advice rows. Merging sends the selected rows to a dialog, and its callback
 * appends one combined row and deletes the selected rows. The callback then bubbles the new row
 * upward by repeated calls to the move-up handler, which swaps it with its predecessor. Saving
 * first passes checkZYBSaved, then writes a main-check header, its detail rows and its diagnoses,
 * and clears the form. Most database work is gated by a connectivity test that a system parameter
 * can switch off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using CheckUpBF;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CommonAccess;
using MyControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the focused template diagnosis into the table bound to gdCheckdiagnose, unless
        /// CheckZhenDuan reports that its text is already there. Every exception is swallowed
        /// silently, including the one raised when no template row is focused.
        /// </summary>
        private void gvZhenDuan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!CheckZhenDuan(gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString()))
                {
                    DataTable dt = (DataTable)gdCheckdiagnose.DataSource;

                    DataRow dr = dt.NewRow();
                    dr["DIAGNOSE_RESULT"] = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"];
                    dr["DIRECTION_MEDICINE"] = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"];
                    // Any ISRECHECK value other than the exact text "True" becomes "False".
                    dr["ISRECHECK"] = gvZhenDuan.GetFocusedDataRow()["ISRECHECK"].ToString() == "True" ? true.ToString():false.ToString();
                    dr["COUNTERCHECK_DAYS"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"];
                    dr["COUNTERCHECK_CONTENT"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"];
                    dt.Rows.Add(dr);
                    // AcceptChanges marks the new row Unchanged and drops rows already marked
                    // Deleted. The save loop still writes the new row because it reads every
                    // non-deleted row whatever its state.
                    dt.AcceptChanges();
                    gvCheckdiagnose.UpdateCurrentRow();
                    gdCheckdiagnose.RefreshDataSource();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Matches by substring, not by equality. For example, content "B" is found in an existing
        /// "ABC" and returns true. Empty content matches any live row, so an empty diagnosis is
        /// only added when the table has no live rows.
        /// </summary>
        private bool CheckZhenDuan(string content)
        {
            DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                // Reading a field of a Deleted row throws, so those rows must be skipped before
                // the comparison.
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["DIAGNOSE_RESULT"].ToString().Contains(content))
                        return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Removes every selected advice row. Deleted rows stay in the table in Deleted state, and
        /// the save loop skips them.
        /// </summary>
        private void 删除主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.DeleteSelectedRows();
            }
        }
        private void 指定排对到ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Inserts a blank advice row just below the focused row. The row is appended at the end
        /// and moved up by repeated swaps. The inner else branch and the two outer branches all
        /// append without moving.
        /// </summary>
        private void 添加主检toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                if (gvAdviceCheck.RowCount > 1)
                {
                    int currentIndex = gvAdviceCheck.FocusedRowHandle;
                    if (gvAdviceCheck.RowCount > currentIndex + 1)
                    {
                        // This is the number of rows below the focused one, and each takes one
                        // swap. Example: with 5 rows and focus on handle 1, 5 - 2 = 3 swaps take
                        // the new row from the end up to position 2, right after the focused row.
                        int iblesrowindex = gvAdviceCheck.RowCount - (currentIndex + 1);
                        gvAdviceCheck.AddNewRow();
                        gdAdviceCheck.RefreshDataSource();
                        gvAdviceCheck.MoveLast();
                        for (int i = 0; i < iblesrowindex; i++)
                        {
                            上移ToolStripMenuItem_Click(null, null);
                        }
                    }
                    else
                    {
                        gvAdviceCheck.AddNewRow();
                        gdAdviceCheck.RefreshDataSource();
                        gvAdviceCheck.MoveLast();
                    }
                }
                else
                {
                    gvAdviceCheck.AddNewRow();
                    gdAdviceCheck.RefreshDataSource();
                    gvAdviceCheck.MoveLast();
                }
            }
            else
            {
                gvAdviceCheck.AddNewRow();
                gdAdviceCheck.RefreshDataSource();
                gvAdviceCheck.MoveLast();
            }
        }
        /// <summary>
        /// Stores the current result and advice text as a template for the chosen department,
        /// reloads the template grid and focuses the new entry. If the focused advice row already
        /// has a CHECK_RESULT, the edited text is copied into that row.
        /// </summary>
        private void btnAddM_Advice_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools tools = new Common.Tools();
                bool isconneted = tools.IsConnected();
                // When the parameter returns false, the connectivity test is bypassed and the work
                // proceeds as if connected.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconneted = true;
                }
                if (isconneted)
                {
                    zjbf.Ins_zj_m_advice_ZYB(1, wkid, 1, StaticTool.ToInt(lueKSName.EditValue), txtCheckResult.Text,txtAdviceName.Text.Trim(), txtAdvice.Text, "", "1", ref errStr,wkid );
                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_ZYB(StaticTool.ToInt(lueKSName.EditValue));
                    
                    gvAdivce.QuickPostion("FAMILIAR_CHECK_RESULT", txtCheckResult.Text, GridClass.Postion.first);
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        // An advice row without a result is refused. The template insert above has
                        // already run when this return is taken, and no success message is shown.
                        if (gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString().Trim().Equals(""))
                        {
                            MessageBox.Show("请选择科室，然后双击上边的相关模板后，再修改建议！");
                            return;
                        }
                        else
                        {
                            gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                            gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
                            // KSNAMEID is taken from the lookup's EditValue. A null EditValue
                            // throws here, and the catch shows the exception message.
                            gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = lueKSName.EditValue.ToString();
                            gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = lueKSName.Text.Trim();
                            gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = txtAdviceName.Text.Trim();
                        }
                    }

                    MessageBox.Show("生成成功！", "系统提示！");
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Resets every grid, text box and picture on the form, its captions, and importSunDT. It
        /// is called after a successful save so that the next client starts from empty views.
        /// </summary>
        private void Clear()
        {

            //总检建议
            gdAdviceCheck.DataSource = null;
            //客户常规
            dgChangGui.DataSource = null;
            //单位小结科室科室
            gdCheckOtherKS.DataSource = null;
            //科室结果
            dgCheckLst.DataSource = null;
            gdZDYX.DataSource = null;
            txtCheckResult.Text = "";
            txtAdvice.Text = "";
            pictureEdit1.Image = null;

            #region 诊断、健康评价、科室建议

            gdCheckAdviceLst.DataSource = null;
            //科室股射
            gdSummaryLst.DataSource = null;
            gdCheckdiagnose.DataSource = null;
            treeView1.Nodes.Clear();
            #endregion
            groupControl1.Text = "各科室异常结果--体检状态： ";
            frmian.Text = "示例体检平台";
            importSunDT = null;
        }

        /// <summary>
        /// Returns true at once for registrations that IsZYB does not flag. A flagged registration
        /// needs a Kh_client_zybBE record and a non-empty "名称" in the first row of gridControl5's
        /// table. It then returns the outcome of saveZYB, with a message on each failure.
        /// </summary>
        bool checkZYBSaved()
        {
            Kh_client_zybBF zybbf = new Kh_client_zybBF();
            if (zybbf.IsZYB(regid))
            {
                CheckUpBE.Kh_client_zybBE zybbe = zybbf.GetModel<CheckUpBE.Kh_client_zybBE>(string.Format("regid={0}",regid));
                if (zybbe == null)
                {
                    MessageBox.Show("未找到职业病信息");
                    return false;
                }
                string zybbh = "";
                DataTable dt = (DataTable)gridControl5.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    zybbh = dt.Rows[0]["名称"].ToString();
                }
                // zybbe is already known to be non-null here, so only the "名称" value decides
                // between saving and the prompt.
                if (zybbe != null && !string.IsNullOrEmpty(zybbh))
                {
                    if (!saveZYB())
                    {
                        MessageBox.Show("职业病信息保存失败");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    MessageBox.Show("请先保存职业病信息");
                    return false;
                }
            }
            else
                return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report is not saved unless the occupational data passes or saves first.
            if (!checkZYBSaved())
                return;
            string newjianid = "";//主检建议
            string strNSummryId = "";//年终总结id
            #region 保存主检报告
            // Counts rows that have a department and a result but blank advice. When any exist,
            // the user must confirm before saving.
            int checkAdviceCount = 0;

            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Console.WriteLine(dr["KSNAMEID"].ToString().Trim() + ":" + dr["CHECK_RESULT"].ToString().Trim() + ":" + dr["ADVICE"].ToString().Trim());
                        if (dr["KSNAMEID"].ToString().Trim() != "" && dr["CHECK_RESULT"].ToString().Trim() != "" && dr["ADVICE"].ToString().Trim() == "")
                        {
                            checkAdviceCount = checkAdviceCount + 1;
                        }
                    }
                }

                if (checkAdviceCount > 0)
                {
                    if (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            try
            {
                // With no loaded registration (regid not above 0), the click does nothing.
                if (regid > 0)
                {
                    Common.Tools tools = new Common.Tools();
                    bool isconneted = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconneted = true;
                    }
                    if (isconneted)
                    {
                        // Existing detail rows for the registration are deleted before the header
                        // is inserted, so saving again replaces the details instead of duplicating
                        // them. Ins_zj_main_check returns the new header id and the summary id by
                        // ref. Every detail and diagnosis insert below depends on them.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr,wkid);
                        zjbf.Ins_zj_main_check(-1, ref newjianid, ref strNSummryId, regid, 1, string.Empty, ref errStr, wkid);
                        DataTable savedt;
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    // Rows lacking a department or a result are skipped. Rows with
                                    // blank advice are still written, which is why the
                                    // confirmation above is asked.
                                    if ((dr["KSNAMEID"].ToString() != "") && (dr["CHECK_RESULT"].ToString() != ""))
                                    {
                                        zjbf.Ins_zj_mc_detail2(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(newjianid), 1, StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), string.Empty, StaticTool.ToInt(strNSummryId), ref errStr, wkid,dr["CLASS"].ToString());
                                    }
                                }
                            }
                        }
                        savedt = (DataTable)gdCheckdiagnose.DataSource;
                        if (savedt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in savedt.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    int chack = 0, zxzd = 0;

                                    // The cast requires ISRECHECK to hold a boolean; a true value
                                    // is stored as 1.
                                    if ((bool)dr["ISRECHECK"])
                                    { chack = 1; }

                                    // A blank COUNTERCHECK_DAYS is saved as 0.
                                    if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        zxzd = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                    }
                                    // A blank ILL_ID becomes 0. Rows added by the double-click
                                    // handler never set ILL_ID, so they are saved with 0.
                                    int iktake = dr["ILL_ID"].ToString().Trim() == string.Empty ? 0 : StaticTool.ToInt(dr["ILL_ID"]);
                                    zjbf.Ins_zj_mc_diagnose(iktake, StaticTool.ToInt(newjianid), "", dr["DIAGNOSE_RESULT"].ToString(), chack, zxzd, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());
                                }
                            }
                        }
                        MessageBox.Show("保存成功！");
                        Clear();
                        // Resetting regid to -1 makes a second click a no-op until another client
                        // is loaded.
                        regid = -1;
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            #endregion
        }

        /// <summary>
        /// Builds the merge inputs from the selected advice rows. It collects distinct ITEM_NAMES
        /// with index ids, ITEM_NAMES joined by "、", non-blank advice joined by ",", and non-blank
        /// ADVICENAME values joined by line breaks. It also builds a result text with one line per
        /// department. These are passed to FrmInOneAdv, whose AddAdvice2 event writes the merged
        /// row back.
        /// </summary>
        private void 合并主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                string ad = "";
                string checkResult = "";
                string newAdvice = string.Empty;//新的建议           

                ArrayList item_namesLists = new ArrayList();

                int[] selectedRowHandle = gvAdviceCheck.GetSelectedRows();

                // The table from GetAdviceByReg_id(0) supplies the column layout for dtnewNew. Its
                // rows, if any, also reach the department list built below.
                DataTable retdt = zjbf.GetAdviceByReg_id(0);
                DataTable dtnew = new DataTable();
                dtnew.Columns.Add("ITEM_NAMES", typeof(string));
                dtnew.Columns.Add("id", typeof(string));
                string item_names = "";
                DataTable dtnewNew = retdt.Clone();
                for (int j = 0; j < selectedRowHandle.Length; j++)
                {
                    DataRow GetaddrowTr = dtnew.NewRow();
                    DataRow dr = gvAdviceCheck.GetDataRow(selectedRowHandle[j]);
                    GetaddrowTr["ITEM_NAMES"] = dr["ITEM_NAMES"].ToString();
                    GetaddrowTr["id"] = j.ToString();
                    dtnewNew.ImportRow(dr);
                    retdt.ImportRow(dr);
                    // Only the first row for each ITEM_NAMES value enters dtnew. Its id is the
                    // selection index j, so the ids may skip numbers.
                    if (!(item_namesLists.Contains(dr["ITEM_NAMES"].ToString())))
                    {
                        item_namesLists.Add(dr["ITEM_NAMES"].ToString());
                        dtnew.Rows.Add(GetaddrowTr);
                    }
                    if (!dr["ITEM_NAMES"].ToString().Equals(""))
                    {
                        item_names = item_names + dr["ITEM_NAMES"].ToString() + "、";
                    }
                    // Blank advice adds nothing, and other advice gets a trailing comma. For
                    // example, "a", "" and "b" give "a,b,".
                    ad += dr["ADVICE"].ToString().Trim().Equals("") ? dr["ADVICE"].ToString().Trim() : dr["ADVICE"].ToString().Trim() + ",";
                    if (dr["ADVICENAME"].ToString().Trim() != string.Empty)
                    {
                        newAdvice += dr["ADVICENAME"].ToString().Trim();
                        // The separator is skipped only after the last selected row. A blank
                        // ADVICENAME on the last row therefore leaves a trailing line break.
                        if (j != selectedRowHandle.Length - 1)
                        {
                            newAdvice += "\r\n";
                        }
                    }
                }

                #region 以科室分组
                //以科室分组,只显示当前这个科室，而不是全部
                DataTable result = new DataTable();
                result.Columns.Add("ITEM_NAME", typeof(string));
                result.Columns.Add("KSNAMEID", typeof(int));

                DataRow row = null;

                List<int> ksid = new List<int>();
                // Reduces retdt to one row per distinct KSNAMEID, in order of first appearance.
                // This list sets the order of the lines in checkResult and is what the dialog
                // receives.
                for (int i = 0; i < retdt.Rows.Count; i++)
                {
                    int id = StaticTool.ToInt(retdt.Rows[i]["KSNAMEID"]);
                    string name = retdt.Rows[i]["ITEM_NAME"].ToString().Trim();
                    if (!ksid.Contains(id))
                    {
                        ksid.Add(id);
                        row = result.NewRow();
                        row["ITEM_NAME"] = name;
                        row["KSNAMEID"] = id;
                        result.Rows.Add(row);
                    }
                }

                #endregion
                retdt = result;
                // The grouping is lazy and reads KSNAMEID as decimal. It is re-evaluated on each
                // pass of the loop below, once per department id.
                var groups = dtnewNew.AsEnumerable().GroupBy(t => t.Field<decimal>("KSNAMEID")).Select(g => new { KsId = g.Key, KsName = g.First().Field<string>("ITEM_NAME"), DataTable = g.CopyToDataTable() });
                for (int i = 0; i < ksid.Count; i++)
                {
                    foreach (var m in groups)
                    {
                        if (m.KsId == ksid[i])
                        {
                            string KsName = m.KsName;
                            DataTable dt = m.DataTable;

                            #region 把科室建议放这里，每个单独一个行，每行行前插入科室名称
                            string _checkResult = string.Empty;
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                _checkResult += dt.Rows[j]["CHECK_RESULT"].ToString();
                                _checkResult += "、";
                            }
                            // Drops the final "、". For example, results "A" and "B" in department
                            // "X" give the line "X：A、B".
                            if (_checkResult.Trim() != string.Empty)
                                _checkResult = _checkResult.Remove(_checkResult.Length - 1);
                            _checkResult = KsName + "：" + _checkResult;
                            checkResult += _checkResult;
                            checkResult += "\r\n";
                            #endregion
                        }
                    }

                }
                // Removes the trailing "\r\n", which is two characters, after the last department
                // line.
                if (checkResult != string.Empty)
                    checkResult = checkResult.Remove(checkResult.Length - 2);
                Common.Tools newtools = new Common.Tools();
                ad = newtools.cutTail(ad);
                item_names = newtools.cutTail(item_names);
                newAdvice = newtools.cutTail(newAdvice);
                if (selectedRowHandle.Length != 0)
                    firstRowHandle = selectedRowHandle[0];

                // The dialog opens only when at least one department was found.
                if (retdt.Rows.Count > 0)
                {
                    FrmInOneAdv frmInOneAdv = new FrmInOneAdv(retdt, checkResult, ad, dtnew, item_names, newAdvice);
                    frmInOneAdv.AddAdvice2 += new FrmInOneAdv.AddAdv2(FrmInOneAdv_AddAdvice2);
                    frmInOneAdv.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Places a merged row in the advice grid. Handles 0 to RowCount-1 minus the selected
        /// handles are counted when they exceed zjjyreghtketrowindxid. That count is how many swaps
        /// are needed after the row is appended. Example: with 6 rows, selection 1 and 3, and index
        /// 1, the unselected handles above 1 are 2, 4 and 5. Three swaps move the new row from
        /// position 4 to position 1.
        /// </summary>
        void frmInOneAdv_AddAdvice(string comID, string comName, string checkResult, string checkAdvice, string itemnams)
        {
            int aAdviceRowCount = gvAdviceCheck.RowCount;
            ArrayList l = new ArrayList();
            for (int j = 0; j < aAdviceRowCount; j++)
            {
                l.Add(j.ToString());
            }
            int[] selectedRowHandle = gvAdviceCheck.GetSelectedRows();
            for (int j = 0; j < selectedRowHandle.Length; j++)
            {
                l.Remove(selectedRowHandle[j].ToString());
            }
            int mm = 0;
            for (int j = l.Count - 1; j >= 0; j--)
            {
                if (StaticTool.ToInt(l[j]) > zjjyreghtketrowindxid)
                    mm++;
            }

            int initem = 0;
            // An index of -1 forces zero moves, so the merged row stays last.
            if (zjjyreghtketrowindxid == -1)
            { initem = 0; }
            else
            {
                if (mm == 0)
                    initem = 0;
                else
                    initem = mm;
            }
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            DataRow dr = dt.NewRow();
            if (comID != "")
                dr["KSNAMEID"] = Convert.ToInt32(comID);
            dr["ITEM_NAMES"] = itemnams;
            dr["ITEM_NAME"] = comName;
            dr["CHECK_RESULT"] = checkResult;
            dr["ADVICE"] = checkAdvice;
            dt.Rows.Add(dr);

            // The new row is committed before the selected rows are deleted. Those rows remain in
            // Deleted state, so Rows.Count below still counts them, and save skips them.
            dt.AcceptChanges();
            gvAdviceCheck.DeleteSelectedRows();
            gdAdviceCheck.RefreshDataSource();
            gdAdviceCheck.DataSource = dt;
            gvAdviceCheck.MoveLast();
            if (dt.Rows.Count > 1)
            {
                for (int i = 0; i < initem; i++)
                {
                    上移ToolStripMenuItem_Click(null, null);
                }
            }
            // The focused-row handler is called directly so the detail editors reflect the row now
            // focused.
            this.gvAdviceCheck_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// The dialog's AddAdvice2 callback. It places the row the same way as
        /// frmInOneAdv_AddAdvice and also stores adviceresult in ADVICENAME.
        /// </summary>
        void FrmInOneAdv_AddAdvice2(string comID, string comName, string checkResult, string checkAdvice, string itemnams,string adviceresult)
        {
            int aAdviceRowCount = gvAdviceCheck.RowCount;
            ArrayList l = new ArrayList();
            for (int j = 0; j < aAdviceRowCount; j++)
            {
                l.Add(j.ToString());
            }
            int[] selectedRowHandle = gvAdviceCheck.GetSelectedRows();
            for (int j = 0; j < selectedRowHandle.Length; j++)
            {
                l.Remove(selectedRowHandle[j].ToString());
            }
            int mm = 0;
            for (int j = l.Count - 1; j >= 0; j--)
            {
                if (StaticTool.ToInt(l[j]) > zjjyreghtketrowindxid)
                    mm++;
            }

            int initem = 0;
            if (zjjyreghtketrowindxid == -1)
            { initem = 0; }
            else
            {
                if (mm == 0)
                    initem = 0;
                else
                    initem = mm;
            }
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            DataRow dr = dt.NewRow();
            if (comID != "")
                dr["KSNAMEID"] = Convert.ToInt32(comID);
            dr["ITEM_NAMES"] = itemnams;
            dr["ITEM_NAME"] = comName;
            dr["CHECK_RESULT"] = checkResult;
            dr["ADVICE"] = checkAdvice;
            dr["ADVICENAME"] = adviceresult;
            dt.Rows.Add(dr);
           

            dt.AcceptChanges();
            gvAdviceCheck.DeleteSelectedRows();
            gdAdviceCheck.RefreshDataSource();
            gdAdviceCheck.DataSource = dt;
            gvAdviceCheck.MoveLast();
            if (dt.Rows.Count > 1)
            {
                for (int i = 0; i < initem; i++)
                {
                    上移ToolStripMenuItem_Click(null, null);
                }
            }
            this.gvAdviceCheck_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Permission depends on the visibility of simpleButton5 and btnSave. A client in state
        /// "主检完" additionally needs btnSave visible. The stored check data is deleted before the
        /// barcode text is resolved. A failed lookup therefore returns after that delete, and
        /// StarCheck is not called.
        /// </summary>
        private void 重做主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string zjstate = new Tj_ClientCheckBF().GetZJState(regid).Trim();
            if (simpleButton5.Visible == false && btnSave.Visible == false)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
            }
            else if (zjstate == "未主检")
            {
                MessageBox.Show("该用户还没有主检！", "系统提示！");
            }
            else
            {
                if (zjstate == "主检完")
                {
                    if (btnSave.Visible == false)
                    {
                        MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                        return;
                    }
                }
                Common.Tools tools = new Common.Tools();
                bool isconneted = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconneted = true;
                }
                if (isconneted)
                {
                    zjbf.Delete_zj_kh_all(regid, ref errStr, wkid);
                    string s = txtBarcodeInfo.Text.Trim();
                    // A 3- or 4-character entry is looked up as a short check-in number and
                    // replaced in the text box by the full check number.
                    if (s.Length == 4 || s.Length == 3)
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(s);
                        if (dt.Rows.Count > 0)
                        {
                            s = dt.Rows[0]["预约编号"].ToString();
                            txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                            checkNO = txtBarcodeInfo.Text;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }

                    else if (s.Length == 11 && s.Substring(0, 2).Equals("20"))
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(s);
                        if (dt.Rows.Count > 0)
                        {
                            s = dt.Rows[0]["预约编号"].ToString();
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (s.Length == 11 && s.Substring(0, 1).Equals("9"))
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(s);
                        if (dt.Rows.Count > 0)
                        {
                            s = dt.Rows[0]["预约编号"].ToString();
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    // When this parameter is on, the reservation number is further mapped to a
                    // barcode. A missing barcode stops the redo.
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(s);
                        if (dt.Rows.Count > 0)
                        {
                            s = dt.Rows[0]["barcode"].ToString();
                            bar = s;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }


                    // bar takes the resolved number only here, so a failed lookup leaves it on
                    // the loaded visit.
                    bar = s;
                    // StarCheck reloads the client from the resolved number.
                    StarCheck(s);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        /// <summary>
        /// Swaps the focused advice row with the row above it, and focus ends on the moved row.
        /// Each value is copied as trimmed text. A value the column rejects is written as DBNull;
        /// for example, a null int field becomes "" and then DBNull.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int currentIndex = gvAdviceCheck.FocusedRowHandle;
                // The top row cannot move up, so repeated calls from the insert and merge code
                // stop there.
                if (currentIndex == 0)
                {
                    return;
                }
                ArrayList refilesrow = new ArrayList();
                ArrayList returnrow = new ArrayList();
                DataTable dt = (DataTable)gdAdviceCheck.DataSource;
                DataRow refileDr = gvAdviceCheck.GetFocusedDataRow();
                DataRow downDr;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    returnrow.Add(refileDr[j].ToString().Trim());
                }
                // Focus moves to the row above before any write, because writing goes through the
                // focused row.
                gvAdviceCheck.MovePrev();
                downDr = gvAdviceCheck.GetFocusedDataRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    refilesrow.Add(downDr[j].ToString().Trim());
                }
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[j] = returnrow[j].ToString();
                    }
                    catch
                    {
                        gvAdviceCheck.GetFocusedDataRow()[j] = DBNull.Value;
                    }
                }
                gvAdviceCheck.MoveNext();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[j] = refilesrow[j].ToString();
                    }
                    catch
                    {
                        gvAdviceCheck.GetFocusedDataRow()[j] = DBNull.Value;
                    }
                }
                // Moving focus back up lets a repeated call move the same content one more row.
                gvAdviceCheck.MovePrev();
            }
        }

       
    }
}
