/*
 * Runs the chief-check split form end to end through its two docked lists, doc_chuShen_notSplit
 * and doc_chuShen_Splited. In the first test, a new client is queried into the not-split list,
 * given to doctor 6, and then expected in the split list. In the second test, two reviews are
 * given through ZJ_SplitBF, one is marked as extracted, and both are cancelled from the split
 * list. Each test closes the form in a finally block, so a failing assertion still leaves no
 * window open. Rows reads a list's row count through its private grdQuery grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>The first reviews of chief checks given to doctors (FrmCMCheckMain_Split and its two lists).</summary>
    public class SplitTests
    {
        static int Rows(object list)
        {
            // The grid's DataSource is only cast, so an unbound grid or a non-table source gives
            // null here.
            DataTable dt = Field<GridControl>(list, "grdQuery").DataSource as DataTable;
            // -1 for "no table yet" keeps a wait for 0 or 1 rows from passing before the list has
            // loaded.
            return dt == null ? -1 : dt.Rows.Count;
        }

        [Fact]
        public void ACheckedClientIsGivenToADoctorAndMovesToTheGivenList()
        {
            MainCheckData client = new MainCheckData();
            FrmCMCheckMain_Split form = FrmCMCheckMain_Split.Init_FrmCMCheckMain_Split(MainCheckData.Admin());
            form.Show();
            try
            {
                uc_chuShen_notSplit notSplit = (uc_chuShen_notSplit)form.doc_chuShen_notSplit.Control;
                uc_chuShen_Splited splited = (uc_chuShen_Splited)form.doc_chuShen_Splited.Control;
                // The condition is appended to the list's own query, so it starts with " and".
                // Narrowing it to this RegId keeps other clients out of the row counts.
                notSplit.QueryTaskByCondtion(" and reg_id = " + client.RegId);
                Until(() => Rows(notSplit) == 1);
                // A fresh client is expected in the not-split list with the result state "未确认".
                Assert.Equal("未确认", Field<GridView>(notSplit, "grvQuery").GetRowCellValue(0, "体检结果状态").ToString());

                Field<GridView>(notSplit, "grvQuery").SelectRow(0);
                // SplitUser acts on the selected row. The 6 it is given is the value later read
                // back as split_to.
                Call(notSplit, "SplitUser", 6);

                Assert.Equal("6", new ZJ_SplitBF().GetConfrimSplitedInfo(client.RegId).Rows[0]["split_to"].ToString());
                // The not-split list is checked at once, but the split list is waited for with
                // Until before its rows are read.
                Assert.Equal(0, Rows(notSplit));
                Until(() => Rows(splited) == 1);
                Assert.Equal(client.Name, Field<GridView>(splited, "grvQuery").GetRowCellValue(0, "姓名").ToString());
                // "管理员" is the reviewer expected for a split made by the account passed to
                // Init_FrmCMCheckMain_Split.
                Assert.Equal("管理员", Field<GridView>(splited, "grvQuery").GetRowCellValue(0, "初审医生").ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AGivenReviewIsTakenBackUnlessTheDoctorHasTakenItOut()
        {
            MainCheckData taken = new MainCheckData(), waiting = new MainCheckData();
            ZJ_SplitBF split = new ZJ_SplitBF();
            // splited_chuShen returns an empty string on success and a message otherwise. The
            // second call for waiting returns "该记录已经分配", which shows a review cannot be given
            // twice.
            Assert.Equal("", split.splited_chuShen(taken.RegId, 6, 6, 6));
            Assert.Equal("", split.splited_chuShen(waiting.RegId, 6, 6, 6));
            Assert.Equal("该记录已经分配", split.splited_chuShen(waiting.RegId, 6, 6, 6));
            // Only taken is marked as extracted, so the two rows must end up handled differently.
            Assert.Equal("", split.upd_splited_Extract(taken.RegId, 6));

            FrmCMCheckMain_Split form = FrmCMCheckMain_Split.Init_FrmCMCheckMain_Split(MainCheckData.Admin());
            form.Show();
            try
            {
                uc_chuShen_Splited splited = (uc_chuShen_Splited)form.doc_chuShen_Splited.Control;
                splited.QueryTaskByCondtion(" and reg_id in (" + taken.RegId + ", " + waiting.RegId + ")");
                Until(() => Rows(splited) == 2);
                GridView view = Field<GridView>(splited, "grvQuery");
                view.SelectRow(0);
                view.SelectRow(1);
                // Every message box is answered with OK, which also confirms the cancel; the box
                // texts are collected in All.
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    // Both rows are selected, so one cancel handles both. taken is refused with
                    // "已经提取" and keeps its split record; waiting loses its record.
                    Call(splited, "btnCancelSplit_Click", null, EventArgs.Empty);
                    Assert.Contains("已经提取", boxes.All);
                }
                Assert.Equal(1, split.GetConfrimSplitedInfo(taken.RegId).Rows.Count);
                Assert.Equal(0, split.GetConfrimSplitedInfo(waiting.RegId).Rows.Count);
                // After the cancel, the split list is left with only the extracted review, showing
                // "已提取".
                Assert.Equal(1, Rows(splited));
                Assert.Equal("已提取", view.GetRowCellValue(0, "主检意见状态").ToString());
                uc_chuShen_notSplit notSplit = (uc_chuShen_notSplit)form.doc_chuShen_notSplit.Control;
                // The cancelled review returns to the not-split list.
                Assert.Equal(1, Rows(notSplit));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
