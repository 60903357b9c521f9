/*
 * Declares the nested enums for this form and the static fields it shares. ShowArea names five
 * screen areas, several enums name add, modify or delete modes, and BookOrReg and QueryAcs name
 * booking, registration or query choices. Because the fields are static, every instance of the
 * form in the process reads and writes the same values.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using System.Collections;
using MyControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Common;
using ReportBF;
using IdCardHelper;
using SignHelper;
using CheckUpInterFace;
using MyDevTree;
namespace CheckUpManager5
{
    /// <summary>
    /// 主窗体基类
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 枚举

        /// <summary>
        /// 区域枚举
        /// </summary>
        public enum ShowArea
        {
            /// <summary>
            /// Members take underlying values from 0 in declaration order, so reordering them
            /// changes the integer each name stands for.
            /// </summary>
            客户信息区,
            登记预约,
            套餐项目区,
            加减项区,
            排检区
        }


        /// <summary>
        /// 单位卡操作枚举
        /// </summary>
        enum KaAccess
        {
            /// <summary>
            /// This enum has no access modifier, so it is private to ClientAccess and only code
            /// inside the class can use it.
            /// </summary>
            Add,
            Modify,
            Delete
        }
        /// <summary>
        /// 档案袋操作枚举
        /// </summary>
        enum PaperAccess
        {
            Add,
            Modify,
            Delete
        }
        /// <summary>
        /// 换点登记 枚举
        /// </summary>
        enum TouchAccess
        {
            Add,
            Modify,
            /// <summary>
            /// The trailing comma after Delete adds no member, so this enum still has three values,
            /// 0 to 2.
            /// </summary>
            Delete,
        }

        /// <summary>
        /// 修改客户信息，新增单位时正在登记弹框提示。
        /// </summary>
        enum ExInfoAccess
        {
            Add,
            Modify,
            Delete
        }


        /// <summary>
        /// /客户排序操作枚举
        /// </summary>
        public enum SortTimeAccess
        {
            /// <summary>
            /// Only Add and Modify exist here, so there is no value for a delete mode.
            /// </summary>
            Add,
            Modify
        }

        
        //预约
        public enum BookAccess
        {
            Add,
            Modify
        }

        public enum BookOrReg
        {
            booking,
            reg,
            /// <summary>
            /// bookToreg is the third member, value 2, after booking at 0 and reg at 1.
            /// </summary>
            bookToreg
        }
        public enum QueryAcs
        {
            cust,
            booking,
            register
        }

        //登记
        public enum RegisterAccess
        {
            Add,
            Modify
        }
        #endregion
        /// <summary>
        /// 当做全局变量
        /// </summary>
        static int QueryFlag = 0;

        /// <summary>
        /// 存放项目加减
        /// </summary>
        static DataTable AddItemsTb = null;
        
        /// <summary>
        /// The non-generic Hashtable stores keys and values as object, so readers must cast what
        /// they take out.
        /// </summary>
        public static Hashtable SelectRow = new Hashtable();

        /// <summary>
        /// BookCustomer信息
        /// </summary>
        static DataTable M_bookDT = null;

        /// <summary>
        /// 保存了某个预约从第一个循环下来是否体检完成的id
        /// </summary>
        static List<int> AlradyTJ1 = new List<int>();

        /// <summary>
        /// 保存了某个预约从第二个循环下来是否体检完成的id
        /// </summary>
        static List<int> AlradyTJ2 = new List<int>();
    }
}
