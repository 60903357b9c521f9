/*
 * Fills the lookup editors of this registration form with their reference lists and picks a
 * default value for each. It also copies a single booking record, passed as a DataRow, into the
 * form's controls. That load replaces the form's `regBF` instance, rebinds both charge-item grids,
 * and rebuilds `M_bookDT` from the selected-items view. `GetCanSelectComDT` reads the `regBF`
 * field, so it depends on that field having been assigned first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using CheckUpBE;
using System.IO;
using DevExpress.XtraPrinting;
using System.Drawing;

namespace CheckUpManagerFifthly
{
    public partial class FrmZybInfo : DevExpress.XtraEditors.XtraForm
    {
        #region privateMethod

        private void Init_Nation()
        {
            // The first row becomes the default; Rows[0] needs at least one nation row, and throws
            // when the table is empty.
            DataTable nation = new Kh_nation_typeBF().GetAll();
            lookUp_NationType.Properties.DataSource = nation;
            lookUp_NationType.Properties.ValueMember = "NATION_TYPE_ID";
            lookUp_NationType.Properties.DisplayMember = "NATION_TYPE_NAME";
            lookUp_NationType.EditValue = ((DataTable)lookUp_NationType.Properties.DataSource).Rows[0]["NATION_TYPE_ID"];
        }

        private void Init_Marriage()
        {
            lookUp_MarrType.Properties.DataSource = new Kh_marriage_typeBF().GetAll();
            lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            // Defaults to the first marriage type returned, with the same need for a non-empty
            // table as the nation list.
            lookUp_MarrType.EditValue = ((DataTable)lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }


        private void Init_TraceType()
        {
            Kh_client_zybBF kh_client_zybBF = new Kh_client_zybBF();
            //如果没有[职业病类型]
            if (kh_client_zybBF.ExistZybType() == -1)
            {
                // Runs only when `ExistZybType` returns -1; it adds the '职业病' trade type, with its
                // ID taken from the sequence `SEQ_TJ_TRADE_TYPE`.
                string sql = "insert into tj_trade_type(trade_type_id,create_by,modify_by, use_state_id,trade_type_name, place,pym,KEY,can_del,is_show,is_defalt_show) values(SEQ_TJ_TRADE_TYPE.Nextval, 6, 6, 1, '职业病', 99, 'ZYB', 'ZYB', 0, 1, 1)";
                if (kh_client_zybBF.ExecuteNonQuery(sql) <= 0)
                {
                    // A failed insert is only reported; the method goes on and binds the list
                    // anyway.
                    MessageBox.Show("职业病类型添加失败");
                }
            }
            // The list is loaded after the insert so that a newly added type is among the rows.
            lookUp_TraceType.Properties.DataSource = new Tj_trade_typeBF().GetAll();
            lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            // `ExistZybType` is called a second time so the default uses the ID as it stands after
            // any insert. If the insert failed, this is whatever the call returns in that state.
            int tjlxID = kh_client_zybBF.ExistZybType();
            lookUp_TraceType.EditValue = tjlxID;
        }

        private void Init_ClientByGroup()
        {
            try
            {
                // Only an unassigned group is filled in, so a group already chosen, for example by
                // `Init_BookDataToReg`, is kept.
                if (btnEditGroup.Tag == null)
                {
                    btnEditGroup.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                    btnEditGroup.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                }
            }
            catch
            {
                // Any exception from either lookup lands here and only shows this hint; Tag or
                // Text may be left partly set.
                DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataTable GetCanSelectComDT(int sex_Id)
        {
            // Delegates to the `regBF` field with 0 as the first argument.
            DataTable dt = regBF.GetComNotInMealID(0, sex_Id);
            return dt;
        }
        /// <summary>登记数据初始化
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public bool Init_BookDataToReg(DataRow dr)
        {
            //客户ID
            txtUserCode.Tag = dr["客户ID"].ToString().Trim();
            // The client ID goes into Tag and the code into Text, so the box carries both values.
            txtUserCode.Text = dr["CCODE"].ToString().Trim();
            txtUserName_All.Text = dr["姓名"].ToString().Trim();

            // A DBNull photo gives an empty string here and is skipped, as is a zero-length byte
            // array. The old image is cleared only when the column holds a value.
            if (dr["PHOTO"].ToString() != string.Empty)
            {

                picHeader.Image = null;
                byte[] b = (byte[])dr["PHOTO"];
                if (b.Length != 0)
                {
                    // The stream wraps the same array, so Write copies the bytes over themselves
                    // before the Bitmap is built.
                    MemoryStream mem = new MemoryStream(b, true);
                    mem.Write(b, 0, b.Length);
                    picHeader.Image = new System.Drawing.Bitmap(mem);
                    mem.Close();
                }
            }
            lookUp_Sex.EditValue = dr["性别编码"];
            txtAges.Text = dr["年龄"].ToString().Trim();
            txtBirthday.Text = dr["生日"].ToString().Trim();
            txtCardId_All.Text = dr["身份证"].ToString().Trim();
            btnMobile.Text = dr["手机"].ToString().Trim();
            btnPhone.Text = dr["固话"].ToString().Trim();
            //团体
            btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim();
            btnEditGroup.Text = dr["团体"].ToString().Trim();

            // Without a batch code the batch editor is simply cleared; its data source is left as
            // it was.
            if (dr["批次编码"].ToString().Trim() != string.Empty)
            {
                try
                {
                    Tt_gr_batchBF batchBF = new Tt_gr_batchBF();
                    // When the group has no batches of its own, the list falls back to the father
                    // batches for that group.
                    DataTable batch_dt = batchBF.GetTT_BatchByGroup_id(StaticTool.ToInt(btnEditGroup.Tag));
                    if (batch_dt.Rows.Count == 0)
                    {
                        batch_dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnEditGroup.Tag));
                    }
                    lueGrouPici.Properties.DataSource = batch_dt;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    lueGrouPici.EditValue = null;
                }
                catch { }
                lueGrouPici.EditValue = dr["批次编码"];
            }
            else
            {
                lueGrouPici.EditValue = null;
            }
            lookUp_MarrType.EditValue = dr["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dr["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dr["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dr["COUNTRY_TYPE_ID"];
            txtPassport.Text = dr["护照"].ToString().Trim();
            txtEmail.Text = dr["邮箱"].ToString().Trim();
            txtAddress_All.Text = dr["地址"].ToString().Trim();
            txtMemo_All.Text = dr["备注"].ToString().Trim();

            btnSelectMeal.Tag = dr["套餐ID"].ToString().Trim();
            btnSelectMeal.Text = dr["套餐"].ToString().Trim();
            btnSelectHistroyMeal.Text = string.Empty;
            lookUp_TraceType.EditValue = dr["TRADE_TYPE_ID"];
            if (dr["业务员号"].ToString().Trim() != string.Empty)
            {
                btnEditBusPersons.Tag = dr["业务员号"].ToString().Trim();
                btnEditBusPersons.Text = dr["业务员"].ToString().Trim();
            }
            txtBarCode.Text = dr["预约单号"].ToString().Trim();
            txtRegisterMemo.Text = dr["体检备注"].ToString().Trim();

            //客户id
            int client_Id = StaticTool.ToInt(dr["客户ID"]);

            //体检登记ID
            int reg_Id = StaticTool.ToInt(dr["REG_ID"]);

            //性别Id
            int sex_Id = StaticTool.ToInt(dr["性别编码"]);

            // This replaces the shared `regBF` field, which later calls such as
            // `GetCanSelectComDT` use.
            regBF = new RegBF();
            //折扣
            spinDisCount_Item.Text = regBF.GetDiscountByCid(client_Id).ToString();
            //预约价
            txtYJMoney_item.Text = dr["套餐价格"].ToString().Trim();
            //折扣后应付
            txtMoney_Item.Text = regBF.getBookDiscontPrice(reg_Id).ToString();
            //折扣后实付
            txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(reg_Id)).ToString();
            //套餐折扣
            spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(reg_Id)).ToString();

            //已选套餐列表
            if (grdMeal_Select.DataSource != null)
                grvMeal_Select.Columns.Clear();
            // Columns are cleared above when the grid was already bound, so the new table
            // regenerates them. `SetGridStyle` then hides and captions them.
            comSelectDT = regBF.GetPersonHistroyComList(StaticTool.ToInt(reg_Id));
            grdMeal_Select.DataSource = comSelectDT;
            SetGridStyle(grvMeal_Select);

            //可选套餐
            if (grdMeal_NoSelect.DataSource != null)
                grvMeal_NoSelect.Columns.Clear();
            // The selectable items depend on both sex and registration, as passed to
            // `Getperson_mealComNotInMealID`.
            comNoSelectDT = regBF.Getperson_mealComNotInMealID(StaticTool.ToInt(sex_Id), StaticTool.ToInt(reg_Id));
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            SetGridStyle(grvMeal_NoSelect);
            //台账
            if (M_bookDT == null)
                M_bookDT = regBF.GetComMeal();
            else
                M_bookDT.Rows.Clear();
            // The ledger table is created once through `GetComMeal` and later only emptied. It is
            // then rebuilt with one row for each data row of the selected-items view.
            for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
            {
                DataRow dr1 = GridClass.GetSelectRow(grvMeal_Select, i);
                DataRow drNewBook = null;
                drNewBook = M_bookDT.NewRow();
                drNewBook["COM_ID"] = dr1["COM_ID"];
                drNewBook["COM_TYPE_ID"] = dr1["COM_TYPE_ID"];
                drNewBook["COM_NAME"] = dr1["COM_NAME"];
                drNewBook["COM_PRICE"] = dr1["COM_PRICE"];
                drNewBook["PAY_PRICE"] = dr1["PAY_PRICE"];
                // The discount is read by column position 4 of the source row, not by name, so it
                // relies on the column order of `GetPersonHistroyComList`.
                drNewBook["DISCOUNT"] = dr1[4];
                drNewBook["COM_TYPE_NAME"] = dr1["COM_TYPE_NAME"];
                M_bookDT.Rows.Add(drNewBook);
            }

            // Every path that gets this far returns true; exceptions other than the swallowed
            // batch errors propagate to the caller.
            return true;
        }
        private void SetGridStyle(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // The ID columns stay in the data but are hidden. Columns that a table lacks are
            // passed to `GridClass` by name all the same.
            GridClass.SetCellVisible(gridView, "COM_ID", false);
            GridClass.SetCellVisible(gridView, "COM_TYPE_ID", false);
            GridClass.DeSetHeaderCaption(gridView, "COM_NAME", "收费项目");
            GridClass.DeSetHeaderCaption(gridView, "COM_PRICE", "原价");
            GridClass.DeSetHeaderCaption(gridView, "PAY_PRICE", "会员价");
            GridClass.DeSetHeaderCaption(gridView, "DISCOUNT", "折扣");
            GridClass.DeSetHeaderCaption(gridView, "COM_TYPE_NAME", "组合类型");
            GridClass.DeSetHeaderCaption(gridView, "PYM", "拼音码");
            GridClass.SetColWidth(gridView, "COM_PRICE", 80);
            GridClass.SetColWidth(gridView, "PAY_PRICE", 80);
            GridClass.SetColWidth(gridView, "COM_TYPE_NAME", 80);
            GridClass.SetColWidth(gridView, "DISCOUNT", 50);
            GridClass.SetColWidth(gridView, "PYM", 80);
            // Runs after the fixed widths are set, as the last styling step.
            gridView.BestFitColumns();
        }


        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
