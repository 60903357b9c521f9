// Stand-in for DevExpress (commercial UI suite, not served): the fields of a pivot grid.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields)
        {
            foreach (PivotGridField field in fields) Add(field);
        }
    }
}
