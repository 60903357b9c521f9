namespace CheckUpManager5
{
    partial class FrmDatasheet_type_lst
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            rdDel_ye = new System.Windows.Forms.RadioButton();
            rdDel_no = new System.Windows.Forms.RadioButton();
            txtMemo = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            btnDel = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            lblCreateTime = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            lbllastTime = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txtKey = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtPlace = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            comFather = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            txtTypeName = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            comUse_state = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            comModify = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            comCreate = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            rdDefault_no = new System.Windows.Forms.RadioButton();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            grd_DataSheet_Type = new System.Windows.Forms.DataGridView();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lbldatasheet_type_id = new System.Windows.Forms.Label();
            txtPym = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            rdShow_yes = new System.Windows.Forms.RadioButton();
            rdShow_no = new System.Windows.Forms.RadioButton();
            label11 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            rdDefault_yes = new System.Windows.Forms.RadioButton();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            datasheet_type_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            create_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            modify_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            use_state_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            datasheet_type_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            father = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            can_del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            is_show = new System.Windows.Forms.DataGridViewTextBoxColumn();
            is_defalt_show = new System.Windows.Forms.DataGridViewTextBoxColumn();
            create_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            modify_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grdTree = new System.Windows.Forms.DataGridView();
            colTree = new DataGridViewTreeViewColumn();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_DataSheet_Type).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdTree).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(rdDel_ye);
            panel1.Controls.Add(rdDel_no);
            panel1.Location = new System.Drawing.Point(571, 37);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(139, 20);
            panel1.TabIndex = 32;
            // 
            // rdDel_ye
            // 
            rdDel_ye.AutoSize = true;
            rdDel_ye.Location = new System.Drawing.Point(6, 3);
            rdDel_ye.Name = "rdDel_ye";
            rdDel_ye.Size = new System.Drawing.Size(35, 16);
            rdDel_ye.TabIndex = 15;
            rdDel_ye.TabStop = true;
            rdDel_ye.Text = "是";
            rdDel_ye.UseVisualStyleBackColor = true;
            // 
            // rdDel_no
            // 
            rdDel_no.AutoSize = true;
            rdDel_no.Location = new System.Drawing.Point(57, 3);
            rdDel_no.Name = "rdDel_no";
            rdDel_no.Size = new System.Drawing.Size(35, 16);
            rdDel_no.TabIndex = 16;
            rdDel_no.TabStop = true;
            rdDel_no.Text = "否";
            rdDel_no.UseVisualStyleBackColor = true;
            // 
            // txtMemo
            // 
            txtMemo.Location = new System.Drawing.Point(332, 91);
            txtMemo.Multiline = true;
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new System.Drawing.Size(378, 45);
            txtMemo.TabIndex = 31;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label14.Location = new System.Drawing.Point(269, 95);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(63, 14);
            label14.TabIndex = 30;
            label14.Text = "备   注:";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(493, 142);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(63, 30);
            btnCancel.TabIndex = 29;
            btnCancel.Text = "退出";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            btnDel.Location = new System.Drawing.Point(424, 142);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(63, 30);
            btnDel.TabIndex = 28;
            btnDel.Text = "删除";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += btnDel_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label13.Location = new System.Drawing.Point(32, 140);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(98, 14);
            label13.TabIndex = 24;
            label13.Text = "最后修改时间:";
            // 
            // lblCreateTime
            // 
            lblCreateTime.AutoSize = true;
            lblCreateTime.Location = new System.Drawing.Point(135, 115);
            lblCreateTime.Name = "lblCreateTime";
            lblCreateTime.Size = new System.Drawing.Size(47, 12);
            lblCreateTime.TabIndex = 23;
            lblCreateTime.Text = "label11";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label10.Location = new System.Drawing.Point(59, 115);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(70, 14);
            label10.TabIndex = 22;
            label10.Text = "创建时间:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label9.Location = new System.Drawing.Point(473, 65);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(98, 14);
            label9.TabIndex = 18;
            label9.Text = "是否默认显示:";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(351, 142);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(67, 30);
            btnSave.TabIndex = 27;
            btnSave.Text = "保存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(278, 142);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(67, 30);
            btnAdd.TabIndex = 26;
            btnAdd.Text = "添加";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // lbllastTime
            // 
            lbllastTime.AutoSize = true;
            lbllastTime.Location = new System.Drawing.Point(135, 142);
            lbllastTime.Name = "lbllastTime";
            lbllastTime.Size = new System.Drawing.Size(47, 12);
            lbllastTime.TabIndex = 25;
            lbllastTime.Text = "label12";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label8.Location = new System.Drawing.Point(501, 40);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(70, 14);
            label8.TabIndex = 14;
            label8.Text = "是否删除:";
            // 
            // txtKey
            // 
            txtKey.Location = new System.Drawing.Point(421, 62);
            txtKey.Multiline = true;
            txtKey.Name = "txtKey";
            txtKey.Size = new System.Drawing.Size(49, 21);
            txtKey.TabIndex = 13;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label7.Location = new System.Drawing.Point(365, 67);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 14);
            label7.TabIndex = 12;
            label7.Text = "快捷键:";
            // 
            // txtPlace
            // 
            txtPlace.Location = new System.Drawing.Point(313, 64);
            txtPlace.Multiline = true;
            txtPlace.Name = "txtPlace";
            txtPlace.Size = new System.Drawing.Size(46, 21);
            txtPlace.TabIndex = 11;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label6.Location = new System.Drawing.Point(265, 68);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(42, 14);
            label6.TabIndex = 10;
            label6.Text = "排序:";
            // 
            // comFather
            // 
            comFather.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            comFather.FormattingEnabled = true;
            comFather.Location = new System.Drawing.Point(577, 146);
            comFather.Name = "comFather";
            comFather.Size = new System.Drawing.Size(27, 22);
            comFather.TabIndex = 9;
            comFather.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label5.Location = new System.Drawing.Point(277, 41);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 14);
            label5.TabIndex = 8;
            label5.Text = "父结点:";
            // 
            // txtTypeName
            // 
            txtTypeName.Location = new System.Drawing.Point(332, 10);
            txtTypeName.Multiline = true;
            txtTypeName.Name = "txtTypeName";
            txtTypeName.Size = new System.Drawing.Size(137, 21);
            txtTypeName.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label4.Location = new System.Drawing.Point(262, 13);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 14);
            label4.TabIndex = 6;
            label4.Text = "分类名称:";
            // 
            // comUse_state
            // 
            comUse_state.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            comUse_state.FormattingEnabled = true;
            comUse_state.Location = new System.Drawing.Point(123, 61);
            comUse_state.Name = "comUse_state";
            comUse_state.Size = new System.Drawing.Size(120, 22);
            comUse_state.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label3.Location = new System.Drawing.Point(55, 65);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 14);
            label3.TabIndex = 4;
            label3.Text = "使用状态:";
            // 
            // comModify
            // 
            comModify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comModify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            comModify.FormattingEnabled = true;
            comModify.Location = new System.Drawing.Point(122, 34);
            comModify.Name = "comModify";
            comModify.Size = new System.Drawing.Size(121, 22);
            comModify.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label2.Location = new System.Drawing.Point(42, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 14);
            label2.TabIndex = 2;
            label2.Text = "最后修改人:";
            // 
            // comCreate
            // 
            comCreate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comCreate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            comCreate.FormattingEnabled = true;
            comCreate.Location = new System.Drawing.Point(123, 8);
            comCreate.Name = "comCreate";
            comCreate.Size = new System.Drawing.Size(121, 22);
            comCreate.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label1.Location = new System.Drawing.Point(70, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 14);
            label1.TabIndex = 0;
            label1.Text = "创建人:";
            // 
            // rdDefault_no
            // 
            rdDefault_no.AutoSize = true;
            rdDefault_no.Location = new System.Drawing.Point(57, 3);
            rdDefault_no.Name = "rdDefault_no";
            rdDefault_no.Size = new System.Drawing.Size(35, 16);
            rdDefault_no.TabIndex = 16;
            rdDefault_no.TabStop = true;
            rdDefault_no.Text = "否";
            rdDefault_no.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new System.Drawing.Point(0, 406);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(743, 22);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // grd_DataSheet_Type
            // 
            grd_DataSheet_Type.AllowUserToAddRows = false;
            grd_DataSheet_Type.AllowUserToDeleteRows = false;
            grd_DataSheet_Type.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grd_DataSheet_Type.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { datasheet_type_id, create_by, modify_by, use_state_id, datasheet_type_name, father, memo, place, pym, key, can_del, is_show, is_defalt_show, create_time, modify_time });
            grd_DataSheet_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_DataSheet_Type.Location = new System.Drawing.Point(3, 17);
            grd_DataSheet_Type.Name = "grd_DataSheet_Type";
            grd_DataSheet_Type.ReadOnly = true;
            grd_DataSheet_Type.RowTemplate.Height = 23;
            grd_DataSheet_Type.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grd_DataSheet_Type.Size = new System.Drawing.Size(737, 206);
            grd_DataSheet_Type.TabIndex = 0;
            grd_DataSheet_Type.CellClick += grd_Rpt_Type_CellClick;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(grdTree);
            splitContainer1.Panel2.Controls.Add(lbldatasheet_type_id);
            splitContainer1.Panel2.Controls.Add(txtPym);
            splitContainer1.Panel2.Controls.Add(label15);
            splitContainer1.Panel2.Controls.Add(panel3);
            splitContainer1.Panel2.Controls.Add(label11);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(txtMemo);
            splitContainer1.Panel2.Controls.Add(label14);
            splitContainer1.Panel2.Controls.Add(btnCancel);
            splitContainer1.Panel2.Controls.Add(btnDel);
            splitContainer1.Panel2.Controls.Add(btnSave);
            splitContainer1.Panel2.Controls.Add(btnAdd);
            splitContainer1.Panel2.Controls.Add(lbllastTime);
            splitContainer1.Panel2.Controls.Add(label13);
            splitContainer1.Panel2.Controls.Add(lblCreateTime);
            splitContainer1.Panel2.Controls.Add(label10);
            splitContainer1.Panel2.Controls.Add(label9);
            splitContainer1.Panel2.Controls.Add(label8);
            splitContainer1.Panel2.Controls.Add(txtKey);
            splitContainer1.Panel2.Controls.Add(label7);
            splitContainer1.Panel2.Controls.Add(txtPlace);
            splitContainer1.Panel2.Controls.Add(label6);
            splitContainer1.Panel2.Controls.Add(comFather);
            splitContainer1.Panel2.Controls.Add(label5);
            splitContainer1.Panel2.Controls.Add(txtTypeName);
            splitContainer1.Panel2.Controls.Add(label4);
            splitContainer1.Panel2.Controls.Add(comUse_state);
            splitContainer1.Panel2.Controls.Add(label3);
            splitContainer1.Panel2.Controls.Add(comModify);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Panel2.Controls.Add(comCreate);
            splitContainer1.Panel2.Controls.Add(label1);
            splitContainer1.Size = new System.Drawing.Size(743, 428);
            splitContainer1.SplitterDistance = 226;
            splitContainer1.TabIndex = 5;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(grd_DataSheet_Type);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(743, 226);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "报表分类汇总";
            // 
            // lbldatasheet_type_id
            // 
            lbldatasheet_type_id.AutoSize = true;
            lbldatasheet_type_id.Location = new System.Drawing.Point(586, 142);
            lbldatasheet_type_id.Name = "lbldatasheet_type_id";
            lbldatasheet_type_id.Size = new System.Drawing.Size(0, 12);
            lbldatasheet_type_id.TabIndex = 38;
            lbldatasheet_type_id.Visible = false;
            // 
            // txtPym
            // 
            txtPym.Location = new System.Drawing.Point(122, 88);
            txtPym.Multiline = true;
            txtPym.Name = "txtPym";
            txtPym.Size = new System.Drawing.Size(122, 21);
            txtPym.TabIndex = 37;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label15.Location = new System.Drawing.Point(70, 91);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(56, 14);
            label15.TabIndex = 36;
            label15.Text = "拼音码:";
            // 
            // panel3
            // 
            panel3.Controls.Add(rdShow_yes);
            panel3.Controls.Add(rdShow_no);
            panel3.Location = new System.Drawing.Point(571, 10);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(139, 20);
            panel3.TabIndex = 35;
            // 
            // rdShow_yes
            // 
            rdShow_yes.AutoSize = true;
            rdShow_yes.Location = new System.Drawing.Point(6, 3);
            rdShow_yes.Name = "rdShow_yes";
            rdShow_yes.Size = new System.Drawing.Size(35, 16);
            rdShow_yes.TabIndex = 15;
            rdShow_yes.TabStop = true;
            rdShow_yes.Text = "是";
            rdShow_yes.UseVisualStyleBackColor = true;
            // 
            // rdShow_no
            // 
            rdShow_no.AutoSize = true;
            rdShow_no.Location = new System.Drawing.Point(57, 3);
            rdShow_no.Name = "rdShow_no";
            rdShow_no.Size = new System.Drawing.Size(35, 16);
            rdShow_no.TabIndex = 16;
            rdShow_no.TabStop = true;
            rdShow_no.Text = "否";
            rdShow_no.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label11.Location = new System.Drawing.Point(501, 13);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(70, 14);
            label11.TabIndex = 34;
            label11.Text = "是否显示:";
            // 
            // panel2
            // 
            panel2.Controls.Add(rdDefault_yes);
            panel2.Controls.Add(rdDefault_no);
            panel2.Location = new System.Drawing.Point(571, 62);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(139, 20);
            panel2.TabIndex = 33;
            // 
            // rdDefault_yes
            // 
            rdDefault_yes.AutoSize = true;
            rdDefault_yes.Location = new System.Drawing.Point(6, 3);
            rdDefault_yes.Name = "rdDefault_yes";
            rdDefault_yes.Size = new System.Drawing.Size(35, 16);
            rdDefault_yes.TabIndex = 15;
            rdDefault_yes.TabStop = true;
            rdDefault_yes.Text = "是";
            rdDefault_yes.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "report_type_id";
            dataGridViewTextBoxColumn1.HeaderText = "ID";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "create_by";
            dataGridViewTextBoxColumn2.HeaderText = "创建人";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "modify_by";
            dataGridViewTextBoxColumn3.HeaderText = "最后修改人";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "use_state_id";
            dataGridViewTextBoxColumn4.HeaderText = "使用状态";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "report_type_name";
            dataGridViewTextBoxColumn5.HeaderText = "分类名称";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "father";
            dataGridViewTextBoxColumn6.HeaderText = "父结点";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.DataPropertyName = "memo";
            dataGridViewTextBoxColumn7.HeaderText = "备注";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.DataPropertyName = "place";
            dataGridViewTextBoxColumn8.HeaderText = "排序";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.DataPropertyName = "pym";
            dataGridViewTextBoxColumn9.HeaderText = "拼音码";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.DataPropertyName = "key";
            dataGridViewTextBoxColumn10.HeaderText = "快捷键";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.DataPropertyName = "can_del";
            dataGridViewTextBoxColumn11.HeaderText = "能否删除";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "is_show";
            dataGridViewTextBoxColumn12.HeaderText = "是否显示";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.DataPropertyName = "is_defalt_show";
            dataGridViewTextBoxColumn13.HeaderText = "是否默认显示";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewTextBoxColumn14.DataPropertyName = "create_time";
            dataGridViewTextBoxColumn14.HeaderText = "创建时间";
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.DataPropertyName = "modify_time";
            dataGridViewTextBoxColumn15.HeaderText = "最后修改时间";
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // datasheet_type_id
            // 
            datasheet_type_id.DataPropertyName = "datasheet_type_id";
            datasheet_type_id.HeaderText = "ID";
            datasheet_type_id.Name = "datasheet_type_id";
            datasheet_type_id.ReadOnly = true;
            // 
            // create_by
            // 
            create_by.DataPropertyName = "create_by";
            create_by.HeaderText = "创建人";
            create_by.Name = "create_by";
            create_by.ReadOnly = true;
            // 
            // modify_by
            // 
            modify_by.DataPropertyName = "modify_by";
            modify_by.HeaderText = "最后修改人";
            modify_by.Name = "modify_by";
            modify_by.ReadOnly = true;
            // 
            // use_state_id
            // 
            use_state_id.DataPropertyName = "use_state_id";
            use_state_id.HeaderText = "使用状态";
            use_state_id.Name = "use_state_id";
            use_state_id.ReadOnly = true;
            // 
            // datasheet_type_name
            // 
            datasheet_type_name.DataPropertyName = "datasheet_type_name";
            datasheet_type_name.HeaderText = "分类名称";
            datasheet_type_name.Name = "datasheet_type_name";
            datasheet_type_name.ReadOnly = true;
            // 
            // father
            // 
            father.DataPropertyName = "father";
            father.HeaderText = "父结点";
            father.Name = "father";
            father.ReadOnly = true;
            // 
            // memo
            // 
            memo.DataPropertyName = "memo";
            memo.HeaderText = "备注";
            memo.Name = "memo";
            memo.ReadOnly = true;
            // 
            // place
            // 
            place.DataPropertyName = "place";
            place.HeaderText = "排序";
            place.Name = "place";
            place.ReadOnly = true;
            // 
            // pym
            // 
            pym.DataPropertyName = "pym";
            pym.HeaderText = "拼音码";
            pym.Name = "pym";
            pym.ReadOnly = true;
            // 
            // key
            // 
            key.DataPropertyName = "key";
            key.HeaderText = "快捷键";
            key.Name = "key";
            key.ReadOnly = true;
            // 
            // can_del
            // 
            can_del.DataPropertyName = "can_del";
            can_del.HeaderText = "能否删除";
            can_del.Name = "can_del";
            can_del.ReadOnly = true;
            // 
            // is_show
            // 
            is_show.DataPropertyName = "is_show";
            is_show.HeaderText = "是否显示";
            is_show.Name = "is_show";
            is_show.ReadOnly = true;
            // 
            // is_defalt_show
            // 
            is_defalt_show.DataPropertyName = "is_defalt_show";
            is_defalt_show.HeaderText = "是否默认显示";
            is_defalt_show.Name = "is_defalt_show";
            is_defalt_show.ReadOnly = true;
            // 
            // create_time
            // 
            create_time.DataPropertyName = "create_time";
            create_time.HeaderText = "创建时间";
            create_time.Name = "create_time";
            create_time.ReadOnly = true;
            // 
            // modify_time
            // 
            modify_time.DataPropertyName = "modify_time";
            modify_time.HeaderText = "最后修改时间";
            modify_time.Name = "modify_time";
            modify_time.ReadOnly = true;
            // 
            // grdTree
            // 
            grdTree.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            grdTree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdTree.ColumnHeadersVisible = false;
            grdTree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colTree });
            grdTree.Location = new System.Drawing.Point(331, 34);
            grdTree.Name = "grdTree";
            grdTree.RowHeadersVisible = false;
            grdTree.RowTemplate.Height = 23;
            grdTree.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grdTree.Size = new System.Drawing.Size(156, 26);
            grdTree.TabIndex = 66;
            grdTree.EditingControlShowing += grdTree_EditingControlShowing;
            // 
            // colTree
            // 
            colTree.HeaderText = "colTree";
            colTree.Name = "colTree";
            colTree.Width = 150;
            // 
            // FrmDatasheet_type_lst
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(743, 428);
            Controls.Add(statusStrip1);
            Controls.Add(splitContainer1);
            Name = "FrmDatasheet_type_lst";
            Text = "数据源分类表";
            Load += FrmDatasheet_type_lst_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grd_DataSheet_Type).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdTree).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private CheckUpBF.Jb_worker_lstBF workbf;
        private CheckUpBF.Qt_use_stateBF stateBf;
        private CheckUpBF.Bb_datasheet_type_lstBF datasheetTypeBf;
        private DataGridViewTreeViewEditingControl dgvTree;

        private System.Windows.Forms.DataGridViewTextBoxColumn create;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.RadioButton rdDel_ye;

        private System.Windows.Forms.RadioButton rdDel_no;

        private System.Windows.Forms.TextBox txtMemo;

        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnDel;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label lblCreateTime;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Button btnSave;

        private System.Windows.Forms.Button btnAdd;

        private System.Windows.Forms.Label lbllastTime;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.TextBox txtKey;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.TextBox txtPlace;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.ComboBox comFather;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.TextBox txtTypeName;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.ComboBox comUse_state;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.ComboBox comModify;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.ComboBox comCreate;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.RadioButton rdDefault_no;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.DataGridView grd_DataSheet_Type;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label lbldatasheet_type_id;

        private System.Windows.Forms.TextBox txtPym;

        private System.Windows.Forms.Label label15;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.RadioButton rdShow_yes;

        private System.Windows.Forms.RadioButton rdShow_no;

        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.RadioButton rdDefault_yes;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;

        private System.Windows.Forms.DataGridViewTextBoxColumn datasheet_type_id;

        private System.Windows.Forms.DataGridViewTextBoxColumn create_by;

        private System.Windows.Forms.DataGridViewTextBoxColumn modify_by;

        private System.Windows.Forms.DataGridViewTextBoxColumn use_state_id;

        private System.Windows.Forms.DataGridViewTextBoxColumn datasheet_type_name;

        private System.Windows.Forms.DataGridViewTextBoxColumn father;

        private System.Windows.Forms.DataGridViewTextBoxColumn memo;

        private System.Windows.Forms.DataGridViewTextBoxColumn place;

        private System.Windows.Forms.DataGridViewTextBoxColumn pym;

        private System.Windows.Forms.DataGridViewTextBoxColumn key;

        private System.Windows.Forms.DataGridViewTextBoxColumn can_del;

        private System.Windows.Forms.DataGridViewTextBoxColumn is_show;

        private System.Windows.Forms.DataGridViewTextBoxColumn is_defalt_show;

        private System.Windows.Forms.DataGridViewTextBoxColumn create_time;

        private System.Windows.Forms.DataGridViewTextBoxColumn modify_time;

        private System.Windows.Forms.DataGridView grdTree;

        private DataGridViewTreeViewColumn colTree;
    }
}
