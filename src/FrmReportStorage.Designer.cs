namespace CheckUpManager5
{
    partial class FrmReportStorage
    {
        private DevExpress.XtraTab.XtraTabControl tabStorage;
        private DevExpress.XtraTab.XtraTabPage pageReq;
        private DevExpress.XtraTab.XtraTabPage pageOut;
        private DevExpress.XtraTab.XtraTabPage pageQuery;
        private DevExpress.XtraEditors.PanelControl panelReq;
        private DevExpress.XtraEditors.SimpleButton btnTodayReq;
        private DevExpress.XtraEditors.SimpleButton btnReqTodayQuery;
        private DevExpress.XtraEditors.CheckEdit chk_barcode_in;
        private DevExpress.XtraEditors.TextEdit txt_barcode_in;
        private DevExpress.XtraEditors.LabelControl labMemoIn;
        private DevExpress.XtraEditors.TextEdit txt_memo_in;
        private DevExpress.XtraEditors.SimpleButton btn_Storage_In;
        private DevExpress.XtraGrid.GridControl grd_tmp_in;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_tmp_in;
        private System.Windows.Forms.ContextMenuStrip menuReq;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全不选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除选中记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空所有记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem1;
        private DevExpress.XtraEditors.PanelControl panelOut;
        private DevExpress.XtraEditors.CheckEdit chk_barcode_out;
        private DevExpress.XtraEditors.TextEdit txt_barcode_out;
        private DevExpress.XtraEditors.CheckEdit chk_name_out;
        private DevExpress.XtraEditors.TextEdit txt_name_out;
        private DevExpress.XtraEditors.CheckEdit chk_memo_out;
        private DevExpress.XtraEditors.TextEdit txt_memo_out;
        private DevExpress.XtraEditors.CheckEdit chk_group_out;
        private DevExpress.XtraEditors.ButtonEdit btnEditGrp_group_out;
        private DevExpress.XtraEditors.CheckEdit chk_date_in_out;
        private DevExpress.XtraEditors.DateEdit date_start_in_out;
        private DevExpress.XtraEditors.DateEdit date_end_in_out;
        private DevExpress.XtraEditors.CheckEdit chk_date_out_out;
        private DevExpress.XtraEditors.DateEdit date_start_out_out;
        private DevExpress.XtraEditors.DateEdit date_end_out_out;
        private DevExpress.XtraEditors.CheckEdit chk_oper_out;
        private DevExpress.XtraEditors.TextEdit txt_oper_out;
        private DevExpress.XtraEditors.CheckEdit chk_user_id_out;
        private DevExpress.XtraEditors.TextEdit txt_user_id_out;
        private DevExpress.XtraEditors.CheckEdit chk_phone_out;
        private DevExpress.XtraEditors.TextEdit txt_phone_out;
        private DevExpress.XtraEditors.SimpleButton btn_instorage_query;
        private DevExpress.XtraEditors.SimpleButton btn_out_query;
        private DevExpress.XtraEditors.LabelControl labOperOk;
        private DevExpress.XtraEditors.TextEdit txt_oper_out_ok;
        private DevExpress.XtraEditors.LabelControl labPhoneOk;
        private DevExpress.XtraEditors.TextEdit txt_phone_out_ok;
        private DevExpress.XtraEditors.LabelControl labCodeOk;
        private DevExpress.XtraEditors.TextEdit txt_code_out_ok;
        private DevExpress.XtraEditors.SimpleButton btn_out_ok;
        private DevExpress.XtraGrid.GridControl grd_out;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_out;
        private System.Windows.Forms.ContextMenuStrip menuOut;
        private System.Windows.Forms.ToolStripMenuItem 取消领取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem2;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl labBarCodeSeq;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Seq;
        private DevExpress.XtraGrid.GridControl grdTJ_Query;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTJ_Query;
        private System.Windows.Forms.ContextMenuStrip menuQuery;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabStorage = new DevExpress.XtraTab.XtraTabControl();
            this.pageReq = new DevExpress.XtraTab.XtraTabPage();
            this.pageOut = new DevExpress.XtraTab.XtraTabPage();
            this.pageQuery = new DevExpress.XtraTab.XtraTabPage();
            this.panelReq = new DevExpress.XtraEditors.PanelControl();
            this.btnTodayReq = new DevExpress.XtraEditors.SimpleButton();
            this.btnReqTodayQuery = new DevExpress.XtraEditors.SimpleButton();
            this.chk_barcode_in = new DevExpress.XtraEditors.CheckEdit();
            this.txt_barcode_in = new DevExpress.XtraEditors.TextEdit();
            this.labMemoIn = new DevExpress.XtraEditors.LabelControl();
            this.txt_memo_in = new DevExpress.XtraEditors.TextEdit();
            this.btn_Storage_In = new DevExpress.XtraEditors.SimpleButton();
            this.grd_tmp_in = new DevExpress.XtraGrid.GridControl();
            this.grv_tmp_in = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuReq = new System.Windows.Forms.ContextMenuStrip();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全不选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除选中记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空所有记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制条码ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelOut = new DevExpress.XtraEditors.PanelControl();
            this.chk_barcode_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_barcode_out = new DevExpress.XtraEditors.TextEdit();
            this.chk_name_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_name_out = new DevExpress.XtraEditors.TextEdit();
            this.chk_memo_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_memo_out = new DevExpress.XtraEditors.TextEdit();
            this.chk_group_out = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditGrp_group_out = new DevExpress.XtraEditors.ButtonEdit();
            this.chk_date_in_out = new DevExpress.XtraEditors.CheckEdit();
            this.date_start_in_out = new DevExpress.XtraEditors.DateEdit();
            this.date_end_in_out = new DevExpress.XtraEditors.DateEdit();
            this.chk_date_out_out = new DevExpress.XtraEditors.CheckEdit();
            this.date_start_out_out = new DevExpress.XtraEditors.DateEdit();
            this.date_end_out_out = new DevExpress.XtraEditors.DateEdit();
            this.chk_oper_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_oper_out = new DevExpress.XtraEditors.TextEdit();
            this.chk_user_id_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_user_id_out = new DevExpress.XtraEditors.TextEdit();
            this.chk_phone_out = new DevExpress.XtraEditors.CheckEdit();
            this.txt_phone_out = new DevExpress.XtraEditors.TextEdit();
            this.btn_instorage_query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_out_query = new DevExpress.XtraEditors.SimpleButton();
            this.labOperOk = new DevExpress.XtraEditors.LabelControl();
            this.txt_oper_out_ok = new DevExpress.XtraEditors.TextEdit();
            this.labPhoneOk = new DevExpress.XtraEditors.LabelControl();
            this.txt_phone_out_ok = new DevExpress.XtraEditors.TextEdit();
            this.labCodeOk = new DevExpress.XtraEditors.LabelControl();
            this.txt_code_out_ok = new DevExpress.XtraEditors.TextEdit();
            this.btn_out_ok = new DevExpress.XtraEditors.SimpleButton();
            this.grd_out = new DevExpress.XtraGrid.GridControl();
            this.grv_out = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuOut = new System.Windows.Forms.ContextMenuStrip();
            this.取消领取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制条码ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.labBarCodeSeq = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode_Seq = new DevExpress.XtraEditors.TextEdit();
            this.grdTJ_Query = new DevExpress.XtraGrid.GridControl();
            this.grvTJ_Query = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuQuery = new System.Windows.Forms.ContextMenuStrip();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // tabStorage
            // 
            this.tabStorage.Name = "tabStorage";
            this.tabStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStorage.TabPages.Add(this.pageReq);
            this.tabStorage.TabPages.Add(this.pageOut);
            this.tabStorage.TabPages.Add(this.pageQuery);
            // 
            // pageReq
            // 
            this.pageReq.Name = "pageReq";
            this.pageReq.Text = "报告入库";
            this.pageReq.Controls.Add(this.grd_tmp_in);
            this.pageReq.Controls.Add(this.panelReq);
            // 
            // pageOut
            // 
            this.pageOut.Name = "pageOut";
            this.pageOut.Text = "报告出库";
            this.pageOut.Controls.Add(this.grd_out);
            this.pageOut.Controls.Add(this.panelOut);
            // 
            // pageQuery
            // 
            this.pageQuery.Name = "pageQuery";
            this.pageQuery.Text = "报告查询";
            this.pageQuery.Controls.Add(this.grdTJ_Query);
            this.pageQuery.Controls.Add(this.panelQuery);
            // 
            // panelReq
            // 
            this.panelReq.Name = "panelReq";
            this.panelReq.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReq.Height = 75;
            this.panelReq.Controls.Add(this.btn_Storage_In);
            this.panelReq.Controls.Add(this.txt_memo_in);
            this.panelReq.Controls.Add(this.labMemoIn);
            this.panelReq.Controls.Add(this.txt_barcode_in);
            this.panelReq.Controls.Add(this.chk_barcode_in);
            this.panelReq.Controls.Add(this.btnReqTodayQuery);
            this.panelReq.Controls.Add(this.btnTodayReq);
            // 
            // btnTodayReq
            // 
            this.btnTodayReq.Name = "btnTodayReq";
            this.btnTodayReq.Location = new System.Drawing.Point(10, 8);
            this.btnTodayReq.Size = new System.Drawing.Size(110, 25);
            this.btnTodayReq.Text = "当天申请记录";
            this.btnTodayReq.Click += new System.EventHandler(this.btnTodayReq_Click);
            // 
            // btnReqTodayQuery
            // 
            this.btnReqTodayQuery.Name = "btnReqTodayQuery";
            this.btnReqTodayQuery.Location = new System.Drawing.Point(130, 8);
            this.btnReqTodayQuery.Size = new System.Drawing.Size(110, 25);
            this.btnReqTodayQuery.Text = "全部申请记录";
            this.btnReqTodayQuery.Click += new System.EventHandler(this.btnReqTodayQuery_Click);
            // 
            // chk_barcode_in
            // 
            this.chk_barcode_in.Name = "chk_barcode_in";
            this.chk_barcode_in.Location = new System.Drawing.Point(260, 10);
            this.chk_barcode_in.Size = new System.Drawing.Size(80, 19);
            this.chk_barcode_in.Properties.Caption = "扫描条码";
            this.chk_barcode_in.Checked = true;
            this.chk_barcode_in.CheckedChanged += new System.EventHandler(this.chk_barcode_in_CheckedChanged);
            // 
            // txt_barcode_in
            // 
            this.txt_barcode_in.Name = "txt_barcode_in";
            this.txt_barcode_in.Location = new System.Drawing.Point(345, 8);
            this.txt_barcode_in.Size = new System.Drawing.Size(150, 21);
            this.txt_barcode_in.Click += new System.EventHandler(this.txt_barcode_in_Click);
            this.txt_barcode_in.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_barcode_in_KeyDown);
            // 
            // labMemoIn
            // 
            this.labMemoIn.Name = "labMemoIn";
            this.labMemoIn.Location = new System.Drawing.Point(10, 45);
            this.labMemoIn.Size = new System.Drawing.Size(60, 14);
            this.labMemoIn.Text = "入库标示：";
            // 
            // txt_memo_in
            // 
            this.txt_memo_in.Name = "txt_memo_in";
            this.txt_memo_in.Location = new System.Drawing.Point(75, 42);
            this.txt_memo_in.Size = new System.Drawing.Size(420, 21);
            // 
            // btn_Storage_In
            // 
            this.btn_Storage_In.Name = "btn_Storage_In";
            this.btn_Storage_In.Location = new System.Drawing.Point(510, 40);
            this.btn_Storage_In.Size = new System.Drawing.Size(110, 25);
            this.btn_Storage_In.Text = "批量入库";
            this.btn_Storage_In.Click += new System.EventHandler(this.btn_Storage_In_Click);
            // 
            // grd_tmp_in
            // 
            this.grd_tmp_in.Name = "grd_tmp_in";
            this.grd_tmp_in.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_tmp_in.MainView = this.grv_tmp_in;
            this.grd_tmp_in.ContextMenuStrip = this.menuReq;
            // 
            // grv_tmp_in
            // 
            this.grv_tmp_in.Name = "grv_tmp_in";
            this.grv_tmp_in.GridControl = this.grd_tmp_in;
            this.grv_tmp_in.OptionsView.ShowGroupPanel = false;
            // 
            // menuReq
            // 
            this.menuReq.Name = "menuReq";
            this.menuReq.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.全选ToolStripMenuItem, this.全不选ToolStripMenuItem, this.反选ToolStripMenuItem, this.删除选中记录ToolStripMenuItem, this.清空所有记录ToolStripMenuItem, this.导出ToolStripMenuItem1, this.复制条码ToolStripMenuItem1 });
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 全不选ToolStripMenuItem
            // 
            this.全不选ToolStripMenuItem.Name = "全不选ToolStripMenuItem";
            this.全不选ToolStripMenuItem.Text = "全不选";
            this.全不选ToolStripMenuItem.Click += new System.EventHandler(this.全不选ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // 删除选中记录ToolStripMenuItem
            // 
            this.删除选中记录ToolStripMenuItem.Name = "删除选中记录ToolStripMenuItem";
            this.删除选中记录ToolStripMenuItem.Text = "删除选中记录";
            this.删除选中记录ToolStripMenuItem.Click += new System.EventHandler(this.删除选中记录ToolStripMenuItem_Click);
            // 
            // 清空所有记录ToolStripMenuItem
            // 
            this.清空所有记录ToolStripMenuItem.Name = "清空所有记录ToolStripMenuItem";
            this.清空所有记录ToolStripMenuItem.Text = "清空所有记录";
            this.清空所有记录ToolStripMenuItem.Click += new System.EventHandler(this.清空所有记录ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem1
            // 
            this.导出ToolStripMenuItem1.Name = "导出ToolStripMenuItem1";
            this.导出ToolStripMenuItem1.Text = "导出";
            this.导出ToolStripMenuItem1.Click += new System.EventHandler(this.导出ToolStripMenuItem1_Click);
            // 
            // 复制条码ToolStripMenuItem1
            // 
            this.复制条码ToolStripMenuItem1.Name = "复制条码ToolStripMenuItem1";
            this.复制条码ToolStripMenuItem1.Text = "复制条码";
            this.复制条码ToolStripMenuItem1.Click += new System.EventHandler(this.复制条码ToolStripMenuItem1_Click);
            // 
            // panelOut
            // 
            this.panelOut.Name = "panelOut";
            this.panelOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOut.Height = 145;
            this.panelOut.Controls.Add(this.btn_out_ok);
            this.panelOut.Controls.Add(this.txt_code_out_ok);
            this.panelOut.Controls.Add(this.labCodeOk);
            this.panelOut.Controls.Add(this.txt_phone_out_ok);
            this.panelOut.Controls.Add(this.labPhoneOk);
            this.panelOut.Controls.Add(this.txt_oper_out_ok);
            this.panelOut.Controls.Add(this.labOperOk);
            this.panelOut.Controls.Add(this.btn_out_query);
            this.panelOut.Controls.Add(this.btn_instorage_query);
            this.panelOut.Controls.Add(this.txt_phone_out);
            this.panelOut.Controls.Add(this.chk_phone_out);
            this.panelOut.Controls.Add(this.txt_user_id_out);
            this.panelOut.Controls.Add(this.chk_user_id_out);
            this.panelOut.Controls.Add(this.txt_oper_out);
            this.panelOut.Controls.Add(this.chk_oper_out);
            this.panelOut.Controls.Add(this.date_end_out_out);
            this.panelOut.Controls.Add(this.date_start_out_out);
            this.panelOut.Controls.Add(this.chk_date_out_out);
            this.panelOut.Controls.Add(this.date_end_in_out);
            this.panelOut.Controls.Add(this.date_start_in_out);
            this.panelOut.Controls.Add(this.chk_date_in_out);
            this.panelOut.Controls.Add(this.btnEditGrp_group_out);
            this.panelOut.Controls.Add(this.chk_group_out);
            this.panelOut.Controls.Add(this.txt_memo_out);
            this.panelOut.Controls.Add(this.chk_memo_out);
            this.panelOut.Controls.Add(this.txt_name_out);
            this.panelOut.Controls.Add(this.chk_name_out);
            this.panelOut.Controls.Add(this.txt_barcode_out);
            this.panelOut.Controls.Add(this.chk_barcode_out);
            // 
            // chk_barcode_out
            // 
            this.chk_barcode_out.Name = "chk_barcode_out";
            this.chk_barcode_out.Location = new System.Drawing.Point(10, 10);
            this.chk_barcode_out.Size = new System.Drawing.Size(80, 19);
            this.chk_barcode_out.Properties.Caption = "扫描条码";
            this.chk_barcode_out.CheckedChanged += new System.EventHandler(this.chk_barcode_out_CheckedChanged);
            // 
            // txt_barcode_out
            // 
            this.txt_barcode_out.Name = "txt_barcode_out";
            this.txt_barcode_out.Location = new System.Drawing.Point(95, 8);
            this.txt_barcode_out.Size = new System.Drawing.Size(140, 21);
            this.txt_barcode_out.Click += new System.EventHandler(this.txt_barcode_out_Click);
            this.txt_barcode_out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_barcode_out_KeyDown);
            // 
            // chk_name_out
            // 
            this.chk_name_out.Name = "chk_name_out";
            this.chk_name_out.Location = new System.Drawing.Point(250, 10);
            this.chk_name_out.Size = new System.Drawing.Size(60, 19);
            this.chk_name_out.Properties.Caption = "姓名";
            // 
            // txt_name_out
            // 
            this.txt_name_out.Name = "txt_name_out";
            this.txt_name_out.Location = new System.Drawing.Point(315, 8);
            this.txt_name_out.Size = new System.Drawing.Size(100, 21);
            // 
            // chk_memo_out
            // 
            this.chk_memo_out.Name = "chk_memo_out";
            this.chk_memo_out.Location = new System.Drawing.Point(430, 10);
            this.chk_memo_out.Size = new System.Drawing.Size(80, 19);
            this.chk_memo_out.Properties.Caption = "入库标示";
            // 
            // txt_memo_out
            // 
            this.txt_memo_out.Name = "txt_memo_out";
            this.txt_memo_out.Location = new System.Drawing.Point(515, 8);
            this.txt_memo_out.Size = new System.Drawing.Size(130, 21);
            // 
            // chk_group_out
            // 
            this.chk_group_out.Name = "chk_group_out";
            this.chk_group_out.Location = new System.Drawing.Point(660, 10);
            this.chk_group_out.Size = new System.Drawing.Size(60, 19);
            this.chk_group_out.Properties.Caption = "团体";
            // 
            // btnEditGrp_group_out
            // 
            this.btnEditGrp_group_out.Name = "btnEditGrp_group_out";
            this.btnEditGrp_group_out.Location = new System.Drawing.Point(725, 8);
            this.btnEditGrp_group_out.Size = new System.Drawing.Size(160, 21);
            this.btnEditGrp_group_out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditGrp_group_out_KeyDown);
            // 
            // chk_date_in_out
            // 
            this.chk_date_in_out.Name = "chk_date_in_out";
            this.chk_date_in_out.Location = new System.Drawing.Point(10, 40);
            this.chk_date_in_out.Size = new System.Drawing.Size(80, 19);
            this.chk_date_in_out.Properties.Caption = "入库日期";
            // 
            // date_start_in_out
            // 
            this.date_start_in_out.Name = "date_start_in_out";
            this.date_start_in_out.Location = new System.Drawing.Point(95, 38);
            this.date_start_in_out.Size = new System.Drawing.Size(110, 21);
            // 
            // date_end_in_out
            // 
            this.date_end_in_out.Name = "date_end_in_out";
            this.date_end_in_out.Location = new System.Drawing.Point(215, 38);
            this.date_end_in_out.Size = new System.Drawing.Size(110, 21);
            // 
            // chk_date_out_out
            // 
            this.chk_date_out_out.Name = "chk_date_out_out";
            this.chk_date_out_out.Location = new System.Drawing.Point(340, 40);
            this.chk_date_out_out.Size = new System.Drawing.Size(80, 19);
            this.chk_date_out_out.Properties.Caption = "领取日期";
            // 
            // date_start_out_out
            // 
            this.date_start_out_out.Name = "date_start_out_out";
            this.date_start_out_out.Location = new System.Drawing.Point(425, 38);
            this.date_start_out_out.Size = new System.Drawing.Size(110, 21);
            // 
            // date_end_out_out
            // 
            this.date_end_out_out.Name = "date_end_out_out";
            this.date_end_out_out.Location = new System.Drawing.Point(545, 38);
            this.date_end_out_out.Size = new System.Drawing.Size(110, 21);
            // 
            // chk_oper_out
            // 
            this.chk_oper_out.Name = "chk_oper_out";
            this.chk_oper_out.Location = new System.Drawing.Point(10, 70);
            this.chk_oper_out.Size = new System.Drawing.Size(80, 19);
            this.chk_oper_out.Properties.Caption = "领取人";
            // 
            // txt_oper_out
            // 
            this.txt_oper_out.Name = "txt_oper_out";
            this.txt_oper_out.Location = new System.Drawing.Point(95, 68);
            this.txt_oper_out.Size = new System.Drawing.Size(110, 21);
            // 
            // chk_user_id_out
            // 
            this.chk_user_id_out.Name = "chk_user_id_out";
            this.chk_user_id_out.Location = new System.Drawing.Point(215, 70);
            this.chk_user_id_out.Size = new System.Drawing.Size(100, 19);
            this.chk_user_id_out.Properties.Caption = "领取人身份证";
            // 
            // txt_user_id_out
            // 
            this.txt_user_id_out.Name = "txt_user_id_out";
            this.txt_user_id_out.Location = new System.Drawing.Point(320, 68);
            this.txt_user_id_out.Size = new System.Drawing.Size(150, 21);
            // 
            // chk_phone_out
            // 
            this.chk_phone_out.Name = "chk_phone_out";
            this.chk_phone_out.Location = new System.Drawing.Point(480, 70);
            this.chk_phone_out.Size = new System.Drawing.Size(80, 19);
            this.chk_phone_out.Properties.Caption = "领取电话";
            // 
            // txt_phone_out
            // 
            this.txt_phone_out.Name = "txt_phone_out";
            this.txt_phone_out.Location = new System.Drawing.Point(565, 68);
            this.txt_phone_out.Size = new System.Drawing.Size(120, 21);
            // 
            // btn_instorage_query
            // 
            this.btn_instorage_query.Name = "btn_instorage_query";
            this.btn_instorage_query.Location = new System.Drawing.Point(700, 66);
            this.btn_instorage_query.Size = new System.Drawing.Size(100, 25);
            this.btn_instorage_query.Text = "查询入库记录";
            this.btn_instorage_query.Click += new System.EventHandler(this.btn_instorage_query_Click);
            // 
            // btn_out_query
            // 
            this.btn_out_query.Name = "btn_out_query";
            this.btn_out_query.Location = new System.Drawing.Point(810, 66);
            this.btn_out_query.Size = new System.Drawing.Size(100, 25);
            this.btn_out_query.Text = "查询领取记录";
            this.btn_out_query.Click += new System.EventHandler(this.btn_out_query_Click);
            // 
            // labOperOk
            // 
            this.labOperOk.Name = "labOperOk";
            this.labOperOk.Location = new System.Drawing.Point(10, 112);
            this.labOperOk.Size = new System.Drawing.Size(50, 14);
            this.labOperOk.Text = "领取人：";
            // 
            // txt_oper_out_ok
            // 
            this.txt_oper_out_ok.Name = "txt_oper_out_ok";
            this.txt_oper_out_ok.Location = new System.Drawing.Point(65, 108);
            this.txt_oper_out_ok.Size = new System.Drawing.Size(110, 21);
            // 
            // labPhoneOk
            // 
            this.labPhoneOk.Name = "labPhoneOk";
            this.labPhoneOk.Location = new System.Drawing.Point(190, 112);
            this.labPhoneOk.Size = new System.Drawing.Size(60, 14);
            this.labPhoneOk.Text = "领取电话：";
            // 
            // txt_phone_out_ok
            // 
            this.txt_phone_out_ok.Name = "txt_phone_out_ok";
            this.txt_phone_out_ok.Location = new System.Drawing.Point(255, 108);
            this.txt_phone_out_ok.Size = new System.Drawing.Size(120, 21);
            // 
            // labCodeOk
            // 
            this.labCodeOk.Name = "labCodeOk";
            this.labCodeOk.Location = new System.Drawing.Point(390, 112);
            this.labCodeOk.Size = new System.Drawing.Size(70, 14);
            this.labCodeOk.Text = "身份证号：";
            // 
            // txt_code_out_ok
            // 
            this.txt_code_out_ok.Name = "txt_code_out_ok";
            this.txt_code_out_ok.Location = new System.Drawing.Point(465, 108);
            this.txt_code_out_ok.Size = new System.Drawing.Size(160, 21);
            // 
            // btn_out_ok
            // 
            this.btn_out_ok.Name = "btn_out_ok";
            this.btn_out_ok.Location = new System.Drawing.Point(640, 106);
            this.btn_out_ok.Size = new System.Drawing.Size(100, 25);
            this.btn_out_ok.Text = "领取";
            this.btn_out_ok.Enabled = false;
            this.btn_out_ok.Click += new System.EventHandler(this.btn_out_ok_Click);
            // 
            // grd_out
            // 
            this.grd_out.Name = "grd_out";
            this.grd_out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_out.MainView = this.grv_out;
            this.grd_out.ContextMenuStrip = this.menuOut;
            // 
            // grv_out
            // 
            this.grv_out.Name = "grv_out";
            this.grv_out.GridControl = this.grd_out;
            this.grv_out.OptionsView.ShowGroupPanel = false;
            this.grv_out.OptionsSelection.MultiSelect = true;
            // 
            // menuOut
            // 
            this.menuOut.Name = "menuOut";
            this.menuOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.取消领取ToolStripMenuItem, this.取消入库ToolStripMenuItem, this.导出ToolStripMenuItem2, this.复制条码ToolStripMenuItem2 });
            // 
            // 取消领取ToolStripMenuItem
            // 
            this.取消领取ToolStripMenuItem.Name = "取消领取ToolStripMenuItem";
            this.取消领取ToolStripMenuItem.Text = "取消领取";
            this.取消领取ToolStripMenuItem.Click += new System.EventHandler(this.取消领取ToolStripMenuItem_Click);
            // 
            // 取消入库ToolStripMenuItem
            // 
            this.取消入库ToolStripMenuItem.Name = "取消入库ToolStripMenuItem";
            this.取消入库ToolStripMenuItem.Text = "取消入库";
            this.取消入库ToolStripMenuItem.Click += new System.EventHandler(this.取消入库ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem2
            // 
            this.导出ToolStripMenuItem2.Name = "导出ToolStripMenuItem2";
            this.导出ToolStripMenuItem2.Text = "导出";
            this.导出ToolStripMenuItem2.Click += new System.EventHandler(this.导出ToolStripMenuItem2_Click);
            // 
            // 复制条码ToolStripMenuItem2
            // 
            this.复制条码ToolStripMenuItem2.Name = "复制条码ToolStripMenuItem2";
            this.复制条码ToolStripMenuItem2.Text = "复制条码";
            this.复制条码ToolStripMenuItem2.Click += new System.EventHandler(this.复制条码ToolStripMenuItem2_Click);
            // 
            // panelQuery
            // 
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Height = 40;
            this.panelQuery.Controls.Add(this.txtBarCode_Seq);
            this.panelQuery.Controls.Add(this.labBarCodeSeq);
            // 
            // labBarCodeSeq
            // 
            this.labBarCodeSeq.Name = "labBarCodeSeq";
            this.labBarCodeSeq.Location = new System.Drawing.Point(10, 13);
            this.labBarCodeSeq.Size = new System.Drawing.Size(50, 14);
            this.labBarCodeSeq.Text = "体检号：";
            // 
            // txtBarCode_Seq
            // 
            this.txtBarCode_Seq.Name = "txtBarCode_Seq";
            this.txtBarCode_Seq.Location = new System.Drawing.Point(65, 10);
            this.txtBarCode_Seq.Size = new System.Drawing.Size(150, 21);
            this.txtBarCode_Seq.Click += new System.EventHandler(this.txtBarCode_Seq_Click);
            // 
            // grdTJ_Query
            // 
            this.grdTJ_Query.Name = "grdTJ_Query";
            this.grdTJ_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTJ_Query.MainView = this.grvTJ_Query;
            this.grdTJ_Query.ContextMenuStrip = this.menuQuery;
            // 
            // grvTJ_Query
            // 
            this.grvTJ_Query.Name = "grvTJ_Query";
            this.grvTJ_Query.GridControl = this.grdTJ_Query;
            this.grvTJ_Query.OptionsView.ShowGroupPanel = false;
            // 
            // menuQuery
            // 
            this.menuQuery.Name = "menuQuery";
            this.menuQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.导出ToolStripMenuItem, this.清空记录ToolStripMenuItem, this.复制条码ToolStripMenuItem });
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 清空记录ToolStripMenuItem
            // 
            this.清空记录ToolStripMenuItem.Name = "清空记录ToolStripMenuItem";
            this.清空记录ToolStripMenuItem.Text = "清空记录";
            this.清空记录ToolStripMenuItem.Click += new System.EventHandler(this.清空记录ToolStripMenuItem_Click);
            // 
            // 复制条码ToolStripMenuItem
            // 
            this.复制条码ToolStripMenuItem.Name = "复制条码ToolStripMenuItem";
            this.复制条码ToolStripMenuItem.Text = "复制条码";
            this.复制条码ToolStripMenuItem.Click += new System.EventHandler(this.复制条码ToolStripMenuItem_Click);
            // 
            // FrmReportStorage
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.tabStorage);
            this.Name = "FrmReportStorage";
            this.Text = "报告出入库管理";

            this.ResumeLayout(false);
        }
    }
}
