/*
 * Builds MySQL query text for visit-plan customer hierarchies, product types and a paged store
 * list, and runs it through DbHelperMySQLP against the data source that base.getDataSource
 * resolves from DBName. The hierarchy methods use union all to combine t_customer,
 * t_customer_nouser, im_simplecallCustomers and im_simpleCallPlanningCusLevel rows, with a parent
 * code and level in each branch. The customer-list methods parse a comma- and quote-delimited id
 * string into a chain of "select 'x' union all select ..." literals that serves as an IN list.
 * String values placed inside quotes pass through EscapeSqlLiteralMySql first.
 */
using System.Data;
using System.Text;
namespace DBUtility.WEBEditionName
{

    internal partial class ERPV3DravoZo_98_3 : WEBEditionName.BaseWEBEditionName
    {

        #region ERPV3DravoZo_98_3 版本实现

        #region 作废拜访和未计划拜访使用
        /// <summary>
        /// 拜访小计划中覆盖客户的层级关系
        /// </summary>
        /// <param name="where"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetLodeCusListByLodeid(
            string where, string billid, string DBName)
        {

            // In the format text, {0} is the quoted, escaped bill id and {1} is the where
            // argument, inserted unchanged; where must be a condition that is valid against
            // aliases a, b and c, and also cd in the level branches.
            var strSql = new StringBuilder();
            // First branch: customers at level 0 with their parent from DwxxParentCode; b.parid is
            // null keeps only customers with no im_simplecallCustomers row for this bill.
            strSql.Append("select a.CusCode,a.CusTitle,c.code as parentCusCode,0 as [level] from t_customer a");
            strSql.Append(" left join im_simplecallCustomers b on a.autoid=b.cusAutoid and b.parid={0}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code where ({1}) and b.parid is null");
            strSql.Append(" union all");
            // Second branch: the same customers with parent and level taken from non-deleted
            // im_simpleCallPlanningCusLevel rows of the bill, and the inner join drops customers
            // without such a row, so one customer can appear both at level 0 and with its stored
            // level.
            strSql.Append(" select a.CusCode,a.CusTitle,cd.CusCode as parentCusCode,cd.`level` from t_customer a");
            strSql.Append(" left join im_simplecallCustomers b on a.autoid=b.cusAutoid and b.parid={0}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code");
            strSql.Append(" inner join im_simpleCallPlanningCusLevel as cd on cd.bill_id={0} and cd.AutoId = a.AutoId ");
            strSql.Append(" where ({1}) and b.parid is null and cd.deleted =0");
            strSql.AppendFormat(" union all");
            // Third and fourth branches repeat the pair for t_customer_nouser, matching
            // im_simplecallCustomers on code instead of autoid and mapping code and name onto
            // CusCode and CusTitle.
            strSql.Append(" select a.code as CusCode,a.name as CusTitle,c.code as parentCusCode,0 as [level] from t_customer_nouser a");
            strSql.Append(" left join im_simplecallCustomers b on a.code=b.cuscode and b.parid={0}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code where ({1}) and b.parid is null");
            strSql.Append(" union all");
            strSql.Append(" select a.code as CusCode,a.name as CusTitle,cd.CusCode as parentCusCode, cd.`level` from t_customer_nouser a");
            strSql.Append(" left join im_simplecallCustomers b on a.code=b.cuscode and b.parid={0}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code"); 
            strSql.Append(" inner join im_simpleCallPlanningCusLevel as cd on cd.bill_id={0} and cd.CusCode = a.autoId ");
            strSql.Append(" where ({1}) and b.parid is null and cd.deleted =0");

            // Every {0} receives the bill id in single quotes, e.g. billid B1 becomes 'B1' in each
            // join.
            return DbHelperMySQLP.Query(base.getDataSource(DBName), string.Format(strSql.ToString(), "'" + EscapeSqlLiteralMySql(billid) + "'", where));
        }

