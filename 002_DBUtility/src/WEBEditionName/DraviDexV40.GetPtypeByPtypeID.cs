/*
 * Builds SQL text, runs it through PublicMethod.CreateConnection(DBName).Query and returns the
 * first result table. GetPtypeByPtypeID picks person rows matching a list of ptype codes, then
 * runs one extra query per row and rewrites that row's ptype as a tag string built from the
 * results. The two report methods build a condition string and pass it as a single quoted argument
 * to a stored procedure; the paged one calls the procedure twice, once for the count and once for
 * the page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {

        /// <summary>
        ///通过ptype获取供应商
        /// </summary>
        public override DataTable GetPtypeByPtypeID(string PtypeID, string DBName)
        {
            string origin = PtypeID;
            char[] chars = new char[] { ',' };
            // Only the text before the first '|' of each comma-separated item is used;
            // "A01|x,B02|y" gives " ptype like '%A01|%' or ptype like '%B02|%'". An empty PtypeID
            // still splits into one empty item, giving "ptype like '%|%'".
            string[] arry = origin.Split(chars);
            string wherestr = "";

            for (int i = 0; i < arry.Length; i++)
            {
                if (i == 0)
                {
                    // Doubling single quotes keeps each code inside its SQL string literal.
                    wherestr += string.Format(" ptype like '%{0}|%'", arry[0].Split('|')[0].Replace("'", "''"));
                }
                else
                {
                    wherestr += string.Format(" or ptype like '%{0}|%'", arry[i].Split('|')[0].Replace("'", "''"));
                }
            }
            // Besides the ptype match, a row is kept only if its pprop contains the character 2.
            DataTable dt = DBUtility.PublicMethod.CreateConnection(DBName).Query(string.Format("select ptype from person where ({0}) and pprop like '%2%'", wherestr)).Tables[0];

            // Rows are changed in place, and each row costs one more query with a new connection.
            foreach (DataRow item in dt.Rows)
            {
                // Sums ten dataareanum columns, each null read as 0, for every ptypesuppler list
                // of this ptype under that pkind.
                DataTable dt1 = DBUtility.PublicMethod.CreateConnection(DBName).Query(string.Format("select convert(money,isnull(dataareanum1,0)+isnull(dataareanum2,0)+isnull(dataareanum3,0)+isnull(dataareanum4,0)+ " +
                    "isnull(dataareanum5,0)+isnull(dataareanum6,0)+isnull(dataareanum7,0)+isnull(dataareanum8,0)+isnull(dataareanum9,0)+isnull(dataareanum10,0)) as num from ptypesuppleratio " +
                    "where listid in (select listid from ptypesuppler  where ptype='{0}') and pkind='查询产品销售统计' ", item["ptype"].ToString().Replace("'", "''"))).Tables[0];

                string ptypestr = "";
                // With no result rows, ptypestr stays empty, so the row's ptype is set to "".
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // The first result row opens the <ptypes> tag and also fills
                            // defaultptype as num|ratio|price.
                            string[] ptypetemp = new string[] { ptypestr, "<ptypes><ptypelist><num>", dt1.Rows[i]["num"].ToString(), "</num><ratio>", dt1.Rows[i]["ratio"].ToString(), "</ratio><price>", dt1.Rows[i]["price"].ToString(), "</price></ptypelist>" };
                            ptypestr = String.Concat(ptypetemp);
                            string[] firsttemp = new string[] { dt1.Rows[i]["num"].ToString(), "|", dt1.Rows[i]["ratio"].ToString(), "|", dt1.Rows[i]["price"].ToString() };
                            item["defaultptype"] = String.Concat(firsttemp);
                        }
                        else
                        {
                            string[] ptypetemp = new string[] { ptypestr, "<ptypelist><num>", dt1.Rows[i]["num"].ToString(), "</num><ratio>", dt1.Rows[i]["ratio"].ToString(), "</ratio><price>", dt1.Rows[i]["price"].ToString(), "</price></ptypelist>" };
                            ptypestr = String.Concat(ptypetemp);
                        }
                        // The closing tag follows the last row; with a single row, one pass both
                        // opens and closes it.
                        if (i == dt1.Rows.Count - 1)
                        {
                            ptypestr = ptypestr + "</ptypes>";
                        }
                    }
                }
                // Every space is removed, including spaces inside the values.
                item["ptype"] = ptypestr.Replace(" ", "");
            }
            return dt;
        }

        public override DataTable GetExchangePrizeReportSummary(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport sgb, string DBName)
        {
            string strCondition = "";
            // The condition is added only when both values are set, and gives " and
            // {pMonth}={pYear} ".
            if (!string.IsNullOrEmpty(sgb.pMonth) && !string.IsNullOrEmpty(sgb.pYear))
            {
                strCondition = string.Concat(new string[]
			{
				strCondition,
				" and ",
				sgb.pMonth,
				"=",
				sgb.pYear,
				" "
			});
            }
            return DBUtility.PublicMethod.CreateConnection(DBName).Query(string.Format("usp_GetExchangePrizeReportSummary '{0}'", strCondition.Replace("'", "''"))).Tables[0];
        }
        public override DataTable GetExchangePrizeReport(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName)
        {
            string strCondition = "";
            if (!string.IsNullOrEmpty(sgb.pMonth) && !string.IsNullOrEmpty(sgb.pYear))
            {
                strCondition = string.Concat(new string[]
			{
				strCondition,
				" and ",
				sgb.pMonth,
				"=",
				sgb.pYear,
				" "
			});
            }
            if (!string.IsNullOrEmpty(sgb.Supply))
            {
                // Filters by supplier id when one is given.
                strCondition = strCondition + " and p_person.pid = '" + sgb.Supply.Replace("'", "''") + "' ";
            }
            // The first call passes only the condition and counts every row it returns. The second
            // call adds page and pageSize to fetch one page.
            count = DBUtility.PublicMethod.CreateConnection(DBName).Query(string.Format("usp_GetExchangePrizeReport '{0}'", strCondition.Replace("'", "''"))).Tables[0].Rows.Count;
            return DBUtility.PublicMethod.CreateConnection(DBName).Query(string.Format("usp_GetExchangePrizeReport '{0}',{1},{2}", strCondition.Replace("'", "''"), page, pageSize)).Tables[0];
        }
    }
}
