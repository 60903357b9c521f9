/*
 * Serves one multi-select tree form for three lookups (groups, meals or Zyyx types), picked by
 * businessType before the form loads. Load chooses the data source and window title. FormClosing
 * copies the tree's ids and names into static fields shared by all instances, but only when
 * IsClosed() reports true.
 */
using System;
using System.Windows.Forms;
using MyDevTree;

using CheckUpBF;


namespace CheckUpManager5
{
    public partial class FrmCZTree : DevExpress.XtraEditors.XtraForm
    {
        public FrmCZTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载树的树形业务类型
        /// </summary>
        public BusinessType businessType { set; get; }

        /// <summary>
        /// 选择的团体ID
        /// </summary>
        public static string SelectedGroupId;
        /// <summary>
        /// 选择的团体名称
        /// </summary>
        public static string SelectedGroupName;

        private void FrmCZTree_FormClosing(object sender, FormClosingEventArgs e)
        {
            //防止半途关闭
            if (this.lwDevTree1.IsClosed())
            {
                // These fields are filled the same way whatever businessType loaded, so after a
                // meal lookup SelectedGroupId holds meal ids.
                FrmCZTree.SelectedGroupId = this.lwDevTree1.LWStrIds;
                FrmCZTree.SelectedGroupName = this.lwDevTree1.LWStrNames;
            }
        }


        private void FrmCZTree_Load(object sender, EventArgs e)
        {
            System.Data.DataTable ds;

            // An unset businessType holds Group, the enum's first value, so groups load by
            // default; only Zyyx reaches the final branch.
            if (businessType == BusinessType.Meal)
            {
                ds = new FWZhongHeBF().GetAllMeal();
                this.Text = "选择套餐";
            }
            else if (businessType == BusinessType.Group)
            {
                ds = new FWZhongHeBF().GetAllGroup();
                this.Text = "选择团体";
            }
            else
            {
                ds = new JB_ZYYXZB_TYPE().GetUseAllData();
                this.Text = "选择重要阳性类型";
            }  

            this.lwDevTree1.Init_TreeDate(ds);
        }


        /// <summary>
        /// 选择树形业务类型
        /// </summary>
        public enum BusinessType
        {
            Group,
            Meal,
            Zyyx
        }


        /// <summary>
        /// 设置已选择的值
        /// </summary>
        public void SetTreeValues(string group_Ids)
        {
            this.lwDevTree1.LWStrIds = group_Ids;
        }
    }
}
