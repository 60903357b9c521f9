using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>Works the lists of the back office's screens.</summary>
    static class Grids
    {
        /// <summary>Focuses the row whose value in that field is the one given.</summary>
        public static void Focus(GridView view, string field, object value)
        {
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellValue(i, field).ToString() == value.ToString()) view.FocusedRowHandle = i;
        }
    }
}
