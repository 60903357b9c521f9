/*
 * Loads the rows from zybBF().GetAllGroup() into a multi-select tree when the form loads. On
 * closing, it copies the tree's selected ids and names into static fields, so callers can read the
 * choice after the form is gone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyDevTree;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class FrmZYBYSTree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so the value outlives the form and is shared by every instance.
        /// </summary>
        public static string SelectedGroupId;
        public static string SelectedGroupName;

        public FrmZYBYSTree()
        {
            InitializeComponent();
        }

        private void FrmZYBYSTree_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.lwDevTree1.IsClosed())
            {
                // When IsClosed returns false, both fields keep the values left by an earlier
                // instance.
                SelectedGroupId = this.lwDevTree1.LWStrIds;
                SelectedGroupName = this.lwDevTree1.LWStrNames;

            }
        }

        private void FrmCZTree_Load(object sender, EventArgs e)
        {
            DataTable dt=new zybBF().GetAllGroup();
            
            lwDevTree1.Init_TreeDate(dt);

        }
        public void SetTreeValues(string group_Ids)
        {
            lwDevTree1.LWStrIds = group_Ids;
        }
    }
}
