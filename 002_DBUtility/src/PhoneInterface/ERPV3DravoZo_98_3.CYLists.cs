/*
 * Builds SQL text for phone-side lookup lists and returns each result as a DataTable. Each method
 * follows the same path: an optional filter value is turned into a condition by DataControlC and
 * spliced as text into a select that wraps an inner query. The finished string then runs through
 * ConnectDataReader as a text command, against the connection string ConnStr gives for DbName.
 * Four methods substitute a condition on -1 when no filter is given. The methods share no state,
 * and one user setting is read, for product sort order.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using Newtonsoft.Json.Linq;
#endregion

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns product unit rows, optionally narrowed by IxverixMaxNumber; when index is given,
        /// the query ranks rows and keeps one per product name and standard.
        /// </summary>
        public DataTable GetPTypeUnitCYList(string DbName, string IxverixMaxNumber, int? index)
        {
            string IxverixMaxNumberwhere = string.Empty;
            string IxverixMaxNumberPTypeBarCode = string.Empty;
            string indexstrWhere = string.Empty;
            string BarCodeSort = string.Empty;
            // Both the filter and the sort expression are set only when IxverixMaxNumber is
            // non-empty; otherwise both stay empty strings when they are spliced into the query
            // below.
            if (!string.IsNullOrEmpty(IxverixMaxNumber))
            {
                IxverixMaxNumberwhere = DataControlC("IxverixMaxNumber", IxverixMaxNumber, "=");
                // The ORDER BY expression comes from the user setting BarCodeSort in the
                // PhoneLogIn section, so the sort order can change per user without code changes.
                BarCodeSort = DataBaseConfig.GetUserConfig("PhoneLogIn", "BarCodeSort");
            }
            string sql;
            // With a page index, stypenum numbers every row by BarCodeSort. istyperows restarts at
            // 1 for each PTypeName and PTypeStandard pair, and the outer filter istyperows = 1
            // keeps the first row of each pair.
            if (index.HasValue)
            {
                indexstrWhere = "where stypenum =@stypenum and istyperows=@istyperows ";
                // The page number maps to (index.Value - 1) * 20, so index 3 gives 40; that number
                // is appended as text directly after the final sort expression. Only rows whose
                // PID, as nvarchar(50), starts with '-' pass the inner filter.
                string[] strResults = { "select * from (select *,row_number() over ", "( ORDER BY ", BarCodeSort, ") as stypenum", ", ROW_NUMBER() OVER (PARTITION BY PTypeName,PTypeStandard ORDER BY ", BarCodeSort, ") as istyperows ", " from ( ", IxverixMaxNumberPTypeBarCode, " ) st ", " ", " where 1=1 and ", IxverixMaxNumberwhere, indexstrWhere, " and SUBSTRING( convert(nvarchar(50),PID),1,1)= '-' ", IxverixMaxNumberwhere, ") tt where  istyperows =1  order by ", BarCodeSort, ((index.Value - 1) * 20).ToString() };
                IxverixMaxNumberPTypeBarCode = string.Concat(strResults);
            }

            // The outer select applies the IxverixMaxNumber condition and, when index is set, the
            // stypenum and istyperows parameter condition again on the wrapped query.
            string[] strArr = { "select * from (", IxverixMaxNumberPTypeBarCode, " ) st where 1=1 and ", IxverixMaxNumberwhere, indexstrWhere, " " };
            sql = String.Concat(strArr);

            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns barcode rows for products filtered by IxverixMaxNumber and limited to storages
        /// an employee may see.
        /// </summary>
        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            if (!string.IsNullOrEmpty(strWhere)) { strWhere = DataControlC("IxverixMaxNumber", strWhere, "="); }
            // The filter text appears twice, after "where 1=1 and" and again at the end. A row
            // passes if PID starts with '-', StrKindid with '#', Ncolorid with '@' or Nsizeid with
            // '&', each column converted to nvarchar(50) first. Storagepid must belong to a ptype
            // row for which a pubemployee record has P_StorageID containing ';' + Storagepid + ';'
            // or equal to ';ALL;'.
            string sql = string.Concat("select * from (", "" + "" + "" + "" + "", ") st where 1=1 and ", strWhere, " " + "" + "" + "and (SUBSTRING( convert(nvarchar(50),PID),1,1)= '-' or SUBSTRING( convert(nvarchar(50),StrKindid),1,1)= '#'  or SUBSTRING( convert(nvarchar(50),Ncolorid),1,1)= '@' or SUBSTRING( convert(nvarchar(50),Nsizeid),1,1)= '&') " + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "AND Storagepid in( SELECT pkid FROM ptype where EXISTS(SELECT 1 from pubemployee pub WHERE (pub.P_StorageID LIKE '%;' || ptype.Storagepid ||';%' OR P_StorageID=';ALL;') And PID = '@bill_maker')) ", strWhere, " ");
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns business partner rows filtered on the part of compellation after its first
        /// hyphen.
        /// </summary>
        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                // RIGHT(compellation, LEN - charindex('-')) drops everything up to the first '-':
                // for "A-Shop", LEN is 6 and charindex is 2, so RIGHT takes 4 characters and gives
                // "Shop". With no hyphen, charindex is 0 and the whole value is compared.
                strWhere = DataControlC("RIGHT(compellation,LEN(compellation)-charindex('-',compellation))", strWhere, "=");
            }
            else
            {
                strWhere = "";
            }

            string[] strArr = { "select * from ", ""+ "" + "" + "" + "" + "", ""+ "" + "" + "" + "          " + "" + "", ""+ "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", "(", ""+ "" + "" + "" + "" + "" + "" + "" + "   select", "", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "", "'' as", "as", "from dual)", "tp", "where", strWhere, " " };
            string sql = String.Concat(strArr);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        public DataTable GetBtype_CreditCYList(string DbName, string strWhere)
        {
            string sql = "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "	";
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);

        }
        /// <summary>
        /// Returns employee rows filtered by bill_maker.
        /// </summary>
        public override DataTable GetEmployeeCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("bill_maker", strWhere, "=");
            }
            else
            {
                // With no filter the clause becomes bill_maker=-1, so the where keyword still has
                // a predicate after it.
                strWhere = "bill_maker=-1";
            }

            string[] strArr = { "select * from (", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "", "  " + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ")", "pub", "where", strWhere, "" };
            string sql = String.Concat(strArr);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns stock rows filtered by PID.
        /// </summary>
        public override DataTable GetStockCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("PID", strWhere, "=");
            }
            else
            {
                // An empty filter becomes PID=-1, keeping the generated where clause complete.
                strWhere = "PID=-1";
            }
            string sql = string.Concat("select * from (", "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ") st where ", strWhere, " " + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "");
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns department rows, filtered by bill_maker in the same way as the employee list,
        /// including the bill_maker=-1 fallback.
        /// </summary>
        public override DataTable GetDepartmentCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("bill_maker", strWhere, "=");
            }
            else
            {
                strWhere = "bill_maker=-1";
            }

            string[] strArr = { "select * from (", ""+ "" + "" + "" + "" + " "+ "" + "" + "" + "", ""+ "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + " "+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ")", "pub", "where", strWhere, " " };
            string sql = String.Concat(strArr);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        public override DataTable GetGoodsstocksCYList(string DbName, string strWhere)
        {
            string sql = string.Empty;
            sql = "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "";
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns member card rows from a wrapped query aliased tt, with strWhere appended
        /// directly after the where keyword.
        /// </summary>
        public override DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere)
        {
            strWhere = string.IsNullOrEmpty(strWhere) ? "" : "";
            string sql = string.Concat("select * from (", "" + "" + "	", ")", "tt", "", "where", strWhere);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        public DataTable GetBelrator_CommentCYList(string DbName, string strWhere)
        {
            string sql = "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "";
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);

        }

        /// <summary>
        /// Returns cargo location rows filtered by StorageID.
        /// </summary>
        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("StorageID", strWhere, "=");
            }
            else
            {
                // With no filter the condition is StorageID=-1, so the where keyword always has a
                // predicate.
                strWhere = "StorageID=-1";
            }
            string[] strArr = {
                                  "select * from (", 
                                  "" + 
                                  "" + 
                                  "" + 
                                  "" + 
                                  "" + 
                                  "" + 
                                  "", 
                                  "" + 
                                  "  " + 
                                  "" + 
                                  "", 
                                  ")", 
                                  "pub", 
                                  "where", 
                                  strWhere, 
                                  "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + ""
                              };
            string sql = String.Concat(strArr);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

        /// <summary>
        /// Returns bill business type rows; a non-empty filter is first turned into a PID equality
        /// condition by DataControlC.
        /// </summary>
        public DataTable GetBillBusineTypeCYList(string DbName, string strWhere)
        {
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("PID", strWhere, "=");
            }
            string sql = "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "	";
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);

        }

        /// <summary>
        /// Returns brand rows filtered by bill_maker.
        /// </summary>
        public override DataTable GetBrandInfoCYList(string DbName, string strWhere)
        {
            // Unlike the employee and department lists, there is no fallback when the filter is
            // empty, so strWhere is appended after "where" as passed.
            if (!String.IsNullOrEmpty(strWhere))
            {
                strWhere = DataControlC("bill_maker", strWhere, "=");
            }
            string[] strArr = { "select * from (", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", "  " + "" + "" + "" + "" + "", ""+ "" + "" + "" + "" + "" + "" + "" + "" + "" + "" + "", ")", "pub", "where", strWhere, " " };
            string sql = String.Concat(strArr);
            return ConnectDataReader(ConnStr(DbName), sql, CommandType.Text);
        }

    }
}
