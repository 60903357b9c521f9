/*
 * Records blood-sample receipts in batches, tied to two handwritten signatures, and prints and
 * queries the saved records. A batch starts in btnNewBatch_Click, which clears the old state and
 * enables the signature group. The two sign buttons and btnOk_Click capture drawings through one
 * shared PPSignHelper into picture1 and picture2. Once both pictures hold an image, the barcode
 * box is enabled. Each scanned barcode is looked up, appended to gridControl1's table and saved by
 * SaveRecord, which inserts the signature record once per batch (signRecord) and keeps each saved
 * row in dt for printing. The right-hand pane builds a filter, lists stored records in
 * gridControl2 and opens a record's signatures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using SignHelper;
using DevExpress.XtraEditors.Controls;
namespace CheckUpManager5
{
    public partial class FrmBloodLis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Working copy of gridControl1's DataSource. It is re-read from the grid on every scan,
        /// replaced by a clone of the lookup result on the first scan, and rebound by
        /// simpleButton4_Click.
        /// </summary>
        DataTable grdtable = new DataTable();
        /// <summary>
        /// Signed-in worker passed in by the caller. SaveRecord takes the receiver's real name,
        /// account and worker id from it.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Picture slot that the next confirmed drawing fills: 1 for picture1, 2 for picture2. It
        /// is set by the sign buttons and read by btnOk_Click; any other value makes btnOk_Click
        /// discard the image.
        /// </summary>
        int intImage = 0;
        /// <summary>
        /// Id of the current batch's signature record. 0 means it has not been inserted yet. Every
        /// row saved in the batch links to this id until btnNewBatch_Click resets it.
        /// </summary>
        int signRecord = 0;
        /// <summary>
        /// dt is declared with a null initializer further down. It must be assigned here before
        /// CreateDataTable adds its columns, or that call would throw on a null table.
        /// </summary>
        public FrmBloodLis(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            dt = new System.Data.DataTable("aaa");
            CreateDataTable();
            Init_Prints();
            this.txtBarCode.Focus();
            this.txtBarCode.SelectAll();
        }


        #region 条码回车事件
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with a non-blank barcode. The checks run in order: batch text,
            // batch text length, both signatures. Each failed check returns before any lookup.
            if (e.KeyCode== Keys.Enter && !txtBarCode.Text.Trim().Equals(""))
            {
                string countErr = "";
                memoEdit1.Text = "";
                if (this.textEdit3.Text.Equals(""))
                {
                    MessageBox.Show("请输入批次说明！");
                    return;
                }
                if (this.textEdit3.Text.Trim().Length >19)
                {
                    MessageBox.Show("批次说明不能超过10个汉字！");
                    return;
                }
                if (picture1.Image == null || picture2.Image == null)
                {
                    MessageBox.Show("请先签名！");
                    return;
                }
                string AccountCode = "";
                string userno = this.txtBarCode.Text.Trim();
                string Y_BAR = string.Empty;
                string X_BAR = string.Empty;
                // Only the last 9 characters are parsed as the numeric id; any prefix goes to
                // Y_BAR. For example, "A123456789" gives Y_BAR "A" and X_BAR "123456789", which is
                // id 123456789. "12345" is parsed whole. Nine digits always fit in an int.
                if (userno.Length > 9)
                {
                    Y_BAR = userno.Substring(0, userno.Length - 9);
                    X_BAR = userno.Substring(userno.Length - 9);
                }
                else
                    X_BAR = userno;

                int UserID;
                if (!int.TryParse(X_BAR, out UserID))
                {
                    MessageBox.Show("条码格式不正确，请重新输入！");
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                // The grid's current table becomes the base, so rows added by earlier scans stay
                // in place.
                grdtable = (System.Data.DataTable)this.gridControl1.DataSource;
                Tj_CxBF tbf = new Tj_CxBF();
                DataTable dtRegBarGroup = new DataTable();
                // With chkBarCode unchecked, nothing happens after the validation above.
                if (chkBarCode.Checked)
                {
                    
                    if (grdtable != null && grdtable.Rows.Count > 0)
                    {
                        for (int a = 0; a < grdtable.Rows.Count; a++)
                        {
                            if (grdtable.Rows[a]["实验室条码号"].ToString().Trim() == userno.Trim())
                            {
                                MessageBox.Show("已经接收过此客户信息，请重新输入！");
                                txtBarCode.Focus();
                                txtBarCode.SelectAll();
                                return;
                            }
                        }
                        dtRegBarGroup = tbf.GetCxRegBarGroupByBarcode(UserID);
                        if (dtRegBarGroup.Rows.Count <= 0)
                        {
                            MessageBox.Show("未查到此客户信息（此客户可能未在抽血室保存记录），请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        dtRegBarGroup = tbf.GetCxRegBarGroupByBarcode(UserID);
                        if (dtRegBarGroup.Rows.Count <= 0)
                        {
                            MessageBox.Show("未查到此客户信息（此客户可能未在抽血室保存记录），请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }
                        // On the first scan the grid has no table, so an empty copy of the lookup
                        // result's columns becomes the grid table.
                        grdtable = dtRegBarGroup.Clone();//添加一个和oldtable结构相同的table  
                    }
                    //添加新行
                    DataRow lastrow = grdtable.NewRow();
                    // Values are copied by column position from the first lookup row only. The
                    // grid table must therefore keep the lookup's column order. Blank values are
                    // skipped and stay DBNull.
                    for (int j = 0; j < dtRegBarGroup.Columns.Count; j++)
                    {
                        if (!dtRegBarGroup.Rows[0][j].ToString().Trim().Equals(""))
                            lastrow[j] = dtRegBarGroup.Rows[0][j].ToString();
                    }
                    grdtable.Rows.Add(lastrow);

                    int rowsIndex = grdtable.Rows.IndexOf(lastrow);//行的位置    
                    int rowHandle = this.gridView1.GetRowHandle(rowsIndex);//行的句柄  

                    // Renumbers every row from 1 on each scan. The column name is looked up
                    // exactly as written, single quotes included.
                    AddTableCode(grdtable, "'序号'");

                    grdtable.Rows[rowsIndex]["实验室条码号"] = userno;
                    // The table is bound before SaveRecord because SaveRecord reads the new row's
                    // cells back through gridView1.
                    this.gridControl1.DataSource = grdtable;

                    // Passes the index of the row just added. countErr comes back non-empty when
                    // the signature or record insert failed.
                    SaveRecord(ref countErr, grdtable.Rows.Count - 1);
                    if (!countErr.Equals(""))
                    {
                        MessageBox.Show("请查看错误列表！");
                        memoEdit1.Text = countErr;
                        // On failure, the row is taken back out of the grid so that a later scan
                        // of the same barcode is not rejected as a duplicate.
                        grdtable.Rows.Remove(lastrow);
                        this.gridControl1.DataSource = grdtable;
                    }
                    //禁止编辑
                    for (int i = 0; i < this.gridView1.Columns.Count - 1; i++)
                    {
                        GridClass.DeSetColEdit(this.gridView1, i, false);
                    }

                    this.txtBarCode.Focus();
                    this.txtBarCode.SelectAll();
                    this.gridView1.MoveLast();
                }
            }
        }
        #endregion

        #region 增加序号
        /// <summary>
        /// Writes 1..N as text into colName, in table row order. For example, three rows get "1",
        /// "2", "3". An empty table is left untouched.
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        #endregion

        #region 删除抽血接收信息
        /// <summary>
        /// Removes the focused row from gridView1 only. Stored records are not touched, and a row
        /// already added to dt is still printed by simpleButton2_Click.
        /// </summary>
        private void 删除选中的行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.gridView1.DeleteRow(gridView1.FocusedRowHandle);
                this.gridView1.UpdateCurrentRow();
            }
            catch
            {
                MessageBox.Show("尚未选中行！");
                return;
            }
        }
        #endregion

        #region 条码批打印
        /// <summary>
        /// Prints from the rows bound to gridControl1. Each row is mapped into the same ten text
        /// columns that dt uses, so the one report template fits both print paths. A column name
        /// missing from the grid table makes the DataRow indexer throw.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            System.Data.DataTable grdtable = (System.Data.DataTable)this.gridControl1.DataSource;
            if (grdtable == null)
                grdtable = new System.Data.DataTable();
            System.Data.DataTable Newtb = null;
            Newtb =
          new System.Data.DataTable("aaa");

            Newtb.Columns.Add("name", typeof(string));
            Newtb.Columns.Add("accountCode", typeof(string));
            Newtb.Columns.Add("datetime", typeof(string));
            Newtb.Columns.Add("content", typeof(string));
            Newtb.Columns.Add("lisBarcode", typeof(string));
            Newtb.Columns.Add("info1", typeof(string));
            Newtb.Columns.Add("info2", typeof(string));
            Newtb.Columns.Add("info3", typeof(string));
            Newtb.Columns.Add("info4", typeof(string));
            Newtb.Columns.Add("info5", typeof(string));

            Tj_CxBF tbf = new Tj_CxBF();
            for (int i = 0; i < grdtable.Rows.Count; i++)
            {
                DataRow dr = Newtb.NewRow();
                Cx_lis_blood_recordBE tb = new Cx_lis_blood_recordBE();
                tb.Name = grdtable.Rows[i]["接收姓名"].ToString().Trim();
                tb.Accountcode = grdtable.Rows[i]["接收账号"].ToString().Trim();
                tb.Batch = grdtable.Rows[i]["批次说明"].ToString().Trim();
                tb.Content = grdtable.Rows[i]["条码组内容"].ToString().Trim();
                tb.Lisbarcode = grdtable.Rows[i]["实验室条码号"].ToString().Trim();
                tb.Cname = grdtable.Rows[i]["客户姓名"].ToString().Trim();
                tb.Csex = grdtable.Rows[i]["抽血管颜色"].ToString().Trim();
                tb.Cage = grdtable.Rows[i]["条码组名称"].ToString().Trim();
                tb.Barcode = grdtable.Rows[i]["客户体检号"].ToString().Trim();
                dr["name"] = tb.Name;
                dr["accountCode"] = tb.Accountcode;
                dr["datetime"] = grdtable.Rows[i]["接收时间"].ToString().Trim();
                dr["content"] = tb.Content;
                dr["lisBarcode"] = tb.Lisbarcode;
                // info1 takes the current batch text box, not the row's own 批次说明 value.
                dr["info1"] = this.textEdit3.Text.Trim();
                dr["info2"] = tb.Cname;
                dr["info3"] = tb.Csex;
                dr["info4"] = tb.Cage;
                dr["info5"] = tb.Barcode;
                Newtb.Rows.Add(dr);
            }
            if (Newtb.Rows.Count > 0)
            {
                // Sorts by tube colour (info3), group name (info4) and content. ToTable then
                // materialises the sorted order, because the report reads the table rows and not
                // the view.
                Newtb.DefaultView.Sort = "info3 asc,info4 asc,content asc";
                System.Data.DataTable Newtb3 = Newtb.DefaultView.ToTable();
                // One print per copy, re-parsed on each pass. A value of 0 or a negative number
                // prints nothing. With cheReportPrints unchecked, the loop runs without printing.
                for (int i = 0; i < Convert.ToInt32(this.textEdit4.Text.Trim()); i++)
                {
                    if (cheReportPrints.Checked == true)
                    {
                        if (this.comReportPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here skips all remaining copies, not just this one.
                            return;
                        }

                        try
                        {
                            Bb_rpt_template_lstBF template = new Bb_rpt_template_lstBF();

                            // The template path for id 41 is appended directly to the application
                            // folder.
                            string rpturl = template.GetRptUrl(41);
                            rpturl = Application.StartupPath + rpturl;
                            Report report = new Report();
                            // The data is registered under "aaa", the name the table was created
                            // with, before the template is loaded.
                            report.RegisterData(Newtb3, "aaa");
                            report.Load(rpturl);
                            //检查数据源
                            report.Prepare();
                            //设置要默认选择的打印机
                            report.PrintSettings.Printer = this.comReportPrints.Text.Trim();

                            //设置在打印章节点点击保存时,报表是否自动保存设置
                            report.PrintSettings.SavePrinterWithReport = true;

                            //设置是否显示Windows打印机对话框
                            report.PrintSettings.ShowDialog = false;

                            // With ShowDialog off, the report goes straight to the printer named
                            // in comReportPrints.
                            report.Print();
                            report.Dispose();
                        }
                        catch (Exception ex)
                        {
                            // A failure is reported for this copy, and the loop continues with the
                            // next copy.
                            MessageBox.Show("未打印检查结果，请设置体检打印机!" + ex.Message, "提醒");
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("没有要打印的数据，请重新输入！");
            }
        }
        #endregion

        #region 保存接收信息
        /// <summary>
        /// Builds the record from the worker and from row sel of gridView1, then saves it in two
        /// steps: the batch's signature record (only while signRecord is 0), then the receipt
        /// record linked to signRecord. A failure appends "barcode||" to countErr and leaves dt
        /// unchanged.
        /// </summary>
        void SaveRecord(ref string countErr, int sel)
        {
            Tj_CxBF tbf = new Tj_CxBF();
            DataRow dr = dt.NewRow();
            Cx_lis_blood_recordBE tb = new Cx_lis_blood_recordBE();
            tb.Name = jb_worker.Real_name;
            tb.Accountcode = jb_worker.Worker_name;
            tb.Batch = this.textEdit3.Text.Trim();
            tb.Content = GridClass.DeGetRowCellValue(gridView1, sel, "条码组内容").Trim();
            tb.Lisbarcode = GridClass.DeGetRowCellValue(gridView1, sel, "实验室条码号").Trim();
            tb.Cname = GridClass.DeGetRowCellValue(gridView1, sel, "姓名").Trim();
            tb.Csex = GridClass.DeGetRowCellValue(gridView1, sel, "抽血管颜色").Trim();
            tb.Cage = GridClass.DeGetRowCellValue(gridView1, sel, "条码组名称").Trim();
            tb.Barcode = GridClass.DeGetRowCellValue(gridView1, sel, "体检号").Trim();
            string ErrString = "";
            dr["name"] = tb.Name;
            dr["accountCode"] = tb.Accountcode;
            // dt's datetime column is typed string, so the timestamp is stored as text.
            dr["datetime"] = DateTime.Now; ;
            dr["content"] = tb.Content;
            dr["lisBarcode"] = tb.Lisbarcode;
            dr["info1"] = this.textEdit3.Text.Trim();
            dr["info2"] = tb.Cname;
            dr["info3"] = tb.Csex;
            dr["info4"] = tb.Cage;
            dr["info5"] = tb.Barcode;
            // Only the first successful save of a batch stores the two signature images. Later
            // rows reuse the returned id.
            if (signRecord == 0)
            {
                signRecord = tbf.Insert_SignRecord(ImageHelper.GetByteFromImage(picture1.Image), ImageHelper.GetByteFromImage(picture2.Image), jb_worker.Worker_id, string.Empty, out ErrString);
                if (ErrString != string.Empty)
                {
                    // Back to 0 so that the next scan tries the signature insert again.
                    signRecord = 0;
                    countErr += tb.Lisbarcode.ToString() + "||";
                    MessageBox.Show("插入签名表失败，请联系管理员！");
                    return;
                }
            }

            // Locks the signatures for the rest of the batch once an id exists. Only
            // btnNewBatch_Click enables the group again.
            this.groupSign.Enabled = false;


            tbf.Insert_Cx_lis_blood_record_Sign(tb, signRecord,  out ErrString);

            if (!ErrString.Equals(""))
            {
                countErr += tb.Lisbarcode.ToString() + "||";
                MessageBox.Show("保存失败！实验室条码号：" + tb.Lisbarcode + "：" + ErrString + "请记住此号码！");
            }
            else
            {
                // dt collects every successfully saved row. btnNewBatch_Click does not clear it,
                // so it spans all batches of this form instance.
                dt.Rows.Add(dr);
            }
        }
        #endregion

        #region 用户检查结果打印
        /// <summary>
        /// Prints the rows saved in this session (dt). The copy loop, printer checks and template
        /// are the same as in simpleButton1_Click.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (dt.Rows.Count > 0)
            {
                dt.DefaultView.Sort = "info3 asc,info4 asc,content asc";
                DataTable Newtb3 = dt.DefaultView.ToTable();
                for (int i = 0; i < Convert.ToInt32(this.textEdit4.Text.Trim()); i++)
                {
                    if (cheReportPrints.Checked == true)
                    {
                        if (this.comReportPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        try
                        {
                            Bb_rpt_template_lstBF template = new Bb_rpt_template_lstBF();
                            string rpturl = template.GetRptUrl(41);
                            rpturl = Application.StartupPath + rpturl;
                            Report report = new Report();
                            report.RegisterData(Newtb3, "aaa");
                            report.Load(rpturl);
                            //检查数据源
                            report.Prepare();
                            //设置要默认选择的打印机
                            report.PrintSettings.Printer = this.comReportPrints.Text.Trim();

                            //设置在打印章节点点击保存时,报表是否自动保存设置
                            report.PrintSettings.SavePrinterWithReport = true;

                            //设置是否显示Windows打印机对话框
                            report.PrintSettings.ShowDialog = false;

                            report.Print();
                            report.Dispose();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("未打印检查结果，请设置体检打印机!" + ex.Message, "提醒");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有要打印的数据，请重新输入！");
            }
        }
        #endregion

        #region 光标离开事件 - 限制打印张数
        /// <summary>
        /// Checks only that the copy count parses as an integer. For example, "abc" shows a message
        /// and resets the value to "2", while "0" and "-1" are accepted.
        /// </summary>
        private void textEdit4_Leave(object sender, EventArgs e)
        {
            try
            {
                int aa = Convert.ToInt32(this.textEdit4.Text.Trim());
            }
            catch
            {
                MessageBox.Show("请输入数字！");
                this.textEdit4.Text = "2";
            }
        }
        #endregion

        #region 创建内存表列明
        /// <summary>
        /// These are the same ten string columns that simpleButton1_Click builds, so both print
        /// paths hand the report identically shaped tables.
        /// </summary>
        private void CreateDataTable()
        {
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("accountCode", typeof(string));
            dt.Columns.Add("datetime", typeof(string));
            dt.Columns.Add("content", typeof(string));
            dt.Columns.Add("lisBarcode", typeof(string));
            dt.Columns.Add("info1", typeof(string));
            dt.Columns.Add("info2", typeof(string));
            dt.Columns.Add("info3", typeof(string));
            dt.Columns.Add("info4", typeof(string));
            dt.Columns.Add("info5", typeof(string));
        }
        #endregion

        #region 初始化打印机信息
        /// <summary>
        /// Fills the printer combo with the printer names from MyPrint. The name stored under
        /// Config/PrinterSetting/zydPrinterName is preselected only if it is in that list.
        /// Otherwise the combo stays empty, and both print paths stop with a prompt.
        /// </summary>
        private void Init_Prints()
        {
            List<String> prints = MyPrint.GetAllPrintS();
            string zydreportPrint = "";
            string templateIdS = "";

            for (int i = 0; i < prints.Count; i++)
            {
                this.comReportPrints.Properties.Items.Add(prints[i]);
            }

            XmlControl xmlctl = new XmlControl();
            templateIdS = xmlctl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            bool exist = this.comReportPrints.Properties.Items.Contains(templateIdS);
            if (exist)
            {
                this.comReportPrints.Text = templateIdS;
            }
            else
            {
                this.comReportPrints.Text = "";
            }
        }
        #endregion


        /// <summary>
        /// Rebinds gridControl1 to the last working table held in grdtable.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.gridControl1.DataSource = grdtable;
        }

        #region 查询与导出
        /// <summary>
        /// Each ticked filter adds a fragment that begins with " and ". With nothing ticked, an
        /// empty string is passed to GetCxLISRecordAll.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string where = "";
            if (chkCheckDate.Checked)
            {
                // Uses the date edits' display text, which must read as yyyy-MM-dd to fit the
                // to_date mask. The 00:00:00 and 23:59:59 times make both end days inclusive.
                String time1 = this.checkDate1.Text.ToString() + " 00:00:00";
                String time2 = this.checkDate2.Text.ToString() + " 23:59:59";
                where += " and (datetime>= to_date('" + time1 + "','yyyy-MM-dd hh24:mi:ss')" + " "
                               + " and datetime <=  to_date('" + time2 + "','yyyy-MM-dd hh24:mi:ss'))";
            }
            if (this.checkEdit3.Checked)
            {
                where += " and batch='" + this.textEdit2.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.checkEdit1.Checked)
            {
                where += " and accountcode='" + this.textEdit1.Text.Trim().Replace("'", "''") + "'";
            }
            Tj_CxBF tbf = new Tj_CxBF();
            this.gridControl2.DataSource = tbf.GetCxLISRecordAll(where);
            // SIGN_ID is hidden only in the view. The signature menu item still reads it from the
            // row.
            GridClass.SetCellVisible(gridView2, "SIGN_ID", false);
        }
        #endregion

        /// <summary>
        /// Opens a print preview of the left grid (gridControl1), not of the query results.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }

        private void txtBarCode_Click(object sender, EventArgs e)
        {
            // Selecting all on click makes the next scan replace the old barcode instead of
            // appending to it.
            txtBarCode.SelectAll();
        }

        private void FrmBloodLis_Load(object sender, EventArgs e)
        {

        }
        #region 签 名

        /// <summary>
        /// Created on the first click of either sign button and then shared by both slots,
        /// btnOk_Click and btnClear_Click.
        /// </summary>
        PPSignHelper ppSignHelper = null;
        /// <summary>
        /// Rows saved this session, filled by SaveRecord and printed by simpleButton2_Click.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// True only after PPSignHelper.Init succeeded. Init runs once per form, so a failed Init
        /// leaves every signing action disabled until the form is reopened.
        /// </summary>
        bool bIsDo = false;
        /// <summary>
        /// Shows the drawing pad, targets picture1, initialises the helper if needed and clears the
        /// pad.
        /// </summary>
        private void btnSign1_Click(object sender, EventArgs e)
        {
            this.panelSignShow.Visible = true;
            intImage = 1;
            if (ppSignHelper == null)
            {
                ppSignHelper = new PPSignHelper();//初始化PDFOCX控件，加载文档操作

                string msg = ppSignHelper.Init(panelSign.Handle, panelSign.ClientSize.Width, panelSign.ClientSize.Height);//文档操作加载成功
                if ((msg != string.Empty))
                {
                    bIsDo = false;
                    MessageBox.Show(msg, "提示");
                }
                else
                { bIsDo = true; }
            }
            if (!bIsDo)
            {
                return;
            }
            // Clearing the pad stops a drawing made for the other slot from being saved into this
            // one.
            string rechMessage = ppSignHelper.Clear();
            if (rechMessage != string.Empty)
            {
                MessageBox.Show(rechMessage, "操作失败");
            }
            else
            { }
        }

        /// <summary>
        /// Same steps as btnSign1_Click, but the confirmed drawing goes to picture2.
        /// </summary>
        private void btnSign2_Click(object sender, EventArgs e)
        {
            this.panelSignShow.Visible = true;
            intImage = 2;
            if (ppSignHelper == null)
            {
                ppSignHelper = new PPSignHelper();//初始化PDFOCX控件，加载文档操作

                string msg = ppSignHelper.Init(panelSign.Handle, panelSign.ClientSize.Width, panelSign.ClientSize.Height);//文档操作加载成功
                if ((msg != string.Empty))
                {
                    bIsDo = false;
                    MessageBox.Show(msg, "提示");
                }
                else
                { bIsDo = true; }
            }
            if (!bIsDo)
            {
                return;
            }
            string rechMessage = ppSignHelper.Clear();
            if (rechMessage != string.Empty)
            {
                MessageBox.Show(rechMessage, "操作失败");
            }
            else
            { }
        }

        /// <summary>
        /// Saves the pad drawing to a new GUID-named jpg under SignImage, then loads that file into
        /// the slot chosen by intImage. Each confirmation writes a new file, and this method never
        /// deletes any.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!bIsDo) { return; }
            //绘画完成保存   
            string imageName = Guid.NewGuid().ToString();
            string path = Application.StartupPath + "\\SignImage";
            string file = path + "\\" + imageName + ".jpg";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            string msg = ppSignHelper.SaveDrawingImage(file);
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "操作失败");
            }
            else
            {
                // Assigning the image changes the PictureEdit's value, which runs the
                // EditValueChanged handlers below.
                Image img = ImageHelper.GetImageFromImgPath(file);//读取保存的签名
                switch (intImage)
                {
                    case 1: this.picture1.Image = img;
                        break;
                    case 2: this.picture2.Image = img;
                        break;
                }
            }
        }

        /// <summary>
        /// txtBarCode is enabled only while both signature pictures hold an image.
        /// picture2_EditValueChanged applies the same rule.
        /// </summary>
        private void picture1_EditValueChanged(object sender, EventArgs e)
        {
            if (picture1.Image != null && picture2.Image != null)
                this.txtBarCode.Enabled = true;
            else
                this.txtBarCode.Enabled = false;

        }

        private void picture2_EditValueChanged(object sender, EventArgs e)
        {
            if (picture1.Image != null && picture2.Image != null)
                this.txtBarCode.Enabled = true;
            else
                this.txtBarCode.Enabled = false;
        }

        /// <summary>
        /// Wipes the pad only. Images already confirmed into picture1 or picture2 stay.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!bIsDo)
            {
                return;
            }
            string msg = ppSignHelper.Clear();

            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "操作失败");
            }
        }
        #endregion

        /// <summary>
        /// After a confirmation, clears the batch text, the barcode and signRecord and re-enables
        /// signing. The next saved row therefore inserts a fresh signature record.
        /// </summary>
        private void btnNewBatch_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确认建立新的批次吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
            this.groupSign.Enabled = true;
            signRecord = 0;
            this.panelSignShow.Visible = false;


            txtBarCode.Text = string.Empty;
            txtBarCode.Enabled = false;
            this.textEdit3.Enabled = true;
            this.textEdit3.Text = string.Empty;

            // The pictures can only be filled through btnOk_Click, which requires bIsDo, so an
            // early return here leaves nothing to clear.
            if (!bIsDo)
            {
                return;
            }
            string rechMessage = ppSignHelper.Clear();
            // Clearing the pictures runs their EditValueChanged handlers, which disable txtBarCode
            // until both are signed again.
            picture1.Image = null;
            picture2.Image = null;
        }
        #region 验证批次有效性，非当天的批次不能重复使用
        /// <summary>
        /// When the batch text already exists for today, the user is warned and focus goes back to
        /// the box. The text is kept, so the user has to change it.
        /// </summary>
        private void textEdit3_Leave(object sender, EventArgs e)
        {
            string str = this.textEdit3.Text.Trim();
            if (str == string.Empty)
            {
                return;
            }
            Tj_CxBF tbf = new Tj_CxBF();
            bool re = tbf.IsExtisBatchToday(str);
            if (re)
            {
                MessageBox.Show("当天已经存在此批次的记录，请重新输入！");
                this.textEdit3.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Opens the two signature images of the selected query row, using the SIGN_ID that
        /// btnQuery_Click hid.
        /// </summary>
        private void 查看电子签名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.DataRowCount == 0)
            {
                MessageBox.Show("没有可操作的记录！");
                return;
            }
            string signid = GridClass.DeGetRowCellValue(gridView2, -1, "SIGN_ID").Trim();
            if (signid.Trim() == string.Empty)
            {
                MessageBox.Show("此记录没有录入电子签名！");
                return;
            }
            if (signid != string.Empty)
            {
                Tj_CxBF tbf = new Tj_CxBF();
                // This local dt hides the field dt of saved rows for the rest of this method.
                DataTable dt = tbf.GetSignById(Convert.ToInt32(signid));
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("此记录的电子签名已被删除！");
                    return;
                }
                else
                {
                    // The sign1 and sign2 columns are cast straight to byte arrays. A DBNull value
                    // there throws an invalid cast.
                    byte[] bytes1 = (byte[])dt.Rows[0]["sign1"];
                    byte[] imgBytes = (byte[])dt.Rows[0]["sign2"];
                    FrmBloodLisSign frm = FrmBloodLisSign.Init_FrmBloodLisSign();
                    // The images are handed over before Show, so the window opens with both
                    // signatures already loaded.
                    frm.ShowSign(bytes1, imgBytes);
                    frm.Activate();
                    frm.Show();
                }
            }
        }
    }
}
