/*
 * Runs SQL against the btype table for the given database name, reading, counting, paging,
 * updating and inserting rows, and nearly every statement filters on ischeck=0. Each method builds
 * its SQL as a string, passes caller values through SqlText, and runs it through the helper that
 * DBManager.SQLDBManger.getDbHelper returns for DBName. The methods that take strWhere append it
 * as raw SQL, so it must begin with " and". The two paging methods first count matching rows into
 * the ref parameter, then fetch one page ordered by ID descending.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// HH版本2.0
    /// </summary>
    public partial class IxreDex_12_0: BaseWEBEditionName
    {

        #region 判断销售批次名以及编码是否存在

        /// <summary>
        ///判断销售批次名以及编码是否存在
        /// </summary>
        /// <returns></returns>
        public override int ifExistLodeName(string lodeName, string lodecode,string DBName)
        {
            // If both arguments are blank, str stays empty and the query counts every row with
            // ischeck=0. If both are filled, only lodeName is used.
            string str = "";

            if(lodeName.Trim().Length > 0)
            {
                str = " and typename='" + SqlText(lodeName) + "' ";
            }
            else if(lodecode.Trim().Length > 0)
            {
                str = " and typecode='" + SqlText(lodecode) + "' ";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("select * from btype where ischeck=0 ");
            sb.Append(str);

            DataTable dt = DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(sb.ToString());
            // The result is the number of matching rows, so zero means no match.
            return dt.Rows.Count;
        }
        #endregion

        #region  删除销售批次下的所有客户

        /// <summary>
        /// 删除销售批次下的所有客户
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public override int DeleteBtypeLode(string num,string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // Every occurrence of num is removed from typecode on each row whose typecode contains
            // it. For example, num "A1" turns typecode "A1B" into "B". The result is whatever
            // ExecuteSql returns.
            sb.Append("update btype set typecode=replace(typecode,'" + SqlText(num) + "','') where typecode like '%" + SqlText(num) + "%' and ischeck=0 ");

            return DBManager.SQLDBManger.getDbHelper(DBName).ExecuteSql(sb.ToString());
        }


        #endregion

        #region 查询销售批次下的所有客户

        /// <summary>
        /// 查询销售批次下的所有客户
        /// </summary>
        /// <returns></returns>
        public override DataTable GetCusByLodeList(string lodeid, string where,string DBName)
        {
            string str = "";
            // An empty search string adds no filter. Otherwise a row matches if btypenum or
            // typename contains the text.
            if(where.Length > 0)
            {
                str = "  and (btypenum like '%{0}%' or typename like '%{0}%') ";
                str = string.Format(str, SqlText(where));
            }
            DbHelperSQL db = DBManager.SQLDBManger.getDbHelper(DBName);
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from btype where ischeck=0 and btypeId='" + SqlText(lodeid) + "'");
            sb.Append(str);

            return db.GetDataTable(sb.ToString());
        }
        #endregion

        #region  根据销售批次获取客户总账
        public override DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere,string DBName)
        {


            // The count uses the same filter as the page query, so the caller can work out the
            // number of pages from it.
            string sqlcount = "select count(1) from btype where ischeck=0 and typecode <> '' " + strWhere;
            count = Convert.ToInt32(DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(sqlcount).Rows[0][0]);

            StringBuilder sb = new StringBuilder();
            // The inner query picks the first (page-1)*pagesize IDs in descending order, and the
            // outer query takes the next pagesize rows after them. For example, page=3 and
            // pagesize=10 skip 20 IDs and return the next 10. Page 1 gives top 0, so nothing is
            // skipped.
            sb.Append(string.Format("select top " + pagesize + " * from btype where ischeck=0 and typecode <> '' " + strWhere
                + " and ID not in(select top ((" + page + "-1)*" + pagesize + ") ID from btype where ischeck=0 and typecode <> '' " + strWhere
                + " order by ID desc) order by ID desc"));

            return DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(sb.ToString());
        }

        #endregion

        public override DataTable GetCustomeresByLode(string strWhere,string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // Only rows with a non-empty typecode are returned, and only the listed columns.
            sb.Append("select btypeid,ID, btypenum,typename,linkMan,tel,fax,ischeck from btype where typecode<>'' and ischeck=0 ");
            sb.Append(strWhere);
            return DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(sb.ToString());
        }

        #region 获取销售批次信息

        public override DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string Countsql = "select count(1) from btype where ischeck =0    " + strWhere + "";
            count = Convert.ToInt32(DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(Countsql).Rows[0][0]);

            // In this format string, {0} is pagesize, {1} is page and {2} is strWhere, which is
            // inserted twice. The paging works the same way as in GetTableBtypeLodeBysale, but
            // only ID and typename are returned.
            string SQL = string.Format("select  top {0} ID,typename from btype where ID not in (select top (({1}-1)*{0}) ID  from btype " +
                    " where ischeck =0 {2}  order by ID desc) and ischeck =0 {2} order by ID desc", pagesize, page, strWhere);

            return DBManager.SQLDBManger.getDbHelper(DBName).GetDataTable(SQL);

        }
        #endregion

        /// <summary>
        /// 复制客户信息
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="str"></param>
        /// <param name="linenums"></param>
        /// <returns></returns>
        public override int CopyeCustomerLodes(string etypeid, string str, string linenums, string DBName)
        {
            // One insert is built for each pair of a value from str and a value from linenums. For
            // example, "a,b" with "1,2,3" gives six statements. Each linenums value is written to
            // both id and typecode.
            string[] strs = str.Split(',');
            string[] lodeids = linenums.Split(',');

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < strs.Length; i++)
            {
                for (int j = 0; j < lodeids.Length; j++)
                {
                    sb.Append("insert into btype(btypeid,userdate,id,typecode,ischeck) select '" + SqlText(strs[i]) + "','" + DateTime.Now.ToString() + "','"
                        + SqlText(lodeids[j].ToString()) + "','" + SqlText(lodeids[j]) + "',0 where not exists(select 1 from btype where btypeid='" + SqlText(strs[i])
                        + "' and userdate='" + DateTime.Now.ToString() + "' and typecode='" + SqlText(lodeids[j]) + "');");
                }
            }
            // All the inserts are sent as one batch, and ExecuteSql's result is returned.
            return DBManager.SQLDBManger.getDbHelper(DBName).ExecuteSql(sb.ToString());
        }

    }
}
