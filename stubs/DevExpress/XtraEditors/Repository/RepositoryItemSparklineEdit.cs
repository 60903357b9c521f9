// Stand-in for DevExpress (commercial UI suite, not served): the settings of a sparkline cell: the
// view it is drawn with. Its value is a list of numbers, shown as their text.
using System.Collections;
using System.Linq;
using DevExpress.Sparkline;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSparklineEdit : RepositoryItem
    {
        public RepositoryItemSparklineEdit()
        {
            ReadOnly = true;
        }

        public SparklineViewBase View { get; set; } = new LineSparklineView();

        protected override string FormatValue(object value)
        {
            IEnumerable values = value as IEnumerable;
            if (values == null || value is string) return base.FormatValue(value);
            return string.Join(" ", values.Cast<object>());
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemSparklineEdit s = item as RepositoryItemSparklineEdit;
            if (s != null) View = s.View;
            base.Assign(item);
        }
    }
}
