/*
 * Imports the people in a table read from a spreadsheet into a batch of a group. Validation runs
 * first over the whole table and reports bad rows, people already in the group and repeated names.
 * The import methods then call Book once per row. Book finds or creates the client, creates the
 * registration, copies the meal's items and charges the total to the group. All SQL goes through
 * one shared QueryBF, and every column is read through Text, so a missing column reads as empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using CheckUpBF;
using CommonAccess;

namespace ExcelFormat
{
    /// <summary>
    /// 团体人员导入：把导入表（列为 客户编号、姓名、性别、年龄、出生日期、婚否、身份证号、地址、民族、
    /// 手机、等级、套餐名称、业务员编码、登记类型、护照 …）中的每个人预约到团体的批次：
    /// 按客户编号或身份证号找到客户（没有时新建），建一条预约登记并加入所选套餐的组合。
    /// </summary>
    public class ExlBF
    {
        QueryBF query = new QueryBF();

        /// <summary>true：出生日期由“年龄”列推出；false：取“出生日期”列</summary>
        private readonly bool byAge;
        /// <summary>
        /// Written as the creator on every client, registration, meal row and charge that this
        /// import makes.
        /// </summary>
        private readonly int workerId;

        /// <summary>上次校验时导入表中是否有重名的人</summary>
        public bool isChongMing;

        /// <summary>重名的人，如“重名人员：张三、李四”</summary>
        public string ChongMingInfo = "";

        /// <param name="byAge">true：出生日期由“年龄”列推出；false：取“出生日期”列</param>
        /// <param name="workerId">操作员</param>
        /// <param name="hospitalId">体检中心（只有一个，不用）</param>
        public ExlBF(bool byAge, int workerId, int hospitalId)
        {
            this.byAge = byAge;
            this.workerId = workerId;
        }

        /// <summary>在用的民族（NATION_TYPE_ID、NATION_TYPE_NAME）</summary>
        public DataTable GetNationList()
        {
            return query.GetTable("select nation_type_id, nation_type_name from kh_nation_type where use_state_id = 1 order by place");
        }

        /// <summary>
        /// 导入前校验：姓名为空或套餐不存在的行不能导入（caninsert 为 false）；已在本团体中的身份证号
        /// 需确认后导入（needOver 为 true）；表中重名的人记在 isChongMing、ChongMingInfo。返回各行的提示。
        /// </summary>
        public string GetValidateMessageForGroup(int groupId, DataTable table, ref bool caninsert, ref bool needOver)
        {
            // Both flags are reset here, so they describe only this table.
            caninsert = true;
            needOver = false;
            StringBuilder msg = new StringBuilder();
            Dictionary<string, int> names = new Dictionary<string, int>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                string name = Text(row, "姓名");
                string card = Text(row, "身份证号");
                // A row without a name is reported and skipped, so it is neither counted for
                // repeated names nor checked further.
                if (name == "")
                {
                    // Rows are numbered from 1, so table row 0 is reported as 第1行.
                    msg.AppendLine(string.Format("第{0}行：姓名为空", i + 1));
                    caninsert = false;
                    continue;
                }
                names[name] = names.ContainsKey(name) ? names[name] + 1 : 1;
                // Batch 0 accepts an active meal of this name in any batch of the group.
                if (MealId(Text(row, "套餐名称"), groupId, 0) == 0)
                {
                    msg.AppendLine(string.Format("第{0}行：{1} 的套餐“{2}”不存在", i + 1, name, Text(row, "套餐名称")));
                    caninsert = false;
                }
                // An ID number already in the group sets needOver but leaves caninsert alone, so
                // the row can still be imported.
                if (card != "" && query.GetInt("select count(1) from kh_client_info where identity_card = ? and group_id = ?", card, groupId) > 0)
                {
                    msg.AppendLine(string.Format("第{0}行：{1}（{2}）已是本团体人员", i + 1, name, card));
                    needOver = true;
                }
            }
            List<string> same = new List<string>();
            foreach (KeyValuePair<string, int> n in names)
            {
                if (n.Value > 1)
                {
                    same.Add(n.Key);
                }
            }
            // Example: the names 张三, 李四 and 张三 give counts of 2 and 1, so ChongMingInfo becomes
            // 重名人员：张三. Several repeated names are joined with 、.
            isChongMing = same.Count > 0;
            ChongMingInfo = isChongMing ? "重名人员：" + string.Join("、", same.ToArray()) : "";
            return msg.ToString();
        }

        /// <summary>把导入表中的人预约到团体 groupId 的批次 batchId，返回预约的人数</summary>
        public int importExcel_New(int groupId, DataTable userDT, int batchId)
        {
            foreach (DataRow row in userDT.Rows)
            {
                // An exception from Book stops the loop, so later rows are not booked. A blank
                // 登记类型 gives 0, which Book writes as null.
                Book(row, groupId, batchId, TradeTypeId(Text(row, "登记类型")));
            }
            // The result is the number of rows in the table. It equals the number of people booked
            // only when every Book call returns.
            return userDT.Rows.Count;
        }

        /// <summary>
        /// 职业病体检的导入：预约的登记类型为 traceTypeId，并记下每人的职业信息（kh_client_zyb，字典项存编号），
        /// 类别、有害因素为空的行取 industryType、harmfulFactors。返回预约的人数。
        /// </summary>
        public int importExcel_ZYB(int groupId, DataTable userDT, int batchId, int traceTypeId, string industryType, string harmfulFactors)
        {
            foreach (DataRow row in userDT.Rows)
            {
                // The registration number from Book ties the occupational record to this booking.
                int regId = Book(row, groupId, batchId, traceTypeId);
                string industry = Text(row, "类别");
                string factors = Text(row, "有害因素");
                // Each dictionary column is converted with its own category number. A blank 类别 or
                // 有害因素 falls back to the method's argument before conversion, while a blank 车间, 工种
                // or 职业禁忌 is stored empty.
                query.execSql("insert into kh_client_zyb (regid, workercode, workyears, harmfulyears, workshop, workertype, industrytype, harmfulfactors, taboo, creator)"
                    + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    regId, Text(row, "工号"), Text(row, "总工龄"), Text(row, "接害工龄"), EntryIds(Text(row, "车间"), 10002), EntryIds(Text(row, "工种"), 10001),
                    EntryIds(industry == "" ? industryType : industry, 10003), EntryIds(factors == "" ? harmfulFactors : factors, 10004),
                    EntryIds(Text(row, "职业禁忌"), 10005), workerId.ToString());
            }
            return userDT.Rows.Count;
        }

        /// <summary>为一行的人建预约登记（状态 22 预约）和套餐的组合，并建团体为其付费的收费记录，返回登记号</summary>
        private int Book(DataRow row, int groupId, int batchId, int tradeTypeId)
        {
            // The birthday is worked out first because both a new client record and the
            // registration age need it.
            DateTime birthday = Birthday(row);
            int cid = ClientId(row, groupId, birthday);
            // The registration number is taken from the sequence before any insert, so the meal,
            // clerk and charge rows can refer to it.
            int regId = query.GetInt("select seq_tj_regist.nextval from dual");
            query.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, gr_batch_id, trade_type_id, check_state_id, reg_age, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, ?, 22, ?, ?, sysdate)",
                regId, cid, new GivenCodeBF().GetBarCode(), groupId, batchId, tradeTypeId == 0 ? (object)null : tradeTypeId, CommonAccess.BirAndAgeBF.BirToAge(birthday), workerId);
            // Copies every composition row of the meal into this registration with is_pay 0. If
            // the meal name matches nothing in this batch, MealId is 0 and no rows are copied.
            query.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_id, meal_name, com_id, com_name, price, pay_price, discount, is_pay, create_by, create_time)"
                + " select seq_tj_person_meal.nextval, ?, m.meal_id, m.meal_name, c.com_id, c.com_name, c.com_price, mc.pay_price, mc.discount, 0, ?, sysdate"
                + " from tc_meal_com mc, tc_meal m, tc_com c where m.meal_id = mc.meal_id and c.com_id = mc.com_id and mc.meal_id = ?",
                regId, workerId, MealId(Text(row, "套餐名称"), groupId, batchId));
            string clerk = Text(row, "业务员编码");
            if (clerk != "")
            {
                // The clerk code must match a worker_name, so an unknown code inserts nothing.
                query.execSql("insert into tj_reg_clerk (reg_id, clerk_code, clerk_name) select ?, worker_name, real_name from jb_worker_lst where worker_name = ?", regId, clerk);
            }
            int checkPayId;
            string error;
            // The charge amount is the sum of pay_price over the rows just copied, or 0 when there
            // are none. For example, items paying 50 and 120 give 170.
            new Ins_tt_group_sf_payBF().Insert(out checkPayId, groupId, workerId, 1,
                StaticTool.ToDecimal(query.GetScalar("select nvl(sum(pay_price), 0) from tj_person_meal where reg_id = ?", regId)), batchId, out error, workerId);
            // ChargeToGroup needs the checkPayId that Insert returned, so it runs only when Insert
            // reported no error. Any error message from either call is thrown.
            if (error == "")
            {
                error = new Ins_tt_group_tj_registBF().ChargeToGroup(regId, checkPayId);
            }
            if (error != "")
            {
                throw new Exception(error);
            }
            return regId;
        }

        /// <summary>按客户编号或身份证号找到的客户（并归入本团体），找不到时新建</summary>
        private int ClientId(DataRow row, int groupId, DateTime birthday)
        {
            string ccode = Text(row, "客户编号");
            string card = Text(row, "身份证号");
            // The client code is tried first and the ID number only when that finds nothing, so a
            // matching code wins over an ID number that belongs to another client.
            int cid = ccode != "" ? query.GetInt("select cid from kh_client where ccode = ?", ccode) : 0;
            if (cid == 0 && card != "")
            {
                cid = query.GetInt("select cid from kh_client_info where identity_card = ?", card);
            }
            if (cid != 0)
            {
                // A client that is found is moved into this group. Its other details are not
                // updated from the row.
                query.execSql("update kh_client_info set group_id = ? where cid = ?", groupId, cid);
                return cid;
            }
            string name = Text(row, "姓名");
            cid = query.GetInt("select seq_kh_client.nextval from dual");
            // A blank client code is replaced by the new cid as text. Unknown sex or level names
            // are stored as null through IdOf.
            query.execSql("insert into kh_client (cid, ccode, name, pym, sex_id, birthday, mobile_code, client_class_id, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                cid, ccode == "" ? cid.ToString() : ccode, name, GetStringSpell.NPinyin_GetPYM_Frist(name),
                IdOf("select sex_id from jb_sex_lst where sex_name = ?", Text(row, "性别")), birthday, Text(row, "手机"),
                IdOf("select client_class_id from ka_client_class where class_name = ?", Text(row, "等级")), workerId);
            query.execSql("insert into kh_client_info (cid, identity_card, passport, address, nation_type_id, marriage_type_id, group_id) values (?, ?, ?, ?, ?, ?, ?)",
                cid, card, Text(row, "护照"), Text(row, "地址"),
                IdOf("select nation_type_id from kh_nation_type where nation_type_name = ?", Text(row, "民族")),
                IdOf("select marriage_type_id from kh_marriage_type where marriage_type_name = ?", Text(row, "婚否")), groupId);
            return cid;
        }

        private DateTime Birthday(DataRow row)
        {
            // When reading 出生日期, an empty or unparsable text makes Convert.ToDateTime throw a
            // FormatException, which stops the import.
            return byAge ? CommonAccess.BirAndAgeBF.AgeToBir(StaticTool.ToInt(Text(row, "年龄"))) : Convert.ToDateTime(Text(row, "出生日期"));
        }

        /// <summary>团体（及批次，0 为任一批次）中在用的该名称的套餐，没有时为 0</summary>
        private int MealId(string mealName, int groupId, int batchId)
        {
            // batchId is bound twice so that 0 matches every batch. max picks the highest id when
            // several active meals share the name, and nvl turns no match into 0.
            return query.GetInt("select nvl(max(meal_id), 0) from tc_meal where meal_name = ? and use_state_id = 1 and group_id = ? and (? = 0 or gr_batch_id = ?)",
                mealName, groupId, batchId, batchId);
        }

        private int TradeTypeId(string name)
        {
            return name == "" ? 0 : query.GetInt("select trade_type_id from tj_trade_type where trade_type_name = ?", name);
        }

        /// <summary>
        /// 职业病字典（wz_zdb，分类 category）的编号：校验后表中的工种、车间、类别、有害因素、职业禁忌是名称
        /// （多个以“;”分隔），存为编号（同样以“;”分隔）；已是编号的保持不变，查不到的名称略去。
        /// </summary>
        private string EntryIds(string namesOrIds, int category)
        {
            List<string> ids = new List<string>();
            foreach (string part in (namesOrIds ?? "").Split(';'))
            {
                // Blank parts and parts that are already integers pass through unchanged, and
                // other parts are looked up by name in the given category. Example: 噪声;12; with 噪声
                // found as 7 gives 7;12, and the empty last part is dropped.
                string id = part.Trim() == "" || StaticTool.IsInt(part.Trim()) ? part.Trim()
                    : query.GetScalar("select min(wz_zdb_id) from wz_zdb where wz_zdflb_id = ? and name = ?", category, part.Trim());
                if (id != "")
                {
                    ids.Add(id);
                }
            }
            return string.Join(";", ids.ToArray());
        }

        /// <summary>按名称查到的编号，名称为空或查不到时为 null</summary>
        private object IdOf(string sql, string name)
        {
            string id = name == "" ? "" : query.GetScalar(sql, name);
            // Going through decimal accepts a numeric result written with a fraction part, so 3.0
            // becomes 3.
            return id == "" ? null : (object)Convert.ToInt32(Convert.ToDecimal(id));
        }

        private static string Text(DataRow row, string column)
        {
            // Returns the trimmed text of the column, or empty when the table lacks the column, so
            // optional columns may be left out of the sheet.
            return row.Table.Columns.Contains(column) ? row[column].ToString().Trim() : "";
        }
    }
}
