/*
 * Builds SQL text and runs it on the database named by DBName, with each method getting its own
 * helper from ConnectionFactory.GetDbHelper. The bill list method builds optional filter clauses
 * from the type and login ids and runs count queries. It then sets recordCount from the row count
 * of one query and returns the rows of a second, paged select. The other methods read, reorder,
 * hide and delete rows of one settings table, fetch images for a bill, and save, list or delete
 * holiday records. String arguments placed inside quotes go through EscapeSqlLiteral first.
 */
using System;
using System.Data;
using System.Text;
namespace DBUtility.WEBEditionName
{
    using Lookups;

    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// pIndex is 1-based and sets the row offset. recordCount is written from the number of
        /// rows one query returns, not from the GetCount results. The returned table is the first
        /// result set of the assembled select.
        /// </summary>
        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName)
        {
            var btype = "";
            // A blank btypeid leaves btype empty, so no type clause is added. Otherwise the
            // escaped id sits between the literal prefix and a closing quote.
            if ((string.IsNullOrWhiteSpace(btypeid) ? 1 : 0) == 0)
            {
                btype = string.Concat(LiteralStrings.GetString(666546), EscapeSqlLiteral(btypeid), "'");
            }

            // The login clause is appended after the type clause, so both apply when both ids are
            // given.
            if ((string.IsNullOrWhiteSpace(loginid) ? 1 : 0) == 0)
            {
                btype += string.Concat(LiteralStrings.GetString(666599), EscapeSqlLiteral(loginid), "'");
            }
            var sb = new StringBuilder();
            // The flag count runs only when this setting equals the literal it is compared with.
            var setting = DuskyOutpost.QueryString(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(662447), 0);
            int i;
            string o;
            DataTable s, t;
            bool TotalFlag;
            if (setting == LiteralStrings.GetString(913))
            {
                sb = new StringBuilder();
                var flagSql = sb.Append(LiteralStrings.GetString(662595));
                TotalFlag = ProcedureInvoker.GetCount(ConnectionFactory.GetDbHelper(DBName), sb.ToString()) > 0;
            }
            // A new builder keeps the flag query text out of this count. Append returns the same
            // builder, so cus through dse all point to one text built in order.
            sb = new StringBuilder();
            var cus = sb.Append(LiteralStrings.GetString(662678));
            var drv = sb.Append(LiteralStrings.GetString(612279));
            var dry = sb.Append(LiteralStrings.GetString(662767));
            var dsb = sb.Append(LiteralStrings.GetString(662824));
            var dse = sb.Append(LiteralStrings.GetString(666652));
            i = ProcedureInvoker.GetCount(ConnectionFactory.GetDbHelper(DBName), sb.ToString());
            o = string.Concat(LiteralStrings.GetString(666689), btype);
            // o is the count prefix plus any filter clauses, and this result replaces the
            // unfiltered count in i.
            i = ProcedureInvoker.GetCount(ConnectionFactory.GetDbHelper(DBName), o);
            sb = new StringBuilder();
            var dsp = sb.Append(LiteralStrings.GetString(667147));
            // pageSize goes in as plain digits between two literal fragments.
            var dsv = sb.Append(string.Concat(LiteralStrings.GetString(667212), pageSize.ToString(), LiteralStrings.GetString(667261)));
            var dsy = sb.Append(LiteralStrings.GetString(667417));
            var dtb = sb.Append(LiteralStrings.GetString(663774));
            var dte = sb.Append(LiteralStrings.GetString(663978));
            var dth = sb.Append(LiteralStrings.GetString(667627));
            // dti is the same builder as sb, so the appends through dtn and sb keep adding to one
            // statement.
            var dti = sb;
            string dtj = "select  ROW_NUMBER() OVER (ORDER BY Transix.posttime DESC) AS RowNum,Transix.Num,Transix.Corp,Transix.Stel,Transix.Warename,";
            // Offset of the page's first row. For example, pageSize 20 and pIndex 3 give 20 × 2 =
            // 40, and pIndex 1 gives 0.
            var min = pageSize * (pIndex - 1);
            // The offset digits follow the select-list prefix directly, before the remaining
            // Transix columns.
            var dtn = dti.Append(string.Concat(dtj, min.ToString(), " Transix.KQSignon,Transix.KQSignoff,Transix.ImgPath,Transix.ImgPath2,Transix.ImgPath3,Transix.ImgPath4, Transix.Address2, Transix.GPS2, Transix.GPSx, Transix.GPSy, Transix.Warename, Transix.Address"));
            var dtq = sb.Append(" From( ");
            var dtt = sb.Append(" Select Corp Corpname,ID,SortCord,Stel,Address,VchCode AS 单号 ,Address2,GPS2,GPSx, GPSy,Max(BillType) AS 类型,Max(GName) AS 品类,SUM(exqty) AS 量,Max(Typename) AS 备注,Max(PosttimeD) AS 时序,Max(Pname) AS 品名,Max(Warename) AS 仓库,Max(Tel) AS 电话,");
            // 合计 sums Total scaled by XRate, while 金额 sums the raw Total. For example, Total 100
            // at XRate 2 adds 200 to 合计 and 100 to 金额.
            var dtw = sb.Append("Max(Unit) AS 单位,SUM(Total * XRate) AS 合计,SUM(Total) AS 金额,Max(First) AS 首单,Max(Htime) AS 时间,Max(Imgpath) AS Imgpath, Max(Linkman) AS 联系人 , Max(Carname) AS 车牌,Max(Signfile) AS 签名,Max(Carman) AS 送货员,Max(PosttimeDt) AS 上报时间,Max(Posttime) AS 日期,Max(Contracts) AS 合同, Max(KQSignon) AS KQSignon, Max(KQSignof) AS KQSignof, Max(ImgP1) AS ImgP1, Max(ImgP2) AS ImgP2  From( ");
            var dtz = sb.Append(" Select B.Corp,B.Stel, Address2, GPS2, GPSx, GPSy, B.ID,B.Address,SortCord,A.Num AS VchCode,A.Btype AS BillType,A.Posttime AS PosttimeD,D.GName,A.XRate,H.HeadID AS Carid,C.Qty,T.Linkman,T.Carman,Typename,Pname,Len,Stotal Total,Signfile,PosttimeT AS Htime,PosttimeT  First,Contracts,Posttimet AS Posttimedt,Posttime,Imgpath,KQSignon, KQSignof, ImgP1 AS ImgP1, ImgP2 AS ImgP2, ExQty AS Exqty,Warename, Tel ");
            // string.Format with no arguments returns the literal, with doubled braces collapsed
            // to single ones.
            o = string.Format(LiteralStrings.GetString(668847));
            s = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), o).Tables[0];
            // Only the first table's row count is used.
            recordCount = s.Rows.Count;
            t = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[0];
            return t;
        }
        public override DataTable GetTableSet(string DBName)
        {
            // Only rows with TYPE = 3 are returned, with NUM, FLAG_1 and FLAG_2 renamed Customer,
            // MyName and MyTel.
            var t = "SELECT NUM as Customer,FLAG_1 as MyName,FLAG_2 as MyTel FROM c81e728d9d4c2f636f067f89cc14862c WHERE TYPE =3";
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), t).Tables[0];
        }
        public override DataTable GetTableSetAll(string DbName)
        {
            // The same projection as GetTableSet, but with no TYPE filter, so every row is
            // returned.
            var dot = "SELECT NUM as Customer,FLAG_1 as MyName,FLAG_2 as MyTel FROM c81e728d9d4c2f636f067f89cc14862c ";
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), dot).Tables[0];
        }
        public override bool TabSetMove(string Num, string Sort, string Numon, string Sorton, string DBName)
        {
            // All four arguments must be non-blank. Otherwise false is returned and nothing is
            // sent to the database.
            if ((string.IsNullOrWhiteSpace(Num) ? 1 : 0) == 0 && (string.IsNullOrWhiteSpace(Sort) ? 1 : 0) == 0 && (string.IsNullOrWhiteSpace(Numon) ? 1 : 0) == 0 && (string.IsNullOrWhiteSpace(Sorton) ? 1 : 0) == 0)
            {
                // Num's row gets Sort − 1 and Numon's row gets Sorton + 1. For example, Sort "5"
                // and Sorton "4" give 4 and 5, swapping two neighbours. A non-numeric Sort or
                // Sorton makes Convert.ToInt32 throw.
                var sqlence = string.Format(" Update c81e728d9d4c2f636f067f89cc14862c Set SortCord = '{0}' Where Num ='{1}'", Convert.ToInt32(Sort) - 1, EscapeSqlLiteral(Num));
                sqlence = String.Format("{0}{1}", sqlence, string.Format(" Update c81e728d9d4c2f636f067f89cc14862c Set SortCord = '{0}' Where Num ='{1}'", Convert.ToInt32(Sorton) + 1, EscapeSqlLiteral(Numon)));
                // Both updates go as one batch, and the method returns true when the reported
                // affected-row count is above zero.
                return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sqlence) > 0;
            }
            else
            {
                return false;
            }
        }
        public override bool UpdatSetIsHide(string isHide, string BillName, string DBName)
        {
            // Stores isHide in FLAG_5 of the row whose Num equals BillName.
            var sqlence = string.Format("UPDATE c81e728d9d4c2f636f067f89cc14862c SET FLAG_5 = '{0}' WHERE Num = '{1}'", EscapeSqlLiteral(isHide), EscapeSqlLiteral(BillName));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sqlence) > 0;
        }
        public override DataTable ImageViewShow(string Billid, string typeName, string DBName)
        {
            var linkTabName = string.Empty;
            // typeName is optional. When it is blank, no extra clause goes between the bill id and
            // the closing literal.
            if ((string.IsNullOrWhiteSpace(typeName) ? 1 : 0) == 0)
            {
                linkTabName = string.Concat(LiteralStrings.GetString(645190), EscapeSqlLiteral(typeName), "'");
            }
            var sqlence = string.Concat(LiteralStrings.GetString(1743165), EscapeSqlLiteral(Billid), "'", linkTabName, LiteralStrings.GetString(671655));
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sqlence).Tables[0];
        }
        public override int SaveHoliday(string KaoqinDate, string type, string DBName)
        {
            // The batch ends with END, so the leading fragment opens a block that the insert
            // closes. The date and type appear in both the condition and the insert.
            var sqlence = string.Concat(LiteralStrings.GetString(671690), EscapeSqlLiteral(KaoqinDate), @"'
                        AND FLAG_3 = '", EscapeSqlLiteral(type), LiteralStrings.GetString(671830));
            // The timestamp comes from this process's local clock, with milliseconds.
            sqlence = string.Concat(sqlence, LiteralStrings.GetString(671839), EscapeSqlLiteral(KaoqinDate), @"', '", EscapeSqlLiteral(type), @"', '", DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss.fff"), @"'); END");
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sqlence);
        }
        public override DataTable GetHolidayList(string aType, string teamid, string DBName)
        {
            // Only teamid reaches the query text, escaped and placed between two literals.
            var sqlence = string.Concat(LiteralStrings.GetString(1744073), EscapeSqlLiteral(teamid), LiteralStrings.GetString(1928));
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sqlence).Tables[0];
        }
        public override int DelHolidayData(string num, string DBName)
        {
            // Deletes by Num. The result is the affected-row count, which is 0 when no row
            // matches.
            var sqlence = string.Concat("DELETE c81e728d9d4c2f636f067f89cc14862c WHERE Num = '", EscapeSqlLiteral(num), "'");
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sqlence);
        }

    }
}
