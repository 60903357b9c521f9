/*
 * Builds SQL filter text from the controls on several query tabs of the statistics form, runs it
 * through the illState queries, and binds the returned tables to the matching grids. Each query
 * button handler checks its own inputs, turns every filled or ticked control into a fragment that
 * starts with " and ", joins the fragments, and passes the joined string (or, for some reports,
 * separate dates and an id) to one illState method. The result is passed through
 * Common.Tools().AddTableBianHaoColumn before binding, and then GridClass hides id columns and
 * sets the row-number column. The grvIlls grid holds a FLAG column that the select-all box, the
 * expand box and a right-click handler change, and the grouped query reads it to choose rows. Each
 * fragment's text is fixed by its handler, and the same radioButton1 also switches result columns
 * and match modes in two handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using CommonAccess;
using Common;
using System.Data.Sql;
namespace CheckUpManager5
{
    public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Doubles every single quote so typed text can sit inside a quoted SQL literal; for
        /// example O'Neil becomes O''Neil. A null value gives an empty string. Percent and
        /// underscore signs are left as typed, so inside the LIKE patterns below they still act as
        /// wildcards.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 检出阳性统计
        /// <summary>
        /// Positive-findings query: gathers the optional filters for this tab, stops with a message
        /// at the first invalid input, and binds the people that match to grdIll.
        /// </summary>
        private void btnQuery_Ill_Click(object sender, EventArgs e)
        {
            // Every fragment starts empty, so a filter that is not filled or not ticked adds
            // nothing to the final condition string.
            string strPym = "";
            string strAge = "";
            string strSex = "";
            string strGroup = "";
            string strRegDateStart = "";
            string strRegDateEnd = "";
            string strMainCheckDateStart = "";
            string strMainCheckDateEnd = "";
            string strResult = "";

            //自选联合查询    
            if (txtPYM_Ill.Text.Trim() != "")
            {
                // Matches the text anywhere in PYM; input is trimmed but not upper-cased here,
                // unlike the other tabs in this form.
                strPym = " and PYM like '%" + SqlEscape(txtPYM_Ill.Text.Trim()) + "%' ";
            }
            if (txtAge_Ill.Text.Trim() != "")
            {
                // The age must parse to a value from 1 to 200; for example "250" or "0" shows the
                // message and ends the query, while "35" gives " and REG_AGE=35 ".
                if ((CommonAccess.StaticTool.ToInt(txtAge_Ill.Text) > 200) || (CommonAccess.StaticTool.ToInt(txtAge_Ill.Text) < 1))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    strAge = " and REG_AGE=" + CommonAccess.StaticTool.ToInt(txtAge_Ill.Text) + " ";
                }
            }
            if (cheSex_Ill.Checked == true)
            {
                // The sex id is read from the lookup's EditValue only when the box is ticked; the
                // lookup is otherwise ignored.
                strSex = " and SEX_ID =" + CommonAccess.StaticTool.ToInt(lookUp_Sex_Ill.EditValue) + " ";
            }
            if (cheGroup_Ill.Checked == true)
            {
                if (txtGroup_Ill.Text != "")
                {
                    // The group box's Tag text is placed inside IN (...) as it stands, so the Tag
                    // must already hold a comma-separated id list when Text is not empty.
                    strGroup = " and GROUP_ID in (" + txtGroup_Ill.Tag.ToString() + ") ";
                }

            }
            // With the register box ticked, both dates are required and the start may not come
            // after the end; each failure shows a message and returns before any query runs.
            if (cheRegister.Checked == true)
            {
                if (dateStart_Register.EditValue != null)
                {
                    // The start bound uses midnight and the end bound 23:59:59 of the chosen day,
                    // so picking the same day for both covers that whole day; to_date with
                    // 'hh24:mi:ss' is Oracle date syntax.
                    strRegDateStart = " and REG_DATE >= to_date('" + dateStart_Register.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateEnd_Register.EditValue != null)
                {
                    strRegDateEnd = " and REG_DATE <= to_date('" + dateEnd_Register.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateStart_Register.DateTime.Date > dateEnd_Register.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            // Same required-dates and order checks as the register range, applied to MC_DATE.
            if (cheMainCheck.Checked == true)
            {
                if (dateStart_MainCheck.EditValue != null)
                {
                    strMainCheckDateStart = " and MC_DATE >= to_date('" + dateStart_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的主检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateEnd_MainCheck.EditValue != null)
                {
                    strMainCheckDateEnd = " and MC_DATE <= to_date('" + dateEnd_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的主检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateStart_MainCheck.DateTime.Date > dateEnd_MainCheck.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("主检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            // radioButton1 decides which column the result text is searched in: CHECK_RESULT when
            // checked, DIAGNOSE_RESULT otherwise.
            if (txtCheck_Result.Text.Trim() != "")
            {
                if (radioButton1.Checked == true)
                {
                    strResult = " and CHECK_RESULT like '%" + SqlEscape(txtCheck_Result.Text.Trim()) + "%' ";
                }
                else
                {
                    strResult = " and DIAGNOSE_RESULT like '%" + SqlEscape(txtCheck_Result.Text.Trim()) + "%' ";
                }
            }
            //最后的条件
            string conditions = strPym + strAge + strSex + strGroup + strRegDateStart + strRegDateEnd
                + strMainCheckDateStart + strMainCheckDateEnd + strResult;
            // The same radio button also picks the query: GetIllPersonName for the CHECK_RESULT
            // mode, GetIllPersonName2 for the other, so the result filter and the query method
            // always agree.
            if (radioButton1.Checked == true)
            {
                grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.GetIllPersonName(conditions));
            }
            else
            {
                grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.GetIllPersonName2(conditions));
            }
            // GROUP_ID is kept in the bound table but hidden in the view, then the row-number
            // column is set with the caption "序号".
            GridClass.SetCellVisible(grvIll, "GROUP_ID", false);
            GridClass.SetRowCounts(grvIll, 0, "序号");
        }
        #endregion

        #region 检出阳性统计明细查询
        /// <summary>
        /// Detail query for check results: builds filters for name, sex, group, register and check
        /// dates, the focused item and result text, and binds the rows to grdTJ.
        /// </summary>
        private void btnQueryTJ_Click(object sender, EventArgs e)
        {
            string strPym = "";
            string strSex = "";
            string strGroup = "";
            string strRegDateStart = "";
            string strRegDateEnd = "";
            string strTJDateStart = "";
            string strTJDateEnd = "";
            string strResult = "";

            //自选联合查询    

            if (txtPymTJ.Text.Trim() != "")
            {
                // Input is upper-cased before matching PYM, so a lower-case entry still finds
                // upper-case values.
                strPym = " and PYM like '%" + SqlEscape(txtPymTJ.Text.Trim().ToUpper()) + "%' ";
            }
            if (cheSex_TJ.Checked == true)
            {
                strSex = "  and SEX_ID = " + CommonAccess.StaticTool.ToInt(lookUp_SexTJ.EditValue) + " ";
            }
            if (cheGroup_TJ.Checked == true)
            {
                if (LookUpGroup_TJ.Text != "")
                {
                    // As on the first tab, the lookup's Tag text goes into IN (...) unchanged when
                    // its Text is not empty.
                    strGroup = " and GROUP_ID in (" + LookUpGroup_TJ.Tag.ToString() + ") ";
                }

            }
            if (cheRegister_TJ.Checked == true)
            {
                if (dateStart_Register_TJ.EditValue != null)
                {
                    strRegDateStart = " and REG_DATE >= to_date('" + dateStart_Register_TJ.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateEnd_Register_TJ.EditValue != null)
                {
                    strRegDateEnd = " and REG_DATE <= to_date('" + dateEnd_Register_TJ.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateStart_Register_TJ.DateTime.Date > dateEnd_Register_TJ.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            // The check-date range filters on MODIFY_TIME, with the same required-dates and
            // start-not-after-end rules as the register range.
            if (cheTJ.Checked == true)
            {
                if (dateStart_TJ.EditValue != null)
                {
                    strTJDateStart = " and MODIFY_TIME >= to_date('" + dateStart_TJ.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateEnd_TJ.EditValue != null)
                {
                    strTJDateEnd = " and MODIFY_TIME <= to_date('" + dateEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateStart_TJ.DateTime.Date > dateEnd_TJ.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("体检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            string strItem = "";
            // Only when a tree node is focused is the filter limited to one item; the id is read
            // from the tree's second column (index 1). With no focused node, all items are
            // included.
            if (trlItem.FocusedNode != null)
            {
                int item_id = CommonAccess.StaticTool.ToInt(trlItem.FocusedNode.GetValue(trlItem.Columns[1]));
                strItem = " and ITEM_ID=" + item_id + " ";
            }
            if (txtCheck_Result_TJ.Text.Trim() != "")
            {
                // The result text is matched anywhere in the CHECK_RUSULT column.
                strResult = " and CHECK_RUSULT like '%" + SqlEscape(txtCheck_Result_TJ.Text.Trim()) + "%' ";
            }
            //最后的条件
            string conditions = strPym + strSex + strGroup + strRegDateStart + strRegDateEnd
                + strTJDateStart + strTJDateEnd + strItem + strResult + whereStr;

            // The whereStr field is appended after all fragments built here, so its text joins
            // every detail query as it stands.
            grdTJ.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.GetCheckResult(conditions));
            GridClass.SetCellVisible(grvTJ, "GROUP_ID", false);
            GridClass.SetRowCounts(grvTJ, 0, "序号");

        }
        #endregion

        #region 应用检出阳性统计明细查询
        /// <summary>
        /// Applies the filter built in filterControl1 to the grid it is bound to; it does not run a
        /// new database query.
        /// </summary>
        private void btnApplay_Click(object sender, EventArgs e)
        {
            this.filterControl1.ApplyFilter();
        }
        #endregion

        #region 分组综合查询
        /// <summary>
        /// Grouped health-state report: reads an optional register date range and one group,
        /// collects the rows ticked in grvIlls, and binds the result of GetHealthState to
        /// grdIllResult.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //开始日期
            string strBeginTime = "";
            //终止时间
            string strEndTime = "";
            //体检单位ID
            int ksid = 0;
            //查询条件开始
            string strCondition1 = "";
            //查询条件结束
            string strCondition2 = "";
            //查询条件体检单位id
            string strCondition3 = "";
            //科室特定结果选择字符串
            string strIllBody, strIllBody_T, strIllBody_F;
            // These three strings are set here and again below but are not read anywhere in this
            // handler.
            strIllBody = "";
            strIllBody_T = "";
            strIllBody_F = "";
            //结果表
            DataTable tableillbody = new DataTable();
            // The table passed to GetHealthState has three columns, ksid, ksname and illbody, and
            // is filled only from the ticked rows below.
            tableillbody.Columns.Add("ksid", typeof(int));
            tableillbody.Columns.Add("ksname", typeof(string));
            tableillbody.Columns.Add("illbody", typeof(string));

            #region 条件组织
            // Unlike the other tabs, a missing date here shows no message: the matching bound is
            // left empty, and the order of the two dates is not checked.
            if (cheIncludeDate.Checked == true)
            {
                if (dateRegister_Start.EditValue != null)
                {
                    // The plain yyyy-MM-dd text is kept for GetHealthState, while the same date is
                    // also built into the SQL fragment saved in condsql1.
                    strBeginTime = dateRegister_Start.DateTime.Date.ToString("yyyy-MM-dd");
                    strCondition1 = " and REG_DATE >= to_date('" + dateRegister_Start.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                if (dateRegister_End.EditValue != null)
                {
                    strEndTime = dateRegister_End.DateTime.Date.ToString("yyyy-MM-dd");
                    strCondition2 = " and REG_DATE <= to_date('" + dateRegister_End.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
            }
            if (cheIncludeGroup.Checked == true)
            {
                // When a group is chosen its id comes from the lookup's Tag; otherwise ksid stays
                // 0 and no group fragment is built.
                if (LookUp_Group_Ills.Text != "")
                {
                    //获取体检单位ID
                    ksid = CommonAccess.StaticTool.ToInt(LookUp_Group_Ills.Tag);
                    strCondition3 = "  and GROUP_ID=" + CommonAccess.StaticTool.ToInt(LookUp_Group_Ills.Tag) + " ";
                }
            }
            #endregion
            //科室特定结果选择值
            strIllBody = "";
            strIllBody_T = "";
            strIllBody_F = "";
            // Copies each row whose FLAG reads "True" by column position: index 0 as ksid, 1 as
            // ksname and 2 as illbody. If no row is ticked, an empty table is passed on.
            for (int i = 0; i < grvIlls.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvIlls, i, "FLAG") == "True")
                {
                    DataRow mydr1 = grvIlls.GetDataRow(i);
                    //填充结果表
                    DataRow dr2 = tableillbody.NewRow();
                    dr2["ksid"] = CommonAccess.StaticTool.ToInt(mydr1[0]);
                    dr2["ksname"] = mydr1[1].ToString();
                    dr2["illbody"] = mydr1[2].ToString();
                    tableillbody.Rows.Add(dr2);
                }
            }
            //最后的条件
            condsql1 = strCondition1 + strCondition2 + strCondition3;
            // The condition fragments are stored in the condsql1 field before the query runs;
            // radioButton1 chooses the match mode sent to GetHealthState, "=" when checked and
            // "like" otherwise.
            if (radioButton1.Checked == true)
            {
                grdIllResult.DataSource = (new Common.Tools()).AddTableBianHaoColumn(illState.GetHealthState(strBeginTime, strEndTime, ksid, tableillbody, "="));
            }
            else
            {
                grdIllResult.DataSource = (new Common.Tools()).AddTableBianHaoColumn(illState.GetHealthState(strBeginTime, strEndTime, ksid, tableillbody, "like"));
            }
            // Columns are resized to their content because the result's columns depend on the
            // ticked rows.
            grvIllResult.BestFitColumns();
            GridClass.SetRowCounts(grvIllResult, 0, "序号");
        }
        #endregion

        #region 全选全不选
        /// <summary>
        /// Writes the box's state into the FLAG cell of every data row of grvIlls, so the grouped
        /// query then includes all rows or none.
        /// </summary>
        private void cheAllIll_CheckedChanged(object sender, EventArgs e)
        {
            if (cheAllIll.Checked == true)
            {
                for (int i = 0; i < grvIlls.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvIlls, i, "FLAG", true);

                }
            }
            else
            {
                for (int i = 0; i < grvIlls.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvIlls, i, "FLAG", false);

                }
            }
        }
        #endregion

        #region 双击
        private void grvIlls_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Click
        private void grvIlls_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region MouseDown
        /// <summary>
        /// A right click toggles FLAG for every row that shares the clicked row's ksnameid, giving
        /// them all the opposite of the clicked row's current value; for example, if the clicked
        /// row is ticked, every row with its ksnameid is unticked, even rows that were unticked
        /// before.
        /// </summary>
        private void grvIlls_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Nothing happens when the grid has no data rows; the hit test maps the mouse
                // point to a row handle.
                if (grvIlls.DataRowCount > 0)
                {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
                    info = grvIlls.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                    //右键点击时选中光标下面的科室下的那个体检项目
                    if (e.Button == MouseButtons.Right)
                    {
                        int intselect = info.RowHandle;
                        int NameID = CommonAccess.StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIlls, intselect, "ksnameid"));
                        // The clicked row's value is read once before the loop, so rows changed
                        // inside the loop do not alter the decision for later rows.
                        string currentValue = GridClass.DeGetRowCellValue(grvIlls, intselect, "FLAG");
                        for (int i = 0; i < grvIlls.DataRowCount; i++)
                        {
                            if (CommonAccess.StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIlls, i, "ksnameid")) == NameID)
                            {
                                if (currentValue == "True")
                                {
                                    GridClass.DeSetRowCellValue(grvIlls, i, "FLAG", false);
                                }
                                else
                                {
                                    GridClass.DeSetRowCellValue(grvIlls, i, "FLAG", true);
                                }
                            }
                        }

                    }
                }
            }
            catch { }
        }
        #endregion

        #region 全部展开或者收起
        /// <summary>
        /// Expands or collapses every group in grvIlls to follow the box; the FLAG values are not
        /// touched.
        /// </summary>
        private void cheExpand_CheckedChanged(object sender, EventArgs e)
        {
            if (cheExpand.Checked == true)
            {
                grvIlls.ExpandAllGroups();
            }
            else
            {
                grvIlls.CollapseAllGroups();
            }
        }
        #endregion

        #region 阳性结果和建议明细查询
        /// <summary>
        /// Query for positive results and advice: builds filters for name, barcode, age, identity
        /// card, sex, group and register dates, and binds the rows to grdIll_T.
        /// </summary>
        private void btnQueryIll_T_Click(object sender, EventArgs e)
        {
            string cond_PymName = "";
            string cond_BarCode = "";
            string cond_Age = "";
            string cond_Sex = "";
            string cond_Group = "";
            string cond_RegDateStart = "";
            string cond_RegDateEnd = "";
            string cond_Identity = "";

            if (txtPym_Ill_T.Text.Trim() != "")
            {
                cond_PymName = " and PYM like '%" + SqlEscape(txtPym_Ill_T.Text.Trim().ToUpper()) + "%' ";
            }
            if (txtBarCode_Ill_T.Text.Trim() != "")
            {
                // Barcode and identity card use exact equality on the trimmed, quote-escaped text,
                // not a LIKE match.
                cond_BarCode = " and BARCODE ='" + SqlEscape(txtBarCode_Ill_T.Text.Trim()) + "' ";
            }
            if (txtAge_Ill_T.Text.Trim() != "")
            {
                // The 1 to 200 range is checked on the parsed number, but the text put in the
                // filter is the trimmed input compared to AGE as a quoted string; for example "35"
                // gives " and AGE = '35' ".
                if ((CommonAccess.StaticTool.ToInt(txtAge_Ill_T.Text) > 200) || (CommonAccess.StaticTool.ToInt(txtAge_Ill_T.Text) < 1))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    cond_Age = " and AGE = '" + SqlEscape(txtAge_Ill_T.Text.Trim()) + "' ";
                }
            }
            if (txtPID_Ill_T.Text.Trim() != "")
            {
                cond_Identity = " and IDENTITY_CARD = '" + SqlEscape(txtPID_Ill_T.Text.Trim()) + "' ";
            }
            if (cheSex_Ill_T.Checked == true)
            {
                cond_Sex = " and SEX_ID = " + CommonAccess.StaticTool.ToInt(lookUp_Sex_Ill_T.EditValue) + " ";
            }
            if (cheGroup_Ill_T.Checked == true)
            {
                if (LookUpGroup_Ill_T.Text != "")
                {
                    // Only one group id is used here: the Tag is parsed as an integer and placed
                    // alone inside IN (...).
                    cond_Group = "  and GROUP_ID in (" + CommonAccess.StaticTool.ToInt(LookUpGroup_Ill_T.Tag) + " )";
                }
            }
            // Same required register dates, start-of-day and end-of-day bounds, and order check as
            // the other tabs.
            if (cheDateIll_T.Checked == true)
            {
                if (dateStart_Ill_T.EditValue != null)
                {
                    cond_RegDateStart = " and REG_DATE >= to_date('" + dateStart_Ill_T.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateEnd_Ill_T.EditValue != null)
                {
                    cond_RegDateEnd = " and REG_DATE <= to_date('" + dateEnd_Ill_T.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateStart_Ill_T.DateTime.Date > dateEnd_Ill_T.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            //最后的条件
            string conditions = cond_PymName + cond_BarCode + cond_Age + cond_Identity + cond_Group
                + cond_RegDateStart + cond_RegDateEnd + cond_Sex;

            grdIll_T.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.GetIllResultAndAdvice(conditions));

            // REG_ID and GROUP_ID stay in the bound table for later use by code but are hidden
            // from view.
            GridClass.SetCellVisible(grvIll_T, "REG_ID", false);
            GridClass.SetCellVisible(grvIll_T, "GROUP_ID", false);
            GridClass.SetRowCounts(grvIll_T, 0, "序号");

        }
        #endregion

        #region 体检总人数报表
        /// <summary>
        /// Total-count report: passes dates and group id to GetCheckState as separate arguments and
        /// only the text filters and check-state filter inside the condition string.
        /// </summary>
        private void btnQuery_TJ_Click(object sender, EventArgs e)
        {

            string cond_PymName = "";
            string cond_BarCode = "";
            string cond_Age = "";
            string cond_Sex = "";
            // The group id defaults to 0, which is the value sent when no group is chosen or the
            // group box is not ticked.
            int cond_Group = 0;
            string cond_RegDateStart = "";
            string cond_RegDateEnd = "";
            string cond_Identity = "";
            string cond_Checked = "";
            if (txtPym_TJ.Text.Trim() != "")
            {
                cond_PymName = " and PYM like '%" + SqlEscape(txtPym_TJ.Text.Trim().ToUpper()) + "%' ";
            }
            if (txtBarCode_TJ.Text.Trim() != "")
            {
                cond_BarCode = " and BARCODE ='" + SqlEscape(txtBarCode_TJ.Text.Trim()) + "' ";
            }
            if (txtAge_TJ.Text.Trim() != "")
            {
                if ((CommonAccess.StaticTool.ToInt(txtAge_TJ.Text) > 200) || (CommonAccess.StaticTool.ToInt(txtAge_TJ.Text) < 1))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    cond_Age = " and AGE = '" + SqlEscape(txtAge_TJ.Text.Trim()) + "' ";
                }
            }
            if (cheSex_TJ_QUERY.Checked == true)
            {
                cond_Sex = " and SEX_ID = " + CommonAccess.StaticTool.ToInt(lookUp_Sex_TJ.EditValue) + " ";
            }
            if (cheGroup_TJ_Query.Checked == true)
            {
                if (LookUp_Group_TJ.Text != "")
                {
                    cond_Group = CommonAccess.StaticTool.ToInt(LookUp_Group_TJ.Tag);
                }
            }
            if (cheDateTj.Checked == true)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    // Only the plain yyyy-MM-dd text is kept here; when the date box is not ticked
                    // both date arguments stay empty strings.
                    cond_RegDateStart = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    cond_RegDateEnd = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            cond_Checked = "";

            // Maps the three boxes to REG_IS_CHECKED values (cheNocheck to 0, cheYesCheck to 1,
            // cheChecking to 2); the branches test the three-box case first, then pairs, then
            // single boxes, so each tick combination gets exactly one IN list or equality. With no
            // box ticked no state filter is added, so every state is returned.
            if (cheNocheck.Checked == true && cheChecking.Checked == true && cheYesCheck.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED in (0,1,2)";
            }
            else if (cheNocheck.Checked == true && cheYesCheck.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED in (0,1) ";
            }
            else if (cheNocheck.Checked == true && cheChecking.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED in (0,2) ";
            }
            else if (cheYesCheck.Checked == true && cheChecking.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED in  (1,2) ";
            }
            else if (cheYesCheck.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED = 1 ";
            }
            else if (cheNocheck.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED = 0 ";
            }
            else if (cheChecking.Checked == true)
            {
                cond_Checked = cond_Checked + " and REG_IS_CHECKED = 2 ";
            }
            //最后的条件
            string conditions = cond_PymName + cond_BarCode + cond_Age + cond_Sex + cond_Checked;

            // The checked-state filter is appended last to the text filters, and GetCheckState
            // receives the date strings and group id separately.
            grdTJ_Query.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.GetCheckState(cond_RegDateStart, cond_RegDateEnd, cond_Group, conditions));
            GridClass.SetCellVisible(grvTJ_Query, "REG_ID", false);
            GridClass.SetCellVisible(grvTJ_Query, "GROUP_ID", false);
            GridClass.SetRowCounts(grvTJ_Query, 0, "序号");


        }
        #endregion
    }
}
