/*
 * Maintains two lookup lists, payment modes and fee types, each on its own hidden tab page with a
 * read-only grid, a toolbar and a notes box. A caller binds each grid through its SetDataSource
 * method and reveals a page through SetXtraTabPageShow. Toolbar handlers open edit dialogs, delete
 * rows, move rows and save sort positions through the BF objects, then reload the grid from
 * GetAll. The BE/BF objects are created in the Load handler and the logged-in worker arrives
 * through the constructor, so both must exist before any handler that uses them runs. Closing the
 * last visible tab closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
namespace CheckUpManager5
{
    /// <summary>
    /// The two tabs repeat the same set of handlers and differ only in grid, BF object and ID
    /// column (PAY_MODE_ID versus PAY_TYPE_ID), so a change on one side usually needs the matching
    /// change on the other.
    /// </summary>
    public class FinanceParameter : Form
    {
        /// <summary>
        /// Its Worker_id goes with every delete, move and position commit, so those handlers need
        /// the constructor that takes a worker.
        /// </summary>
        private Jb_worker_lstBE jb_worker;                                  //获取当前登录者信息
        /// <summary>
        /// Reused as the argument for each delete; only Pay_mode_id is filled in here before Delete
        /// is called.
        /// </summary>
        private Sf_pay_modeBE sf_pay_modeBE;                                //支付方式，记录其具体信息
        /// <summary>
        /// Backs the payment-mode tab: GetAll supplies the table for each reload, Delete removes a
        /// row, and its UpDatePlace method is passed by name to the GridClass reorder helpers.
        /// </summary>
        private Sf_pay_modeBF sf_pay_modeBF;                                //支付方式，记录其具体信息
        /// <summary>
        /// Reused as the delete argument for fee types; only Pay_type_id is filled in here.
        /// </summary>
        private Sf_pay_typeBE sf_pay_typeBE;                                //缴费类型，记录其具体信息
        /// <summary>
        /// Backs the fee-type tab in the same way as sf_pay_modeBF, including the UpDatePlace name
        /// passed to the reorder helpers.
        /// </summary>
        private Sf_pay_typeBF sf_pay_typeBF;                                //缴费类型，记录其具体信息
        private string errString = "";

        /// <summary>
        /// Leaves jb_worker null, so handlers that read jb_worker.Worker_id need the constructor
        /// that takes a worker.
        /// </summary>
        public FinanceParameter()
        {
            InitializeComponent();
        }
        public FinanceParameter(Jb_worker_lstBE jb_worker)
        {
            // The controls must exist before anything else runs; the worker is only stored here
            // and no data is loaded.
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// The BE/BF pairs are created here and not in a constructor, so the delete, reorder,
        /// commit and refresh handlers depend on Load having run. The SetDataSource methods do not
        /// use them.
        /// </summary>
        private void FinanceParameter_Load(object sender, EventArgs e)
        {
            //*****支付方式，记录其具体信息*******
            sf_pay_modeBE = new Sf_pay_modeBE();
            sf_pay_modeBF = new Sf_pay_modeBF();
            //*****支付方式，记录其具体信息*******

            //*****缴费类型，记录其具体信息*******
            sf_pay_typeBE = new Sf_pay_typeBE();
            sf_pay_typeBF = new Sf_pay_typeBF();
            //*****缴费类型，记录其具体信息*******
        }
        /// <summary>
        /// 将隐藏的TabPage显示出来
        /// </summary>
        /// <param name="VisibleIndex">要显示界面的序号</param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            //显示对应的界面
            xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;

            //将显示的界面选中
            xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }
        /// <summary>
        /// Hides only the page whose close button was pressed. Example: with both tabs open,
        /// closing the first leaves the second selected and the form stays open; closing the second
        /// as well leaves nothing selected and the form closes.
        /// </summary>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            //隐藏点击了关闭按钮的TabPage
            DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs arg = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
            // If the args are not ClosePageButtonEventArgs, or carry no page, the cast yields null
            // and the selected page is hidden instead.
            DevExpress.XtraTab.XtraTabPage page = arg != null ? arg.Page as DevExpress.XtraTab.XtraTabPage : null;
            (page ?? xtraTabControl1.SelectedTabPage).PageVisible = false;

            //如果所有的TabPage都隐藏了，则关闭这个界面
            if (xtraTabControl1.SelectedTabPage == null)
            {
                // This relies on SelectedTabPage becoming null once no page is visible, which
                // happens only after both pages are hidden.
                this.Close();
            }
        }

        #region ***支付方式***

        /// <summary>
        /// 绑定支付方式数据源
        /// </summary>
        public void SetDataSource_Pay_Type(DataTable dt)
        {
            // A null table leaves the current binding and column layout unchanged.
            if (dt != null)
            {
                // The table is bound before the caption, visibility and order calls, because those
                // calls address grid columns by field name, and the columns come from the bound
                // table.
                grd_Pay_Type.DataSource = dt;

                // Captions are set for all seventeen fields, including the ones hidden below, so a
                // column shown later already has a readable header.
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "PAY_MODE_NAME", "支付方式名称");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "PAY_MODE_ID", "支付方式名称ID");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Pay_Type, "MODIFY_TIME", "修改时间");

                // These nine columns stay in the table so code can read them, for example
                // PAY_MODE_ID for delete and reordering, but they are hidden from the user.
                GridClass.SetCellVisible(grv_Pay_Type, "PAY_MODE_ID", false);
                GridClass.SetCellVisible(grv_Pay_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Pay_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Pay_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Pay_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Pay_Type, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Pay_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Pay_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Pay_Type, "MODIFY_TIME", false);

                // 设置顺序
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "PAY_MODE_NAME", 0);
                // Visible indexes 0 to 7 set the left-to-right order. Postion reads
                // VisibleColumns, so the find dialog lists fields in this order.
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Pay_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// The mode and selected row reach the dialog through static members of ShowPayType, so
        /// they must be set before ShowDialog. IsRefresh is read after the dialog closes, and the
        /// grid reloads from the database only when it reports a change.
        /// </summary>
        private void barPay_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowPayType showPayType = new ShowPayType(jb_worker);
            ShowPayType.Acs = ShowPayType.Access.Add;
            showPayType.ShowDialog();
            if (ShowPayType.IsRefresh)
            {
                grd_Pay_Type.DataSource = sf_pay_modeBF.GetAll();
            }
        }
        private void barPay_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only checks whether the grid has any data rows; with at least one row, the dialog
            // opens on the current row.
            if (grv_Pay_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowPayType showPayType = new ShowPayType(jb_worker);
                ShowPayType.Acs = ShowPayType.Access.Modify;
                // Captures the row before the modal dialog opens, passing -1 as the row argument,
                // as the other GridClass calls in this form do.
                ShowPayType.SelectRow = GridClass.GetSelectRow(grv_Pay_Type, -1);
                showPayType.ShowDialog();
                if (ShowPayType.IsRefresh)
                {
                    grd_Pay_Type.DataSource = sf_pay_modeBF.GetAll();
                }
            }
        }
        /// <summary>
        /// Double-clicking a row behaves like the Modify button.
        /// </summary>
        private void grv_Pay_Type_DoubleClick(object sender, EventArgs e)
        {
            // Passes null event args, which the modify handler never reads.
            barPay_Type_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// Asks for confirmation, deletes the row by ID, and reloads only if Delete reports no
        /// error.
        /// </summary>
        private void barPay_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Pay_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // This local hides the field of the same name. Delete reports failure by
                    // writing a message into it through ref, and an empty string after the call
                    // means success.
                    string errString = "";
                    // The ID comes from the PAY_MODE_ID cell, which is hidden in the grid but
                    // still present in the bound table; StaticTool.ToInt converts the cell value.
                    sf_pay_modeBE.Pay_mode_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Pay_Type, -1, "PAY_MODE_ID"));

                    sf_pay_modeBF.Delete(sf_pay_modeBE, ref errString, jb_worker.Worker_id);
                    // On success the whole list is reloaded. On failure the grid is left as it was
                    // and the message is shown.
                    if (errString == "")
                    {
                        grd_Pay_Type.DataSource = sf_pay_modeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// The generic call passes the ID and PLACE columns, the BF's UpDatePlace method name and
        /// the worker ID to update stored positions. The plain call then moves the row in the grid
        /// while keeping PLACE ascending. Because the method is named by a string, renaming
        /// UpDatePlace is not caught by the compiler.
        /// </summary>
        private void barPay_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows a notice when the grid holds no data rows.
            IsNullOfGridView(grv_Pay_Type);

            // 由于更改了某条记录的位置，所以对应的位置就要更新
            GridClass.DeSetRecordMovePrv<Sf_pay_modeBF>(grv_Pay_Type, "PAY_MODE_ID", "PLACE", "UpDatePlace", sf_pay_modeBF, jb_worker.Worker_id);

            // 上移一行，要保证上移的这行的"位置属性"是从小到大排列的
            GridClass.DeSetRecordMovePrv(grv_Pay_Type, "PLACE", GridClass.SortOrder.Ascending);
        }
        /// <summary>
        /// Works like move-up but uses the MoveNext helpers, again updating positions in storage
        /// before moving the row in the grid.
        /// </summary>
        private void barPay_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Pay_Type);

            // 由于更改了某条记录的位置，所以对应的位置就要更新
            GridClass.DeSetRecordMoveNext<Sf_pay_modeBF>(grv_Pay_Type, "PAY_MODE_ID", "PLACE", "UpDatePlace", sf_pay_modeBF, jb_worker.Worker_id);

            // 下移一行，要保证下移的这行的"位置属性"是从小到大排列的
            GridClass.DeSetRecordMoveNext(grv_Pay_Type, "PLACE", GridClass.SortOrder.Ascending);
        }
        /// <summary>
        /// Hands the grid, its ID and PLACE columns and the UpDatePlace name to MulitChangePostion,
        /// then reloads so the grid shows the stored order.
        /// </summary>
        private void barPay_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Pay_Type);

            GridClass.MulitChangePostion<Sf_pay_modeBF>(grv_Pay_Type, "PAY_MODE_ID", "PLACE", "UpDatePlace", sf_pay_modeBF, jb_worker.Worker_id);

            //刷新数据
            grd_Pay_Type.DataSource = sf_pay_modeBF.GetAll();
        }
        /// <summary>
        /// Replaces the grid's DataSource with a fresh table from GetAll.
        /// </summary>
        private void barPay_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Pay_Type.DataSource = sf_pay_modeBF.GetAll();
        }
        /// <summary>
        /// Opens a print preview of the payment-mode grid control.
        /// </summary>
        private void barPay_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Pay_Type);

            //***********************以下方法为直接预览打印gridView***********
            grd_Pay_Type.ShowPrintPreview();
            //***********************以上方法为直接预览打印gridView***********
        }
        /// <summary>
        /// Opens the quick-position dialog for this tab's view; see Postion.
        /// </summary>
        private void barPay_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Pay_Type);
            Postion(grv_Pay_Type);
        }

        #endregion ***支付方式***

        #region ***缴费类型***

        /// <summary>
        /// 绑定缴费类型数据
        /// </summary>
        public void SetDataSource_Capture_Type(DataTable dt)
        {
            // Same layout as SetDataSource_Pay_Type, keyed on PAY_TYPE_NAME and PAY_TYPE_ID. A
            // column added to this table needs its caption, visibility and index set here as well.
            if (dt != null)
            {
                grd_Capture_Type.DataSource = dt;

                GridClass.DeSetHeaderCaption(grv_Capture_Type, "PAY_TYPE_NAME", "缴费类型名称");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "PAY_TYPE_ID", "缴费类型名称ID");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Capture_Type, "MODIFY_TIME", "修改时间");

                // PAY_TYPE_ID stays in the table for the delete and reorder handlers but is not
                // shown.
                GridClass.SetCellVisible(grv_Capture_Type, "PAY_TYPE_ID", false);
                GridClass.SetCellVisible(grv_Capture_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Capture_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Capture_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Capture_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Capture_Type, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Capture_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Capture_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Capture_Type, "MODIFY_TIME", false);

                // 设置顺序
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "PAY_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Capture_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// Uses the same static hand-off as the payment-mode add: Acs is set before ShowDialog and
        /// IsRefresh is read after it.
        /// </summary>
        private void barCapture_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowCaptureType showCaptureType = new ShowCaptureType(jb_worker);
            ShowCaptureType.Acs = ShowCaptureType.Access.Add;
            showCaptureType.ShowDialog();
            if (ShowCaptureType.IsRefresh)
            {
                grd_Capture_Type.DataSource = sf_pay_typeBF.GetAll();
            }
        }
        private void barCapture_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Capture_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowCaptureType showCaptureType = new ShowCaptureType(jb_worker);
                ShowCaptureType.Acs = ShowCaptureType.Access.Modify;
                // Stores the current fee-type row in the static SelectRow before the dialog opens.
                ShowCaptureType.SelectRow = GridClass.GetSelectRow(grv_Capture_Type, -1);
                showCaptureType.ShowDialog();
                if (ShowCaptureType.IsRefresh)
                {
                    grd_Capture_Type.DataSource = sf_pay_typeBF.GetAll();
                }
            }
        }
        private void grv_Capture_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a fee-type row runs the modify handler with null args.
            barCapture_Type_Modify_ItemClick(this, null);
        }
        private void barCapture_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Capture_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Shadows the errString field; an empty string after Delete means success.
                    string errString = "";
                    // Only the ID is copied into the shared BE, read from the hidden PAY_TYPE_ID
                    // cell.
                    sf_pay_typeBE.Pay_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Capture_Type, -1, "PAY_TYPE_ID"));

                    sf_pay_typeBF.Delete(sf_pay_typeBE, ref errString, jb_worker.Worker_id);
                    if (errString == "")
                    {
                        grd_Capture_Type.DataSource = sf_pay_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// Fee-type version of move-up: positions are updated in storage first, then the row moves
        /// in the grid with PLACE kept ascending.
        /// </summary>
        private void barCapture_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Capture_Type);

            // 由于更改了某条记录的位置，所以对应的位置就要更新
            GridClass.DeSetRecordMovePrv<Sf_pay_typeBF>(grv_Capture_Type, "PAY_TYPE_ID", "PLACE", "UpDatePlace", sf_pay_typeBF, jb_worker.Worker_id);

            // 上移一行，要保证上移的这行的"位置属性"是从小到大排列的
            GridClass.DeSetRecordMovePrv(grv_Capture_Type, "PLACE", GridClass.SortOrder.Ascending);
        }
        /// <summary>
        /// Fee-type version of move-down, using the MoveNext helpers in the same order.
        /// </summary>
        private void barCapture_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Capture_Type);

            // 由于更改了某条记录的位置，所以对应的位置就要更新
            GridClass.DeSetRecordMoveNext<Sf_pay_typeBF>(grv_Capture_Type, "PAY_TYPE_ID", "PLACE", "UpDatePlace", sf_pay_typeBF, jb_worker.Worker_id);

            // 下移一行，要保证下移的这行的"位置属性"是从小到大排列的
            GridClass.DeSetRecordMoveNext(grv_Capture_Type, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barCapture_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Capture_Type);

            // Saves positions through sf_pay_typeBF's UpDatePlace, named by string, then reloads
            // the list.
            GridClass.MulitChangePostion<Sf_pay_typeBF>(grv_Capture_Type, "PAY_TYPE_ID", "PLACE", "UpDatePlace", sf_pay_typeBF, jb_worker.Worker_id);

            //刷新数据
            grd_Capture_Type.DataSource = sf_pay_typeBF.GetAll();
        }
        private void barCapture_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Capture_Type.DataSource = sf_pay_typeBF.GetAll();
        }
        private void barCapture_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Capture_Type);

            //***********************以下方法为直接预览打印gridView***********
            grd_Capture_Type.ShowPrintPreview();
            //***********************以上方法为直接预览打印gridView***********
        }
        /// <summary>
        /// Shares Postion with the payment-mode tab; only the view passed in differs.
        /// </summary>
        private void barCapture_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Capture_Type);
            Postion(grv_Capture_Type);
        }

        #endregion ***缴费类型***

        #region ***方法***

        /// <summary>
        /// 完成快速定位
        /// </summary>
        /// <param name="gv"></param>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds a two-column lookup table from the view's visible columns: Code holds the
            // field name and Caption holds the header. Example: if the bound table holds only the
            // captioned fields, the payment-mode grid yields eight rows, from PAY_MODE_NAME to
            // USE_STATE_NAME, in visible-index order.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            // Only visible columns are listed, so the hidden ID and audit fields cannot be picked
            // as search targets.
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            // Code is the value member, so the control works with field names while the user sees
            // captions.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            // The control is passed to its own show method.
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }
        /// <summary>
        /// 判断GridView控件是否为空
        /// </summary>
        /// <param name="gv"></param>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // The check is on DataRowCount, and zero or fewer rows triggers the notice.
            if (gv.DataRowCount <= 0)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion ***方法***

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns both bar managers and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds both pages in TabPages order, payment modes at index 0 and fee types at index 1;
        /// that index is the one SetXtraTabPageShow expects.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_Pay_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Pay_Type;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        /// <summary>
        /// Each tab has its own BarManager whose Form is that tab page, so each toolbar docks
        /// inside its own page through its own four dock controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_Pay_Type;
        private DevExpress.XtraBars.Bar bar_Pay_Type;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barPay_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_Capture_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Capture_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarManager barManager_Capture_Type;
        private DevExpress.XtraBars.Bar bar_Capture_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCapture_Type_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Quick-position helper; Postion sets its view and lookup source before each use.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;

        /// <summary>
        /// Disposes the component container, and with it the bar managers, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls at the top pair with the EndInit and ResumeLayout
        /// calls at the end, so settings apply together. Both tab pages start with PageVisible
        /// false, so the form shows no page until SetXtraTabPageShow is called. Bar item Ids run 0
        /// to 10 in each manager, below MaxItemId 11. The true argument on the MoveUp and Refresh
        /// links starts a new group on each toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Pay_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Pay_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Capture_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Capture_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager_Pay_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Pay_Type = new DevExpress.XtraBars.Bar();
            this.barPay_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPay_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Capture_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Capture_Type = new DevExpress.XtraBars.Bar();
            this.barCapture_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCapture_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Pay_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Pay_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Capture_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Capture_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Pay_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Capture_Type)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(682, 527);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Controls.Add(this.barDockControlLeft);
            this.xtraTabPage1.Controls.Add(this.barDockControlRight);
            this.xtraTabPage1.Controls.Add(this.barDockControlBottom);
            this.xtraTabPage1.Controls.Add(this.barDockControlTop);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(680, 505);
            this.xtraTabPage1.Text = "  支付方式  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Pay_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(680, 474);
            this.splitContainerControl2.SplitterPosition = 413;
            this.splitContainerControl2.TabIndex = 5;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Pay_Type
            // 
            this.grd_Pay_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Pay_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Pay_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Pay_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Pay_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Pay_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Pay_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Pay_Type.MainView = this.grv_Pay_Type;
            this.grd_Pay_Type.Name = "grd_Pay_Type";
            this.grd_Pay_Type.Size = new System.Drawing.Size(680, 413);
            this.grd_Pay_Type.TabIndex = 0;
            this.grd_Pay_Type.UseEmbeddedNavigator = true;
            this.grd_Pay_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Pay_Type});
            // 
            // grv_Pay_Type
            // 
            this.grv_Pay_Type.GridControl = this.grd_Pay_Type;
            this.grv_Pay_Type.Name = "grv_Pay_Type";
            this.grv_Pay_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Pay_Type.OptionsBehavior.Editable = false;
            this.grv_Pay_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Pay_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Pay_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Pay_Type.DoubleClick += new System.EventHandler(this.grv_Pay_Type_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(680, 56);
            this.memo_Range.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.barDockControl3);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Controls.Add(this.barDockControl2);
            this.xtraTabPage2.Controls.Add(this.barDockControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(680, 453);
            this.xtraTabPage2.Text = "  缴费类型  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_Capture_Type);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(680, 422);
            this.splitContainerControl1.SplitterPosition = 413;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_Capture_Type
            // 
            this.grd_Capture_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Capture_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Capture_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Capture_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Capture_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Capture_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Capture_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Capture_Type.MainView = this.grv_Capture_Type;
            this.grd_Capture_Type.Name = "grd_Capture_Type";
            this.grd_Capture_Type.Size = new System.Drawing.Size(680, 413);
            this.grd_Capture_Type.TabIndex = 0;
            this.grd_Capture_Type.UseEmbeddedNavigator = true;
            this.grd_Capture_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Capture_Type});
            // 
            // grv_Capture_Type
            // 
            this.grv_Capture_Type.GridControl = this.grd_Capture_Type;
            this.grv_Capture_Type.Name = "grv_Capture_Type";
            this.grv_Capture_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Capture_Type.OptionsBehavior.Editable = false;
            this.grv_Capture_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Capture_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Capture_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Capture_Type.DoubleClick += new System.EventHandler(this.grv_Capture_Type_DoubleClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "说明文字";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(680, 4);
            this.memoEdit1.TabIndex = 0;
            // 
            // barManager_Pay_Type
            // 
            this.barManager_Pay_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Pay_Type});
            this.barManager_Pay_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Pay_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Pay_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Pay_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Pay_Type.Form = this.xtraTabPage1;
            this.barManager_Pay_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPay_Type_Add,
            this.barPay_Type_Modify,
            this.barPay_Type_Delete,
            this.barPay_Type_MoveUp,
            this.barPay_Type_MoveDown,
            this.barPay_Type_Refresh,
            this.barPay_Type_Commit,
            this.barPay_Type_Print,
            this.barPay_Type_Union,
            this.barPay_Type_Help,
            this.barPay_Type_Find});
            this.barManager_Pay_Type.MaxItemId = 11;
            // 
            // bar_Pay_Type
            // 
            this.bar_Pay_Type.BarName = "Tools";
            this.bar_Pay_Type.DockCol = 0;
            this.bar_Pay_Type.DockRow = 0;
            this.bar_Pay_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Pay_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPay_Type_Find)});
            this.bar_Pay_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Pay_Type.Text = "Tools";
            // 
            // barPay_Type_Add
            // 
            this.barPay_Type_Add.Caption = "增加支付方式";
            this.barPay_Type_Add.Id = 0;
            this.barPay_Type_Add.Name = "barPay_Type_Add";
            this.barPay_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Add_ItemClick);
            // 
            // barPay_Type_Modify
            // 
            this.barPay_Type_Modify.Caption = "修改";
            this.barPay_Type_Modify.Id = 1;
            this.barPay_Type_Modify.Name = "barPay_Type_Modify";
            this.barPay_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Modify_ItemClick);
            // 
            // barPay_Type_Delete
            // 
            this.barPay_Type_Delete.Caption = "删除";
            this.barPay_Type_Delete.Id = 2;
            this.barPay_Type_Delete.Name = "barPay_Type_Delete";
            this.barPay_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Delete_ItemClick);
            // 
            // barPay_Type_MoveUp
            // 
            this.barPay_Type_MoveUp.Caption = "上移";
            this.barPay_Type_MoveUp.Id = 3;
            this.barPay_Type_MoveUp.Name = "barPay_Type_MoveUp";
            this.barPay_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_MoveUp_ItemClick);
            // 
            // barPay_Type_MoveDown
            // 
            this.barPay_Type_MoveDown.Caption = "下移";
            this.barPay_Type_MoveDown.Id = 4;
            this.barPay_Type_MoveDown.Name = "barPay_Type_MoveDown";
            this.barPay_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_MoveDown_ItemClick);
            // 
            // barPay_Type_Commit
            // 
            this.barPay_Type_Commit.Caption = "提交";
            this.barPay_Type_Commit.Id = 6;
            this.barPay_Type_Commit.Name = "barPay_Type_Commit";
            this.barPay_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Commit_ItemClick);
            // 
            // barPay_Type_Refresh
            // 
            this.barPay_Type_Refresh.Caption = "刷新";
            this.barPay_Type_Refresh.Id = 5;
            this.barPay_Type_Refresh.Name = "barPay_Type_Refresh";
            this.barPay_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Refresh_ItemClick);
            // 
            // barPay_Type_Print
            // 
            this.barPay_Type_Print.Caption = "打印";
            this.barPay_Type_Print.Id = 7;
            this.barPay_Type_Print.Name = "barPay_Type_Print";
            this.barPay_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Print_ItemClick);
            // 
            // barPay_Type_Union
            // 
            this.barPay_Type_Union.Caption = "关联表";
            this.barPay_Type_Union.Id = 8;
            this.barPay_Type_Union.Name = "barPay_Type_Union";
            // 
            // barPay_Type_Help
            // 
            this.barPay_Type_Help.Caption = "帮助";
            this.barPay_Type_Help.Id = 9;
            this.barPay_Type_Help.Name = "barPay_Type_Help";
            // 
            // barPay_Type_Find
            // 
            this.barPay_Type_Find.Caption = "定位";
            this.barPay_Type_Find.Id = 10;
            this.barPay_Type_Find.Name = "barPay_Type_Find";
            this.barPay_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPay_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Pay_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(680, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Manager = this.barManager_Pay_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(680, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Pay_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 474);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(680, 31);
            this.barDockControlRight.Manager = this.barManager_Pay_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 474);
            // 
            // barManager_Capture_Type
            // 
            this.barManager_Capture_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Capture_Type});
            this.barManager_Capture_Type.DockControls.Add(this.barDockControl1);
            this.barManager_Capture_Type.DockControls.Add(this.barDockControl2);
            this.barManager_Capture_Type.DockControls.Add(this.barDockControl3);
            this.barManager_Capture_Type.DockControls.Add(this.barDockControl4);
            this.barManager_Capture_Type.Form = this.xtraTabPage2;
            this.barManager_Capture_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCapture_Type_Add,
            this.barCapture_Type_Modify,
            this.barCapture_Type_Delete,
            this.barCapture_Type_MoveUp,
            this.barCapture_Type_MoveDown,
            this.barCapture_Type_Commit,
            this.barCapture_Type_Refresh,
            this.barCapture_Type_Print,
            this.barCapture_Type_Union,
            this.barCapture_Type_Help,
            this.barCapture_Type_Find});
            this.barManager_Capture_Type.MaxItemId = 11;
            // 
            // bar_Capture_Type
            // 
            this.bar_Capture_Type.BarName = "Tools";
            this.bar_Capture_Type.DockCol = 0;
            this.bar_Capture_Type.DockRow = 0;
            this.bar_Capture_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Capture_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCapture_Type_Find)});
            this.bar_Capture_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Capture_Type.Text = "Tools";
            // 
            // barCapture_Type_Add
            // 
            this.barCapture_Type_Add.Caption = "增加缴费类型";
            this.barCapture_Type_Add.Id = 0;
            this.barCapture_Type_Add.Name = "barCapture_Type_Add";
            this.barCapture_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Add_ItemClick);
            // 
            // barCapture_Type_Modify
            // 
            this.barCapture_Type_Modify.Caption = "修改";
            this.barCapture_Type_Modify.Id = 1;
            this.barCapture_Type_Modify.Name = "barCapture_Type_Modify";
            this.barCapture_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Modify_ItemClick);
            // 
            // barCapture_Type_Delete
            // 
            this.barCapture_Type_Delete.Caption = "删除";
            this.barCapture_Type_Delete.Id = 2;
            this.barCapture_Type_Delete.Name = "barCapture_Type_Delete";
            this.barCapture_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Delete_ItemClick);
            // 
            // barCapture_Type_MoveUp
            // 
            this.barCapture_Type_MoveUp.Caption = "上移";
            this.barCapture_Type_MoveUp.Id = 3;
            this.barCapture_Type_MoveUp.Name = "barCapture_Type_MoveUp";
            this.barCapture_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_MoveUp_ItemClick);
            // 
            // barCapture_Type_MoveDown
            // 
            this.barCapture_Type_MoveDown.Caption = "下移";
            this.barCapture_Type_MoveDown.Id = 4;
            this.barCapture_Type_MoveDown.Name = "barCapture_Type_MoveDown";
            this.barCapture_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_MoveDown_ItemClick);
            // 
            // barCapture_Type_Commit
            // 
            this.barCapture_Type_Commit.Caption = "提交";
            this.barCapture_Type_Commit.Id = 5;
            this.barCapture_Type_Commit.Name = "barCapture_Type_Commit";
            this.barCapture_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Commit_ItemClick);
            // 
            // barCapture_Type_Refresh
            // 
            this.barCapture_Type_Refresh.Caption = "刷新";
            this.barCapture_Type_Refresh.Id = 6;
            this.barCapture_Type_Refresh.Name = "barCapture_Type_Refresh";
            this.barCapture_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Refresh_ItemClick);
            // 
            // barCapture_Type_Print
            // 
            this.barCapture_Type_Print.Caption = "打印";
            this.barCapture_Type_Print.Id = 7;
            this.barCapture_Type_Print.Name = "barCapture_Type_Print";
            this.barCapture_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Print_ItemClick);
            // 
            // barCapture_Type_Union
            // 
            this.barCapture_Type_Union.Caption = "关联表";
            this.barCapture_Type_Union.Id = 8;
            this.barCapture_Type_Union.Name = "barCapture_Type_Union";
            // 
            // barCapture_Type_Help
            // 
            this.barCapture_Type_Help.Caption = "帮助";
            this.barCapture_Type_Help.Id = 9;
            this.barCapture_Type_Help.Name = "barCapture_Type_Help";
            // 
            // barCapture_Type_Find
            // 
            this.barCapture_Type_Find.Caption = "定位";
            this.barCapture_Type_Find.Id = 10;
            this.barCapture_Type_Find.Name = "barCapture_Type_Find";
            this.barCapture_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCapture_Type_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_Capture_Type;
            this.barDockControl1.Size = new System.Drawing.Size(680, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 453);
            this.barDockControl2.Manager = this.barManager_Capture_Type;
            this.barDockControl2.Size = new System.Drawing.Size(680, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_Capture_Type;
            this.barDockControl3.Size = new System.Drawing.Size(0, 422);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(680, 31);
            this.barDockControl4.Manager = this.barManager_Capture_Type;
            this.barDockControl4.Size = new System.Drawing.Size(0, 422);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridView;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.All;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // FinanceParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 527);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FinanceParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务参数设置";
            this.Load += new System.EventHandler(this.FinanceParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Pay_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Pay_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Capture_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Capture_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Pay_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Capture_Type)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
