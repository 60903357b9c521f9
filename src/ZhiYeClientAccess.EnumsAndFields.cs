/*
 * Declares the form's static state and the enums it uses to pick between modes, such as add or
 * modify, booking or registration, and which area to show.
 */
#region

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections;

#endregion

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : XtraForm
    {
        /// <summary>
        /// Static, so this value is shared by every instance of the form and stays set for the life
        /// of the process.
        /// </summary>
        private static int QueryFlag = 0;
        /// <summary>
        /// Starts null until some code assigns a table.
        /// </summary>
        private static DataTable AddItemsTb = null;
        private static DataTable M_bookDT = null;
        private static List<int> AlradyTJ1 = new List<int>();
        private static List<int> AlradyTJ2 = new List<int>();
        /// <summary>
        /// Public and static, so other classes can read and change it; Hashtable keys and values
        /// are untyped objects.
        /// </summary>
        public static Hashtable SelectRow = new Hashtable();
        public enum BookAccess
        {
            Add,
            Modify
        }

        public enum BookOrReg
        {
            booking,
            reg,
            bookToreg
        }

        private enum ExInfoAccess
        {
            Add,
            Modify,
            Delete
        }

        public enum QueryAcs
        {
            cust,
            booking,
            register
        }

        public enum RegisterAccess
        {
            Add,
            Modify
        }

        public enum ShowArea
        {
            /// <summary>
            /// Values follow declaration order, so 客户信息区 is 0 and 排检区 is 4.
            /// </summary>
            客户信息区,
            登记预约,
            套餐项目区,
            加减项区,
            排检区
        }

        public enum SortTimeAccess
        {
            Add,
            Modify
        }
    }
}
