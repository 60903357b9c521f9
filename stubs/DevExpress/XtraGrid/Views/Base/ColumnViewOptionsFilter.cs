// Stand-in for DevExpress (commercial UI suite, not served): a view's filter pop-up options. The
// stand-in has no filter pop-up; the values are held.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFilter
    {
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
    }
}
