/*
 * Builds SQL text by string concatenation and runs it through the SQLite helper chosen by DBName,
 * against the hz_fadan and system_setup tables. Three private helpers prepare inputs before they
 * are spliced into SQL: literals get their single quotes doubled, the sort direction is limited to
 * a whitelist, and the row count is normalised as an integer. The two system_setup methods read
 * the rows sharing a DetailId and then insert new rows, numbering each from the count of rows
 * already read.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Model;
using System.Data.SQLite;
using System.Data.OleDb;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 客户根据条件顺、倒序
        /// </summary>
        /// <param name="sort">升、倒序</param>
        public override int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName)
        {
            // Escape first, because lodeid is spliced three times inside quoted literals in both
            // branches.
            lodeid = EscapeLiteral(lodeid);
            // An invalid direction throws here, before any SQL is built or run.
            sort = CheckSortOrder(sort);
            num = CheckTopCount(num);
            var sb = CommonFunction.CreatStr();
            // Only two parts differ between the branches. "top" starts the text with the Top 1
            // subquery itself and excludes the first num ids, while the other branch starts with
            // "PKforontid not in" and keeps the first num ids.
            if (operation == "top")
            {
                sb.
                Append("(select Top 1 PKforontid from hz_fadan order by PKforontid ").
                Append(sort).
                Append(" ) and lodeid = '").
                Append(lodeid).
                Append("' and PKforontid in (select PKforontid from hz_fadan where lodeid = '").
                Append(lodeid).
                Append("' and PKforontid not in (select Top ").
                Append(num).
                Append(" PKforontid from hz_fadan order by PKforontid ").
                Append(sort).
                Append(" ) order by PKforontid ").
                Append(sort).
                Append(" ) and PKforontid not in (select Top ").
                Append(num).
                Append(" PKforontid from hz_fadan) and lodeid = '").
                Append(lodeid).
                Append("'");
            }
            else
            {
                sb.
                Append(" PKforontid not in (select Top 1 PKforontid from hz_fadan order by PKforontid ").
                Append(sort).
                Append(" ) and lodeid = '").
                Append(lodeid).
                Append("' and PKforontid in (select PKforontid from hz_fadan where lodeid = '").
                Append(lodeid).
                Append("' and PKforontid in (select Top ").
                Append(num).
                Append(" PKforontid from hz_fadan order by PKforontid ").
                Append(sort).
                Append(" ) order by  PKforontid  ").
                Append(sort).
                Append(" ) and PKforontid not in (select Top ").
                Append(num).
                Append(" PKforontid from hz_fadan) and lodeid = '").
                Append(lodeid).
                Append("'");
            }
            // The assembled text is passed to ExecuteNonQuery unchanged, and the helper's return
            // value becomes this method's result.
            return DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteNonQuery(sb.ToString());
        }

        private static string EscapeLiteral(string value)
        {
            // Doubling quotes keeps a value inside its SQL literal, so a'b becomes a''b. A null
            // input is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }


        private static string CheckSortOrder(string sort)
        {
            // A null sort is treated the same as an empty one.
            string value = sort == null ? string.Empty : sort.Trim();
            if (value.Length == 0
                || string.Equals(value, "asc", StringComparison.OrdinalIgnoreCase)
                || string.Equals(value, "desc", StringComparison.OrdinalIgnoreCase))
            {
                // The trimmed value keeps the caller's casing. An empty value leaves "order by
                // PKforontid" with no direction, which SQL treats as ascending.
                return value;
            }
            throw new ArgumentException("sort");
        }

        private static string CheckTopCount(string num)
        {
            int n;
            if (num != null && int.TryParse(num.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
            {
                // Re-emitting the parsed int makes the SQL text canonical: " 05 " becomes "5". A
                // sign is allowed, so "-3" passes through unchanged.
                return n.ToString(CultureInfo.InvariantCulture);
            }
            throw new ArgumentException("num");
        }

        public override int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            // If no row has this DetailId, number stays 1, so the first insert gets 2.
            int number = 1;
            StringBuilder strSql = CommonFunction.CreatStr().Append("SELECT BPrintCountMak from system_setup WHERE DetailId = '"+ EscapeLiteral(BtypeLode) + "'");
            DataTable dt1 = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteDataset(strSql.ToString()).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                // Example: three rows with this DetailId give number 3, so the row inserted below
                // gets 4.
                number = dt1.Rows.Count;
            }

            StringBuilder strSql2 = CommonFunction.CreatStr().Append("SELECT BPrintCountMak from system_setup WHERE AreaSelect = '");
            strSql2.Append(EscapeLiteral(strWhere)).Append("' AND DetailId = '").Append(EscapeLiteral(BtypeLode)).Append("'");
            DataTable dt2 = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteDataset(strSql2.ToString()).Tables[0];
            int count = 0;
            // The left side equals 1 only when dt2 has no rows, so the insert runs only if the
            // AreaSelect/DetailId pair is not already present.
            if ((dt2.Rows.Count>0 ? 1 : 0) + 1 == 1)
            {
                number = number + 1;
                StringBuilder newstrSql = CommonFunction.CreatStr().Append("INSERT INTO system_setup (AreaSelect, DetailId, Loginid, OPERATORDATE, BPrintCountMak) VALUES ('").
                 Append(EscapeLiteral(strWhere)).Append("','").Append(EscapeLiteral(BtypeLode)).Append("','").Append(EscapeLiteral(loginid)).Append("','").Append(DateTime.Now).Append("','").Append(number).Append("')");
                count = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteNonQuery(newstrSql.ToString());
            }
            // Returns 0 when the pair already existed; otherwise returns the insert's affected-row
            // count.
            return count;
        }

        public override int GetAreaSelectoneByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            StringBuilder strSql = CommonFunction.CreatStr();
            string orderby = "";
            // A null strWhere throws here, because Trim is called before the blank check.
            if (string.IsNullOrWhiteSpace(strWhere.Trim()))
            {
                orderby = "";
            }
            else
            {
                // A non-blank strWhere is treated as a column name for the descending sort, not as
                // a filter.
                orderby = "order by "+ QuoteIdentifier(strWhere) +" desc";
            }
     
            strSql.Append("Select AreaSelect, BPrintCountMak as number From (select * from system_setup " + orderby + ") where DetailId = '").Append(EscapeLiteral(BtypeLode)).Append("' ");
            DataTable dt = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteDataset(strSql.ToString()).Tables[0];
            // If no rows match, nothing is inserted and the method returns 1.
            int count = 1;
            if (dt.Rows.Count > 0)
            {

                int number = 1;
                StringBuilder strSql2 = CommonFunction.CreatStr();
                // This query uses the same DetailId filter as dt, so number starts at that row
                // count.
                strSql2.Append("SELECT BPrintCountMak from system_setup WHERE DetailId = '" + EscapeLiteral(BtypeLode) + "'");
                DataTable dt2 = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteDataset(strSql2.ToString()).Tables[0];
                if (dt2.Rows.Count > 0)
                {
                    number = dt2.Rows.Count;
                }

                // dt is already loaded, so rows inserted here do not extend the loop. Example: two
                // rows start number at 2 and insert copies numbered 3 and 4.
                for (int i = 0; i < dt.Rows.Count; i = i + 1)
                {
                    number = number + 1;
                    string c = "insert into system_setup (AreaSelect, DetailId, Loginid, OPERATORDATE, BPrintCountMak) values ('" + EscapeLiteral(dt.Rows[i][0].ToString()) + "','" + EscapeLiteral(BtypeLode) + "','" + EscapeLiteral(loginid) + "','" + DateTime.Now.ToString() + "','" + number.ToString() + "')";
                    count = DBUtility.SQLiteHelper.GetDbHelper(DBName).ExecuteNonQuery(c.ToString());
                }
            }

            // After the loop, count holds only the result of the last insert.
            return count;
        }
    }
}
