/*
 * Looks up area, product and visit-record rows and writes area, update and NULL changes, each time
 * by building SQL text from the caller's strings. Every method runs that text through SqlHelper on
 * the connection string that DbHelperSQL.ConnectionStringList gives for DBName. The methods keep
 * no state between calls and need no set order. Two of them run a select first and insert only
 * depending on its result. The last one fills a ref count and then returns one page of rows.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Security.Cryptography;
using System.Web;
using System.Linq;
using Ionic.Zip;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 首页系列

        /// <summary>
        /// Returns the row count from the insert, or 0 when a visible area of Astrutype 4 or 5 with
        /// this name already exists.
        /// </summary>
        public override int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            int AreaLode = 0;
            #region
            /*--添加区域选择--*/
            StringBuilder AddCity = new StringBuilder();
            // AreaLode takes the number of rows whose AreaName equals BtypeLode, not a column
            // value, so two matches give 2.
            AddCity.Append("select AreaLode,Astrutype from QP_Area where AreaName=N'" + BtypeLode + "'");
            DataTable dtAddCity = DBUtility.SqlHelper.ExecuteDataTable(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, AddCity.ToString());
            if (dtAddCity.Rows.Count > 0)
            {
                AreaLode = dtAddCity.Rows.Count;
            }
            /*--添加区域选择--*/
            #endregion

            StringBuilder strSql = new StringBuilder();
            // strWhere goes in as raw SQL between "BshowClent=1 And " and "And AreaName", so it
            // must be a full condition that ends with a space or a parenthesis.
            string[] strs = { "Select Top 1 AreaLode From QP_Area Where Astrutype>=4 And Astrutype<=5 And BshowClent=1 And ", strWhere, "And AreaName=N'", BtypeLode, "'" };
            strSql.Append(string.Concat(strs));
            DataTable dt = DBUtility.SqlHelper.ExecuteDataTable(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, strSql.ToString());
            int ids = 0;
            if ((dt.Rows.Count > 0 ? 1 : 0) == 0)
            {
                // With two name matches, AreaLode becomes 102 and is written as the text '102-1'.
                AreaLode += 100;
                StringBuilder UpdateQP_ZDYArea = new StringBuilder();
                string[] UpdateQP_ZDYAreastr = { "Insert Into  QP_ZDYArea(ZDYAreaLode,AreaName,Astrutype,BshowClent,Atype,AreaLode,FatherLode,UserLode) Values ('", strWhere, "','", BtypeLode, "','", loginid, "','", DateTime.Now.ToString(), "','", Convert.ToString(AreaLode), "-1',N'系统自定义  ')" };
                UpdateQP_ZDYArea.Append(string.Concat(UpdateQP_ZDYAreastr));
                ids = DBUtility.SqlHelper.ExecuteNonQuery(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, UpdateQP_ZDYArea.ToString());
            }
            return ids;
        }
        /// <summary>
        /// Returns 100 when no product matches; otherwise it returns the row count of the last
        /// insert.
        /// </summary>
        public override int GetAreaSelectoneByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            StringBuilder str = new StringBuilder();
            string zid = "";
            // A numeric strWhere becomes the condition text "@id" and other non-empty text matches
            // cTitle1. An empty or blank strWhere leaves zid as "", so the query begins "where
            // and".
            if (util.PD.IsNumeric(strWhere.Trim(), false))
            {
                zid = "@id";
            }
            else if (strWhere.Trim() != "")
            {
                zid = "(cTitle1='" + strWhere + "')";
            }
            str.Append("select top 1 cID from QP_ProInfo where " + zid + "  and  iZdyAreaID=N'" + BtypeLode + "' and bShow=1");

            DataTable dt = DBUtility.SqlHelper.ExecuteDataTable(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, str.ToString());
            // 100 is the value left when the lookup finds nothing.
            int ids = 100;
            if (dt.Rows.Count > 0)
            {
                int AreaLode = 0;
                StringBuilder AddCity = new StringBuilder();
                AddCity.Append("select AreaLode,Astrutype from QP_Area where AreaName=N'" + BtypeLode + "'");
                DataTable dtAddCity = DBUtility.SqlHelper.ExecuteDataTable(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, AddCity.ToString());
                if (dtAddCity.Rows.Count > 0)
                {
                    AreaLode = dtAddCity.Rows.Count;
                }
                // The select uses top 1, so this loop runs at most once and AreaLode gains 100
                // only one time.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    AreaLode += 100;
                    string[] strss = { "insert into QP_UpDate(cTitle1,cTitle2,cTitle3,cTitle4,cTitle5,cZuiXiaoJing,cZuiDaJing,iDanWeiLode,iBiaoGeLode,iZdyAreaID,UserLode,cUpDateTime)values(", dt.Rows[i][0].ToString(), "','", BtypeLode, "','", loginid, "','", DateTime.Now.ToString(), "','", Convert.ToString(AreaLode), "-1',N'系统自定义  ')" };
                    zid = string.Concat(strss);
                    ids = DBUtility.SqlHelper.ExecuteNonQuery(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, zid);
                }
            }
            return ids;
        }

        /// <summary>
        /// num is both the column that is cleared and the value compared against column lodeid. For
        /// example, num "cTitle2" with lodeid "cID" gives "Update QP_ProInfo set cTitle2=NULL where
        /// cID='cTitle2'".
        /// </summary>
        public override int DelCusLode(string num, string lodeid, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string[] strs = { "Update QP_ProInfo set ", num, "=NULL where ", lodeid, "='", num, "'" };
            sql.Append(string.Concat(strs));

            return DBUtility.SqlHelper.ExecuteNonQuery(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, sql.ToString());
        }

        /// <summary>
        /// count covers every record in the date range, and the user if one is given; only the page
        /// query leaves out Spider browsers, the "网站打开" page and the root URL.
        /// </summary>
        public override DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid, string begindate, string enddate, string DBName)
        {
            string where1 = string.Empty;
            if (string.IsNullOrEmpty(userid) == false)
            {
                // where1 is added to both the count query and the page query, so the same user
                // filter applies to each.
                where1 = string.Concat(where1, " and login_id='", userid, "' ");
            }
            string strSqlCount = string.Format("SELECT  COUNT(*) FROM QP_AddVisitRecord  WHERE PageTime >= '{0}' AND PageTime <= '{1}'{2}", begindate, enddate, where1);

            count = Convert.ToInt32(DBUtility.SqlHelper.ExecuteScalar(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, strSqlCount));

            // page is the first row number, not a page index. For example, page=1 and pagesize=10
            // return rows 1 through 11, newest PageTime first.
            string sqlStr = @" with ProPage as
                                (select ROW_NUMBER()
                               over(order by PageTime desc) as rownumber, id, visit_ip,login_id,PageURL,Del, PageTime, PageName, BrowserName
                                  from QP_AddVisitRecord
                                where PageTime >= '{1}'and PageTime <= '{2}' and BrowserName!='Spider' and PageName <> '网站打开' and PageURL!='/'{3}  ) select ProPage.*,N'【'+BrowserName+'】'+PageName as szTitle from ProPage where  rownumber>={4} and rownumber<=({4}+{0})";

            // The placeholders map in order: {0} pagesize, {1} begindate, {2} enddate, {3} where1,
            // {4} page.
            string sqlView = string.Format(sqlStr, pagesize, begindate, enddate, where1, page);

            return DBUtility.SqlHelper.ExecuteDataTable(DbHelperSQL.ConnectionStringList(DBName), CommandType.Text, sqlView);
        }


        #endregion
    }
}
