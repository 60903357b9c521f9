/*
 * Collects a range condition for one check item through a QueryCtrl and passes the resulting SQL
 * fragment back to the parent form that opened it. Each constructor sets the item, the column
 * type, and which parent form receives the result. On load the item is registered with the query
 * control. The query button validates brackets, builds the condition, copies it to the parent and
 * closes; Cancel closes without writing anything back.
 */
using System;
using System.Windows.Forms;
using TJGLCtrlLib; 

namespace CheckUpManager5
{
    public partial class FrmTjResultGao : DevExpress.XtraEditors.XtraForm
    {
        String whereStr = "";
        String showStr = "";
        private string itemName;
        private string itemIDString;
        TJGLCtrlLib.ColTypes colType;
        string isNumStr;
        private FrmTJResult frm;
        private FrmQueryTotal frmt;

        public FrmTjResultGao(string itemName, string itemIDString,int type, FrmTJResult frm)
        {
            InitializeComponent();
            this.itemIDString = itemIDString;
            this.itemName = itemName;
            // Types 3 and 4 are queried as numbers and get the isnumeric filter; every other type
            // is treated as text.
            if (type == 3 || type == 4)
            {
                isNumStr = "and isnumeric(check_rusult) = 1";
                colType = TJGLCtrlLib.ColTypes.Number;
            }
            else
            {
                colType = TJGLCtrlLib.ColTypes.Chinese;
            } 
            this.frm = frm; 
        }
        public FrmTjResultGao(string itemName, string itemIDString, int type, FrmQueryTotal frm)
        {
            InitializeComponent();
            this.itemIDString = itemIDString;
            this.itemName = itemName;
            if (type == 3 || type == 4)
            {
                isNumStr = "and isnumeric(check_rusult) = 1";
                colType = TJGLCtrlLib.ColTypes.Number;
            }
            else
            {
                colType = TJGLCtrlLib.ColTypes.Chinese;
            }
            frmt = frm;
        }

        private void FrmTjResultGao_Load(object sender, EventArgs e)
        {
            queryCtrl1.AddQueryItems(itemName, itemIDString, colType);
        }

        private void queryCtrl1_btnQueryClick(object sender, EventArgs e)
        {
            try
            {
                // Mismatched parentheses stop here, so the parent never receives an unbalanced
                // condition.
                if (!queryCtrl1.ValidateBracket())
                {
                    MessageBox.Show("括号不匹配");
                    return;
                }
                string s = queryCtrl1.GetWhereString();
                // An empty condition leaves whereStr empty, so the parent's previous filter is
                // overwritten with "".
                if (s != "")
                {
                    // The fragment is prefixed with "and" so the parent can append it to an
                    // existing condition.
                    whereStr = "and" + s;
                    showStr = queryCtrl1.GetChiness();
                }

                if (frm != null)
                {
                    frm.whereStr = whereStr;
                    frm.showStr = showStr;
                }

                if (frmt != null)
                {
                    // FrmQueryTotal receives only the condition, not the display text.
                    frmt.whereStr = whereStr;
                }

                // Reset after copying; the parent keeps its own references to the strings.
                isNumStr = "";
                whereStr = "";
                showStr = "";
                
                this.Close();
                this.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }        
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void queryCtrl1_Load(object sender, EventArgs e)
        {

        }
    }
}
