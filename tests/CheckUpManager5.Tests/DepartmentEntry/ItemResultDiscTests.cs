/*
 * Seeds one result text on the pressure item through Xm_result_discBF. In FrmItemResultDisc, the
 * test focuses pressure in the tree, picks that text by double click, focuses the rate item and
 * runs the copy button's handler, with MessageBoxes given Yes. The rate item's stored result and
 * description are then read back, joined by '|'.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>Copying an item's result texts (templates) to another item.</summary>
    public class ItemResultDiscTests
    {
        [Fact]
        public void TheChosenTextsOfOneItemAreCopiedToTheFocusedItem()
        {
            EntryData d = new EntryData();
            string err = "";
            new Xm_result_discBF().Insert(new Xm_result_discBE { Item_id = d.PressureId, Result = "血压正常", Describe = "未见异常", Check_result_flag_id = 1, Place = 1 }, ref err, 6);
            FrmItemResultDisc f = new FrmItemResultDisc(6);
            using (new MessageBoxes(DialogResult.Yes))
            {
                f.Show();
                TreeList tree = EntryData.Field<TreeList>(f, "trlItem");
                // Focusing the pressure node fills the text grid; DataRowCount 1 confirms it holds
                // just the seeded text.
                tree.FocusedNode = tree.FindNodeByKeyID(d.PressureId);
                GridView texts = EntryData.Field<GridView>(f, "grvItemRes");
                Assert.Equal(1, texts.DataRowCount);
                texts.FocusedRowHandle = 0;
                // The double click on the focused row picks that text for copying, before focus
                // moves to the target item.
                EntryData.Call(f, "grvItemRes_DoubleClick", texts, EventArgs.Empty);
                tree.FocusedNode = tree.FindNodeByKeyID(d.RateId);
                EntryData.Call(f, "simpleButton1_Click", f, EventArgs.Empty);
                f.Close();
            }
            // "血压正常|未见异常" shows both the result and its description were copied onto the rate
            // item.
            Assert.Equal("血压正常|未见异常", d.Q.GetScalar("select concat(result, '|', \"DESCRIBE\") from xm_result_disc where item_id = ?", d.RateId));
        }
    }
}
