namespace CheckUpManager5
{
    partial class FrmReportQuery
    {
        private void InitializeComponent()
        {
        }
    }
}
