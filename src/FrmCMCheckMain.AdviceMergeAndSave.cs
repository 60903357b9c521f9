/*
 * Handles the main-check advice grid of the check form. It can insert blank advice rows, save the
 * typed result and advice as a department template, merge several selected advice rows into one
 * through FrmInOneAdv, and save or redo the whole main check for the current regid. Merging runs
 * in two steps: 合并主检建议ToolStripMenuItem_Click builds the merged texts and opens the dialog, and
 * the dialog's AddAdvice2 event calls FrmInOneAdv_AddAdvice2, which replaces the selected rows in
 * the grid's DataTable. Saving first needs checkZYBSaved to pass, then writes header, detail and
 * diagnose records from the grids, and ends with Clear and regid set to -1. The template save, the
 * main-check save and the redo each require Tools.IsConnected, unless the Get_TiJCheckisConnected
 * parameter is off, in which case the test counts as passed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CheckUpInterFace;
using CommonAccess;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using Common;
using CheckUpBF;
using Websharp.Data;
using CheckUpBE;
using DevExpress.XtraPivotGrid;
using LogHelper;
using System.Collections;
using IdCardHelper;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inserts a blank advice row below the focused one. Repositioning is needed only when
        /// there are at least two rows and the focused row is not the last; every other branch just
        /// appends the row and focuses the new last row.
        /// </summary>
        private void 添加主检toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                if (gvAdviceCheck.RowCount > 1)
                {
                    int handle = gvAdviceCheck.FocusedRowHandle;

                    if (gvAdviceCheck.RowCount > handle + 1)
                    {
                        // Counts the rows after the focused one, which is how far the appended row
                        // has to travel up. Example: 5 rows with handle 1 focused gives 5 - (1 +
                        // 1) = 3. Three calls to the 上移 handler follow, so if each call lifts the
                        // focused row one place, the new row ends at position 2, right under the
                        // focused row.
                        int count = gvAdviceCheck.RowCount - (handle + 1);
                        gvAdviceCheck.AddNewRow();
                        // The data source is refreshed before MoveLast so the grid sees the
                        // appended row and focus lands on it; the 上移 calls below start from that
                        // last row.
                        gdAdviceCheck.RefreshDataSource();
                        gvAdviceCheck.MoveLast();
                        for (int i = 0; i < count; i++)
                        {
                            // Runs once for each row counted above, passing null sender and
                            // arguments.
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
        /// Saves the current result, advice name and advice text as a department template, then
        /// copies the same texts into the focused row of the advice grid. An existing template is
        /// updated when updating is allowed and one matches; otherwise a new one is inserted. Any
        /// exception ends in a message box showing its text.
        /// </summary>
        private void btnAddM_Advice_Click(object sender, EventArgs e)
        {
            try
            {
                Tools tool = new Tools();
                bool isConnected = tool.IsConnected();
                // Read once per click. With this parameter off, every click inserts a new template
                // even when a matching one exists.
                bool isUPDateAdvice = new Query_sys_para_lstBF().Get_ZhuJian_UpdateAdvice(); //是否可以更新模板
                if(!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//是否存在把本地建议模板录入外网数据库
                {
                    // Forcing the flag means the network test blocks the save only while the
                    // parameter is on.
                    isConnected = true;
                }
                if (isConnected)
                {
                     string result = txtCheckResult.Text.Trim();
                    string advice_name = txtAdviceName.Text.Trim();
                    string adviceStr = txtAdvice.Text.Trim();
                    // Looks up a template by the trimmed result and advice name; only the first
                    // returned row is used.
                    DataTable retDt = zjbf.GetAdivceIdByCondtion(result, advice_name);

                    // When nothing matches, the defaults are id 0, type 1, place 1, key "1" and an
                    // empty memo. An id of 0 sends the code to the insert branch below.
                    int m_advice_id = retDt.Rows.Count == 0 ? 0 : StaticTool.ToInt(retDt.Rows[0]["m_advice_id"]);
                    int type_id = retDt.Rows.Count == 0 ? 1 : StaticTool.ToInt(retDt.Rows[0]["advice_type_id"]);
                    int place_id = retDt.Rows.Count == 0 ? 1 : StaticTool.ToInt(retDt.Rows[0]["place"]);
                    string key = retDt.Rows.Count == 0 ? "1" : retDt.Rows[0]["key"].ToString().Trim();
                    string memo = retDt.Rows.Count == 0 ? string.Empty : retDt.Rows[0]["memo"].ToString().Trim();
                    // Receives the error text of the update calls; the insert calls write theirs
                    // to the errStr field instead.
                    string error = string.Empty;

                    // Chooses the _P data-access variants, which also take wkid and reload the
                    // templates by wkid.
                    if (IsHavePersoModuleForAdvice)
                    {
                        // An update needs both the parameter and a found template id; anything
                        // else inserts.
                        if (isUPDateAdvice && m_advice_id != 0)
                        {                          
                            zjbf.Upd_zj_m_advice_P(m_advice_id,
                                    type_id,
                                    CommonAccess.StaticTool.ToInt(lueKSName.EditValue),
                        result,
                        advice_name,
                        adviceStr,
                         memo,
                                    place_id,
                         key,
                         ref error,
                         wkid);
                        }
                        else
                        {
                            // The insert passes the untrimmed result and advice text boxes, while
                            // the update gets trimmed values. The remaining fields are fixed at 1,
                            // "" and "1".
                            zjbf.Ins_zj_m_advice_P(1, wkid, 1, CommonAccess.StaticTool.ToInt(lueKSName.EditValue), txtCheckResult.Text, txtAdviceName.Text.Trim(), txtAdvice.Text, "", "1", ref errStr, wkid);
                        }
                        // Rebinding the template grid to the department's templates makes the new
                        // or changed template visible.
                        gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_P(CommonAccess.StaticTool.ToInt(lueKSName.EditValue), wkid);
                    }
                    else
                    {
                        if (isUPDateAdvice && m_advice_id != 0)
                        {
                            zjbf.Upd_zj_m_advice(
                    m_advice_id,
                        type_id,
                        CommonAccess.StaticTool.ToInt(lueKSName.EditValue),
                        result,
                        advice_name,
                        adviceStr,
                         memo,
                        place_id,
                         key,
                         ref error,
                         wkid
                         );
                        }
                        else
                        {
                            zjbf.Ins_zj_m_advice(1, wkid, 1, CommonAccess.StaticTool.ToInt(lueKSName.EditValue), txtCheckResult.Text, txtAdviceName.Text.Trim(), txtAdvice.Text, "", "1", ref errStr, wkid);
                        }
                        gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
                    }
                    // Moves the template grid to the row whose FAMILIAR_CHECK_RESULT equals the
                    // untrimmed result text.
                    GridClass.QuickPostion(gvAdivce, "FAMILIAR_CHECK_RESULT", txtCheckResult.Text, GridClass.Postion.EqualTo);

                    // The template is already stored at this point. The steps below change only
                    // the advice grid in memory, which the main-check save writes to the database
                    // later.
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        // A focused row with an empty CHECK_RESULT stops here without the success
                        // message; the template write above stays in place.
                        if (gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString().Trim().Equals(""))
                        {
                            MessageBox.Show("请选择科室，然后双击上边的相关模板后，再修改建议！");
                            return;
                        }
                        gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                        gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
                        // EditValue.ToString() throws when no department is chosen, and the catch
                        // turns that into a message box.
                        gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = lueKSName.EditValue.ToString();
                        gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = lueKSName.Text.Trim();
                        gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = txtAdviceName.Text.Trim();
                    }

                    MessageBox.Show("生成成功！", "系统提示！");
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        //初始化界面
        private void Clear()
        {
                      
            // Resets every grid, text box, picture and tree that holds one registration's data,
            // along with importSunDT and the occupational-disease checklist states. regid is not
            // touched here; the save handler sets it to -1 after calling this.
            gdAdviceCheck.DataSource = null;
            gdAdviceCheck2.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            dgCheckLst.DataSource = null;
            gdZDYX.DataSource = null;
            txtCheckResult.Text = "";
            txtAdvice.Text = "";
            pictureEdit1.Image = null;
            gdCheckAdviceLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckdiagnose.DataSource = null;
            treeView1.Nodes.Clear();

            groupControl1.Text = "各科室异常结果--体检状态： ";
            frmian.Text = "势成健康管理系统";
            importSunDT = null;
            txtZYBJieLun.Text = "";
            txtZYBAdvice.Text = "";
            grdZYB_WXYS.DataSource = null;
            foreach (CheckedListBoxItem item in chkZYBPingJIaJieLun.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
        }
        /// <summary>
        /// 检查职业病检测数据是否保存了
        /// </summary>
        /// <returns>保存状态（true、false）</returns>
        private bool checkZYBSaved()
        {
            // Gate run before the main-check save. It returns true at once when the registration
            // is not occupational. Otherwise it makes sure an occupational record exists for
            // regid, validates the hazard-factor grid when isUserZYB is set, and finally requires
            // saveZYB to succeed. Each failure shows its own message and returns false.
            Kh_client_zybBF zybbf = new Kh_client_zybBF();
            if (zybbf.IsZYB(regid))
            {
                // Fetches the occupational record with a regid filter string. When none exists, an
                // empty record holding only Regid is added, and an add count of 0 or less aborts.
                Kh_client_zybBE zybBE = zybbf.GetModel<Kh_client_zybBE>(string.Format("regid={0}", regid));
                if (zybBE == null)//没有就创建
                {
                    zybBE = new Kh_client_zybBE();
                    zybBE.Regid = regid;
                    if (zybbf.AddOnly(zybBE) <= 0)
                    {
                        MessageBox.Show("未找到职业病信息");
                        return false;
                    }
                }
                string memo = txtZYBJieLun.Text.Trim();
                if (isUserZYB)
                {
                    // Collects the messages of every row, so the user sees all problems in one box
                    // instead of only the first.
                    string str = "";
                    DataTable dt = new QueryBF().GetTable(string.Format("select count(1) from tt_groups t where t.group_id=(select r.reg_group_code from TJ_REGIST r  where r.reg_id={0})  and t.ZYB_UP_STATE=1", regid));//检查职业是否能录入
                    if (grvZYB_WXYS.RowCount > 0)
                    {
                        ((DataTable)grdZYB_WXYS.DataSource).AcceptChanges();
                        // The grid's table has its changes accepted first, so its rows are read as
                        // Unchanged rows; a row marked Deleted is removed by that call rather than
                        // read.
                        DataTable wlpc = (DataTable)grdZYB_WXYS.DataSource;
                        string WXYS_ID = "0";
                        string TJJL_ID = "0";
                        string YSZYB_ID = "0";
                        string ZYJJZ_ID = "0";
                        string QTJB = "";
                        int i = 1;
                        Wz_zdbBF wz_zdbBF = new Wz_zdbBF(); 
                        foreach (DataRow r in wlpc.Rows)
                        {
                            string strmore = "";
                            WXYS_ID = r["WXYS_ID"].ToString().Trim();
                            // Blank ids become "0", so the Convert.ToInt32 tests below treat them
                            // as missing instead of throwing.
                            TJJL_ID = r["TJJL_ID"].ToString().Trim() == "" ? "0" : r["TJJL_ID"].ToString().Trim();
                            YSZYB_ID = r["YSZYB_ID"].ToString().Trim() == "" ? "0" : r["YSZYB_ID"].ToString().Trim();
                            ZYJJZ_ID = r["ZYJJZ_ID"].ToString().Trim() == "" ? "0" : r["ZYJJZ_ID"].ToString().Trim();
                            QTJB = r["QTJB"].ToString().Trim();
                            // Without a conclusion id no other check runs for the row. With one,
                            // its name is looked up and decides which extra field is required:
                            // QTJB text for one name, YSZYB_ID above 0 for another, ZYJJZ_ID above
                            // 0 for a third.
                            if (!(Convert.ToInt32(TJJL_ID) > 0))
                            {
                                strmore += "体检结论不能为空。";
                            }
                            else
                            {
                                // Only the first row of the lookup is read, so the id is expected
                                // to match a row.
                                DataTable dttj=wz_zdbBF.GetDateByID(Convert.ToInt32(TJJL_ID));
                                if(dttj.Rows[0]["name"].ToString()=="其他疾病或异常"&&QTJB.Trim() == "")
                                {
                                    strmore += "其他疾病或异常描述不能为空;";
                                }
                                if (dttj.Rows[0]["name"].ToString() == "疑似职业病" &&!(Convert.ToInt32(YSZYB_ID) > 0))
                                {
                                    strmore += "疑似职业病不能为空;";
                                }
                                dttj = wz_zdbBF.GetDateByID(Convert.ToInt32(TJJL_ID));
                                if (dttj.Rows[0]["name"].ToString() == "职业禁忌证"&&!(Convert.ToInt32(ZYJJZ_ID) > 0))
                                {
                                    strmore += "职业禁忌证不能为空;";
                                }
                            }
                            if (strmore != "")
                            {
                                strmore += "\r\n";
                                // Row numbers start at 1. Example: a second row with a blank
                                // TJJL_ID adds "第2行" followed by the conclusion message and a line
                                // break.
                                str += "第" + i + "行" + strmore;
                            }
                            i++;
                        }
                        if (str != "")
                        {
                            MessageBox.Show(str);
                            return false;
                        }
                    }
                    else
                    {
                        // When isUserZYB is set, an empty hazard-factor grid blocks the save
                        // outright.
                        MessageBox.Show("职业病有害因素不能为空，请打开前台工作台填写有害因素！");
                        return false;
                    }
                }

                // Reached for every occupational registration, whether or not the validation block
                // ran; saveZYB does the actual write.
                if (!saveZYB())
                {
                    MessageBox.Show("职业病信息保存失败");
                    return false;
                }
            }
            return true;
        }

        //保存主检信息
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Occupational data is checked and written first; if that fails, nothing of the main
            // check is saved.
            if (!checkZYBSaved()) return;
            string id = "";
            string result_id = "";
            int exist_flag = 0;
            // Counts live rows that have a department and a result but no advice, comparing
            // trimmed values. If any exist, the user is asked once for confirmation.
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Rows marked Deleted stay in the table until AcceptChanges, and reading their
                    // fields throws. They are skipped here and in the save loops below.
                    if (r.RowState != DataRowState.Deleted)
                    {
                        Console.WriteLine(r["KSNAMEID"].ToString().Trim() + ":" + r["CHECK_RESULT"].ToString().Trim() + ":" + r["ADVICE"].ToString().Trim());
                        if (r["KSNAMEID"].ToString().Trim() != "" && r["CHECK_RESULT"].ToString().Trim() != "" && r["ADVICE"].ToString().Trim() == "")
                        {
                            exist_flag++;
                        }
                    }
                }
                if (exist_flag > 0 && MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // A regid of 0 or less means no registration is loaded, so the save part is
                // skipped.
                if (regid > 0)
                {
                    Tools tool = new Tools();
                    bool isConnected = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//是否存在把本地建议模板录入外网数据库
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // Runs before the inserts; the detail rows are then written again from the
                        // grid.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        // Inserts the header with -1 as first argument. id and result_id come back
                        // through ref and key every detail and diagnose row below.
                        zjbf.Ins_zj_main_check(-1, ref id, ref result_id, regid, 1, "", ref errStr, wkid);
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow r in dt.Rows)
                            {
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    // Unlike the confirmation pass, these tests are not trimmed,
                                    // and rows with an empty advice are still saved.
                                    if (r["KSNAMEID"].ToString() != "" && r["CHECK_RESULT"].ToString() != "")
                                    {
                                        // Each detail carries the row's ITEM_NAMES, department id,
                                        // result, advice and CLASS, tied to the header id and
                                        // result_id.
                                        zjbf.Ins_zj_mc_detail2(r["ITEM_NAMES"].ToString(), StaticTool.ToInt(id), 1, StaticTool.ToInt(r["KSNAMEID"]), r["CHECK_RESULT"].ToString(), r["ADVICE"].ToString(), "", StaticTool.ToInt(result_id), ref errStr, wkid, r["CLASS"].ToString());
                                    }
                                }
                            }
                        }

                        // Diagnoses come from their own grid and are inserted under the same
                        // header id.
                        DataTable dtIll = (DataTable)gdCheckdiagnose.DataSource;
                        if (dtIll.Rows.Count > 0)
                        {
                            foreach (DataRow r in dtIll.Rows)
                            {
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    int reCheckState = 0;
                                    int countCount = 0;
                                    // ISRECHECK is cast straight to bool, so a DBNull value throws
                                    // and ends in the catch.
                                    if ((bool)r["ISRECHECK"])
                                    {
                                        reCheckState = 1;
                                    }
                                    // An empty COUNTERCHECK_DAYS stays 0, and a blank ILL_ID below
                                    // becomes 0 the same way.
                                    if (r["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        countCount = StaticTool.ToInt(r["COUNTERCHECK_DAYS"]);
                                    }
                                    int illId = r["ILL_ID"].ToString().Trim()==string.Empty?0:StaticTool.ToInt(r["ILL_ID"]);
                                    zjbf.Ins_zj_mc_diagnose(illId, StaticTool.ToInt(id), "", r["DIAGNOSE_RESULT"].ToString(), reCheckState, countCount
                                            , r["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, r["COUNTERCHECK_CONTENT"].ToString());
                                }
                            }
                        }
                        MessageBox.Show("保存成功！");

                        // After a successful save the form is cleared and regid becomes -1, so the
                        // regid test skips saving until another registration is loaded.
                        Clear();
                        regid = -1;
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Builds one merged entry from the selected advice rows and hands it to FrmInOneAdv; the
        /// advice grid is changed only when that dialog raises AddAdvice2.
        /// </summary>
        private void 合并主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                string advice = "";
                string CheckResult = "";
                string adviceresult = string.Empty;
                ArrayList al = new ArrayList();
                int[] _rowHandles = gvAdviceCheck.GetSelectedRows();
                // _dt starts from the query for registration 0 and supplies the column layout; the
                // selected rows are imported into it below.
                DataTable _dt = zjbf.GetAdviceByReg_id(0);
                // Holds the distinct ITEM_NAMES values in selection order, each with the loop
                // index where it first appeared as id.
                DataTable ItemNamesdt = new DataTable();
                ItemNamesdt.Columns.Add("ITEM_NAMES", typeof(string));
                ItemNamesdt.Columns.Add("id", typeof(string));

                string itemnamessum = "";
                // Clone copies the columns only, so this table ends up holding exactly the
                // selected rows.
                DataTable _dtAddResultClone = _dt.Clone(); //建议数据集的表结构和_dtAdd一致  
                for (int i = 0; i < _rowHandles.Length; i++)
                {
                    DataRow itemsrow = ItemNamesdt.NewRow();
                    DataRow _r = gvAdviceCheck.GetDataRow(_rowHandles[i]);
                    itemsrow["ITEM_NAMES"] = _r["ITEM_NAMES"].ToString();
                    itemsrow["id"] = i.ToString();
                    _dtAddResultClone.ImportRow(_r); //同上，采用了深度复制，不采用浅层复制。
                    _dt.ImportRow(_r);

                    // al keeps repeats out of ItemNamesdt; itemnamessum below has no such check,
                    // so a repeated name appears there twice.
                    if (!(al.Contains(_r["ITEM_NAMES"].ToString())))
                    {
                        al.Add(_r["ITEM_NAMES"].ToString());
                        ItemNamesdt.Rows.Add(itemsrow);
                    }

                    if (!_r["ITEM_NAMES"].ToString().Equals(""))
                    {

                        itemnamessum += _r["ITEM_NAMES"].ToString() + "、";
                    }


                    // Each non-empty advice is trimmed and followed by a comma; an empty one adds
                    // nothing.
                    advice += _r["ADVICE"].ToString().Trim().Equals("") ? _r["ADVICE"].ToString().Trim() : _r["ADVICE"].ToString().Trim() + ",";
                    if (_r["ADVICENAME"].ToString().Trim() != string.Empty)
                    {
                        adviceresult += _r["ADVICENAME"].ToString().Trim();
                        // The space between advice names is left out only by index. When the last
                        // selected row has no name, the text keeps the space added after the
                        // previous name.
                        if (i != _rowHandles.Length - 1)
                        {
                            adviceresult += " ";
                        }
                    }

                }


                // Builds one row per distinct KSNAMEID in _dt, in first-seen order with the first
                // ITEM_NAME met; ksids keeps the same order. _dt is then replaced by this table,
                // so the dialog receives a department list rather than advice rows.
                DataTable _dtKsName = new DataTable();
                _dtKsName.Columns.Add("ITEM_NAME", typeof(string));
                _dtKsName.Columns.Add("KSNAMEID", typeof(int));
                DataRow _drKsName = null;
                var ksids = new List<int>();
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    var ksid = StaticTool.ToInt(_dt.Rows[i]["KSNAMEID"]);
                    var ksname = _dt.Rows[i]["ITEM_NAME"].ToString().Trim();
                    if (!ksids.Contains(ksid))
                    {
                        ksids.Add(ksid);
                        _drKsName = _dtKsName.NewRow();
                        _drKsName["ITEM_NAME"] = ksname;
                        _drKsName["KSNAMEID"] = ksid;
                        _dtKsName.Rows.Add(_drKsName);
                    }
                }
                _dt = _dtKsName;

                // Groups the selected rows by KSNAMEID read as decimal, so the column must hold
                // decimal values or Field throws. The query is deferred and is grouped again on
                // each pass of the loop below.
                var results = from t in _dtAddResultClone.AsEnumerable()
                              group t by t.Field<decimal>("KSNAMEID") into g
                              select new
                              {
                                  key = g.Key,
                                  ksname = g.First().Field<string>("ITEM_NAME"),
                                  table = g.CopyToDataTable()
                              };

                // Walks the departments in ksids order, so the results of one department stay
                // together. Example: selected rows (dept 3, X), (dept 5, Y), (dept 3, Z) give
                // ksids [3, 5] and CheckResult "X、Z Y " with a trailing space.
                for (int j = 0; j < ksids.Count; j++)
                {
                    foreach (var rer in results)
                    {
                        if (rer.key == Convert.ToDecimal( ksids[j]))
                        {
                            string ksname = rer.ksname;
                            DataTable dtTemp = rer.table;
                            string tempStr = string.Empty;
                            for (int i = 0; i < dtTemp.Rows.Count; i++)
                            {
                                if (dtTemp.Rows[i]["CHECK_RESULT"].ToString().Trim() != string.Empty)
                                {
                                    tempStr += dtTemp.Rows[i]["CHECK_RESULT"].ToString();
                                    tempStr += "、";
                                }
                            }
                            // A non-empty tempStr always ends with the separator added last, so
                            // removing one character drops it.
                            if (tempStr.Trim() != string.Empty)
                            {
                                tempStr = tempStr.Remove(tempStr.Length - 1);
                            }
                            CheckResult += tempStr;

                            CheckResult += " ";
                        }
                    }
                }


                // advice and itemnamessum pass through cutTail before reaching the dialog;
                // CheckResult and adviceresult go as built.
                advice = new Tools().cutTail(advice);
                itemnamessum = new Tools().cutTail(itemnamessum);

                // Stored in the firstRowHandle field; an empty selection leaves the field's
                // previous value.
                if (_rowHandles.Length != 0) firstRowHandle = _rowHandles[0];
                // _dt is now the department list, so the dialog opens only when that list has at
                // least one department.
                if (_dt.Rows.Count > 0)
                {
                    FrmInOneAdv frmia = new FrmInOneAdv(_dt, CheckResult, advice, ItemNamesdt, itemnamessum, adviceresult);
                    // The dialog's AddAdvice2 event is wired to FrmInOneAdv_AddAdvice2, which puts
                    // the merged row in place of the selected ones.
                    frmia.AddAdvice2 += new FrmInOneAdv.AddAdv2(FrmInOneAdv_AddAdvice2);
                    frmia.ShowDialog();
                }

            }
        }

        /// <summary>
        /// 填充结论
        /// </summary>
        private void frmInOneAdv_AddAdvice(string ksid,string ksname, string checkResult, string checkAdvice,string itemnams)
        {
            // Appends the merged row, deletes the selected rows, then calls the 上移 handler posup
            // times. posup counts the unselected row indices above zjjyreghtketrowindxid; with
            // that field at -1 no move happens.
            int rowCount = gvAdviceCheck.RowCount;
            ArrayList al = new ArrayList();
            for (int i = 0; i < rowCount; i++)
            {
                al.Add(i.ToString());
            }
            int[] _rowHandles = gvAdviceCheck.GetSelectedRows();
            for (int i = 0; i < _rowHandles.Length; i++)
            {
                al.Remove(_rowHandles[i].ToString());
            }
            int pos = 0;
            for (int i = al.Count - 1; i >= 0; i--)
            {
                // Example: 6 rows, handles 1 and 2 selected, field at 2. The unselected indices
                // are 0, 3, 4 and 5, and three of them exceed 2, so posup is 3; the new row starts
                // last among the 5 remaining rows and three 上移 calls follow.
                if (StaticTool.ToInt(al[i]) > zjjyreghtketrowindxid)
                {
                    pos++;
                }
            }
            int posup = 0;
            if (zjjyreghtketrowindxid == -1)
            {
                posup = 0;
            }
            else
            {
                if (pos == 0)
                {
                    posup = 0; //in first one advice and advice should to up.
                }
                else
                {
                    posup = pos;
                }

            }

            DataTable dtAdd = (DataTable)gdAdviceCheck.DataSource;
            DataRow _r = dtAdd.NewRow();
            // An empty ksid leaves KSNAMEID unset on the new row.
            if (ksid != "")
            {
                _r["KSNAMEID"] = System.Convert.ToInt32(ksid);
            }
            _r["ITEM_NAMES"] = itemnams;
            _r["ITEM_NAME"] = ksname;
            _r["CHECK_RESULT"] = checkResult;
            _r["ADVICE"] = checkAdvice;
            dtAdd.Rows.Add(_r);
            // AcceptChanges runs before the delete, so the selected rows become Deleted rows that
            // stay in the table; the save loops skip them by RowState.
            dtAdd.AcceptChanges();
            gvAdviceCheck.DeleteSelectedRows();
            gdAdviceCheck.RefreshDataSource();
            // The same table is assigned back after the refresh.
            gdAdviceCheck.DataSource = dtAdd;
            gvAdviceCheck.MoveLast();
            if (dtAdd.Rows.Count > 1)
            {
                for (int i = 0; i < posup; i++)
                {
                    上移ToolStripMenuItem_Click(null, null);
                }
            }

            // Runs the focus-changed handler directly with null arguments after focus has moved.
            gvAdviceCheck_FocusedRowChanged(null,null);
           
        }

        /// <summary>
        /// Replaces the selected advice rows with one merged row placed at the first selected
        /// handle, or at 0 when nothing is selected, and focuses that position.
        /// </summary>
        private void FrmInOneAdv_AddAdvice2(string ksid, string ksname, string checkResult, string checkAdvice, string itemnams, string adviceresult)
        {
            int firstrowindx = 0;
            int rowCount = gvAdviceCheck.RowCount;
            ArrayList al = new ArrayList();
            for (int i = 0; i < rowCount; i++)
            {
                al.Add(i.ToString());
            }
            int[] _rowHandles = gvAdviceCheck.GetSelectedRows();
            if (_rowHandles.Length != 0)
            {
                firstrowindx = _rowHandles[0];
            }
            for (int i = 0; i < _rowHandles.Length; i++)
            {
                al.Remove(_rowHandles[i].ToString());
            }
            int pos = 0;
            for (int i = al.Count - 1; i >= 0; i--)
            {
                if (StaticTool.ToInt(al[i]) > zjjyreghtketrowindxid)
                {
                    pos++;
                }
            }
            int posup = 0;
            if (zjjyreghtketrowindxid == -1)
            {
                posup = 0;
            }
            else
            {
                if (pos == 0)
                {
                    posup = 0; //in first one advice and advice should to up.
                }
                else
                {
                    posup = pos;
                }

            }

            DataTable dtAdd = (DataTable)gdAdviceCheck.DataSource;
            DataRow _r = dtAdd.NewRow();
            if (ksid != "")
            {
                _r["KSNAMEID"] = System.Convert.ToInt32(ksid);
            }
            _r["ITEM_NAMES"] = itemnams;
            _r["ITEM_NAME"] = ksname;
            _r["CHECK_RESULT"] = checkResult;
            _r["ADVICE"] = checkAdvice;
            _r["ADVICENAME"] = adviceresult;
            // Here the delete comes before AcceptChanges, so the selected rows leave the table for
            // good. The new row is then inserted as an Added row, which the save picks up.
            gvAdviceCheck.DeleteSelectedRows();
            dtAdd.AcceptChanges();
            // Example: 6 rows with handles 2 and 4 selected leave 4 rows, and the merged row is
            // inserted at index 2. An index past the end appends the row.
            dtAdd.Rows.InsertAt(_r, firstrowindx);
            gvAdviceCheck.FocusedRowHandle = firstrowindx;

        }
        /// <summary>
        /// Deletes the registration's main-check data after permission, state and confirmation
        /// checks. It then turns the barcode text into the code StarCheck expects and restarts the
        /// check with it.
        /// </summary>
        private void 重做主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string zhtjState = (new CheckUpBF.Tj_ClientCheckBF()).GetZJState(regid).Trim();
            // Permission is read from button visibility: with both simpleButton5 and btnSave
            // hidden, the user may not redo. A finished main check additionally needs btnSave to
            // be visible.
            if (!simpleButton5.Visible && !btnSave.Visible)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
            }
            else
            {
                // Compares the trimmed state text from GetZJState; any state other than the two
                // named ones goes straight to the confirmation.
                if (zhtjState == "未主检")
                {
                    MessageBox.Show("该用户还没有主检！", "系统提示！");
                }
                else
                {
                    if (zhtjState == "主检完")
                    {
                        if (!btnSave.Visible)
                        {
                            MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                            return;
                        }
                    }
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确认执行重做主检的操作吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel) return;
                    Tools tool = new Tools();
                    bool isConnected = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//是否存在把本地建议模板录入外网数据库
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // The delete runs before the barcode is resolved, so a lookup that fails
                        // below returns after the data is already gone.
                        zjbf.Delete_zj_kh_all(regid, ref errStr, wkid);
                        string txtbarcode = txtBarcodeInfo.Text.Trim();
                        // Length picks the lookup: 3 or 4 characters is a short number, and 11
                        // characters starting with "20" or "9" is a full number. Any other text is
                        // passed on unchanged.
                        if (txtbarcode.Length == 4 || txtbarcode.Length == 3)
                        {
                            var dt = new Tj_check_inBF().GetDateByCheckInSN(txtbarcode);
                            if (dt.Rows.Count > 0)
                            {
                                txtbarcode = dt.Rows[0]["预约编号"].ToString();
                                // Only the short-number branch rewrites the text box, using the
                                // check serial column; both lookup branches take the booking
                                // number column as the new code.
                                txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                                checkNO = txtBarcodeInfo.Text;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (txtbarcode.Length == 11 && txtbarcode.Substring(0, 2).Equals("20"))
                        {
                            var dt = new Tj_check_inBF().GetDateByCheckInNo(txtbarcode);
                            if (dt.Rows.Count > 0)
                            {
                                txtbarcode = dt.Rows[0]["预约编号"].ToString();
                                checkNO = dt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (txtbarcode.Length == 11 && txtbarcode.Substring(0, 1).Equals("9"))
                        {
                            var dt = new Tj_check_inBF().GetDateByCheckInNo(txtbarcode);
                            if (dt.Rows.Count > 0)
                            {
                                txtbarcode = dt.Rows[0]["预约编号"].ToString();
                                checkNO = dt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        // When this parameter is on, the code from above is mapped once more to
                        // the barcode column of GetBarCodeDataByCcode, and a miss stops here.
                        if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                        {
                            var dt = new QianTaiBF().GetBarCodeDataByCcode(txtbarcode);
                            if (dt.Rows.Count > 0)
                            {
                                txtbarcode = dt.Rows[0]["barcode"].ToString();
                                bar = txtbarcode;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        // bar takes the resolved value only here, so a failed lookup leaves it on
                        // the loaded visit; checkNO holds the resolved value by the time StarCheck
                        // runs.
                        bar = txtbarcode;
                        StarCheck(txtbarcode);

                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
        }
    }
}
