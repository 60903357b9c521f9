using System;

namespace CheckUpBF
{
    /// <summary>
    /// Taking back the guide sheets (tj_regist.guide_b_state_id, tj_guide_b_state): 1 not back yet,
    /// 3 taken back, 4 voided.
    /// </summary>
    public class GuideBackBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether the registration's guide sheet was taken back.</summary>
        public bool isBacked2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 3", regID) > 0;
        }

        /// <summary>Whether the registration's guide sheet was voided.</summary>
        public bool isBlankOuted2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 4", regID) > 0;
        }
    }
}
