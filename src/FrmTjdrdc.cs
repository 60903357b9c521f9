/*
 * Presents a window for choosing an .xls path, with buttons labelled for export, import and exit.
 * Only the file picker and the exit button run statements; the export, import and Load handlers
 * have empty bodies. The picker opens the chosen file once to confirm it is readable before
 * showing its path.
 */
using System;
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
    /// FrmTjdrdc 的摘要说明。
    /// </summary>
    public class FrmTjdrdc : System.Windows.Forms.Form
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
        /// <summary>
        /// Taken from the passed worker's name; the parameterless constructor leaves it null.
        /// </summary>
        private string docname;
        /// <summary>
        /// Null when the parameterless constructor is used.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE worker;
        private Button button1;
        private string ip;
        /// <summary>
        /// jb_worker must not be null, because its name is read right away.
        /// </summary>
        public FrmTjdrdc(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            worker = jb_worker;
            docname = jb_worker.Worker_name;
        }
        public FrmTjdrdc()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTjdrdc));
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
            this.execute.Location = new System.Drawing.Point(166, 55);
            this.execute.Name = "execute";
            this.execute.Size = new System.Drawing.Size(72, 24);
            this.execute.TabIndex = 7;
            this.execute.Text = "导入数据";
            this.execute.Click += new System.EventHandler(this.execute_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(299, 55);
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
            this.label3.Text = "选择要导出/导入的Excel";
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(36, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 24);
            this.button1.TabIndex = 7;
            this.button1.Text = "导出数据";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // FrmTjdrdc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(393, 80);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.openFile1);
            this.Controls.Add(this.tbName1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.execute);
            this.Controls.Add(this.openFile);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmTjdrdc";
            this.Text = "   ";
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
            // Starts the form through the parameterless constructor, so worker and docname stay
            // null.
            Application.Run(new FrmTjdrdc());
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancelling keeps the current text. If opening the file throws, the path is cleared and
        /// the user is asked to close the file or choose another.
        /// </summary>
        private void openFile1_Click(object sender, System.EventArgs e)
        {
            try
            {
                ofDialog1.InitialDirectory = "c:\\";
                ofDialog1.Filter = "XLS files (*.xls)|*.xls";
                ofDialog1.FilterIndex = 2;
                ofDialog1.RestoreDirectory = true;
                if (ofDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream myStream;
                    if ((myStream = ofDialog1.OpenFile()) != null)
                    {
                        tbName1.Text = ofDialog1.FileName;
                    }
                }
            }
            catch (Exception ee)
            {
                tbName1.Text = "";
                MessageBox.Show("Excel文件已打开！请关闭！或选择有效的路径！", "提示对话框");
            }
        }

        /// <summary>
        /// Wired to this form's Load event in InitializeComponent despite its name.
        /// </summary>
        private void FrmNPort_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Splits summ on "@##" through GetSplitString and returns true on the first piece that,
        /// trimmed, equals the trimmed cvalue; otherwise it returns false.
        /// </summary>
        private bool isINsummary(string summ, string cvalue)
        {
            Tools t = new Tools();
            string[] str = t.GetSplitString("@##", summ);
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].ToString().Trim() == cvalue.Trim())
                {
                    return true;
                }
            }
            return false;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void execute_Click(object sender, EventArgs e)
        {

        }
    }
}
