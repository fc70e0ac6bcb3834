/*
 * Builds paged result sets for car loading bills and returns simple stock lists.
 * GetBelratorCarLoadBillIndex adds a filter fragment to a fixed SELECT for each non-empty field of
 * the query object. It runs the combined text once to count all matching rows into the ref
 * parameter, then again wrapped in row_number paging to return only the requested page. The two
 * stock methods each run a named stored procedure against the database chosen by DBName and return
 * the first table of the result. Each method gets its helper per call from SqlHelper.GetDbHelper,
 * so the methods share no state.
 */
using System;
using System.Data;
using static Model.Web_Query;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// page is 1-based, and count is overwritten with the total number of unpaged matches
        /// before the page query runs.
        /// </summary>
        public override DataTable GetBelratorCarLoadBillIndex(Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName)
        {
            // Collects the filter text in the order of the checks below; blocks only append, so
            // their order fixes the order of fragments after the base WHERE.
            string STypesSQL = "";
            // The range is added only when both ends are non-empty; a lone start or end time is
            // ignored.
            if (clbi.StartTime != null && clbi.EndTime != null && clbi.StartTime != "" && clbi.EndTime != "")
            {
                // Single quotes inside values are doubled so they stay within SQL string literals.
                string[] SPZ = { STypesSQL, "2", clbi.StartTime.Replace("'", "''"), ",", clbi.EndTime.Replace("'", "''"), "3" };
                STypesSQL = string.Concat(SPZ);
            }
            if (clbi.DepartIDs != null && clbi.DepartIDs != "")
            {
                STypesSQL = string.Concat(STypesSQL, "-7", clbi.DepartIDs.Replace("'", "''"), "'");
            }
            if (clbi.cInvNumbers != null && clbi.cInvNumbers != "")
            {
                STypesSQL = string.Concat(STypesSQL, "-6", clbi.cInvNumbers.Replace("'", "''"), "");
            }
            if (clbi.OCardIDs != null && clbi.OCardIDs != "")
            {
                STypesSQL = string.Concat(STypesSQL, "-5", clbi.OCardIDs.Replace("'", "''"), "'");
            }
            if (clbi.EmployeeIDs != null && clbi.EmployeeIDs != "")
            {
                STypesSQL = string.Concat(STypesSQL, "-3", clbi.EmployeeIDs.Replace("'", "''"), "'");
            }
            if (clbi.InvAddress != null && clbi.InvAddress != "")
            {
                // Each comma-separated value gets its own fragment, so "a,b" makes the loop append
                // two.
                string[] strs = clbi.InvAddress.Split(',');
                STypesSQL += "-8";
                foreach (string str in strs)
                {
                    STypesSQL = string.Concat(STypesSQL, "-4", str.Replace("'", "''"), "(c.LinkCarID)");
                }
                // Drops the last three characters of the text the loop built before the closing
                // fragment is added.
                STypesSQL = STypesSQL.Substring(0, STypesSQL.Length - 3);
                STypesSQL += "-11";
            }
            if (clbi.CarLine != null && clbi.CarLine != "")
            {
                string[] strs = clbi.CarLine.Split(',');
                STypesSQL += "-8";
                foreach (string str in strs)
                {
                    STypesSQL = string.Concat(STypesSQL, "-10", str.Replace("'", "''"), "(c.LinkCarID)");
                }
                STypesSQL = STypesSQL.Substring(0, STypesSQL.Length - 3);
                STypesSQL += "-11";
            }
            // Uses the same both-ends rule as the first range.
            if (clbi.THStartTime != null && clbi.THEndTime != null && clbi.THStartTime != "" && clbi.THEndTime != "")
            {
                string[] THZ = { STypesSQL, "-12", clbi.THStartTime.Replace("'", "''"), ",", clbi.THEndTime.Replace("'", "''"), "3" };
                STypesSQL = string.Concat(THZ);
            }
            if (clbi.STypes != null && clbi.STypes != "")
            {
                // The values "0" and "-15" pick fixed fragments, and any other value is embedded
                // in the text.
                if (clbi.STypes == "0")
                {
                    STypesSQL += "-14";
                }
                else if (clbi.STypes == "-15")
                {
                    STypesSQL += "-16";
                }
                else
                {
                    STypesSQL = string.Concat(STypesSQL, "-17", clbi.STypes.Replace("'", "''"), "3");
                }
            }
            // Every non-empty Status adds exactly one fragment; values other than "0", "-15" and
            // "-20" all share the last branch.
            if (clbi.Status != null && clbi.Status != "")
            {
                if (clbi.Status == "0")
                {
                    STypesSQL += "-18";
                }
                else if (clbi.Status == "-15")
                {
                    STypesSQL += "-19";
                }
                else if (clbi.Status == "-20")
                {
                    STypesSQL += "-21";
                }
                else
                {
                    STypesSQL += "-22";
                }
            }
            // Only "-15" and "-20" add a filter, so any other non-empty THType leaves the text
            // unchanged.
            if (clbi.THType != null && clbi.THType != "")
            {
                if (clbi.THType == "-15")
                {
                    STypesSQL += "-23";
                }
                else if (clbi.THType == "-20")
                {
                    STypesSQL += "-24";
                }
            }

            string selectSql = @"SELECT
                        c.LinkCarID,
		                ct.OCardID,
                        ct.iTHType,
                        ct.iStatus,
		                c.CarID,
		                ct.EmployeeID,
		                ct.iBarCode,
		                c.cCarriageNum,
		                ct.DepartID,
		                ct.cInvNumber,
		                ct.iTHDate,
		                ct.dDate,
		                ( SELECT cUsrName FROM Base_UserList WHERE UsrID = ct.EmployeeID ) AS employeeName,
		                (select cDepName from base_depts where departmentid=c.InvAddress) as InvAddressName, 
		                c.InvAddress,
                        ( SELECT cttname FROM {1}.dbo.CusType_Two WHERE {1}.dbo.CusType_Two.ttID = {1}.dbo.Customer.CusTwoType ) AS cttname ,
		                (select sum(cy.nTCount) from BillCYLoadingSendCarList cy where cy.iStatus=8 and (cy.iTHType=0 or cy.iTHType=1) and(cy.LinkCarID=c.LinkCarID)) TooLessPackages, 
		                '-1' Changet
                FROM
                        CarInfo c
                        join CarLoadingList ct on c.LinkCarID=ct.LinkCarID and(ct.iTHType = 0 OR ct.iTHType = 1)
		                left join {1}.dbo.Customer on {1}.dbo.Customer.cCusCode=ct.CusCodess
		                left join {1}.dbo.Department on {1}.dbo.Department.cDepCode=ct.DepartID  
                WHERE
                        ct.iStatus IN ( 8, 9 )";

            // Wraps the same text as the page query in a derived table, so count reflects the
            // filters rather than the page size.
            count = (int)SqlHelper.GetDbHelper(DBName).ExecuteScalar("select count(0) from ("
                + selectSql + STypesSQL + ") t");

            string sql = "";
            // Numbers rows by LinkCarID and keeps rows page*pageSize-pageSize+1 through
            // page*pageSize: page 3 with pageSize 20 gives rows 41 to 60, and page 0 returns no
            // rows.
            sql = string.Format(@"SELECT * from 
                        ( SELECT row_number() over (ORDER BY LinkCarID) AS number, * from 
                           ({2}) t
                         ) tt WHERE tt.number BETWEEN {0} * {1} - {1} + 1 AND {0} * {1}", page, pageSize, selectSql + STypesSQL);
            // Only the first table of the returned set is used.
            return SqlHelper.GetDbHelper(DBName).ExecuteDataSet(sql).Tables[0];
        }
        /// <summary>
        /// 获取原料库存的信息
        /// </summary>
        /// <param name="STypeID">栏位Id</param>
        /// <returns></returns>
        public override DataTable GetStockSelect(string STypeID, string DBName)
        {
            // Runs the procedure by name and returns its first table.
            return SqlHelper.GetDbHelper(DBName).ExecuteDataSet("GetStockSelect_Proc").Tables[0];
        }
        /// <summary>
        /// 获取添加库存的信息N
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockSelectN(string DBName, string stypeId)
        {
            // Runs the procedure by name and returns its first table.
            return SqlHelper.GetDbHelper(DBName).ExecuteDataSet("GetStockSelectN_Proc").Tables[0];
        }
    }
}
