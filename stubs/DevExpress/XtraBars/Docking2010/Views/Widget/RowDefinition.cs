// Stand-in for DevExpress (commercial UI suite, not served): a row of a widget view's table; rows
// share the height equally.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class RowDefinition : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
