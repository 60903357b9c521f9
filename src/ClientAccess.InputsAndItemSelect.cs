/*
 * Handles the add/subtract-items part of the client registration form. It prints barcodes, stores
 * printer choices in an XML config, filters keystrokes, fills the age from the birthday and loads
 * a client photo. It also fills the default contact fields and moves combination items between an
 * unselected grid and a selected grid while keeping a discounted running total in txtMoney_Item.
 * Each item move first calls SaveGridWithM_Book, then copies the picked rows to the other side and
 * deletes them from the source grid. Each of the three printer nodes under Config/PrinterSetting
 * is written by two different combo handlers. The handlers share form state such as SelectRow,
 * jb_worker, kh_client_contactBE/BF and MealNoSelectDT.
 */
#region <<using 引用>>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.Utils;
using CommonAccess;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;
#endregion

namespace CheckUpManager5
{
    /// <summary>
    /// 体检客户登记
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region <<加减项打印事件>>
        /// <summary>
        /// 加减项基本信息-打印条形码
        /// </summary>
        private void btnPrintBarCode_AddSub_Click(object sender, EventArgs e)
        {
            // The printer name is checked first, then the barcode text; if either is blank a
            // prompt is shown and the handler ends before any query or print.
            if (comBarCodePrints_AddSub.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string pBarCode = "";
            if (txtBarCode_AddSub.Text.Trim() != "")
            {
                pBarCode = txtBarCode_AddSub.Text.Trim();
            }
            else
            {
                XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // IsContiuePrint gets the registration id from SelectRow and 100, the same check state
            // id that the direct-print branch records below; when it returns false nothing is
            // fetched or printed.
            if (!IsContiuePrint(StaticTool.ToInt(SelectRow["RegId"]), 100)) return;

            //获取条码数据集
            Tj_Barcode_InfoBF tj_barcode_InfoBF = new Tj_Barcode_InfoBF();
            DataTable dt = null;

            // The checkboxes are tested in this order, so chkAddBar wins over chk_Add_barCode when
            // both are checked; with neither checked the plain barcode query is used.
            if (chkAddBar.Checked)
                dt = tj_barcode_InfoBF.GetBarcodeInfoAllByDataTable(pBarCode);
            else if (chk_Add_barCode.Checked) //加项
                dt = tj_barcode_InfoBF.GetBarcodeInfoAllAddByDataTable(pBarCode);
            else //不打加项
                dt = tj_barcode_InfoBF.GetBarcodeInfoByDataTable(pBarCode);

            // Preview and the add-item checkbox both open FrmShowBarcode instead of printing; the
            // handler subscribed here prints whatever table the form passes back. Only the
            // direct-print branch below writes a flow record.
            if (chePrvbarCode_AddSub.Checked)
            {
                //1:预览
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }
            else if (chk_Add_barCode.Checked)
            {
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }
            else
            {
                this.PrintBarcode(dt, comBarCodePrints_AddSub.Text.Trim());
                //更新客户流程
                Tj_reg_timeBE tj_reg_timeBE = new Tj_reg_timeBE();
                // The flow record links this registration to check state 100 and the current
                // worker; any error text from Insert comes back through pResult.
                tj_reg_timeBE.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_timeBE.Check_state_id = 100;
                tj_reg_timeBE.Create_by = jb_worker.Worker_id;
                string pResult = "";
                tj_reg_TimeBF.Insert(tj_reg_timeBE, ref pResult, jb_worker.Worker_id);
            }
        }

        /// <summary>
        /// 加减项基本信息条码打印选择完成事件
        /// </summary>
        /// <param name="tb"></param>
        void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            // Prints the table passed back by FrmShowBarcode to the printer named in
            // com_Print_BarCode, not in comBarCodePrints_AddSub, which the direct print uses.
            this.PrintBarcode(tb, com_Print_BarCode.Text.Trim());
        }

        /// <summary>
        /// 加减项-指引单打印 打印机选择事件
        /// </summary>
        private void com_Print_direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // Saves the guide-sheet printer name. comDirPrints_AddSub writes the same node, so the
            // config holds whichever of the two combos changed last.
            x.SetNodeValue("Config/PrinterSetting/zydPrinterName", this.com_Print_direction.Text);
        }

