/*
 * Shows a centered dialog whose only control is a read-only grid, with an empty Load handler.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class AddAndStract : Form
    {
        public AddAndStract()
        {
            // Builds the grid and its view and hooks AddAndStract_Load to the form's Load event.
            InitializeComponent();
        }

        private void AddAndStract_Load(object sender, EventArgs e)
        {

        }
    }
}
