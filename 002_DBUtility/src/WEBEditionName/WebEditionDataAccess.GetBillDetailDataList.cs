/*
 * Builds SQL text from format templates and runs it against a connection string resolved from
 * DBName, returning DataTables, row counts or a TRUE/FALSE string. Caller text values are passed
 * through EscapeSql before being formatted into the templates. The paged lookups first run a count
 * query and store it in the ref total. They then run a page query limited to PageSize rows,
 * starting at an offset of (Page - 1) * PageSize. Bill details either use a sales template
 * directly or look up a view definition whose column count picks one of two view templates.
 */
using Model;
using System;
using System.Data;
using DBUtility;
using System.Data.SQLite;
using ICSharpCode.SharpZipLib.Zip;
using System.Web.Script.Serialization;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override DataTable GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID, ref int total, int page, int pageSize, string DBName)
        {
            string strSql = "";
            if (BillTypeID == "2070101") //销售单据
            {
                strSql = string.Format(TestSql.GET_SALE_BILLDETAIL_T070101, EscapeSql(Vchcode));
            }
            else
            {
                //获取视图的单据头数据
                string[] dr = new string[5];
                dr[0] = "2070101";
                dr[1] = EscapeSql(Vchcode);
                dr[2] = "-1";
                dr[3] = EscapeSql(BillTypeID);
                dr[4] = "";

                string tableSql = string.Format(string.Concat(dr));
                // Stays "TRUE" when neither lookup finds a row, which is not "6", so
                // GetBillViewDef4 is used with the caller's original Vchcode.
                string columnscount = "TRUE";
                DataTable dtbilldefs = DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), tableSql);
                if (dtbilldefs.Rows.Count > 0)
                {
                    columnscount = dtbilldefs.Rows[0]["ColumnsCount"].ToString();
                }
                else
                {
                    // This second lookup searches by BillCode and runs only when the first lookup
                    // returned no rows.
                    tableSql = string.Format(GetBillViewDef2 + EscapeSql(BillCode) + "");
                    dtbilldefs = DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), tableSql);
                    // With several rows the last one wins, replacing both Vchcode and the column
                    // count used below.
                    foreach (DataRow item in dtbilldefs.Rows)
                    {
                        Vchcode = item["Vchcode"].ToString();
                        columnscount = item["ColumnsCount"].ToString();
                    }
                }

                // A ColumnsCount of exactly "6" selects GetBillViewDef3; any other value,
                // including the default, selects GetBillViewDef4.
                if (columnscount == "6")
                {
                    strSql = string.Format(GetBillViewDef3, EscapeSql(Vchcode));
                }
                else
                {
                    strSql = string.Format(GetBillViewDef4, EscapeSql(Vchcode));
                }
            }

            return DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql);
        }

        public override DataTable GetZENMEFENPtype(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, ref int Total, string DBName)
        {
            string strSql = "";
            string strCountSql = "";
            // An empty or null ParID is replaced with "-1" on the model itself, so the caller sees
            // the change too.
            if (string.IsNullOrEmpty(model.ParID))
            {
                model.ParID = "-1";
            }


            strCountSql = string.Format(CMBVApi_sql.GET_ZENMEFEN_PTYPE, EscapeSql(model.ParID));


            // The offset skips earlier pages: Page 3 with PageSize 20 gives an offset of 40.
            strSql = string.Format(CMBVApi_sql.GET_ZENMEFEN_PTYPE_PAGE, EscapeSql(model.ParID), model.PageSize, ((model.Page - 1) * model.PageSize));
            // Total counts every matching row, regardless of which page is returned.
            Total = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strCountSql);
            return DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql);
        }

        /// <summary>
        /// 获取业务员
        /// </summary>
        /// <returns></returns>
        public override DataTable GetZENMEFENUser(string StypeId, string BtypeName, string Mobile, string Person, ref int Total, int Page, int PageSize, string DBName)
        {
            string strWhere = "";
            string strSql = "";
            // Each non-empty filter is wrapped by AppendWhere and appended, so the filters combine
            // in the order name, mobile, person.
            if (string.IsNullOrEmpty(BtypeName) == false)
            {
                string whereBTypeName = string.Format(WhereBTypeName, EscapeSql(BtypeName));
                strWhere += string.Format(AppendWhere, whereBTypeName);
            }


            if (string.IsNullOrEmpty(Mobile) == false)
            {
                string whereMobile = string.Format(WhereMobile, EscapeSql(Mobile), " ");
                strWhere += string.Format(AppendWhere, whereMobile);
            }
            if (string.IsNullOrEmpty(Person) == false)
            {
                // A non-numeric Person fills the template's second slot with a space, while a
                // numeric Person passes MobileSubString instead, which changes how the person
                // filter matches.
                if (Common.SqliteTools.NumberValidate(Person) == false)
                {
                    string PersonWhere = string.Format(WherePerson, EscapeSql(Person), " ");
                    strWhere += string.Format(AppendWhere, PersonWhere);
                }
                else
                {
                    string PersonWhere = string.Format(WherePerson, EscapeSql(Person), MobileSubString);
                    strWhere += string.Format(AppendWhere, PersonWhere);
                }

            }

            // Numeric Person input also appends OrderbyStringLength after all the filters.
            if (Common.SqliteTools.NumberValidate(Person))
            {
                strWhere += string.Format(OrderbyStringLength);
            }
            // The same strWhere feeds both the count query and the page query, so Total matches
            // the filtered set.
            string strCountSql = string.Format(BillDefBase, strWhere);

            Total = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strCountSql);

            strSql = string.Format(BillDefPage, strWhere, PageSize, ((Page - 1) * PageSize));
            return DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql);
        }

        public override string BoolZENMEFENPtypeHaveSon(string ParID, string From, string DBName)
        {
            string ReValue = "FALSE";
            string strSql = "";

            // A From value of "25" selects the first child-count template; any other value,
            // including null, selects the _1 template.
            if (From == "25")
            {
                strSql = string.Format(CMBVApi_sql.BoolZENMEFENPtypeHaveSon, EscapeSql(ParID));
            }
            else
            {
                strSql = string.Format(CMBVApi_sql.BoolZENMEFENPtypeHaveSon_1, EscapeSql(ParID));
            }

            int count = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql);

            // Any positive count means the parent has at least one child, which is reported as the
            // string "TRUE".
            if (count > 0)
            {
                ReValue = "TRUE";
            }
            else
            {
                ReValue = "FALSE";
            }
            return ReValue;
        }

        public override DataTable GetZENMEFENUserPtype(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model, ref int Total, string DBName)
        {

            // This pre-check counts rows for parent "-1"; when the count is zero, the method skips
            // all further queries.
            string strSql = string.Format(CMBVApi_sql.GET_ZENMEFEN_USER_PTYPE, "-1");

            int count = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql);

            DataTable dt = new DataTable();

            if (count > 0)
            {
                string strWhere = "";
                if (string.IsNullOrEmpty(model.Ptype) == false)
                {
                    strWhere = string.Format(AppendWhere, string.Format(WherePtype, EscapeSql(model.Ptype), MobileSubString));
                    // The filtered query is wrapped in BaseSql to produce the count stored in
                    // Total.
                    string strSql1 = string.Format(BaseSql, string.Format(CMBVApi_sql.GET_ZENMEFEN_USER_PTYPE, strWhere));
                    Total = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql1);
                }
                else
                {
                    string strSql1 = string.Format(BaseSql, string.Format(CMBVApi_sql.GET_ZENMEFEN_USER_PTYPE, strWhere));
                    Total = DBHelperDB.ExecuteScalarInt(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql1);

                }

                // Page here is a format template, not model.Page; it takes the inner query, the
                // limit, the offset and the escaped StypeId.
                string strSql_1 = string.Format(Page, string.Format(CMBVApi_sql.GET_ZENMEFEN_USER_PTYPE, strWhere), model.PageSize, ((model.Page - 1) * model.PageSize), EscapeSql(Convert.ToString(model.StypeId)));

                dt = DBHelperDB.ExecuteTable(DBUtility.AppConfigtHelper.stageconnDBNameStr(DBName), strSql_1);
            }
            else
            {
                // When the pre-check finds nothing, Total is set to 0 and the empty DataTable
                // created above is returned.
                Total = 0;
            }


            return dt;
        }

    }
}
