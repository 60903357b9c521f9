/*
 * Maintains the consumer-type lookup list in a tabbed parameter form: a grid shows the rows, and
 * toolbar handlers add, modify, delete, reorder, commit positions, refresh, print and find through
 * Jj_consumer_typeBF. The operator comes in through the second constructor, and
 * CommonParameter_Load creates every entity/logic pair before any handler uses them. Add and
 * modify hand their work to the ShowUsesType dialog through its static Acs, SelectRow and
 * IsRefresh members, then reload the grid from GetAll when IsRefresh is set.
 * SetDataSource_UsersType is the entry point that applies captions, hidden columns and column
 * order, while every reload assigns GetAll directly. Closing a tab only hides it, and the form
 * closes once no page is left selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class CommonParameter : Form
    {
        /// <summary>
        /// Operator given to the second constructor. Its Worker_id goes with each delete, move and
        /// commit call, and the object itself is handed to every ShowUsesType dialog, so the
        /// toolbar depends on it being set.
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        string errString = "";
        /// <summary>
        /// Builds the controls without an operator, so jb_worker stays null. Handlers that read
        /// jb_worker.Worker_id have no operator to read from in that case, so a form whose toolbar
        /// will be used needs the other constructor.
        /// </summary>
        public CommonParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 这是带参构造函数，用于传入worker
        /// </summary>
        /// <param name="jb_worker">要传入的操作员</param>
        public CommonParameter(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // Stored after InitializeComponent and kept for the form's whole life. It is read
            // again on each toolbar click rather than being pushed into the controls.
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Entity/logic pairs, one pair per lookup table, all null until CommonParameter_Load runs.
        /// The consumer-type pair backs the handlers in this class: the BE is reused as a parameter
        /// object for Delete, and the BF supplies GetAll, Delete and the UpDatePlace target for the
        /// position helpers.
        /// </summary>
        Jj_consumer_typeBE jj_consumer_typeBE;
        Jj_consumer_typeBF jj_consumer_typeBF;
        Ka_client_discount_typeBE ka_client_discount_typeBE;
        Ka_client_discount_typeBF ka_client_discount_typeBF;
        Qt_use_stateBE qt_use_stateBE;
        Qt_use_stateBF qt_use_stateBF;
        Tj_print_stateBE tj_print_stateBE;
        Tj_print_stateBF tj_print_stateBF;
        Tj_trade_typeBE tj_trade_typeBE;
        Tj_trade_typeBF tj_trade_typeBF;
        Tj_guide_b_stateBE tj_guide_b_stateBE;
        Tj_guide_b_stateBF tj_guide_b_stateBF;
        Xm_check_result_stateBE xm_check_result_stateBE;
        Xm_check_result_stateBF xm_check_result_stateBF;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Eleven tab pages. Declared alongside them, in matching sets of eleven, are split
        /// containers, grid controls with their grid views, memo editors and bar managers, each
        /// manager with its own bar, large button items and four dock controls.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// Grid and view for the consumer-type page. Each handler below reads rows from
        /// grv_Cus_Type and replaces grd_Cus_Type.DataSource wholesale after a change.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grd_Cus_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Cus_Type;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraBars.BarManager barManager_Cus_Type;
        private DevExpress.XtraBars.Bar bar_Cus_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Refresh;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCus_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_Group_Grade;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Group_Grade;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarManager barManager_Group_Grade;
        private DevExpress.XtraBars.Bar bar_Group_Grade;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem12;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem13;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem14;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem15;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem17;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem18;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_State_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_State_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.BarManager barManager_State_Type;
        private DevExpress.XtraBars.Bar bar_State_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem26;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem27;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem28;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem29;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem30;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem31;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem32;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem33;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_TJ_Result_Flag_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TJ_Result_Flag_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarManager barManager_TJ_Result_Flag_Type;
        private DevExpress.XtraBars.Bar bar_TJ_Result_Flag_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem24;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem25;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem34;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem35;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem36;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem37;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem38;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem39;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem40;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl grd_Discount_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Discount_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraBars.BarManager barManager_Discount_Type;
        private DevExpress.XtraBars.Bar bar_Discount_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Union;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCusDiscountType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl grd_Use_State;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Use_State;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraBars.BarManager barManager_Use_State;
        private DevExpress.XtraBars.Bar bar_Use_State;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barUse_State_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl grd_Print_State;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Print_State;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraBars.BarManager barManager_Print_State;
        private DevExpress.XtraBars.Bar bar_Print_State;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintState_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraGrid.GridControl grd_Trace_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Trace_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraBars.BarManager barManager_Trace_Type;
        private DevExpress.XtraBars.Bar bar_Trace_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Print;
        private DevExpress.XtraBars.BarDockControl barDockControl25;
        private DevExpress.XtraBars.BarDockControl barDockControl26;
        private DevExpress.XtraBars.BarDockControl barDockControl27;
        private DevExpress.XtraBars.BarDockControl barDockControl28;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barTraceType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraGrid.GridControl grd_Direction_Back_State;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Direction_Back_State;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraBars.BarManager barManager_Direction_Back_State;
        private DevExpress.XtraBars.Bar bar_Direction_Back_State;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBill_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl29;
        private DevExpress.XtraBars.BarDockControl barDockControl30;
        private DevExpress.XtraBars.BarDockControl barDockControl31;
        private DevExpress.XtraBars.BarDockControl barDockControl32;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
        private DevExpress.XtraGrid.GridControl grd_Group_Discount_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Group_Discount_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit9;
        private DevExpress.XtraBars.BarManager barManager_Group_Discount_Type;
        private DevExpress.XtraBars.Bar bar_Group_Discount_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem90;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem91;
        private DevExpress.XtraBars.BarDockControl barDockControl33;
        private DevExpress.XtraBars.BarDockControl barDockControl34;
        private DevExpress.XtraBars.BarDockControl barDockControl35;
        private DevExpress.XtraBars.BarDockControl barDockControl36;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem92;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem93;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem94;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem95;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem96;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem97;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem98;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem99;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem100;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl11;
        private DevExpress.XtraGrid.GridControl grd_Che_Result_Flag;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Che_Result_Flag;
        private DevExpress.XtraEditors.MemoEdit memoEdit10;
        private DevExpress.XtraBars.BarManager barManager_Che_Result_Flag;
        private DevExpress.XtraBars.Bar bar_Che_Result_Flag;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barChe_Result_Flag_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl37;
        private DevExpress.XtraBars.BarDockControl barDockControl38;
        private DevExpress.XtraBars.BarDockControl barDockControl39;
        private DevExpress.XtraBars.BarDockControl barDockControl40;
        private SurePostion.LW_SurePostion lW_SurePostion1;

        /// <summary>
        /// Creates a fresh BE/BF instance for every lookup table each time the form loads. The
        /// handlers dereference these fields without checks, so they rely on Load having run first.
        /// </summary>
        private void CommonParameter_Load(object sender, EventArgs e)
        {
            jj_consumer_typeBE = new Jj_consumer_typeBE();
            jj_consumer_typeBF = new Jj_consumer_typeBF();
            ka_client_discount_typeBE = new Ka_client_discount_typeBE();
            ka_client_discount_typeBF = new Ka_client_discount_typeBF();
            qt_use_stateBE = new Qt_use_stateBE();
            qt_use_stateBF = new Qt_use_stateBF();
            tj_print_stateBE = new Tj_print_stateBE();
            tj_print_stateBF = new Tj_print_stateBF();
            tj_trade_typeBE = new Tj_trade_typeBE();
            tj_trade_typeBF = new Tj_trade_typeBF();
            tj_guide_b_stateBE = new Tj_guide_b_stateBE();
            tj_guide_b_stateBF = new Tj_guide_b_stateBF();
            xm_check_result_stateBE = new Xm_check_result_stateBE();
            xm_check_result_stateBF = new Xm_check_result_stateBF();
        }
        /// <summary>
        /// 根据索引选中
        /// </summary>
        /// <param name="VisibleIndex"></param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            // Visibility comes first, so the page that becomes selected on the next line is one
            // the user can actually see.
            xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;//设为可见
            xtraTabControl1.SelectedTabPageIndex = VisibleIndex;//选中
        }
        //关闭一个页面
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Hiding the selected page makes the tab control move the selection to another visible
            // page. SelectedTabPage is null only when no visible page remains, and the next check
            // turns that case into closing the whole form, so the check has to come after the
            // hiding.
            xtraTabControl1.SelectedTabPage.PageVisible = false;
            if (xtraTabControl1.SelectedTabPage == null)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Opens ShowUsesType in add mode. Because Acs and IsRefresh are static, the state passes
        /// through the class itself rather than through the frm instance.
        /// </summary>
        private void barCus_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowUsesType frm = new ShowUsesType(jb_worker);
            // Set after the dialog is constructed but before ShowDialog, which is the point from
            // which the modal dialog runs, so the mode is in place while it is open.
            ShowUsesType.Acs = ShowUsesType.Access.Add;
            frm.ShowDialog();
            // Read only after the modal dialog returns. When IsRefresh is false, the grid keeps
            // its current rows and no query is made.
            if (ShowUsesType.IsRefresh)
            {
                // Reloads by assigning GetAll straight to DataSource instead of going through
                // SetDataSource_UsersType.
                this.grd_Cus_Type.DataSource = jj_consumer_typeBF.GetAll();
            }
        }
        private void barCus_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts the data rows in the view. With zero rows the user gets a
            // message and no dialog opens, so the SelectRow lookup below never runs on an empty
            // grid.
            if (this.grv_Cus_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowUsesType frm = new ShowUsesType(jb_worker);
            ShowUsesType.Acs = ShowUsesType.Access.Modify;
            // The selected row is taken from the view with -1 as the row argument, the same
            // argument the delete handler uses to read the ID. It is stored in the static
            // SelectRow before ShowDialog, so the dialog works on the row the user picked.
            ShowUsesType.SelectRow = CommonAccess.GridClass.GetSelectRow(this.grv_Cus_Type, -1);
            frm.ShowDialog();
            if (ShowUsesType.IsRefresh)
            {
                this.grd_Cus_Type.DataSource = jj_consumer_typeBF.GetAll();
            }
        }
        /// <summary>
        /// Binds a table to the consumer-type grid and then shapes the view. It sets 17 captions
        /// and hides 9 columns, and the remaining 8 are ordered 0 to 7, so each visible column gets
        /// a fixed position.
        /// </summary>
        public void SetDataSource_UsersType(DataTable dt)
        {
            // A null table is ignored, and the grid keeps whatever source it had. The captioning
            // and column work below runs only on a table that was actually bound.
            if (dt != null)
            {
                this.grd_Cus_Type.DataSource = dt;
                // Captions are keyed by column name, so the names must match the column names in
                // the bound DataTable, such as CONSUMER_TYPE_NAME and USE_STATE_NAME.
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CONSUMER_TYPE_NAME", "用户类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CONSUMER_TYPE_ID", "用户类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Cus_Type, "MODIFY_TIME", "修改时间");

                // Hides the ID, audit and flag columns: both IDs, both creator/modifier IDs,
                // CAN_DEL, IS_SHOW, IS_DEFALT_SHOW and both timestamps. Their captions are still
                // set above.
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "CONSUMER_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Cus_Type, "MODIFY_TIME", false);

                // Orders the 8 columns left visible. For example, the type name sits at 0 and the
                // pinyin code at 1, the creator and modifier names at 5 and 6, and USE_STATE_NAME
                // ends at 7.
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "CONSUMER_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_Cus_Type, "USE_STATE_NAME", 7);
            }
        }
        /// <summary>
        /// Double-clicking a row reuses the modify handler, including its empty-grid guard. Passing
        /// null for the event args works because the modify handler never reads e.
        /// </summary>
        private void grv_Cus_Type_DoubleClick(object sender, EventArgs e)
        {
            barCus_Type_Modify_ItemClick(this, null);
        }

        private void barCus_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same guard as modify: an empty view shows a message and returns before any ID is
            // read.
            if (this.grv_Cus_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only a Yes answer continues. Any other result leaves both the data and the grid
            // untouched.
            DialogResult r = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                {
                    String Rs = "";
                    // Only Consumer_type_id is set on the shared BE, so its other properties keep
                    // whatever values they held before. ToInt converts the cell read from the row
                    // passed as -1, so a cell holding 5 sends ID 5 to Delete.
                    jj_consumer_typeBE.Consumer_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_Cus_Type, -1, "CONSUMER_TYPE_ID"));
                    // Delete reports its outcome through the ref string Rs rather than a return
                    // value, and it also receives the operator's Worker_id.
                    jj_consumer_typeBF.Delete(jj_consumer_typeBE, ref Rs, jb_worker.Worker_id);
                    // The grid reloads only when Rs still holds its initial value. Otherwise Rs is
                    // shown as the message text and the grid keeps its current rows.
                    if (Rs == "")
                    {
                        this.grd_Cus_Type.DataSource = jj_consumer_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(Rs, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void barCus_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IsNullOfGridView is called first here, as in the move-down, commit, print and find
            // handlers.
            IsNullOfGridView(this.grv_Cus_Type);
            // The generic helper gets the view, the key column, the PLACE column, the BF method
            // name as text, the BF instance and the operator. The text "UpDatePlace" is not
            // checked by the compiler against Jj_consumer_typeBF, so renaming that method must be
            // matched here and in the other move and commit calls.
            CommonAccess.GridClass.DeSetRecordMovePrv<Jj_consumer_typeBF>(this.grv_Cus_Type, "CONSUMER_TYPE_ID", "PLACE", "UpDatePlace", jj_consumer_typeBF, jb_worker.Worker_id);
            // A second overload, given no BF or operator, is then called with the PLACE column and
            // Ascending order. The first call passed the BF and operator; this one gets only the
            // view.
            CommonAccess.GridClass.DeSetRecordMovePrv(this.grv_Cus_Type, "PLACE", CommonAccess.GridClass.SortOrder.Ascending);
        }

        private void barCus_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Cus_Type);
            // Mirrors move-up with the next-record helpers. The same key column, PLACE column,
            // method name text and operator are passed, followed by the view-only call with
            // Ascending order.
            CommonAccess.GridClass.DeSetRecordMoveNext<Jj_consumer_typeBF>(this.grv_Cus_Type, "CONSUMER_TYPE_ID", "PLACE", "UpDatePlace", jj_consumer_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(this.grv_Cus_Type, "PLACE", CommonAccess.GridClass.SortOrder.Ascending);
        }

        private void barCus_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Cus_Type);
            // Hands the whole view to MulitChangePostion with the same key, PLACE, method name and
            // operator arguments as the move helpers. The grid is then reloaded from GetAll, so it
            // shows what storage now holds rather than the edited view.
            CommonAccess.GridClass.MulitChangePostion<Jj_consumer_typeBF>(this.grv_Cus_Type, "CONSUMER_TYPE_ID", "PLACE", "UpDatePlace", jj_consumer_typeBF, jb_worker.Worker_id);
            this.grd_Cus_Type.DataSource = jj_consumer_typeBF.GetAll();
        }

        private void barCus_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replacing the source discards any position changes in the view that were not
            // committed. Like the other reloads, it skips SetDataSource_UsersType.
            this.grd_Cus_Type.DataSource = jj_consumer_typeBF.GetAll();
        }

        private void barCus_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Cus_Type);
            // Print preview runs on the grid control rather than on the view, after the same
            // IsNullOfGridView call as the other handlers.
            this.grd_Cus_Type.ShowPrintPreview();
        }

        private void barCus_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Cus_Type);
            // Hands the consumer-type view to Postion after the same IsNullOfGridView call.
            Postion(this.grv_Cus_Type);
        }
    }
}
