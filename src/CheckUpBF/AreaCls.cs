using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The regions (province, city, district) and nationalities that clients are looked up by; a
    /// client's region is the one his ID card number starts with (v_llr_fw_area_client).
    /// </summary>
    public class AreaCls
    {
        /// <summary>The provinces: PROVINCE_ID, PROVINCE_NAME.</summary>
        public static DataTable GetProvince()
        {
            return new QueryBF().GetTable("select province_id, province_name from fw_province order by province_id");
        }

        /// <summary>The cities of the province: CITY_CODE, CITY_NAME.</summary>
        public static DataTable GetCity(string provinceId)
        {
            return new QueryBF().GetTable("select city_code, city_name from fw_city where province_id = ? order by city_code", provinceId);
        }

        /// <summary>The districts of the city: AREA_ID, AREA_NAME.</summary>
        public static DataTable GetArea(string cityCode)
        {
            return new QueryBF().GetTable("select area_id, area_name from fw_area where city_code = ? order by area_id", cityCode);
        }

        /// <summary>The nationalities: N_ID, N_NAME.</summary>
        public static DataTable GetNation()
        {
            return new QueryBF().GetTable("select nation_type_id n_id, nation_type_name n_name from kh_nation_type where nvl(use_state_id, 1) = 1 order by place, nation_type_id");
        }
    }
}
