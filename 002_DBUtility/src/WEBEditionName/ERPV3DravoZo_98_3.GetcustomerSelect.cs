/*
 * Builds SQL text for customer lookups, customer-type paging, customer tree listings, type-based
 * customer filtering, and visit-record listing and deletion, then runs it through DBHelperMySQL on
 * the connection that Conn(DBName) resolves. Each method assembles its statement with
 * String.Format or String.Concat and passes every caller-supplied value through
 * EscapeSqlValueMySql before inserting it. Overloads come in pairs: a GetcustomerSelect or
 * GetBackcustomerSelect that takes paging arguments returns the first table, while the overload
 * without them returns a scalar count built from the same filter inputs. The methods share no
 * state, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {

        #region 客户查询

        /// <summary>
        /// 客户查询
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetcustomerSelect(string selType, string nameORcode, int pagesize,
            int page, string parid, string DBName)
        {
            String sql = "";
            // A blank or whitespace parid calls the procedure with no parent argument; otherwise
            // the escaped parid becomes the first quoted argument, followed by a comma.
            if (string.IsNullOrWhiteSpace(parid))
            {
                sql = "exec prc_selectCus01elrilix ";
            }
            else
            {
                sql = String.Format("exec prc_selectCus01elrilix '{0}',", EscapeSqlValueMySql(parid));
            }
            // Name or code filtering applies only when nameORcode has visible text; an
            // unrecognised selType leaves sql as built above.
            if (string.IsNullOrWhiteSpace(nameORcode) == false)
            {
                // A short code (短代码) goes into the first quoted slot with an empty second slot.
                // The other four types (full name, mnemonic, barcode, customer code) send an empty
                // first slot and the value in the second.
                if (selType == "短代码")
                {
                    sql = String.Format(" '{0}',''", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "全称")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "助记符")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "客户条码")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "客户编码")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
            }
            String[] para = new String[6];
            para[0] = "where CustomerCode>0 ";
            para[1] = sql;
            para[2] = " LIMIT ";
            // The range is derived from page and pagesize directly, for example page 0 and
            // pagesize 20 give " LIMIT 1,20", and page 2 with pagesize 20 gives " LIMIT 3,22".
            para[3] = (page + 1).ToString();
            para[4] = ",";
            para[5] = (page + pagesize).ToString();
            String sqlStr = String.Concat(para);
            // Only the first table of the returned DataSet is handed back.
            return DBHelperMySQL.GetDataSet(DBHelperMySQL.Conn(DBName), @sqlStr).Tables[0];
        }


        /// <summary>
        /// 获取销售计划中的客户类型
        /// </summary>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlanBtype(string selectType, string search,
            string parid, int pageSize, int page, ref int total, string DBName)
        {
            string sql = "";
            // With no parid, the clause is just "where 1=1", so later conditions can all be
            // appended with "and".
            if (string.IsNullOrWhiteSpace(parid))
            {
                sql = String.Format("{0} where 1=1 ", sql);
            }
            else
            {
                sql = String.Format("{0} where 1=1 where custype = '{1}' ", sql, EscapeSqlValueMySql(parid));
            }
            // The field filter and the "deleted =0" condition are added only when search has
            // visible text, so a blank search counts and pages every row that the parid clause
            // matches.
            if (string.IsNullOrWhiteSpace(search) == false)
            {
                // Each selection type maps to one column: short code to Code, full name to Name,
                // mnemonic to ispell, barcode to barcode, and customer code to cuscode. The
                // default adds no column condition but still adds the deleted condition.
                switch (selectType)
                {
                    case "短代码":
                        sql = String.Format("{0} and Code ='{1}'", sql, EscapeSqlValueMySql(search));
                        break;
                    case "全称":
                        sql = String.Format("{0} and Name ='{1}'", sql, EscapeSqlValueMySql(search));
                        break;
                    case "助记符":
                        sql = String.Format("{0} and ispell ='{1}'", sql, EscapeSqlValueMySql(search));
                        break;
                    case "客户条码":
                        sql = String.Format("{0} and barcode ='{1}'", sql, EscapeSqlValueMySql(search));
                        break;
                    case "客户编码":
                        sql = String.Format("{0} and cuscode ='{1}'", sql, EscapeSqlValueMySql(search));
                        break;
                    default: break;
                }
                sql = String.Format("{0} and deleted =0", sql);
            }
            // The count query reuses the same clause as the page query, so total describes the
            // full filtered set that the pages are cut from.
            string totalsql = String.Format(@"select count(*) from maincustsort {0}", sql);
            total = (int)DBHelperMySQL.GetSingle(DBHelperMySQL.Conn(DBName), totalsql);

            // The page number is 1-based, and the offset is (page - 1) * pageSize. For example,
            // page 3 with pageSize 20 gives "limit 40,20". Only the id column is returned.
            string cidPages = String.Format("select id from maincustsort {0} limit {2},{1}", sql, pageSize, (page - 1) * pageSize);
            DataTable maincustsort = DBHelperMySQL.GetDataSet(DBHelperMySQL.Conn(DBName), cidPages).Tables[0];
            return maincustsort;
        }

        /// <summary>
        /// 客户条数(APP)
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <returns></returns>
        public override int GetcustomerSelect(string selType, string nameORcode, string parid, string DBName)
        {
            String sql = "";
            if (string.IsNullOrWhiteSpace(parid))
            {
                sql = "exec prc_selectCus01elrilix ";
            }
            else
            {
                sql = String.Format("exec prc_selectCus01elrilix '{0}',", EscapeSqlValueMySql(parid));
            }
            // The selType mapping matches the paged overload, so both overloads receive the same
            // argument shape for the same inputs.
            if (string.IsNullOrWhiteSpace(nameORcode) == false)
            {
                if (selType == "短代码")
                {
                    sql = String.Format(" '{0}',''", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "全称")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "助记符")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "客户条码")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
                else if (selType == "客户编码")
                {
                    sql = String.Format(" '','{0}'", EscapeSqlValueMySql(nameORcode));
                }
            }
            String AllCustomer = String.Format("where CustomerCode>0 {0}", sql);
            // The scalar result is converted with Convert.ToInt32, so a numeric value of any
            // integral type or a numeric string becomes the count.
            return Convert.ToInt32(DBHelperMySQL.GetSingle(DBHelperMySQL.Conn(DBName), @AllCustomer));
        }
        /// <summary>
        /// 返回客户树形结构
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBackcustomerSelect(int pagesize,
            int page, string parid, string DBName)
        {
            // A blank parid is replaced with "0" before quoting, so the procedure always receives
            // a first argument.
            if (string.IsNullOrWhiteSpace(parid))
                parid = "0";
            String[] para = new String[6];
            para[0] = @"exec prc_selectCus02backtop ";
            para[1] = String.Format("'{0}'", EscapeSqlValueMySql(parid));
            para[2] = @",";
            // As in GetcustomerSelect, the last two arguments are page + 1 and page + pagesize.
            // For example, page 0 and pagesize 10 pass 1 and 10.
            para[3] = (page + 1).ToString();
            para[4] = ",";
            para[5] = (page + pagesize).ToString();
            String sql = String.Concat(para);
            return DBHelperMySQL.GetDataSet(DBHelperMySQL.Conn(DBName), @sql).Tables[0];
        }

        /// <summary>
        /// 返回客户树形结构
        /// </summary>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int GetBackcustomerSelect(string parid, string DBName)
        {
            if (string.IsNullOrWhiteSpace(parid))
                parid = "0";
            // The count variant sends the same parid argument with an empty second argument
            // instead of the two paging numbers.
            string sql = String.Format("exec prc_selectCus02backtop '{0}',''", EscapeSqlValueMySql(parid));
            return Convert.ToInt32(DBHelperMySQL.GetSingle(DBHelperMySQL.Conn(DBName), sql));
        }

        /// <summary>
        /// 通过类型获得客户
        /// </summary>
        /// <param name="typeids"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCusBySelect(string typeids, string DBName)
        {
            var types = typeids;
            // typeids is split before the "0" check, so a null typeids throws at Split.
            String[] typestr = types.Split(',');
            string sql = "";
            // "0" means no type filter, and the query then selects every row of the table.
            if (typeids == "0")
            {
                sql = "";
            }
            else
            {
                // Each comma-separated id adds an "or custype like" clause with the id wrapped in
                // % wildcards. For example, "3,5" yields " or custype like'%3%' or custype like
                // '%5%';". A fragment such as "3" also matches custype values that merely contain
                // 3, such as "13".
                for (int i = 0; i < typestr.Length; i++)
                {
                    if (i == 0)
                    {
                        sql = String.Format("{0} or custype like'%{1}%'", sql, EscapeSqlValueMySql(typestr[i]));
                    }
                    else
                    {
                        sql = String.Format("{0} or custype like '%{1}%'", sql, EscapeSqlValueMySql(typestr[i]));
                    }
                }
                sql = String.Format("{0};", sql);
            }
            string str = String.Format("select id,Code,type from aaa {0}", sql);
            return DBHelperMySQL.GetDataSet(DBHelperMySQL.Conn(DBName), @str).Tables[0];
        }

        #endregion

        #region 回访记录
        /// <summary>
        /// 获取回访记录
        /// </summary>
        /// <param name="fullname"></param>
        /// <param name="loginname"></param>
        /// <param name="usercode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCollectionInfoList(string fullname, string loginname, string usercode, string DBName)
        {
            string strWhere = string.Empty;
            // Each filter is added only when its argument is non-empty, and each one is joined
            // with "and" after the fixed "where 1=1", so any combination of the three filters
            // composes. Because IsNullOrEmpty is used, a whitespace-only value still becomes a
            // filter.
            if (string.IsNullOrEmpty(fullname) == false)
            {
                strWhere = String.Format("{0} and fullname='{1}'", strWhere, EscapeSqlValueMySql(fullname));
            }
            if (string.IsNullOrEmpty(loginname) == false)
            {
                strWhere = String.Format("{0} and loginname='{1}'", strWhere, EscapeSqlValueMySql(loginname));
            }
            if (string.IsNullOrEmpty(usercode) == false)
            {
                strWhere = String.Format("{0} and usercode='{1}'", strWhere, EscapeSqlValueMySql(usercode));
            }
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The select list aliases pfstime to its own name; the remaining columns are returned
            // as stored.
            strSql.Append("select  nub,usercode,fullname,loginname,usertel,usermobile,ctype,qgcj,ptype,pdate,pstime,pfstime pfstime,problem,suggestion,advise,moadjust,sfadjust,sfcause,item1,item2,item3,item4,visitorcode,visitor,recsource,ispublic");
            strSql.Append(@" FROM collectioninfo a
                                where 1=1  " + strWhere);
            return DBHelperMySQL.GetDataSet(DBHelperMySQL.Conn(DBName), strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 删除回访记录
        /// </summary>
        /// <param name="nub"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DeleteCollectionInfo(string nub, string DBName)
        {
            // Rows are matched by nub, and the method returns whatever count ExecuteNonQuery
            // reports for the delete.
            string sql = String.Format("delete from collectioninfo where nub='{0}'", EscapeSqlValueMySql(nub));
            return DBHelperMySQL.ExecuteNonQuery(DBHelperMySQL.Conn(DBName), sql);
        }
        #endregion

    }
}
