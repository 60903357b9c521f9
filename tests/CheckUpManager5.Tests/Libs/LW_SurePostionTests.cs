/*
 * Calls LW_SurePostion's FindNext by name on a grid and on a tree built over four departments.
 * Each call moves the focus to the next matching row and wraps round at the end. The tree test
 * also calls LWDevTreeCls.DevTreeFind with two of its Postion modes. Every search starts from the
 * current focus, so the order of the asserts matters.
 */
using System.Data;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using MyDevTree;
using SurePostion;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The parameter screens' 查找 (LW_SurePostion's locate window) and the group trees' pinyin search
    /// (LWDevTreeCls) move the focus to the row or node that holds the text.
    /// </summary>
    public class LW_SurePostionTests
    {
        /// <summary>
        /// Two roots, 内科 and 外科, each with one child. PYM holds the upper-case codes.
        /// </summary>
        static DataTable Departments()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("FATHER", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("PYM", typeof(string));
            dt.Rows.Add(1, 0, "内科", "NK");
            dt.Rows.Add(2, 1, "内科门诊", "NKMZ");
            dt.Rows.Add(3, 0, "外科", "WK");
            dt.Rows.Add(4, 3, "普外科", "PWK");
            return dt;
        }

        static bool FindNext(LW_SurePostion lw, string field, string text)
        {
            MethodInfo find = typeof(LW_SurePostion).GetMethod("FindNext", BindingFlags.Instance | BindingFlags.NonPublic);
            return (bool)find.Invoke(lw, new object[] { field, text });
        }

        [Fact]
        public void EachSearchMovesToTheNextMatchingRowAndWrapsAround()
        {
            GridControl grid = new GridControl();
            GridView view = new GridView(grid);
            grid.MainView = view;
            grid.DataSource = Departments();
            LW_SurePostion lw = new LW_SurePostion { GridViewControl = view, LikePlace = LW_SurePostion.EnumLikePlace.LeftTop };

            // The focus starts on 内科, so the first search for 内科 goes on to the next match, 内科门诊.
            // The second search wraps round to 内科.
            Assert.True(FindNext(lw, "NAME", "内科"));
            Assert.Equal("内科门诊", view.GetFocusedRowCellValue("NAME"));
            Assert.True(FindNext(lw, "NAME", "内科"));
            Assert.Equal("内科", view.GetFocusedRowCellValue("NAME"));
            // No row holds 眼科, so the search returns false.
            Assert.False(FindNext(lw, "NAME", "眼科"));

            lw.LikePlace = LW_SurePostion.EnumLikePlace.Right;
            // The search uses the lower-case text wk against the codes. From 内科, the next row that
            // matches is 外科 (WK), which comes before 普外科 (PWK).
            Assert.True(FindNext(lw, "PYM", "wk"));
            Assert.Equal("外科", view.GetFocusedRowCellValue("NAME"));
        }

        [Fact]
        public void TheTreeIsSearchedByVisibleColumnAndByPinyin()
        {
            TreeList tree = new TreeList { KeyFieldName = "ID", ParentFieldName = "FATHER" };
            tree.DataSource = Departments();
            LW_SurePostion lw = new LW_SurePostion { ControlType = LW_SurePostion.EnumControlType.TreeList, TreeListControl = tree };
            tree.Columns["PYM"].VisibleIndex = 0;
            tree.Columns["NAME"].VisibleIndex = 1;
            // For the tree, FindNext takes the column's visible index as text. NAME is made index
            // 1 after PYM takes index 0, so "1" is passed.
            string nameIndex = tree.Columns["NAME"].VisibleIndex.ToString();

            Assert.True(FindNext(lw, nameIndex, "外"));
            Assert.Equal("外科", tree.FocusedNode.GetValue("NAME"));
            Assert.True(FindNext(lw, nameIndex, "外"));
            Assert.Equal("普外科", tree.FocusedNode.GetValue("NAME"));

            // NKM is the start of NKMZ, so this lands on 内科门诊.
            LWDevTreeCls.DevTreeFind(tree, "PYM", "NKM", LWDevTreeCls.Postion.Pos_WindTitleRgn);
            Assert.Equal("内科门诊", tree.FocusedNode.GetValue("NAME"));
            // From 内科门诊, the Contains search for WK reaches 外科 before 普外科.
            LWDevTreeCls.DevTreeFind(tree, "PYM", "WK", LWDevTreeCls.Postion.Contains);
            Assert.Equal("外科", tree.FocusedNode.GetValue("NAME"));
        }
    }
}
