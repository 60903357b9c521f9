namespace CheckUpManager5
{
    partial class FrmMainDashBoard2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTab_DataTotal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lab_BookingDown = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labCheckIn_Group = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labCheckIn_Person = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lab_BookingUp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lab_djCount = new DevExpress.XtraEditors.LabelControl();
            this.labDay = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labDateTime = new DevExpress.XtraEditors.LabelControl();
            this.xtra_DataMoney = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.grvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPerson = new DevExpress.XtraGrid.GridControl();
            this.grvPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labMoney = new DevExpress.XtraEditors.LabelControl();
            this.labMoney_Group = new DevExpress.XtraEditors.LabelControl();
            this.labMoney_Person = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.xtra_DataYuYue = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdKs_YuYue = new DevExpress.XtraGrid.GridControl();
            this.grvKs_YuYue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMeal_YuYue = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_YuYue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lab_bookingCount = new DevExpress.XtraEditors.LabelControl();
            this.labBookingCount_P = new DevExpress.XtraEditors.LabelControl();
            this.labBookingCount_G = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtra_KsWorkNum = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdKsWorkNum = new DevExpress.XtraGrid.GridControl();
            this.grvKsWorkNum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel收益数据预约数据 = new System.Windows.Forms.Panel();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_DataTotal)).BeginInit();
            this.xtraTab_DataTotal.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_DataMoney)).BeginInit();
            this.xtra_DataMoney.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPerson)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_DataYuYue)).BeginInit();
            this.xtra_DataYuYue.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKs_YuYue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKs_YuYue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal_YuYue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal_YuYue)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_KsWorkNum)).BeginInit();
            this.xtra_KsWorkNum.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKsWorkNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKsWorkNum)).BeginInit();
            this.panel收益数据预约数据.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTab_DataTotal
            // 
            this.xtraTab_DataTotal.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTab_DataTotal.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            this.xtraTab_DataTotal.Appearance.Options.UseBorderColor = true;
            this.xtraTab_DataTotal.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTab_DataTotal.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.xtraTab_DataTotal.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTab_DataTotal.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTab_DataTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            serializableAppearanceObject1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(49)))), ((int)(((byte)(51)))));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject6.Options.UseFont = true;
            editorButtonImageOptions7.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.xtraTab_DataTotal.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  今日  ", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  昨日  ", -1, true, true, editorButtonImageOptions2, serializableAppearanceObject2, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  本月  ", -1, true, true, editorButtonImageOptions3, serializableAppearanceObject3, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  上月  ", -1, true, true, editorButtonImageOptions4, serializableAppearanceObject4, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  今年  ", -1, true, true, editorButtonImageOptions5, serializableAppearanceObject5, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  去年  ", -1, true, true, editorButtonImageOptions6, serializableAppearanceObject6, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions7, serializableAppearanceObject7, "刷新数据", null, null)});
            this.xtraTab_DataTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTab_DataTotal.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTab_DataTotal.Location = new System.Drawing.Point(0, 39);
            this.xtraTab_DataTotal.Name = "xtraTab_DataTotal";
            this.xtraTab_DataTotal.SelectedTabPage = this.xtraTabPage3;
            this.xtraTab_DataTotal.Size = new System.Drawing.Size(1408, 93);
            this.xtraTab_DataTotal.TabIndex = 11;
            this.xtraTab_DataTotal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            this.xtraTab_DataTotal.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTab_DataTotal_CustomHeaderButtonClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl5);
            this.xtraTabPage3.Controls.Add(this.lab_BookingDown);
            this.xtraTabPage3.Controls.Add(this.labelControl6);
            this.xtraTabPage3.Controls.Add(this.labCheckIn_Group);
            this.xtraTabPage3.Controls.Add(this.labelControl4);
            this.xtraTabPage3.Controls.Add(this.labCheckIn_Person);
            this.xtraTabPage3.Controls.Add(this.labelControl2);
            this.xtraTabPage3.Controls.Add(this.lab_BookingUp);
            this.xtraTabPage3.Controls.Add(this.labelControl1);
            this.xtraTabPage3.Controls.Add(this.lab_djCount);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1404, 55);
            this.xtraTabPage3.Text = "数据汇总";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(542, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "线下预约";
            // 
            // lab_BookingDown
            // 
            this.lab_BookingDown.Location = new System.Drawing.Point(542, 30);
            this.lab_BookingDown.Name = "lab_BookingDown";
            this.lab_BookingDown.Size = new System.Drawing.Size(7, 14);
            this.lab_BookingDown.TabIndex = 22;
            this.lab_BookingDown.Text = "0";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(266, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "团队体检";
            // 
            // labCheckIn_Group
            // 
            this.labCheckIn_Group.Location = new System.Drawing.Point(266, 26);
            this.labCheckIn_Group.Name = "labCheckIn_Group";
            this.labCheckIn_Group.Size = new System.Drawing.Size(7, 14);
            this.labCheckIn_Group.TabIndex = 20;
            this.labCheckIn_Group.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(149, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "个人体检";
            // 
            // labCheckIn_Person
            // 
            this.labCheckIn_Person.Location = new System.Drawing.Point(149, 26);
            this.labCheckIn_Person.Name = "labCheckIn_Person";
            this.labCheckIn_Person.Size = new System.Drawing.Size(7, 14);
            this.labCheckIn_Person.TabIndex = 18;
            this.labCheckIn_Person.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(404, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "线上预约";
            // 
            // lab_BookingUp
            // 
            this.lab_BookingUp.Location = new System.Drawing.Point(404, 26);
            this.lab_BookingUp.Name = "lab_BookingUp";
            this.lab_BookingUp.Size = new System.Drawing.Size(7, 14);
            this.lab_BookingUp.TabIndex = 16;
            this.lab_BookingUp.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "到检总数";
            // 
            // lab_djCount
            // 
            this.lab_djCount.Location = new System.Drawing.Point(41, 26);
            this.lab_djCount.Name = "lab_djCount";
            this.lab_djCount.Size = new System.Drawing.Size(7, 14);
            this.lab_djCount.TabIndex = 14;
            this.lab_djCount.Text = "0";
            // 
            // labDay
            // 
            this.labDay.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDay.Appearance.Options.UseFont = true;
            this.labDay.Location = new System.Drawing.Point(11, 8);
            this.labDay.Name = "labDay";
            this.labDay.Size = new System.Drawing.Size(80, 23);
            this.labDay.TabIndex = 12;
            this.labDay.Text = "上午好！";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labDateTime);
            this.panelControl1.Controls.Add(this.labDay);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1408, 39);
            this.panelControl1.TabIndex = 13;
            // 
            // labDateTime
            // 
            this.labDateTime.Location = new System.Drawing.Point(108, 13);
            this.labDateTime.Name = "labDateTime";
            this.labDateTime.Size = new System.Drawing.Size(104, 14);
            this.labDateTime.TabIndex = 13;
            this.labDateTime.Text = "2020-10-02 星期一";
            // 
            // xtra_DataMoney
            // 
            this.xtra_DataMoney.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.xtra_DataMoney.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            this.xtra_DataMoney.Appearance.Options.UseBorderColor = true;
            this.xtra_DataMoney.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtra_DataMoney.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.xtra_DataMoney.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtra_DataMoney.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtra_DataMoney.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            serializableAppearanceObject8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(49)))), ((int)(((byte)(51)))));
            serializableAppearanceObject8.Options.UseFont = true;
            serializableAppearanceObject8.Options.UseForeColor = true;
            serializableAppearanceObject9.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.Options.UseForeColor = true;
            serializableAppearanceObject10.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject11.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject13.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject13.Options.UseFont = true;
            editorButtonImageOptions14.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.xtra_DataMoney.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  今日  ", -1, true, true, editorButtonImageOptions8, serializableAppearanceObject8, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  昨日  ", -1, true, true, editorButtonImageOptions9, serializableAppearanceObject9, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  本月  ", -1, true, true, editorButtonImageOptions10, serializableAppearanceObject10, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  上月  ", -1, true, true, editorButtonImageOptions11, serializableAppearanceObject11, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  今年  ", -1, true, true, editorButtonImageOptions12, serializableAppearanceObject12, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  去年  ", -1, true, true, editorButtonImageOptions13, serializableAppearanceObject13, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions14, serializableAppearanceObject14, "刷新数据", null, null)});
            this.xtra_DataMoney.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtra_DataMoney.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtra_DataMoney.Location = new System.Drawing.Point(0, 0);
            this.xtra_DataMoney.Name = "xtra_DataMoney";
            this.xtra_DataMoney.SelectedTabPage = this.xtraTabPage1;
            this.xtra_DataMoney.Size = new System.Drawing.Size(740, 360);
            this.xtra_DataMoney.TabIndex = 14;
            this.xtra_DataMoney.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtra_DataMoney.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtra_DataMoney_CustomHeaderButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdGroup);
            this.xtraTabPage1.Controls.Add(this.grdPerson);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(736, 322);
            this.xtraTabPage1.Text = "收益数据";
            // 
            // grdGroup
            // 
            this.grdGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdGroup.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdGroup.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdGroup.Location = new System.Drawing.Point(345, 52);
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.Size = new System.Drawing.Size(391, 270);
            this.grdGroup.TabIndex = 21;
            this.grdGroup.UseEmbeddedNavigator = true;
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroup});
            // 
            // grvGroup
            // 
            this.grvGroup.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvGroup.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.GroupPanelText = "今日团队体检";
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsBehavior.Editable = false;
            this.grvGroup.OptionsCustomization.AllowColumnMoving = false;
            this.grvGroup.OptionsCustomization.AllowFilter = false;
            this.grvGroup.OptionsCustomization.AllowGroup = false;
            this.grvGroup.OptionsCustomization.AllowSort = false;
            this.grvGroup.OptionsMenu.EnableColumnMenu = false;
            this.grvGroup.OptionsMenu.EnableFooterMenu = false;
            this.grvGroup.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvGroup.OptionsSelection.MultiSelect = true;
            this.grvGroup.OptionsView.ShowFooter = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "团队名称";
            this.gridColumn8.FieldName = "团队名称";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "体检人次";
            this.gridColumn9.FieldName = "体检人次";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "金额（元）";
            this.gridColumn10.FieldName = "金额（元）";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // grdPerson
            // 
            this.grdPerson.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPerson.Location = new System.Drawing.Point(0, 52);
            this.grdPerson.MainView = this.grvPerson;
            this.grdPerson.Name = "grdPerson";
            this.grdPerson.Size = new System.Drawing.Size(325, 270);
            this.grdPerson.TabIndex = 16;
            this.grdPerson.UseEmbeddedNavigator = true;
            this.grdPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPerson});
            // 
            // grvPerson
            // 
            this.grvPerson.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvPerson.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvPerson.Appearance.GroupPanel.Options.UseFont = true;
            this.grvPerson.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.grvPerson.GridControl = this.grdPerson;
            this.grvPerson.GroupPanelText = "今日个人体检";
            this.grvPerson.Name = "grvPerson";
            this.grvPerson.OptionsBehavior.Editable = false;
            this.grvPerson.OptionsCustomization.AllowColumnMoving = false;
            this.grvPerson.OptionsCustomization.AllowFilter = false;
            this.grvPerson.OptionsCustomization.AllowGroup = false;
            this.grvPerson.OptionsCustomization.AllowSort = false;
            this.grvPerson.OptionsMenu.EnableColumnMenu = false;
            this.grvPerson.OptionsMenu.EnableFooterMenu = false;
            this.grvPerson.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvPerson.OptionsSelection.MultiSelect = true;
            this.grvPerson.OptionsView.ShowFooter = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "体检套餐";
            this.gridColumn5.FieldName = "体检套餐";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "体检人次";
            this.gridColumn6.FieldName = "体检人次";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "金额（元）";
            this.gridColumn7.FieldName = "金额（元）";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labMoney);
            this.panel1.Controls.Add(this.labMoney_Group);
            this.panel1.Controls.Add(this.labMoney_Person);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 52);
            this.panel1.TabIndex = 20;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(25, 5);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "收益总额";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(368, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "团检收益";
            // 
            // labMoney
            // 
            this.labMoney.Location = new System.Drawing.Point(25, 25);
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new System.Drawing.Size(7, 14);
            this.labMoney.TabIndex = 14;
            this.labMoney.Text = "0";
            // 
            // labMoney_Group
            // 
            this.labMoney_Group.Location = new System.Drawing.Point(368, 25);
            this.labMoney_Group.Name = "labMoney_Group";
            this.labMoney_Group.Size = new System.Drawing.Size(7, 14);
            this.labMoney_Group.TabIndex = 18;
            this.labMoney_Group.Text = "0";
            // 
            // labMoney_Person
            // 
            this.labMoney_Person.Location = new System.Drawing.Point(190, 25);
            this.labMoney_Person.Name = "labMoney_Person";
            this.labMoney_Person.Size = new System.Drawing.Size(7, 14);
            this.labMoney_Person.TabIndex = 16;
            this.labMoney_Person.Text = "0";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(190, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "个检收益";
            // 
            // xtra_DataYuYue
            // 
            this.xtra_DataYuYue.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.xtra_DataYuYue.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            this.xtra_DataYuYue.Appearance.Options.UseBorderColor = true;
            this.xtra_DataYuYue.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtra_DataYuYue.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.xtra_DataYuYue.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtra_DataYuYue.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtra_DataYuYue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            serializableAppearanceObject15.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(49)))), ((int)(((byte)(51)))));
            serializableAppearanceObject15.Options.UseFont = true;
            serializableAppearanceObject15.Options.UseForeColor = true;
            serializableAppearanceObject16.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            serializableAppearanceObject16.Options.UseFont = true;
            serializableAppearanceObject16.Options.UseForeColor = true;
            serializableAppearanceObject17.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject17.Options.UseFont = true;
            serializableAppearanceObject18.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject18.Options.UseFont = true;
            serializableAppearanceObject19.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            serializableAppearanceObject19.Options.UseFont = true;
            editorButtonImageOptions20.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.xtra_DataYuYue.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  11月2日  ", -1, true, true, editorButtonImageOptions15, serializableAppearanceObject15, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  昨日  ", -1, true, true, editorButtonImageOptions16, serializableAppearanceObject16, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  本月  ", -1, true, true, editorButtonImageOptions17, serializableAppearanceObject17, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  上月  ", -1, true, true, editorButtonImageOptions18, serializableAppearanceObject18, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  今年  ", -1, true, true, editorButtonImageOptions19, serializableAppearanceObject19, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions20, serializableAppearanceObject20, "刷新数据", null, null)});
            this.xtra_DataYuYue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra_DataYuYue.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtra_DataYuYue.Location = new System.Drawing.Point(752, 0);
            this.xtra_DataYuYue.Name = "xtra_DataYuYue";
            this.xtra_DataYuYue.SelectedTabPage = this.xtraTabPage2;
            this.xtra_DataYuYue.Size = new System.Drawing.Size(656, 360);
            this.xtra_DataYuYue.TabIndex = 15;
            this.xtra_DataYuYue.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            this.xtra_DataYuYue.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtra_DataYuYue_CustomHeaderButtonClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdKs_YuYue);
            this.xtraTabPage2.Controls.Add(this.grdMeal_YuYue);
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(652, 322);
            this.xtraTabPage2.Text = "预约数据";
            // 
            // grdKs_YuYue
            // 
            this.grdKs_YuYue.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdKs_YuYue.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdKs_YuYue.Location = new System.Drawing.Point(348, 52);
            this.grdKs_YuYue.MainView = this.grvKs_YuYue;
            this.grdKs_YuYue.Name = "grdKs_YuYue";
            this.grdKs_YuYue.Size = new System.Drawing.Size(304, 270);
            this.grdKs_YuYue.TabIndex = 21;
            this.grdKs_YuYue.UseEmbeddedNavigator = true;
            this.grdKs_YuYue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKs_YuYue});
            // 
            // grvKs_YuYue
            // 
            this.grvKs_YuYue.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvKs_YuYue.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvKs_YuYue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.grvKs_YuYue.GridControl = this.grdKs_YuYue;
            this.grvKs_YuYue.Name = "grvKs_YuYue";
            this.grvKs_YuYue.OptionsBehavior.Editable = false;
            this.grvKs_YuYue.OptionsCustomization.AllowColumnMoving = false;
            this.grvKs_YuYue.OptionsCustomization.AllowFilter = false;
            this.grvKs_YuYue.OptionsCustomization.AllowGroup = false;
            this.grvKs_YuYue.OptionsCustomization.AllowSort = false;
            this.grvKs_YuYue.OptionsMenu.EnableColumnMenu = false;
            this.grvKs_YuYue.OptionsMenu.EnableFooterMenu = false;
            this.grvKs_YuYue.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKs_YuYue.OptionsSelection.MultiSelect = true;
            this.grvKs_YuYue.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "科室名称";
            this.gridColumn3.FieldName = "KSNAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "预约工作量";
            this.gridColumn4.FieldName = "COUNT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // grdMeal_YuYue
            // 
            this.grdMeal_YuYue.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMeal_YuYue.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMeal_YuYue.Location = new System.Drawing.Point(0, 52);
            this.grdMeal_YuYue.MainView = this.grvMeal_YuYue;
            this.grdMeal_YuYue.Name = "grdMeal_YuYue";
            this.grdMeal_YuYue.Size = new System.Drawing.Size(285, 270);
            this.grdMeal_YuYue.TabIndex = 16;
            this.grdMeal_YuYue.UseEmbeddedNavigator = true;
            this.grdMeal_YuYue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_YuYue});
            // 
            // grvMeal_YuYue
            // 
            this.grvMeal_YuYue.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvMeal_YuYue.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvMeal_YuYue.Appearance.GroupPanel.Options.UseFont = true;
            this.grvMeal_YuYue.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvMeal_YuYue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grvMeal_YuYue.GridControl = this.grdMeal_YuYue;
            this.grvMeal_YuYue.Name = "grvMeal_YuYue";
            this.grvMeal_YuYue.OptionsBehavior.Editable = false;
            this.grvMeal_YuYue.OptionsCustomization.AllowColumnMoving = false;
            this.grvMeal_YuYue.OptionsCustomization.AllowFilter = false;
            this.grvMeal_YuYue.OptionsCustomization.AllowGroup = false;
            this.grvMeal_YuYue.OptionsCustomization.AllowSort = false;
            this.grvMeal_YuYue.OptionsMenu.EnableColumnMenu = false;
            this.grvMeal_YuYue.OptionsMenu.EnableFooterMenu = false;
            this.grvMeal_YuYue.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMeal_YuYue.OptionsSelection.MultiSelect = true;
            this.grvMeal_YuYue.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "套餐名称";
            this.gridColumn1.FieldName = "套餐名称";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "数量";
            this.gridColumn2.FieldName = "数量";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl8);
            this.panel2.Controls.Add(this.labelControl9);
            this.panel2.Controls.Add(this.lab_bookingCount);
            this.panel2.Controls.Add(this.labBookingCount_P);
            this.panel2.Controls.Add(this.labBookingCount_G);
            this.panel2.Controls.Add(this.labelControl19);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(652, 52);
            this.panel2.TabIndex = 20;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(25, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "预约总数";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(368, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "个检预约数";
            // 
            // lab_bookingCount
            // 
            this.lab_bookingCount.Location = new System.Drawing.Point(25, 25);
            this.lab_bookingCount.Name = "lab_bookingCount";
            this.lab_bookingCount.Size = new System.Drawing.Size(7, 14);
            this.lab_bookingCount.TabIndex = 14;
            this.lab_bookingCount.Text = "0";
            // 
            // labBookingCount_P
            // 
            this.labBookingCount_P.Location = new System.Drawing.Point(368, 25);
            this.labBookingCount_P.Name = "labBookingCount_P";
            this.labBookingCount_P.Size = new System.Drawing.Size(7, 14);
            this.labBookingCount_P.TabIndex = 18;
            this.labBookingCount_P.Text = "0";
            // 
            // labBookingCount_G
            // 
            this.labBookingCount_G.Location = new System.Drawing.Point(190, 25);
            this.labBookingCount_G.Name = "labBookingCount_G";
            this.labBookingCount_G.Size = new System.Drawing.Size(7, 14);
            this.labBookingCount_G.TabIndex = 16;
            this.labBookingCount_G.Text = "0";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(190, 5);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "团检预约数";
            // 
            // xtra_KsWorkNum
            // 
            this.xtra_KsWorkNum.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.xtra_KsWorkNum.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            this.xtra_KsWorkNum.Appearance.Options.UseBorderColor = true;
            this.xtra_KsWorkNum.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtra_KsWorkNum.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.xtra_KsWorkNum.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtra_KsWorkNum.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtra_KsWorkNum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions21.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.xtra_KsWorkNum.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, editorButtonImageOptions21, serializableAppearanceObject21, "刷新数据", null, null)});
            this.xtra_KsWorkNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra_KsWorkNum.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtra_KsWorkNum.Location = new System.Drawing.Point(0, 504);
            this.xtra_KsWorkNum.Name = "xtra_KsWorkNum";
            this.xtra_KsWorkNum.SelectedTabPage = this.xtraTabPage4;
            this.xtra_KsWorkNum.Size = new System.Drawing.Size(1408, 272);
            this.xtra_KsWorkNum.TabIndex = 16;
            this.xtra_KsWorkNum.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
            this.xtra_KsWorkNum.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtra_KsWorkNum_CustomHeaderButtonClick);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdKsWorkNum);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1404, 234);
            this.xtraTabPage4.Text = "科室工作量";
            // 
            // grdKsWorkNum
            // 
            this.grdKsWorkNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdKsWorkNum.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdKsWorkNum.Location = new System.Drawing.Point(0, 0);
            this.grdKsWorkNum.MainView = this.grvKsWorkNum;
            this.grdKsWorkNum.Name = "grdKsWorkNum";
            this.grdKsWorkNum.Size = new System.Drawing.Size(743, 234);
            this.grdKsWorkNum.TabIndex = 22;
            this.grdKsWorkNum.UseEmbeddedNavigator = true;
            this.grdKsWorkNum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKsWorkNum});
            // 
            // grvKsWorkNum
            // 
            this.grvKsWorkNum.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvKsWorkNum.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvKsWorkNum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.grvKsWorkNum.GridControl = this.grdKsWorkNum;
            this.grvKsWorkNum.Name = "grvKsWorkNum";
            this.grvKsWorkNum.OptionsBehavior.Editable = false;
            this.grvKsWorkNum.OptionsCustomization.AllowColumnMoving = false;
            this.grvKsWorkNum.OptionsCustomization.AllowFilter = false;
            this.grvKsWorkNum.OptionsCustomization.AllowGroup = false;
            this.grvKsWorkNum.OptionsCustomization.AllowSort = false;
            this.grvKsWorkNum.OptionsMenu.EnableColumnMenu = false;
            this.grvKsWorkNum.OptionsMenu.EnableFooterMenu = false;
            this.grvKsWorkNum.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKsWorkNum.OptionsSelection.MultiSelect = true;
            this.grvKsWorkNum.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "科室名称";
            this.gridColumn11.FieldName = "科室名称";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "体检量(今日)";
            this.gridColumn12.FieldName = "体检量(今日)";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "体检量(本月)";
            this.gridColumn13.FieldName = "体检量(本月)";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "体检量(今年)";
            this.gridColumn14.FieldName = "体检量(今年)";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // 
            // panel收益数据预约数据
            // 
            this.panel收益数据预约数据.Controls.Add(this.xtra_DataYuYue);
            this.panel收益数据预约数据.Controls.Add(this.splitterControl1);
            this.panel收益数据预约数据.Controls.Add(this.xtra_DataMoney);
            this.panel收益数据预约数据.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel收益数据预约数据.Location = new System.Drawing.Point(0, 132);
            this.panel收益数据预约数据.Name = "panel收益数据预约数据";
            this.panel收益数据预约数据.Size = new System.Drawing.Size(1408, 360);
            this.panel收益数据预约数据.TabIndex = 17;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(740, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(12, 360);
            this.splitterControl1.TabIndex = 16;
            this.splitterControl1.TabStop = false;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(0, 492);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(1408, 12);
            this.splitterControl2.TabIndex = 18;
            this.splitterControl2.TabStop = false;
            // 
            // FrmMainDashBoard2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1408, 776);
            this.Controls.Add(this.xtra_KsWorkNum);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.panel收益数据预约数据);
            this.Controls.Add(this.xtraTab_DataTotal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMainDashBoard2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主任看板(首页)";
            this.Load += new System.EventHandler(this.FrmMainDashBoard2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_DataTotal)).EndInit();
            this.xtraTab_DataTotal.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_DataMoney)).EndInit();
            this.xtra_DataMoney.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPerson)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_DataYuYue)).EndInit();
            this.xtra_DataYuYue.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKs_YuYue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKs_YuYue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal_YuYue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal_YuYue)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_KsWorkNum)).EndInit();
            this.xtra_KsWorkNum.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKsWorkNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKsWorkNum)).EndInit();
            this.panel收益数据预约数据.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTab_DataTotal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labDay;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labDateTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labCheckIn_Group;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labCheckIn_Person;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lab_BookingUp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lab_djCount;
        private DevExpress.XtraTab.XtraTabControl xtra_DataMoney;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labMoney_Group;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labMoney_Person;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labMoney;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl grdPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPerson;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraTab.XtraTabControl xtra_DataYuYue;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdKs_YuYue;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKs_YuYue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl grdMeal_YuYue;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_YuYue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lab_bookingCount;
        private DevExpress.XtraEditors.LabelControl labBookingCount_P;
        private DevExpress.XtraEditors.LabelControl labBookingCount_G;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabControl xtra_KsWorkNum;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdKsWorkNum;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKsWorkNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.Panel panel收益数据预约数据;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lab_BookingDown;
    }
}
