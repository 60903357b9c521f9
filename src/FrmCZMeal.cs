/*
 * Shows a single-select meal tree filled from RegBF and hands the choice back through static
 * fields. A caller builds the form, with or without a sex filter, may preset ids through
 * SetTreeValues, and then shows it. Load fills the tree. FormClosing copies the tree's ids, names
 * and row into the statics only when IsClosed() reports true; otherwise the values from an earlier
 * instance remain.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmCZMeal : DevExpress.XtraEditors.XtraForm
    {
        public FrmCZMeal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 选择的套餐ID
        /// </summary>
        public static string SelectedMealId;
        /// <summary>
        /// 选择的套餐名称
        /// </summary>
        public static string SelectedMealName;
        /// <summary>
        ///选择的套餐整行数据
        /// </summary>
        public static System.Data.DataRow SelectRow;


        /// <summary>
        /// 根据性别获取不同的体检套餐 0、不区分性别，1、男， 2、女
        /// </summary>
        private Int32 sex_Id = 0;


        public FrmCZMeal(int sex_Id)
        {
            InitializeComponent();
            // Kept for Load, so the filter applies when the form is first shown, not when it is
            // built.
            this.sex_Id = sex_Id;
        }


        private void FrmCZMeal_Load(object sender, EventArgs e)
        {
            // With sex_Id 0 (also the parameterless constructor) all meals are loaded, whatever
            // sex they are for.
            if (sex_Id == 0)
                this.lwDevTree1.Init_TreeDate(new CheckUpBF.RegBF().GetAllMealViewToTreeList());
            else
            {
                //获取体检套餐
                DataTable ds = new CheckUpBF.RegBF().GetMealViewToTreeList(sex_Id);
                this.lwDevTree1.Init_TreeDate(ds);
            }
        }
        /// <summary>
        /// 设置已选择的套餐
        /// </summary>
        public void SetTreeValues(string Meal_Ids)
        {
            this.lwDevTree1.LWStrIds = Meal_Ids;
        }

        /// <summary>
        /// 选择关闭的动作
        /// </summary>
        private void FrmCZMeal_FormClosing(object sender, FormClosingEventArgs e)
        {
            //防止半途关闭
            if (this.lwDevTree1.IsClosed())
            {
                FrmCZMeal.SelectedMealId = this.lwDevTree1.LWStrIds;
                FrmCZMeal.SelectedMealName = this.lwDevTree1.LWStrNames;
                // A null row leaves SelectRow as an earlier selection set it, while the id and
                // name are still overwritten.
                if (this.lwDevTree1.LWTreeSelectRow != null)
                    FrmCZMeal.SelectRow = this.lwDevTree1.LWTreeSelectRow;
            }
        }
    }
}
