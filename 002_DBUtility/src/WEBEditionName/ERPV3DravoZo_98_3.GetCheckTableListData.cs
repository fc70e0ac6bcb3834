/*
 * Builds SQL text from Resource templates plus caller filters and runs it through SqlHelper
 * against the database named by DBName, returning DataTables. Every caller string that is joined
 * into SQL passes through EscapeSqlLiteral first. GetCheckTableListData chains three queries, and
 * each result shapes the text of the next. GetMemoList and GetCusNoteList each run a count query
 * and then a page query, handing the total back through the ref count parameter.
 */
using DBUtility.WEBEditionName;
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetCheckTableListData(string Date, string userID, string ktypeID, string DBName)
        {
            // Escaping happens before any GetResult test, so each filter check below sees the
            // escaped value.
            Date = EscapeSqlLiteral(Date);
            userID = EscapeSqlLiteral(userID);
            ktypeID = EscapeSqlLiteral(ktypeID);
            string str = string.Format(Resource.CheckTable_0);
            DataTable dataTable = SqlHelper.ExecDataTable(DBName, str);
            string toCheckInUpdate1 = "";
            if (dataTable.Rows.Count > 0)
            {
                if (ErpHelperClass.GetResult(dataTable.Rows[0][Resource.StateContractIscheck].ToString()))
                {
                    // The first row's StateContractIscheck value has every Resource._ separator
                    // replaced by SeparatorReplacement, and the result is wrapped between
                    // CheckTableSql_ and CheckTableSql_End to form the second query.
                    str = string.Format(ErpHelperClass.ERPJoint(Resource.CheckTableSql_, dataTable.Rows[0][Resource.StateContractIscheck].ToString().Replace(Resource._, Resource.SeparatorReplacement), Resource.CheckTableSql_End));
                    dataTable = SqlHelper.ExecDataTable(DBName, str);
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (ErpHelperClass.GetResult(row[Resource.TableNameCopy].ToString()))
                        {
                            // Each accepted name is followed by a Resource._ separator, so names A
                            // and B build "A_B_", where _ is that separator.
                            toCheckInUpdate1 = ErpHelperClass.ERPJoint(toCheckInUpdate1, row[Resource.TableNameCopy].ToString(), Resource._);
                        }
                    }
                    // Strips the trailing separators, so "A_B_" becomes "A_B". If no rows or names
                    // qualify, the list stays empty.
                    toCheckInUpdate1 = toCheckInUpdate1.TrimEnd(Resource._.ToCharArray());
                }
            }

            string WhereDate = "";
            string IsCheck = "";
            string StrWhere = Resource.WHERE_StayTime_Day__MenuID___1;
            // The name list is wrapped between COALESCE_SUM__ and _1 even when it is empty, with
            // separators swapped as in the second query.
            string WIGHT = ErpHelperClass.ERPJoint(Resource.COALESCE_SUM__, toCheckInUpdate1.Replace(Resource._, Resource.SeparatorReplacement), Resource._1);

            #region 查询条件
            if (ErpHelperClass.GetResult(Date))
            {
                // Date and userID feed both WhereDate and IsCheck, but ktypeID below feeds only
                // WhereDate.
                WhereDate = ErpHelperClass.ERPJoint(WhereDate, Resource.AND, Date, Resource.__19);
                IsCheck = ErpHelperClass.ERPJoint(IsCheck, Resource.AND, Date, Resource.__19);
            }
            if (ErpHelperClass.GetResult(userID))
            {
                WhereDate = ErpHelperClass.ERPJoint(WhereDate, Resource.AND_UserId, userID, Resource.__19);
                IsCheck = ErpHelperClass.ERPJoint(IsCheck, Resource.AND_UserId, userID, Resource.__19);
            }
            if (ErpHelperClass.GetResult(ktypeID))
            {
                WhereDate = ErpHelperClass.ERPJoint(WhereDate, Resource.AND_CategoryID, ktypeID, Resource.__19);
            }
            #endregion
            str = string.Format(Resource.SELECT___AS_0___FROM___AS_1___WHERE_2);
            dataTable = SqlHelper.ExecDataTable(DBName, str);
            // Storage is the default when the query returns no rows. A value that matches neither
            // Storage nor Company adds no stay-time fragment.
            string companyState = Resource.Storage;
            if (dataTable.Rows.Count > 0)
            {
                companyState = dataTable.Rows[0][Resource.StateContractIscheck].ToString();
            }
            if (companyState == Resource.Storage)
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_StorageStayTime);
            }
            else if (companyState == Resource.Company)
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_CompanyStayTime);
            }
            // Template slots 0 to 3 receive StrWhere, WhereDate, IsCheck and WIGHT, in that order.
            str = string.Format(Resource.sql__0__1__SELECT_RowId_AS_MenuID___IDList_Stay, StrWhere, WhereDate, IsCheck, WIGHT);

            DataTable dt = SqlHelper.ExecDataTable(DBName, str);
            return dt;
        }

        public override DataTable GetMemoList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName)
        {
            begindate = EscapeSqlLiteral(begindate);
            enddate = EscapeSqlLiteral(enddate);
            userid = EscapeSqlLiteral(userid);
            fullname = EscapeSqlLiteral(fullname);
            typeid = EscapeSqlLiteral(typeid);
            string StrWhere = "";
            // The range fragment is added when either bound is set, so a missing bound is joined
            // in as an empty value.
            if (ErpHelperClass.GetResult(begindate) || ErpHelperClass.GetResult(enddate))
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.WHERE___AS_0___StartObject__Please_StopObject, begindate, Resource.AND_EndDate, enddate, Resource.__19);
            }
            if (ErpHelperClass.GetResult(userid))
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND__Disable_0_UserId, userid, Resource.__19);
            }

            if (ErpHelperClass.GetResult(fullname))
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_FullName_LIKE_N___, fullname, Resource._____);
            }
            // state is never joined into SQL. It only selects which fixed fragment is appended,
            // which is why it is not escaped.
            if (ErpHelperClass.GetResult(state))
            {
                if (state == Resource.StateAll)
                {
                    StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_StateType__0);
                }
                else
                {
                    StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_State__0);
                }
            }
            if (ErpHelperClass.GetResult(typeid))
            {
                StrWhere = ErpHelperClass.ERPJoint(StrWhere, Resource.AND_State__Unime_0_, typeid, Resource._9);
            }
            // The cast needs the scalar to be an int. A null or another numeric type throws
            // InvalidCastException.
            count = (int)SqlHelper.ExecuteScalar(DBName, string.Format(ErpHelperClass.ERPJoint(Resource.SELECT_COUNT_1___FROM__Copy_RowId_0, StrWhere)));

            // Reuses the same StrWhere as the count query so the total matches the paged rows.
            // Slots 0, 1 and 2 receive pagesize, StrWhere and page.
            return SqlHelper.ExecDataTable(DBName, string.Format(Resource.sql___AS__0___SELECT_RowId__1__2__3__4___FROM__Copy__1__0___WHERE_T_RowId_NOT_IN__SELECT_TOP__5__T_RowId_FROM__Copy___1__AS_T_WHERE__0__2__3__4__Ord_ORDER_BY_T_RowId, pagesize, StrWhere, page));
        }

        public override DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName)
        {
            customerid = EscapeSqlLiteral(customerid);
            // Count and page queries both filter on the escaped customerid. In the page query,
            // slot 1 is customerid and slots 0 and 2 are pagesize and page.
            count = (int)SqlHelper.ExecuteScalar(DBName, string.Format(Resource.SELECT_COUNT_1___FROM__Disable_RowId_Disable_0, customerid));
            return SqlHelper.ExecDataTable(DBName, string.Format(Resource.sql___AS__0___SELECT_RowId__1__2__3__4___FROM__Disable__1__0__Disable___WHERE_Disable_NOT_IN__SELECT_TOP__5__T_Disable_FROM__Disable__1__0_AS_T_WHERE__0__T_Disable_Disable_1_Ord_ORDER_BY_Disable, pagesize, customerid, page));
        }


    }
}
