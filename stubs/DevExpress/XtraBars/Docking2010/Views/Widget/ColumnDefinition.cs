// Stand-in for DevExpress (commercial UI suite, not served): a column of a widget view's table;
// columns share the width equally.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class ColumnDefinition : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
