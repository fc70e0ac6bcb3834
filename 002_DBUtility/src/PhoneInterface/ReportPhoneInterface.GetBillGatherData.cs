/*
 * Builds SQL text from fixed templates and request values, runs it on the database service that
 * GetSqlService returns for the request's database name, and returns the first result table
 * wrapped by GetSuccess. Each method picks its template from flags or codes in the request and
 * formats caller strings into it. The methods share no state and need no particular call order.
 */
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override DataTable GetBillGatherData(GetBillGatherData model)
        {
            string sqlBellAmountCol = "";
            // A value of "1" is overwritten on the model with a constant id before the query is
            // built.
            if ("1".Equals(model.icaid))
            {
                model.icaid = ConstantValue.DALLY_AUDIT_ICA_ID_1_3_2;
            }
            // Only an isaid of "2" selects the template without the bell amount. Any other value,
            // null included, selects the template with it.
            if ("2".Equals(model.isaid))
            {
                sqlBellAmountCol = string.Format(ConstantValue.DALLY_AUDIT_ISA_ID_2_WITHOUT_BELL_AMOUNT, EscapeSqlValue(model.stid));
            }
            else
            {
                sqlBellAmountCol = string.Format(ConstantValue.DALLY_AUDIT_ISA_ID_2_WITH_BELL_AMOUNT, EscapeSqlValue(model.stid));
            }

            DataTable dt = GetSqlService(model.DBName).Query(sqlBellAmountCol.ToString()).Tables[0];
            return GetSuccess(dt);
        }

        public override DataTable BillBodyPTypeCheckSerial(BillBodyPTypeCheckSerialObject back)
        {
            string json = "";
            string child = string.Empty;

            StringBuilder sb = new StringBuilder();
            // Every id gets a trailing comma, so ["a","b"] becomes "a,b," and the last comma is
            // kept.
            foreach (string str in back.parentids)
            {
                child += (str + ",");
            }
            string invalueids = child;
            // Character 39 is the single quote. Trim removes it only at the two ends of the joined
            // string, never between ids.
            char[] charSpecial = new char[1];
            charSpecial[0] = (char)39;
            child = invalueids.Trim(charSpecial);
            // Each flag that converts to true appends its fragment to sb. The result is passed as
            // the last format argument.
            if (Convert.ToBoolean(back.sinv7id))
            {
                sb.Append(ConstantValue.DALLY_AUDIT_TCPTCM);
            }
            if (Convert.ToBoolean(back.sinv9id))
            {
                sb.Append(ConstantValue.DALLY_AUDIT_TCTOB);
            }

            // Only "2090" and "2158" build query text. For any other sinv8id, json stays empty.
            if ("2090".Equals(back.sinv8id))
            {
                string[] list = { "PRE06020_004", "PRE06020_005", "PRE06020_012" };
                if (list.Contains(back.pcode))
                {
                    string asqlString = "ST602";
                    object[] parameters = { back.stid, back.pstatus, back.ptype, back.ptypeid, child, back.sinv7id, back.pcostprice, back.pqty, back.sinv9id, back.billid, sb.ToString() };
                    json = string.Format(asqlString, parameters);
                }
                else
                {
                    // The stid and pstatus values fill placeholders {0} and {1}, and the joined
                    // ids fill {2}.
                    json = string.Format(ConstantValue.LZS + ":{0}" + ConstantValue.COMMA + "{1}" + ConstantValue.KHZ + ConstantValue.COMMA + ConstantValue.RZM + "{2}", EscapeSqlValue(back.stid), EscapeSqlValue(back.pstatus), child);
                }
            }
            else if ("2158".Equals(back.sinv8id))
            {
                string asqlString = "ST607";
                object[] parameters = { back.stid, back.pstatus, back.ptype, back.ptypeid, child, back.sinv7id, back.pcostprice, back.pqty, back.sinv9id, back.billid, sb.ToString() };
                json = string.Format(asqlString, parameters);
            }

            return GetSuccess(GetSqlService(back.DBName).Query(json.ToString()).Tables[0]);
        }

        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            DbHelperSQL service = GetSqlService(DBName);
            var sql = ProcConst.SP_GetBossOneTable;
            // An item's position in this array is its placeholder index for string.Format, so
            // beginDate fills {0} and OperatorID fills {3}.
            object[] param =
            {
                EscapeSqlValue(beginDate),
                EscapeSqlValue(endDate),
                EscapeSqlValue(STypeID),
                EscapeSqlValue(OperatorID)
            };
            var dt = service.Query(string.Format(sql, param), 600).Tables[0];
            return GetSuccess(dt);
        }
    }
}
