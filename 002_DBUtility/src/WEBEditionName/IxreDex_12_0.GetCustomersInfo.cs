/*
 * Builds and runs SQL for customer records in the database named by DBName, using AccessHelper
 * with a connection string derived from that name. The customer list builds one WHERE clause, runs
 * a count query with it, then runs a paged select with the same clause. Coordinate saving tries an
 * UPDATE and falls back to an INSERT when nothing changed. The tree list and the category change
 * each run a single fixed query shape. Values are spliced into SQL text through EscapeSqlValue or
 * SqlDataDeal.SqlTxt, not parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        #region 客户档案
        /// <summary>
        /// 客户档案
        /// </summary>
        public override DataTable GetCustomersInfo(int page, int pagesize, ref int count
            , string typeid, string leveal, string begindate, string enddate
            , string fullname, string tel, string address, string lodeid
            , string btypeclass, string levelid, string bfbegindate, string bfenddate
            , string beginVisitOfMonth, string endVisitOfMonth,
            string areaID, string etypeID, string DBName)
        {
            // The seed " 1=1 " lets every filter be appended with " and " in any combination; with
            // no filters the query matches all rows.
            string whereWhere = " 1=1 ";
            // A filter is added only when RequestTxt of its input differs from CheckState;
            // fullname is a substring match, so "Li" becomes fullname Like '%Li%'.
            if (SqlDataDeal.RequestTxt(fullname) != CheckState)
            {
                whereWhere += " and " + "fullname" + " Like " + "'%" + EscapeSqlValue(fullname) + "%'";
            }
            // Both ends are required; if only begindate or only enddate is given, no date
            // condition on tbacct.DATE2 is added at all.
            if (SqlDataDeal.RequestTxt(begindate) != CheckState && SqlDataDeal.RequestTxt(enddate) != CheckState)
            {
                // The six slots are filled in order and joined by GetStr, giving the previous
                // clause followed by " AND tbacct.DATE2 BETWEEN 'begin' AND 'end' ", which
                // includes both bounds.
                string[] strs = StringPlus.GetSplit(6);
                strs[0] = whereWhere;
                strs[1] = " AND tbacct.DATE2 BETWEEN '";
                strs[2] = EscapeSqlValue(begindate);
                strs[3] = "' AND '";
                strs[4] = EscapeSqlValue(enddate);
                strs[5] = "' ";
                whereWhere = StringPlus.GetStr(strs);
            }
            // Same both-ends rule, applied to the sale order date TBSALEORDER.DATE2 instead of the
            // customer date.
            if (SqlDataDeal.RequestTxt(bfbegindate) != CheckState && SqlDataDeal.RequestTxt(bfenddate) != CheckState)
            {
                string[] strs = StringPlus.GetSplit(6);
                strs[0] = whereWhere;
                strs[1] = " AND TBSALEORDER.DATE2 BETWEEN '";
                strs[2] = EscapeSqlValue(bfbegindate);
                strs[3] = "' AND '";
                strs[4] = EscapeSqlValue(bfenddate);
                strs[5] = "' ";
                whereWhere = StringPlus.GetStr(strs);
            }

            // isnull(tel,'') makes a NULL phone compare as an empty string.
            if (SqlDataDeal.RequestTxt(tel) != CheckState)
            {
                whereWhere += " and " + "isnull(tel,'')" + " Like " + "'%" + EscapeSqlValue(tel) + "%'";
            }
            if (SqlDataDeal.RequestTxt(address) != CheckState)
            {
                whereWhere += " and " + "address" + " Like " + "'%" + EscapeSqlValue(address) + "%'";
            }
            // lodeid, btypeclass, levelid and typeid are exact equality matches, not substring
            // matches.
            if (SqlDataDeal.RequestTxt(lodeid) != CheckState)
            {
                whereWhere += " and " + "lodeid" + " = " + "'" + EscapeSqlValue(lodeid) + "'";
            }
            if (SqlDataDeal.RequestTxt(btypeclass) != CheckState)
            {
                whereWhere += " and " + "btypeclass" + " = " + "'" + EscapeSqlValue(btypeclass) + "' ";
            }
            if (SqlDataDeal.RequestTxt(levelid) != CheckState)
            {
                whereWhere += " And " + "levelid" + " = " + "'" + EscapeSqlValue(levelid) + "' ";
            }
            if (SqlDataDeal.RequestTxt(typeid) != CheckState)
            {
                whereWhere += " and " + "typeid" + " = " + "'" + EscapeSqlValue(typeid) + "'";
            }
            // A visit-month bound is applied only when it passes the integer check; a non-numeric
            // value is silently dropped, and each bound works on its own.
            if (SqlDataDeal.RequestTxt(beginVisitOfMonth) != CheckState)
            {
                if (DESEncrypt.isNumeric(beginVisitOfMonth, NumericType.Int))
                {
                    whereWhere += " and " + "tbaccttax.DATE2" + ">=" + "'" + EscapeSqlValue(beginVisitOfMonth) + "'";
                }
            }
            if (SqlDataDeal.RequestTxt(endVisitOfMonth) != CheckState)
            {
                if (DESEncrypt.isNumeric(endVisitOfMonth, NumericType.Int))
                {
                    whereWhere += " and " + "tbaccttax.DATE2" + "<=" + "'" + EscapeSqlValue(endVisitOfMonth) + "'";
                }
            }
            // areaID filters the ZONE1 column.
            if (SqlDataDeal.RequestTxt(areaID) != CheckState)
            {
                whereWhere += " and " + "ZONE1" + " = " + "'" + EscapeSqlValue(areaID) + "'";
            }
            // etypeID filters the column tbacct.etpein.typeid.
            if (SqlDataDeal.RequestTxt(etypeID) != CheckState)
            {
                whereWhere += " and " + "tbacct.etpein.typeid" + " = " + "'" + EscapeSqlValue(etypeID) + "'";
            }
            string sqlWhere = StringPlus.GetStr("WHERE ", whereWhere);
            // The count runs first, as a separate scalar query over the same WHERE text, and is
            // handed back through ref count so the caller can compute page totals.
            count = Convert.ToInt32(AccessHelper.ExecuteScalar(AccessHelper.GetConnectionString(DBName), GetCustomersCount(sqlWhere)));
            // Rows whose tbacct.typeid is an empty string get the fixed label 无分类 instead of the
            // joined type name; temp.* must match an alias produced by the paging query.
            StringBuilder columns = new StringBuilder();
            columns.Append(StringPlus.GetStr(@"
CASE WHEN tbacct.typeid ='' 
THEN 
'无分类' 
ELSE
tetype.typename
END as typename, tbacct.acctid as acctid, temp.* "));
            // The paging overload takes pagesize before page, the reverse of this method's own
            // parameter order, and sorts by tbacct.acctid descending.
            return AccessHelper.GetDataTable(AccessHelper.GetConnectionString(DBName), GetCustomersInfo(pagesize, page, sqlWhere, columns.ToString(), "tbacct.acctid", "desc"));
        }
        #endregion


        #region 保存经纬度
        /// <summary>
        /// 坐标更新
        /// </summary>
        /// <param name="Lat">纬度</param>
        /// <param name="Long">经度</param>
        /// <param name="typeid">客户编号</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>受影响的行数</returns>
        public override int SaveLatLong(string Lat, string Long,string typeid, string DBName)
        {
            // The typeid argument is matched against acctno. Long goes into LONGITUDE and Lat into
            // LATITUDE, and the timestamp is local application time.
            string[] sqlStrs = StringPlus.GetSplit(9);

            sqlStrs[0] = "UPDATE tbacct SET LONGITUDE='";

            sqlStrs[1] = EscapeSqlValue(Long);

            sqlStrs[2] = "',LATITUDE='";

            sqlStrs[3] = EscapeSqlValue(Lat);

            sqlStrs[4] = "', Lastdate='";

            sqlStrs[5] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            sqlStrs[6] = "' WHERE acctno = '";

            sqlStrs[7] = EscapeSqlValue(typeid);

            sqlStrs[8] = "'";
            string sqlStr = StringPlus.GetStr(sqlStrs);
            int value = AccessHelper.ExecuteNonQuery(AccessHelper.GetConnectionString(DBName), sqlStr);
            // Zero affected rows triggers an insert in which typeid fills both acctid and acctno.
            if (value == 0)
            {
                string[] strs = StringPlus.GetSplit(11);
                strs[0] = "INSERT INTO tbacct (acctid,acctno,LONGITUDE,LATITUDE,Lastdate) VALUES ('";

                strs[1] = EscapeSqlValue(typeid);

                strs[2] = "', '";

                strs[3] = EscapeSqlValue(typeid);

                strs[4] = "', '";

                strs[5] = EscapeSqlValue(Long);

                strs[6] = "', '";

                strs[7] = EscapeSqlValue(Lat);

                strs[8] = "', '";

                strs[9] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // ON DUPLICATE KEY UPDATE overwrites the coordinates and date when the insert hits
                // an existing key, instead of failing.
                strs[10] = @"') ON DUPLICATE KEY UPDATE LONGITUDE=VALUES(LONGITUDE) , LATITUDE=VALUES(LATITUDE) , Lastdate=VALUES(Lastdate)";
                string sqlStr1 = StringPlus.GetStr(strs);
                value = AccessHelper.ExecuteNonQuery(AccessHelper.GetConnectionString(DBName), sqlStr1);
            }
            // Returns the UPDATE's count when it was nonzero, otherwise the INSERT's count.
            return value;
        }
        #endregion

        #region 获取客户树状表
        /// <summary>
        /// 获取客户树状表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTCustomersTreeList(string DBName, string TypeID)
        {
            StringBuilder strSql = new StringBuilder();
            // With a TypeID the list filters on tbacct.typeid, with that value embedded through
            // SqlTxt. Without one it lists tcust rows whose TypeID is 'Work'. Both branches drop
            // empty names and sort by FullName.
            if (SqlDataDeal.RequestTxt(TypeID) != CheckState)
            {
                // The LEFT joins keep customers that have no tbacct or tetype row; typename
                // concatenates the category id and name.
                strSql.Append(StringPlus.GetStr(@"
SELECT CONCAT(tbacct.typeid,tetype.typename) AS typename, tcust.TypeID, tcust.FullName, tcust.acctid, tcust.acctno, tetype.typename AS 类别
FROM tbact AS tcust LEFT OUTER JOIN
 tbacct ON tcust.acctno = tbacct.acctno LEFT OUTER JOIN
 tetype ON tbacct.typeid = tetype.typeid
WHERE tbacct.typeid = ", SqlDataDeal.SqlTxt(TypeID), @" AND tcust.fullname <> ''
ORDER BY tcust.FullName"));
            }
            else
            {
                strSql.Append(StringPlus.GetStr(@"
SELECT CONCAT(tbacct.typeid, tetype.typename) AS typename, tcust.TypeID, tcust.FullName, tcust.acctid, tcust.acctno, tetype.typename AS 类别
FROM tbact AS tcust LEFT OUTER JOIN
 tbacct ON tcust.acctno = tbacct.acctno LEFT OUTER JOIN
 tetype ON tbacct.typeid = tetype.typeid
WHERE (tcust.fullname <> '') AND (tcust.TypeID = 'Work')
ORDER BY tcust.FullName"));
            }
            return AccessHelper.GetDataTable(AccessHelper.GetConnectionString(DBName),strSql.ToString());
        }
        #endregion

        #region 客户清单修改 通过地址获取坐标
        /// <param name="btypeid">客户分类</param>
        /// <param name="Longitude">经度</param>
        /// <param name="Latitude">纬度</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>受影响的行数</returns>
        public override int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName)
        {
            // Two statements go into one text: first every tbacct row whose acctno exists in tbact
            // gets the given typeid and the database clock now(). Longitude and Latitude are not
            // used here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(StringPlus.GetStr(@" update tbacct set typeid='", EscapeSqlValue(btypeid), "'"));
            strSql.Append(@", Lastdate=now()
            where acctno in (select acctno from tbact) 
");
            // The second statement copies the tbacct rows whose acctno is absent from tbact
            // (tt.acctno IS NULL after the join), giving them the given typeid, the coordinates
            // and an application-side timestamp.
            string[] strs = StringPlus.GetSplit(9);
            strs[0] = @"
INSERT INTO tbacct ( acctid , acctno , typeid , LONGITUDE , LATITUDE , Lastdate ) 
SELECT tbacct.ACCTID, tbacct.acctno, '";
            strs[1] = EscapeSqlValue(btypeid);
            strs[2] = "', '";
            strs[3] = EscapeSqlValue(Longitude);
            strs[4] = "', '";
            strs[5] = EscapeSqlValue(Latitude);
            strs[6] = "', '";
            strs[7] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            strs[8] = @"' AS Expr1
FROM tbacct FULL OUTER JOIN
 (SELECT acctno
  FROM tbacct AS temp
  where acctno in (select acctno from tbact)) AS tt ON tbacct.acctno = tt.acctno WHERE  (tt.acctno IS NULL) ";
            strSql.Append(StringPlus.GetStr(strs));
            // Both statements run in one ExecuteNonQuery call, so the returned count is whatever
            // the helper reports for the combined batch.
            int value = AccessHelper.ExecuteNonQuery(AccessHelper.GetConnectionString(DBName), strSql.ToString());
            return value;
        }
        #endregion


    }
}
