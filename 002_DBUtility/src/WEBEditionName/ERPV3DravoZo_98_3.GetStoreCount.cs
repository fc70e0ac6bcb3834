/*
 * Builds and runs SQL queries that count and page through stores, their sub-stores (店中店) and
 * operators for the account set named by DBName. Most store queries take the class member
 * statusSql as the base WHERE condition, put the escaped parid into its {0} placeholder, and may
 * narrow it with a prefix LIKE on a store code or name. The paged readers wrap that condition in a
 * ROW_NUMBER() subquery over v_store and keep rows numbered in (page, page + pagesize]. The count
 * methods run COUNT over the store table so callers can size the pages. The operator lookups build
 * an optional prefix filter and append it to a fixed base condition.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取门店数
        /// </summary>
        /// <param name="selType">选择类型（大中小分店）</param>
        /// <param name="nameORcode">选择类型为名称或编码</param>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override int GetStoreCount(string selType, string nameORcode, string parid, string DBName)
        {
            string sqlWhere = "";
            string sVCode = "";
            // When parid is empty, statusSql is used unformatted; otherwise its {0} placeholder
            // receives the escaped store number.
            if (PubFun.ObjIsNull(parid)) //如果parid为‘’ 则不过滤店中店
            {
                sVCode = statusSql;
            }
            else
            {
                sVCode = string.Format(statusSql, EscapeSqlText(parid));
            }

            //根据选择类型，过滤门店
            if ((PubFun.ObjIsNull(nameORcode) ? 1 : 0) == 0) //根据编码过滤 默认名称
            {
                // A non-empty nameORcode replaces the condition. It is rebuilt from statusSql
                // rather than from sVCode, with parid again in {0} and nameORcode in {1}. For
                // nameORcode "01" the added clause is "and a.smallstore_no like '01%'". If neither
                // IfNotEqual test holds, the status condition from above is kept.
                if (ReportSql.IfNotEqual(selType, "小店")) //小店没有下级门店
                {
                    sVCode = string.Format(statusSql + "and a.smallstore_no like '{1}%'", EscapeSqlText(parid), EscapeSqlText(nameORcode));
                }
                else if (ReportSql.IfNotEqual(selType, "大店")) //都可以成为大店
                {
                    // This branch runs only when the 小店 test fails, and it matches a prefix of the
                    // big-store code instead.
                    sVCode = string.Format(statusSql + "and a.bigstore_no like '{1}%'", EscapeSqlText(parid), EscapeSqlText(nameORcode));
                }
            }

            // Counts rows of the store table, aliased a to match the a. columns used in the
            // condition.
            sqlWhere = sqlWhere + "select count(a.store_no) as iCount from store a " +
                "where " + sVCode;

            // The scalar passes through PubFun.IfNullReturn0 before Convert.ToInt32, whereas
            // GetStoreCountBack converts it directly.
            return Convert.ToInt32(PubFun.IfNullReturn0(DbHelperSQL.GetSingle(DBName, sqlWhere)));
        }

        /// <summary>
        /// 获取门店 不刷新，分页读取
        /// </summary>
        /// <param name="pagesize">一页多少个</param>
        /// <param name="page">从多少开始</param>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override DataTable GetStoreBack(int pagesize, int page, string parid, string DBName)
        {
            // Only the first twelve of the eighteen slots are filled; string.Concat treats the
            // remaining null entries as empty strings.
            string[] str = new string[18];
            str[0] = "select * from ";
            str[1] = "( select ROW_NUMBER()";
            str[2] = "  over(";
            // Rows are numbered by [(总)operator] descending, then by [门店编码]. The outer ORDER BY
            // repeats this so the returned page keeps the same order.
            str[3] = "  order by [(总)操作人] desc,[门店编码]";
            str[4] = "  ) as temp0,* from v_store where ";

            // parid always goes through statusSql here, with no empty-parid branch as in
            // GetStoreCount.
            str[5] = string.Format(statusSql, EscapeSqlText(parid));
            str[6] = ") t0";
            str[7] = " where temp0 >";
            // page is a row offset, not a page index. With page = 20 and pagesize = 10 the filter
            // is temp0 > 20 and temp0 <= 30, which keeps rows 21 to 30.
            int num = page + 0;
            str[8] = num.ToString();
            str[9] = " and temp0 <= ";
            num = page + pagesize;
            str[10] = num.ToString();
            str[11] = " order by [(总)操作人] desc,[门店编码]";
            string strSql = string.Concat(str);

            // Returns the first table, which holds the temp0 row-number column next to every
            // v_store column.
            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }

        /// <summary>
        /// 获取店中店数量-同门店
        /// </summary>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override int GetStoreCountBack(string parid, string DBName)
        {
            string sqlWhere = "";
            // Counts stores whose [置于(上级)门店号码] equals parid exactly, with no status condition or
            // type filter.
            sqlWhere = sqlWhere + "select count(a.store_no) as iCount from store a " +
                "where a.[置于(上级)门店号码] ='" + EscapeSqlText(parid) + "'";

            // A COUNT without GROUP BY yields one row even when nothing matches, so the value read
            // here is a number, 0 in that case.
            return Convert.ToInt32(DbHelperSQL.GetSingle(DBName, sqlWhere));
        }

        /// <summary>
        /// 获取店中店
        /// </summary>
        /// <param name="selType">选择类型（大中小分店）</param>
        /// <param name="nameORcode">选择类型为名称或编码</param>
        /// <param name="pagesize">一页多少个</param>
        /// <param name="page">从多少开始</param>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string sVCode = "";
            if (PubFun.ObjIsNull(parid)) //如果parid为‘’ 则不过滤店中店
            {
                sVCode = statusSql;
            }
            else
            {
                sVCode = string.Format(statusSql, EscapeSqlText(parid));
            }
            if ((PubFun.ObjIsNull(nameORcode) ? 1 : 0) == 0) //根据编码过滤 默认名称
            {
                // Unlike the count methods, this appends to the already formatted sVCode, so
                // nameORcode fills {0} here.
                if (ReportSql.IfNotEqual(selType, "小店")) //小店没有下级门店
                {
                    sVCode = string.Format(sVCode + "and a.smallstore_no like '{0}%'", EscapeSqlText(nameORcode));
                }
                else
                {
                    // The else branch matches a big-store name prefix rather than a code, and
                    // there is no second type test.
                    sVCode = string.Format(sVCode + "and a.bigstore_name like '{0}%'", EscapeSqlText(nameORcode));
                }
            }
            // Pages the same way as GetStoreBack, but numbers rows by [门店编码] alone; all twelve
            // slots are filled.
            string[] str2 = new string[12];
            str2[0] = "select * from ";
            str2[1] = "( select ROW_NUMBER()";
            str2[2] = "over(";
            str2[3] = "order by [门店编码]";
            str2[4] = ") as temp0,* from v_store where ";
            str2[5] = sVCode;
            str2[6] = ") t0";
            str2[7] = " where temp0 >";
            int num = page + 0;
            str2[8] = num.ToString();
            str2[9] = " and temp0 <= ";
            num = page + pagesize;
            str2[10] = num.ToString();
            str2[11] = " order by [门店编码]";
            string strSql = string.Concat(str2);

            // The whole result set is handed to SQLStatement.FromNptTypeN instead of returning
            // Tables[0].
            return SQLStatement.FromNptTypeN(DbHelperSQL.Query(DBName, strSql));
        }

        /// <summary>
        /// 获取店中店数量
        /// </summary>
        /// <param name="selType">选择类型（大中小分店）</param>
        /// <param name="nameORcode">选择类型为名称或编码</param>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override int GetBranchCount(string selType, string nameORcode, string parid, string DBName)
        {
            // Builds the same condition as GetStoreCount, not the one GetBranch builds: GetBranch
            // appends to sVCode and matches bigstore_name in its else branch. Filter changes here
            // and in GetBranch have to be kept in step by hand.
            string sVCode = "";
            if (PubFun.ObjIsNull(parid)) //如果parid为‘’ 则不过滤店中店
            {
                sVCode = statusSql;
            }
            else
            {
                sVCode = string.Format(statusSql, EscapeSqlText(parid));
            }

            //根据选择类型，过滤门店
            if ((PubFun.ObjIsNull(nameORcode) ? 1 : 0) == 0) //根据编码过滤 默认名称
            {
                if (ReportSql.IfNotEqual(selType, "小店")) //小店没有下级门店
                {
                    sVCode = string.Format(statusSql + "and a.smallstore_no like '{1}%'", EscapeSqlText(parid), EscapeSqlText(nameORcode));
                }
                else if (ReportSql.IfNotEqual(selType, "大店")) //都可以成为大店
                {
                    sVCode = string.Format(statusSql + "and a.bigstore_no like '{1}%'", EscapeSqlText(parid), EscapeSqlText(nameORcode));
                }
            }

            // Counts from the store table, while GetBranch pages through v_store.
            string sqlWhere = "select count(a.store_no) as iCount from store a " +
                "where " + sVCode;

            return Convert.ToInt32(PubFun.IfNullReturn0(DbHelperSQL.GetSingle(DBName, sqlWhere)));
        }

        /// <summary>
        /// 获店中店 不刷新，分页读取
        /// </summary>
        /// <param name="pagesize">一页多少个</param>
        /// <param name="page">从多少开始</param>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override DataTable GetBranchBack(int pagesize, int page, string parid, string DBName)
        {
            // Runs the same query as GetStoreBack: v_store rows under the formatted status
            // condition, ordered by [(总)operator] descending and then by [门店编码].
            string[] str2 = new string[18];
            str2[0] = "select * from ";
            str2[1] = "( select ROW_NUMBER()";
            str2[2] = "over(";
            str2[3] = "order by [(总)操作人] desc,[门店编码]";
            str2[4] = ") as temp0,* from v_store where ";

            str2[5] = string.Format(statusSql, EscapeSqlText(parid));
            str2[6] = ") t0";
            str2[7] = " where temp0 >";
            int num = page + 0;
            str2[8] = num.ToString();
            str2[9] = " and temp0 <= ";
            // The upper bound is page + pagesize; for example, page 0 and pagesize 15 return rows
            // 1 to 15.
            num = page + pagesize;
            str2[10] = num.ToString();
            str2[11] = " order by [(总)操作人] desc,[门店编码]";
            string strSql = string.Concat(str2);

            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }

        /// <summary>
        /// 获店中店数量 不刷新
        /// </summary>
        /// <param name="parid">门店编号</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override int GetBranchCountBack(string parid, string DBName)
        {
            string sqlWhere = "";
            // Runs the same exact match on the parent store number as GetStoreCountBack.
            sqlWhere = sqlWhere + "select count(a.store_no) as iCount from store a " +
                "where a.[置于(上级)门店号码] ='" + EscapeSqlText(parid) + "'";

            return Convert.ToInt32(DbHelperSQL.GetSingle(DBName, sqlWhere));
        }

        /// <summary>
        /// 获取操作员
        /// </summary>
        /// <param name="aSel">查询类型（1编码 2名称）</param>
        /// <param name="aCondition">查询条件</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
        {
            // strTop collects an optional filter. When aSel is neither "1" nor "2" it stays empty
            // and every operator is returned.
            string strTop = string.Empty;

            #region
            //操作员
            if (PubFun.ObjIsStr(aSel, "1"))
            {
                // {0} carries strTop forward and {2} adds the wildcard, so aCondition "A1" yields
                // "and operator_no like 'A1%'", a prefix match on the operator code.
                strTop = string.Format(@"{0}   and operator_no like '{1}{2}'", strTop, EscapeSqlText(aCondition), "%");
            }
            //操作员名称
            else if (PubFun.ObjIsStr(aSel, "2"))
            {
                // aSel "2" matches a prefix of the NAME column instead.
                strTop = string.Format(@"{0}   and NAME like '{1}{2}'", strTop, EscapeSqlText(aCondition), "%");
            }
            #endregion

            // WHERE 1=1 gives the optional clause, which begins with "and", something to attach
            // to. Only operator_no is selected.
            string strSQL = @"SELECT operator_no FROM operator WHERE 1=1 " + strTop;
            return DbHelperSQL.Query(DBName, strSQL).Tables[0];
        }

        /// <summary>
        /// 获取收银员
        /// </summary>
        /// <param name="aSel">查询类型（1编码 2名称）</param>
        /// <param name="aCondition">查询条件</param>
        /// <param name="strWhere">登录权限过滤条件</param>
        /// <param name="DBName">对应帐套</param>
        /// <returns></returns>
        public override DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName)
        {
            // Builds the same optional code or name prefix filter as GetOriginatorSList.
            string strTop = string.Empty;

            #region
            //操作员
            if (PubFun.ObjIsStr(aSel, "1"))
            {
                strTop = string.Format(@"{0}   and operator_no like '{1}{2}'", strTop, EscapeSqlText(aCondition), "%");
            }
            //操作员名称
            else if (PubFun.ObjIsStr(aSel, "2"))
            {
                strTop = string.Format(@"{0}   and NAME like '{1}{2}'", strTop, EscapeSqlText(aCondition), "%");
            }
            #endregion

            // Only operators whose login_pos is 'Y' are listed.
            string strSQL = @"select operator_no from operator where login_pos='Y' " + strTop;
            // strWhere is appended as given after the prefix filter, so it must begin with its own
            // connector such as and; an empty string adds nothing.
            if (strWhere != "")
            {
                strSQL = strSQL + strWhere; //登录权限过滤
            }

            return DbHelperSQL.Query(DBName, strSQL).Tables[0];
        }

    }
}
