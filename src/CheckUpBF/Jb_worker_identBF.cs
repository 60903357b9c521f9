/*
 * Saves and changes a worker's particulars row through one shared QueryBF, passing each value for
 * the ? marks in order and putting query.Run's result into errStr.
 */
using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The particulars of workers (jb_worker_ident), one row a worker.
    /// </summary>
    public class Jb_worker_identBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Saves the worker's particulars for the first time.</summary>
        public void Insert(Jb_worker_identBE ident, ref string errStr, int workID)
        {
            // The row takes worker_id from ident rather than from a sequence, and create_time from
            // the database clock.
            errStr = query.Run("insert into jb_worker_ident (worker_id, specialty_id, discipline_id, academic_level_id, sex_id, birthday, email, remark, create_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, sysdate)", ident.Worker_id, ident.Specialty_id, ident.Discipline_id, ident.Academic_level_id,
                ident.Sex_id, ident.Birthday, ident.Email, ident.Remark);
        }

        /// <summary>Changes the worker's particulars.</summary>
        public void UpDate(Jb_worker_identBE ident, ref string errStr, int workID)
        {
            // Every particular is overwritten, with null or 0 as well, while create_time is left
            // as it was; worker_id is bound last, for the where clause.
            errStr = query.Run("update jb_worker_ident set specialty_id = ?, discipline_id = ?, academic_level_id = ?, sex_id = ?, birthday = ?, email = ?, remark = ? where worker_id = ?",
                ident.Specialty_id, ident.Discipline_id, ident.Academic_level_id, ident.Sex_id, ident.Birthday, ident.Email, ident.Remark, ident.Worker_id);
        }
    }
}
