namespace CheckUpManager5
{
    partial class FrmWPAcs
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtwpbh = new DevExpress.XtraEditors.TextEdit();
            this.txtwpmc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpUseType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinZDKC = new DevExpress.XtraEditors.SpinEdit();
            this.spinJHJ = new DevExpress.XtraEditors.SpinEdit();
            this.spinCHJ = new DevExpress.XtraEditors.SpinEdit();
            this.txttymc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtsymc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpDW = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpXDW = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtYXQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpSYYQ = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtCKFW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.memoZYSX = new DevExpress.XtraEditors.MemoEdit();
            this.txtXKZBH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtZCZSBH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtSCQY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtBZBH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.datePZRQ = new DevExpress.XtraEditors.DateEdit();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtGG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.memoBZ = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spinIncludeNum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCZLX = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpYTFL = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpXZZL = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.dateXGRQ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.spinXHGZR = new DevExpress.XtraEditors.SpinEdit();
            this.spinZDLYL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtwpbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwpmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZDKC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJHJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCHJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttymc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsymc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSYYQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCKFW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZYSX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXKZBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCZSBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCQY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePZRQ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePZRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncludeNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCZLX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpYTFL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXZZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateXGRQ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateXGRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXHGZR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZDLYL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(38, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物品编号：";
            // 
            // txtwpbh
            // 
            this.txtwpbh.Location = new System.Drawing.Point(113, 22);
            this.txtwpbh.Name = "txtwpbh";
            this.txtwpbh.Size = new System.Drawing.Size(175, 20);
            this.txtwpbh.TabIndex = 1;
            // 
            // txtwpmc
            // 
            this.txtwpmc.Location = new System.Drawing.Point(512, 23);
            this.txtwpmc.Name = "txtwpmc";
            this.txtwpmc.Size = new System.Drawing.Size(175, 20);
            this.txtwpmc.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(435, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "物品名称：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(793, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "使用类别：";
            // 
            // lookUpUseType
            // 
            this.lookUpUseType.Location = new System.Drawing.Point(870, 64);
            this.lookUpUseType.Name = "lookUpUseType";
            this.lookUpUseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpUseType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpUseType.Properties.NullText = "";
            this.lookUpUseType.Size = new System.Drawing.Size(175, 20);
            this.lookUpUseType.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(449, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "出货价：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(52, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "进货价：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(793, 108);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "最低库存：";
            // 
            // spinZDKC
            // 
            this.spinZDKC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinZDKC.Location = new System.Drawing.Point(870, 104);
            this.spinZDKC.Name = "spinZDKC";
            this.spinZDKC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinZDKC.Properties.NullText = "0";
            this.spinZDKC.Size = new System.Drawing.Size(175, 20);
            this.spinZDKC.TabIndex = 9;
            // 
            // spinJHJ
            // 
            this.spinJHJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinJHJ.Location = new System.Drawing.Point(113, 101);
            this.spinJHJ.Name = "spinJHJ";
            this.spinJHJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinJHJ.Properties.Mask.EditMask = "f";
            this.spinJHJ.Properties.NullText = "0";
            this.spinJHJ.Size = new System.Drawing.Size(175, 20);
            this.spinJHJ.TabIndex = 10;
            // 
            // spinCHJ
            // 
            this.spinCHJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCHJ.Location = new System.Drawing.Point(512, 103);
            this.spinCHJ.Name = "spinCHJ";
            this.spinCHJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCHJ.Properties.Mask.EditMask = "f";
            this.spinCHJ.Properties.NullText = "0";
            this.spinCHJ.Size = new System.Drawing.Size(175, 20);
            this.spinCHJ.TabIndex = 11;
            // 
            // txttymc
            // 
            this.txttymc.Location = new System.Drawing.Point(870, 24);
            this.txttymc.Name = "txttymc";
            this.txttymc.Size = new System.Drawing.Size(175, 20);
            this.txttymc.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(793, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "通用名称：";
            // 
            // txtsymc
            // 
            this.txtsymc.Location = new System.Drawing.Point(113, 62);
            this.txtsymc.Name = "txtsymc";
            this.txtsymc.Size = new System.Drawing.Size(175, 20);
            this.txtsymc.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(38, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "商用名称：";
            // 
            // txtEmc
            // 
            this.txtEmc.Location = new System.Drawing.Point(512, 63);
            this.txtEmc.Name = "txtEmc";
            this.txtEmc.Size = new System.Drawing.Size(175, 20);
            this.txtEmc.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(435, 68);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "英文名称：";
            // 
            // lookUpDW
            // 
            this.lookUpDW.Location = new System.Drawing.Point(113, 141);
            this.lookUpDW.Name = "lookUpDW";
            this.lookUpDW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpDW.Properties.NullText = "";
            this.lookUpDW.Size = new System.Drawing.Size(175, 20);
            this.lookUpDW.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(66, 146);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "单位：";
            // 
            // lookUpXDW
            // 
            this.lookUpXDW.Location = new System.Drawing.Point(512, 142);
            this.lookUpXDW.Name = "lookUpXDW";
            this.lookUpXDW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpXDW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpXDW.Properties.NullText = "";
            this.lookUpXDW.Size = new System.Drawing.Size(175, 20);
            this.lookUpXDW.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(449, 147);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "小单位：";
            // 
            // txtPH
            // 
            this.txtPH.Location = new System.Drawing.Point(512, 261);
            this.txtPH.Name = "txtPH";
            this.txtPH.Size = new System.Drawing.Size(175, 20);
            this.txtPH.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(463, 266);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "批号：";
            // 
            // txtYXQ
            // 
            this.txtYXQ.Location = new System.Drawing.Point(870, 262);
            this.txtYXQ.Name = "txtYXQ";
            this.txtYXQ.Size = new System.Drawing.Size(175, 20);
            this.txtYXQ.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(807, 267);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "有效期：";
            // 
            // lookUpSYYQ
            // 
            this.lookUpSYYQ.Location = new System.Drawing.Point(113, 220);
            this.lookUpSYYQ.Name = "lookUpSYYQ";
            this.lookUpSYYQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpSYYQ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpSYYQ.Properties.NullText = "";
            this.lookUpSYYQ.Size = new System.Drawing.Size(175, 20);
            this.lookUpSYYQ.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(38, 225);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "适用仪器：";
            // 
            // txtCKFW
            // 
            this.txtCKFW.Location = new System.Drawing.Point(870, 183);
            this.txtCKFW.Name = "txtCKFW";
            this.txtCKFW.Size = new System.Drawing.Size(175, 20);
            this.txtCKFW.TabIndex = 29;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(793, 188);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "参考范围：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(41, 421);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "注意事项：";
            // 
            // memoZYSX
            // 
            this.memoZYSX.Location = new System.Drawing.Point(115, 419);
            this.memoZYSX.Name = "memoZYSX";
            this.memoZYSX.Size = new System.Drawing.Size(367, 87);
            this.memoZYSX.TabIndex = 31;
            // 
            // txtXKZBH
            // 
            this.txtXKZBH.Location = new System.Drawing.Point(512, 341);
            this.txtXKZBH.Name = "txtXKZBH";
            this.txtXKZBH.Size = new System.Drawing.Size(175, 20);
            this.txtXKZBH.TabIndex = 35;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(309, 345);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(168, 14);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "医疗器械生产企业许可证编号：";
            // 
            // txtZCZSBH
            // 
            this.txtZCZSBH.Location = new System.Drawing.Point(870, 342);
            this.txtZCZSBH.Name = "txtZCZSBH";
            this.txtZCZSBH.Size = new System.Drawing.Size(175, 20);
            this.txtZCZSBH.TabIndex = 37;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(709, 346);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(132, 14);
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Text = "医疗器械注册证书编号：";
            // 
            // txtSCQY
            // 
            this.txtSCQY.Location = new System.Drawing.Point(113, 339);
            this.txtSCQY.Name = "txtSCQY";
            this.txtSCQY.Size = new System.Drawing.Size(175, 20);
            this.txtSCQY.TabIndex = 39;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(38, 344);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 38;
            this.labelControl17.Text = "生产企业：";
            // 
            // txtBZBH
            // 
            this.txtBZBH.Location = new System.Drawing.Point(113, 300);
            this.txtBZBH.Name = "txtBZBH";
            this.txtBZBH.Size = new System.Drawing.Size(175, 20);
            this.txtBZBH.TabIndex = 41;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 304);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(84, 14);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "物品标准编号：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(393, 306);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(96, 14);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "说明书批准日期：";
            // 
            // datePZRQ
            // 
            this.datePZRQ.EditValue = null;
            this.datePZRQ.Location = new System.Drawing.Point(512, 301);
            this.datePZRQ.Name = "datePZRQ";
            this.datePZRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePZRQ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePZRQ.Size = new System.Drawing.Size(175, 20);
            this.datePZRQ.TabIndex = 43;
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(113, 181);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(175, 20);
            this.txtColor.TabIndex = 45;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(66, 185);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "颜色：";
            // 
            // txtGG
            // 
            this.txtGG.Location = new System.Drawing.Point(512, 182);
            this.txtGG.Name = "txtGG";
            this.txtGG.Size = new System.Drawing.Size(175, 20);
            this.txtGG.TabIndex = 47;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(463, 187);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 14);
            this.labelControl23.TabIndex = 46;
            this.labelControl23.Text = "规格：";
            // 
            // memoBZ
            // 
            this.memoBZ.Location = new System.Drawing.Point(680, 420);
            this.memoBZ.Name = "memoBZ";
            this.memoBZ.Size = new System.Drawing.Size(367, 86);
            this.memoBZ.TabIndex = 49;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(631, 423);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 48;
            this.labelControl24.Text = "备注：";
            // 
            // spinIncludeNum
            // 
            this.spinIncludeNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIncludeNum.Location = new System.Drawing.Point(870, 143);
            this.spinIncludeNum.Name = "spinIncludeNum";
            this.spinIncludeNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIncludeNum.Size = new System.Drawing.Size(175, 20);
            this.spinIncludeNum.TabIndex = 51;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(723, 148);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(120, 14);
            this.labelControl25.TabIndex = 50;
            this.labelControl25.Text = "每个单位包含的数量：";
            // 
            // lookUpCZLX
            // 
            this.lookUpCZLX.Location = new System.Drawing.Point(512, 222);
            this.lookUpCZLX.Name = "lookUpCZLX";
            this.lookUpCZLX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCZLX.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpCZLX.Properties.NullText = "";
            this.lookUpCZLX.Size = new System.Drawing.Size(175, 20);
            this.lookUpCZLX.TabIndex = 53;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(435, 226);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 52;
            this.labelControl26.Text = "操作类型：";
            // 
            // lookUpYTFL
            // 
            this.lookUpYTFL.Location = new System.Drawing.Point(870, 223);
            this.lookUpYTFL.Name = "lookUpYTFL";
            this.lookUpYTFL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpYTFL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpYTFL.Properties.NullText = "";
            this.lookUpYTFL.Size = new System.Drawing.Size(175, 20);
            this.lookUpYTFL.TabIndex = 55;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(765, 227);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(84, 14);
            this.labelControl27.TabIndex = 54;
            this.labelControl27.Text = "使用用途分类：";
            // 
            // lookUpXZZL
            // 
            this.lookUpXZZL.Location = new System.Drawing.Point(113, 260);
            this.lookUpXZZL.Name = "lookUpXZZL";
            this.lookUpXZZL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpXZZL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "名称")});
            this.lookUpXZZL.Properties.NullText = "";
            this.lookUpXZZL.Size = new System.Drawing.Size(175, 20);
            this.lookUpXZZL.TabIndex = 57;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(24, 265);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(72, 14);
            this.labelControl28.TabIndex = 56;
            this.labelControl28.Text = "性质和种类：";
            // 
            // dateXGRQ
            // 
            this.dateXGRQ.EditValue = null;
            this.dateXGRQ.Location = new System.Drawing.Point(870, 302);
            this.dateXGRQ.Name = "dateXGRQ";
            this.dateXGRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateXGRQ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateXGRQ.Size = new System.Drawing.Size(175, 20);
            this.dateXGRQ.TabIndex = 59;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(751, 307);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(96, 14);
            this.labelControl29.TabIndex = 58;
            this.labelControl29.Text = "说明书修改日期：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(960, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 60;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(709, 385);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(132, 14);
            this.labelControl30.TabIndex = 61;
            this.labelControl30.Text = "消耗此物品所需工作日：";
            this.labelControl30.Visible = false;
            // 
            // spinXHGZR
            // 
            this.spinXHGZR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinXHGZR.Location = new System.Drawing.Point(870, 381);
            this.spinXHGZR.Name = "spinXHGZR";
            this.spinXHGZR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinXHGZR.Size = new System.Drawing.Size(175, 20);
            this.spinXHGZR.TabIndex = 62;
            this.spinXHGZR.Visible = false;
            // 
            // spinZDLYL
            // 
            this.spinZDLYL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinZDLYL.Location = new System.Drawing.Point(512, 381);
            this.spinZDLYL.Name = "spinZDLYL";
            this.spinZDLYL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinZDLYL.Size = new System.Drawing.Size(175, 20);
            this.spinZDLYL.TabIndex = 64;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(421, 385);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(72, 14);
            this.labelControl31.TabIndex = 63;
            this.labelControl31.Text = "最低领用量：";
            // 
            // FrmWPAcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 581);
            this.Controls.Add(this.spinZDLYL);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.spinXHGZR);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dateXGRQ);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.lookUpXZZL);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.lookUpYTFL);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.lookUpCZLX);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.spinIncludeNum);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.memoBZ);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.txtGG);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.datePZRQ);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.txtBZBH);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.txtSCQY);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.txtZCZSBH);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.txtXKZBH);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.memoZYSX);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txtCKFW);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.lookUpSYYQ);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtYXQ);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtPH);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lookUpXDW);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.lookUpDW);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtEmc);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtsymc);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txttymc);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinCHJ);
            this.Controls.Add(this.spinJHJ);
            this.Controls.Add(this.spinZDKC);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lookUpUseType);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtwpmc);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtwpbh);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmWPAcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物品管理";
            this.Load += new System.EventHandler(this.FrmWPAcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtwpbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwpmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZDKC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJHJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCHJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttymc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsymc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSYYQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCKFW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZYSX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXKZBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCZSBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCQY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePZRQ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePZRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncludeNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCZLX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpYTFL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXZZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateXGRQ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateXGRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXHGZR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZDLYL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtwpbh;
        private DevExpress.XtraEditors.TextEdit txtwpmc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUpUseType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinZDKC;
        private DevExpress.XtraEditors.SpinEdit spinJHJ;
        private DevExpress.XtraEditors.SpinEdit spinCHJ;
        private DevExpress.XtraEditors.TextEdit txttymc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtsymc;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtEmc;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lookUpDW;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookUpXDW;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtPH;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtYXQ;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookUpSYYQ;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtCKFW;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit memoZYSX;
        private DevExpress.XtraEditors.TextEdit txtXKZBH;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtZCZSBH;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtSCQY;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtBZBH;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit datePZRQ;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtGG;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.MemoEdit memoBZ;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinIncludeNum;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LookUpEdit lookUpCZLX;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LookUpEdit lookUpYTFL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LookUpEdit lookUpXZZL;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.DateEdit dateXGRQ;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spinXHGZR;
        private DevExpress.XtraEditors.SpinEdit spinZDLYL;
        private DevExpress.XtraEditors.LabelControl labelControl31;
    }
}
