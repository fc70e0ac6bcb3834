/*
 * Looks up customers from the database named by DBName and returns the first result table of each
 * query. GetCusVisitedInfo lists the visit records created on one day. GetAccountList narrows nine
 * fixed groups of partner names to partners that have receipt bills tied to order bills, then
 * selects the matching order-bill partners. Quotes in caller-supplied values are doubled before
 * they go into the SQL text, except the sql condition, which is inserted as given.
 */
using DBUtility;
using System.Collections.Generic;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取拜访客户列表
        /// </summary>
        /// <param name="billdate"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetCusVisitedInfo(string billdate, string DBName)
        {
            // Style 111 renders createdate as yyyy/mm/dd, so billdate must use that exact form to
            // match. A null billdate becomes an empty string.
            string Sql = string.Format("select * from vip_vipcartitem where convert(nvarchar(10),createdate,111) = '{0}' order by CreateDate asc;", (billdate ?? "").Replace("'", "''"));
            return DbHelperSQL.Create(DBName).Query(Sql).Tables[0];
        }

        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="sql">销售订单bill</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="DBName">dbName</param>
        /// <returns></returns>
        public override System.Data.DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName)
        {
            // Stays empty unless both dates are given, so one missing date drops the date filter
            // entirely.
            string queryBillDateAccount = "";
            if (!string.IsNullOrEmpty(beginDate) && !string.IsNullOrEmpty(endDate))
            {
                // Produces " and billdate>='b' and billdate<='e'", a range that includes both
                // ends, which is appended after the partner conditions in Sql2.
                string[] dateArray = new string[5];
                dateArray[0] = " and billdate>='";
                dateArray[1] = beginDate.Replace("'", "''");
                dateArray[2] = "' and billdate<='";
                dateArray[3] = endDate.Replace("'", "''");
                dateArray[4] = "'";
                queryBillDateAccount = string.Concat(dateArray);
            }

            // Yields one row per partner that has receipt bills whose billbaseunid matches an
            // order bill's billunid. Only the bizpartner column is read below.
            string Sql = "select  bizpartner as bizpartner,sum(writeoffamt) as writeoffamt,max(billdate) as billdate from ban_finereceivebill where " + "billbaseunid in(select billunid from res_orderbill )" + " group by bizpartner";
            System.Data.DataTable dAccount = DbHelperSQL.Create(DBName).Query(Sql).Tables[0];
            string sql2 = "";
            // These nine quoted lists are used unchanged when no such partner is found, so the
            // query then covers every listed name.
            string sql3 = "'Partner A1','Partner A2'";
            string sql4 = "'Partner B1','Partner B2'";
            string sql5 = "'Partner C1','Partner C2'";
            string sql6 = "'Partner D1','Partner D2'";
            string sql7 = "'Partner E1','Partner E2'";
            string sql8 = "'Partner F1','Partner F2'";
            string sql9 = "'Partner G1','Partner G2'";
            string sql10 = "'Partner H1','Partner H2'";
            string sql11 = "'Partner I1','Partner I2'";
            if (dAccount.Rows.Count > 0)
            {
                sql2 = string.Join(",", dAccount.Rows.Cast<System.Data.DataRow>().Select(r => r["bizpartner"].ToString().Trim()));
                char[] charM = { ',' };
                List<string> sortListA = sql2.Split(charM).ToList();
                for (int aa = 0; aa < sortListA.Count; aa++)
                {
                    // Quoting and escaping each name makes it equal to the already-quoted entries
                    // in the fixed lists, so Intersect can compare them as plain strings.
                    sortListA[aa] = "'" + sortListA[aa].Replace("'", "''") + "'";
                }
                List<string> sortListB = sql3.Split(charM).ToList();
                List<string> sortListC = sql4.Split(charM).ToList();
                List<string> sortListD = sql5.Split(charM).ToList();
                List<string> sortListE = sql6.Split(charM).ToList();
                List<string> sortListF = sql7.Split(charM).ToList();
                List<string> sortListG = sql8.Split(charM).ToList();
                List<string> sortListH = sql9.Split(charM).ToList();
                List<string> sortListI = sql10.Split(charM).ToList();
                List<string> sortListJ = sql11.Split(charM).ToList();
                // If the only partner name is blank, sql2 is empty and the full fixed lists are
                // kept.
                if (sortListA.Count > 0 && !string.IsNullOrEmpty(sql2))
                {
                    List<string> commonB = sortListA.Intersect(sortListB).ToList();
                    // An empty intersection becomes '' so that in('') is still valid SQL. For
                    // example, if only 'Partner A1' has receipts, sql3 is 'Partner A1' and the
                    // other eight lists become ''.
                    sql3 = string.Join(",", commonB) == "" ? "''" : string.Join(",", commonB);
                    List<string> commonC = sortListA.Intersect(sortListC).ToList();
                    sql4 = string.Join(",", commonC) == "" ? "''" : string.Join(",", commonC);
                    List<string> commonD = sortListA.Intersect(sortListD).ToList();
                    sql5 = string.Join(",", commonD) == "" ? "''" : string.Join(",", commonD);
                    List<string> commonE = sortListA.Intersect(sortListE).ToList();
                    sql6 = string.Join(",", commonE) == "" ? "''" : string.Join(",", commonE);
                    List<string> commonF = sortListA.Intersect(sortListF).ToList();
                    sql7 = string.Join(",", commonF) == "" ? "''" : string.Join(",", commonF);
                    List<string> commonG = sortListA.Intersect(sortListG).ToList();
                    sql8 = string.Join(",", commonG) == "" ? "''" : string.Join(",", commonG);
                    List<string> commonH = sortListA.Intersect(sortListH).ToList();
                    sql9 = string.Join(",", commonH) == "" ? "''" : string.Join(",", commonH);
                    List<string> commonI = sortListA.Intersect(sortListI).ToList();
                    sql10 = string.Join(",", commonI) == "" ? "''" : string.Join(",", commonI);
                    List<string> commonJ = sortListA.Intersect(sortListJ).ToList();
                    sql11 = string.Join(",", commonJ) == "" ? "''" : string.Join(",", commonJ);
                }
            }

            // The sql argument must be a complete condition, because it sits directly after where.
            // The group by returns each partner once, and a null partner comes back as an empty
            // string.
            string Sql2 = string.Format("select  isnull(bizpartner,'') as bizpartner from res_orderbill   where   {0} and (bizpartner in({1}) or bizpartner in({2}) or bizpartner in({3}) or bizpartner in({4}) or bizpartner in({5}) or bizpartner in({6}) or bizpartner in({7}) or bizpartner in({8}) or bizpartner in({9})){10} group by bizpartner", sql, sql3, sql4, sql5, sql6, sql7, sql8, sql9, sql10, sql11, queryBillDateAccount);
            System.Data.DataTable source = DbHelperSQL.Create(DBName).Query(Sql2).Tables[0];
            return source;
        }
    }
}
