/*
 * Imports TCT cervical cytology reports from an Access database into the checkup system, one
 * record per report whose 报告日期 falls in a chosen date range. On load, both date pickers are set to
 * today. Clicking OK builds a Jet SQL query from the two pickers and runs it through DBConnect.
 * Each returned row is flattened into two labelled text summaries and handed to
 * Ins_ws_item_valueandsummsryBF.Insert together with the worker's name. A message box then reports
 * how many rows were read, how many were imported, and any failure reasons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public class FrmXueLiuBian : Form
    {
        /// <summary>
        /// Conn, DS and DA are replaced on every DBConnect call, so they only hold the objects from
        /// the latest query.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE worker; OleDbConnection Conn; DataSet DS; OleDbDataAdapter DA;
        private Panel panel2;
        private Label label3;
        private Label label4;
        private DateTimePicker dpEnd;
        private DateTimePicker dpStart;
        private Button btnClose;
        private Button btnOk;
        /// <summary>
        /// strConn is built once per form from the TctDatabase app setting; the other fields here
        /// are only used by btnOk_Click.
        /// </summary>
        string itemname = "", barcode = "", state = "", sex = ""; string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Configuration.ConfigurationManager.AppSettings["TctDatabase"]; decimal up = 0, down = 0, cvalue = 0; string cid = ""; string sql = ""; DataTable dt = new DataTable();
        DataTable itemdt = new DataTable();
        private IContainer components = null;
        /// <summary>
        /// The worker supplies Worker_name, which is passed as the operator for every imported
        /// report.
        /// </summary>
        public FrmXueLiuBian(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            worker = jb_worker;
        }
        /// <summary>
        /// Runs the query against the Access file of the setting TctDatabase and returns its first table; any exception
        /// is swallowed and an empty table is returned in its place.
        /// </summary>
        private DataTable DBConnect(string strSql)
        {
            try
            {
                Conn = new OleDbConnection(strConn);
                DS = new DataSet();
                Conn.Open();
                DA = new OleDbDataAdapter(strSql, Conn);
                // The table name given to Fill has no effect on the result, because the method
                // returns Tables[0].
                DA.Fill(DS, "database.mdb");
                Conn.Close();
                return DS.Tables[0];
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
        private  void btnOk_Click(object sender, EventArgs e)
        {
            int count=0;
            // Jet date literals are wrapped in #, and BETWEEN includes both ends. Each picker
            // contributes only its date, which acts as midnight, so a stored report time later in
            // the end day falls outside the range. Rows with an empty 申请号 are left out.
            sql = @"select 申请号,标本满意度,细胞量,镜下观察,炎细胞量,线索细胞,滴虫,霉菌,疱疹病毒,HPV,放线菌,细胞病理诊断1,细胞病理诊断2,细胞病理诊断3,建议复查时间,补充建议,报告医师,报告日期 from 病历 where 申请号<>'' and" +
 "  报告日期 between  #" + dpStart.Value.ToString("yyyy-MM-dd") + "#  and  #" + dpEnd.Value.ToString("yyyy-MM-dd") + "#";
            // If the query fails, DBConnect hands back an empty table, so a failed run imports
            // nothing and shows zero, even after a successful run.
            dt = DBConnect(sql); CheckUpBF.Ins_ws_item_valueandsummsryBF m = new Ins_ws_item_valueandsummsryBF();
            string Value1 = ""; string Value2 = "";
            string FlowNO = ""; string oldmsg = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Resetting these strings per row keeps one report's text from leaking into the
                // next.
                Value1 = ""; Value2 = ""; FlowNO = "";
                // If reading a column throws, the error is only printed and the insert below still
                // runs with whatever text was built so far.
                try
                {
                    FlowNO = dt.Rows[i]["申请号"].ToString().Trim();
                    if (dt.Rows[i]["标本满意度"].ToString() != "")
                    {
                        // Only the first label has no leading space, so an empty 标本满意度 leaves a
                        // leading space. For example, 细胞量 "多" and 滴虫 "无" give " 细胞量:多 滴虫:无".
                        Value1 = Value1 + "标本满意度:" + dt.Rows[i]["标本满意度"].ToString();
                    }
                    if (dt.Rows[i]["细胞量"].ToString() != "")
                    {
                        Value1 = Value1 + " 细胞量:" + dt.Rows[i]["细胞量"].ToString();
                    }
                    if (dt.Rows[i]["镜下观察"].ToString() != "")
                    {
                        Value1 = Value1 + " 镜下观察:" + dt.Rows[i]["镜下观察"].ToString();
                    }
                    if (dt.Rows[i]["炎细胞量"].ToString() != "")
                    {
                        Value1 = Value1 + " 炎细胞量:" + dt.Rows[i]["炎细胞量"].ToString();
                    }
                    if (dt.Rows[i]["线索细胞"].ToString() != "")
                    {
                        Value1 = Value1 + " 线索细胞:" + dt.Rows[i]["线索细胞"].ToString();
                    }
                    if (dt.Rows[i]["滴虫"].ToString() != "")
                    {
                        Value1 = Value1 + " 滴虫:" + dt.Rows[i]["滴虫"].ToString();
                    }
                    if (dt.Rows[i]["霉菌"].ToString() != "")
                    {
                        Value1 = Value1 + " 霉菌:" + dt.Rows[i]["霉菌"].ToString();
                    }
                    if (dt.Rows[i]["疱疹病毒"].ToString() != "")
                    {
                        Value1 = Value1 + " 疱疹病毒:" + dt.Rows[i]["疱疹病毒"].ToString();
                    }
                    if (dt.Rows[i]["HPV"].ToString() != "")
                    {
                        Value1 = Value1 + " HPV:" + dt.Rows[i]["HPV"].ToString();
                    }
                    if (dt.Rows[i]["放线菌"].ToString() != "")
                    {
                        Value1 = Value1 + " 放线菌:" + dt.Rows[i]["放线菌"].ToString();
                    }
                    if (dt.Rows[i]["细胞病理诊断1"].ToString() != "")
                    {
                        // Value2 collects the diagnoses and follow-up advice the same way Value1
                        // collects the findings.
                        Value2 = Value2 + "细胞病理诊断1:" + dt.Rows[i]["细胞病理诊断1"].ToString();
                    }
                    if (dt.Rows[i]["细胞病理诊断2"].ToString() != "")
                    {
                        Value2 = Value2 + " 细胞病理诊断2:" + dt.Rows[i]["细胞病理诊断2"].ToString();
                    }
                    if (dt.Rows[i]["细胞病理诊断3"].ToString() != "")
                    {
                        Value2 = Value2 + " 细胞病理诊断3:" + dt.Rows[i]["细胞病理诊断3"].ToString();
                    }
                    if (dt.Rows[i]["建议复查时间"].ToString() != "")
                    {
                        Value2 = Value2 + " 建议复查时间:" + dt.Rows[i]["建议复查时间"].ToString();
                    }
                    if (dt.Rows[i]["补充建议"].ToString() != "")
                    {
                        Value2 = Value2 + " 补充建议:" + dt.Rows[i]["补充建议"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                try
                {
                    string msg = "";
                    // An empty 报告日期 makes Convert.ToDateTime("") throw. That row is then neither
                    // counted nor listed with a reason.
                    m.Insert(FlowNO, Value1, worker.Worker_name, Convert.ToDateTime(dt.Rows[i]["报告日期"].ToString()), "TCT", "", "", Value2, ref msg);
                    // Insert reports a rejection through msg; an empty msg is counted as a
                    // success.
                    if (msg != "")
                    {
                        oldmsg = oldmsg + "\r\n体检号：" + FlowNO + "导入失败！原因：" + msg;
                    }
                    else
                    {
                        count = count + 1;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            // Rows that threw appear in neither the success count nor the reason list, so total
            // minus successes can exceed the listed failures.
            MessageBox.Show("总共：" + dt.Rows.Count.ToString() + "个人TCT项目，" + count.ToString() + "个人导入成功！\r\n"+oldmsg, "系统提示！");
        }

        private void FrmXueLiuBian_Load(object sender, EventArgs e)
        {

            // Converting the short date string back to a DateTime drops the time, so the default
            // range covers only today.
            dpStart.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            dpEnd.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This is the handler wired to the 退出 button in InitializeComponent.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two date pickers and both buttons and wires their handlers; the fixed
        /// picker dates set here are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmXueLiuBian));
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dpEnd = new DateTimePicker();
            this.dpStart = new DateTimePicker();
            this.btnClose = new Button();
            this.btnOk = new Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.dpEnd);
            this.panel2.Controls.Add(this.dpStart);
            this.panel2.Location = new Point(21, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(247, 101);
            this.panel2.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(17, 76);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 64;
            this.label3.Text = "结束日期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 63;
            this.label4.Text = "开始日期";
            // 
            // dpEnd
            // 
            this.dpEnd.Location = new Point(91, 67);
            this.dpEnd.Name = "dpEnd";
            this.dpEnd.Size = new Size(139, 21);
            this.dpEnd.TabIndex = 62;
            this.dpEnd.Value = new DateTime(2007, 5, 7, 0, 0, 0, 0);
            // 
            // dpStart
            // 
            this.dpStart.Location = new Point(91, 13);
            this.dpStart.Name = "dpStart";
            this.dpStart.Size = new Size(139, 21);
            this.dpStart.TabIndex = 61;
            this.dpStart.Value = new DateTime(2007, 3, 20, 0, 0, 0, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(147, 153);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(40, 153);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmXueLiuBian
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 194);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmXueLiuBian";
            this.Text = "TCT项目导入体检系统程序";
            this.Load += new EventHandler(this.FrmXueLiuBian_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
