/*
 * Builds query text for a delivery-assignment bill list and for a bill's dispatch assignment
 * state, runs it through SingletonHolder022.ExecuteDataSet against the helper from
 * SQLDBManger.getDbHelper, and reads back the result. GetStockDeliveryOfAreaAllocatedBill appends
 * filter fragments, built from values read off the request object, to one of two query prefixes.
 * GetBelrator_DispatchAssignmentState fills a format template with bill values and a pair of codes
 * chosen by bill type. Caller-supplied values go through EscapeSql before they enter the query
 * text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using Support;
// 发货指派
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetStockDeliveryOfAreaAllocatedBill(GetStockDeliveryOfAreaAllocatedBillObject m)
        {
            string Tsql = string.Empty;
            // FilterMx collects fragments in a fixed order, and each later block appends to it, so
            // the order of these blocks decides the order of the clauses in the final query.
            string FilterMx = string.Empty;
            if ((string.IsNullOrEmpty(InstanceHolder144.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305728))
            {
                // This fragment is assigned rather than appended, so it must stay the first block;
                // it wraps two escaped values between three table strings.
                string[] str = new string[5];
                str[0] = StringTable.GetString(4673624);
                str[1] = EscapeSql(InstanceHolder144.GetValue(m));
                str[2] = StringTable.GetString(47559);
                str[3] = EscapeSql(BillDetailReader.GetValue(m));
                str[4] = StringTable.GetString(7386);
                FilterMx = string.Concat(str);
            }
            if ((string.IsNullOrEmpty(SingletonHolder1463.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305756))
            {
                FilterMx = string.Concat(FilterMx, StringTable.GetString(4673681), EscapeSql(SingletonHolder1463.GetValue(m)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(InstanceHolder1162.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305760))
            {
                FilterMx = string.Concat(FilterMx, StringTable.GetString(4673730), EscapeSql(InstanceHolder1162.GetValue(m)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0453.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305764))
            {
                FilterMx = string.Concat(FilterMx, StringTable.GetString(4673779), EscapeSql(SingletonHolder0453.GetValue(m)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(DeliveryReader.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305768))
            {
                FilterMx = string.Concat(FilterMx, StringTable.GetString(4673828), EscapeSql(DeliveryReader.GetValue(m)), StringTable.GetString(47756));
            }

            // When SelfHolder048 matches this first string, one fixed fragment is added and the
            // SelfHolder0792 filter below is skipped entirely.
            if (string.Equals(SelfHolder048.GetValue(m), StringTable.GetString(913)))
            {
                FilterMx = FilterMx + StringTable.GetString(4673881);
            }
            else
            {
                if (string.Equals(SelfHolder048.GetValue(m), StringTable.GetString(71442)))
                {
                    FilterMx = FilterMx + StringTable.GetString(4673936);
                }
                // Reached for any other SelfHolder048 value, including the second string, which
                // also adds its own fixed fragment first.
                if ((string.IsNullOrEmpty(SelfHolder0792.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(305772))
                {
                    FilterMx = string.Concat(FilterMx, StringTable.GetString(4673999), EscapeSql(SelfHolder0792.GetValue(m)), StringTable.GetString(267125));
                }
            }
            // Holder100 adds at most one fixed fragment; any value matching neither string adds
            // nothing.
            if (string.Equals(Holder100.GetValue(m), StringTable.GetString(913)))
            {
                FilterMx = FilterMx + StringTable.GetString(4674050);
            }
            else if (string.Equals(Holder100.GetValue(m), StringTable.GetString(71442)))
            {
                FilterMx = FilterMx + StringTable.GetString(4674095);
            }

            // The chosen prefix is placed in front of FilterMx, so every fragment has to read as a
            // continuation of either prefix.
            if (string.Equals(StaticHolder134.GetValue(m).ToString(), StringTable.GetString(4672334)))
            {
                Tsql = StringTable.GetString(4674140) + FilterMx;
            }
            else
            {
                Tsql = StringTable.GetString(4676986) + FilterMx;
            }

            // The database name read from m selects the connection, and only the table at the
            // IntConstants index is returned.
            DataTable dta = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), Tsql).Tables[IntConstants.GetInt(305776)];
            return dta;
        }

        public override string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName)
        {
            // These defaults apply unless BillType matches the table string; in both cases
            // CodeRight is billtype with "cx" appended.
            string billtype = "a00570010001001001";
            string CodeRight = "a00570010001001001cx";
            string Sql = string.Empty;
            DataTable dt = new DataTable();
            if (string.Equals(BillType.ToString(), StringTable.GetString(4672334)))
            {
                billtype = "a00570010001001002";
                CodeRight = "a00570010001001002cx";
            }
            string FilterSql = StringTable.GetString(4679846);
            object[] args = new object[4];
            args[0] = EscapeSql(BillType);
            args[1] = CodeRight;
            args[2] = billtype;
            args[3] = EscapeSql(BillCode);
            // Placeholders {0} to {3} receive BillType, CodeRight, billtype and BillCode in that
            // order; only the two caller values are escaped, as the codes are literals.
            Sql = string.Format(FilterSql, args);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Sql).Tables[IntConstants.GetInt(305800)];
            // Yields a single cell of the result as text when the row count passes the threshold,
            // otherwise an empty string.
            if (dt.Rows.Count > IntConstants.GetInt(305804))
            {
                return dt.Rows[IntConstants.GetInt(305808)][IntConstants.GetInt(305812)].ToString();
            }
            else return string.Empty;
        }

        private static string EscapeSql(string value)
        {
            // Doubles every single quote, so a'b becomes a''b and stays inside a quoted literal;
            // null comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
