// Stand-in for DevExpress (commercial UI suite, not served): the settings of a progress bar: its range and step.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;

        protected override BaseEdit NewEditor()
        {
            return new ProgressBarControl();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemProgressBar p = item as RepositoryItemProgressBar;
            if (p != null) { minimum = p.Minimum; maximum = p.Maximum; step = p.Step; ShowTitle = p.ShowTitle; PercentView = p.PercentView; }
            base.Assign(item);
        }
    }
}
