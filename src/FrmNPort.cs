/*
 * Imports results for externally sent check items from an Excel sheet into the checkup database.
 * execute_Click drives the whole run: it reads the sheet named in the XML config, maps its columns
 * by the names stored in jb_sys_para_lst, and checks the doctor and reviewer names of the data
 * rows against jb_worker_lst. Only after that does it insert row by row through
 * Ins_ws_item_valueBF, translating item names with ISSetItemName and collecting per-row errors
 * into one closing message. The file path comes from openFile1_Click, button1 opens FrmWsItem, and
 * Load stores the host's address in ip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Common;
using CommonAccess;
using FastReport;
using ExcelFormat;

namespace CheckUpManager5
{
	/// <summary>
	/// FrmNPort 的摘要说明。
	/// </summary>
	public class FrmNPort : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timeControl;
		private System.Windows.Forms.OpenFileDialog ofDialog;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button openFile;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button execute;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button openFile1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbName1;
		private System.Windows.Forms.OpenFileDialog ofDialog1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCon;
		private System.Windows.Forms.CheckBox cbIP;
        /// <summary>
        /// Starts as the passed worker's name; execute_Click overwrites it with each row's doctor,
        /// so after a run it holds the doctor of the last row that got past the barcode and state
        /// checks.
        /// </summary>
        private string docname;
        private Button button1;
        /// <summary>
        /// Read only for its name in the constructor and its id in button1_Click.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE worker;
        /// <summary>
        /// Set by FrmNPort_Load to the text form of the host's first resolved address.
        /// </summary>
        private string ip;
        /// <summary>
        /// jb_worker must not be null, because its name is read right away.
        /// </summary>
        public FrmNPort(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.worker = jb_worker;
            docname = jb_worker.Worker_name;
        }
		/// <summary>
		/// Parameterless form used by Main; worker stays null here, so the item-settings button
		/// records worker id 0.
		/// </summary>
		public FrmNPort()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNPort));
            this.timeControl = new System.Windows.Forms.Timer(this.components);
            this.ofDialog = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.openFile = new System.Windows.Forms.Button();
            this.execute = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.openFile1 = new System.Windows.Forms.Button();
            this.tbName1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ofDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCon = new System.Windows.Forms.TextBox();
            this.cbIP = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件名一：";
            this.label1.Visible = false;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(88, 121);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(160, 21);
            this.tbName.TabIndex = 1;
            this.tbName.Text = @"C:\Documents and Settings\Administrator\My Documents\Patients.xml";
            this.tbName.Visible = false;
            // 
            // openFile
            // 
            this.openFile.Location = new System.Drawing.Point(294, 118);
            this.openFile.Name = "openFile";
            this.openFile.Size = new System.Drawing.Size(32, 24);
            this.openFile.TabIndex = 2;
            this.openFile.Text = "....";
            this.openFile.Visible = false;
            // 
            // execute
            // 
            this.execute.Location = new System.Drawing.Point(30, 50);
            this.execute.Name = "execute";
            this.execute.Size = new System.Drawing.Size(72, 24);
            this.execute.TabIndex = 7;
            this.execute.Text = "导入数据";
            this.execute.Click += new System.EventHandler(this.execute_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(132, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 24);
            this.button2.TabIndex = 8;
            this.button2.Text = "退出";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(328, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "(Patients)";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(254, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "选择要导入的Excel";
            // 
            // openFile1
            // 
            this.openFile1.Location = new System.Drawing.Point(256, 6);
            this.openFile1.Name = "openFile1";
            this.openFile1.Size = new System.Drawing.Size(32, 24);
            this.openFile1.TabIndex = 4;
            this.openFile1.Text = "....";
            this.openFile1.Click += new System.EventHandler(this.openFile1_Click);
            // 
            // tbName1
            // 
            this.tbName1.Location = new System.Drawing.Point(75, 9);
            this.tbName1.Name = "tbName1";
            this.tbName1.Size = new System.Drawing.Size(175, 21);
            this.tbName1.TabIndex = 3;
            this.tbName1.Text = @"C:\Documents and Settings\Administrator\My Documents\Patient_result";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "文件名一：";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "数据库IP：";
            this.label5.Visible = false;
            // 
            // tbCon
            // 
            this.tbCon.Enabled = false;
            this.tbCon.Location = new System.Drawing.Point(88, 80);
            this.tbCon.Name = "tbCon";
            this.tbCon.Size = new System.Drawing.Size(160, 21);
            this.tbCon.TabIndex = 5;
            this.tbCon.Text = "172.23.9.44";
            this.tbCon.Visible = false;
            // 
            // cbIP
            // 
            this.cbIP.Location = new System.Drawing.Point(256, 80);
            this.cbIP.Name = "cbIP";
            this.cbIP.Size = new System.Drawing.Size(64, 24);
            this.cbIP.TabIndex = 6;
            this.cbIP.Text = "设置IP";
            this.cbIP.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(240, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "外送项目设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmNPort
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(393, 80);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbIP);
            this.Controls.Add(this.tbCon);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.openFile1);
            this.Controls.Add(this.tbName1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.execute);
            this.Controls.Add(this.openFile);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmNPort";
            this.Text = "外送项目导入程序";
            this.Load += new System.EventHandler(this.FrmNPort_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Starts the form without a worker, so worker stays null and docname stays unset until
			// an import row sets it.
			Application.Run(new FrmNPort());
		}

        private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

		private void openFile1_Click(object sender, System.EventArgs e)
		{
			try
			{
				ofDialog1.InitialDirectory="c:\\";
				ofDialog1.Filter="XLS files (*.xls)|*.xls";
				ofDialog1.FilterIndex=2;
				ofDialog1.RestoreDirectory=true;
				// Only an OK result changes the path; cancelling leaves tbName1 as it was.
				if (ofDialog1.ShowDialog()==DialogResult.OK)
				{
					Stream myStream;
					// OpenFile is used to confirm that the chosen file can be opened for reading.
					// If it throws, for instance while another program holds the file, the catch
					// clears the path and asks the user to close the file or pick another.
					if ((myStream = ofDialog1.OpenFile()) != null)
					{	
						tbName1.Text=ofDialog1.FileName;
					}
				}
			}
			catch (Exception ee)
			{
				tbName1.Text="";
				MessageBox.Show("Excel文件已打开！请关闭！或选择有效的路径！","提示对话框");
			}
		}

		/// <summary>
		/// Runs one import pass. Any failure found before the row loop ends the run with a message
		/// and no inserts, except an empty sheet, which ends it silently.
		/// </summary>
		private void execute_Click(object sender, System.EventArgs e)
		{
			// The preset path contains no ".xls", so a file must be chosen first; any path
			// containing ".xls" anywhere, such as one ending in .xlsx, also passes.
			if (tbName1.Text.Trim() != "" && tbName1.Text.Trim().Contains(".xls"))
			{
				//读取设置文件，读取数据
                CheckUpBF.Query_sys_para_lstBF Isimportclass = new CheckUpBF.Query_sys_para_lstBF();
                CheckUpBF.Tj_arrangeBF ifaybf = new CheckUpBF.Tj_arrangeBF();
				// The result later decides whether each barcode cell is looked up through
				// GetBarcodeByCcode or used as typed.
				bool isImportPayOk = Isimportclass .TiJLR_IsPayAddItemsCanCheck ();   //若已付费，能不能录入的判断
                //读取要查询的列名
                ArrayList selectcolname = new ArrayList();
                ExlOutImportDA eDA = new ExlOutImportDA(tbName1.Text.Trim());
                string[] strcols ;
               
                string sTableNmae = "";
                System.Data.DataTable dt;
                XmlControl xmlCtrl = new XmlControl();
                // The sheet name comes from the XML config; an empty value falls back to the
                // built-in default set just below.
                sTableNmae = xmlCtrl.GetNodeValue("Config/wsdr/tableName");
                if (sTableNmae.Equals(""))
		        {
                    sTableNmae = "外送导入";
		        }
                try
                {
                    // Any exception from reading the sheet shows its message and ends the run.
                    dt = eDA.GetTable(sTableNmae);
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message);
                    return;
                }
               
                // An empty sheet skips everything and shows no message.
                if (dt.Rows.Count > 0)
				{
                  
                    // Each index starts at -1, meaning not found; colsummaryColumnIndex can also
                    // become -2, meaning the optional ninth name is not configured.
                    int barcodeColumnIndex = -1;
                    int coleNameColumnIndex = -1;
                    int colvalueColumnIndex = -1;
                    int colFsColumnIndex = -1;
                    int colSummColumnIndex = -1;
                    int coldocColumnIndex = -1;
                    int colDateColumnIndex = -1;
                    int colshdocColumnIndex = -1;
                    int colsummaryColumnIndex = -1;
                    CheckUpBF.QueryBF queryBF=new CheckUpBF.QueryBF ();
                    //读取列名
                    string colname = "SELECT para_values FROM jb_sys_para_lst WHERE (para_name = '外送项目用的列名')";
                    // Only the first row's first column of this parameter query is used.
                    DataTable coldt = queryBF.GetTable(colname);
                    if (coldt.Rows.Count > 0)
                    {
                        // The stored value is split on "@#" into the expected column names in a
                        // fixed order: barcode, item name, value, fs, date, doctor, summ,
                        // reviewer, and an optional ninth for colsummaryColumnIndex.
                        strcols = new Tools().GetSplitString("@#", coldt.Rows[0][0].ToString());
                        // Fewer than eight names cannot fill the required columns, so the run
                        // stops.
                        if (strcols.Length >= 8)
                        {
                            for (int k = 0; k <= strcols.Length - 1; k++)
                            {
                                Console.WriteLine(strcols[k].ToString());
                                // selectcolname starts with every configured name, and each
                                // matched column removes its name, so whatever is left is listed
                                // in the format error message.
                                selectcolname.Add(strcols[k].ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("设置Excel获取数据源错误，请确认后重新导入数据！", "系统提示！");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("设置Excel获取数据源错误，请确认后重新导入数据！", "系统提示！");
                        return;
                    }
                    // Each sheet header is trimmed and matched against the configured names in
                    // order, taking the first equal one.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        Console.WriteLine(dt.Columns[i].ToString());
                        if (strcols[0].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            barcodeColumnIndex = i;
                            selectcolname.Remove(strcols[0].ToString());
                        }
                       else if (strcols[1].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            coleNameColumnIndex = i;
                            selectcolname.Remove(strcols[1].ToString());
                        }
                        else if (strcols[2].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            colvalueColumnIndex = i;
                            selectcolname.Remove(strcols[2].ToString());
                        }
                        else if (strcols[3].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            colFsColumnIndex = i;
                            selectcolname.Remove(strcols[3].ToString());
                        }
                        else if (strcols[4].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            colDateColumnIndex = i;
                            selectcolname.Remove(strcols[4].ToString());
                        }
                        else if (strcols[5].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            coldocColumnIndex = i;
                            selectcolname.Remove(strcols[5].ToString());
                        }
                        else if (strcols[6].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            colSummColumnIndex = i;
                            selectcolname.Remove(strcols[6].ToString());
                        }
                        else if (strcols[7].ToString() == dt.Columns[i].ToString().Trim())
                        {
                            colshdocColumnIndex = i;
                            selectcolname.Remove(strcols[7].ToString());
                        }
                       else 
                        {
                            try
                            {
                                // With only eight configured names, strcols[8] throws, and the
                                // catch marks the optional column as absent with -2.
                                if (strcols[8].ToString() == dt.Columns[i].ToString().Trim())
                                {
                                    colsummaryColumnIndex = i;
                                    selectcolname.Remove(strcols[8].ToString());
                                }
                            }
                            catch
                            {
                                colsummaryColumnIndex = -2;   //如果没有报该列名，则说明已经有shenum 指引
                            }
                        }
                      
                    }
                    // This covers eight names when every header matched earlier and the catch
                    // above was never reached. With nine names the index stays -1 unless a header
                    // matches, which then fails the check below.
                    if (strcols.Length < 9)
                    {
                        colsummaryColumnIndex = -2;
                    }
                    // Every index must be found; -2 passes here because only -1 counts as missing.
                    if (barcodeColumnIndex != -1 && coleNameColumnIndex != -1 && colvalueColumnIndex != -1 && colFsColumnIndex != -1 && colDateColumnIndex != -1 && coldocColumnIndex != -1 && colSummColumnIndex != -1 && colshdocColumnIndex != -1 && colsummaryColumnIndex != -1)
					{
						ArrayList succes = new ArrayList();

                        // This first pass only validates. Row 0 is skipped, as in the import loop,
                        // and each unknown doctor or reviewer name is shown once and collected in
                        // succes.
                        for (int ds = 1; ds < dt.Rows.Count; ds++) 
                        {
                            // Single quotes are doubled so a name containing an apostrophe still
                            // forms a valid SQL literal.
                            string sql = "select * from jb_worker_lst t where t.worker_name='" + dt.Rows[ds][coldocColumnIndex].ToString().Trim().Replace("'", "''") + "'";
                            if (queryBF.GetTable(sql).Rows.Count == 0) 
                            {
                                if (!succes.Contains(dt.Rows[ds][coldocColumnIndex].ToString().Trim()))
                                {
                                    MessageBox.Show("行号="+ds+"检查者：" + dt.Rows[ds][coldocColumnIndex].ToString().Trim() + " docColumnIndex = " + coldocColumnIndex.ToString());
                                    succes.Add(dt.Rows[ds][coldocColumnIndex].ToString().Trim());
                                }
                            }
                            string sql1 = "select * from jb_worker_lst t where t.worker_name='" + dt.Rows[ds][colshdocColumnIndex].ToString().Trim().Replace("'", "''") + "'";
                            if (queryBF.GetTable(sql1).Rows.Count == 0) 
                            {
                                if (!succes.Contains(dt.Rows[ds][colshdocColumnIndex].ToString().Trim()))
                                {
                                    MessageBox.Show("行号=" + ds + "审核者：" + dt.Rows[ds][colshdocColumnIndex].ToString().Trim() + " shdocColumnIndex = " + colshdocColumnIndex.ToString());
                                    succes.Add(dt.Rows[ds][colshdocColumnIndex].ToString().Trim());
                                }
                            }
                        }
                        // Any unknown name aborts before a single row is inserted.
                        if (succes.Count > 0)
                        {
                            MessageBox.Show(new Tools().GetArrayToString(succes, "、") + "的登陆账号在体检系统中不存在，请创建登陆账号后再进行导入数据！", "系统提示！");
                            return;
                        }
                        else
                        {
                                string wsselectsql = "SELECT id ,WsItemname  ,TjItemname  FROM Ws_Item";
                                // The Ws_Item mapping is loaded once per run and reused for every
                                // row by ISSetItemName.
                                System.Data.DataTable wsitemtable = queryBF.GetTable(wsselectsql);
                                string setEnItem = "";
                                //导入体检信息
                                ArrayList errlist = new ArrayList();
                            // ge counts inserted rows, errlist holds the failed rows' numbers
                            // shown as k + 1, and wsitemout accumulates their messages.
                            int ge = 0;
                            string wsitemout = "";
                            // wsitemerr receives the insert's error text by ref and is cleared
                            // after every row, so no error is carried into the next row's check.
                            string wsitemerr = "";
                            if (dt.Rows.Count > 0)
                            {
                                for (int k = 1; k < dt.Rows.Count; k++)
                                {
                                    //体检信息
                                    string Barcode = dt.Rows[k][barcodeColumnIndex].ToString().Trim();
                                    string barcode = "";
                                    // An empty result means the sheet's item name has no Ws_Item
                                    // mapping.
                                    setEnItem = ISSetItemName (dt.Rows[k][coleNameColumnIndex].ToString().Trim(),wsitemtable);
                                    if (Barcode.Trim() != "" && setEnItem.Trim() != "")
                                    {
                                       
                                        // '#', '/' and '\' are stripped in both branches, so
                                        // "A#12/3" becomes "A123" before lookup or use.
                                        if (isImportPayOk)  //档案号的转换
                                        {
                                            Barcode = Barcode.Replace("#", "").Replace("/","").Replace("\\","");
                                            // An empty lookup result means no registration matches
                                            // that code; the row fails with a message box and is
                                            // skipped.
                                            barcode = ifaybf.GetBarcodeByCcode(Barcode);
                                            if (barcode.Equals(""))
                                            {
                                                
                                                MessageBox.Show("没有此档案号的记录：" + Barcode + "，请确认后并修改正确后，再次导入此条信息");
                                                errlist.Add(System .Convert.ToString (k+1));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            Barcode = Barcode.Replace("#", "").Replace("/", "").Replace("\\", "");
                                            barcode = Barcode;
                                        }
                                        // A barcode whose registration is in state 48 or 56 is
                                        // skipped and reported as already finalised, and the row is
                                        // added to errlist.
                                        if (queryBF.GetTable("select barcode  from tj_regist t where t.barcode = '" + barcode.Replace("'", "''") + "' and  (t.check_state_id = 48 or t.check_state_id =56 ) " ).Rows.Count > 0) 
                                        {
                                            wsitemout = wsitemout + " 第 " + System.Convert.ToString(k + 1) + "行 " + Barcode + "的信息已经主检或初审完毕，不能导入，请取消主检后再进行导入数据！\r\n";
                                            errlist.Add(System.Convert.ToString(k + 1));
                                            continue;
                                        }
                                        string id = dt.Rows[k][colvalueColumnIndex].ToString().Trim();
                                        
                                        
                                        string fs = dt.Rows[k][colFsColumnIndex].ToString().Trim();
                                        string shname = dt.Rows[k][colshdocColumnIndex].ToString().Trim();
                                       
                                        string shenum = "";
                                        // shenum stays empty when the optional column is absent
                                        // (-2).
                                        if (colsummaryColumnIndex > (-1))
                                        {
                                            shenum = dt.Rows[k][colsummaryColumnIndex].ToString().Trim();
                                        }
                                        // Overwrites the form-level docname with this row's
                                        // doctor, and that per-row name is what goes to the
                                        // insert.
                                        docname = dt.Rows[k][coldocColumnIndex].ToString().Trim();
                                        // A date cell that cannot be parsed fails only this row.
                                        DateTime checkDate;
                                        if (!DateTime.TryParse(dt.Rows[k][colDateColumnIndex].ToString().Trim(), out checkDate))
                                        {
                                            wsitemout = wsitemout + " 第 " + System.Convert.ToString(k + 1) + "行 " + Barcode + "的日期无效\r\n";
                                            errlist.Add(System.Convert.ToString(k + 1));
                                            continue;
                                        }
                                        // Insert errors come back through wsitemerr rather than as
                                        // an exception; an exception thrown here is not caught
                                        // inside this method.
                                        new CheckUpBF .Ins_ws_item_valueBF ().InsertAddStateAndUnit (barcode, id ,docname,checkDate  ,setEnItem ,fs,
                                                                                                   dt.Rows[k][colSummColumnIndex].ToString().Trim(),
                                                                                                   shname, shenum, ref wsitemerr );
                                        // An empty error string counts the row as imported.
                                        if (wsitemerr.Trim() == "")
                                        {
                                           
                                         ge = ge + 1;
                                        }
                                        else 
                                        {
                                            errlist.Add(System.Convert.ToString(k + 1));
                                            
                                            
                                          
                                                wsitemout += wsitemerr;
                                            
                                        }
                                        wsitemerr = "";
                                    }
                                    else
                                    {
                                        
                                        // Both problems may apply to one row, and each adds its
                                        // own line to the message.
                                        errlist.Add(System .Convert.ToString (k+1));
                                        if (Barcode.Trim().Equals (""))
                                        {
                                            wsitemerr = wsitemerr + " 第 " + System.Convert.ToString(k + 1) + "行的条码号为空\r\n";
                                        }
                                        if (setEnItem.Trim().Equals(""))
                                        {
                                            wsitemerr = wsitemerr +" 第 "+System.Convert.ToString(k+1) +"行 "+dt.Rows[k][coleNameColumnIndex].ToString().Trim() + "项目名称没有对应！\r\n";
                                        }
                                        wsitemout += wsitemerr;
                                        wsitemerr = "";
                                        
                                    }
                                }
                                // Example: with dt rows 1 to 5, where k = 3 has a bad date, ge is
                                // 4 and errlist holds "4", so the message reports four successes
                                // and lists row 4 with its reason.
                                if (errlist.Count > 0)
                                {
                                    MessageBox.Show("成功导入" + ge + "行检查结果！" + "Excel中的第" + new Tools().GetArrayToString(errlist) + "行检查结果导入失败,请检查外送项目信息或设置是否正确errorstr:" + wsitemout, "系统提示!");
                                }
                                else
                                {
                                    MessageBox.Show("成功导入" + ge + "行检查结果！", "系统提示!");
                                }
                            }
						}
					}
                    else
                    {
                        // selectcolname here lists the configured names that no header matched.
                        MessageBox.Show("Excel格试不正确，导入失败！可能是“" + new Tools().GetArrayToString(selectcolname) + "”列在Excel里不存在或设置错误。", "系统提示！");
                    }
                    
				}
                //读取数据，导入到数据库里
			}
            else
            {
                MessageBox.Show("请选择正确的导入文件路径！","系统提示!");
                return;
            }
		}

        /// <summary>
        /// Returns TjItemname of the first Ws_Item row whose trimmed WsItemname equals wsItemName
        /// exactly, case included; an empty name or no match returns an empty string.
        /// </summary>
        private string ISSetItemName(string wsItemName, System.Data.DataTable wsitemtable)
        {
            string setEnItem = "";
            for (int i = 0; i < wsitemtable.Rows.Count; i++)
            {
               
                if (wsItemName == wsitemtable.Rows[i]["WsItemname"].ToString().Trim() && wsItemName != "")
                {
                    setEnItem = wsitemtable.Rows[i]["TjItemname"].ToString().Trim();
                    break;
                }
            }
            return setEnItem;
        }

        /// <summary>
        /// Resolves the local host name and keeps the first listed address. IPAddress.Address is
        /// the numeric IPv4 form, so that first entry is expected to be IPv4.
        /// </summary>
        private void FrmNPort_Load(object sender, System.EventArgs e)
		{
			System.Net.IPHostEntry local = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName());
			System.Net.IPAddress  address=new System.Net.IPAddress (local.AddressList[0].Address); //实例化IPAddress对象
            ip = address.ToString();
		}

		/// <summary>
		/// Splits summ with GetSplitString on "@##" and returns true as soon as a trimmed piece
		/// equals the trimmed cvalue; no equal piece gives false.
		/// </summary>
		private bool isINsummary(string summ,string cvalue)
		{
			Tools t=new Tools();
			string[] str=t.GetSplitString("@##",summ);
			for (int i=0;i<str.Length;i++)
			{
				if (str[i].ToString().Trim() == cvalue.Trim())
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// Opens FrmWsItem modally. Ws_Item is queried at the start of each import, so an import
        /// started after this form closes reads the table as it then stands.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FrmWsItem fmw = new FrmWsItem(worker == null ? 0 : worker.Worker_id);
            fmw.ShowDialog();
        }
	}
}
