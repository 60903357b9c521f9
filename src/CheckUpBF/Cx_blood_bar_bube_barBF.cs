using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The numbers on the tubes drawn into (bube_bar) for each laboratory barcode (blood_bar).
    /// </summary>
    public class Cx_blood_bar_bube_barBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records the tube a laboratory barcode was drawn into.</summary>
        public void Insert(Cx_blood_bar_bube_barBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("insert into cx_blood_bar_bube_bar (blood_bube_id, reg_id, blood_bar, bube_bar, create_by, create_time, modify_by, modify_time)"
                    + " values (seq_cx_blood_bar_bube_bar.nextval, ?, ?, ?, ?, sysdate, ?, sysdate)", be.Reg_id, be.Blood_bar, be.Bube_bar, be.Create_by, be.Modify_by);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>Changes the tube a laboratory barcode was drawn into.</summary>
        public void UpDate(Cx_blood_bar_bube_barBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("update cx_blood_bar_bube_bar set bube_bar = ?, modify_by = ?, modify_time = sysdate where blood_bar = ?",
                    be.Bube_bar, be.Modify_by, be.Blood_bar);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }
    }
}
