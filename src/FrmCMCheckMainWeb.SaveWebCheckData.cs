/*
 * Shows and saves the web version of the chief-check review for one examinee. ReInit_MainCheck
 * turns the abnormal findings in web_FristCheckDataYC_DT into the advice grid. When IsShowIllModel
 * is set, it adds an IllInfo column that links each finding to a disease number. SetWeb_CheckData
 * reads that grid and the diagnosis grid. It checks the rows, records finding-to-disease links
 * through SetIllToIllOtherNameWeb, then posts advice and diagnoses to WebBF with web_fid and the
 * current worker. The remaining handlers search and colour the history grid, open a photo or the
 * settings dialog, and add new diseases from the lookup editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

using CheckUpBF;
using CheckUpBE;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检节诊（web）
    /// </summary>
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        #region  事件
        /// <summary>
        /// Rebuilds the advice grid from web_FristCheckDataYC_DT, one grid row per source row. The
        /// column names set here are the ones SetWeb_CheckData and SetIllToIllOtherNameWeb read
        /// back, so renaming one means changing those methods too.
        /// </summary>
        private void ReInit_MainCheck()
        {
            gdAdviceCheck.DataSource = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("ITEM_NAME", typeof(string));//科室名称
            dt.Columns.Add("KSCODE", typeof(string));//科室编码
            dt.Columns.Add("ITEM_NAMES", typeof(string));//项目名称
            dt.Columns.Add("CHECK_RESULT", typeof(string));//检查结果
            dt.Columns.Add("ADVICE", typeof(string));//建议
            dt.Columns.Add("KSNAMEID", typeof(string));//科室编号
            dt.Columns.Add("CLASS", typeof(string));//大项分组
            dt.Columns.Add("WARNING", typeof(string));//危急值

            DataRow dr = null;

            // Source fields are trimmed and copied as they are; only KSNAMEID is derived, by one
            // WebBF lookup per row keyed on the trimmed department code.
            for (int i = 0; i < web_FristCheckDataYC_DT.Rows.Count; i++)
            {
                dr = dt.NewRow();
                dr["ITEM_NAME"] = web_FristCheckDataYC_DT.Rows[i]["ksname"].ToString().Trim();
                dr["ITEM_NAMES"] = web_FristCheckDataYC_DT.Rows[i]["item_name"].ToString().Trim();

                dr["CHECK_RESULT"] = web_FristCheckDataYC_DT.Rows[i]["zjzs"].ToString().Trim();

                dr["ADVICE"] = web_FristCheckDataYC_DT.Rows[i]["zjjy"].ToString().Trim();

                dr["KSCODE"] = web_FristCheckDataYC_DT.Rows[i]["kscode"].ToString().Trim();
                dr["KSNAMEID"] = new WebBF().GetKsXmIdByCode(dr["KSCODE"].ToString());

                dr["CLASS"] = web_FristCheckDataYC_DT.Rows[i]["Class"].ToString().Trim();

                dr["WARNING"] = web_FristCheckDataYC_DT.Rows[i]["warning"].ToString().Trim();

                dt.Rows.Add(dr);
            }
            // With no abnormal rows the empty table is still bound, so the grid shows no stale
            // rows from the previous examinee before the user is asked whether to save straight
            // away.
            if (web_FristCheckDataYC_DT.Rows.Count == 0)
            {
                gdAdviceCheck.DataSource = dt;

                if (MessageBox.Show("该体检客户检查科室没有任何异常结果！点击确定直接保存，点击取消进行下一步操作", "系统提示！", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes goes directly to the save button handler, passing this as sender and
                    // null event arguments.
                    btnSave_Click(this, null);
                }
            }
            else
            {
                if (IsShowIllModel)
                {
                    // The bound table is a copy, so the IllInfo column exists only on the grid's
                    // data source; dt itself keeps the eight base columns.
                    DataTable NewDt = dt.Copy();
                    NewDt.Columns.Add("IllInfo", typeof(object));
                    gdAdviceCheck.DataSource = NewDt;
                    gvAdviceCheck.Columns["IllInfo"].Width = 200;
                    gvAdviceCheck.Columns["IllInfo"].OptionsColumn.AllowEdit = true;
                    this.repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo_Web();

                    // The lookup's columns are cleared before being added, so each call rebuilds
                    // the same three columns (code, name, pinyin code) and does not stack
                    // duplicates.
                    this.repositoryItemSearchLookUpEdit1.View.Columns.Clear();
                    GridColumn col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_CODE");
                    col.Caption = "疾病编码";
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Visible = true;
                    col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_NAME");
                    col.Caption = "疾病名称";
                    col.Visible = true;
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("PYM");
                    col.Caption = "拼音码";
                    col.Visible = true;
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // Each row that has an OTHERNAME is a known result text. A grid row whose
                    // check result equals one of them gets that row's ILLS_NUMBER filled in ahead
                    // of time.
                    DataTable dtillsNOsNames = new Report_m_iilsBF().GetIllCodeAndOtherName_Web();
                    string vResult = string.Empty;
                    string vOtherName = string.Empty;
                    for (int i = 0; i < NewDt.Rows.Count; i++)
                    {
                        // The result loses "m²" and the OTHERNAME loses "m2" before the exact,
                        // case-sensitive comparison. For example, a result of "体重指数28kg/m²"
                        // becomes "体重指数28kg/" and matches an OTHERNAME stored as "体重指数28kg/m2".
                        // The first match wins because of the break.
                        vResult = NewDt.Rows[i]["CHECK_RESULT"].ToString().Trim().Replace("m²", "");
                        for (int j = 0; j < dtillsNOsNames.Rows.Count; j++)
                        {
                            vOtherName = dtillsNOsNames.Rows[j]["OTHERNAME"].ToString().Trim().Replace("m2", "");
                            if (vResult == vOtherName)
                            {
                                NewDt.Rows[i]["IllInfo"] = dtillsNOsNames.Rows[j]["ILLS_NUMBER"];
                                break;
                            }
                        }
                    }
                    // When IsAddIllModel is false, the lookup offers only existing diseases, so
                    // repositoryItemSearchLookUpEdit1_AddNewValue cannot be reached from it.
                    if (!IsAddIllModel)
                    {
                        this.repositoryItemSearchLookUpEdit1.ShowAddNewButton = false;
                    }
                }
                else
                {
                    gdAdviceCheck.DataSource = dt;
                    // Without disease mode the grid is bound to the eight-column table, which has
                    // no IllInfo field, so that grid column is hidden.
                    GridClass.SetCellVisible(gvAdviceCheck, "IllInfo", false);
                }

            }
        }
        //提取内容体检初审
        private void btnExtractCS_Click(object sender, EventArgs e)
        {
            GetWeb_CheckData("初审");
        }

        //提取内容体检确认
        private void btnExtractConfirm_Click(object sender, EventArgs e)
        {
            GetWeb_CheckData("体检确认");
        }
        //web保存
        private void SetWeb_CheckData()
        {
            // withItemZJJY counts rows that have a department id and a result but no advice.
            // KSCODE_IsNull turns true if any live row has a blank department code.
            int withItemZJJY = 0;
            bool KSCODE_IsNull = false;
            DataTable dt_ma = (DataTable)gdAdviceCheck.DataSource;
            if (dt_ma != null && dt_ma.Rows.Count > 0)
            {
                //检查有没有异常项没有建议
                foreach (DataRow row in dt_ma.Rows)
                {
                    // Deleted rows are skipped here and in the later loops because reading a field
                    // of a deleted DataRow throws in ADO.NET.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Example: KSNAMEID "12", CHECK_RESULT "脂肪肝", ADVICE "" adds one to
                    // withItemZJJY; a row with an empty result is never counted.
                    if (row["KSNAMEID"].ToString().Trim() != "" && row["CHECK_RESULT"].ToString().Trim() != "" && row["ADVICE"].ToString().Trim() == "")
                    {
                        withItemZJJY += 1;
                    }

                    if (row["KSCODE"].ToString().Trim() == string.Empty)
                    {
                        KSCODE_IsNull = true;
                    }
                }
                // A blank department code stops the save outright. Missing advice only asks for
                // confirmation, and the prompt appears only when at least one such row exists.
                if (KSCODE_IsNull)
                {
                    MessageBox.Show("科室编码为空，无法执行后续操作！");
                    return;
                }
                if (withItemZJJY > 0 && (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No))
                {
                    return;
                }
            }
            // In disease mode the finding-to-disease links are written before the main save. If
            // that step returns false (one result text linked to several diseases), nothing is
            // posted.
            if (IsShowIllModel)
            {
                bool vret = SetIllToIllOtherNameWeb();
                if (!vret)
                {
                    return;
                }
            }
            List<Bewrite> bewriteList = new List<Bewrite>();
            // k gives the 1-based position of each row that is sent. Skipped rows take no number,
            // so three grid rows whose second has no result are sent with places "1" and "2".
            int k = 0;
            if (dt_ma != null && dt_ma.Rows.Count > 0)
            {
                // The grid is bound to a table without IllInfo when disease mode is off, so
                // illcode is then sent as an empty string.
                bool IsHasIllColumns = dt_ma.Columns.Contains("IllInfo");
                foreach (DataRow row in dt_ma.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (row["KSNAMEID"].ToString() != "" && row["CHECK_RESULT"].ToString() != "")
                    {
                        k += 1;
                        Bewrite bewrite = new Bewrite
                        {
                            kscode = row["KSCODE"].ToString().Trim(),
                            ksname = row["ITEM_NAME"].ToString().Trim(),
                            item_name = row["ITEM_NAMES"].ToString().Trim(),
                            zjzs = row["CHECK_RESULT"].ToString().Trim(),
                            zjjy = row["ADVICE"].ToString().Trim(),
                            warning = row["WARNING"].ToString().Trim(),
                            Class = row["CLASS"].ToString().Trim(),
                            illcode = IsHasIllColumns ? row["IllInfo"].ToString().Trim() : string.Empty,
                            place = k.ToString()
                        };
                        bewriteList.Add(bewrite);
                    }

                }
            }

            List<Diagnose> diagnoseList = new List<Diagnose>();
            // Only diagnosis rows with a non-blank DIAGNOSE_RESULT are sent; the recheck flag and
            // days default to 0.
            DataTable dt_diagnose = (DataTable)gdCheckdiagnose.DataSource;
            if (dt_diagnose != null && dt_diagnose.Rows.Count > 0)
            {
                foreach (DataRow row in dt_diagnose.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (row["DIAGNOSE_RESULT"].ToString().Trim() != "")
                    {
                        int is_countercheck = 0;
                        int countercheck_days = 0;
                        // A database null gives an empty string from ToString, so the empty check
                        // keeps Convert.ToBoolean from being called on DBNull, which would throw.
                        if (row["ISRECHECK"].ToString() != "" && Convert.ToBoolean(row["ISRECHECK"]))
                        {
                            is_countercheck = 1;
                        }
                        if (row["COUNTERCHECK_DAYS"].ToString() != "")
                        {
                            countercheck_days = StaticTool.ToInt(row["COUNTERCHECK_DAYS"]);
                        }
                        Diagnose diagnose = new Diagnose
                        {
                            is_countercheck = is_countercheck.ToString(),
                            countercheck_days = countercheck_days.ToString(),
                            countercheck_content = row["COUNTERCHECK_CONTENT"].ToString().Trim(),
                            diagnose_result = row["DIAGNOSE_RESULT"].ToString().Trim(),
                            direction_medicine = row["DIRECTION_MEDICINE"].ToString().Trim()
                        };
                        diagnoseList.Add(diagnose);
                    }
                }
            }

            // fid and check_main_state come from form fields set when the record was loaded. The
            // operator code and name come from the logged-in worker.
            Check_Main_SaveBE main = new Check_Main_SaveBE()
            {
                fid = web_fid,
                check_main_state = web_check_main_state,
                operator_code = jb_worker_lstBE.Worker_name,
                operator_name = jb_worker_lstBE.Real_name,
                list_Bewrite = bewriteList,
                list_Diagnose = diagnoseList
            };
            // The request goes to the web API address with the form's stored user name and
            // password.
            OperationResult ret = new WebBF().SetWeb_MainChecData(main, strWebApiIp, strName, strPwd);
            string sRET = ret.result.Trim();
            #region  BND

            // Success is recognised only by the trimmed result string being exactly "true"; any
            // other value counts as a failure.
            if (sRET == "true")
            {
                MessageBox.Show("保存成功");
                //重置建议集体检诊断页面
                Clear();
                //还原条码号
                this.txtBarcodeInfo.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(ret.retDesc, "保存失败");
            }


            #endregion
        }
        //传中参更新待推送的人员信息
        public void SetSqlCondtion(string setHospitalCode, string setHospitalName, string setSexName, string setMarriageName, string setLevelName, string setAgeStart, string setAgeEnd)
        {
            // Stores the filter values the form was given and shows the hospital name in the
            // header label.
            this.strHospital_Code = setHospitalCode;
            this.strHospital_Name = setHospitalName;
            this.strSexName = setSexName;
            this.strMarriageName = setMarriageName;
            this.strLevelName = setLevelName;
            this.strAgeStart = setAgeStart;
            this.strAgeEnd = setAgeEnd;
            this.labHospitalName.Text = strHospital_Name;//医院使用单位名称
        }

        //设置
        private void btnExtractSet_Click(object sender, EventArgs e)
        {
            //获取客户一名达到检索
            string strExtend = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 4);
            // The settings dialog gets the worker and that worker's type-4 info content. It opens
            // modally with this form as owner.
            FrmCheckMainTQSetWeb frmCheckMainTQSetWeb = new FrmCheckMainTQSetWeb(jb_worker_lstBE, strExtend);
            frmCheckMainTQSetWeb.Owner = this;
            frmCheckMainTQSetWeb.ShowDialog();
        }

        /// <summary>
        /// Opens the double-clicked history picture in its own non-modal window. It returns quietly
        /// when the tile view has no Picture column or the bytes do not convert to a bitmap.
        /// </summary>
        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            GridColumn gridcolumn = this.tileView_HistroyPhoto.Columns["Picture"];
            if (gridcolumn == null) return;
            Bitmap bmp = ArrayToPhoto(this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, gridcolumn) as byte[]);
            if (bmp == null) return;
            FrmCheckMainPhoto frm = new FrmCheckMainPhoto(bmp);
            frm.Show();
        }

        //查询
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // Searching needs a bound history table with rows. Filters are cleared first, so each
            // search starts from the full grid.
            if (this.grdHistoryTJ2.DataSource == null || ((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            else
            {
                this.grvHistoryTJ2.ClearColumnsFilter();
                // Both boxes filled runs QuickFind on both columns, department first. Only one
                // filled searches that column. Both empty leaves the grid unfiltered.
                if (this.txtKsName.Text.Trim() != string.Empty && this.txtItemName.Text.Trim() != string.Empty)
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.Auto);
                    GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.Auto);
                }
                else if (this.txtKsName.Text.Trim() != string.Empty)
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.Auto);
                }
                else if (this.txtItemName.Text.Trim() != string.Empty)
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.Auto);
                }
            }
        }

        //回车查询
        //查询项目名称
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts. An empty item-name box clears the filters, which is a quick way to
            // show all rows again.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtItemName.Text.Trim() != string.Empty)
                {
                    if (this.grdHistoryTJ2.DataSource == null || ((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    this.grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.Auto);
                }
                else
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }

        //查询科室名称
        private void txtKsName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same rule as the item-name box, applied to the department column.
                if (this.txtKsName.Text.Trim() != string.Empty)
                {
                    if (this.grdHistoryTJ2.DataSource == null || ((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    this.grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.Auto);
                }
                else
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }
        //这两句代码是解决更换报表数据源后改色错误的，我只知道这是DevExpress的控件的一个小bug
        private void UpdateColors()
        {
            // Each of the four point colours is set to a temporary value and then back to the
            // value it had, so the colours the user sees do not change.
            Color color = this.SparklineEdit1.View.MaxPointColor;
            this.SparklineEdit1.View.MaxPointColor = Color.Red;
            this.SparklineEdit1.View.MaxPointColor = color;
            Color color2 = this.SparklineEdit1.View.MinPointColor;
            this.SparklineEdit1.View.MinPointColor = Color.Orange;
            this.SparklineEdit1.View.MinPointColor = color2;
            Color color3 = this.SparklineEdit1.View.StartPointColor;
            this.SparklineEdit1.View.StartPointColor = Color.Black;
            this.SparklineEdit1.View.StartPointColor = color3;
            Color color4 = this.SparklineEdit1.View.EndPointColor;
            this.SparklineEdit1.View.EndPointColor = Color.Black;
            this.SparklineEdit1.View.EndPointColor = color4;
        }

        //列表二渲染颜色
        private void grvHistoryTJ2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //对检查结果填充颜色
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    // The row handle is remembered in a field so that the value cells of the same
                    // row can be coloured when they are drawn. Those cells therefore rely on the
                    // 详情 cell having been drawn first.
                    checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }

            // On the check-result row, the 图例 column is shaded silver as well as the value
            // columns.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (StaticTool.ToInt(e.RowHandle) == checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }

            //对检查标志做颜色渲染
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    checkFlagRow = e.RowHandle;
                }
            }

            if (e.Column.FieldName.Contains("-"))
            {
                if (StaticTool.ToInt(e.RowHandle) == checkFlagRow)
                {
                    // On the abnormal-flag row, "正常" turns the cell green and any other non-blank
                    // text turns it red. Blank cells keep their default colour.
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else
                    {
                        if (e.CellValue.ToString().Trim() != string.Empty)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
        }

        #region  菜单操作
        //通过插入或修改到数据
        private bool SetIllToIllOtherNameWeb()
        {
            bool vret = false;
            string vResult = string.Empty;
            DataTable dt_ma = (DataTable)gdAdviceCheck.DataSource;
            // With no bound table, or a table without IllInfo, there is nothing to link and the
            // save may go on.
            if (dt_ma == null)
            {
                vret = true;
                return vret;
            }
            if (!dt_ma.Columns.Contains("IllInfo"))
            {
                vret = true;
                return vret;
            }
            int withIlls = 0;
            for (int i = 0; i < dt_ma.Rows.Count; i++)
            {
                vResult = dt_ma.Rows[i]["CHECK_RESULT"].ToString().Trim();
                // Single quotes are doubled so the result text can sit inside the quoted Select
                // filter expression.
                DataRow[] drs = dt_ma.Select(string.Format("CHECK_RESULT='{0}'", vResult.Replace("'", "''")));
                // Each result text found on more than one row is counted as its own group; the
                // loop stops at the first group that carries more than one disease.
                if (drs.Count() > 1)
                {
                    withIlls = 0;
                    for (int j = 0; j < drs.Length; j++)
                    {
                        if (drs[j]["IllInfo"].ToString().Trim() != string.Empty)
                        {
                            withIlls++;
                        }
                    }
                    if (withIlls > 1)
                    {
                        break;
                    }
                }
            }
            // Example: two rows with result "脂肪肝" carrying disease numbers A and B give withIlls =
            // 2, so the save is refused.
            if (withIlls > 1)
            {
                MessageBox.Show("相同的主检结论不能同时对应多个疾病，请确认！");
                vret = false;
                return vret;
            }
            int vIllID = -1;
            // This pass reads through the grid view in view row order, while the check above read
            // the DataTable.
            for (int i = 0; i < gvAdviceCheck.DataRowCount; i++)
            {
                vResult = GridClass.DeGetRowCellValue(gvAdviceCheck, i, "CHECK_RESULT").Trim();
                vIllID = -1;
                string vIllName = string.Empty;
                string IllNumber = GridClass.DeGetRowCellValue(gvAdviceCheck, i, "IllInfo").Trim();
                if (IllNumber != string.Empty)
                {
                    // The disease number is turned into its id and name from the first row
                    // returned, column 0 then column 1. An unknown number leaves vIllID at -1, and
                    // that row is skipped.
                    DataTable dt = new Report_m_iilsBF().GetIllIdAndNameByNumber(IllNumber);
                    if (dt.Rows.Count != 0)
                    {
                        vIllID = StaticTool.ToInt(dt.Rows[0][0]);
                        vIllName = dt.Rows[0][1].ToString().Trim();
                    }
                }
                if (vResult != string.Empty && vIllID != -1)
                {
                    // Called once for each row that has both a result and a known disease, with
                    // the current worker as the one making the change.
                    new Report_m_iilsBF().InsertDeleteIllOther(vResult, vIllID, vIllName, jb_worker_lstBE.Worker_id, jb_worker_lstBE.Worker_name);
                }
            }
            vret = true;
            return vret;
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {

        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Opens the disease entry dialog modally and then reads the number it left in
        /// FrmIllAccessWeb.Ill_Number.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_AddNewValue(object sender, DevExpress.XtraEditors.Controls.AddNewValueEventArgs e)
        {
            FrmIllAccessWeb frm = new FrmIllAccessWeb(this.jb_worker_lstBE);
            frm.ShowDialog();

            if (FrmIllAccessWeb.Ill_Number.Trim() != string.Empty)
            {
                // The lookup list is reloaded so the newly added disease can be found before its
                // number is written into the IllInfo cell.
                this.repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo_Web();
                GridClass.DeSetRowCellValue(gvAdviceCheck, -1, "IllInfo", FrmIllAccessWeb.Ill_Number.Trim());
            }

        }

        private void repositoryItemSearchLookUpEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            // Get the editor.
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            // The editor's view info gives the hit test for the mouse position.
            DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo info = edit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo;
            // Get information about the clicked element.
            DevExpress.XtraEditors.ViewInfo.EditHitInfo hi = info.CalcHitInfo(e.Location);
            // The drop-down button is clicked.
            cancel = hi.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button || hi.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Image;
        }
        #endregion

        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
