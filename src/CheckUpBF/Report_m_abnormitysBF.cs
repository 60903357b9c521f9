using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>The abnormal results that the statistics count (report_m_abnormitys).</summary>
    public class Report_m_abnormitysBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every abnormal result: YC_ID, YC_TYPE, 异常结果查询名称.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select report_m_abnormitys_id yc_id, yc_type, abnormity_name 异常结果查询名称 from report_m_abnormitys order by place, report_m_abnormitys_id");
        }

        /// <summary>The abnormal results for choosing in the group report: YC_ID, 异常名称.</summary>
        public DataTable GetIdAndName()
        {
            return query.GetTable("select report_m_abnormitys_id yc_id, abnormity_name 异常名称 from report_m_abnormitys order by place, report_m_abnormitys_id");
        }

        /// <summary>The items whose results can be flagged abnormal: ITEM_ID, 项目名称.</summary>
        public DataTable GetItems()
        {
            return query.GetTable("select item_id, item_name 项目名称 from xm_item where note_type_id = 9 order by item_name");
        }

        /// <summary>Adds an abnormal result of the kind (1 the item's abnormal result, 2 a chief check's finding of that name); returns its id.</summary>
        public int Insert(string name, int ycType, int itemId)
        {
            int id = query.GetInt("select seq_report_m_abnormitys.nextval from dual");
            query.execSql("insert into report_m_abnormitys (report_m_abnormitys_id, abnormity_name, yc_type, item_id, place) values (?, ?, ?, ?, ?)",
                id, name, ycType, itemId == 0 ? (object)DBNull.Value : itemId, id);
            return id;
        }

        /// <summary>Takes the abnormal result away.</summary>
        public void Delete(int ycId)
        {
            query.execSql("delete from report_m_abnormitys where report_m_abnormitys_id = ?", ycId);
        }
    }
}
