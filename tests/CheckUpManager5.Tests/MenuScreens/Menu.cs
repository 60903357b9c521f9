using System;
using System.Data;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>
    /// What the tests of the main window's screens share: registrations and results on a day of
    /// their own (so that other tests' rows stay out of the lists), and the list a screen shows.
    /// </summary>
    static class Menu
    {
        static readonly QueryBF q = new QueryBF();

        /// <summary>A day long past that no other test writes on, one for each test.</summary>
        internal static DateTime Day(int n)
        {
            return new DateTime(1991, 1, 1).AddDays(n);
        }

        /// <summary>A registration made at that time (sex 1 man, 2 woman), sent by the group (null: on his own); its reg_id.</summary>
        internal static int Register(string name, DateTime at, int sex = 1, object groupId = null)
        {
            int regId = Desk.RegId(Desk.Register(name, groupId));
            q.execSql("update tj_regist set create_time = ? where reg_id = ?", at, regId);
            q.execSql("update kh_client set sex_id = ? where cid = (select cid from tj_regist where reg_id = ?)", sex, regId);
            return regId;
        }

        internal static string Barcode(int regId)
        {
            return q.GetScalar("select barcode from tj_regist where reg_id = ?", regId);
        }

        /// <summary>An item of the registration, checked at that time by the doctor (null: not checked) with the flag (1 normal, 2 abnormal).</summary>
        internal static void Item(int regId, int itemId, object checkedAt, int doctor = 6, int flag = 1, string result = "")
        {
            q.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, check_rusult, check_result_flag_id, is_checked, check_time, modify_by, modify_time)"
                + " values (seq_tj_check_item.nextval, ?, ?, ?, ?, ?, ?, ?, ?)", regId, itemId, result, flag, checkedAt == null ? 0 : 1, checkedAt, doctor, checkedAt);
        }

        /// <summary>The form's list for the one day: its dates set to it and 查询 pressed.</summary>
        internal static DataTable List(FrmQueryByDate form, DateTime day)
        {
            form.Show();
            Desk.Get<DevExpress.XtraEditors.DateEdit>(form, "dateStart").DateTime = day;
            Desk.Get<DevExpress.XtraEditors.DateEdit>(form, "dateEnd").DateTime = day;
            Desk.Call(form, "btnQuery_Click");
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(form, "grdList").DataSource;
        }

        /// <summary>The row whose column holds the value.</summary>
        internal static DataRow Row(DataTable table, string column, object value)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row[column].ToString() == value.ToString()) return row;
            }
            throw new ArgumentException(column + " = " + value);
        }
    }
}
