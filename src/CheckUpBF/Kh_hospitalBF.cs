using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The centre itself (kh_hospital, row 1): its code, name, address and phone, which the
    /// reports print (v_kh_hospital).
    /// </summary>
    public class Kh_hospitalBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The centre's row.</summary>
        public DataTable GetHospital()
        {
            return query.GetTable("select * from v_kh_hospital");
        }

        /// <summary>Keeps the centre's code, name, address and phone; "" when done, else why not.</summary>
        public string Save(string code, string name, string address, string phone)
        {
            if (query.GetInt("select count(*) from kh_hospital where hospital_id = 1") == 0)
            {
                return query.Run("insert into kh_hospital (hospital_id, hospital_code, hospital_name, address, phone) values (1, ?, ?, ?, ?)", code, name, address, phone);
            }
            return query.Run("update kh_hospital set hospital_code = ?, hospital_name = ?, address = ?, phone = ? where hospital_id = 1", code, name, address, phone);
        }

        /// <summary>The centre's row of that id (HOSPITAL_NAME, ADDRESS, PHONE).</summary>
        public DataTable GetDateByID(int hospitalId)
        {
            return query.GetTable("select * from kh_hospital where hospital_id = ?", hospitalId);
        }
    }
}
