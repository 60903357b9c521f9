using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The guide sheet of a registration: tj_regist.guide_b_state_id 1 given out, 2 taken back
    /// (回收), 3 voided (作废); a voided registration is not checked.
    /// </summary>
    public class GuideBackBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration of that barcode; -1 when there is none.</summary>
        public int getRegIDByBarCode(string barcode)
        {
            return query.GetRegIDByBarcode(barcode);
        }

        /// <summary>Voids the guide sheet of the registration with that barcode; false when there is none.</summary>
        public bool BlankOut(string barcode, int workerId)
        {
            return query.execSql("update tj_regist set guide_b_state_id = 3, modify_by = ?, modify_time = sysdate where barcode = ?", workerId, barcode) > 0;
        }

        /// <summary>Whether the guide sheet of that barcode has been taken back.</summary>
        public bool isBacked(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and guide_b_state_id = 2", barcode) > 0;
        }

        /// <summary>Whether the guide sheet of that barcode has been voided.</summary>
        public bool isBlankOuted(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and guide_b_state_id = 3", barcode) > 0;
        }

        /// <summary>Whether the registration's guide sheet was taken back.</summary>
        public bool isBacked2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 2", regID) > 0;
        }

        /// <summary>Whether the registration's guide sheet was voided.</summary>
        public bool isBlankOuted2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 3", regID) > 0;
        }
    }
}
