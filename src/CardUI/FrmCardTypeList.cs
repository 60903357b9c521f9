/*
 * Dialog laying out card type, discount, upgrade-threshold and memo editors; constructor builds
 * it.
 */
using System.Windows.Forms;

namespace CheckUpManager5.CardUI
{
    public partial class FrmCardTypeList : Form
    {
        public FrmCardTypeList()
        {
            // Creates every control field; they stay null before this call.
            InitializeComponent();
        }
    }
}
