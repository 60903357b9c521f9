namespace CheckUpManager5
{
    partial class FrmLetBlood
    {
        /// <summary>
        /// Builds the blood-draw station: the scan bar (barcode, save, options, queue), the tubes of
        /// the client scanned with his photo, today's draws and registrations, and the query page
        /// that 查询记录 brings up in place of the station (返回 goes back).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            spcQuery = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            splitPhoto = new DevExpress.XtraEditors.SplitContainerControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtBarCode = new DevExpress.XtraEditors.TextEdit();
            btnComplant = new DevExpress.XtraEditors.SimpleButton();
            cmbAfterEat = new DevExpress.XtraEditors.ComboBoxEdit();
            chkAutoSave = new DevExpress.XtraEditors.CheckEdit();
            chkPrintBarcode = new DevExpress.XtraEditors.CheckEdit();
            chkFace = new DevExpress.XtraEditors.CheckEdit();
            btnFace = new DevExpress.XtraEditors.SimpleButton();
            chkSecondScreen = new DevExpress.XtraEditors.CheckEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lDepas = new DevExpress.XtraEditors.LookUpEdit();
            simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            btn = new DevExpress.XtraEditors.SimpleButton();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            grdBarGroup = new DevExpress.XtraGrid.GridControl();
            grvBarGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            tube_bar = new DevExpress.XtraGrid.Columns.GridColumn();
            picUser = new DevExpress.XtraEditors.PictureEdit();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            grdCustomer = new DevExpress.XtraGrid.GridControl();
            grvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            grdBloodInfo = new DevExpress.XtraGrid.GridControl();
            grvBloodInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtQueryBarCode = new DevExpress.XtraEditors.TextEdit();
            txtCheck_in_NO = new DevExpress.XtraEditors.TextEdit();
            txtQueryBarID = new DevExpress.XtraEditors.TextEdit();
            txtBubeCode = new DevExpress.XtraEditors.TextEdit();
            txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            lueBarGroup = new DevExpress.XtraEditors.LookUpEdit();
            lueWork = new DevExpress.XtraEditors.LookUpEdit();
            txtBloodStart = new DevExpress.XtraEditors.DateEdit();
            txtBloodEnd = new DevExpress.XtraEditors.DateEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnTube = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            grdQueryRecord = new DevExpress.XtraGrid.GridControl();
            grvQueryRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdTube = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            cmsRecord = new System.Windows.Forms.ContextMenuStrip(components);
            所有记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            当日所有记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            当前操作员当日记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            当前操作员所有记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(components);
            显示今日全部详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SuspendLayout();
            // 
            // panelControl2: the scan bar
            // 
            labelControl1.Location = new System.Drawing.Point(10, 12);
            labelControl1.Text = "条码号：";
            txtBarCode.Name = "txtBarCode";
            txtBarCode.Location = new System.Drawing.Point(60, 8);
            txtBarCode.Size = new System.Drawing.Size(150, 22);
            txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEdit2_KeyPress);
            txtBarCode.TextChanged += new System.EventHandler(txtBarCode_TextChanged);
            txtBarCode.EditValueChanged += new System.EventHandler(txtBarCode_EditValueChanged);
            btnComplant.Name = "btnComplant";
            btnComplant.Text = "保存";
            btnComplant.Enabled = false;
            btnComplant.Location = new System.Drawing.Point(220, 7);
            btnComplant.Size = new System.Drawing.Size(70, 24);
            btnComplant.Click += new System.EventHandler(btnComplant_Click);
            cmbAfterEat.Name = "cmbAfterEat";
            cmbAfterEat.Location = new System.Drawing.Point(300, 8);
            cmbAfterEat.Size = new System.Drawing.Size(80, 22);
            cmbAfterEat.Properties.Items.AddRange(new object[] { "全部", "非餐后", "餐后" });
            cmbAfterEat.SelectedIndexChanged += new System.EventHandler(cmbAfterEat_SelectedIndexChanged);
            chkAutoSave.Name = "chkAutoSave";
            chkAutoSave.Properties.Caption = "扫描后自动保存";
            chkAutoSave.Location = new System.Drawing.Point(390, 9);
            chkAutoSave.Size = new System.Drawing.Size(115, 19);
            chkPrintBarcode.Name = "chkPrintBarcode";
            chkPrintBarcode.Properties.Caption = "打印条码";
            chkPrintBarcode.Location = new System.Drawing.Point(510, 9);
            chkPrintBarcode.Size = new System.Drawing.Size(80, 19);
            chkPrintBarcode.CheckedChanged += new System.EventHandler(chkPrintBarcode_CheckedChanged);
            chkFace.Name = "chkFace";
            chkFace.Properties.Caption = "人脸识别";
            chkFace.Location = new System.Drawing.Point(10, 40);
            chkFace.Size = new System.Drawing.Size(80, 19);
            chkFace.CheckedChanged += new System.EventHandler(chkFace_CheckedChanged);
            btnFace.Name = "btnFace";
            btnFace.Text = "识别";
            btnFace.Location = new System.Drawing.Point(95, 37);
            btnFace.Size = new System.Drawing.Size(60, 24);
            btnFace.Click += new System.EventHandler(btnFace_Click);
            labelControl8.Text = "排队科室：";
            labelControl8.Visible = false;
            labelControl8.Location = new System.Drawing.Point(170, 42);
            lDepas.Name = "lDepas";
            lDepas.Visible = false;
            lDepas.Location = new System.Drawing.Point(235, 38);
            lDepas.Size = new System.Drawing.Size(120, 22);
            lDepas.Properties.DisplayMember = "DEPA_NAME";
            lDepas.Properties.ValueMember = "DEPA_ID";
            lDepas.Properties.NullText = "";
            lDepas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_NAME", "科室") });
            lDepas.EditValueChanged += new System.EventHandler(lDepas_EditValueChanged);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Text = "排队情况";
            simpleButton6.Visible = false;
            simpleButton6.Location = new System.Drawing.Point(365, 37);
            simpleButton6.Size = new System.Drawing.Size(75, 24);
            simpleButton6.Click += new System.EventHandler(simpleButton6_Click);
            chkSecondScreen.Name = "chkSecondScreen";
            chkSecondScreen.Properties.Caption = "第二屏";
            chkSecondScreen.Visible = false;
            chkSecondScreen.Location = new System.Drawing.Point(450, 40);
            chkSecondScreen.Size = new System.Drawing.Size(70, 19);
            chkSecondScreen.CheckedChanged += new System.EventHandler(chkSecondScreen_CheckedChanged);
            btn.Name = "btn";
            btn.Text = "查询记录";
            btn.Location = new System.Drawing.Point(530, 37);
            btn.Size = new System.Drawing.Size(75, 24);
            btn.Click += new System.EventHandler(btn_Click);
            panelControl2.Name = "panelControl2";
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Size = new System.Drawing.Size(620, 68);
            panelControl2.Controls.AddRange(new System.Windows.Forms.Control[] { labelControl1, txtBarCode, btnComplant, cmbAfterEat, chkAutoSave, chkPrintBarcode, chkFace, btnFace, labelControl8, lDepas, simpleButton6, chkSecondScreen, btn });
            // 
            // grdBarGroup: the tubes of the client scanned; the drawn tube's number is typed in 试管条码
            // 
            gridColumn1.Caption = "实验室条码";
            gridColumn1.FieldName = "REG_BAR_GR_ID";
            gridColumn2.Caption = "条码组";
            gridColumn2.FieldName = "BAR_GR_NAME";
            gridColumn3.Caption = "试管颜色";
            gridColumn3.FieldName = "TUBE_CLOUR_TYPE_NAME";
            gridColumn4.Caption = "项目";
            gridColumn4.FieldName = "COM_NAMES";
            gridColumn5.Caption = "体检号";
            gridColumn5.FieldName = "BARCODE";
            gridColumn6.Caption = "姓名";
            gridColumn6.FieldName = "NAME";
            gridColumn35.Caption = "抽血时间";
            gridColumn35.FieldName = "BLOOD_TIME";
            tube_bar.Caption = "试管条码";
            tube_bar.FieldName = "TUBE_BAR";
            tube_bar.Name = "tube_bar";
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in new[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn35 })
            {
                col.OptionsColumn.AllowEdit = false;
            }
            grvBarGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn35, tube_bar });
            for (int i = 0; i < grvBarGroup.Columns.Count; i++)
            {
                grvBarGroup.Columns[i].Visible = true;
                grvBarGroup.Columns[i].VisibleIndex = i;
            }
            grvBarGroup.Name = "grvBarGroup";
            grvBarGroup.GridControl = grdBarGroup;
            grvBarGroup.OptionsView.ShowGroupPanel = false;
            grvBarGroup.IndicatorWidth = 30;
            grvBarGroup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(grvBarGroup_CustomDrawRowIndicator);
            grvBarGroup.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(grvBarGroup_CustomDrawCell);
            grvBarGroup.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(grvBarGroup_RowCellStyle);
            grvBarGroup.Click += new System.EventHandler(grvBarGroup_Click);
            grvBarGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(grvBarGroup_KeyDown);
            grdBarGroup.Name = "grdBarGroup";
            grdBarGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            grdBarGroup.MainView = grvBarGroup;
            grdBarGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvBarGroup });
            groupControl7.Name = "groupControl7";
            groupControl7.Text = "抽血项目";
            groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl7.Controls.Add(grdBarGroup);
            groupControl7.Paint += new System.Windows.Forms.PaintEventHandler(groupControl7_Paint);
            picUser.Name = "picUser";
            picUser.Dock = System.Windows.Forms.DockStyle.Fill;
            picUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            splitPhoto.Name = "splitPhoto";
            splitPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            splitPhoto.Panel1.Controls.Add(groupControl7);
            splitPhoto.Panel2.Controls.Add(picUser);
            splitPhoto.SplitterPosition = 460;
            splitPhoto.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // 
            // today's draws and the tubes of the draw chosen
            // 
            grvCustomer.Name = "grvCustomer";
            grvCustomer.GridControl = grdCustomer;
            grvCustomer.OptionsBehavior.Editable = false;
            grvCustomer.OptionsView.ShowGroupPanel = false;
            grvCustomer.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvCustomer_FocusedRowChanged);
            grvCustomer.RowCountChanged += new System.EventHandler(grvCustomer_RowCountChanged);
            grdCustomer.Name = "grdCustomer";
            grdCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCustomer.MainView = grvCustomer;
            grdCustomer.ContextMenuStrip = contextMenuStrip3;
            grdCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvCustomer });
            groupControl3.Name = "groupControl3";
            groupControl3.Text = "今日抽血人员名单";
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Controls.Add(grdCustomer);
            grvBloodInfo.Name = "grvBloodInfo";
            grvBloodInfo.GridControl = grdBloodInfo;
            grvBloodInfo.OptionsBehavior.Editable = false;
            grvBloodInfo.OptionsView.ShowGroupPanel = false;
            grdBloodInfo.Name = "grdBloodInfo";
            grdBloodInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grdBloodInfo.MainView = grvBloodInfo;
            grdBloodInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvBloodInfo });
            groupControl4.Name = "groupControl4";
            groupControl4.Text = "抽血明细";
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Controls.Add(grdBloodInfo);
            splitContainerControl3.Name = "splitContainerControl3";
            splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl3.Horizontal = false;
            splitContainerControl3.Panel1.Controls.Add(groupControl3);
            splitContainerControl3.Panel2.Controls.Add(groupControl4);
            splitContainerControl3.SplitterPosition = 260;
            // 
            // the registrations whose blood was drawn between two days
            // 
            labelControl2.Location = new System.Drawing.Point(8, 30);
            labelControl2.Text = "从";
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Location = new System.Drawing.Point(25, 26);
            dateEdit1.Size = new System.Drawing.Size(100, 22);
            dateEdit1.EditValueChanged += new System.EventHandler(dateEdit1_EditValueChanged);
            labelControl3.Location = new System.Drawing.Point(132, 30);
            labelControl3.Text = "到";
            dateEdit2.Name = "dateEdit2";
            dateEdit2.Location = new System.Drawing.Point(150, 26);
            dateEdit2.Size = new System.Drawing.Size(100, 22);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Text = "查询";
            simpleButton3.Location = new System.Drawing.Point(258, 25);
            simpleButton3.Size = new System.Drawing.Size(60, 24);
            simpleButton3.Click += new System.EventHandler(simpleButton3_Click_1);
            gridView3.Name = "gridView3";
            gridView3.GridControl = gridControl1;
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowFooter = true;
            gridView3.DoubleClick += new System.EventHandler(gridView3_DoubleClick);
            gridControl1.Name = "gridControl1";
            gridControl1.Location = new System.Drawing.Point(2, 55);
            gridControl1.Size = new System.Drawing.Size(330, 300);
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.MainView = gridView3;
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            groupControl5.Name = "groupControl5";
            groupControl5.Text = "抽血人员";
            groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl5.Size = new System.Drawing.Size(334, 360);
            groupControl5.Controls.AddRange(new System.Windows.Forms.Control[] { labelControl2, dateEdit1, labelControl3, dateEdit2, simpleButton3, gridControl1 });
            // 
            // the station: scan and tubes, today's draws, registrations drawn
            // 
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Panel1.Controls.Add(splitPhoto);
            splitContainerControl2.Panel1.Controls.Add(panelControl2);
            splitContainerControl2.Panel2.Controls.Add(splitContainerControl3);
            splitContainerControl2.SplitterPosition = 300;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Panel1.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel2.Controls.Add(groupControl5);
            splitContainerControl1.SplitterPosition = 640;
            // 
            // the query page
            // 
            txtQueryBarCode.Name = "txtQueryBarCode";
            txtCheck_in_NO.Name = "txtCheck_in_NO";
            txtQueryBarID.Name = "txtQueryBarID";
            txtBubeCode.Name = "txtBubeCode";
            txtCustomerName.Name = "txtCustomerName";
            lueBarGroup.Name = "lueBarGroup";
            lueBarGroup.Properties.NullText = "";
            lueWork.Name = "lueWork";
            lueWork.Properties.NullText = "";
            lueWork.TextChanged += new System.EventHandler(lueWork_TextChanged);
            txtBloodStart.Name = "txtBloodStart";
            txtBloodEnd.Name = "txtBloodEnd";
            System.Windows.Forms.Control[] conditions = { txtQueryBarCode, txtCheck_in_NO, txtQueryBarID, txtBubeCode, txtCustomerName, lueBarGroup, lueWork, txtBloodStart, txtBloodEnd };
            string[] captions = { "体检号：", "检查序号：", "实验室条码：", "试管条码：", "姓名：", "条码组：", "抽血人：", "抽血开始：", "抽血结束：" };
            for (int i = 0; i < conditions.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
                label.Text = captions[i];
                label.Location = new System.Drawing.Point(10 + (i % 3) * 230, 28 + (i / 3) * 28);
                conditions[i].Location = new System.Drawing.Point(90 + (i % 3) * 230, 25 + (i / 3) * 28);
                conditions[i].Size = new System.Drawing.Size(130, 22);
                layoutControl1.Controls.Add(label);
                layoutControl1.Controls.Add(conditions[i]);
            }
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Text = "查询";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            btnTube.Name = "btnTube";
            btnTube.Text = "试管条码";
            btnTube.Click += new System.EventHandler(btnTube_Click);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Text = "未检项目";
            simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Text = "未检组合";
            simpleButton5.Click += new System.EventHandler(simpleButton5_Click);
            btnExport.Name = "btnExport";
            btnExport.Text = "导出";
            btnExport.Click += new System.EventHandler(btnExport_Click);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Text = "返回";
            simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
            System.Windows.Forms.Control[] buttons = { simpleButton1, btnTube, simpleButton4, simpleButton5, btnExport, simpleButton2 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(10 + i * 85, 110);
                buttons[i].Size = new System.Drawing.Size(80, 24);
                layoutControl1.Controls.Add(buttons[i]);
            }
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Name = "groupControl1";
            groupControl1.Text = "查询条件";
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Size = new System.Drawing.Size(800, 145);
            groupControl1.Controls.Add(layoutControl1);
            grvQueryRecord.Name = "grvQueryRecord";
            grvQueryRecord.GridControl = grdQueryRecord;
            grvQueryRecord.OptionsBehavior.Editable = false;
            grvQueryRecord.RowCountChanged += new System.EventHandler(grvQueryRecord_RowCountChanged);
            grdQueryRecord.Name = "grdQueryRecord";
            grdQueryRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            grdQueryRecord.MainView = grvQueryRecord;
            grdQueryRecord.ContextMenuStrip = cmsRecord;
            grdQueryRecord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvQueryRecord });
            gridView1.Name = "gridView1";
            gridView1.GridControl = grdTube;
            gridView1.OptionsBehavior.Editable = false;
            grdTube.Name = "grdTube";
            grdTube.Dock = System.Windows.Forms.DockStyle.Fill;
            grdTube.MainView = gridView1;
            grdTube.ContextMenuStrip = contextMenuStrip2;
            grdTube.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            groupControl2.Name = "groupControl2";
            groupControl2.Text = "采血记录";
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Controls.Add(grdTube);
            groupControl2.Controls.Add(grdQueryRecord);
            groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(groupControl2_Paint);
            groupControl6.Name = "groupControl6";
            groupControl6.Text = "采血记录";
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Controls.Add(groupControl2);
            groupControl6.Controls.Add(groupControl1);
            spcQuery.Name = "spcQuery";
            spcQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            spcQuery.Panel1.Controls.Add(splitContainerControl1);
            spcQuery.Panel2.Controls.Add(groupControl6);
            spcQuery.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // 
            // the menus of the grids
            // 
            所有记录ToolStripMenuItem.Text = "所有记录";
            当日所有记录ToolStripMenuItem.Text = "当日所有记录";
            当前操作员当日记录ToolStripMenuItem.Text = "当前操作员当日记录";
            当前操作员所有记录ToolStripMenuItem.Text = "当前操作员所有记录";
            cmsRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 所有记录ToolStripMenuItem, 当日所有记录ToolStripMenuItem, 当前操作员当日记录ToolStripMenuItem, 当前操作员所有记录ToolStripMenuItem });
            导出ToolStripMenuItem.Text = "导出";
            导出ToolStripMenuItem.Click += new System.EventHandler(导出ToolStripMenuItem_Click);
            复制条码ToolStripMenuItem.Text = "复制条码";
            复制条码ToolStripMenuItem.Click += new System.EventHandler(复制条码ToolStripMenuItem_Click);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 导出ToolStripMenuItem, 复制条码ToolStripMenuItem });
            toolStripMenuItem1.Text = "打印预览";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1 });
            显示今日全部详细信息ToolStripMenuItem.Text = "显示今日全部详细信息";
            显示今日全部详细信息ToolStripMenuItem.Click += new System.EventHandler(显示今日全部详细信息ToolStripMenuItem_Click);
            contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 显示今日全部详细信息ToolStripMenuItem });
            // 
            // FrmLetBlood
            // 
            ClientSize = new System.Drawing.Size(1000, 640);
            Controls.Add(spcQuery);
            Name = "FrmLetBlood";
            Text = "抽血";
            Load += new System.EventHandler(FrmLetBlood_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmLetBlood_FormClosing);
            ResumeLayout(false);
        }
    }
}