        /// <summary>
        /// 拜访小计划中指定选择客户的层级关系
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetSelectCustomersToSimple(
            string customerid, string billid, string DBName)
        {
            // customerid is comma-separated, and each entry may hold quote-separated parts whose
            // first part is the customer code.
            string[] customeridArry = customerid.Split(',');
            string strvalue = string.Empty;
            // Blank input is re-split on quotes, giving one empty or whitespace entry, and
            // strvalue starts empty instead of with two quote characters.
            if (customerid.Trim().Length == 0)
            {
                string tt = customerid;
                customeridArry = tt.Split('\'');
            }
            else
            {
                strvalue = "''";
            }
            var strSql = new StringBuilder();
            // Stepping by 2 reads only entries 0, 2, 4 and so on, e.g. "A,x,B" yields codes A and
            // B.
            for (int i = 0; i < customeridArry.Length; i += 2)
            {
                string csCode = customeridArry[i];
                string[] valArry = csCode.Split('\'');
                // An entry with no second part, or an empty one, adds its code directly; otherwise
                // the third part is read, which needs at least three parts, and both of its
                // branches add the same code.
                if (valArry.Length < 2 || valArry[1] == "")
                {
                    strvalue = strvalue + "union all select '" + EscapeSqlLiteralMySql(valArry[0]) + "' ";
                }
                else
                {
                    if (valArry[2] == "1")
                    {
                        strvalue = strvalue + "union all select '" + EscapeSqlLiteralMySql(valArry[0]) + "' ";
                    }
                    else
                    { strvalue = strvalue + "union all select '" + EscapeSqlLiteralMySql(valArry[0]) + "' "; }
                }
            }
            // Trace for customerid "A": strvalue is "''union all select 'A' ", TrimStart drops the
            // two leading quotes, and the result is "select '' union all select 'A' ", a code list
            // that always includes an empty string.
            strvalue = "select '' " + strvalue.TrimStart('\'');
            // First branch: level-0 rows for customers whose CusCode is listed with CusType 0 or
            // appears in the bill's level table, joined only where the unioned Deleted value is 0.
            strSql.Append(" select a.CusCode,a.CusTitle,c.code as parentCusCode,0 as [level] from t_customer a ");
            strSql.Append(" left join im_simplecallCustomers b on a.autoid=b.cusAutoid and b.parid = {1}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code ");
            strSql.Append(" where a.Autoid in  ");
            strSql.Append(" (select z.AutoId from t_customer as z inner join ");
            strSql.Append(" ( select aa.CusCode as CusCode,0 as Deleted from t_customer aa where aa.CusCode in ( ");
            strSql.Append(strvalue);
            strSql.Append(" ) ");
            strSql.Append(" and aa.CusType = 0 ");
            strSql.Append(" union  ");
            strSql.Append(" select cd.CusCode,cd.Deleted from im_simpleCallPlanningCusLevel as cd ");
            strSql.Append(" where cd.bill_id ={1} and cd.CusCode in ( ");
            strSql.Append(strvalue);
            strSql.Append(" )) as g ");
            strSql.Append(" on z.CusCode = g.CusCode where g.Deleted =0 ) ");

            // Second branch: stored levels from the bill for listed codes that have no
            // im_simplecallCustomers row for the bill.
            strSql.Append(" union all ");
            strSql.Append(" select a.CusCode,a.CusTitle,cd.CusCode as parentCusCode, cd.`level` from t_customer a ");
            strSql.Append(" left join im_simplecallCustomers b on a.autoid=b.cusAutoid and b.parid = {1}");
            strSql.Append(" left join t_customer c on a.DwxxParentCode=c.code ");
            strSql.Append(" inner join im_simpleCallPlanningCusLevel as cd ");
            strSql.Append(" on cd.bill_id = {1} and cd.AutoId = a.AutoId ");
            strSql.Append(" where a.cuscode in ( {0} ) and b.parid is null and cd.deleted =0");  
            // Unlike GetLodeCusListByLodeid, {0} here is the code list and {1} is the quoted bill
            // id.
            return DbHelperMySQLP.Query(base.getDataSource(DBName), string.Format(strSql.ToString(), strvalue, "'" + EscapeSqlLiteralMySql(billid) + "'"));
        }

