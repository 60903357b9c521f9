/*
 * Copies result templates from one item to another. Items load into the tree at startup, or are
 * replaced by a pinyin-code search when Enter is pressed. Focusing a node loads that item's
 * templates into the middle grid and stores its name and ID in two hidden labels, which are the
 * shared state the save step reads. The user picks templates from one item into the selection
 * grid, then focuses the target item, then saves. Focusing another node does not clear the
 * selection grid, so picks survive that switch.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmItemResultDisc :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both objects have the same type: itemResBF is used only for reads and resultDiscBF only
        /// for inserts.
        /// </summary>
        CheckUpBF.Xm_result_discBF itemResBF;
        CheckUpBF.Xm_result_discBF resultDiscBF;
        CheckUpBE.Xm_result_discBE resultDisc;
        /// <summary>
        /// The operator ID, written as both Create_by and Modify_by on every copied record and
        /// passed to Insert.
        /// </summary>
        private int workID = 0;
        public FrmItemResultDisc(int workID)
        {
            this.workID = workID;
            itemResBF = new CheckUpBF.Xm_result_discBF();
            resultDiscBF = new CheckUpBF.Xm_result_discBF();
            InitializeComponent();
        }

        private void FrmItemResultDisc_Load(object sender, EventArgs e)
        {
            trlItem.DataSource = new CheckUpBF.MealBF().GetItemAll();
            trlItem.BestFitColumns();
            trlItem.CollapseAll();
            // The table returned for item ID 0 supplies the columns that both copy paths fill, and
            // every picked row is appended to this same table.
            grdItemSelectDisc.DataSource = itemResBF.Get_xm_resultByItemid(0);
        }

        private void txtQuery_Pym_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter runs the search; other keys just edit the text.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                trlItem.DataSource = new CheckUpBF.Xm_itemBF().GetItemByPYM(((DevExpress.XtraEditors.TextEdit)sender).Text);
            }
        }
        private void trlItem_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            RefreshItemRes();
        }
        /// <summary>
        /// 更新显示
        /// </summary>
        private void RefreshItemRes()
        {
            // FocusedNode is null when the tree has no rows, so nothing is reloaded in that case.
            DevExpress.XtraTreeList.Nodes.TreeListNode curNode= trlItem.FocusedNode;
            if (curNode == null)
            {
                return;
            }
            int itemID = Convert.ToInt32(curNode.GetValue(tlcItemID));
            
            // The labels are hidden and exist only to carry the focused item's name and ID to the
            // save handler.
            label2.Text = curNode.GetValue(tlcName).ToString();
            label1.Text= itemID.ToString();
            grdItemRes.DataSource = itemResBF.Get_xm_resultByItemid(itemID);
            grvItemRes.ExpandAllGroups();
        }
        private void grvItemDisc_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the focused detail row into the selection table, then deletes it from the source
        /// view so it cannot be picked twice. A focused group row does nothing, and no focused row
        /// shows the message from the exception.
        /// </summary>
        private void AddItemDisc()
        {
            try
            {
                DataTable dtSelect = (DataTable)grdItemSelectDisc.DataSource;
                DataRow row= grvItemRes.GetFocusedDataRow();
                if (row != null)
                {
                    if (!grvItemRes.IsGroupRow(grvItemRes.FocusedRowHandle))
                    {
                        DataRow rowNew = dtSelect.NewRow();
                        rowNew["ITEM_NAME"] = row["ITEM_NAME"];
                        rowNew["RESULT"] = row["RESULT"];
                        rowNew["DESCRIBE"] = row["DESCRIBE"];
                        rowNew["RESULT_DISC_ID"] = row["RESULT_DISC_ID"];
                        rowNew["PLACE"] = row["PLACE"];
                        rowNew["CHECK_RESULT_FLAG_ID"] = row["CHECK_RESULT_FLAG_ID"];
                        dtSelect.Rows.Add(rowNew);
                        grdItemSelectDisc.DataSource = dtSelect;
                        grvItemRes.DeleteRow(grvItemRes.FocusedRowHandle);
                    }
                }
                 else
                {
                    throw new Exception("请重新选择！");
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Copies every selected detail row before deleting any of them, because the handles from
        /// GetSelectedRows refer to the view as it is before deletion. Selected group rows are
        /// skipped.
        /// </summary>
        private void 选择加入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtSelect = (DataTable)grdItemSelectDisc.DataSource;
            int[] rowindx = grvItemRes.GetSelectedRows();
            if (rowindx.Length > 0)
            {
                for (int i = 0; i < rowindx.Length; i++)
                {
                    if (!grvItemRes.IsGroupRow(rowindx[i]))
                    {
                        DataRow rowNew = dtSelect.NewRow();
                        rowNew["ITEM_NAME"] = grvItemRes.GetDataRow(rowindx[i])["ITEM_NAME"];
                        rowNew["RESULT"] = grvItemRes.GetDataRow(rowindx[i])["RESULT"];
                        rowNew["DESCRIBE"] = grvItemRes.GetDataRow(rowindx[i])["DESCRIBE"];
                        rowNew["RESULT_DISC_ID"] = grvItemRes.GetDataRow(rowindx[i])["RESULT_DISC_ID"];
                        rowNew["PLACE"] = grvItemRes.GetDataRow(rowindx[i])["PLACE"];
                        rowNew["CHECK_RESULT_FLAG_ID"] = grvItemRes.GetDataRow(rowindx[i])["CHECK_RESULT_FLAG_ID"];
                        dtSelect.Rows.Add(rowNew);
                    }
                }
                grdItemSelectDisc.DataSource = dtSelect;
                grvItemSelectDisc.ExpandAllGroups();
                grvItemRes.DeleteSelectedRows();
            }
        }

        private void grvItemRes_DoubleClick(object sender, EventArgs e)
        {
            AddItemDisc();
        }

        /// <summary>
        /// Clears the picks by reloading the item-0 table. Rows already removed from the source
        /// grid come back only when an item is focused again.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            grdItemSelectDisc.DataSource = itemResBF.Get_xm_resultByItemid(0);
        }

        /// <summary>
        /// Removes a picked row from the selection; group rows are ignored.
        /// </summary>
        private void grdItemSelectDisc_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grvItemSelectDisc.GetFocusedDataRow();
            if (row != null)
            {
                if (!grvItemSelectDisc.IsGroupRow(grvItemSelectDisc.FocusedRowHandle))
                {
                    grvItemSelectDisc.DeleteRow(grvItemSelectDisc.FocusedRowHandle);
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(("是否把上边表格中选择的模板复制到" + label2.Text + "这个项目中去？"), "提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Insert reports errors through sTerr. A non-empty value ends the loop through
                    // the catch below, and any rows inserted earlier in the loop stay inserted.
                    string sTerr = null;
                    DataTable dtSelect = (DataTable)grdItemSelectDisc.DataSource;
                    for (int i = 0; i < dtSelect.Rows.Count; i++)
                    {
                        resultDisc = new CheckUpBE.Xm_result_discBE();
                        resultDisc.Create_by = workID;
                        // The target is the last focused tree item, not the item each template
                        // came from.
                        resultDisc.Item_id = Convert.ToInt32(label1.Text.Trim());
                        resultDisc.Describe = dtSelect.Rows[i]["DESCRIBE"].ToString();
                        resultDisc.Memo = "";
                        resultDisc.Result = dtSelect.Rows[i]["RESULT"].ToString();
                        // A DBNull value turns into an empty string here, so Convert.ToInt32
                        // throws and the catch shows the message.
                        resultDisc.Place = Convert.ToInt32(dtSelect.Rows[i]["PLACE"].ToString());
                        resultDisc.Use_state_id = 1;
                        resultDisc.Check_result_flag_id = Convert.ToInt32(dtSelect.Rows[i]["CHECK_RESULT_FLAG_ID"].ToString());
                        resultDisc.Modify_by = workID;
                        resultDisc.Is_defalt_show = 0;
                        // resultDisc is replaced on each pass, so only the last inserted ID
                        // remains in it.
                        resultDisc.Result_disc_id = resultDiscBF.Insert(resultDisc, ref sTerr, workID);
                        if (sTerr != null && sTerr != "")
                        {
                            throw new Exception(sTerr);
                        }
                    }
                    if (sTerr == null || sTerr == "")
                    {
                        MessageBox.Show("保存成功！");
                        // Reloads the target item so its new copies appear; the selection grid is
                        // left as it is.
                        RefreshItemRes();
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                }
            }
        }

    }
}
