/*
 * Builds and runs list queries against the database named by DbName. GetLinearList assembles one
 * filtered SQL body from the user's menu counts and the filter arguments. It first runs that body
 * behind a summary query to get a row count and two totals. It then wraps the same body in a
 * sorted query and fetches one page. GetBtypeLastUserSign returns, per btypeid, the largest
 * lastusersign, narrowed optionally by sign type and a caller-supplied where clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string DbName, int NotZero, ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Fills PNum, KNum and the other counts; PNum and KNum are read below to decide
            // whether factory and KType limits are added, so this call must come first.
            GetMenuUser(DbName, UserId, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            DataTable dtFast = new DataTable();
            StringBuilder strSql2005 = new StringBuilder();
            string factoryStr = "";
            string kWhere = "";
            string sortStr = "";
            // The chosen column name is later placed into the ORDER template's {1} slot; any
            // unmatched SortID falls back to "top".
            switch (SortID)
            {
                case LinearConst.od:
                    sortStr = "odidno";
                    break;
                case "knoquantity":
                    sortStr = "client";
                    break;
                case "qknoldquantity":
                    sortStr = "unit";
                    break;
                case "kntotal":
                    sortStr = "amount";
                    break;
                case "ktntotal":
                    sortStr = "cost";
                    break;
                case "jqkntotal":
                    sortStr = "major";
                    break;
                default:
                    sortStr = "top";
                    break;
            }
            if (PTypeID_ == All)
            {
                j = 400;
            }
            // When PNum equals ALL_SELECTED no factory restriction is added; otherwise LIMIT_SQL
            // is formatted with the user ID and the factory join.
            if (PNum == ALL_SELECTED)
            {
                factoryStr = "";
            }
            else
            {
                factoryStr = string.Format(LIMIT_SQL, UserId, JOIN_PFACTORY);
            }
            if (KNum == ALL_SELECTED)
            {
                kWhere = "";
            }
            else
            {
                kWhere = string.Format(LIMIT_SQL, UserId, JOIN_KTYPE);
            }
            string nonZero = string.Empty;    //  是否为零
            // Only a value of 1 excludes rows whose void is 'T'; any other value leaves them in.
            if (NotZero == 1)
            {
                nonZero = " and void <> 'T' ";
            }
            string sql = "";
            // sql_sb is the shared filter body, reused unchanged by both the summary and the paged
            // query.
            StringBuilder sql_sb = new StringBuilder();
            sql_sb.Append(string.Format(GET_POSTO_BY_USER, factoryStr, GET_POSTO_LINEAR));
            sql_sb.Append(GET_STATION_BY_USER);
            sql_sb.Append(GET_POSTO_LIMIT_ORDER);
            sql_sb.Append(GET_POSTO_WHERE_KTYPEID + kWhere + GET_POSTO_WHERE_KTYPEIDS + KTypeID_ + GET_POSTO_WHERE_STYPEID + STypeID_ + GET_POSTO_WHERE_END);
            sql_sb.Append(GET_POSTO_WHERE);
            sql_sb.Append(GET_POSTO_WHERE_PTYPEID + PTypeID_ + GET_POSTO_WHERE_NOTZERO + nonZero);
            strSql2005.Append(GET_POSTO_SUM_NEW);
            strSql2005.Append(GET_POSTO_SUM_CHARGE);

            // The summary text is prepended to the body; only the first returned row is read, for
            // the count and totals.
            sql = strSql2005.ToString() + sql_sb.ToString();
            dtFast = FillDataTable(DbHelperSQL.GetConnectionString(DbName), sql, dtFast);
            // Defaults so that an empty result reports a count of 0 and totals of "0".
            count = 0;
            SumQty = "0";
            SumTotal = "0";
            if (Convert.ToInt32(dtFast.Rows.Count) > 0)
            {
                count = Convert.ToInt32(dtFast.Rows[0][COUNT_FIELD].ToString());
                // SumQty comes from the amount column and SumTotal from the unit column; a DBNull
                // value gives an empty string, which is turned into "0".
                SumQty = string.IsNullOrEmpty(dtFast.Rows[0]["amount"].ToString()) ? "0" : dtFast.Rows[0]["amount"].ToString();
                SumTotal = string.IsNullOrEmpty(dtFast.Rows[0]["unit"].ToString()) ? "0" : dtFast.Rows[0]["unit"].ToString();
            }
            strSql2005 = new StringBuilder();
            strSql2005.Append(GET_POSTO_BEFORE);
            strSql2005.Append(GET_POSTO_SELECT);
            strSql2005.Append(GET_POSTO_AFTER_SUM);
            strSql2005.Append(GET_POSTO_ORDER);
            // The body fills {0} and sortStr fills {1} of the combined template.
            sql = string.Format(strSql2005.ToString(), sql_sb.ToString(), sortStr);
            // The page flag, index and size are passed to ExecutePageDataTable, which also
            // receives dtFast.
            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            pageParams.Add(PAGE_FLAG, true);
            pageParams.Add(PAGE_INDEX, pageIndex);
            pageParams.Add(PAGE_SIZE, pageSize);
            return ExecutePageDataTable(DbHelperSQL.GetConnectionString(DbName), sql, dtFast, pageParams);
        }

        public override DataSet GetBtypeLastUserSign(string DbName, string sqlwhere, string SignType)
        {
            string strType = "";
            // The sign type filter is added only when SignType differs from ALL.
            if (SignType != ALL)
            {
                strType = string.Format(SELECT_SIGNTYPE_SQL, SignType, SELECT_SIGNTYPE_SQL_FACT);
            }
            StringBuilder Sql = new StringBuilder();
            Sql.Append("select btypeid,max(lastusersign)lastusersign ");
            Sql.Append(GET_BTYPE_BSERIESID_FROM);
            Sql.Append(GET_BTYPE_LASTUSERSIGN_ADDSQL);
            Sql.Append("		where a.void='F'  and e.void='F' and a.lastusersign is not null and a.lastusersign <>'' 	" + strType);

            // A blank or whitespace-only sqlwhere adds nothing.
            if (sqlwhere.Trim() != "")
            {
                Sql.Append(GET_BTYPE_LASTUSERSIGN_WHERE + sqlwhere);
            }
            // posid is converted to int before MAX, so the comparison is numeric: "10" beats "9",
            // where a text comparison would pick "9".
            Sql.Append("		and a.posid =( select  max(CONVERT(int, tmpa.posid))   ");
            Sql.Append(GET_BTYPE_LASTUSERSIGN_CIDTMPA_ADDSQL);
            Sql.Append("            and a.lastusersign ! =''  )	)	group by 	btypeid ");
            return ExecuteDataSet(DbHelperSQL.GetConnectionString(DbName), Sql.ToString());
        }
    }
}