        /// <summary>
        /// 从数据库中删除没有保存到公用的拜访小计划
        /// </summary>
        /// <param name="count"></param>
        /// <param name="issave"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelNoSaveSimpleCallPlanning(
            string count, string issave, string DBName)
        {
            // The subquery selects the keyi values of planning rows whose parid equals count, and
            // those rows are deleted.
            var strSql = new StringBuilder();
            // With issave "1" only rows whose operatedate is later than the current timestamp go;
            // any other value removes every row for that parid, and the int that ExecuteSql gives
            // is returned.
            if (issave == "1")
            {
                strSql.Append("delete from im_simpleCallPlanning where keyi in(select keyi from im_simpleCallPlanning where parid={0} and operatedate>CURRENT_TIMESTAMP)");
            }
            else
            {
                strSql.Append("delete from im_simpleCallPlanning where keyi in(select keyi from im_simpleCallPlanning where parid={0})");
            }
            return DbHelperMySQLP.ExecuteSql(base.getDataSource(DBName), string.Format(strSql.ToString(), "'" + EscapeSqlLiteralMySql(count) + "'"));
        }
        #endregion

        #region 未计划拜访

        /// <summary>
        /// 获取未计划拜访的客户选择
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetSimpleCustomeres(string customerid, string DBName)
        {
            // Parses customerid in the same way as GetSelectCustomersToSimple, but with a
            // different step and flag rule.
            string[] customeridArry = customerid.Split(',');
            string strvalue = string.Empty;
            if (customerid.Trim().Length == 0)
            {
                string tt = customerid;
                customeridArry = tt.Split('\'');
            }
            else
            {
                strvalue = "''";
            }
            var strSql = new StringBuilder();
            // Stepping by 4 reads entries 0, 4, 8 and so on, e.g. "A,p,q,r,B" gives codes A and B.
            for (int i = 0; i < customeridArry.Length; i += 4)
            {
                string csCode = customeridArry[i];
                string[] valArry = csCode.Split('\'');
                if (valArry.Length < 2 || valArry[1] == "")
                {
                    strvalue = strvalue + "union all select '" + EscapeSqlLiteralMySql(valArry[0]) + "' ";
                }
                else
                {
                    // An entry whose third part is not "1" adds an empty code instead of its own,
                    // e.g. "A'x'1" adds A while "A'x'0" adds an empty string.
                    if (valArry[2] == "1")
                    {
                        strvalue = strvalue + "union all select '" + EscapeSqlLiteralMySql(valArry[0]) + "' ";
                    }
                    else
                    { strvalue = strvalue + "union all select '' "; }
                }
            }
            strvalue = "select '' " + strvalue.TrimStart('\'');
            // Returns AutoID, code and title of each listed customer, with parent code and name
            // from DwxxParentCode; the left join leaves them null when no parent matches.
            strSql.AppendFormat(@" 
select a.AutoID,a.CusCode,a.CusTitle,z.Code as PCusCode,z.Name as Pname from t_customer a 
left join  t_customer z on a.DwxxParentCode=z.Code 
where a.CusCode in ({0}) 
            ", strvalue);
            return DbHelperMySQLP.Query(base.getDataSource(DBName), strSql.ToString());
        }

        #endregion

        #region 获取产品类型
        /// <summary>
        /// 获取顶级的产品类型
        /// </summary>
        /// <param name="aSel"></param>
        /// <param name="aCondition"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetPtypeList(
            string aSel, string aCondition, string parid, string DBName)
        {
            // Each filter fragment ends in " AND " so that it can sit in front of "1=1".
            string pramWhere = string.Empty;
            if (parid != null && parid.Length > 0)
            {
                // A parid of one or two characters adds no parent filter.
                if (parid.Length > 2)
                {
                    pramWhere = " parentpcyid='" + EscapeSqlLiteralMySql(parid) + "' AND ";
                }
            }
            else pramWhere = "";
            // A recognised aSel with a non-empty aCondition replaces the parent filter instead of
            // adding to it, e.g. parid "001" with aSel "name" filters only by the pcname prefix.
            if (aSel != null && aSel.Length > 0 && aCondition != null && aCondition.Length > 0)
            {
                if (aSel.Equals("ptid"))
                {
                    // The trailing % makes each of these a prefix match on the escaped text.
                    pramWhere = " pcyid like '" + EscapeSqlLiteralMySql(aCondition) + "%'  AND ";
                }
                else if (aSel.Equals("assist"))
                {
                    pramWhere = " InputCode like '" + EscapeSqlLiteralMySql(aCondition) + "%' AND ";
                }
                else if (aSel.Equals("name"))
                {
                    pramWhere = " pcname like '" + EscapeSqlLiteralMySql(aCondition) + "%' AND ";
                }
            }
            string strSql = "select pcyid,Pcname,parentpcyid From t_ptype  Where " + pramWhere + "1=1";

            DataTable dt = new DataTable();
            return DbHelperMySQLP.Query(base.getDataSource(DBName), strSql);
        }
        #endregion

        #region 获取产品类型的父级类型
        public override string GetPtypeParid(string Parid, string DBName)
        {
            try
            {
                // Returns the parent id as text; any exception from the query or the ToString call
                // yields an empty string.
                string strSql = string.Format("select parentpcyid from t_ptype where pcyid='{0}'", EscapeSqlLiteralMySql(Parid));
                return DbHelperMySQLP.GetSingle(base.getDataSource(DBName), strSql).ToString();
            }
            catch (System.Exception)
            {
                return "";
            }
        }
        #endregion

        #region 获取门店列表
        public override DataTable GetStore(
            string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            // str1 opens the DwxxParentCode IN list with 0, plus parid when given, and leaves it
            // open; the closing parenthesis is added after any like filter when the query is
            // assembled.
            string str1 = "";
            if (string.IsNullOrEmpty(parid))
                str1 = " and DwxxParentCode in (0 ";
            else
                str1 = string.Format(" and DwxxParentCode in (0,'{0}'", EscapeSqlLiteralMySql(parid));
            if (!string.IsNullOrEmpty(nameORcode))
            {
                if (selType == "code")
                    str1 += string.Format(" and CusCode like '{0}%'", EscapeSqlLiteralMySql(nameORcode));
                else
                    str1 += string.Format(" and CusTitle like '{0}%'", EscapeSqlLiteralMySql(nameORcode));
            }
            // limit takes page as a row offset, not a page number, e.g. page 20 and pagesize 10
            // return rows 21 to 30 in cuscode order.
            string s = @"
select AutoID,Cuscode,Custitle from t_Customer where cussort=40" +
 str1 + ") order by cuscode limit " + page + "," + pagesize;
            // A second statement, select FOUND_ROWS(), is appended after a semicolon in the same
            // command text.
            string[] sqlArr = new string[] { s, ";select FOUND_ROWS()" };
            return DbHelperMySQLP.Query(base.getDataSource(DBName), string.Concat(sqlArr));
        }

        #endregion

        /// <summary>
        /// 转义单引号字符串中的特殊字符
        /// </summary>
        private static string EscapeSqlLiteralMySql(string value)
        {
            // A null value passes through unchanged as null.
            if (value == null)
                return null;
            // Backslashes are doubled and single quotes are doubled, e.g. O'Neil\ becomes
            // O''Neil\\, which keeps the value inside a single-quoted MySQL literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion  

    }
}
