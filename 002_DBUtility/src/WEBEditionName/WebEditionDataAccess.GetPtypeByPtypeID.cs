/*
 * Reads product and gift-exchange data from the database named by DBName, using SQL text built by
 * string concatenation and run through TSqlManage. GetPtypeByPtypeID looks up a list of product
 * IDs and then runs one extra query per result row to fill in its health_name column. The two
 * exchange-report methods share the same store/GUID filter. GetExchangePrizeReportSummary returns
 * every matching row of a fixed set of exchange types. GetExchangePrizeReport first sets the total
 * count through its ref parameter and then returns one page of rows.
 */
using System;
using System.Data;
using System.Linq;
using DBUtility;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// PtypeID is a comma-separated list and must not be null. Each item may carry "@"
        /// suffixes, and only the text before its first "@" is used. For example "A@1,B" becomes
        /// BuildSQLString("A") + "," + BuildSQLString("B") inside the IN list.
        /// </summary>
        public override DataTable GetPtypeByPtypeID(string PtypeID, string DBName)
        {
            string PtypeIDs = PtypeID;
            string[] PtypeIDList = PtypeIDs.Split(",".ToCharArray());
            string PtypeIDStr = "";
            for (int i = 0; i < PtypeIDList.Length; i++)
            {
                if (i == 0)
                {
                    PtypeIDStr = PtypeIDStr + BuildSQLString(PtypeIDList[i].Split("@".ToCharArray())[0]);
                }
                else
                {
                    PtypeIDStr = PtypeIDStr + "," + BuildSQLString(PtypeIDList[i].Split("@".ToCharArray())[0]);
                }
            }
            // Each returned row is then enriched by a separate query against artif, so there is
            // one database round trip per row.
            DataTable DT = TSqlManage.CreateDataTable("select ptypeid,health_name from tb_artif inner join artif on tb_artif.id=artif.id where ptypeid in(" + PtypeIDStr + ")", DBName);
            foreach (DataRow dr in DT.Rows)
            {
                // Finds the artif rows whose ptype_id equals this row's ptypeid.
                DataTable dtHealth = TSqlManage.CreateDataTable("select id,ptype_id,ptype_type from artif where ptype_id=" + BuildSQLString(dr["ptypeid"].ToString()), DBName);
                string PtypeID_Helth = "";
                // With no match, health_name becomes an empty string and ptypeid is left as
                // returned.
                if (dtHealth.Rows.Count > 0)
                {
                    for (int i = 0; i < dtHealth.Rows.Count; i++)
                    {
                        // Only the first match rewrites the ptypeid cell, as
                        // "id,ptype_id,ptype_type". Every match, the first included, is added to
                        // health_name as "id@ptype_id@ptype_type", with entries joined by commas.
                        // Two matches give "1@X@T,2@X@U".
                        if (i == 0)
                        {
                            PtypeID_Helth = PtypeID_Helth + dtHealth.Rows[i]["id"].ToString() + "@" + dtHealth.Rows[i]["ptype_id"].ToString() + "@" + dtHealth.Rows[i]["ptype_type"].ToString();
                            dr["ptypeid"] = dtHealth.Rows[i]["id"].ToString() + "," + dtHealth.Rows[i]["ptype_id"].ToString() + "," + dtHealth.Rows[i]["ptype_type"].ToString();
                        }
                        else
                        {
                            PtypeID_Helth = PtypeID_Helth + "," + dtHealth.Rows[i]["id"].ToString() + "@" + dtHealth.Rows[i]["ptype_id"].ToString() + "@" + dtHealth.Rows[i]["ptype_type"].ToString();
                        }
                    }
                }
                // Spaces are stripped from the whole health_name string, including any inside the
                // column values.
                dr["health_name"] = PtypeID_Helth.Replace(" ", "");
            }
            return DT;
        }


        /// <summary>
        /// 门店兑赠领用退回报表
        /// </summary>
        public override DataTable GetExchangePrizeReportSummary(Query_SaleGiftExchangeGiveBackReport sgb, string DBName)
        {
            // A null sgb is treated as if StorName and GUID were both empty, so no filter is
            // added.
            string strWhere = "";
            // If either StorName or GUID is non-empty, both conditions are appended. An empty one
            // is then compared against '' rather than being skipped.
            if ((sgb == null ? "" : sgb.StorName) != "" || (sgb == null ? "" : sgb.GUID) != "")
            {
                string[] tempWhere = { strWhere, " and tb_GiftConvert.StorName='", EscapeSql(sgb == null ? "" : sgb.StorName), "' and tb_GiftConvert.InnerCode='", EscapeSql(sgb == null ? "" : sgb.GUID), "'" };
                strWhere = String.Join("", tempWhere);
            }

            // Only GiftConvert rows with Type 20, 21, 6 or 18 are included. The filter text
            // replaces {0} inside the outer WHERE 1=1, and the result is not paged.
            return TSqlManage.CreateDataTable(String.Format(" select * from (((((((select GiftConvert.GUID,GiftConvert.StorName,GiftConvert.StorCode,GiftConvert.Type,GiftConvert.Supply,GiftConvert.CounterInnerCode, GiftConvert.CounterName, GiftConvert.counterCode,GiftConvert.CounterType, GiftConvert.ExchangeDate,GiftConvert.Memo,GiftConvert.IsRebate,GiftConvert.DateTimeStamps from GiftConvert where GiftConvert.Type in (20,21,6,18)) tb_GiftConvert " + " left join (select tb_ART.GUID as ptypeid,tb_ART.BarCode,tb_ART.ArtNo,tb_ART.ArtName,tb_ART.SpecName,tb_SO.SupplierName from (select * from GC_Artificial tb_ART left join GC_Supplier tb_SO on tb_ART.SupplierInnerCode=tb_SO.SupplierInnerCode) tb_ART) tb_ART on tb_GiftConvert.supply=tb_ART.ptypeid) " + " left join (select operator.innercode,operator.opercode,operator.opername from operator) tb_OP on tb_GiftConvert.CounterInnerCode = tb_OP.InnerCode) " + " left join (select distinct counter.innercode,counter.counterflag from counter) tb_CO on tb_GiftConvert.CounterInnerCode = tb_CO.InnerCode) " + " left join dict_stotype on tb_GiftConvert.Type = stotype) " + " left join dict_operatetype on tb_GiftConvert.IsRebate = operatetype) where 1=1 " + " {0}) " + "ORDER BY CounterCode,CounterName,Type,ArtNo ", strWhere), DBName);
        }

        /// <summary>
        /// 门店兑赠领用退回报表
        /// </summary>
        public override DataTable GetExchangePrizeReport(Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName)
        {
            // This store/GUID filter is built the same way as in GetExchangePrizeReportSummary.
            string strWhere = "";
            if ((sgb == null ? "" : sgb.StorName) != "" || (sgb == null ? "" : sgb.GUID) != "")
            {
                string[] tempWhere = { strWhere, " and tb_GiftConvert.StorName='", EscapeSql(sgb == null ? "" : sgb.StorName), "' and tb_GiftConvert.InnerCode='", EscapeSql(sgb == null ? "" : sgb.GUID), "'" };
                strWhere = String.Join("", tempWhere);
            }
            // A non-empty ArtNoText adds a substring match against bar code, article number or
            // article name, joined by OR.
            if ((sgb == null ? "" : sgb.ArtNoText) != "")
            {
                strWhere = strWhere + " and (tb_ART.BarCode like '%" + EscapeSql(sgb == null ? "" : sgb.ArtNoText) + "%' or tb_ART.ArtNo like '%" + EscapeSql(sgb == null ? "" : sgb.ArtNoText) + "%' or tb_ART.ArtName like '%" + EscapeSql(sgb == null ? "" : sgb.ArtNoText) + "%')";
            }
            // count receives the total number of rows matching the same joins and filter, ignoring
            // paging, so callers can work out how many pages there are.
            count = Convert.ToInt32(TSqlManage.ExecuteScalar(System.String.Concat(" select count(1) from (select GUID,StorName,StorCode,Type,Supply,CounterInnerCode, CounterName, counterCode,CounterType, ExchangeDate,Memo,IsRebate,DateTimeStamps from GiftConvert) tb_GiftConvert left join (select tb_ART.GUID as ptypeid,tb_ART.BarCode,tb_ART.ArtNo,tb_ART.ArtName,tb_ART.SpecName,tb_SO.SupplierName from (select * from GC_Artificial tb_ART left join GC_Supplier tb_SO on tb_ART.SupplierInnerCode=tb_SO.SupplierInnerCode) tb_ART) tb_ART on tb_GiftConvert.supply=tb_ART.ptypeid left join (select operator.innercode,operator.opercode,operator.opername from operator) tb_OP on tb_GiftConvert.CounterInnerCode = tb_OP.InnerCode left join (select distinct counter.innercode,counter.counterflag from counter) tb_CO on tb_GiftConvert.CounterInnerCode = tb_CO.InnerCode left join dict_stotype on tb_GiftConvert.Type = stotype left join dict_operatetype on tb_GiftConvert.IsRebate = operatetype where 1=1 ", strWhere + ""), DBName));
            // Rows are numbered by id, and the page window keeps numbers greater than
            // (page-1)*pageSize and up to page*pageSize. With page 1-based, page 2 and pageSize 20
            // give rows 21 through 40. The final ORDER BY sorts only that window.
            string strSql = String.Format("select * from (select ROW_NUMBER() OVER(order by id) as number,* from (select tb_GiftConvert.Id, operatetype.operatename,tb_GiftConvert.OperDate, tb_GiftConvert.CounterName,tb_GiftConvert.CounterCode,tb_GiftConvert.flag,stotype.stoName as StorType, tb_GiftConvert.Supply,tb_ART.BarCode,tb_ART.ArtNo,tb_ART.ArtName," + " tb_ART.SpecName,tb_ART.SupplierName, tb_GiftConvert.Type, tb_GiftConvert.CounterInnerCode,tb_OP.opercode, tb_OP.opername,tb_GiftConvert.ExchangeDate,tb_GiftConvert.Memo,tb_GiftConvert.IsRebate,tb_GiftConvert.GUID,tb_GiftConvert.DateTimeStamps from (select GUID,StorName,StorCode,Type,Supply,CounterInnerCode, CounterName, counterCode,CounterType, ExchangeDate,Memo,IsRebate,DateTimeStamps from GiftConvert) tb_GiftConvert left join (select tb_ART.GUID as ptypeid,tb_ART.BarCode,tb_ART.ArtNo,tb_ART.ArtName,tb_ART.SpecName,tb_SO.SupplierName from (select * from GC_Artificial tb_ART left join GC_Supplier tb_SO on tb_ART.SupplierInnerCode=tb_SO.SupplierInnerCode) tb_ART) tb_ART on tb_GiftConvert.supply=tb_ART.ptypeid left join (select operator.innercode,operator.opercode,operator.opername from operator) tb_OP on tb_GiftConvert.CounterInnerCode = tb_OP.InnerCode left join (select distinct counter.innercode,counter.counterflag from counter) tb_CO on tb_GiftConvert.CounterInnerCode = tb_CO.InnerCode left join dict_stotype on tb_GiftConvert.Type = stotype left join dict_operatetype on tb_GiftConvert.IsRebate = operatetype where 1=1 " + " {0}) t) t0 where t0.number > {1} and t0.number <= {2} ORDER BY CounterCode,CounterName,Type,ArtNo ", strWhere, (page - 1) * pageSize, (page * pageSize));
            return TSqlManage.CreateDataTable(strSql, DBName);
        }
    }
}
