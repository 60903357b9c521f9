/*
 * Handles printing and input work for the client access form: guide-sheet and barcode-label
 * printing, writing chosen printer names to the XML config, age and birthday sync, discount
 * pricing, client photo loading and conversion, default contact fields, and panel toggles. Guide
 * sheets are built from a one-row table holding the selected row's client id, registration id and
 * the worker's real name. Barcode rows come from the barcode business object. They are either
 * shown in a preview form, which hands rows back through an event to a print loop, or printed at
 * once with a layout read from the config. Printer combo boxes write their text to keys under
 * Config/PrinterSetting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid.Columns;
using System.Management;
using System.IO;
using DevExpress.XtraLayout;
using CheckUpInterFace;
namespace CheckUpManager5
{
    /// <summary>
    /// 功能：进入客户管理界面
    /// </summary>
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the guide-sheet data for the selected client. The checks run in the order
        /// printer, client id, registration id, so only the first missing item is reported.
        /// </summary>
        private void btnPrintDireBill_AddSub_Click(object sender, EventArgs e)
        {
            // A printer must be chosen even when only the preview will be shown, because this
            // check comes before the preview choice.
            if (comDirPrints_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // SelectRow must hold a non-empty cId; a null or empty value stops here before any
            // data is built.
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This one-row table is the only input to Tj_Zyd_Info_ZYBBF. Its lower-case column
            // names are used exactly as they stand.
            System.Data.DataTable dt_acs = new System.Data.DataTable();
            dt_acs.Columns.Add("cid", typeof(string));
            dt_acs.Columns.Add("regid", typeof(string));
            dt_acs.Columns.Add("workName", typeof(string));
            DataRow dr_acs = dt_acs.NewRow();
            dr_acs["cid"] = SelectRow["cId"].ToString().Trim();
            dr_acs["regid"] = SelectRow["RegId"].ToString().Trim();
            // The current worker's real name travels with the keys into the guide-sheet data set.
            dr_acs["workName"] = jb_worker.Real_name;
            dt_acs.Rows.Add(dr_acs);
            Tj_Zyd_Info_ZYBBF zydBF = new Tj_Zyd_Info_ZYBBF(dt_acs, 1);
            DataSet dt_zyd = zydBF.CreateZYDDataTable();
            // When preview is checked, the data set is bound to report template id 25 and shown
            // without blocking the form.
            if (chePrvDirBill_AddSub.Checked == true)
            {
                FrmPrintReport frm = new FrmPrintReport();
                frm.SetDataSource(25, dt_zyd);
                frm.Show();
            }
            else
            {
                // The template URL is looked up by the same id 25 and appended to the startup
                // folder with no separator, so the stored URL must begin with one.
                string zydURl = new Bb_rpt_template_lstBF().GetRptUrl(25);
                zydURl = Application.StartupPath + zydURl;
                // Page settings are created from printer settings named by the trimmed combo text.
                System.Drawing.Printing.PrinterSettings print_acs_zyd = new System.Drawing.Printing.PrinterSettings();
                print_acs_zyd.PrinterName = comDirPrints_AddSub.Text.Trim();
                System.Drawing.Printing.PageSettings page_acs_zyd = new System.Drawing.Printing.PageSettings(print_acs_zyd);
            }
        }
        /// <summary>
        /// Prints labels for the barcode typed in txtBarCode_AddSub. The printer and the barcode
        /// text are each required, checked in that order.
        /// </summary>
        private void btnPrintBarCode_AddSub_Click(object sender, EventArgs e)
        {

            if (comBarCodePrints_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string barCode = "";
            if (txtBarCode_AddSub.Text.Trim() != "")
                barCode = txtBarCode_AddSub.Text.Trim();
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Tj_Barcode_InfoBF tj_Barcode_InfoBF = new Tj_Barcode_InfoBF();
            System.Data.DataTable dt = null;
            // chkAddBar chooses between the two lookups. Both must return GROUP_NAME, COM_NAMES,
            // BARCODE, REG_BAR_GR_ID, NAME, SEX_NAME and REG_AGE, and COM_ITEMS when style is "1".
            if (chkAddBar.Checked)
            {
                dt = tj_Barcode_InfoBF.GetBarcodeInfoAllByDataTable(barCode);
            }
            else
            {
                dt = tj_Barcode_InfoBF.GetBarcodeInfoByDataTable(barCode);
            }


            // In preview mode, labels print only when the preview form raises EvenSetSelectSource.
            // That handler prints to com_Print_BarCode, not to comBarCodePrints_AddSub.
            if (chePrvbarCode_AddSub.Checked == true)
            {
                FrmShowBarcode print_frm = new FrmShowBarcode(dt);
                print_frm.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                print_frm.Show();
            }
            else
            {
                // These values are the layout used when the config cannot be read.
                XmlControl xmlControl = new XmlControl();
                int x = 2;
                int y = 2;
                int h = 70;
                int w = 200;
                int group = 1;
                string style = "0";
                string ductGroup = "";
                string skinColorValue = "";
                int widespace = 0;
                // Any failed read or conversion jumps to catch, which resets every numeric value
                // and forces single-column mode. style is not reset there, so it keeps "0" unless
                // its read finished before the failure.
                try
                {
                    x = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeX"));
                    y = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeY"));
                    h = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeH"));
                    w = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeW"));
                    group = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeGroup"));
                    style = xmlControl.GetNodeValue("Config/PrinterSetting/barcodeStyle");
                    skinColorValue = xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                    widespace = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
                }
                catch
                {
                    x = 2;
                    y = 2;
                    h = 70;
                    w = 200;
                    group = 1;
                    skinColorValue = "0";
                    widespace = 0;
                }
                // Each pass prints one label. A double-column pass may also use up the next row,
                // see the skip below.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A new WinCode is made for every label, so parameters from one row never
                    // carry into the next.
                    WinCode bar = new WinCode("管型", x, y, h, w);
                    // Only the exact string "0" selects single-column tube labels. Any other
                    // config value, including an empty one, selects double-column.
                    if (skinColorValue.Equals("0"))
                    {
                        bar.ChartType = "管型";
                        // Style "1" adds the row's COM_ITEMS as an extra argument. ductGroup is
                        // overwritten on each such row.
                        if (style.Trim().Equals("1"))
                        {
                            ductGroup = dt.Rows[i]["COM_ITEMS"].ToString();
                            bar.SetDuctTypeParameter(dt.Rows[i]["GROUP_NAME"].ToString(),
                            dt.Rows[i]["COM_NAMES"].ToString(), dt.Rows[i]["BARCODE"].ToString(),
                            dt.Rows[i]["REG_BAR_GR_ID"].ToString(), dt.Rows[i]["NAME"].ToString(),
                            dt.Rows[i]["SEX_NAME"].ToString(),
                            dt.Rows[i]["REG_AGE"].ToString(),
                            "", group, ductGroup);

                        }
                        else
                        {

                            bar.SetDuctTypeParameter(dt.Rows[i]["GROUP_NAME"].ToString(),
                            dt.Rows[i]["COM_NAMES"].ToString(), dt.Rows[i]["BARCODE"].ToString(),
                            dt.Rows[i]["REG_BAR_GR_ID"].ToString(), dt.Rows[i]["NAME"].ToString(),
                            dt.Rows[i]["SEX_NAME"].ToString(),
                            dt.Rows[i]["REG_AGE"].ToString(),
                            "", group);
                        }

                    }
                    else
                    {
                        // The current row fills the first column. The second column is filled only
                        // when the next row's trimmed BARCODE equals this one's, offset by
                        // widespace.
                        bar.ChartType = "双列打印条码";
                        bar.SetDuctTypeParameter(dt.Rows[i]["GROUP_NAME"].ToString(), dt.Rows[i]["COM_NAMES"].ToString(), dt.Rows[i]["BARCODE"].ToString(), dt.Rows[i]["REG_BAR_GR_ID"].ToString(), dt.Rows[i]["NAME"].ToString(), dt.Rows[i]["SEX_NAME"].ToString(), dt.Rows[i]["REG_AGE"].ToString(), "", group);
                        // This condition means a next row exists. For example, with 3 rows and i =
                        // 2, 3 > 2 holds and no pairing is tried.
                        if (!(i + 1 > dt.Rows.Count - 1))
                        {
                            if (dt.Rows[i]["BARCODE"].ToString().Trim().Equals(dt.Rows[i + 1]["BARCODE"].ToString().Trim()))
                            {
                                bar.SetDouDuctTypeParameter(dt.Rows[i + 1]["GROUP_NAME"].ToString(), dt.Rows[i + 1]["COM_NAMES"].ToString(), dt.Rows[i + 1]["BARCODE"].ToString(), dt.Rows[i + 1]["REG_BAR_GR_ID"].ToString(), dt.Rows[i + 1]["NAME"].ToString(), dt.Rows[i + 1]["SEX_NAME"].ToString(), dt.Rows[i + 1]["REG_AGE"].ToString(), widespace, group);

                            }
                        }
                    }
                    // The printer name is set before Print. Print is called on the dialog's
                    // document, so no preview window is shown.
                    bar.printDoc.PrinterSettings.PrinterName = comBarCodePrints_AddSub.Text.Trim();//打印机
                    bar.printPreviewDialog1.Document.Print();
                    if (!(skinColorValue == "0"))
                    {
                        // In double-column mode the next row is skipped only when it was paired
                        // above: rows A, A, B print A+A and then B; rows A, B, C print each alone.
                        if (!(i + 1 > dt.Rows.Count - 1) && dt.Rows[i]["BARCODE"].ToString().Trim().Equals(dt.Rows[i + 1]["BARCODE"].ToString().Trim())) { i++; }
                    }
                }
            }



        }


        /// <summary>
        /// 判断模式
        /// </summary>
        /// <param name="tb"></param>
        void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            // Prints the rows handed back by the barcode preview form. It uses the same config
            // reading, fallback and pairing rules as the direct path.
            XmlControl xmlControl = new XmlControl();
            int x = 2;
            int y = 2;
            int h = 70;
            int w = 200;
            int group = 1;
            string style = "0";
            string ductGroup = "";
            string skinColorValue = "";
            int widespace = 0;
            // As in the direct path, a failure here resets the numbers and forces single-column
            // mode, while style keeps its last value.
            try
            {
                x = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeX"));
                y = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeY"));
                h = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeH"));
                w = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeW"));
                group = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeGroup"));
                style = xmlControl.GetNodeValue("Config/PrinterSetting/barcodeStyle");
                skinColorValue = xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                widespace = Convert.ToInt32(xmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
            }
            catch
            {
                x = 2;
                y = 2;
                h = 70;
                w = 200;
                group = 1;
                skinColorValue = "0";
                widespace = 0;
            }
            // Rows are used in the order the preview form supplies them. Pairing compares adjacent
            // rows only, so equal barcodes that are not adjacent print separately.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                WinCode bar = new WinCode("管型", x, y, h, w);
                if (skinColorValue.Equals("0"))
                {
                    bar.ChartType = "管型";
                    if (style.Trim().Equals("1"))
                    {
                        ductGroup = tb.Rows[i]["COM_ITEMS"].ToString();
                        bar.SetDuctTypeParameter(tb.Rows[i]["GROUP_NAME"].ToString(),
                        tb.Rows[i]["COM_NAMES"].ToString(), tb.Rows[i]["BARCODE"].ToString(),
                        tb.Rows[i]["REG_BAR_GR_ID"].ToString(), tb.Rows[i]["NAME"].ToString(),
                        tb.Rows[i]["SEX_NAME"].ToString(),
                        tb.Rows[i]["REG_AGE"].ToString(),
                        "", group, ductGroup);

                    }
                    else
                    {

                        bar.SetDuctTypeParameter(tb.Rows[i]["GROUP_NAME"].ToString(),
                        tb.Rows[i]["COM_NAMES"].ToString(), tb.Rows[i]["BARCODE"].ToString(),
                        tb.Rows[i]["REG_BAR_GR_ID"].ToString(), tb.Rows[i]["NAME"].ToString(),
                        tb.Rows[i]["SEX_NAME"].ToString(),
                        tb.Rows[i]["REG_AGE"].ToString(),
                        "", group);
                    }

                }
                else
                {
                    bar.ChartType = "双列打印条码";
                    bar.SetDuctTypeParameter(tb.Rows[i]["GROUP_NAME"].ToString(), tb.Rows[i]["COM_NAMES"].ToString(), tb.Rows[i]["BARCODE"].ToString(), tb.Rows[i]["REG_BAR_GR_ID"].ToString(), tb.Rows[i]["NAME"].ToString(), tb.Rows[i]["SEX_NAME"].ToString(), tb.Rows[i]["REG_AGE"].ToString(), "", group);
                    // Pairing looks only one row ahead. Three rows with the same barcode print as
                    // a pair followed by a single label.
                    if (!(i + 1 > tb.Rows.Count - 1))
                    {
                        if (tb.Rows[i]["BARCODE"].ToString().Trim().Equals(tb.Rows[i + 1]["BARCODE"].ToString().Trim()))
                        {
                            bar.SetDouDuctTypeParameter(tb.Rows[i + 1]["GROUP_NAME"].ToString(), tb.Rows[i + 1]["COM_NAMES"].ToString(), tb.Rows[i + 1]["BARCODE"].ToString(), tb.Rows[i + 1]["REG_BAR_GR_ID"].ToString(), tb.Rows[i + 1]["NAME"].ToString(), tb.Rows[i + 1]["SEX_NAME"].ToString(), tb.Rows[i + 1]["REG_AGE"].ToString(), widespace, group);

                        }
                    }
                }
                // Labels from the preview go to the printer in com_Print_BarCode.
                bar.printDoc.PrinterSettings.PrinterName = com_Print_BarCode.Text.Trim();//打印机
                bar.printPreviewDialog1.Document.Print();
                if (!(skinColorValue == "0"))
                {
                    // Same skip as the direct print path: only a row paired above is consumed.
                    if (!(i + 1 > tb.Rows.Count - 1) && tb.Rows[i]["BARCODE"].ToString().Trim().Equals(tb.Rows[i + 1]["BARCODE"].ToString().Trim())) { i++; }
                }
            }

        }

        /// <summary>
        /// This combo and comDirPrints_AddSub write the same zydPrinterName key, so whichever
        /// changed last is what the config holds.
        /// </summary>
        private void com_Print_direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/zydPrinterName", com_Print_direction.Text);
        }

        /// <summary>
        /// Shares the txmPrinterName key with comBarCodePrints_AddSub; the last change wins.
        /// </summary>
        private void com_Print_BarCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/txmPrinterName", com_Print_BarCode.Text);
        }

        private void comDirPrints_AddSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/zydPrinterName", comDirPrints_AddSub.Text);
        }

        /// <summary>
        /// Writes the same key as com_Print_BarCode's handler.
        /// </summary>
        private void comBarCodePrints_AddSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/txmPrinterName", comBarCodePrints_AddSub.Text);
        }

        /// <summary>
        /// Writes pjPrinterName, the key also written by comBillPrints_AddSub's click handler.
        /// </summary>
        private void com_Print_Bill_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/pjPrinterName", com_Print_Bill.Text);
        }

        /// <summary>
        /// Runs on Click rather than on a selection change, so it stores whatever text the combo
        /// shows at the moment of the click.
        /// </summary>
        private void comBillPrints_AddSub_Click(object sender, EventArgs e)
        {
            XmlControl com = new XmlControl();
            com.SetNodeValue("Config/PrinterSetting/pjPrinterName", comBillPrints_AddSub.Text);
        }
        private void txtCardId_All_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// 只允许年龄栏输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAges_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key event is passed unchanged to StringTool.IsNumber, which filters what the age
            // box accepts.
            StringTool.IsNumber(e);
        }

        private void txtAges_TextChanged(object sender, EventArgs e)
        {
            // An empty age leaves the birthday as it is. Otherwise the text goes through
            // StaticTool.ToInt and BirAndAgeBF.AgeToBir.
            if (txtAges.Text.Trim() != "")
                txtBirthday.DateTime = BirAndAgeBF.AgeToBir(StaticTool.ToInt(txtAges.Text));
        }

        /// <summary>
        /// Setting the birthday here rewrites txtAges; the age box writes a birthday back only for
        /// a key typed in it, so the birthday set stays.
        /// </summary>
        private void txtBirthday_EditValueChanged(object sender, EventArgs e)
        {
            txtAges.Text = BirAndAgeBF.BirToAge(txtBirthday.DateTime).ToString();
        }
        /// <summary>
        /// 通过回车直接跳到项目框中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so focus moves to the next control in tab
            // order.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// 修改折扣率为可修改状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeDiscount_Item_Click(object sender, EventArgs e)
        {
            // Unlocks the discount box. Nothing in these handlers makes it read-only again.
            spinDisCount_Item.Properties.ReadOnly = false;
        }
        private void txtMoney_AddStract_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 功能：列布局
        /// </summary>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Lists the grid's visible columns in display order, with field name as Code and
            // caption as Caption, as the lookup source for the quick-position control.
            DataTable dt_tem = new DataTable();
            dt_tem.Columns.Add("Code");
            dt_tem.Columns.Add("Caption");
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt_tem.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt_tem.Rows.Add(dr);
            }
            // The grid view is given to lW_SurePostion1 together with the lookup table before its
            // quick-position form is shown.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt_tem;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }
        /// <summary>
        /// 设置自定义项目的价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinDisCount_Item_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the actual price becomes the original price times the discount, rounded to
            // one decimal with Math.Round's default to-even rule. For example, 125 × 0.85 = 106.25
            // gives 106.2.
            if (e.KeyCode == Keys.Enter)
            {
                // The bounds 0 and 1 are both allowed. An out-of-range value shows a message and
                // leaves the actual price unchanged.
                if (StaticTool.ToDecimal(spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                txtSj_Money_Item.Text = Convert.ToString(Math.Round(StaticTool.ToDecimal(txtMoney_Item.Text) * StaticTool.ToDecimal(spinDisCount_Item.Text), 1));
            }
        }

        private void txtBarCodeNums_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same numeric key filter as the age box.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 只允许输入金额格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same StringTool.IsNumber filter as the age and barcode-count boxes.
            StringTool.IsNumber(e);
        }
        /// <summary>
        /// 通过客户编码读取图片
        /// </summary>
        /// <param name="cid"></param>
        private void GetImage(int cid)
        {
            // The photo query is built from the client id. The same text is run twice: once to
            // test for a row, then through ImageBF.ShowImage to fetch the bytes.
            string myCommand = @"select PHOTO from KH_PHOTO where cid=" + cid;
            System.Data.DataTable dtpho = new CheckUpBF.QueryBF().GetTable(myCommand);
            if (dtpho.Rows.Count > 0)
            {
                ImageBF iBF1 = new ImageBF();
                byte[] byFoto = iBF1.ShowImage(myCommand);

                // A row whose photo bytes are empty leaves picUser showing its previous image.
                // Only a missing row clears it.
                if (byFoto.Length != 0)
                {
                    // The photo bytes are wrapped in a memory stream, and the bitmap shown in
                    // picUser is built from that stream.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(byFoto, true);
                    ms.Write(byFoto, 0, byFoto.Length);
                    picUser.Image = new System.Drawing.Bitmap(ms);
                    ms.Close();
                }
            }
            else
                picUser.Image = null;
        }
        /// <summary>
        /// 将图片转换为二进制
        /// </summary>
        /// <returns></returns>
        public byte[] ConvertByteFromImg()
        {
            // picUser.Image must hold an image when this is called. It is copied into a new Bitmap
            // and saved as JPEG, so the bytes returned are JPEG whatever the source format.
            MemoryStream stream = new MemoryStream();
            Bitmap bitmap = new Bitmap(picUser.Image);
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            bitmap.Dispose();
            byte[] bByteKhPho = new Byte[stream.Length];
            // Save leaves the stream position at the end. It is reset to 0 so Read copies the
            // whole JPEG into the array sized from Length.
            stream.Position = 0;
            stream.Read(bByteKhPho, 0, Convert.ToInt32(stream.Length));
            stream.Close();
            return bByteKhPho;
        }



        /// <summary>
        /// 功能：扩展信息控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The button text and the panel layout switch together. Showing the extended panel
            // first calls OtherSaveCustInfo, and a false result leaves every panel and the button
            // text unchanged.
            if (splitContainerControl3.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                if (!OtherSaveCustInfo()) { return; }
                simpleButton1.Text = "隐藏扩展信息";
                this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                this.splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                // With Horizontal false, the two panels of splitContainerControl3 are stacked one
                // above the other instead of side by side.
                this.splitContainerControl3.Horizontal = false;
            }
            else
            {
                // Collapsing restores the side-by-side layout and also sets splitContainerControl1
                // to show only Panel1.
                this.splitContainerControl3.Horizontal = true;
                this.splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                // The form caption picks the tab page: "加减项" shows the second page and hides the
                // first, and any other caption does the reverse.
                if (this.Text == "加减项")
                {
                    this.xtraTab_MealItem.TabPages[0].PageVisible = false;
                    this.xtraTab_MealItem.TabPages[1].PageVisible = true;
                }
                else
                {
                    this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                    this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                }
                simpleButton1.Text = "保存并设置扩展信息";
            }
        }

        private void ClientAccess_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 通过回车查询体检类型的套餐项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMealPYM_KeyDown(object sender, KeyEventArgs e)
        {
            // With no sex selected, every key is ignored, Enter included.
            if (lookUp_Sex.EditValue == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                // An empty code lists every meal for the sex. Otherwise the code is upper-cased
                // before the lookup.
                if (txtMealPYM.Text.Trim() == "")
                    treeMealGroup.DataSource = new RegBF().GetMealViewToTreeList(CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue));
                else
                    treeMealGroup.DataSource = new RegBF().GetMealViewToTreeListByPYM(CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue), txtMealPYM.Text.ToUpper());
                treeMealGroup.BestFitColumns();
                // Captions and visibility are set after binding. Both data sources must supply
                // SHOWNAME, PRICE, S_PRICE, KEYID and PARENTID, or the column lookup fails.
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["PRICE"].Caption = "原价";
                treeMealGroup.Columns["S_PRICE"].Caption = "收费价格";
                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The button's caption is the toggle state, so changing either caption literal breaks
            // the switch.
            if (simpleButton2.Text == "预览/设置打印机")
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, true);

                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, true);

                com_Print_direction.Enabled = true;
                com_Print_BarCode.Enabled = true;
                chePrvDirBill_Select.Enabled = true;
                chePrvbarCode_Select.Enabled = true;
                txtBarCodeNums.Enabled = true;
                // Opening the printer settings grows the group to 105 to fit the extra layout
                // items; closing shrinks it back to 55.
                groupPrintAcs.Height = 105;
                simpleButton2.Text = "关闭设置打印机";

            }
            else
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);

                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);

                com_Print_direction.Enabled = false;
                com_Print_BarCode.Enabled = false;
                // Closing unchecks both preview boxes as well as disabling them, so they are off
                // when the settings are next opened.
                chePrvDirBill_Select.Checked = false;
                chePrvDirBill_Select.Enabled = false;
                chePrvbarCode_Select.Checked = false;
                chePrvbarCode_Select.Enabled = false;
                txtBarCodeNums.Enabled = false;
                groupPrintAcs.Height = 55;
                simpleButton2.Text = "预览/设置打印机";
            }
        }
        /// <summary>
        /// 插入或更新联系方式
        /// </summary>
        /// <param name="cId"></param>
        /// <param name="contact_type_id"></param>
        /// <param name="content"></param>
        /// <param name="isInsert">是否增加联系方式</param>
        /// <param name="contact_id">联系方式ID号,isInsert=true时传入0</param>
        /// <returns></returns>
        private bool InsertOrUpdate_JoinType(int cId, int contact_type_id, string content, bool isInsert, int contact_id, int place)
        {
            // Fills the shared kh_client_contactBE object. Use_state_id, Memo and Is_defalt_show
            // are set the same on both paths, Create_by only on insert, and Modify_by, id and
            // place only on update.
            bool blResult = true;
            kh_client_contactBE.Cid = cId;
            kh_client_contactBE.Contact_type_id = contact_type_id;
            kh_client_contactBE.Content = content;
            kh_client_contactBE.Use_state_id = 1;
            kh_client_contactBE.Memo = "";
            kh_client_contactBE.Is_defalt_show = 1;
            string errMsg = "";
            if (isInsert)
            {
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                kh_client_contactBF.Insert(kh_client_contactBE, ref errMsg,jb_worker.Worker_id);
            }
            else
            {
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                kh_client_contactBE.Client_contact_id = contact_id;
                kh_client_contactBE.Place = place;
                kh_client_contactBF.UpDate(kh_client_contactBE, ref errMsg,jb_worker.Worker_id);
            }
            // An empty errMsg counts as success. The contact grid is then reloaded for the client;
            // on failure the message title carries contact_id, which is 0 for an insert.
            if (errMsg == "")
            {
                SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
            }
            else
            {
                XtraMessageBox.Show(errMsg, "错误-默认号码" + contact_id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                blResult = false;
            }
            return blResult;
        }
        /// <summary>
        /// 设置默认方式
        /// </summary>
        /// <param name="cId"></param>
        private void SetDefaualtNum(int cId)
        {
            // The business object is created on first use, so this can run before anything else
            // has set kh_client_contactBF.
            if (kh_client_contactBF == null) { kh_client_contactBF = new Kh_client_contactBF(); }
            DataTable nT = kh_client_contactBF.GetDateForIsDefault(cId);
            // All three boxes and their tags are cleared first, so a type with no row keeps
            // nothing of the previous client.
            {
                textEdit2.Tag = null; textEdit2.Text = "";
                textEdit3.Tag = null; textEdit3.Text = "";
                textEdit4.Tag = null; textEdit4.Text = "";
            }
            // CONTACT_TYPE_ID 1, 2 and 3 fill textEdit2, textEdit3 and textEdit4. Other types are
            // ignored, and if two rows share a type the later row wins.
            for (int i = 0; i < nT.Rows.Count; i++)
            {
                switch (StaticTool.ToInt(nT.Rows[i]["CONTACT_TYPE_ID"]))
                {
                    case 1:
                        // The box's Tag keeps the contact row id as an int, and the matching
                        // layout item's Tag keeps PLACE as a string.
                        textEdit2.Tag = StaticTool.ToInt(nT.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit2.Text = nT.Rows[i]["CONTENT"].ToString();
                        layoutItem_DeMobile.Tag = nT.Rows[i]["PLACE"].ToString();
                        break;
                    case 2:
                        textEdit3.Tag = StaticTool.ToInt(nT.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit3.Text = nT.Rows[i]["CONTENT"].ToString();
                        layoutItem_Dephone.Tag = nT.Rows[i]["PLACE"].ToString();
                        break;
                    case 3:
                        textEdit4.Tag = StaticTool.ToInt(nT.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit4.Text = nT.Rows[i]["CONTENT"].ToString();
                        layoutItem_DeEmail.Tag = nT.Rows[i]["PLACE"].ToString();
                        break;
                }
            }
        }

        private void contextMenu_AddItem_Opening(object sender, CancelEventArgs e)
        {

        }

        private void 关闭分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's text is the state: it shows the action that the next click will
            // perform.
            if (关闭分组ToolStripMenuItem.Text == "关闭所有分组")
            {
                关闭分组ToolStripMenuItem.Text = "展开所有分组";
                grvMeal_NoSelect.CollapseAllGroups();
            }
            else
            {
                关闭分组ToolStripMenuItem.Text = "关闭所有分组";
                grvMeal_NoSelect.ExpandAllGroups();
            }
        }
    }
}
