/*
 * Tests LW_ConSulutControl's pick list by opening it and working on its window while it is shown.
 * ShowWhile uses a WinForms timer, which fires on the UI thread while ShowConSultForm is running.
 * The timer finds the list's window, runs the test's action on it and closes it if the action left
 * it open. The control's GetRowValues and GetSelectValues are then read for the chosen row, or for
 * none.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SurePostion;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The pick lists (clients found by name, stores, consumables, batches) return the row the user
    /// chose, or null when the list was closed without a choice.
    /// </summary>
    public class LW_ConSulutControlTests
    {
        static DataTable Stores()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("仓库编码", typeof(int));
            dt.Columns.Add("仓库名称");
            dt.Rows.Add(10, "一号库");
            dt.Rows.Add(20, "二号库");
            return dt;
        }

        /// <summary>Shows the list; while it is open, <paramref name="act"/> works on its window.</summary>
        static void ShowWhile(LW_ConSulutControl control, Action<Form> act)
        {
            // The 50 ms timer keeps looking until the list's window is visible.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "FrmConSult" && f.Visible)
                    {
                        // The timer is stopped before the action runs, so the action runs only
                        // once even if the window stays open for a while.
                        timer.Stop();
                        act(f);
                        // Closing here makes the list return without a choice when the action
                        // chose nothing, which is what the second show relies on.
                        if (f.Visible)
                        {
                            f.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            control.ShowConSultForm(control);
            timer.Dispose();
        }

        [Fact]
        public void TheChosenRowComesBackWithItsCodeAndHiddenColumnsStayReadable()
        {
            LW_ConSulutControl control = new LW_ConSulutControl();
            control.GridViewDataSource = Stores();
            control.GridKeyFiledCode = "仓库编码";
            // The key column is put in GridViewVisibleColNameList, yet the grid is expected to
            // hide it while its value can still be read back.
            control.GridViewVisibleColNameList = new ArrayList { "仓库编码" };
            ShowWhile(control, f =>
            {
                DataGridView grid = (DataGridView)f.Controls[0];
                Assert.False(grid.Columns["仓库编码"].Visible);
                grid.CurrentCell = grid.Rows[1].Cells[1];
                // The current cell is set on row 1 before Choose is invoked by name, so 二号库 is the
                // row chosen.
                f.GetType().GetMethod("Choose", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
            });
            Assert.Equal("二号库", control.GetRowValues()["仓库名称"]);
            // GetSelectValues gives the GridKeyFiledCode column of that row, 20.
            Assert.Equal(20, control.GetSelectValues()[0]);

            // Opening again and closing without a choice must clear the earlier choice, so both
            // getters return null.
            ShowWhile(control, f => { });
            Assert.Null(control.GetRowValues());
            Assert.Null(control.GetSelectValues());
        }
    }
}
