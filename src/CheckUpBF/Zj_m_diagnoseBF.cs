/*
 * Deletes, adds and changes the diagnoses offered to the chief check; all three pass back the
 * message from query.Run. Insert and update both compute pym from diagnose_result with
 * NPinyin_GetPYM_Frist, so the stored pym always follows the diagnosis text.
 */
using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The diagnoses a chief check chooses from (zj_m_diagnose).
    /// </summary>
    public class Zj_m_diagnoseBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Deletes the diagnosis; errorMessage stays "" on success.</summary>
        public void Delete(int diagnoseId, ref string errorMessage)
        {
            errorMessage = query.Run("delete from zj_m_diagnose where m_diagnose_id = ?", diagnoseId);
        }

        /// <summary>Adds a diagnosis to choose from; errorMessage stays "" on success.</summary>
        public void Insert(Zj_m_diagnoseBE diagnose, ref string errorMessage)
        {
            // The id comes from seq_zj_m_diagnose inside the statement, so it is not returned.
            // mc_diagnose_type_id is always 1, and only the modifier and its time are stored.
            errorMessage = query.Run("insert into zj_m_diagnose (m_diagnose_id, diagnose_result, direction_medicine, countercheck_content, countercheck_days, is_countercheck,"
                + " mc_diagnose_type_id, pym, \"KEY\", place, use_state_id, can_del, is_show, is_defalt_show, modify_by, modify_time)"
                + " values (seq_zj_m_diagnose.nextval, ?, ?, ?, ?, ?, 1, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                diagnose.Diagnose_result, diagnose.Direction_medicine, diagnose.Countercheck_content, diagnose.Countercheck_days, diagnose.Is_countercheck,
                CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(diagnose.Diagnose_result), diagnose.Key, diagnose.Place, diagnose.Use_state_id,
                diagnose.Can_del, diagnose.Is_show, diagnose.Is_defalt_show, diagnose.Modify_by);
        }

        /// <summary>Changes a diagnosis to choose from; errorMessage stays "" on success.</summary>
        public void UpDate(Zj_m_diagnoseBE diagnose, ref string errorMessage)
        {
            // mc_diagnose_type_id keeps its stored value; the row is found by M_diagnose_id, the
            // last value bound.
            errorMessage = query.Run("update zj_m_diagnose set diagnose_result = ?, direction_medicine = ?, countercheck_content = ?, countercheck_days = ?, is_countercheck = ?,"
                + " pym = ?, \"KEY\" = ?, place = ?, use_state_id = ?, can_del = ?, is_show = ?, is_defalt_show = ?, modify_by = ?, modify_time = sysdate where m_diagnose_id = ?",
                diagnose.Diagnose_result, diagnose.Direction_medicine, diagnose.Countercheck_content, diagnose.Countercheck_days, diagnose.Is_countercheck,
                CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(diagnose.Diagnose_result), diagnose.Key, diagnose.Place, diagnose.Use_state_id,
                diagnose.Can_del, diagnose.Is_show, diagnose.Is_defalt_show, diagnose.Modify_by, diagnose.M_diagnose_id);
        }
    }
}
