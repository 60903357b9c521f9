/*
 * Shows database rows in a DevExpress banded grid. Clicking the single button runs a MySQL query
 * through GetDataTable and binds the resulting table to gridControl2. The grid's layout is built
 * in InitializeComponent, where captioned header bands are nested under six top-level bands and
 * the bound columns are placed in the leaf bands.
 */
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MySqlConnector;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace CheckUpManager5
{
    public class FrmReportPrint2 : Form
    {
        Bb_rpt_type_lstBF rptbf = null;
        public FrmReportPrint2()
        {
            rptbf = new Bb_rpt_type_lstBF();
            InitializeComponent();
        }
        private void FrmReportPrint_Load(object sender, EventArgs e)
        {
        }


        private void button1_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Each click assigns a new DataSource, and the view rebinds to it. The query returns
            // only u_id, so every other column's FieldName finds no match and its cells stay
            // empty.
            gridControl2.DataSource = GetDataTable();
        }
        /// <summary>
        /// Opens a new connection on each call, fills a fresh table and closes the connection. If
        /// the query finds no rows, the table still gets the u_id column (Fill adds the schema) but
        /// has zero rows.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable testdt = new DataTable();            
            MySqlConnection conn = new MySqlConnection();            
            string selsql = "select u_id from test_view";            
            // The connection string is a shared static default and must point to a MySQL server,
            // since it is handed to MySqlConnection.
            conn.ConnectionString = Websharp.Data.OracleDataAccess.DefaultConnectionString;            
            conn.Open();            
            MySqlDataAdapter dataAdapter = new MySqlDataAdapter(selsql, conn);            
            dataAdapter.Fill(testdt);            
            dataAdapter.Dispose();            
            conn.Close();            
            return testdt;
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes components only when it was created; it is never assigned here, so normally
        /// only the base form's disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit defer the grid's layout until every band and column is configured.
        /// Only the six top bands are added to Bands; the others reach the view through Children.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl2 = new GridControl();
            bandedGridView1 = new BandedGridView();
            gbCode = new GridBand();
            gbName = new GridBand();
            gbCid = new GridBand();
            gbBarCode = new GridBand();
            gbSex = new GridBand();
            gbAge = new GridBand();
            gbTjDate = new GridBand();
            gbZjDate = new GridBand();
            gbZjDoctor = new GridBand();
            gbCheck_State = new GridBand();
            gbEnterprise = new GridBand();
            gbCompany = new GridBand();
            gbSmallCompany = new GridBand();
            gbOffice = new GridBand();
            gbAddress = new GridBand();
            gbYb = new GridBand();
            gbTel = new GridBand();
            gbPrintCount = new GridBand();
            gbPrintState = new GridBand();
            gbPrintTime = new GridBand();
            u_id = new BandedGridColumn();
            u_name = new BandedGridColumn();
            cid = new BandedGridColumn();
            barCode = new BandedGridColumn();
            sex = new BandedGridColumn();
            age = new BandedGridColumn();
            checkDate = new BandedGridColumn();
            zjDate = new BandedGridColumn();
            zjDoctor = new BandedGridColumn();
            check_state = new BandedGridColumn();
            enterprise = new BandedGridColumn();
            company = new BandedGridColumn();
            smallCompany = new BandedGridColumn();
            office = new BandedGridColumn();
            address = new BandedGridColumn();
            yb = new BandedGridColumn();
            tel = new BandedGridColumn();
            printCount = new BandedGridColumn();
            printTime = new BandedGridColumn();
            printState = new BandedGridColumn();
            yl = new BandedGridColumn();
            gridBand13 = new GridBand();
            gridBand14 = new GridBand();
            gridBand15 = new GridBand();
            gridBand17 = new GridBand();
            gridBand18 = new GridBand();
            button1 = new Button();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)bandedGridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl2
            // 
            gridControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl2.EmbeddedNavigator.Name = "";
            gridControl2.Location = new Point(12, 56);
            gridControl2.MainView = bandedGridView1;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new Size(920, 462);
            gridControl2.TabIndex = 2;
            gridControl2.ViewCollection.AddRange(new BaseView[] { bandedGridView1 });
            // 
            // bandedGridView1
            // 
            bandedGridView1.Bands.AddRange(new GridBand[] { gbCode, gbName, gbTjDate, gbEnterprise, gbAddress, gbPrintCount });
            bandedGridView1.Columns.AddRange(new BandedGridColumn[] {
                u_id, u_name, cid, barCode, sex, age, checkDate, zjDate, zjDoctor, check_state,
                enterprise, company, smallCompany, office, address, yb, tel, printCount, printTime, printState, yl });
            bandedGridView1.GridControl = gridControl2;
            bandedGridView1.Name = "bandedGridView1";
            gbCode.Columns.Add(u_id);
            gbBarCode.Columns.Add(u_name);
            gbBarCode.Columns.Add(cid);
            gbBarCode.Columns.Add(barCode);
            gbAge.Columns.Add(sex);
            gbAge.Columns.Add(age);
            gbZjDoctor.Columns.Add(checkDate);
            gbZjDoctor.Columns.Add(zjDate);
            gbZjDoctor.Columns.Add(zjDoctor);
            gbCheck_State.Columns.Add(check_state);
            gbSmallCompany.Columns.Add(enterprise);
            gbSmallCompany.Columns.Add(company);
            gbSmallCompany.Columns.Add(smallCompany);
            gbOffice.Columns.Add(office);
            gbTel.Columns.Add(address);
            gbTel.Columns.Add(yb);
            gbTel.Columns.Add(tel);
            gbPrintTime.Columns.Add(printCount);
            gbPrintTime.Columns.Add(printState);
            gbPrintTime.Columns.Add(printTime);
            // 
            // gbCode
            // 
            gbCode.Caption = "序号";
            gbCode.Name = "gbCode";
            gbCode.Width = 46;
            // 
            // gbName
            // 
            gbName.Caption = "姓名";
            gbName.Children.AddRange(new GridBand[] { gbCid, gbSex });
            gbName.Name = "gbName";
            gbName.Width = 88;
            // 
            // gbCid
            // 
            gbCid.Caption = "体检编号";
            gbCid.Children.AddRange(new GridBand[] { gbBarCode });
            gbCid.Name = "gbCid";
            gbCid.Width = 45;
            // 
            // gbBarCode
            // 
            gbBarCode.Caption = "条码号";
            gbBarCode.Name = "gbBarCode";
            gbBarCode.Width = 45;
            // 
            // gbSex
            // 
            gbSex.Caption = "性别";
            gbSex.Children.AddRange(new GridBand[] { gbAge });
            gbSex.Name = "gbSex";
            gbSex.Width = 43;
            // 
            // gbAge
            // 
            gbAge.Caption = "年龄";
            gbAge.Name = "gbAge";
            gbAge.Width = 43;
            // 
            // gbTjDate
            // 
            gbTjDate.Caption = "体检日期";
            gbTjDate.Children.AddRange(new GridBand[] { gbZjDate, gbCheck_State });
            gbTjDate.Name = "gbTjDate";
            gbTjDate.Width = 92;
            // 
            // gbZjDate
            // 
            gbZjDate.Caption = "主检日期";
            gbZjDate.Children.AddRange(new GridBand[] { gbZjDoctor });
            gbZjDate.Name = "gbZjDate";
            gbZjDate.Width = 46;
            // 
            // gbZjDoctor
            // 
            gbZjDoctor.Caption = "主检医生";
            gbZjDoctor.Name = "gbZjDoctor";
            gbZjDoctor.Width = 46;
            // 
            // gbCheck_State
            // 
            gbCheck_State.Caption = "体检状态";
            gbCheck_State.Name = "gbCheck_State";
            gbCheck_State.Width = 46;
            // 
            // gbEnterprise
            // 
            gbEnterprise.Caption = "所属企业";
            gbEnterprise.Children.AddRange(new GridBand[] { gbCompany });
            gbEnterprise.Name = "gbEnterprise";
            gbEnterprise.Width = 92;
            // 
            // gbCompany
            // 
            gbCompany.Caption = "单位";
            gbCompany.Children.AddRange(new GridBand[] { gbSmallCompany, gbOffice });
            gbCompany.Name = "gbCompany";
            gbCompany.Width = 92;
            // 
            // gbSmallCompany
            // 
            gbSmallCompany.Caption = "部门";
            gbSmallCompany.Name = "gbSmallCompany";
            gbSmallCompany.Width = 46;
            // 
            // gbOffice
            // 
            gbOffice.AutoFillDown = false;
            gbOffice.Caption = "科室";
            gbOffice.Name = "gbOffice";
            gbOffice.Width = 46;
            // 
            // gbAddress
            // 
            gbAddress.Caption = "地址";
            gbAddress.Children.AddRange(new GridBand[] { gbYb });
            gbAddress.Name = "gbAddress";
            gbAddress.Width = 92;
            // 
            // gbYb
            // 
            gbYb.Caption = "邮编";
            gbYb.Children.AddRange(new GridBand[] { gbTel });
            gbYb.Name = "gbYb";
            gbYb.Width = 92;
            // 
            // gbTel
            // 
            gbTel.Caption = "电话";
            gbTel.Name = "gbTel";
            gbTel.Width = 92;
            // 
            // gbPrintCount
            // 
            gbPrintCount.Caption = "打印次数";
            gbPrintCount.Children.AddRange(new GridBand[] { gbPrintState });
            gbPrintCount.Name = "gbPrintCount";
            gbPrintCount.Width = 64;
            // 
            // gbPrintState
            // 
            gbPrintState.Caption = "打印状态";
            gbPrintState.Children.AddRange(new GridBand[] { gbPrintTime });
            gbPrintState.Name = "gbPrintState";
            gbPrintState.Width = 64;
            // 
            // gbPrintTime
            // 
            gbPrintTime.Caption = "打印时间";
            gbPrintTime.Name = "gbPrintTime";
            gbPrintTime.Width = 64;
            // 
            // u_id
            // 
            u_id.Caption = "编号";
            u_id.FieldName = "u_id";
            u_id.Name = "u_id";
            u_id.Visible = true;
            // 
            // u_name
            // 
            u_name.Caption = "用户名";
            u_name.FieldName = "u_name";
            u_name.Name = "u_name";
            u_name.Visible = true;
            // 
            // cid
            // 
            cid.Caption = "体检编号";
            cid.FieldName = "cid";
            cid.Name = "cid";
            cid.Visible = true;
            // 
            // barCode
            // 
            barCode.Caption = "条码号";
            barCode.FieldName = "barCode";
            barCode.Name = "barCode";
            barCode.Visible = true;
            // 
            // sex
            // 
            sex.Caption = "性别";
            sex.FieldName = "sex";
            sex.Name = "sex";
            sex.Visible = true;
            // 
            // age
            // 
            age.Caption = "年龄";
            age.FieldName = "age";
            age.Name = "age";
            age.Visible = true;
            // 
            // checkDate
            // 
            checkDate.Caption = "体检日期";
            checkDate.FieldName = "checkDate";
            checkDate.Name = "checkDate";
            checkDate.Visible = true;
            // 
            // zjDate
            // 
            zjDate.Caption = "主检日期";
            zjDate.FieldName = "zjDate";
            zjDate.Name = "zjDate";
            zjDate.Visible = true;
            // 
            // zjDoctor
            // 
            zjDoctor.Caption = "主检医生";
            zjDoctor.FieldName = "zjDoctor";
            zjDoctor.Name = "zjDoctor";
            zjDoctor.Visible = true;
            // 
            // check_state
            // 
            check_state.Caption = "检查状态";
            check_state.FieldName = "check_state";
            check_state.Name = "check_state";
            check_state.Visible = true;
            // 
            // enterprise
            // 
            enterprise.Caption = "所属企业";
            enterprise.FieldName = "enterprise";
            enterprise.Name = "enterprise";
            enterprise.Visible = true;
            // 
            // company
            // 
            company.Caption = "单位";
            company.FieldName = "company";
            company.Name = "company";
            company.Visible = true;
            // 
            // smallCompany
            // 
            smallCompany.Caption = "部门";
            smallCompany.FieldName = "smallCompany";
            smallCompany.Name = "smallCompany";
            smallCompany.Visible = true;
            // 
            // office
            // 
            office.Caption = "科室";
            office.FieldName = "office";
            office.Name = "office";
            office.Visible = true;
            // 
            // address
            // 
            address.Caption = "地址";
            address.FieldName = "address";
            address.Name = "address";
            address.Visible = true;
            // 
            // yb
            // 
            yb.Caption = "邮编";
            yb.FieldName = "yb";
            yb.Name = "yb";
            yb.Visible = true;
            // 
            // tel
            // 
            tel.Caption = "电话";
            tel.FieldName = "tel";
            tel.Name = "tel";
            tel.Visible = true;
            // 
            // printCount
            // 
            printCount.Caption = "打印次数";
            printCount.FieldName = "printCount";
            printCount.Name = "printCount";
            printCount.Visible = true;
            // 
            // printTime
            // 
            printTime.Caption = "打印时间";
            printTime.FieldName = "printTime";
            printTime.Name = "printTime";
            printTime.Visible = true;
            // 
            // printState
            // 
            printState.Caption = "打印状态";
            printState.FieldName = "printState";
            printState.Name = "printState";
            printState.Visible = true;
            // 
            // yl
            // 
            yl.Caption = "yl";
            yl.FieldName = "yl";
            yl.Name = "yl";
            yl.Visible = true;
            // 
            // gridBand13
            // 
            gridBand13.Caption = "gridBand9";
            gridBand13.Name = "gridBand13";
            // 
            // gridBand14
            // 
            gridBand14.Caption = "检查状态";
            gridBand14.Name = "gridBand14";
            // 
            // gridBand15
            // 
            gridBand15.Caption = "gridBand3";
            gridBand15.Name = "gridBand15";
            // 
            // gridBand17
            // 
            gridBand17.Caption = "主检医生";
            gridBand17.Name = "gridBand17";
            // 
            // gridBand18
            // 
            gridBand18.Caption = "体检状态";
            gridBand18.Name = "gridBand18";
            // 
            // button1
            // 
            button1.Location = new Point(226, 12);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // FrmReportPrint2
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(956, 462);
            Controls.Add(gridControl2);
            Controls.Add(button1);
            Name = "FrmReportPrint2";
            Text = "FrmReportPrint";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(FrmReportPrint_Load);
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)bandedGridView1).EndInit();
            ResumeLayout(false);
        }

        private GridControl gridControl2;
        private BandedGridView bandedGridView1;
        private BandedGridColumn u_id;
        private BandedGridColumn u_name;
        private GridBand gbCode;
        private GridBand gbName;
        private GridBand gbCid;
        private GridBand gbBarCode;
        private GridBand gbSex;
        private GridBand gbAge;
        private GridBand gbTjDate;
        private GridBand gbCheck_State;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gbEnterprise;
        private GridBand gbCompany;
        private GridBand gbSmallCompany;
        private GridBand gbOffice;
        private GridBand gridBand17;
        private GridBand gridBand18;
        private GridBand gbAddress;
        private GridBand gbYb;
        private GridBand gbTel;
        private GridBand gbPrintCount;
        private GridBand gbPrintState;
        private GridBand gbPrintTime;
        private GridBand gbZjDate;
        private GridBand gbZjDoctor;
        private BandedGridColumn cid;
        private BandedGridColumn barCode;
        private BandedGridColumn sex;
        private BandedGridColumn age;
        private BandedGridColumn checkDate;
        private BandedGridColumn zjDate;
        private BandedGridColumn zjDoctor;
        private BandedGridColumn check_state;
        private BandedGridColumn enterprise;
        private BandedGridColumn company;
        private BandedGridColumn smallCompany;
        private BandedGridColumn office;
        private BandedGridColumn address;
        private BandedGridColumn yb;
        private BandedGridColumn tel;
        private BandedGridColumn printCount;
        private BandedGridColumn printTime;
        private BandedGridColumn printState;
        private BandedGridColumn yl;
        private Button button1;
    }
}
