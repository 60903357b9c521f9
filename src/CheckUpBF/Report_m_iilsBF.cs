using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The illnesses that reports count (report_m_iils), with their statistics type
    /// (zj_disease_type) and other names (report_m_iils_detial).
    /// </summary>
    public class Report_m_iilsBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Report_m_iilsBF()
            : base("report_m_iils", "report_m_iils_id")
        {
        }

        /// <summary>The illnesses as the chief check picks them (疾病ID, 疾病名称, 疾病编码, 拼音码, ...).</summary>
        const string IllModel = "select r.report_m_iils_id 疾病ID, r.ills_name 疾病名称, r.ills_number 疾病编码, r.pym 拼音码, t.disease_type_name 疾病统计类型,"
            + " r.sicken_rate 患病率, r.memo 备注 from report_m_iils r left join zj_disease_type t on t.disease_type_id = r.ills_type_id";

        /// <summary>Every illness with its statistics type.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select r.*, t.disease_type_name ills_type_name from report_m_iils r"
                + " left join zj_disease_type t on t.disease_type_id = r.ills_type_id order by r.place, r.report_m_iils_id");
        }

        /// <summary>The illnesses for choosing: ILL_ID, ILLS_NAME (疾病名称), 疾病编码, PYM (拼音码).</summary>
        public DataTable GetIllBaseInfo()
        {
            return query.GetTable("select report_m_iils_id ill_id, ills_name, ills_name 疾病名称, ills_number 疾病编码, pym, pym 拼音码 from report_m_iils order by place, report_m_iils_id");
        }

        /// <summary>Every other name (OTHERNAME) with its illness (ILL_ID, ILLCODE).</summary>
        public DataTable GetIllCodeAndOtherName()
        {
            return query.GetTable("select r.report_m_iils_id ill_id, r.ills_number illcode, r.ills_name, d.detial_name othername from report_m_iils r"
                + " inner join report_m_iils_detial d on d.report_m_iils_id = r.report_m_iils_id order by r.report_m_iils_id");
        }

        /// <summary>Every illness as the chief check picks them.</summary>
        public DataTable GetIllModleForMainCheck()
        {
            return query.GetTable(IllModel + " order by r.place, r.report_m_iils_id");
        }

        /// <summary>The illnesses whose pinyin contains the text, as GetIllModleForMainCheck.</summary>
        public DataTable GetIllModleForMainCheckByPYM(string pym)
        {
            return query.GetTable(IllModel + " where r.pym like ? order by r.place, r.report_m_iils_id", "%" + pym + "%");
        }

        /// <summary>The illness of that id as GetIllModleForMainCheck shows it; null when there is none.</summary>
        public DataRow GetIllModleForMainCheckByIll_Id(int illId)
        {
            DataTable dt = query.GetTable(IllModel + " where r.report_m_iils_id = ?", illId);
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>Makes the conclusion an other name of the illness (instead of any illness it named before).</summary>
        public void InsertDeleteIllOther(string conclusion, int illId, string illName, int workerId, string workerName)
        {
            query.execSql("delete from report_m_iils_detial where detial_name = ?", conclusion);
            query.execSql("insert into report_m_iils_detial (report_m_iils_detial_id, report_m_iils_id, detial_name, create_by, create_time) values (seq_report_m_iils_detial.nextval, ?, ?, ?, sysdate)",
                illId, conclusion, workerId);
        }

        /// <summary>Deletes the illness with its other names; errorMessage stays "" on success.</summary>
        public void Delete(Report_m_iilsBE ill, ref string errorMessage, int workID)
        {
            query.execSql("delete from report_m_iils_detial where report_m_iils_id = ?", ill.Report_m_iils_id);
            errorMessage = query.Run("delete from report_m_iils where report_m_iils_id = ?", ill.Report_m_iils_id);
        }

        /// <summary>Adds an illness (name, code, statistics type, memo); its id.</summary>
        public int Insert(string illName, string illNumber, int illTypeId, string memo, int workerId)
        {
            int id = query.GetInt("select seq_report_m_iils.nextval from dual");
            query.execSql("insert into report_m_iils (report_m_iils_id, ills_name, ills_number, ills_type_id, pym, memo, place, create_by, create_time) values (?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                id, illName, illNumber, illTypeId, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(illName), memo, id, workerId);
            return id;
        }

        /// <summary>Changes an illness's name, code, statistics type and memo; "" when done.</summary>
        public string Update(int illId, string illName, string illNumber, int illTypeId, string memo, int workerId)
        {
            return query.Run("update report_m_iils set ills_name = ?, ills_number = ?, ills_type_id = ?, pym = ?, memo = ?, modify_by = ?, modify_time = sysdate where report_m_iils_id = ?",
                illName, illNumber, illTypeId, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(illName), memo, workerId, illId);
        }

        /// <summary>The illnesses for choosing by their code, as the paperless service knows them: ILLS_NUMBER (ILLS_CODE), ILLS_NAME, PYM.</summary>
        public DataTable GetIllBaseInfo_Web()
        {
            return query.GetTable("select ills_number, ills_number ills_code, ills_name, pym from report_m_iils where ills_number is not null order by place, report_m_iils_id");
        }

        /// <summary>Every other name (OTHERNAME) with its illness's code (ILLS_NUMBER).</summary>
        public DataTable GetIllCodeAndOtherName_Web()
        {
            return query.GetTable("select r.ills_number, d.detial_name othername from report_m_iils r inner join report_m_iils_detial d on d.report_m_iils_id = r.report_m_iils_id"
                + " where r.ills_number is not null order by r.report_m_iils_id");
        }

        /// <summary>The illness (its id, then its name) of that code; no row when there is none.</summary>
        public DataTable GetIllIdAndNameByNumber(string illNumber)
        {
            return query.GetTable("select report_m_iils_id, ills_name from report_m_iils where ills_number = ?", illNumber ?? "");
        }

        /// <summary>The illnesses the statistics count: ILL_ID, 疾病名称.</summary>
        public DataTable GetIDAndName()
        {
            return query.GetTable("select report_m_iils_id ill_id, ills_name 疾病名称 from report_m_iils where query_use = 1 order by place, report_m_iils_id");
        }
    }
}
