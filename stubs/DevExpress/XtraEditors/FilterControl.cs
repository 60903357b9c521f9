// Stand-in for DevExpress (commercial UI suite, not served): a filter editor for a grid (SourceControl): the user writes the filter's conditions
// in a text box and ApplyFilter hands them to the grid.
using System.Windows.Forms;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.XtraEditors
{
    public class FilterControl : BaseControl
    {
        readonly TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        object sourceControl;

        public FilterControl()
        {
            Controls.Add(box);
        }

        /// <summary>The control whose rows the filter filters.</summary>
        public object SourceControl
        {
            get { return sourceControl; }
            set
            {
                sourceControl = value;
                IFilteredComponent filtered = value as IFilteredComponent;
                if (filtered != null) box.Text = filtered.FilterString ?? "";
            }
        }

        /// <summary>The filter's conditions, e.g. "[SEX] = '男'".</summary>
        public string FilterString { get { return box.Text; } set { box.Text = value ?? ""; } }

        /// <summary>Filters the source control's rows by the conditions.</summary>
        public void ApplyFilter()
        {
            IFilteredComponent filtered = sourceControl as IFilteredComponent;
            if (filtered != null) filtered.FilterString = box.Text;
        }
    }
}
