/*
 * Builds SQL text for the sales-customer table BASE_SALESCUSTOMER and the collection table
 * BASE_FIN_COLLECTIONINFO, runs it through SQLiteHelper against the database chosen by DBName, and
 * returns tables or counts. Filters are assembled as strings, and each caller value is passed
 * through EscapeSqlValue before it is placed inside single quotes. Paged list methods are paired
 * with count methods that repeat the same filter, so a caller can show one page and the total. A
 * change to one filter must be copied to its partner to keep the counts in step. No method holds
 * state between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace DBUtility.WEBEditionName 
{   
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region (主表及明细表)
        public override DataTable GetcustomerSelect(string selType, string nameORcode,int pagesize,int page, string parid,string DBName)
        {
            // Only leaf rows (BSCM_ISLASTLEV='1') of class '0103' are listed, and a non-empty
            // parid further narrows them to one parent. The count overload below rebuilds this
            // same WHERE text and must match it.
            string selflag = "";
            if (string.IsNullOrEmpty(parid))
            {
                selflag = @" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103' ";
            }
            else
            {
                selflag = string.Format(@" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103' and BSCM_PARENTID='{0}' ", EscapeSqlValue(parid));
            }
            // An empty search, or a selType other than the five listed, adds no search condition.
            // SZJ matches CUID, YSH matches COM_CODE, and TEST, BTNB and FZT all match BSCM_CODE,
            // each as a substring. The % and _ characters typed by the user are not escaped, so
            // they act as LIKE wildcards.
            if (string.IsNullOrEmpty(nameORcode) == false)
            {
                if (selType == "SZJ")
                {
                    selflag = selflag + string.Format(@" and a.CUID like '%{0}%'", EscapeSqlValue(nameORcode));
                }
                else if (selType == "YSH")
                {
                    selflag = selflag + string.Format(@" and a.COM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "TEST")//测试
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "BTNB")
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "FZT")
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
            }

            string[] str1 = new string[15];
            
            // Numbers every filtered row in BSCM_CODE order, then keeps the rows whose number
            // falls inside the window built below.
            str1[0] = @"select * from ( 
                      select row_number() over(order by BSCM_CODE) as row_Index,
                         * from ( select * from BASE_SALESCUSTOMER a ";


            str1[1] = selflag.ToString();
            str1[2] = @" ) as t ) as tt WHERE  row_Index>";
            // Here page is a row offset, not a page number. With page=20 and pagesize=10 the
            // window is row_Index>20 and row_Index<=30, which gives rows 21 to 30. With page=0 the
            // first pagesize rows are returned.
            int j = page + 0;
            str1[3] = j.ToString();
            str1[4] = @" and row_Index<=";
            
            int i =  page + pagesize;
            str1[5] = i.ToString();
            string allsql = string.Concat(str1);
            // Only the first result table of the returned set is handed back.
            DataTable list = SQLiteHelper.Query_WEB(SQLiteHelper.GetDbtype(DBName), allsql).Tables[0];
            return list;
        }

        /// <summary>
        /// Uses the same filter rules as GetcustomerSelect, but also writes the filtered row count
        /// into total before returning the requested page.
        /// </summary>
        public override DataTable GetSimpleCallPlanBtype(string selectType,string search, string parid, int pageSize, int page, ref int total, string DBName)
        {
            string SSFlag = String.Empty;
            if (string.IsNullOrEmpty(parid))
            {
                SSFlag = string.Format(@" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103'" );
            }
            else
            {
                SSFlag = string.Format(@" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103' and BSCM_PARENTID='{0}' " , EscapeSqlValue(parid));
            }
            if (string.IsNullOrEmpty(search) == false)
            {
                if (selectType == "SZJ")
                {
                    SSFlag = SSFlag + string.Format(@" and a.CUID like '%{0}%'" ,EscapeSqlValue(search));
                }
                else if (selectType == "YSH")
                {
                    SSFlag = SSFlag + string.Format(@" and a.COM_CODE like '%{0}%' ",EscapeSqlValue(search));
                }
                else if (selectType == "TEST")//测试
                {
                    SSFlag = SSFlag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(search));
                }
                else if (selectType == "BTNB")
                {
                    SSFlag = SSFlag + string.Format(@" and a.BSCM_CODE like '%{0}%' ",EscapeSqlValue(search));
                }
                else if (selectType == "FZT")
                {
                    SSFlag = SSFlag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(search));
                }
                SSFlag = SSFlag + " ";
            }
            
            // total comes from a separate count query with the same WHERE text, so it counts every
            // matching row, not just those on this page.
            string totalsql = string.Format(@"select count(1) from BASE_SALESCUSTOMER a {0}",SSFlag);
            total = Convert.ToInt32(SQLiteHelper.Scalar_Web(SQLiteHelper.GetDbtype(DBName),totalsql));

            // Here page is 1-based. With page=3 and pageSize=10 the query becomes row_Index>20
            // limit 10, which gives rows 21 to 30. page=1 starts at the first row, and page=0
            // gives row_Index>-10, which also starts at the first row.
            string sql = string.Format(@"select * from (select row_number() over(order by BSCM_CODE) as row_Index,*
                         from BASE_SALESCUSTOMER a {0})as t where row_Index>{2} limit {1}", SSFlag, pageSize, (page - 1) * pageSize);

            return SQLiteHelper.Query_WEB(SQLiteHelper.GetDbtype(DBName),sql).Tables[0];
        }

        /// <summary>
        /// 客户总数量
        /// </summary>
        /// <returns></returns>
        public override int GetcustomerSelect(string selType,string nameORcode,string parid,string DBName)
        {
            // Counts the rows that the paged GetcustomerSelect pages through, using a WHERE text
            // built the same way, and returns the full total regardless of paging.
            string selflag = "";
            if (string.IsNullOrEmpty(parid))
            {
                selflag = @" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103' ";
            }
            else
            {
                selflag = string.Format(@" where BSCM_ISLASTLEV='1' and BSCM_CLASSID='0103' and BSCM_PARENTID='{0}' ",EscapeSqlValue(parid));
            }
            if (string.IsNullOrEmpty(nameORcode) == false)
            {
                if (selType == "SZJ")
                {
                    selflag = selflag + string.Format(@" and a.CUID like '%{0}%'", EscapeSqlValue(nameORcode));
                }
                else if (selType == "YSH")
                {
                    selflag = selflag + string.Format(@" and a.COM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "TEST")//测试
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "BTNB")
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
                else if (selType == "FZT")
                {
                    selflag = selflag + string.Format(@" and a.BSCM_CODE like '%{0}%' ", EscapeSqlValue(nameORcode));
                }
            }
            string sql1 = @"select count(1) from BASE_SALESCUSTOMER a " + selflag;
            return Convert.ToInt32(SQLiteHelper.Scalar_Web(SQLiteHelper.GetDbtype(DBName), sql1));
        }
        #endregion

        #region 客户
        /// <summary>
        /// 查询销售客户
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBackcustomerSelect(int pagesize,int page,string parid,string DBName)
        {
            // With no parid the value '00' is used. Here parid is compared with BSCM_CLASSID
            // rather than BSCM_PARENTID, and only rows with BSCM_STATE='1' are kept.
            if (string.IsNullOrEmpty(parid))
                parid = @"00";
            string[] str1 = new string[10];
            // Only BSCM_ID, BSCM_CODE, BSCM_NAME and BSCM_ALLNAME are returned, plus the computed
            // row_Index.
            str1[0] = @"select * from ( 
                      select row_number() over(order by BSCM_CODE) as row_Index,
                         * from ( select BSCM_ID,BSCM_CODE,BSCM_NAME,BSCM_ALLNAME from BASE_SALESCUSTOMER  where BSCM_ISLASTLEV='1' and BSCM_CLASSID='" + EscapeSqlValue(parid) + "' and BSCM_STATE='1' ) as t ";
            
            str1[1] = @") as tt WHERE  row_Index>";
            // As in GetcustomerSelect, page is a row offset: page=0 with pagesize=15 returns rows
            // 1 to 15.
            int j = page + 0;
            str1[2] = j.ToString();
            str1[3] = @" and row_Index<=";
            
            int i = page + pagesize;
            str1[4] = i.ToString();
            string allsql = string.Concat(str1);
            DataTable list = SQLiteHelper.Query_WEB(SQLiteHelper.GetDbtype(DBName), allsql).Tables[0];
            return list;
        }

        /// <summary>
        /// 条目统计
        /// </summary>
        /// <returns></returns>
        public override int GetBackcustomerSelect(string parid,string DBName)
        {
            // Applies the same defaulting and filter as the paged overload above, so this count
            // matches the rows that overload can page through.
            if (string.IsNullOrEmpty(parid))
                parid = @"00";
            string sql = "SELECT count(1) from BASE_SALESCUSTOMER  where BSCM_ISLASTLEV='1' and BSCM_CLASSID='" + EscapeSqlValue(parid) + "' and BSCM_STATE='1' ";
            
            return Convert.ToInt32(SQLiteHelper.Scalar_Web(SQLiteHelper.GetDbtype(DBName), sql));
        }
        #endregion

        #region 定制查询客户

        public override DataTable GetCusBySelect(string typeids,string DBName)
        {
            // typeids is a comma-separated list of parent ids. It must not be null, because it is
            // split before any check is made.
            string[] typeid = typeids.Split(',');
            string sql = "where BSCM_PARENTID";
            
            // Only the exact value "00" selects every customer with no filter. A "00" inside a
            // longer list is treated as an ordinary parent id.
            if (typeids.Equals("00"))
            {
                sql = "";
            }
            else
            {
                // Builds one OR chain: "01,02" becomes where BSCM_PARENTID= '01' or BSCM_PARENTID=
                // '02'. An empty typeids yields one condition that matches an empty parent id. No
                // paging is applied, so every matching row is returned.
                for (int i = 0; i < typeid.Length; i++)
                {
                    if (i == 0)
                    {
                        sql += "= '" + EscapeSqlValue(typeid[i]) + "'";
                    }
                    else
                    {
                        sql += " or BSCM_PARENTID= '" + EscapeSqlValue(typeid[i]) + "'";
                    }
                }
                sql += " ";
            }
            DataTable list = SQLiteHelper.Query_WEB(SQLiteHelper.GetDbtype(DBName), "select * from BASE_SALESCUSTOMER " + sql).Tables[0];
            return list;
        }
        #endregion

        #region 客户收款

        /// <summary>
        /// 加载客户收款信息
        /// </summary>
        /// <returns></returns>
        public override DataTable GetCollectionInfoList(string fullname, string loginname, string usercode,string DBName)
        {
            string selectflag = string.Empty;
            // Each filter is optional. The customer name is a substring match, while the login
            // name and creator code are exact matches.
            if (string.IsNullOrEmpty(fullname) == false)
            {
                selectflag = selectflag + string.Format(@" and FIN_CussName like '%{0}%'", EscapeSqlValue(fullname));
            }
            if (string.IsNullOrEmpty(loginname) == false)
            {
                selectflag = selectflag + string.Format(@" and FIN_LoginName='{0}'", EscapeSqlValue(loginname));
            }
            if (string.IsNullOrEmpty(usercode) == false)
            {
                selectflag = selectflag + string.Format(@" and FIN_CreateUser='{0}'", EscapeSqlValue(usercode));
            }
            
            StringBuilder sb = new StringBuilder();
            // The customer name and the creator's display name come from the joined tables. LEFT
            // JOIN keeps collection rows that have no matching customer or user, leaving those
            // columns null.
            sb.Append("select TB.FIN_ID,TB.FIN_BILLCODE,TB.FIN_CUST,sc.BSCM_NAME as FIN_CussName,TB.FIN_CBS,TB.FIN_DATE,TB.FIN_CRUS,TB.FIN_CRNAME,TB.FIN_CLASS,TB.FIN_CURR,TB.FIN_MEM,TB.FIN_CREATETIME,TB.FIN_CREATEUSER,u.DISPLAYNAME as FIN_CreateUserCNAME,TB.FIN_CKCODE");
            sb.Append(" from BASE_FIN_COLLECTIONINFO as TB ");
            sb.Append(" LEFT JOIN BASE_USERINFO as u on TB.FIN_CreateUser  = u.USERCODE ");
            sb.Append(" LEFT JOIN BASE_SALESCUSTOMER AS sc on TB.FIN_CUST = sc.BSCM_CODE ");
            // "where 1=1" lets every optional filter begin with " and" whatever combination is
            // present. With no filters, all rows are returned.
            sb.Append(" where 1=1 " + selectflag);

            DataTable lsit = SQLiteHelper.Query_WEB(SQLiteHelper.GetDbtype(DBName), sb.ToString()).Tables[0];
            return lsit;
        }

        /// <summary>
        /// 删除客户收款信息
        /// </summary>
        /// <returns></returns>
        public override int DeleteCollectionInfo(string nub,string DBName)
        {
            // Removes the rows whose FIN_ID equals nub, and passes the result of ExcuteSql_Web
            // back unchanged.
            string sql = string.Format(@"delete from BASE_FIN_COLLECTIONINFO where FIN_ID='{0}'", EscapeSqlValue(nub));
            int code = SQLiteHelper.ExcuteSql_Web(SQLiteHelper.GetDbtype(DBName),(sql));
            return code;
        }


        #endregion

        private static string EscapeSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, so a'b
            // becomes a''b. A null is returned as null, which the callers' Format and
            // concatenation then insert as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
