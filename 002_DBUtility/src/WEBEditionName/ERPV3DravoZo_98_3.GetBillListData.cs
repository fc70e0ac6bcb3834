/*
 * Data-access routines run SQL through DbHelperSQL against the database named by the caller. They
 * cover paged bill lists, tab settings, image lookup and holiday records. Each method builds its
 * SQL as text. Numeric inputs are checked with TryParse or Convert, and text inputs have single
 * quotes doubled before being embedded. GetBillListData needs its statements run in order: an
 * optional conditional statement, then setup statements, then a filtered statement, then the count
 * and page queries.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Model;
using DBUtility;
using DBUtility.WEBEditionName.Lookups;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName)
        {
            // perSql holds the optional filters; when both ids parse, the login filter is added
            // after the bill-type filter.
            string perSql = "";

            long billType;
            if (long.TryParse(btypeid, out billType))
            {
                // A non-numeric btypeid leaves perSql empty, so no bill-type filter is added.
                perSql = "AND BillType=" + billType + " ";
            }

            long loginNumber;
            if (long.TryParse(loginid, out loginNumber))
            {
                perSql += "AND loginid=" + loginNumber + " ";
            }

            StringBuilder sb = new StringBuilder();

            string existsSql = LiteralStrings.GetString(662447);
            // The single value this query returns decides whether the conditional statement on the
            // next lines runs.
            string isExists = DbHelperSQL.GetSingleString(DBName, existsSql, 0);

            if (isExists == LiteralStrings.GetString(913))
            {
                sb = new StringBuilder();
                sb.Append(LiteralStrings.GetString(662595));
                DbHelperSQL.ExecuteNonQuery(DBName, sb.ToString());
            }

            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(662678));
            sb.Append(LiteralStrings.GetString(612279));
            sb.Append(LiteralStrings.GetString(662767));
            sb.Append(LiteralStrings.GetString(662824));
            sb.Append(LiteralStrings.GetString(666652));
            DbHelperSQL.ExecuteNonQuery(DBName, sb.ToString());

            // perSql is appended at the end, so the filters only apply if the looked-up text ends
            // where further AND clauses are valid.
            string cmdtext = LiteralStrings.GetString(666689) + perSql;
            DbHelperSQL.ExecuteNonQuery(DBName, cmdtext);

            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(667147));
            // pageSize is embedded directly as the row limit of the page query.
            sb.Append(LiteralStrings.GetString(667212) + pageSize + LiteralStrings.GetString(667261));
            sb.Append(LiteralStrings.GetString(667417));
            sb.Append(LiteralStrings.GetString(663774));
            sb.Append(LiteralStrings.GetString(663978));
            sb.Append(LiteralStrings.GetString(667627));
            // The offset skips every earlier page: pageSize 20 and pIndex 3 give 40, and pIndex 1
            // gives 0.
            sb.Append(LiteralStrings.GetString(667899) + pageSize * (pIndex - 1) + LiteralStrings.GetString(667984));
            sb.Append(LiteralStrings.GetString(668107));
            sb.Append(LiteralStrings.GetString(668347));
            sb.Append(LiteralStrings.GetString(668535));
            sb.Append(LiteralStrings.GetString(664638));

            cmdtext = string.Format(LiteralStrings.GetString(668847));
            DataTable countTable = DbHelperSQL.Query(DBName, cmdtext).Tables[0];
            // recordCount is the number of rows the count query returns, not a value read from a
            // column.
            recordCount = countTable.Rows.Count;

            DataTable dt = DbHelperSQL.Query(DBName, sb.ToString()).Tables[0];

            return dt;
        }



        public override DataTable GetTableSet(string DBName)
        {
            string StrWhere = "SELECT * FROM TabSet ORDER BY TabSort";

            return DbHelperSQL.Query(DBName, StrWhere).Tables[0];
        }


        public override DataTable GetTableSetAll(string DbName)
        {
            // Ordering by TabIsHide first groups rows by hidden flag, and TabSort orders them
            // within each group.
            string StrWhere = "SELECT * FROM TabSet ORDER BY TabIsHide,TabSort";

            return DbHelperSQL.Query(DbName, StrWhere).Tables[0];
        }

        public override bool TabSetMove(string Num, string Sort, string Numon, string Sorton, string DBName)
        {

            if (!string.IsNullOrEmpty(Num) && !string.IsNullOrEmpty(Sort) && !string.IsNullOrEmpty(Numon) && !string.IsNullOrEmpty(Sorton))
            {
                // Both updates go in one batch. With Sort 5 and Sorton 4, Num gets 4 and Numon
                // gets 5, which swaps two adjacent tabs. A non-numeric Sort or Sorton makes
                // Convert.ToInt32 throw rather than return false.
                string strWhere = string.Format("UPDATE [dbo].[TabSet] SET [TabSort] = {0} WHERE [TabName]='{1}'", (Convert.ToInt32(Sort) - 1), Num.Replace("'", "''"));
                strWhere = strWhere + string.Format("UPDATE [dbo].[TabSet] SET [TabSort] = {0} WHERE [TabName]='{1}'", (Convert.ToInt32(Sorton) + 1), Numon.Replace("'", "''"));
                // The result is true when ExecuteSql returns a positive count for the whole batch.
                return DbHelperSQL.ExecuteSql(DBName, strWhere) > 0;
            }
            else
            {
                return false;
            }

        }

        public override bool UpdatSetIsHide(string isHide, string BillName, string DBName)
        {
            int hide;
            // A non-integer flag returns false before any SQL is run.
            if (!int.TryParse(isHide, out hide))
            {
                return false;
            }
            // A null BillName becomes an empty name, which matches only a tab with an empty
            // TabName.
            string strWhere = string.Format(@"UPDATE [dbo].[TabSet] SET [TabIsHide] = {0} WHERE [TabName] = '{1}'", hide, (BillName ?? "").Replace("'", "''"));
            return DbHelperSQL.ExecuteSql(DBName, strWhere) > 0;
        }

        public override DataTable ImageViewShow(string Billid, string typeName, string DBName)
        {


            long billId;
            if (!long.TryParse(Billid, out billId))
            {
                // An unparsable bill id yields an empty table and no query.
                return new DataTable();
            }

            string typesql = string.Empty;
            // An empty typeName adds no type filter. A non-empty one must parse as a long, or an
            // empty table is returned.
            if (!string.IsNullOrEmpty(typeName))
            {
                long typeValue;
                if (!long.TryParse(typeName, out typeValue))
                {
                    return new DataTable();
                }
                typesql = LiteralStrings.GetString(645190) + typeValue + " ";
            }


            string StrWhere = LiteralStrings.GetString(2207592) + billId + " " + typesql + LiteralStrings.GetString(671655);

            return DbHelperSQL.Query(DBName, StrWhere).Tables[0];
        }

        public override int SaveHoliday(string KaoqinDate, string type, string DBName)
        {
            // Null inputs become empty strings so the concatenation below cannot fail on null.
            KaoqinDate = (KaoqinDate ?? "").Replace("'", "''");
            type = (type ?? "").Replace("'", "''");
            string KaoqinDate1 = LiteralStrings.GetString(671690) + KaoqinDate + LiteralStrings.GetString(671805) + type + LiteralStrings.GetString(671830);


            // The statement is the first part followed by a second part that embeds the same date
            // and type plus the current time. The time is formatted with a looked-up format
            // string.
            string strWhere = KaoqinDate1 + LiteralStrings.GetString(671839) + KaoqinDate + LiteralStrings.GetString(190214) + type + LiteralStrings.GetString(190214) + DateTime.Now.ToString(LiteralStrings.GetString(27576)) + LiteralStrings.GetString(148622);


            return DbHelperSQL.ExecuteSql(DBName, strWhere);
        }

        public override DataTable GetHolidayList(string aType, string teamid, string DBName)
        {
            // The team id is passed inside the second argument after the prefix 1003 and a comma.
            // The single result column is named newData.
            string strWhere = "SELECT Sys.SystemSetGet(0,'1003," + (teamid ?? "").Replace("'", "''") + "',0,0) AS newData";

            return DbHelperSQL.Query(DBName, strWhere).Tables[0];
        }



        public override int DelHolidayData(string num, string DBName)
        {
            long billId;
            if (!long.TryParse(num, out billId))
            {
                // A non-numeric id returns 0 affected rows without issuing the delete.
                return 0;
            }
            string strWhere = "DELETE FROM OExportOutline WHERE BillId =" + billId + " ";



            return DbHelperSQL.ExecuteSql(DBName, strWhere);
        }

    }
}
