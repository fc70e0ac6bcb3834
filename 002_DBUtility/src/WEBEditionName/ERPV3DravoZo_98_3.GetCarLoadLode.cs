/*
 * Builds SQL text for car-load queries against the web database named by DBName and returns the
 * results as DataTables. Each method picks table names from ConstUtility by a case-insensitive
 * bill-type check, escapes caller bill IDs with EscapeSqlValue, assembles the statement with
 * StringUtility.CmdStr and runs it through SqlHelper.GetDataTable on a connection from
 * PubFun.PF_InitSqlConnectionWEB. Both summary methods first call the
 * GetCarLoadMapBtypeListSummary overload with two ref strings, then splice the returned string and
 * both filled strings into their own statements.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using static Model.Web_Query;
using Model;
using System.Data.SQLite;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 查询所有装载的装载配载单
        /// </summary>
        public override DataTable GetCarLoadLode(string billType, string billID, string DBName)
        {
            string ts = "", bvs = "";
            // Only the dispatch bill type selects BILLS; any other value, null included, falls to
            // BILLS_SEMI.
            if (PubFun.PF_EqIngore(billType, ConstUtility.DispatchBillType))
            {
                ts = ConstUtility.BILLS;
            }
            else
            {
                ts = ConstUtility.BILLS_SEMI;
            }

            bvs = StringUtility.CmdStr(ConstUtility.SQL_WEBEDITION_98_3_QUREYALLLODE, ts, EscapeSqlValue(billID));

            return SqlHelper.GetDataTable(PubFun.PF_InitSqlConnectionWEB(DBName), bvs);
        }

        /// <summary>
        /// 获取散装或整车的PATH
        /// </summary>
        public override DataTable GetBelratorCarLoadBillTypeID(string BillID, string BillType, ref string BillTypeID, string DBName)
        {
            string ts = "", bvs = "", bus = "";
            // The two table names are swapped between branches, and BillTypeID is set to the type
            // opposite the input: a semi input yields DispatchBillType, any other input yields
            // DispatchBillType_SEMI.
            if (PubFun.PF_EqIngore(BillType, ConstUtility.DispatchBillType_SEMI))
            {
                ts = ConstUtility.BILLS;
                bvs = ConstUtility.BILLS_SEMI;
                BillTypeID = ConstUtility.DispatchBillType;
            }
            else
            {
                ts = ConstUtility.BILLS_SEMI;
                bvs = ConstUtility.BILLS;
                BillTypeID = ConstUtility.DispatchBillType_SEMI;
            }
            // The query runs only when PF_Length reports a length equal to ConstUtility.TEN_INT;
            // otherwise a DataTable with no columns or rows comes back.
            if (PubFun.PF_Length(BillID, 0) == ConstUtility.TEN_INT)
            {
                // Seven parts are passed in order: the fixed SQL fragments alternate with the
                // table names and the escaped ID, ending with the BILLID constant.
                string[] bws = new string[7];
                bws[0] = ConstUtility.SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH;
                bws[1] = bvs;
                bws[2] = ConstUtility.SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH_WHERE2;
                bws[3] = ts;
                bws[4] = ConstUtility.SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH_WHERE3;
                bws[5] = EscapeSqlValue(BillID);
                bws[6] = ConstUtility.BILLID;
                bus = StringUtility.CmdStr(bws);
                return SqlHelper.GetDataTable(PubFun.PF_InitSqlConnectionWEB(DBName), bus);
            }
            else return new DataTable();
        }
        /// <summary>
        /// 获取散装或整车的结果集
        /// </summary>
        public override DataTable GetCarLoadMapBtypeTableSummary(Model.Web_Query.Query_CarLoadBtypeSummary clbs,
            string DispatchBillType, ref int count, int page, int pageSize, string DBName)
        {
            string dss = "";
            // Half and MID bill types both map to BILLS; every other value maps to BILLS_SEMI.
            if (PubFun.PF_EqIngore(DispatchBillType, ConstUtility.DispatchBillType_Half))
            {
                dss = ConstUtility.BILLS;
            }
            else if (PubFun.PF_EqIngore(DispatchBillType, ConstUtility.DispatchBillType_MID))
            {
                dss = ConstUtility.BILLS;
            }
            else
            {
                dss = ConstUtility.BILLS_SEMI;
            }

            string cwg ="", bqs = "";
            // The returned string feeds both the count query and the page query, and cwg and bqs,
            // filled by reference here, are used only in the page query.
            string xxx = this.GetCarLoadMapBtypeListSummary( clbs, DispatchBillType, ref cwg, ref bqs, DBName);
            string mws = StringUtility.CmdStr(
                    ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYCOUNT,
                    xxx, ConstUtility.BILLS_2);

            // Count is set by its own query before the page query runs, so it reflects the whole
            // filtered set, not one page.
            count = PubFun.PF_GlobalResultInt(PubFun.PF_InitSqlConnectionWEB(DBName), mws);

            //需要查询的语句
            string[] vcs = new string[13];
            vcs[0] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE;
            vcs[1] = PubFun.PF_Sring2(ref pageSize);
            vcs[2] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE1;
            vcs[3] = xxx;
            vcs[4] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE2;
            // Rows skipped before this page: page minus ConstUtility.ONE_INT, times pageSize, so
            // the first page skips none when ONE_INT matches the first page number.
            int page2 = ((page - ConstUtility.ONE_INT) * pageSize);
            vcs[5] = PubFun.PF_Sring2(ref page2);
            vcs[6] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE3;
            vcs[7] = dss;
            vcs[8] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE4;
            vcs[9] = cwg;
            vcs[10] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE5;
            vcs[11] = bqs;
            vcs[12] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE6;
            string ddd = StringUtility.CmdStr(vcs);

            return SqlHelper.GetDataTable(PubFun.PF_InitSqlConnectionWEB(DBName), ddd);
        }

        /// <summary>
        /// 获取散装或整车的结果集
        /// </summary>
        public override DataTable GetCarLoadMapBtypeListSummary(Model.Web_Query.Query_CarLoadBtypeSummary clbs,
            string DispatchBillType, ref int count, string DBName)
        {
            string bus = "", bvs = "";

            // The overload fills bus and bvs by reference; they wrap the returned filter text in
            // the five-part statement below.
            string cfs = this.GetCarLoadMapBtypeListSummary(clbs, DispatchBillType, ref bus, ref bvs, DBName);

            //需要查询的语句
            string[] dbs = new string[ConstUtility.FIVE_INT];
            dbs[0] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYLIST;
            dbs[1] = bus;
            dbs[2] = cfs;
            dbs[3] = bvs;
            dbs[4] = ConstUtility.SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYLIST_WHERE2;
            string css = StringUtility.CmdStr(dbs);

            return SqlHelper.GetDataTable(PubFun.PF_InitSqlConnectionWEB(DBName), css);
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, e.g. A'B
            // becomes A''B; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
