/*
 * Reads product and gift-exchange data from the database named by DBName by building SQL text from
 * caller input. GetPtypeByPtypeID loads ptype rows by id, then fills each row's SpecName and
 * SpecValue from its matching chart rows. The two exchange-prize methods filter GiftGiveBack rows
 * with Flag = 0: one groups them into totals, and the other counts the matches and returns one
 * page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Model;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetPtypeByPtypeID(string PtypeID, string DBName)
        {

            string[] ptypeid = PtypeID.Split(',');
            string psql = "";
            for (int i = 0; i < ptypeid.Length; i++)
            {
                // Takes the text after the last underscore of each comma-separated entry, so
                // "a_b_42" gives 42; long.Parse throws on an empty or non-numeric entry.
                long id = long.Parse(ptypeid[i].Split('_')[ptypeid[i].Split('_').Length - 1], NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (i == 0)
                {
                    // The first id carries no OR, so "x_3,7" builds " id = 3  OR id = 7 ".
                    psql += " id = " + id.ToString(CultureInfo.InvariantCulture) + " ";
                }
                else
                {
                    psql += " OR id = " + id.ToString(CultureInfo.InvariantCulture) + " ";
                }
            }

            DataTable psdt = DBUtility.SqlHelper.ExecuteDataTable(DBUtility.SqlHelper.GetConnection(DBName), "select * from ptype where " + psql + "");

            foreach (DataRow row in psdt.Rows)
            {
                // Runs one query per product row, matched on its ChartSize, with single quotes
                // doubled.
                DataTable chadt = DBUtility.SqlHelper.ExecuteDataTable(DBUtility.SqlHelper.GetConnection(DBName), "select color,size,tempid from chart where tempid = '" + row["ChartSize"].ToString().Replace("'", "''") + "' ");
                string sname = "";
                if (chadt.Rows.Count > 0)
                {
                    for (int i = 0; i < chadt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Opens the outer bracket. For example, chart rows (red,S,t1) and
                            // (blue,M,t1) give [[red,S,t1],[blue,M,t1]].
                            sname = sname + "[[" + chadt.Rows[i]["color"].ToString() + "," + chadt.Rows[i]["size"].ToString() + "," + chadt.Rows[i]["tempid"].ToString() + "]";
                            // SpecValue holds only the first chart row's values, without brackets.
                            row["SpecValue"] = chadt.Rows[i]["color"].ToString() + "," + chadt.Rows[i]["size"].ToString() + "," + chadt.Rows[i]["tempid"].ToString();
                        }
                        else
                        {
                            sname = sname + ",[" + chadt.Rows[i]["color"].ToString() + "," + chadt.Rows[i]["size"].ToString() + "," + chadt.Rows[i]["tempid"].ToString() + "]";
                        }
                        // Closes the outer bracket after the last chart row; with no chart rows,
                        // sname stays empty.
                        if (i == (chadt.Rows.Count - 1))
                        {
                            sname = sname + "]";
                        }
                    }
                }
                // Strips every space, including spaces inside color or size values.
                row["SpecName"] = sname.Replace(" ", "");
            }
            return psdt;
        }
        /// <summary>
        /// 兑换礼品统计
        /// </summary>
        public override DataTable GetExchangePrizeReportSummary(Query_SaleGiftExchangeGiveBackReport sgb, string DBName)
        {
            string sql = "";
            // The date filter applies only when both bounds are given; otherwise every date is
            // included.
            if (!string.IsNullOrEmpty(sgb.BeginDate) && !string.IsNullOrEmpty(sgb.EndDate))
            {
                sql = sql + " and GiftGiveBack.Date between '" + sgb.BeginDate.Replace("'", "''") + "' and '" + sgb.EndDate.Replace("'", "''") + "' ";
            }
            // The inner query sums Num and Num*CashGift per PTypeno and salenum, then joins PType
            // again to add the name and CashGift.
            return SqlHelper.ExecuteDataTable(SqlHelper.GetConnection(DBName), "select Gift.*,PType.PTypeName,PType.CashGift from (select GIVEBACK.PTypeno,SUM(Num) as GNum,salenum ,SUM(NUM*CASHGIFT) as GCashGift from ( select GiftGiveBack.PTypeno,GiftGiveBack.Num,PType.CashGift,giftgiveback.salenum  from GiftGiveBack left join PType on GiftGiveBack.PTypeno = Ptype.SortCode left join stock on stock.id = giftgiveback.check1 where Flag = 0" + sql + ") as GIVEBACK group by GIVEBACK.PTypeno, GIVEBACK.salenum) as Gift left join PType on Gift.PTypeno = PType.SortCode");

        }
        /// <summary>
        /// 兑换礼品
        /// </summary>
        public override DataTable GetExchangePrizeReport(Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName)
        {

            string sql = "";
            if (!string.IsNullOrEmpty(sgb.BeginDate) && !string.IsNullOrEmpty(sgb.EndDate))
            {
                sql = sql + " and giftgiveback.Date between '" + sgb.BeginDate.Replace("'", "''") + "' and '" + sgb.EndDate.Replace("'", "''") + "' ";
            }
            if (!string.IsNullOrEmpty(sgb.Promotion))
            {
                sql = sql + " and Promotion ='" + sgb.Promotion.Replace("'", "''") + "' ";
            }
            // Uses the same join and filter as the page query, so count matches the total number
            // of rows that can be paged.
            count = Convert.ToInt32(SqlHelper.ExecuteDataTable(SqlHelper.GetConnection(DBName), "select count(*) from GiftGiveBack left join ptype on giftgiveback.ptypeno = ptype.sortcode where Flag = 0" + sql).Rows[0][0], CultureInfo.InvariantCulture);

            // Rows are numbered by Date, and page starts at 1. For example, page 3 with pageSize
            // 20 returns rows 41 to 60. A negative pageSize returns every row.
            string sql1 = string.Format("select * from (select GiftGiveBack.*,ptype.PTypename,ROW_NUMBER() over (order by GiftGiveBack.Date) as RowNum from GiftGiveBack left join ptype on giftgiveback.ptypeno = ptype.sortcode where Flag = 0{0}) as T where {2} < 0 or RowNum between ({1} - 1) * {2} + 1 and {1} * {2}", sql, page, pageSize);
            return SqlHelper.ExecuteDataTable(SqlHelper.GetConnection(DBName), sql1);
        }
    }
}
