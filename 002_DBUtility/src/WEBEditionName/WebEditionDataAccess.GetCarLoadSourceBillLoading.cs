/*
 * Builds and runs SQL queries for dispatch and loading bills, and for customer records in the
 * BTYPE table, each against a database opened by name. The largest method assembles a SQL
 * statement from text fragments: filters from the query model, a table, field list and ordering
 * chosen by dispatch bill type, and a prefix built from a settings array. It then wraps that
 * statement in a row-range query. The smaller methods each run one parameterized statement: a
 * customer address update, a tree lookup, and a customer amounts or coordinates read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {

        #region  通过派车单ID查询装车单来源单据

        /// <summary>
        /// 通过派车单ID查询装车单来源单据
        /// </summary>
        public override DataTable GetCarLoadSourceBillLoading(Model.Web_Query.Query_CarLoadSourceBillLoading csbl, int page, int pageSize, ref int count, string DBName, String dispatchBillType)
        {
            DbHelperSQL dbSQL = DbHelper.Open(DBName);

            // The result of this query is used only for its row count, which decides one extra
            // clause in the first dispatch-type branch.
            DataTable loadTable = dbSQL.Query(LiteralStrings.GetString(1300369)).Tables[0];

            String where = "";
            // Car and driver filters are added only as a pair. Single quotes are doubled so the
            // values stay inside their SQL string literals.
            if (MyUtils.Verify.IsEmptyString(csbl.FCarID) == false && MyUtils.Verify.IsEmptyString(csbl.FDriID) == false)
            {
                string[] s2 = { where,
                                LiteralStrings.GetString(1300501),
                                csbl.FCarID.Replace("'", "''"),
                                LiteralStrings.GetString(47559),
                                csbl.FDriID.Replace("'", "''"),
                                LiteralStrings.GetString(1928) };

                where = string.Concat(s2);
            }
            if (MyUtils.Verify.IsEmptyString(csbl.FAssistID) == false)
            {
                where = string.Concat(where, LiteralStrings.GetString(1300558), Convert.ToString(csbl.FAssistID).Replace("'", "''"), LiteralStrings.GetString(47756));
            }

            where = where + GetWhereCondition(IntLookup.GetInt(77276) != 0, LiteralStrings.GetString(89421), csbl.FOrgID);
            where = where + GetWhereCondition(IntLookup.GetInt(77280) != 0, LiteralStrings.GetString(1300615), csbl.FBegDate);
            where = where + GetWhereCondition(IntLookup.GetInt(77284) != 0, LiteralStrings.GetString(89495), csbl.FEndDate);
            where = where + GetWhereCondition(IntLookup.GetInt(77288) != 0, LiteralStrings.GetString(89528), csbl.FState);

            // The type filter can go into two places, chosen by separate flags: this separate
            // fragment, passed to the template as argument 6, and the main where clause.
            string assistWhere = "";
            assistWhere = assistWhere + GetWhereCondition(IntLookup.GetInt(77292) != 0, LiteralStrings.GetString(89561), csbl.FBTypeID);
            where = where + GetWhereCondition(IntLookup.GetInt(77296) != 0, LiteralStrings.GetString(89584), csbl.FBTypeID);

            // Defaults apply unless the dispatch bill type picks a branch. The type filter below
            // embeds tableSql, so these must be settled first.
            string tableSql = LiteralStrings.GetString(4010);
            string fieldSql = LiteralStrings.GetString(1285829);
            string orderSql = LiteralStrings.GetString(1300648);
            int kind = IntLookup.GetInt(77300);
            string tailSql = LiteralStrings.GetString(4005);
            // The first branch replaces the table, field list, ordering and tail. The second keeps
            // the defaults and only adds conditions. Any other value changes just the kind and
            // field list.
            if (String.Equals(dispatchBillType, LiteralStrings.GetString(89603)))
            {
                tableSql = LiteralStrings.GetString(4078);
                fieldSql = LiteralStrings.GetString(1285903);
                orderSql = LiteralStrings.GetString(1285926);
                if (loadTable.Rows.Count > 0)
                {
                    where = where + LiteralStrings.GetString(1300661);
                }
                where = where + LiteralStrings.GetString(1300714);
                where = where + LiteralStrings.GetString(1300759);
                tailSql = LiteralStrings.GetString(4708);
            }
            else if (String.Equals(dispatchBillType, LiteralStrings.GetString(83887)))
            {
                where = where + LiteralStrings.GetString(1300816);
                where = where + LiteralStrings.GetString(1300861);
            }
            else
            {
                kind = IntLookup.GetInt(77308);
                fieldSql = LiteralStrings.GetString(1285855);
                where = where + LiteralStrings.GetString(1300714);
                where = where + LiteralStrings.GetString(1300861);
            }

            // Only three FType values add a clause, each using the table chosen above. Any other
            // non-empty value adds no filter.
            if (MyUtils.Verify.IsEmptyString(csbl.FType) == false)
            {
                if (String.Equals(csbl.FType, LiteralStrings.GetString(7212)))
                {
                    where = string.Concat(where, LiteralStrings.GetString(1301019), tableSql, LiteralStrings.GetString(90157));
                }
                else if (String.Equals(csbl.FType, LiteralStrings.GetString(913)))
                {
                    where = string.Concat(where, LiteralStrings.GetString(1301287), tableSql, LiteralStrings.GetString(90400));
                }
                else if (String.Equals(csbl.FType, LiteralStrings.GetString(70850)))
                {
                    where = string.Concat(where, LiteralStrings.GetString(1301511), tableSql, LiteralStrings.GetString(90400));
                }
            }

            // POD has two parts. Each part is either a fallback entry from the settings array,
            // used when the checked entry is empty, or a format that wraps fieldSql between two
            // entries.
            String POD = "";
            string[] pus = GetBaseWEBEditionNames(DBName);
            if (MyUtils.Verify.IsEmptyString(pus[29]))
            {
                POD = POD + pus[30];
            }
            else
            {
                POD = POD + string.Format(LiteralStrings.GetString(1301735), pus[IntLookup.GetInt(77324)], fieldSql, pus[IntLookup.GetInt(77328)]);
            }
            if (MyUtils.Verify.IsEmptyString(pus[IntLookup.GetInt(77332)]))
            {
                POD = POD + pus[IntLookup.GetInt(77336)];
            }
            else
            {
                POD = POD + string.Format(LiteralStrings.GetString(1302887), pus[IntLookup.GetInt(77340)], fieldSql, pus[IntLookup.GetInt(77344)]);
            }

            // The order here matches placeholders {0} to {7} in the template, so reordering breaks
            // the generated SQL.
            object[] args = new object[8];
            args[0] = where;
            args[1] = POD;
            args[2] = tableSql;
            args[3] = kind;
            args[4] = fieldSql;
            args[5] = orderSql;
            args[6] = assistWhere;
            args[7] = tailSql;
            string GetCarLoadSourceBillLoading = string.Format(LiteralStrings.GetString(1304039), args);

            // The page argument is used as a row offset, not a page number. For page = 20 and
            // pageSize = 10, the bounds are rows 21 to 30.
            string[] c = new string[6];
            c[0] = LiteralStrings.GetString(1310269);
            c[1] = GetCarLoadSourceBillLoading;
            c[2] = LiteralStrings.GetString(99136);
            int num2 = page + 1;
            c[3] = num2.ToString();
            c[4] = LiteralStrings.GetString(99189);
            num2 = page + pageSize;
            c[5] = num2.ToString();
            string GetCarLoadSourceBillLoadingsql = String.Concat(c);
            // The full, unpaged statement is run only to count its rows, so the total reflects
            // every match, not just the returned slice.
            count = dbSQL.Query(GetCarLoadSourceBillLoading).Tables[0].Rows.Count;
            return dbSQL.Query(GetCarLoadSourceBillLoadingsql).Tables[0];
        }

        #endregion



        /// <summary>
        /// Sets faddress2 on the customer row whose fitemid matches, using parameters rather than
        /// text concatenation.
        /// </summary>
        public override int UpdateBtypeAddress(string address, string btypeid, string DBName)
        {
            DbHelperSQL dbSql = DbHelper.Open(DBName);
            string Sql = "update btype set  faddress2=@address where fitemid=@btypeid; select @@ROWCOUNT;";
            SqlParameter[] parms = { DbHelperSQL.MakeInParam("@address", address), DbHelperSQL.MakeInParam("@btypeid", btypeid) };

            // The trailing SELECT @@ROWCOUNT returns the number of rows the update changed, so 0
            // means no row matched btypeid.
            return Convert.ToInt32(dbSql.Query(Sql, parms).Tables[0].Rows[0][0]);
        }


        /// <summary>
        /// Returns an empty table without opening the database unless TypeT matches the single
        /// recognised value.
        /// </summary>
        public override DataTable GetTree(string DBName, string TypeT, string id)
        {
            String where = string.Empty;
            if (String.Equals(TypeT, LiteralStrings.GetString(99298)))
            {
                where = LiteralStrings.GetString(99303);
            }
            if (String.IsNullOrEmpty(where))
            {
                return new DataTable();
            }


            // The id is bound to @fnumber, which the selected statement is expected to use.
            SqlParameter p2 = DbHelperSQL.MakeInParam("@fnumber", id);


            DbHelperSQL db = DbHelper.Open(DBName);
            SqlParameter[] sb = { p2 };

            return db.Query(where, sb).Tables[0];
        }

        public override DataTable GetTodayBillTotalWithMap(string btypeid, string DBName)
        {
            // Null amounts come back as 0. A coordinate that is null or 0 comes back as NULL, so
            // callers can tell a missing location from a real one. Deleted, hidden and frozen rows
            // are excluded.
            String GetTodayBillTotal = "SELECT FNAME,ISNULL(FAmount,0) as FAmount,ISNULL(FAmountCut,0) as FAmountCut,ISNULL(FAmountTotal,0) as FAmountTotal,FID, " +
                                             " case when isnull(FLongitude,0)=0 then NULL else FLongitude end as FLongitude" +
                                             ",case when isnull(FLatitude,0)=0 then NULL else FLatitude end as FLatitude FROM BTYPE where DeletedMark=0  and hide=0 and ISNULL(FFrozen, 0) = 0 and  BTYPE.FITEMID=@btypeid";

            return DbHelper.Open(DBName).Query(GetTodayBillTotal, DbHelperSQL.MakeInParam("@btypeid", btypeid)).Tables[0];

        }



        public override DataTable GetCustomerInfoWithMap(string btypeid, String DBName)
        {

            // Same coordinate handling and row exclusions as the bill-total query, with an added
            // forgid condition.
            string GetCustomerInfoWithMap = string.Concat(new string[]
                 {
            "SELECT FNAME as FNAME, " +
            "case when isnull(FLongitude,0)=0 then NULL else FLongitude end as FLongitude, " +
                                             "case when isnull(FLatitude,0)=0 then NULL else FLatitude end as FLatitude FROM BTYPE where DeletedMark=0 and hide=0 and ISNULL(FFrozen, 0) = 0 and  BTYPE.FITEMID=@btypeid",
            " and forgid=1300178"
                 });
            // Returns an empty result table when no row matches btypeid.
            return DbHelper.Open(DBName).Query(GetCustomerInfoWithMap, DbHelperSQL.MakeInParam("@btypeid", btypeid)).Tables[0];


        }


    }




}
