using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class ug : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The window with its menus and panels alone: no worker, no dashboard. The main-check form
        /// keeps one until its constructor hands it the open main window.
        /// </summary>
        public ug()
        {
            InitializeComponent();
        }

        /// <summary>The main window that is open (the login shows one at a time); null when there is none.</summary>
        public static ug GetUg()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is ug)
                {
                    return (ug)form;
                }
            }
            return null;
        }
    }
}
