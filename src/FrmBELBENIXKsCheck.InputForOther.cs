/*
 * Handles the search, cell-colouring and worker-switching events of a DevExpress form that records
 * check results. The find button and the Enter key in the two text boxes clear the column filters
 * on grvHistoryTJ2 and then apply GridClass.QuickFind on the 科室 column, the 项目名称 column or both.
 * When cheInputForOther is checked, choosing a worker in lookEdit_InputUser sets the shared fields
 * wkid, wkName, workName and jb_wks_lst2, and MyKeyDown then reloads the entered barcode under
 * that worker. MyKeyDown uses the length and prefix of a scanned code to turn it into a booking
 * number before passing it to StarCheck. The CustomDrawCell and RowStyle handlers tint rows and
 * cells from their values while the grids paint.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ServiceModel;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Common;
using CommonAccess;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;
using LogHelper;
using Microsoft.VisualBasic.FileIO;
using CheckUpManager5;
using System.Diagnostics.Contracts;
using GridClass = CommonAccess.GridClass;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 查找符合检索条件的体检项目记录

        /// <summary>
        /// 查找符合检索条件的体检项目记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // The cast expects the grid's DataSource to be a DataTable. When no rows are loaded, a
            // message is shown and any existing filter is left in place.
            if (grdHistoryTJ2.DataSource == null ||
                ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            // Clearing first keeps an earlier search from narrowing the new one. If both boxes are
            // empty, the grid ends up unfiltered.
            grvHistoryTJ2.ClearColumnsFilter();
            if (txtKsName.Text.Trim() != string.Empty && txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                // Both QuickFind calls target the same view, first on the 科室 column and then on
                // 项目名称, each with Postion.Left as the match position.
                GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.科室.ToString(), txtKsName.Text.Trim(), GridClass.Postion.Left);
                GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.项目名称.ToString(), txtItemName.Text.Trim(), GridClass.Postion.Left);
            }
            else if (txtKsName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.科室.ToString(), txtKsName.Text.Trim(), GridClass.Postion.Left);
            }
            else if (txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.项目名称.ToString(), txtItemName.Text.Trim(), GridClass.Postion.Left);
            }
        }

        #endregion

        #region 查找符合检索条件的体检项目记录

        /// <summary>
        /// 查找符合检索条件的体检项目记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key acts. Enter with an empty box clears every column filter,
            // including a filter left on the 科室 column by the other search.
            if (e.KeyCode == Keys.Return)
            {
                if (txtItemName.Text.Trim() != string.Empty)
                {
                    // The empty-grid check runs only when there is text, so Enter on an empty box
                    // still clears filters when no data is loaded.
                    if (grdHistoryTJ2.DataSource == null ||
                        ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.项目名称.ToString(), txtItemName.Text.Trim(), GridClass.Postion.Left);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }

        #endregion

        #region 查找符合检索条件的体检项目记录

        /// <summary>
        /// 查找符合检索条件的体检项目记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKsName_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors txtItemName_KeyDown but searches the 科室 column instead of 项目名称.
            if (e.KeyCode == Keys.Return)
            {
                if (txtKsName.Text.Trim() != string.Empty)
                {
                    if (grdHistoryTJ2.DataSource == null ||
                        ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();
                    GridClass.QuickFind(grvHistoryTJ2, GridClass.FocusColumn.科室.ToString(), txtKsName.Text.Trim(), GridClass.Postion.Left);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }

        #endregion

        #region 图标样式互换

        /// <summary>
        /// UpdateColors
        /// </summary>
        void UpdateColors()
        {
            // Each of the four point colours is set to a fixed colour and then set back to the
            // value read just before, so the final colours equal the starting ones.
            var x = SparklineEdit1.View.MaxPointColor;
            SparklineEdit1.View.MaxPointColor = Color.Red;
            SparklineEdit1.View.MaxPointColor = x;
            var y = SparklineEdit1.View.MinPointColor;
            SparklineEdit1.View.MinPointColor = Color.Orange;
            SparklineEdit1.View.MinPointColor = y;
            var z = SparklineEdit1.View.StartPointColor;
            SparklineEdit1.View.StartPointColor = Color.Black;
            SparklineEdit1.View.StartPointColor = z;
            var w = SparklineEdit1.View.EndPointColor;
            SparklineEdit1.View.EndPointColor = Color.Black;
            SparklineEdit1.View.EndPointColor = w;
        }

        #endregion

        #region 在历史体检记录中选择检查项目进行特定颜色显示

        /// <summary>
        /// 在历史体检记录中选择检查项目进行特定颜色显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvHistoryTJ2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // checkResultRow and checkFlagRow are form fields that are assigned while the 详情 cell
            // of a row is painted. Colouring the other columns of that row relies on these fields
            // already holding the handle from that earlier paint.
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }

            // Columns whose field name contains a hyphen, plus the 图例 column, are greyed when
            // their row handle equals the stored checkResultRow. StaticTool.ToInt is applied to
            // the handle before the comparison.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (StaticTool.ToInt(e.RowHandle) == checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }

            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    checkFlagRow = e.RowHandle;
                }
            }

            // In the row marked 是否异常, hyphenated columns turn green for 正常 and red for any other
            // non-blank value, and blank cells keep their default colour. For example, a cell
            // holding " 正常 " is trimmed and turns green.
            if (e.Column.FieldName.Contains("-"))
            {
                if (StaticTool.ToInt(e.RowHandle) == checkFlagRow)
                {
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else
                    {
                        if (e.CellValue.ToString().Trim() != string.Empty)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
        }

        #endregion

        #region 体检录入检查项目记录根据重要程度着色

        /// <summary>
        /// 体检录入检查项目记录根据重要程度着色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            // Only the IMPORTANTTIPVALUE cell is tinted, but its colour comes from the same row's
            // IMPORTANTTIP value: 0 gives transparent, 1 orange and 2 red. Any other value leaves
            // the default appearance.
            if (e.Column.FieldName == "IMPORTANTTIPVALUE")
            {
                switch (GridClass.DeGetRowCellValue(gvCheckItem, e.RowHandle, "IMPORTANTTIP"))
                {
                    case "0":
                        e.Appearance.BackColor = Color.Transparent;
                        break;
                    case "1":
                        e.Appearance.BackColor = Color.Orange;
                        break;
                    case "2":
                        e.Appearance.BackColor = Color.Red;
                        break;
                    default:
                        break;
                }

            }

        }

        #endregion

        private void gvCheckItem_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rIndex = e.RowHandle;
            // Negative handles, such as group rows, have no data row, so they are skipped before
            // GetDataRow is called.
            if (rIndex < 0) return;
            DataRow dr = gvCheckItem.GetDataRow(rIndex);
            if (dr == null) return;

            // Rows whose IS_IMPORTANT_FLAG is 1 get a blue background, RGB 0,128,192, across the
            // whole row.
            if (dr["IS_IMPORTANT_FLAG"].ToString().Trim() == "1")
            {
                e.Appearance.BackColor = Color.FromArgb(0, 128, 192);
            }

        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {

        }


        private void gdZDYX_MouseDown(object sender, MouseEventArgs e)
        {
            // A right mouse press switches xtraTabControl1 to its first page, and any exception
            // from that switch is swallowed.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch { }
            }
        }

        private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Pressing the lookup's Delete button clears its value. The handler expects sender to
            // be a LookUpEdit.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                DevExpress.XtraEditors.LookUpEdit le = sender as DevExpress.XtraEditors.LookUpEdit;
                le.EditValue = null;
            }
        }

        private void lookEdit_InputUser_EditValueChanged(object sender, EventArgs e)
        {
            // Worker changes only take effect while entering on behalf of someone else. Otherwise
            // the login worker stays in effect.
            if (cheInputForOther.Checked)
                SetWork1AndWork2Value();
        }

        private void cheInputForOther_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear the worker lookup. When the box is checked, setting EditValue to
            // null can raise EditValueChanged, which calls SetWork1AndWork2Value and resets the
            // operator fields to the login worker.
            if (cheInputForOther.Checked)
            {
                lookEdit_InputUser.EditValue = null;
                lookEdit_InputUser.Text = string.Empty;
            }
            else
            {
                lookEdit_InputUser.EditValue = null;
                lookEdit_InputUser.Text = string.Empty;
                // Unchecking restores the login worker's id and names, sets jb_wks_lst2 to an
                // empty worker with id 0, and reloads the current barcode if one is entered.
                wkid = workerId_Login;
                wkName = workerRName_Login;
                workName = workerName_Login;
                jb_wks_lst2 = new Jb_worker_lstBE { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
                if (txtBarcodeInfo.Text.Trim() != string.Empty)
                {
                    MyKeyDown();
                }
            }
        }

        /// <summary>
        /// Sets the current operator fields. A null value or an id of 0 means no substitute: the
        /// login worker is used and jb_wks_lst2 holds an empty worker. Otherwise the chosen worker
        /// fills wkid, wkName and workName, and jb_wks_lst2 takes the logged-in worker's id and
        /// names.
        /// </summary>
        private void SetWork1AndWork2Value()
        {
            if (lookEdit_InputUser.EditValue == null)
            {
                wkid = workerId_Login;
                wkName = workerRName_Login;
                workName = workerName_Login;
                jb_wks_lst2 = new Jb_worker_lstBE { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
            }
            else
            {
                int ent_id = StaticTool.ToInt(lookEdit_InputUser.EditValue);
                // The WORKER_NAME column is read from the selected lookup row, while the real name
                // comes from the lookup's display text.
                string name = lookEdit_InputUser.GetColumnValue("WORKER_NAME").ToString().Trim();
                string realname = lookEdit_InputUser.Text.Trim();
                // An id of 0 is handled the same way as an empty lookup.
                if (ent_id == 0)
                {
                    wkid = workerId_Login;
                    wkName = workerRName_Login;
                    workName = workerName_Login;
                    jb_wks_lst2 = new Jb_worker_lstBE { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
                }
                else
                {
                    wkid = ent_id;
                    wkName = realname;
                    workName = name;
                    jb_wks_lst2 = new Jb_worker_lstBE { Worker_id = workerId_Login, Worker_name = workerName_Login, Real_name = workerRName_Login };
                    //替他人操作时刷新
                    if (txtBarcodeInfo.Text.Trim() != string.Empty)
                    {
                        // Only choosing an actual worker triggers a reload here. The fallback
                        // branches above do not call MyKeyDown.
                        MyKeyDown();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads everything for the code in txtBarcodeInfo under the current wkid.
        /// </summary>
        private void MyKeyDown()
        {
            Clear();
            dgDayCheckLst.DataSource = null;
            // The item lookup is filled with the items that wkid may check, and the first ITEM_ID
            // is preselected. This happens before the connection check, so it runs even when the
            // network test fails.
            lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }
            // isHavePhoto is reset before StarCheck runs and decides the xtcXgmb tab at the end:
            // page 2 when it is true, page 0 otherwise.
            isHavePhoto = false;
            selectColumus = "";
            try
            {
                LogerHelper.DebugLog("自动体检录入刷号开始。。");
                labMessage.Text = "提示信息：";
                // cNo is the code used for lookups and for StarCheck, and the form field bar keeps
                // the resolved code. Both start as the trimmed text.
                string cNo = txtBarcodeInfo.Text.ToString().Trim();
                bar = txtBarcodeInfo.Text.ToString().Trim();
                Tools tool = new Tools();
                Boolean isC = tool.IsConnected();
                // When the system parameter read by Get_TiJCheckisConnected is false, the
                // connection test result is overridden to true and the lookup goes ahead.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isC = true;
                }
                if (isC)
                {
                    #region 刷入的条码是体检短号
                    // A 3- or 4-character code is a short check number. It is looked up with
                    // GetDateByCheckInSN and replaced by the row's 预约编号 for StarCheck, and the
                    // text box is rewritten with the full 检查序号. For example, typing 123 leaves the
                    // stored 检查序号 in the box.
                    if (cNo.Length == 4 || cNo.Length == 3)
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(cNo);
                        if (dt.Rows.Count > 0)
                        {
                            cNo = dt.Rows[0]["预约编号"].ToString();
                            bar = dt.Rows[0]["预约编号"].ToString();
                            //保存 检查序号
                            checkNO = dt.Rows[0]["检查序号"].ToString().Trim();
                            txtBarcodeInfo.Text = checkNO;
                            StarCheck(cNo, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }//刷入的条码是体检号
                    else if (cNo.Length == 11 && cNo.Substring(0, 2).Equals("20"))
                    {
                        // An 11-character code starting with 20 is looked up with
                        // GetDateByCheckInNo. The scanned value is kept in checkNO, the row's 预约编号
                        // is passed to StarCheck, and the text box keeps the code as scanned.
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(cNo);
                        if (dt.Rows.Count > 0)
                        {
                            checkNO = cNo;
                            cNo = dt.Rows[0]["预约编号"].ToString();
                            bar = dt.Rows[0]["预约编号"].ToString();
                            StarCheck(cNo, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (cNo.Length == 11 && cNo.Substring(0, 1).Equals("9"))//刷入的条码是体检号
                    {
                        // An 11-character code starting with 9 is handled the same way as the
                        // 20-prefixed case. An 11-character code with any other prefix falls
                        // through to the branches below.
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(cNo);
                        if (dt.Rows.Count > 0)
                        {
                            checkNO = cNo;
                            cNo = dt.Rows[0]["预约编号"].ToString();
                            bar = dt.Rows[0]["预约编号"].ToString();
                            StarCheck(cNo, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    #endregion
                    else
                    {
                        // A 9-character code is treated as a laboratory barcode only when
                        // TiJLR_IsPayAddItemsCanCheck is false. GetBarcodeByLisBarcode maps it to
                        // the check barcode, and an empty result clears tempbarcode and stops.
                        if (cNo.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())//刷入的条码是实验室条码
                        {   //根据实验室条码获取体检号
                            string barcode = "";
                            barcode = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(cNo);
                            if (barcode == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                                return;
                            }
                            else
                            {
                                cNo = barcode;
                            }
                            // bar is assigned only on success, because the empty case has already
                            // returned.
                            bar = barcode;
                            StarCheck(cNo, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            // When the parameter is on, every remaining code, including a
                            // 9-character one, is treated as a check-point code and replaced by
                            // the barcode from GetBarCodeDataByCcode. When it is off, the code
                            // goes to StarCheck unchanged.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                //根据CheckPointId获取BarCode
                                DataTable cnos = new QianTaiBF().GetBarCodeDataByCcode(cNo);
                                if (cnos.Rows.Count > 0)
                                {
                                    cNo = cnos.Rows[0]["barcode"].ToString();
                                    bar = cnos.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                            }

                            StarCheck(cNo, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                    }
                }
                else
                {
                    // A failed connection skips every lookup, but the tab is still set below.
                    // Since isHavePhoto was reset to false, page 0 is selected.
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                if (isHavePhoto)
                {
                    xtcXgmb.SelectedTabPageIndex = 2;
                }
                else
                {
                    xtcXgmb.SelectedTabPageIndex = 0;
                }
                LogerHelper.DebugLog("体检录入刷号结束。。");
            }
            catch (MyException mye)
            {
                // MyException carries its message in the s member, while other exceptions show
                // Message. An early return from a branch above skips the tab switch and the
                // closing log line.
                MessageBox.Show(mye.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void gridView7_RowStyle(object sender, RowStyleEventArgs e)
        {
            // In rows whose 检查状态 is 已检 the background turns light grey (239,240,242), and any
            // other status turns light green. Errors from the DataSource cast or the cell read are
            // ignored, so the rows keep their default colours.
            if (gridView7.DataRowCount != 0)
            {
                try
                {
                    DataTable dt = (DataTable)dgDayCheckLst.DataSource;
                    if (dt.Columns.Contains("检查状态"))
                    {
                        e.Appearance.Options.UseBackColor = true;
                        if (GridClass.DeGetRowCellValue(gridView7, e.RowHandle, "检查状态").Trim() == "已检")
                        {
                            e.Appearance.BackColor = Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.LightGreen;
                        }
                    }
                }
                catch
                { }
            }
        }

        private void gridView7_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView7.DataRowCount != 0)
            {
                try
                {

                    DataTable dt = (DataTable)dgDayCheckLst.DataSource;
                    if (dt.Columns.Contains("检查状态"))
                    {
                        // The focused-row colour is set for the whole view to match the focused
                        // row's status, so the highlight follows the same grey and green scheme as
                        // gridView7_RowStyle.
                        if (GridClass.DeGetRowCellValue(gridView7, gridView7.FocusedRowHandle, "检查状态").Trim() == "已检")
                        {
                            gridView7.Appearance.FocusedRow.BackColor = Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            gridView7.Appearance.FocusedRow.BackColor = Color.LightGreen;
                        }
                    }

                }
                catch
                { }
            }
        }

        #region //双击查看检查结果问卷

        /// <summary>
        /// //双击查看检查结果问卷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void grvQuestion_DoubleClick(object sender, EventArgs e)
        {
            if (grvQuestion.DataRowCount == 0) return;
            // ID and PAGEID are read through DeGetRowCellValue with row handle -1 and passed to
            // PageEditor.UI.FrmView, which is shown modally.
            string objID = GridClass.DeGetRowCellValue(grvQuestion, -1, "ID");
            string pageID = GridClass.DeGetRowCellValue(grvQuestion, -1, "PAGEID");

            PageEditor.UI.FrmView frmView = new PageEditor.UI.FrmView(pageID, objID);
            frmView.ShowDialog();

        }

        #endregion

        private void chkFace_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is written to the Config/RegForm/UserFace node as 1 or 0, and it
            // also enables or disables simpleButton8, whose click handler runs the face lookup.
            XmlControl xmlControl = new XmlControl();
            if (chkFace.Checked)
            {
                xmlControl.SetNodeValue("Config/RegForm/UserFace", "1");
                this.simpleButton8.Enabled = true;
            }
            else
            {
                xmlControl.SetNodeValue("Config/RegForm/UserFace", "0");
                this.simpleButton8.Enabled = false;
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            bool useface = chkFace.Checked;
            if (useface)
            {

                FaceMainForm g_Detector = new FaceMainForm();
                DialogResult dr = DialogResult.None;
                dr = g_Detector.ShowDialog();
                // facePhotoPath is read before ClearFrom, Close and Dispose release the form.
                string imgpath = g_Detector.facePhotoPath;
                g_Detector.ClearFrom();
                g_Detector.Close();
                g_Detector.Dispose();
                g_Detector = null;
                // Yes means a photo was returned. QueryFace fills idcard by ref, and an empty
                // result ends with a message. No shows the same message, and any other result does
                // nothing.
                if (dr == DialogResult.Yes)
                {
                    string idcard = "";
                    CheckUpBF.Face.FaceBF.QueryFace(imgpath, ref idcard);
                    if (string.IsNullOrEmpty(idcard))
                    {
                        MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                        return;
                    }

                    // Fetches the latest registration for that identity card, meaning the highest
                    // reg_id, by applying rownum <= 1 to the ordered subquery. Single quotes in
                    // idcard are doubled inside the literal.
                    DataTable dt = new QueryBF().GetTable("select barcode,tj_check_in_id from ( select r.barcode,i.tj_check_in_id from kh_client_info t inner join tj_regist r  on r.cid=t.cid  left join tj_check_in i on r.reg_id = i.reg_id where t.identity_card = '" + idcard.Replace("'", "''") + "' order by r.reg_id desc) where rownum <= 1");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("没有找到该客户的登记信息，请到前台登记、签到后、再体检！", "系统提示");
                        return;
                    }
                    else
                    {
                        // A blank tj_check_in_id means the client is registered but not signed in.
                        // Otherwise the barcode is put into the box and an Enter key press is
                        // simulated by calling txtBarcodeInfo_KeyDown with a null sender.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["tj_check_in_id"].ToString().Trim()))
                        {
                            txtBarcodeInfo.Text = dt.Rows[0]["barcode"].ToString();
                            KeyEventArgs k = new KeyEventArgs(Keys.Return);
                            txtBarcodeInfo_KeyDown(null, k);
                        }
                        else
                        {
                            MessageBox.Show("没有找到该客户的签到信息，请到前签到后再体检！", "系统提示");
                            return;
                        }
                    }
                }
                else if (dr == DialogResult.No)
                {
                    MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                    return;
                }

            }
        }
        private void radioHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                gdCheckAllItemLst.DataSource = null;
                grdHistoryTJ2.DataSource = null;
                
                DataTable dt = null;

                // Index 0 loads the history for this cid, limited by regid and the argument 2. Any
                // other index loads all results for cid. Both grids are unbound beforehand.
                if (radioHistory.SelectedIndex == 0)
                {
                    dt = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                }
                else
                {
                    dt = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                }
                gdCheckAllItemLst.DataSource = dt;
                Init_MulitTableHeaderForCheckResult(dt);
            
                // oleRegTjjg is set to 1 after the load. The result view is then grouped by the 科室
                // column and its columns are best-fitted.
                oleRegTjjg = 1;
                gridView12.Columns[GridClass.FocusColumn.科室.ToString()].Group();
                gridView12.BestFitColumns();

            }
            finally
            {
                // The waiting tip is closed even when a query or the grid setup throws.
                FrmWaiting.CloseTip();
            }
        }

        private void gvCheckItem_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }


        private void lookEdit_InputUser_BeforePopup(object sender, EventArgs e)
        {
            // Opening the popup with empty text restores the full WaitInputUserDT list, replacing
            // any narrowed list set by lookEdit_InputUser_KeyDown.
            if (lookEdit_InputUser.Text.Trim() == string.Empty)
            {
                //清空选择项
                lookEdit_InputUser.Properties.DataSource = WaitInputUserDT;
            }
        }

        private void lookEdit_InputUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lookEdit_InputUser.Text.Trim() != string.Empty)
                {

                    // Enter filters WaitInputUserDT by the upper-cased text, matched anywhere in
                    // PYM or REAL_NAME. For example, zs becomes ZS and matches any PYM containing
                    // ZS. Matching rows are copied into a cloned table that becomes the
                    // DataSource, and the value in the first column of the first row is selected.
                    string cNo = lookEdit_InputUser.Text.Trim().ToUpper();
                    DataRow[] dr = WaitInputUserDT.Select(string.Format(" PYM like '%{0}%' or REAL_NAME like '%{0}%' ", cNo.Replace("'", "''")));
                    if (dr.Length == 0)
                    {
                        lookEdit_InputUser.EditValue = null;
                        MessageBox.Show("未查询到此人");
                        lookEdit_InputUser.Focus();
                    }
                    else
                    {
                        DataTable d = WaitInputUserDT.Clone();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            d.ImportRow(dr[i]);
                        }
                        lookEdit_InputUser.Properties.DataSource = d;
                        lookEdit_InputUser.EditValue = d.Rows[0][0];
                    }
                }
            }
        }

        private void lookEdit_InputUser_KeyUp(object sender, KeyEventArgs e)
        {
            // Erasing all the text clears the selected worker. The resulting EditValueChanged can
            // then reach SetWork1AndWork2Value.
            if (lookEdit_InputUser.Text.Trim() == string.Empty)
            {
                lookEdit_InputUser.EditValue = null;
            }
        }

        private void lookEdit_InputUser_Leave(object sender, EventArgs e)
        {
            // When focus leaves, the trimmed text must equal a REAL_NAME exactly. A match selects
            // that row's WORKER_ID, and no match clears the value and repeats the text in the
            // message.
            string cNo = lookEdit_InputUser.Text.Trim();
            if (cNo != string.Empty)
            {
                DataRow[] dr = WaitInputUserDT.Select(" REAL_NAME='" + cNo.Replace("'", "''") + "' ");
                if (dr.Length == 0)
                {
                    lookEdit_InputUser.EditValue = null;
                    MessageBox.Show("没有 " + cNo + " 的信息，请确认！");
                }
                else
                {
                    lookEdit_InputUser.EditValue = dr[0]["WORKER_ID"];
                }
            }
        }

        private void gvItemResult_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gvItemResult.DataRowCount <= 0) return;
            try
            {
                #region 重要阳性指标具有报警

                // Rows with IS_ZYYXZB equal to 1 are coloured by JB_ZYYXZB_TYPE_ID: 1 red, 2
                // orange, 3 yellow, 4 blue. Any other type sets UseBackColor without changing the
                // colour. Read errors are ignored.
                if (CommonAccess.GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "IS_ZYYXZB").Trim() == "1")
                {
                    e.Appearance.Options.UseBackColor = true;
                    switch (CommonAccess.GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "JB_ZYYXZB_TYPE_ID").Trim())
                    {
                        case "1":
                            e.Appearance.BackColor = Color.Red;
                            break;
                        case "2":
                            e.Appearance.BackColor = Color.Orange;
                            break;
                        case "3":
                            e.Appearance.BackColor = Color.Yellow;
                            break;
                        case "4":
                            e.Appearance.BackColor = Color.Blue;
                            break;
                    }
                }

                #endregion
            }
            catch
            {
            }
        }

        #region Dispose

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during managed disposal, after which the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