        /// <summary>
        /// 加减项-条码打印 打印机选择事件
        /// </summary>
        private void com_Print_BarCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // Shares the barcode printer node with comBarCodePrints_AddSub; the last change made
            // through either combo is the one kept.
            x.SetNodeValue("Config/PrinterSetting/txmPrinterName", this.com_Print_BarCode.Text);
        }

        /// <summary>
        /// 加减项-指引单打印事件
        /// </summary>
        void comDirPrints_AddSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // Writes the same guide-sheet node as com_Print_direction.
            x.SetNodeValue("Config/PrinterSetting/zydPrinterName", this.comDirPrints_AddSub.Text);
        }

        /// <summary>
        /// 加减项-条码打印事件
        /// </summary>
        void comBarCodePrints_AddSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // Writes the same barcode printer node as com_Print_BarCode.
            x.SetNodeValue("Config/PrinterSetting/txmPrinterName", this.comBarCodePrints_AddSub.Text);
        }

        /// <summary>
        /// 加减项-缴费单打印 打印机选择事件
        /// </summary>
        private void com_Print_Bill_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // Saves the bill printer name; comBillPrints_AddSub writes the same node.
            x.SetNodeValue("Config/PrinterSetting/pjPrinterName", this.com_Print_Bill.Text);
        }

        /// <summary>
        /// 加减项-缴费单打印 打印机选择事件
        /// </summary>
        void comBillPrints_AddSub_Click(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            // This handler runs on Click rather than on a selection change, so it saves whatever
            // text the combo holds when it is clicked, which may be the previous choice.
            x.SetNodeValue("Config/PrinterSetting/pjPrinterName", this.comBillPrints_AddSub.Text);
        }

        /// <summary>
        /// 证件文本框输入事件
        /// </summary>
        private void txtCardId_All_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 年龄文本框输入事件
        /// </summary>
        private void txtAges_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only character codes 48–57 (the digits 0–9) and 8 (Backspace) get through; any other
            // key is marked Handled so it never reaches the text.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || Convert.ToInt32(e.KeyChar) == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 年龄文本框内容改变事件
        /// </summary>
        private void txtAges_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 出生日期文本框事件
        /// </summary>
        private void txtBirthday_EditValueChanged(object sender, EventArgs e)
        {
            //直接计算从出生日期到现在的年龄
            this.txtAges.Text = BirAndAgeBF.BirToAge(txtBirthday.DateTime).ToString();
        }

        /// <summary>
        /// 输入完项目拼音首字母回车后，将光标移到TAB
        /// </summary>
        private void lueGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Sending Tab after Enter moves focus to the next control in tab order, so the
                // user can go on typing without the mouse.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 保存折扣
        /// </summary>
        private void btnChangeDiscount_Item_Click(object sender, EventArgs e)
        {
            DataTable dt = M_bookDT;
            bool flag = true;

            // Clicking the button unlocks the per-item discount spin for editing.
            this.spinDisCount_Item.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 加减项金额改变事件
        /// </summary>
        private void txtMoney_AddStract_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 后台字段布局
        /// </summary>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds a two-column lookup from the grid's visible columns in display order: Code
            // holds the field name and Caption the header, so hidden columns can't be chosen. For
            // example, visible columns NAME "姓名" and PRICE "金额" give two rows. lW_SurePostion1 is
            // then bound to the grid and opens its quick-positioning form.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow row = dt.NewRow();
                row["Code"] = gv.VisibleColumns[i].FieldName;
                row["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(row);
            }
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            lW_SurePostion1.ShowQuickPostionFrm(this.lW_SurePostion1);
        }

        /// <summary>
        /// 加减项-折扣输入校验
        /// </summary>
        private void spinDisCount_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The range is checked only when Enter is pressed. For example, 0.85 passes and
                // 1.2 gets the prompt. The text is not reset, so an out-of-range value stays in
                // the editor.
                if (StaticTool.ToDecimal(spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// 加减项 检测号文本框输入事件
        /// </summary>
        private void txtBarCodeNums_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke filtering is handed to StringTool.IsNumber, which gets the event args so
            // it can mark the key handled.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 加减项 检测号文本框输入事件
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit filter as txtBarCodeNums, wired to a second editor.
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 获取远程图片
        /// </summary>
        private void GetImage(int cid)
        {
            // The same query text is used twice: run here only to see whether any photo row
            // exists, then passed to ImageBF.ShowImage to fetch the bytes.
            string sql = "select PHOTO from KH_PHOTO where cid=" + cid;
            QueryBF queryBF = new QueryBF();
            DataTable dt = queryBF.GetTable(sql);
            if (dt.Rows.Count > 0)
            {
                ImageBF imageBF = new ImageBF();
                byte[] bt = imageBF.ShowImage(sql);

                // An empty byte array leaves the picture that is already shown; only a query with
                // no rows clears pictureBox1.
                if (bt.Length != 0)
                {
                    MemoryStream ms = new MemoryStream(bt, true);
                    ms.Write(bt, 0, bt.Length);
                    // The decoded image is copied into a new Bitmap before the temporary one is
                    // disposed, because a GDI+ bitmap built from a stream needs that stream to
                    // stay open; the copy lets the stream be closed.
                    using (Bitmap tmp = new Bitmap(ms))
                    {
                        pictureBox1.Image = new Bitmap(tmp);
                    }
                    ms.Close();
                }
            }
            else
            {
                pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// 图片转化为 二进制流
        /// </summary>
        public byte[] ConvertByteFromImg()
        {
            // Re-encodes the shown picture as JPEG, whatever its source format, and returns the
            // bytes. pictureBox1.Image must be set, or the Bitmap constructor throws.
            MemoryStream mem = new MemoryStream();
            Bitmap map = new Bitmap(pictureBox1.Image);
            map.Save(mem, System.Drawing.Imaging.ImageFormat.Jpeg);//根据需要吧图片存储为：GIF/JPEG/BMP/EMF/WMF/ICON/PNG
            map.Dispose();
            byte[] img = new byte[mem.Length];
            // Save leaves the stream position at the end, so it is reset to 0 before Read. The
            // array is sized from Length, so one Read copies the whole encoded image.
            mem.Position = 0;
            mem.Read(img, 0, Convert.ToInt32(mem.Length));
            mem.Close();
            return img;
        }
        #endregion

        #region <<加减项 项目事件>>

        /// <summary>
        /// 扩展信息 关闭 或显示事件
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Panel1-only means the extended info is hidden. In that case OtherSaveCustInfo runs
            // first, and if it fails the layout stays as it is; otherwise both panels are shown
            // stacked vertically. The other branch hides the extended panel again.
            if (splitContainerControl3.PanelVisibility == SplitPanelVisibility.Panel1)
            {
                if (!OtherSaveCustInfo())
                {
                    isUpdateBaseInfo = false;
                    return;
                }
                this.simpleButton1.Text = "隐藏扩展信息";
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                this.splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl3.Horizontal = false;
            }
            else
            {
                this.splitContainerControl3.Horizontal = true;
                this.splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                // Which meal tab shows depends on the form title: "加减项" shows the second page and
                // hides the first, and any other title does the reverse.
                if (this.Text == "加减项")
                {
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = true;
                }
                else
                {
                    xtraTab_MealItem.TabPages[0].PageVisible = true;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;
                }
                this.simpleButton1.Text = "保存并设置扩展信息";
                isUpdateBaseInfo = false;
            }
        }

        /// <summary>
        /// 界面 大小改变事件
        /// </summary>
        private void ClientAccess_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 实时刷新可用项目集
        /// </summary>
        private void txtMealPYM_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing is loaded until a sex is chosen, because both meal queries filter by it.
            if (lookUp_Sex.EditValue == null) return; //没有选择性别的情况下
            if (e.KeyCode == Keys.Return)
            {
                // Enter with an empty box loads every meal for the chosen sex; otherwise the box
                // text, upper-cased, is passed as a pinyin-initials filter.
                if (this.txtMealPYM.Text.Trim() == "")
                    treeMealGroup.DataSource = new RegBF().GetMealViewToTreeList(StaticTool.ToInt(lookUp_Sex.EditValue)); //获取所有的可用项目
                else
                    treeMealGroup.DataSource = new RegBF().GetMealViewToTreeListByPYM(StaticTool.ToInt(lookUp_Sex.EditValue), txtMealPYM.Text.ToUpper());
                treeMealGroup.BestFitColumns();
                // Captions are set again after each rebind. These six column names must exist in
                // the results of both queries, or the column lookups here fail.
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["PRICE"].Caption = "套餐金额";
                treeMealGroup.Columns["S_PRICE"].Caption = "原价";
                treeMealGroup.Columns["M_PRICE"].Caption = "会员价";
                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
            }
        }
        #endregion

        #region <<加减项 界面控制事件>>
        /// <summary>
        /// 加减项-条码打印预览功能关闭或显示事件
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The button text doubles as the toggle state. Opening shows six layout items, enables
            // five editors and sets the group height to 105; closing reverses all of this and sets
            // the height to 55.
            if (this.simpleButton2.Text == "预览/设置打印机")
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_bars1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvbarPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvdirPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_barPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_dirPrints1, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem71, true);
                this.com_Print_direction.Enabled = true;
                this.com_Print_BarCode.Enabled = true;
                this.chePrvDirBill_Select.Enabled = true;
                this.chePrvbarCode_Select.Enabled = true;
                this.txtBarCodeNums.Enabled = true;
                this.groupPrintAcs.Height = 105;
                this.simpleButton2.Text = "关闭设置打印机";
            }
            else
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_bars1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvbarPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvdirPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_barPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_dirPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem71, false);
                this.com_Print_direction.Enabled = false;
                this.com_Print_BarCode.Enabled = false;
                this.chePrvDirBill_Select.Enabled = false;
                this.chePrvbarCode_Select.Enabled = false;
                this.txtBarCodeNums.Enabled = false;
                this.groupPrintAcs.Height = 55;
                this.simpleButton2.Text = "预览/设置打印机";
            }
        }
        #endregion

        #region <<登记基本内容默认设置>>
        /// <summary>
        /// 添加联系方式
        /// </summary>
        private bool InsertOrUpdate_JoinType(int cId, int contact_type_id, string content, bool isInsert, int contact_id = 0, int place = 0)
        {
            // Fills the shared kh_client_contactBE, always with use state 1, an empty memo and
            // default-show flag 1. An insert sets only Create_by, while an update also sets
            // Modify_by, the contact id and the place. An empty strResult means success and
            // reloads the client's contact list through SetDataSource_TouchMode. Any error text is
            // shown with contact_id in the caption, and false is returned.
            bool blag = true;
            this.kh_client_contactBE.Cid = cId;
            this.kh_client_contactBE.Contact_type_id = contact_type_id;
            this.kh_client_contactBE.Content = content;
            this.kh_client_contactBE.Use_state_id = 1; //默认
            this.kh_client_contactBE.Memo = "";
            this.kh_client_contactBE.Is_defalt_show= 1;
            string strResult = "";
            if (isInsert)
            {
                this.kh_client_contactBE.Create_by = jb_worker.Worker_id;
                this.kh_client_contactBF.Insert(kh_client_contactBE, ref strResult, jb_worker.Worker_id);
            }
            else
            {
                this.kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                this.kh_client_contactBE.Client_contact_id = contact_id;
                this.kh_client_contactBE.Place = place;
                this.kh_client_contactBF.UpDate(kh_client_contactBE, ref strResult, jb_worker.Worker_id);
            }

            if (strResult == "")
            {
                this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(cId));
            }
            else
            {
                XtraMessageBox.Show(strResult, "错误-默认号码" + contact_id, MessageBoxButtons.OK, MessageBoxIcon.Error);
                blag = false;
            }
            return blag;
        }

        /// <summary>
        /// 设置默认联系方式
        /// </summary>
        private void SetDefaualtNum(int cId)
        {
            // The business object is created on first use, so this method can run before anything
            // else has set it up.
            if (kh_client_contactBF == null) kh_client_contactBF = new Kh_client_contactBF();
            var ds = kh_client_contactBF.GetDateForIsDefault(cId);
            // Before loading, the ids kept in Tag are cleared as well as the text, so a type this
            // client lacks inserts on a later save instead of updating a stale id.
            {
                textEdit2.Tag = null;
                textEdit2.Text = "";
                textEdit3.Tag = null;
                textEdit3.Text = "";
                textEdit4.Tag = null;
                textEdit4.Text = "";
            }
            // Rows are sorted by CONTACT_TYPE_ID: 1 fills textEdit2, 2 fills textEdit3 and 3 fills
            // textEdit4. Each keeps the contact id in the editor's Tag and PLACE in the matching
            // layout item's Tag. Other types are ignored, and if two rows share a type the later
            // row wins. The layout item tags are not cleared by the reset above.
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                switch (StaticTool.ToInt(ds.Rows[i]["CONTACT_TYPE_ID"]))
                {
                    case 1:
                        textEdit2.Tag = StaticTool.ToInt(ds.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit2.Text = ds.Rows[i]["CONTENT"].ToString();
                        layoutItem_DeMobile.Tag =  ds.Rows[i]["PLACE"].ToString();
                        break;
                    case 2:
                        textEdit3.Tag = StaticTool.ToInt(ds.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit3.Text = ds.Rows[i]["CONTENT"].ToString();
                        layoutItem_Dephone.Tag = ds.Rows[i]["PLACE"].ToString();
                        break;
                    case 3:
                        textEdit4.Tag = StaticTool.ToInt(ds.Rows[i]["CLIENT_CONTACT_ID"]);
                        textEdit4.Text = ds.Rows[i]["CONTENT"].ToString();
                        layoutItem_DeEmail.Tag = ds.Rows[i]["PLACE"].ToString();
                        break;
                }
            }
        }
        #endregion

        #region <<加减项>>
        /// <summary>
        /// 右键菜单弹出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_AddItem_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// 关闭或展开所有加减 右键快捷操作项菜单事件
        /// </summary>
        private void 关闭分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text doubles as the state: it shows the action the next click will take on
            // the unselected grid.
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

        /// <summary>
        /// 加减项 选大
        /// </summary>
        private void popup_To_Yes_Select_Click(object sender, EventArgs e)
        {
            //保存折扣
            this.SaveGridWithM_Book();
            // Collapsed group rows in the selection are expanded into every data row whose
            // COM_TYPE_NAME equals the group text with the "组合类型:" prefix removed. For example, a
            // collapsed group showing "组合类型: A" collects every row whose COM_TYPE_NAME is "A". The
            // indices of those rows go into list.
            List<int> list = new List<int>();
            int[] SelectedRows = grvMeal_NoSelect.GetSelectedRows();
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                int pSelectedRow = StaticTool.ToInt(SelectedRows[i]);
                if (grvMeal_NoSelect.IsGroupRow(pSelectedRow))
                {
                    if (!grvMeal_NoSelect.GetRowExpanded(pSelectedRow))
                    {
                        string pGroupName = grvMeal_NoSelect.GetGroupRowDisplayText(pSelectedRow);
                        pGroupName = pGroupName.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvMeal_NoSelect.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvMeal_NoSelect, j, "COM_TYPE_NAME").Trim() == pGroupName)
                            {
                                list.Add(j);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < list.Count; i++)
            {
                int pSelectedRow = StaticTool.ToInt(list[i]);
                DataRow dr = GridClass.GetSelectRow(grvMeal_NoSelect, pSelectedRow);
                // Each moved row adds PAY_PRICE × DISCOUNT to the running total. For example, a
                // price of 120 at discount 0.8 adds 96, so a total of 200 becomes 296.
                decimal price = StaticTool.ToDecimal(dr["PAY_PRICE"]) * StaticTool.ToDecimal(dr["DISCOUNT"]);
                this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + price); //折扣合计
                this.OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, dr);
            }

            //移动到右边
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                int pSelectedRow = StaticTool.ToInt(SelectedRows[i]);
                //加减项未选择项目集表格
                if (!list.Contains(pSelectedRow))
                {
                    if (pSelectedRow < 0) continue;
                    DataRow dr = GridClass.GetSelectRow(grvMeal_NoSelect, pSelectedRow);
                    // This branch takes the multiplier from the column at position 4 rather than
                    // from the DISCOUNT column by name.
                    decimal MEAL_PRICE = StaticTool.ToDecimal(dr["PAY_PRICE"]) * StaticTool.ToDecimal(dr[4]);
                    this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + MEAL_PRICE); //折扣合计
                    this.OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, dr);
                }
            }
            // When no collapsed group was picked, grouping is cleared before DeleteSelectedRows
            // and the groups are expanded again afterwards; when groups were picked, the selected
            // rows are deleted with grouping still in place.
            if (list.Count <= 0)
            {
                grvMeal_NoSelect.ClearGrouping();
                grvMeal_NoSelect.DeleteSelectedRows();
                grvMeal_NoSelect.ExpandAllGroups();
            }
            else
                grvMeal_NoSelect.DeleteSelectedRows();

            // The remaining rows are copied as value arrays first, because the rows read from the
            // grid may belong to MealNoSelectDT itself, which is cleared next.
            List<object[]> restRows = new List<object[]>();
            for (int j = 0; j < grvMeal_NoSelect.DataRowCount; j++)
            {
                DataRow dr = grvMeal_NoSelect.GetDataRow(j);
                restRows.Add(dr.ItemArray);
            }
            MealNoSelectDT.Rows.Clear();
            foreach (object[] values in restRows)
            {
                MealNoSelectDT.Rows.Add(values);
            }
            grdMeal_NoSelect.DataSource = MealNoSelectDT;
            if (txtComPym.Text.Trim() != "")
            {
                DataTable dt = MealNoSelectDT.Copy();
                DataView dv = dt.DefaultView;
                // Single quotes in the search text are doubled so the RowFilter string literal
                // stays valid; for example, a'b becomes a''b.
                dv.RowFilter = " pym like '%" + txtComPym.Text.Trim().Replace("'", "''") + "%' ";
                grdMeal_NoSelect.DataSource = dv.Table;
            }
            else
                grdMeal_NoSelect.DataSource = MealNoSelectDT;
        }

        /// <summary>
        /// 关闭或展开所有 右键菜单项目
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same text toggle as the left-hand menu, applied to the selected grid.
            if (关闭所有分组ToolStripMenuItem.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem.Text = "展开所有分组";
                grvMeal_Select.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem.Text = "关闭所有分组";
                grvMeal_Select.ExpandAllGroups();
            }
        }

        /// <summary>
        /// 加减项 选小
        /// </summary>
        private void popup_To_No_Select_Click(object sender, EventArgs e)
        {
            //保存折扣
            this.SaveGridWithM_Book();
            // Mirrors the move to the right: the same group expansion is done on grvMeal_Select,
            // and each moved row is taken off the total and appended to MealNoSelectDT rather than
            // copied with OneToOneForGrid.
            List<int> list = new List<int>();
            int[] SelectedRows = grvMeal_Select.GetSelectedRows();
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                int pSelectedRow = StaticTool.ToInt(SelectedRows[i]);
                if (grvMeal_Select.IsGroupRow(pSelectedRow))
                {
                    if (!grvMeal_Select.GetRowExpanded(pSelectedRow))
                    {
                        string pGroupName = grvMeal_Select.GetGroupRowDisplayText(pSelectedRow);
                        pGroupName = pGroupName.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvMeal_Select.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvMeal_Select, j, "COM_TYPE_NAME").Trim() == pGroupName)
                            {
                                list.Add(j);
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < list.Count; i++)
            {
                int pSelectedRow = StaticTool.ToInt(list[i]);
                DataRow dr = GridClass.GetSelectRow(grvMeal_Select, pSelectedRow);
                decimal price = StaticTool.ToDecimal(dr["PAY_PRICE"]) * StaticTool.ToDecimal(dr["DISCOUNT"]);
                // The discounted price is subtracted. For example, 120 at 0.8 takes 96 off, so a
                // total of 296 drops back to 200.
                this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - price); //折扣合计
                this.MealNoSelectDT.Rows.Add(dr.ItemArray);
            }

            //移动到左边
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                int pSelectedRow = StaticTool.ToInt(SelectedRows[i]);
                //加减项未选择项目集表格
                if (!list.Contains(pSelectedRow))
                {
                    if (pSelectedRow < 0) continue;
                    DataRow dr = GridClass.GetSelectRow(grvMeal_Select, pSelectedRow);
                    decimal MEAL_PRICE = StaticTool.ToDecimal(dr["PAY_PRICE"]) * StaticTool.ToDecimal(dr[4]);
                    this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - MEAL_PRICE); //折扣合计
                    this.MealNoSelectDT.Rows.Add(dr.ItemArray);
                }
            }
            // Same delete sequence as the move to the right, here on the selected grid; the
            // unselected grid is not rebuilt in this handler.
            if (list.Count <= 0)
            {
                grvMeal_Select.ClearGrouping();
                grvMeal_Select.DeleteSelectedRows();
                grvMeal_Select.ExpandAllGroups();
            }
            else
                grvMeal_Select.DeleteSelectedRows();
        }

        /// <summary>
        /// 关闭或展开所有
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The same text toggle, applied to the add/subtract unselected item grid.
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
        #endregion
    }
}
