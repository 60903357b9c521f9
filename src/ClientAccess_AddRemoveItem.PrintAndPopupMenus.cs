/*
 * Runs the printing and context-menu actions of the add/remove-item form, which keeps three item
 * grids: grvNoSelect_AddSubtract_Item (items not chosen), grvSelect_AddSubtract_Item (items
 * already registered) and the pending grvAddList and grvSubtractList. Menu handlers move rows
 * between these grids. Selected rows are copied with OneToOneForGrid and then deleted from the
 * source grid, and additions are also recorded in AddItemsTb. Several handlers share the same
 * steps. They turn a selected collapsed group row into the data rows whose COM_TYPE_NAME matches
 * the group text, skip negative group handles, and after any list change enable
 * btnChangeDisCount_AddStract and disable btnOk_AddStract. Barcode and guide-sheet printing load a
 * FastReport template whose path comes from Bb_rpt_template_lstBF and a printer name from the XML
 * config, then either preview or print silently depending on a checkbox.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Common;
namespace CheckUpManager5
{
    public partial class ClientAccess_AddRemoveItem : DevExpress.XtraEditors.XtraForm
    {
        #region //打印条形码
        /// <summary>
        /// 打印条形码
        /// </summary>
        /// <param name="dataSource">指引单数据源</param>
        /// <param name="printBarcodeName">打印条形码的打印机名</param>
        private void PrintAddBarcode(DataTable dataSource, string printBarcodeName)
        {
            // Prints or previews barcodes from dataSource with template 160; chk_Add_barCode
            // decides between preview and silent print.
            XmlControl xmlControl = new XmlControl();
            string printerName = "";
            //----------------
            if (printBarcodeName.Trim().Equals(""))
            {
                // An empty or blank printBarcodeName means "use the configured barcode printer";
                // if that config value is also blank the method stops before any report is
                // created.
                printerName = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printerName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                printerName = printBarcodeName;
            }

            //----------
            string rptPath = new Bb_rpt_template_lstBF().GetRptUrl(160);
            // The template URL from GetRptUrl is treated as relative and appended directly to the
            // startup folder, so it is expected to begin with a path separator.
            rptPath = System.Windows.Forms.Application.StartupPath + rptPath;
            FastReport.Report rpt = new FastReport.Report();
            // The table is registered under the name "Barcode", which is the data source name the
            // template must refer to; registering before Load makes the data available when the
            // template binds.
            rpt.RegisterData(dataSource, "Barcode");
            rpt.Load(rptPath);
            rpt.Prepare();
            // Load and Prepare run outside the try block, so an exception from a missing or broken
            // template goes to the caller rather than to the printer-settings message below.
            rpt.PrintSettings.Printer = printerName;
            try
            {
                if (chk_Add_barCode.Checked)
                {
                    // Preview ignores the silent-print settings; the user can pick the printer in
                    // the preview window.
                    rpt.Show();
                }
                else
                {
                    // Storing the printer with the report and turning off the print dialog makes
                    // Print go straight to printerName without asking the user.
                    rpt.PrintSettings.SavePrinterWithReport = true;
                    rpt.PrintSettings.ShowDialog = false;
                    rpt.Print();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                // The report is disposed on every path through the try, including the early return
                // in the catch.
                rpt.Dispose();
            }

        }
        #endregion

        #region 加项业务
        private void chePrvDirBill_AddSub_CheckedChanged(object sender, EventArgs e)
        {
            // The button caption follows the preview checkbox, so the same button reads as either
            // preview or print of the guide sheet.
            btnPrintDireBill_AddSub.Text = chePrvDirBill_AddSub.Checked ? "预览指引单" : "打印指引单";
        }

        private void btnPrintDireBill_AddSub_Click(object sender, EventArgs e)
        {

            // Builds a one-row parameter table (customer id, registration id, current worker's
            // real name) that Tj_Zyd_InfoBF uses to assemble the guide-sheet data set;
            // chkEN_ADD.Checked is passed through as its third argument.
            DataTable ids = new DataTable();
            ids.Columns.Add("cid", typeof(string));
            ids.Columns.Add("regid", typeof(string));
            ids.Columns.Add("workName", typeof(string));
            DataRow row = ids.NewRow();
            row["cid"] = CId.ToString().Trim();
            row["regid"] = Reg_Id.ToString().Trim();
            row["workName"] = jb_worker.Real_name;
            ids.Rows.Add(row);
            Tj_Zyd_InfoBF bf = new Tj_Zyd_InfoBF(ids, 1, chkEN_ADD.Checked);
            DataSet ds = bf.CreateZYDDataTable();

            // Template 25 is the guide sheet; the three tables Hospital, UserInfo and Combination
            // from the built DataSet are registered under the same names the template binds to.
            string rptPath = new Bb_rpt_template_lstBF().GetRptUrl(25);
            rptPath = Application.StartupPath + rptPath;
            FastReport.Report rpt = new FastReport.Report();
            rpt.RegisterData(ds.Tables["Hospital"], "Hospital");
            rpt.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            rpt.RegisterData(ds.Tables["Combination"], "Combination");
            XmlControl xmlControl = new XmlControl();
            // The guide sheet uses its own configured printer (zydPrinterName); unlike the barcode
            // path, a blank value is not checked here and is assigned as the printer as it stands.
            string printerName = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            //----------
            rpt.Load(rptPath);
            rpt.Prepare();
            rpt.PrintSettings.SavePrinterWithReport = true;
            rpt.PrintSettings.ShowDialog = false;
            rpt.PrintSettings.Printer = printerName;
            //------------  打印
            try
            {
                // Only a real print, not a preview, goes on to record a state row; the record is
                // written after Print returns, so a print that throws leaves no record.
                if (chePrvDirBill_AddSub.Checked)
                {
                    rpt.Show();
                }
                else
                {
                    rpt.PrintSettings.SavePrinterWithReport = true;
                    rpt.PrintSettings.ShowDialog = false;
                    rpt.Print();
                    //更新状态
                    Tj_reg_timeBE bSE_Tj_reg_timeBE = new Tj_reg_timeBE();
                    // Inserts a Tj_reg_time row for this registration with check state 57,
                    // attributed to the current worker; the message returned through str is not
                    // inspected.
                    bSE_Tj_reg_timeBE.Reg_id = Reg_Id;
                    bSE_Tj_reg_timeBE.Check_state_id = 57;
                    bSE_Tj_reg_timeBE.Create_by = jb_worker.Worker_id;
                    string str = "";
                    new Tj_reg_timeBF().Insert(bSE_Tj_reg_timeBE, ref str, jb_worker.Worker_id);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                rpt.Dispose();
            }
        }


        private void chePrvbarCode_AddSub_CheckedChanged(object sender, EventArgs e)
        {
            // Same caption switching as the guide-sheet button, driven by the barcode preview
            // checkbox.
            btnPrintBarCode_AddSub.Text = chePrvbarCode_AddSub.Checked ? "预览条形码" : "打印条形码";
        }

        private void btnPrintBarCode_AddSub_Click(object sender, EventArgs e)
        {
            // Checks for a configured barcode printer first and then for a barcode in txtbarcode;
            // either one missing stops the click with an information message.
            XmlControl xmlControl = new XmlControl();
            string printerName = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            if (printerName.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            string itemCode = "";
            if (txtbarcode.Text.Trim() != "")
            {
                itemCode = txtbarcode.Text.Trim();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            //----------
            Tj_Barcode_InfoBF bf = new Tj_Barcode_InfoBF();
            DataTable dt = null;
            // chkAddBar selects GetBarcodeInfoAllByDataTable instead of GetBarcodeInfoByDataTable
            // for the same barcode text.
            if (chkAddBar.Checked)
            {
                dt = bf.GetBarcodeInfoAllByDataTable(itemCode);
            }
            else
            {
                dt = bf.GetBarcodeInfoByDataTable(itemCode);
            }
            // FrmShowBarcode opens non-modally; the rows the user confirms there come back through
            // EvenSetSelectSource, which routes them to PrintBarcode. Each click creates a new
            // form with its own subscription.
            FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
            frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
            frmBarCode.Show();
        }

        void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            // An empty printer name makes PrintBarcode fall back to the txmPrinterName config
            // value.
            PrintBarcode(tb, string.Empty);
        }
        /// <summary>
        /// 打印条形码
        /// </summary>
        /// <param name="dataSource">条形码信息</param>
        /// <param name="printBarcodeName">打印机名字</param>
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)
        {
            // Same flow as PrintAddBarcode (template 160, data registered as "Barcode", config
            // printer fallback), except that chePrvbarCode_AddSub decides between preview and
            // silent print.
            XmlControl xmlControl = new XmlControl();
            string printerName = "";
            //----------------
            if (printBarcodeName.Trim().Equals(""))
            {
                printerName = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printerName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                printerName = printBarcodeName;
            }

            //----------
            string rptPath = new Bb_rpt_template_lstBF().GetRptUrl(160);
            //-----
            rptPath = System.Windows.Forms.Application.StartupPath + rptPath;
            FastReport.Report rpt = new FastReport.Report();
            rpt.RegisterData(dataSource, "Barcode");
            rpt.Load(rptPath);
            rpt.Prepare();
            rpt.PrintSettings.Printer = printerName;
            //------------  打印
            try
            {
                // PriViewBarCode sets this checkbox to true before opening the barcode picker, so
                // barcodes chosen from that path are previewed.
                if (chePrvbarCode_AddSub.Checked)
                {
                    rpt.Show();
                }
                else
                {
                    rpt.PrintSettings.SavePrinterWithReport = true;
                    rpt.PrintSettings.ShowDialog = false;
                    rpt.Print();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                rpt.Dispose();
            }

        }

        private void grvSelect_AddSubtract_Item_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Row coloring is skipped while the grid has no data rows; any error reading the cells
            // is swallowed and leaves the row's default appearance.
            if (grvSelect_AddSubtract_Item.DataRowCount != 0)
            {
                try
                {
                    // A MEMO of "+" colors the row light blue and takes precedence, so such a row
                    // is never turned red even when COM_USE_STATE_ID is "0".
                    if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, e.RowHandle, "MEMO").Trim() == "+")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.LightBlue;
                    }
                    else if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0") //这个组合号已经被停用了
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 已选中的服务项目列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关闭所有分组ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The menu caption doubles as the toggle state: when it reads "关闭所有分组" the groups are
            // collapsed and the caption flips, otherwise they are expanded and it flips back.
            if (关闭所有分组ToolStripMenuItem2.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem2.Text = "展开所有分组";
                grvSelect_AddSubtract_Item.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem2.Text = "关闭所有分组";
                grvSelect_AddSubtract_Item.ExpandAllGroups();
            }
        }
        private void popup_To_RemoveList_Click(object sender, EventArgs e)
        {
            // Moves selected registered items to the subtraction list; nothing happens on an empty
            // grid, and a registration id of 0 blocks the operation with a message.
            if (grvSelect_AddSubtract_Item.DataRowCount == 0)
            {
                return;
            }
            if (Reg_Id == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有登记号，无法进行减项操作！", "提示");
                return;
            }
            else
            {
                int regID = Reg_Id;
                List<int> DR2 = new List<int>();
                List<int> tempadd5 = new List<int>();
                // tempadd5 collects every selected handle, group rows included, and the data rows
                // found under collapsed groups are merged in afterwards without duplicates.
                int[] selectedDataSource = grvSelect_AddSubtract_Item.GetSelectedRows();
                for (int i = 0; i < selectedDataSource.Length; i++)
                {
                    int row = StaticTool.ToInt(selectedDataSource[i]);
                    tempadd5.Add(row);
                    // Only collapsed group rows are expanded here, by matching COM_TYPE_NAME
                    // against the group caption with the "组合类型:" prefix removed; for example, a
                    // caption "组合类型:Lab" matches rows whose COM_TYPE_NAME trims to "Lab". An
                    // expanded group row adds nothing.
                    if (grvSelect_AddSubtract_Item.IsGroupRow(row))
                    {
                        if (!grvSelect_AddSubtract_Item.GetRowExpanded(row))
                        {
                            string comTypeName = grvSelect_AddSubtract_Item.GetGroupRowDisplayText(row);
                            comTypeName = comTypeName.Replace("组合类型:", "").Trim();
                            //-----
                            for (int j = 0; j < grvSelect_AddSubtract_Item.DataRowCount; j++)
                            {
                                if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == comTypeName)
                                {
                                    DR2.Add(j);
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i < DR2.Count; i++)
                {
                    int row = StaticTool.ToInt(DR2[i]);
                    if (!tempadd5.Contains(row))
                    {
                        tempadd5.Add(row);
                    }
                }
                //////////////////将选中的数据保存起来 将组合下的行数据也分别保存起来
                var query = from c in tempadd5 where c >= 0 orderby c descending select c;
                foreach (var m in query)
                {
                    DataRow row = GridClass.GetSelectRow(grvSelect_AddSubtract_Item, m);
                    // An item that GetKhComIsChecked reports as already examined is skipped with a
                    // message and stays in the registered grid; the other items are still
                    // processed.
                    bool refreIschange = regBF.GetKhComIsChecked(regID, StaticTool.ToInt(row["COM_ID"]));
                    if (refreIschange)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(row["COM_NAME"] + "项目已经检查过，不能进行减项操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        continue;
                    }
                    // The row is copied to the subtraction grid before it is deleted from the
                    // source grid, while GetSelectRow's row still reflects the grid's data.
                    OneToOneForGrid(grvSelect_AddSubtract_Item, grvSubtractList, row);//将数据行全部添加到 减项操作卡 的列表中
                    grvSelect_AddSubtract_Item.DeleteRow(m); //删除选中的项目
                }
                // Any change to the lists enables the discount button and disables
                // btnOk_AddStract, so the change can't be confirmed from that button until
                // something enables it again.
                btnChangeDisCount_AddStract.Enabled = true;
                btnOk_AddStract.Enabled = false;
            }
        }

        private void 预览条形码ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PriViewBarCode();
        }

        private void 组合详情ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Shows the item names of the selected combination as a hint; it acts only when
            // exactly one row is selected.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] selectedDataSource = grvSelect_AddSubtract_Item.GetSelectedRows();
            if (selectedDataSource.Length == 1)
            {
                string strItemNameString = "";
                try
                {
                    // COM_ID is read from the selected row and GetItemNameByCOMID supplies its
                    // items, one ITEM_NAME per line. If anything fails, for example because a
                    // group row is selected, a message asks the user to select a combination, and
                    // the hint is still shown with whatever text was built.
                    string comid = GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, StaticTool.ToInt(selectedDataSource[0]), "COM_ID");
                    Tc_com_detailBF detailbf = new Tc_com_detailBF();
                    DataTable dt = detailbf.GetItemNameByCOMID(StaticTool.ToInt(comid));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        strItemNameString += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    XtraMessageBox.Show("请选中组合再操作一遍！", "提示");
                }
                // The previous hint is hidden first so that the new text replaces it rather than
                // stacking on top of it.
                toolTipController1.HideHint();
                toolTipController1.ShowHint(strItemNameString, ToolTipLocation.RightTop);
            }

        }
        private void 关闭所有分组ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same caption-driven collapse/expand toggle, applied to the grid of items not yet
            // chosen.
            if (关闭所有分组ToolStripMenuItem1.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem1.Text = "展开所有分组";
                grvNoSelect_AddSubtract_Item.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem1.Text = "关闭所有分组";
                grvNoSelect_AddSubtract_Item.ExpandAllGroups();
            }
        }
        private void popup_To_AddList_Click(object sender, EventArgs e)
        {
            // Moves selected unchosen items into the add list. Rows under collapsed groups are
            // handled first, then the other selected data rows; each becomes a new AddItemsTb row
            // and also appears in the add grid.
            List<int> DR2 = new List<int>();
            int[] selectedDataSource = grvNoSelect_AddSubtract_Item.GetSelectedRows();
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                if (grvNoSelect_AddSubtract_Item.IsGroupRow(row))
                {
                    if (!grvNoSelect_AddSubtract_Item.GetRowExpanded(row))
                    {
                        string comTypeName = grvNoSelect_AddSubtract_Item.GetGroupRowDisplayText(row);
                        comTypeName = comTypeName.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvNoSelect_AddSubtract_Item.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvNoSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == comTypeName)
                            {
                                DR2.Add(j);
                            }
                        }
                    }
                }
            }
            //-----------------添加到 加项列表
            for (int i = 0; i < DR2.Count; i++)
            {
                int row = StaticTool.ToInt(DR2[i]);
                DataRow selectRow = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, row);
                //=======
                DataRow dr = null;
                // Only the listed columns are copied into the AddItemsTb row. COM_USE_STATE_ID is
                // copied inside a try so that a source table without that column does not stop the
                // add.
                dr = AddItemsTb.NewRow();
                dr["COM_ID"] = selectRow["COM_ID"];
                dr["COM_TYPE_ID"] = selectRow["COM_TYPE_ID"];
                dr["COM_NAME"] = selectRow["COM_NAME"];
                dr["COM_PRICE"] = selectRow["COM_PRICE"];
                dr["PAY_PRICE"] = selectRow["PAY_PRICE"];
                dr["DISCOUNT"] = selectRow["DISCOUNT"];
                dr["COM_TYPE_NAME"] = selectRow["COM_TYPE_NAME"];
                dr["PYM"] = selectRow["PYM"];
                try
                {
                    dr["COM_USE_STATE_ID"] = selectRow["COM_USE_STATE_ID"];
                }
                catch { }
                AddItemsTb.Rows.Add(dr);
                //------
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, selectRow);
                }
            }
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                // Rows already added through a collapsed group are skipped so that an item
                // selected both ways is not added twice; negative group handles are skipped as
                // well.
                if (!DR2.Contains(row))
                {
                    if (row < 0) continue;
                    DataRow selectRow = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, row);
                    DataRow dr = null;
                    dr = AddItemsTb.NewRow();
                    dr["COM_ID"] = selectRow["COM_ID"];
                    dr["COM_TYPE_ID"] = selectRow["COM_TYPE_ID"];
                    dr["COM_NAME"] = selectRow["COM_NAME"];
                    dr["COM_PRICE"] = selectRow["COM_PRICE"];
                    dr["PAY_PRICE"] = selectRow["PAY_PRICE"];
                    dr["DISCOUNT"] = selectRow["DISCOUNT"];
                    dr["COM_TYPE_NAME"] = selectRow["COM_TYPE_NAME"];
                    try
                    {
                        dr["COM_USE_STATE_ID"] = selectRow["COM_USE_STATE_ID"];
                    }
                    catch { }
                    AddItemsTb.Rows.Add(dr);
                    //------
                    if (ClientAccessNew.AddOrSub_AddDT != null)
                    {
                        ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                        grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                    }
                    else
                    {
                        OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, selectRow);
                    }
                }
            }
            // After copying, the selected rows are removed from the unchosen grid in one call.
            grvNoSelect_AddSubtract_Item.DeleteSelectedRows();
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        private void 组合详情ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Same combination-detail hint as for the registered grid, shown at the bottom left
            // for the unchosen grid.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] selectedDataSource = grvNoSelect_AddSubtract_Item.GetSelectedRows();
            if (selectedDataSource.Length == 1)
            {
                string strItemNameString = "";
                try
                {
                    string comid = GridClass.DeGetRowCellValue(grvNoSelect_AddSubtract_Item, StaticTool.ToInt(selectedDataSource[0]), "COM_ID");
                    Tc_com_detailBF detailbf = new Tc_com_detailBF();
                    DataTable dt = detailbf.GetItemNameByCOMID(StaticTool.ToInt(comid));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        strItemNameString += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    XtraMessageBox.Show("请选中组合再操作一遍！", "提示");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(strItemNameString, ToolTipLocation.BottomLeft);
            }
        }

        private void 修改项目折扣率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets one discount on all selected add-list rows; with exactly one row selected, the
            // dialog opens with that row's current DISCOUNT.
            if (grvAddList.DataRowCount == 0)
            {
                return;
            }
            int[] selectedDataSource = grvAddList.GetSelectedRows();
            string strItemDiscount;
            FrmModifyDiscount itemDiscount = null;
            if (selectedDataSource.Length == 1)
            {
                string preMoney = GridClass.DeGetRowCellValue(grvAddList, StaticTool.ToInt(selectedDataSource[0]), "DISCOUNT");
                itemDiscount = new FrmModifyDiscount(preMoney);
            }
            else
            {
                itemDiscount = new FrmModifyDiscount();
            }
            // The result comes back through static members of FrmModifyDiscount after the modal
            // dialog closes; when IsRefresh is false the edit is abandoned and no row changes.
            itemDiscount.ShowDialog();
            strItemDiscount = FrmModifyDiscount.itemDiscount.ToString();
            if (!FrmModifyDiscount.IsRefresh)
            {
                return;
            }
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                // Negative handles are group rows and have no DISCOUNT cell, so they are skipped.
                if (row < 0) continue;
                GridClass.DeSetRowCellValue(grvAddList, row, "DISCOUNT", strItemDiscount);
            }
            btnOk_AddStract.Enabled = false;
        }

        private void menuItem_Add_ToNoSelect_Click(object sender, EventArgs e)
        {
            // Returns selected add-list items to the unchosen grid. For each row, its COM_ID is
            // looked up in AddItemsTb from the end, and only the first match found is moved and
            // removed.
            List<int> DR2 = new List<int>();
            int[] selectedDataSource = grvAddList.GetSelectedRows();
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                if (grvAddList.IsGroupRow(row))
                {
                    if (!grvAddList.GetRowExpanded(row))
                    {
                        string comTypeName = grvAddList.GetGroupRowDisplayText(row);
                        comTypeName = comTypeName.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvAddList.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvAddList, j, "COM_TYPE_NAME").Trim() == comTypeName)
                            {
                                DR2.Add(j);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < DR2.Count; i++)
            {
                int row = StaticTool.ToInt(DR2[i]);
                string itemID = GridClass.DeGetRowCellValue(grvAddList, row, "COM_ID").Trim();
                DataRow selectRow = null;
                for (int j = AddItemsTb.Rows.Count - 1; j > -1; j--)
                {
                    if (AddItemsTb.Rows[j]["COM_ID"].ToString().Trim() == itemID)
                    {
                        selectRow = AddItemsTb.Rows[j];
                        // The AddItemsTb row is copied into the unchosen grid before RemoveAt
                        // takes it out of the table, and the break stops after one match so
                        // duplicates of the same COM_ID stay in AddItemsTb.
                        OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, selectRow);//将数据行全部添加到 未选中的服务项目
                        AddItemsTb.Rows.RemoveAt(j);
                        break;
                    }
                }
                
            }
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                // Rows handled through a collapsed group, and negative handles, are skipped in
                // this second pass, as in the add direction.
                if (!DR2.Contains(row))
                {
                    if (row < 0) continue;
                    string itemID = GridClass.DeGetRowCellValue(grvAddList, row, "COM_ID").Trim();
                    DataRow selectRow = null;
                    for (int j = AddItemsTb.Rows.Count - 1; j > -1; j--)
                    {
                        if (AddItemsTb.Rows[j]["COM_ID"].ToString().Trim() == itemID)
                        {
                            selectRow = AddItemsTb.Rows[j];
                            OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, selectRow);//将数据行全部添加到 未选中的服务项目
                            AddItemsTb.Rows.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            // The grid rows are deleted only after their AddItemsTb entries have been moved, since
            // the COM_ID lookups read from the grid.
            grvAddList.DeleteSelectedRows();
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        private void 修改项目收费金额ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (grvAddList.DataRowCount == 0)
            {
                return;
            }
            // Sets one amount on all selected add-list rows in the column chosen by
            // rdoAddSelectPrice: index 0 edits COM_PRICE and any other index edits PAY_PRICE.
            int[] selectedDataSource = grvAddList.GetSelectedRows();
            string strItemMoney;
            FrmModifyMoney itemMoney = null;
            string field = rdoAddSelectPrice.SelectedIndex == 0 ? "COM_PRICE" : "PAY_PRICE";
            // field is set from the radio choice before the dialog opens, so the value is written
            // to the same column for every selected row.
            if (selectedDataSource.Length == 1)
            {
                if (rdoAddSelectPrice.SelectedIndex == 0)
                    field = "COM_PRICE";
                else
                    field = "PAY_PRICE";
                // With a single selection, the dialog is pre-filled with that row's current value
                // in the chosen column; with several rows it opens empty.
                string preMoney = GridClass.DeGetRowCellValue(grvAddList, StaticTool.ToInt(selectedDataSource[0]), field);


                itemMoney = new FrmModifyMoney(preMoney);
            }
            else
            {
                itemMoney = new FrmModifyMoney();
            }
            // As with the discount dialog, the value and the IsRefresh flag are read from static
            // members of FrmModifyMoney after the modal dialog closes, and nothing is written
            // unless IsRefresh is set.
            itemMoney.ShowDialog();
            strItemMoney = FrmModifyMoney.itemMoney.ToString();
            if (FrmModifyMoney.IsRefresh)
            {
                for (int i = 0; i < selectedDataSource.Length; i++)
                {
                    int row = StaticTool.ToInt(selectedDataSource[i]);
                    if (row < 0) continue;
                    GridClass.DeSetRowCellValue(grvAddList, row, field, strItemMoney);
                }
            }
        }

        private void 预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PriViewBarCode();
        }

        private void 组合详情ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Combination-detail hint for the add-list grid, with the same single-selection rule
            // and failure message as the other two grids.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] selectedDataSource = grvAddList.GetSelectedRows();
            if (selectedDataSource.Length == 1)
            {
                string strItemNameString = "";
                try
                {
                    string comid = GridClass.DeGetRowCellValue(grvAddList, StaticTool.ToInt(selectedDataSource[0]), "COM_ID");
                    Tc_com_detailBF detailbf = new Tc_com_detailBF();
                    DataTable dt = detailbf.GetItemNameByCOMID(StaticTool.ToInt(comid));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        strItemNameString += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    XtraMessageBox.Show("请选中组合再操作一遍！", "提示");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(strItemNameString, ToolTipLocation.BottomLeft);
            }
        }

        private void menuItem_Remove_ToSelect_Click(object sender, EventArgs e)
        {
            // Moves selected rows of the subtraction list back to the registered grid, expanding
            // collapsed groups by COM_TYPE_NAME in the same way as the other move handlers.
            List<int> DR2 = new List<int>();
            int[] selectedDataSource = grvSubtractList.GetSelectedRows();
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                if (grvSubtractList.IsGroupRow(row))
                {
                    if (!grvSubtractList.GetRowExpanded(row))
                    {
                        string comTypeName = grvSubtractList.GetGroupRowDisplayText(row);
                        comTypeName = comTypeName.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvSubtractList.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvSubtractList, j, "COM_TYPE_NAME").Trim() == comTypeName)
                            {
                                DR2.Add(j);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < DR2.Count; i++)
            {
                int row = StaticTool.ToInt(DR2[i]);
                DataRow selectRow = GridClass.GetSelectRow(grvSubtractList, row);
                // Unlike the add direction, nothing is kept in a side table here; the rows are
                // copied straight back into grvSelect_AddSubtract_Item.
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, selectRow);//将数据行全部添加到 已选中的服务项目
            }
            for (int i = 0; i < selectedDataSource.Length; i++)
            {
                int row = StaticTool.ToInt(selectedDataSource[i]);
                if (!DR2.Contains(row))
                {
                    if (row < 0) continue;
                    DataRow selectRow = GridClass.GetSelectRow(grvSubtractList, row);
                    OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, selectRow);//将数据行全部添加到 已选中的服务项目
                }
            }
            // The source rows are removed in one call after all copies are made.
            grvSubtractList.DeleteSelectedRows();
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        private void 修改项目收费金额ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Same price-editing flow as for the add list, applied to the subtraction grid; the
            // column is again chosen by rdoAddSelectPrice.
            if (grvSubtractList.DataRowCount == 0)
            {
                return;
            }
            int[] selectedDataSource = grvSubtractList.GetSelectedRows();
            string strItemMoney;
            FrmModifyMoney itemMoney = null;
            string field = rdoAddSelectPrice.SelectedIndex == 0 ? "COM_PRICE" : "PAY_PRICE";
            if (selectedDataSource.Length == 1)
            {
                if (rdoAddSelectPrice.SelectedIndex == 0)
                    field = "COM_PRICE";
                else
                    field = "PAY_PRICE";
                string preMoney = GridClass.DeGetRowCellValue(grvSubtractList, StaticTool.ToInt(selectedDataSource[0]), field);
                itemMoney = new FrmModifyMoney(preMoney);
            }
            else
            {
                itemMoney = new FrmModifyMoney();
            }
            itemMoney.ShowDialog();
            strItemMoney = FrmModifyMoney.itemMoney.ToString();
            // An amount is written to the selected rows only when the dialog reports IsRefresh;
            // group handles are skipped.
            if (FrmModifyMoney.IsRefresh)
            {
                for (int i = 0; i < selectedDataSource.Length; i++)
                {
                    int row = StaticTool.ToInt(selectedDataSource[i]);
                    if (row < 0) continue;
                    GridClass.DeSetRowCellValue(grvSubtractList, row, field, strItemMoney);
                }
            }
        }


        private void 预览条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three barcode-preview menu items all lead here.
            PriViewBarCode();
        }
        /// <summary>
        /// 打印条码
        /// </summary>
        private void PriViewBarCode()
        {
            // The barcode text must be non-empty after trimming; otherwise the user is told there
            // is nothing to print.
            string itemCode = txtbarcode.Text.Trim();
            if (itemCode == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            //----------
            chePrvbarCode_AddSub.Checked = true;
            Tj_Barcode_InfoBF bf = new Tj_Barcode_InfoBF();
            DataTable dt=null;
            // This path always uses GetBarcodeInfoByDataTable, whatever chkAddBar is set to.
            dt = bf.GetBarcodeInfoByDataTable(itemCode);
            FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
            frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
            frmBarCode.Show();
        }

        private void ClientAccess_AddRemoveItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the form's reference to UserDT when the form closes.
            UserDT = null;
        }
        /// <summary>
        /// 加载科室和人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each Start gives a single run of the load.
            timer1.Stop();
            try
            {
            // Init_AddOrSubData3 runs behind a splash screen. Any exception from it is swallowed,
            // and the finally block closes the splash screen on every path so it cannot stay open
            // after a failed load.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm2));
            Init_AddOrSubData3();
            }
            catch { }
            finally
            {
                SplashScreenHelper.CloseSplashScreen();
            }
        }
        #endregion

    }
}
