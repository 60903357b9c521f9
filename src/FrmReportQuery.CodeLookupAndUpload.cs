/*
 * Handles the events of a report query form, built around one grid whose boolean FLAG column marks
 * the rows to work on. A checkup-code lookup adds matching people to the grid one at a time, and a
 * toggle checks or clears FLAG on every row. Printing, joined-report, upload and print-check
 * methods then walk the checked rows. Filter text boxes keep their "use this filter" checkboxes in
 * step, and rows are coloured by "打印状态". ForControl has to run with the permitted control names
 * before its buttons appear. It also sets importReport and printReport for code that reads them
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Common;
using CommonAccess;
using FastReport;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ReportBF;
using CheckUpInterFace;
using Websharp.Data;
using System.ServiceModel.Description;
using ExcelFormat;
using SignHelper;
using IVideo;
using System.Linq;
using System.Drawing;
using IdCardHelper;

namespace CheckUpManager5
{
    public partial class FrmReportQuery : Form
    {
        /// <summary>
        /// Writes checkEdit8's state into the FLAG cell of every data row, so one toggle checks or
        /// clears all rows at once. The trailing 1 is passed through to GridClass.DeSetRowCellValue
        /// as it stands.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit8.Checked)
            {
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(gridView1, i, "FLAG", true, 1);
                }
            }
            else
            {
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(gridView1, i, "FLAG", false, 1);
                }
            }
        }

        /// <summary>
        /// Only changes the checkbox caption so it names the selected output format: checked means
        /// Word, unchecked means PDF.
        /// </summary>
        private void chkWordOrPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWordOrPDF.Checked)
            {
                chkWordOrPDF.Text = "word 文档";
            }
            else
            {
                chkWordOrPDF.Text = "pdf 文档";
            }
        }

        /// <summary>
        /// Acts only on Enter with non-blank text, and only while chkCCode is checked; otherwise
        /// the key press does nothing. Each successful lookup appends a row to the grid's current
        /// table instead of replacing it, so repeated entries build up a list of people.
        /// </summary>
        private void txtCCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !txtCCode.Text.Trim().Equals(""))
            {
                String strWhere = "";
                // grdtable is a shared field; here it picks up whatever table is currently bound,
                // which decides which branch below runs.
                grdtable = (DataTable)gridControl1.DataSource;

                // Both branches run the same query and the same unfinished-department check. They
                // differ only in where the target table comes from: the table already bound, or a
                // new one built from the query result's schema.
                if (chkCCode.Checked)
                { //如果体检号已经勾选，则进行第二次查询，并把两次查询得到的体检号进行整合，否则先进行表格初始化
                    if (grdtable != null && grdtable.Rows.Count > 0)
                    {
                        // Doubling single quotes keeps a quote typed into the code inside the SQL
                        // string literal.
                        strWhere = " and ccode='" + txtCCode.Text.Trim().Replace("'", "''") + "' ";
                        // Results are also restricted by the logged-in worker's id, so the same
                        // code can return nothing for another worker.
                        tmpReportDT = reportPrintQueryBF.Query(strWhere, jb_work.Worker_id);
                        // On no match the grid is left untouched and focus moves to the bar-code
                        // box, not this one.
                        if (!(tmpReportDT.Rows.Count > 0))
                        {
                            MessageBox.Show("未查到此客户信息，请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }

                        // When this system option is on, the operator is shown the departments
                        // this person has not finished before the row is added. The row is still
                        // added either way.
                        if ((new Query_sys_para_lstBF()).GET_BaoB_PrintTiShiWJKS())   //配制选项设置开启
                        {
                            // Only the first result row's registration ID is used, even if the
                            // query returned several rows.
                            Int32 reg_id = Convert.ToInt32(tmpReportDT.Rows[0]["登记ID"].ToString());//得到此人的登记ID
                            DataTable yjwjks = (new Tj_ClientCheckBF()).GetKHYJWJKs(reg_id);//得到此人遗漏检查的科室
                            // Clone copies only the columns. The loop below fills the copy with
                            // just the rows whose status is one of the three unfinished values.
                            DataTable yjwjksBiao = yjwjks.Clone();
                            int index = 0;
                            for (int i = 0; i < yjwjks.Rows.Count; i++)
                            {
                                if (yjwjks.Rows[i]["体检状态"].ToString() == "未检完" || yjwjks.Rows[i]["体检状态"].ToString() == "未检" || yjwjks.Rows[i]["体检状态"].ToString() == "待录入")
                                {
                                    DataRow df = yjwjksBiao.NewRow();
                                    for (int j = 0; j < yjwjks.Columns.Count; j++)
                                    {
                                        df[j] = yjwjks.Rows[i][j].ToString();
                                    }
                                    yjwjksBiao.Rows.Add(df);
                                    index++;
                                }
                            }
                            // index counts the copied rows, so the dialog opens only when at least
                            // one department is unfinished. The "位置" column is removed from the
                            // copy before it is shown.
                            if (index > 0)
                            {
                                yjwjksBiao.Columns.Remove("位置");
                                new FrmZhuJianYjWj(yjwjksBiao).ShowDialog();
                            }
                        }
                    }
                    else //grdtable== null || grdtable.Rows.Count ==0
                    {
                        strWhere = " and ccode='" + txtCCode.Text.Trim().Replace("'", "''") + "' ";
                        tmpReportDT = reportPrintQueryBF.Query(strWhere, jb_work.Worker_id);
                        if (!(tmpReportDT.Rows.Count > 0))
                        {
                            MessageBox.Show("未查到此客户信息，请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }

                        if ((new Query_sys_para_lstBF()).GET_BaoB_PrintTiShiWJKS())   //配制选项设置开启
                        {
                            Int32 reg_id = Convert.ToInt32(tmpReportDT.Rows[0]["登记ID"].ToString());//得到此人的登记ID
                            DataTable yjwjks = (new Tj_ClientCheckBF()).GetKHYJWJKs(reg_id);//得到此人遗漏检查的科室
                            DataTable yjwjksBiao = yjwjks.Clone();
                            int index = 0;
                            for (int i = 0; i < yjwjks.Rows.Count; i++)
                            {
                                if (yjwjks.Rows[i]["体检状态"].ToString() == "未检完" || yjwjks.Rows[i]["体检状态"].ToString() == "未检" || yjwjks.Rows[i]["体检状态"].ToString() == "待录入")
                                {
                                    DataRow df = yjwjksBiao.NewRow();
                                    for (int j = 0; j < yjwjks.Columns.Count; j++)
                                    {
                                        df[j] = yjwjks.Rows[i][j].ToString();
                                    }
                                    yjwjksBiao.Rows.Add(df);
                                    index++;
                                }
                            }
                            if (index > 0)
                            {
                                yjwjksBiao.Columns.Remove("位置");
                                new FrmZhuJianYjWj(yjwjksBiao).ShowDialog();
                            }
                        }

                        // Cloning the query result keeps its column order, so column i in the copy
                        // loop below matches column i here. FLAG is appended as the last column,
                        // which the edit-lock loop at the end depends on.
                        grdtable = tmpReportDT.Clone();

                        grdtable.Columns.Add("FLAG", typeof(bool));
                    }
                    // Only the first result row is copied, by column position. Blank values are
                    // skipped and left at the column default. Example: a 10-column result fills
                    // columns 0–9 of an 11-column grid table, and FLAG is set separately. When the
                    // existing table is reused, its layout must match the query result by
                    // position.
                    DataRow newdr = grdtable.NewRow();
                    for (int i = 0; i < tmpReportDT.Columns.Count; i++)
                    {
                        if (!tmpReportDT.Rows[0][i].ToString().Trim().Equals(""))
                        {
                            newdr[i] = tmpReportDT.Rows[0][i].ToString();
                        }
                    }
                    grdtable.Rows.Add(newdr);

                    // 得到最后一笔记录的索引
                    int last_index = grdtable.Rows.IndexOf(newdr);

                    // 设置序号
                    AddTableCode(grdtable, "'序号'");
                    // The table is rebound after numbering so the grid shows the new 序号 values.
                    // The row handle is looked up after this because a handle follows the grid's
                    // own ordering, not the table position.
                    gridControl1.DataSource = grdtable;
                    // 再从该索引查找表现中的索引序号
                    int rowhandle = gridView1.GetRowHandle(last_index);

                    // The column name is passed with its quotes, '序号', exactly as AddTableCode was
                    // given it.
                    GridClass.DeSetColVisibleIndex(gridView1, "'序号'", 0);

                    GridClass.DeSetHeaderCaption(gridView1, "FLAG", "选择");

                    // 设置该行复选框为可用
                    GridClass.DeSetRowCellValue(gridView1, rowhandle, "FLAG", true);

                    // These ID columns are only hidden, not removed, because other handlers still
                    // read 客户ID and 登记ID from each row.
                    GridClass.SetCellVisible(gridView1, "客户ID", false);
                    GridClass.SetCellVisible(gridView1, "登记ID", false);
                    // 除了最后一个FLAG列外，其他列设置为不能编辑
                    for (int i = 0; i < (gridView1.Columns.Count - 1); i++)
                    {
                        // The loop stops one column short, so the last column stays editable. That
                        // is FLAG when it was appended last.
                        GridClass.DeSetColEdit(gridView1, i, false);
                    }
                    // Focus goes back to the code box with its text selected, ready for the next
                    // code.
                    txtCCode.Focus();
                    txtCCode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Matches each row's ctrl_name against a fixed set of control names and shows the matching
        /// control. Unknown names are ignored, and nothing is hidden here, so repeated calls can
        /// only reveal more. simpleButton3 also reveals chkWordOrPDF and sets importReport;
        /// btnPrint also sets printReport.
        /// </summary>
        public void ForControl( DataTable controlDt)
        {
            string cName = "";

            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                cName = controlDt.Rows[i]["ctrl_name"].ToString();

                // Echoes each control name to the console as it is processed.
                Console.WriteLine("c.name =" + controlDt.Rows[i]["ctrl_name"].ToString());
                if (cName == "simpleButton3")
                {
                    simpleButton3.Visible = true;
                    chkWordOrPDF.Visible = true;
                    importReport = true;
                }
                if (cName == "btnView")
                {
                    btnView.Visible = true;
                }
                if (cName == "btnPrint")
                {
                    btnPrint.Visible = true;
                    printReport = true;
                }
                if (cName == "simpleButton2")
                {
                    simpleButton2.Visible = true;
                }

                if (cName == "btnReportSingle")
                {
                    btnReportSingle.Visible = true;
                }
            }
        }

        /// <summary>
        /// Enter with non-blank text runs the same handler as the query button, with fresh empty
        /// event arguments.
        /// </summary>
        private void txtxmm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !txtxmm.Text.Trim().Equals(""))
            {
                EventArgs e1 = new EventArgs();
                btnQuery_Click(sender, e1);
            }
        }    

        /// <summary>
        /// Prints the grid as shown. The header carries the hospital name, a title and today's
        /// date; the footer carries the page number out of the total pages.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            string hospital_name = new AccountBF().GetHospitalName();
            string[] print_str1 = { hospital_name, "客户信息列表", "查询日期：" + DateTime.Now.ToShortDateString() };
            string[] print_str2 = { "", "", "[Page # of Pages #]" };
            GridClass.SetPrintViewDoc(gridControl1, null, GridClass.PrintVAlign.T, GridClass.PrintVAlign.T, print_str1, print_str2, true);
        }

        /// <summary>
        /// The ButtonEdit's Tag holds the previously chosen group and is passed in to preselect the
        /// tree. After the dialog closes, Tag and Text are overwritten from the static
        /// FrmCZTree.SelectedGroupId/SelectedGroupName, however the dialog was closed.
        /// </summary>
        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit b = (DevExpress.XtraEditors.ButtonEdit)sender;

            FrmCZTree Frmparam = new FrmCZTree();

            if (b.Tag != null)
            {
                Frmparam.SetTreeValues(b.Tag.ToString());
            }
            Frmparam.ShowDialog();

            b.Tag = FrmCZTree.SelectedGroupId;
            b.Text = FrmCZTree.SelectedGroupName;
        }

        private void btnReportSingle_Click(object sender, EventArgs e)
        {
            try
            {
                #region LIMIT

                // LimitBF.Check returns true to allow the action, possibly with a warning in
                // strErr that is shown before continuing. False shows strErr and stops.
                string strErr = "";
                bool resulttmp = false;

                resulttmp = new LimitBF().Check(ref strErr);

                if (resulttmp)
                {
                    //权限有限制
                    if (strErr.Trim() != "")
                    {
                        MessageBox.Show(strErr, "系统提示！!");

                    }
                }
                else
                {
                    MessageBox.Show(strErr, "系统提示！!");
                    return;
                }

                #endregion

                // Collects one row per checked grid row that is past the pre-exam states. Each row
                // carries its IDs, name, exam number and the form's reportView, which
                // FrmReportSingle receives.
                DataTable TableForLog = new DataTable();
                TableForLog.Columns.Add("姓名", typeof(string));
                TableForLog.Columns.Add("检查序号", typeof(string));
                TableForLog.Columns.Add("cid", typeof(string));
                TableForLog.Columns.Add("regid", typeof(string));
                TableForLog.Columns.Add("reportType", typeof(string));
                DataRow da = null;
                Tj_ClientCheckBF ff = new Tj_ClientCheckBF();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    // FLAG is read back as text, so only the exact string "True" counts as
                    // checked.
                    if (GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")//只操作勾选的项目
                    {
                        string tjzt = GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        // Rows in registration, appointment or "未检" states are skipped silently.
                        // If every checked row is skipped, or none is checked, the message below
                        // appears and nothing opens.
                        if (!(tjzt == "登记" || tjzt == "预约" || tjzt == "预约并确定" || tjzt == "已预约未确定" || tjzt == "未检"))
                        {
                            da = TableForLog.NewRow();
                            da["cid"] = GridClass.DeGetRowCellValue(gridView1, i, "客户ID").Trim();
                            da["regid"] = GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                            da["姓名"] = GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                            da["检查序号"] = GridClass.DeGetRowCellValue(gridView1, i, "检查序号").Trim();
                            da["reportType"] = this.reportView;
                            TableForLog.Rows.Add(da);
                        }
                    }
                }
                if (TableForLog.Rows.Count == 0)
                {
                    MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
                    return;
                }

                FrmReportSingle fr = new FrmReportSingle(TableForLog);
                fr.ShowDialog();

            }
            catch (Exception ex)
            {
                // Any exception from the checks or the dialog is reported in a message box instead
                // of propagating.
                MessageBox.Show(ex.Message, "系统提示！");
            }
        }

        private void 复制预约单号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // Copies the 预约单号 that GridClass.DeGetRowCellValue returns for row handle -1, and
                // only when the grid has rows.
                string appcode = GridClass.DeGetRowCellValue(gridView1, -1, "预约单号").ToString().Trim();
                Clipboard.SetDataObject(appcode.Trim());
            }
        }

        private void 上传ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The interface object is built from the configured interface string before the
                // permission check, so a bad configuration fails before the check runs.
                ICheckUp checkUp;
                InterFaceConfig interFaceConfig = new InterFaceConfig();
                string interfaceInfo = new Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
                checkUp = interFaceConfig.CheckUpConfig(interfaceInfo);
                checkUp.Worker_name = jb_work.Worker_name;

                string strErr = "";
                bool resulttmp = false;

                // Same permission rule as single-report printing: true continues after any
                // warning, false shows the message and stops.
                resulttmp = new LimitBF().Check(ref strErr);

                if (resulttmp)
                {
                    if (strErr.Trim() != "")
                    {
                        MessageBox.Show(strErr, "系统提示！!");
                    }
                }
                else
                {
                    MessageBox.Show(strErr, "系统提示！!");
                    return;
                }

                //上传数据
                List<ClinetCheckResultBE> list = new List<ClinetCheckResultBE>();
                TJ_REG_JKZBF jkzbf = new TJ_REG_JKZBF();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")//只操作勾选的项目
                    {
                        string tjzt = GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        string group = GridClass.DeGetRowCellValue(gridView1, i, "团体名称").Trim();
                        string name = GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();

                        if (tjzt == "主检完")
                        {
                            ClinetCheckResultBE model = new ClinetCheckResultBE();
                            model.SubList = new List<CheckResultBE>();
                            model.Uuid = GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                            model.BhkCode = GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim();
                            model.EmpNam = GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                            // Only the exact text "男" maps to 1; anything else, including blank,
                            // becomes 2.
                            if (GridClass.DeGetRowCellValue(gridView1, i, "性别").Trim().Equals("男"))
                            {
                                model.Sex = 1;
                            }
                            else
                            {
                                model.Sex = 2;
                            }

                            model.Isxmrd = 0;

                            model.BhkDate = Convert.ToDateTime(GridClass.DeGetRowCellValue(gridView1, i, "体检日期").Trim());

                            // Both BirthDay and Age come from the same "登记时年龄" cell. BirthDay is
                            // derived through BirAndAgeBF.AgeToBir rather than read from a stored
                            // date.
                            model.BirthDay = BirAndAgeBF.AgeToBir(Convert.ToInt32(GridClass.DeGetRowCellValue(gridView1, i, "登记时年龄").Trim()));
                            model.Age = Convert.ToInt32(GridClass.DeGetRowCellValue(gridView1, i, "登记时年龄").Trim());
                            model.Idc = GridClass.DeGetRowCellValue(gridView1, i, "身份证号").Trim();
                            model.TradeSort = 1001;

                            model.BhkRst = 1;
                            model.BhkAdv = "";

                            int reg_id = Convert.ToInt32(GridClass.DeGetRowCellValue(gridView1, i, "登记ID"));
                            // A person with no health-certificate results is reported, unchecked
                            // and skipped. Other checked rows are still processed.
                            DataTable dtResult = jkzbf.GetCheckResultByRegid(reg_id);
                            if (dtResult.Rows.Count <= 0)
                            {
                                MessageBox.Show("团体名称：" + group + "，姓名：" + name + " 未检查健康证项目，不能上传!", "信息提示!");
                                GridClass.DeSetRowCellValue(gridView1, i, "FLAG", false);
                                continue;
                            }
                            for (int j = 0; j < dtResult.Rows.Count; j++)
                            {
                                CheckResultBE modelDetail = new CheckResultBE();
                                modelDetail.Uuid = dtResult.Rows[j]["check_item_id"].ToString().Trim();//体检项目ID 
                                modelDetail.BhkRst = dtResult.Rows[j]["check_rusult"].ToString().Trim();//检查结果

                                modelDetail.Chkdat = Convert.ToDateTime(dtResult.Rows[j]["check_time"]);
                                modelDetail.Chkdoc = dtResult.Rows[j]["modify_by"].ToString().Trim();
                                modelDetail.ItemCode = dtResult.Rows[j]["lis_id"].ToString().Trim();
                                // Rgltag is 1 only when check_result_flag_id is exactly "1"; any
                                // other value, including blank, gives 0.
                                if (dtResult.Rows[j]["check_result_flag_id"].ToString().Trim().Equals("1"))
                                {
                                    modelDetail.Rgltag = 1;
                                }
                                else
                                {
                                    modelDetail.Rgltag = 0;
                                }
                                modelDetail.IsMiss = 0;
                                model.SubList.Add(modelDetail);

                            }
                            list.Add(model);
                        }
                        else
                        {
                            MessageBox.Show("团体名称：" + group + "，姓名：" + name + " 还未主检，不能上传!", "信息提示!");
                            GridClass.DeSetRowCellValue(gridView1, i, "FLAG", false);
                        }
                    }
                }
                // Reached when no checked row qualified, including when nothing was checked.
                if (list.Count <= 0)
                {
                    MessageBox.Show("所选行还未主检，不能上传!", "信息提示!");
                    return;
                }
            }
            catch
            {
            }

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void 预览二维码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs at least one data row and a focused data row; a negative handle means no data
            // row has focus.
            if (gridView1.DataRowCount == 0 || gridView1.FocusedRowHandle < 0)
            { return; }
            // The focused handle is passed on so the viewer can start from that person.
            int Foucus_index = gridView1.FocusedRowHandle;//记录当前的选中的行号
            FrmPhotoViewer _frmViewer = FrmPhotoViewer.Init_FrmPhotoViewer();
            List<int> listRegId = new List<int>();

            // The splash screen covers gathering the IDs and loading the QR data, and is closed
            // before the viewer is shown.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

            // Takes every data row, not only checked ones, and keeps distinct registration IDs in
            // first-seen order. Example: IDs 5, 7, 5 give [5, 7].
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                string regid = GridClass.DeGetRowCellValue(gridView1, i, "登记ID").ToString(); ;//获取该体检者的登记ID
                if (!listRegId.Contains(Convert.ToInt32(regid)))
                {
                    listRegId.Add(Convert.ToInt32(regid));
                }
            }

            _frmViewer.GetQRCodeDT(listRegId,Foucus_index);
            SplashScreenHelper.CloseSplashScreen();

            _frmViewer.Activate();
            _frmViewer.Show();
        }

        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Does nothing until a unit is chosen, because the batch list is loaded from
            // btnEditDw.Tag.
            if (btnEditDw.Tag != null)
            {
                FrmGroupPiciList FrmBatch = new FrmGroupPiciList();
                FrmBatch.Init_Grid(btnEditDw.Tag.ToString());
                if (btnEidtBatch.Tag != null)
                {
                    // The earlier batch selection is handed over through the static strBatchList
                    // so the dialog can preselect it. An empty result after the dialog leaves the
                    // current text unchanged.
                    FrmGroupPiciList.strBatchList = btnEidtBatch.Tag.ToString();
                }
                FrmBatch.ShowDialog();
                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }
            }
        }

        /// <summary>
        /// UseBackColor must be set for the BackColor below to override the grid's default row
        /// colour. Printed rows get a light grey, all others light green. Any error while reading
        /// the cell leaves the default styling.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (gridView1.DataRowCount == 0)
            { return; }

            try
            {
                e.Appearance.Options.UseBackColor = true;
                if (GridClass.DeGetRowCellValue(gridView1, e.RowHandle, "打印状态").Trim() == "已打印")
                {
                    e.Appearance.BackColor = Color.FromArgb(239, 240, 242);//已打印的行颜色
                }
                else
                {
                    e.Appearance.BackColor = Color.LightGreen;//未打印的行颜色
                }
            }
            catch { }
        }

        /// <summary>
        /// Gives the focused row the same colour rule as RowStyle, so focusing a row does not hide
        /// its print state.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.DataRowCount == 0)
            { return; }
            try
            {
                if (GridClass.DeGetRowCellValue(gridView1, gridView1.FocusedRowHandle, "打印状态").Trim() == "已打印")
                {
                    this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(239, 240, 242);//已打印的行颜色
                }
                else
                {
                    this.gridView1.Appearance.FocusedRow.BackColor = Color.LightGreen;//未打印的行颜色
                }
            }
            catch { }

        }

        private void toolStripMenu_ViewZYB_Click(object sender, EventArgs e)
        {
            // Assumes a focused data row; the menu item is enabled only when
            // contextMenuStrip1_Opening found one with the matching trade type.
            DataRow row = gridView1.GetFocusedDataRow();
            int reg_id = int.Parse(row["登记ID"].ToString());

            CheckUpManagerFifthly.FrmZybInfo frm = new CheckUpManagerFifthly.FrmZybInfo(reg_id);
            frm.Show();
            
        }

        /// <summary>
        /// Enables the occupational-info item only when the focused row's 行业类型ID equals
        /// _trade_zyb_id. With no focused row, reading the row throws, so the catch disables the
        /// item and shows a message.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DataRow row = gridView1.GetFocusedDataRow();
                if (row["行业类型ID"].ToString() == _trade_zyb_id.ToString()) toolStripMenu_ViewZYB.Enabled = true;
                else toolStripMenu_ViewZYB.Enabled = false;
            }
            catch
            {
                toolStripMenu_ViewZYB.Enabled = false;
                MessageBox.Show("尚未选中行！");
            }
        }

        private void txtCardID_Q_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            XmlHelper xh = new XmlHelper();
            // Card reading runs only when Config/sfz/usesfz is exactly "1" after trimming.
            var use_SFZInfo = xh.GetNodeValue("Config/sfz/usesfz").Trim();
            if (use_SFZInfo != "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有启用身份证读取，请去WindowConfig.xml配置文件中开启!");
                return;
            }

            // A new reader helper is created on each click, and InitComm must succeed before
            // ReadCard is tried. A failure at either step changes nothing on the form.
            this.IdCardHelper = new IdCardHelperInfo();
            bool state = this.IdCardHelper.InitComm();
            if (state)
            {
                bool read_result = this.IdCardHelper.ReadCard();
                if (read_result)
                {
                    txtCardID_Q.Text = this.IdCardHelper.CardNo;
                    // A non-blank card number checks the ID filter and runs the query straight
                    // away.
                    if (!string.IsNullOrEmpty(txtCardID_Q.Text.Trim()))
                    {
                        ckSFZ.Checked = true;
                        btnQuery_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the bar-code filter when text is present and clears it when the text is emptied.
        /// EditValue is converted with ToString, so it has to be non-null here.
        /// </summary>
        private void txtBarCode_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBarCode.EditValue.ToString()))
            {
                chkBarCode.Checked = true;
            }
            else
                chkBarCode.Checked = false;
        }

        private void txtCCode_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCCode.EditValue.ToString()))
            {
                chkCCode.Checked = true;
            }
            else
                chkCCode.Checked = false;
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtName.EditValue.ToString()))
            {
                chkName.Checked = true;
            }
            else
                chkName.Checked = false;
        }

        /// <summary>
        /// The age filter stays checked while either bound has a value. This handler reads both age
        /// boxes, not only txtAge1.
        /// </summary>
        private void txtAge1_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtAge1.EditValue.ToString()) || !string.IsNullOrEmpty(txtAge2.EditValue.ToString()))
            {
                chkAge.Checked = true;
            }
            else
                chkAge.Checked = false;
        }

        private void txtxmm_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtxmm.EditValue.ToString()))
            {
                chkxmm.Checked = true;
            }
            else
                chkxmm.Checked = false;
        }

        private void txtCardID_Q_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCardID_Q.EditValue.ToString()))
            {
                ckSFZ.Checked = true;
            }
            else
                ckSFZ.Checked = false;
        }

        /// <summary>
        /// The sex filter is checked when either radio button is selected and cleared when neither
        /// is.
        /// </summary>
        private void rdoSexM_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSexM.Checked || rdoSexW.Checked)
            {
                chkSex.Checked = true;
            }
            else
                chkSex.Checked = false;
        }

        private void lookUp_TraceType_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so clearing the lookup
            // unchecks the filter.
            if (!string.IsNullOrEmpty(Convert.ToString(lookUp_TraceType.EditValue)))
            {
                chkTraceType.Checked = true;
            }
            else
                chkTraceType.Checked = false;
        }

        private void btnEditDw_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(btnEditDw.EditValue.ToString()))
            {
                chkCompany.Checked = true;
            }
            else
                chkCompany.Checked = false;
        }

        private void btnEidtBatch_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(btnEidtBatch.EditValue.ToString()))
            {
                cheBatch.Checked = true;
            }
            else
                cheBatch.Checked = false;
        }

        /// <summary>
        /// Asks QianTaiBF.IsPrinted about each checked row for the given state and collects the
        /// 预约单号 values already printed. Returns false only when some were printed and the operator
        /// answers No. With nothing checked or nothing printed it returns true without asking.
        /// </summary>
        public bool IsContiuePrint(int check_state_id)
        {
            bool flag = true;
            List<string> printedNo = new List<string>();
            QianTaiBF qtBll = new QianTaiBF();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                {
                    string strReg_id = GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                    string appcode = GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim();

                    if (qtBll.IsPrinted(Convert.ToInt32(strReg_id), check_state_id))
                    {
                        printedNo.Add(appcode);
                    }
                }
            }
            if (printedNo.Count > 0)
            {
                string strNo = string.Empty;
                for (int i = 0; i < printedNo.Count; i++)
                {
                    strNo += printedNo[i];
                    strNo += "\r\n";
                }
                // Drops the trailing "\r\n". Example: ["A1", "B2"] builds "A1\r\nB2\r\n" and
                // becomes "A1\r\nB2".
                strNo = strNo.Remove(strNo.Length - 2);
                DialogResult diaret = MessageBox.Show("以下体检号已经打印过，是否继续？\r\n" + strNo, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (diaret == DialogResult.No)
                {
                    flag = false;
                }
            }

            return flag;
        }

        private void btnJoinReportPrint_Click(object sender, EventArgs e)
        {
            GanZhenBF gz = new GanZhenBF();
            // The web API settings come from the database, and an empty table stops the action
            // before anything else is checked.
            var apitable = gz.GetWebApiConfig();
            if (apitable.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此功能的地址没有设置，请联系管理员！", "提示");
                return;
            }
            List<string> checkUpList = new List<string>();
            //查询已经生成的汇总报告的预约单号
            string appcode = string.Empty;
            string codes = string.Empty;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                {
                    appcode = GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim();
                    checkUpList.Add(appcode);
                    // Builds a quoted, comma-separated list for the filter below. Example: A1 and
                    // B2 give "'A1','B2',", and the trailing comma is removed later.
                    codes += "'" + appcode + "'";
                    codes += ",";
                }
            }
            if (checkUpList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择需要打印的记录后再操作！");
                return;
            }
            DataTable dataTableJoined = null;
            FrmWaiting.ShowTip("操作中,请稍后...");
            // An empty return string means success and dataTableJoined has been filled; any other
            // text is an error to show. The waiting tip stays up only for this remote call.
            string ret = gz.GetPersonalReportStatus(apitable, checkUpList, jb_work.Worker_id, ref dataTableJoined);
            FrmWaiting.CloseTip();
            if (ret != string.Empty)
            {
                MessageBox.Show(ret, "错误");
                return;
            }
            // The printer is checked only after the status call, so a missing printer is reported
            // after the remote request has run.
            string PrinterName = comReportPrints.Text.Trim();
            if (PrinterName == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择报表打印机后再操作！");
                return;
            }
            // Adds two columns the list form uses. Only UserName is filled here.
            dataTableJoined.Columns.Add("UserName", typeof(string));
            dataTableJoined.Columns.Add("Tip", typeof(string));
            codes = codes.Remove(codes.Length - 1);
            DataTable dttmp = (DataTable)gridControl1.DataSource;
            // Finds the grid rows whose 预约单号 is in the selected list and copies each name onto the
            // first joined row with the same checkupNo.
            DataRow[] ress = dttmp.Select(" 预约单号 in (" + codes + ") ");
            foreach (DataRow dr in ress)
            {
                for (int i = 0; i < dataTableJoined.Rows.Count; i++)
                {
                    if (dataTableJoined.Rows[i]["checkupNo"].ToString().Trim() == dr["预约单号"].ToString().Trim())
                    {
                        dataTableJoined.Rows[i]["UserName"] = dr["姓名"].ToString().Trim();
                        break;
                    }
                }
            }
            FrmJoinReportList frm = new FrmJoinReportList(dataTableJoined, jb_work.Worker_id, PrinterName);
            frm.ShowDialog();
        }

        private void groupControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Checks cheReportShow on a double right-click anywhere on groupControl1.
            if (e.Button == MouseButtons.Right && e.Clicks == 2)//双击右键
            {
                cheReportShow.Checked = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, and always
        /// calls the base class afterwards.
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
