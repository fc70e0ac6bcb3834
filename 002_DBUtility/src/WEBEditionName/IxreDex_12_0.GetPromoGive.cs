/*
 * Reads, inserts and updates promotion gift schemes in PromotionSchemeM, against the database
 * whose connection string PubConstant resolves from DBName. Every method builds T-SQL text by
 * formatting caller values, passed through EscapeSql, into quoted literals. GetPromoGive builds
 * one filter clause and uses it in both a paged select and a count query, returning the total
 * through the ref counts. AddSavePromoGive and EditSavePromoGive first run the Check helpers, then
 * split check on '|' and resolve PtypeID through GetPtypeID. Both report success when the
 * statement affects at least one row.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Each non-empty filter argument appends an " and ..." clause, and null or empty ones add
        /// nothing. The result is one page ordered by PromoID, and counts receives the total number
        /// of matching rows across all pages.
        /// </summary>
        public override DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid, string promoName, int pageSize, int page, ref int counts, string DBName)
        {
            string strWhere = string.Empty;
            //查找促销统计
            if (!string.IsNullOrEmpty(ptypeId))
            {
                strWhere = string.Concat(strWhere, " and a.ptypeid ='", EscapeSql(ptypeId), "'");
            }
            if (!string.IsNullOrEmpty(strDateLD))
            {
                // The LD bounds filter Strdate1 and the CX bounds filter Strdate2, and every bound
                // is inclusive.
                strWhere = string.Concat(strWhere, " and ('", EscapeSql(strDateLD), "'<=a.strdate1)");
            }
            if (!string.IsNullOrEmpty(endDateLD))
            {
                strWhere = string.Concat(strWhere, " and (a.strdate1<='", EscapeSql(endDateLD), "')");
            }
            if (!string.IsNullOrEmpty(strDateCX))
            {
                strWhere = string.Concat(strWhere, " and ('", EscapeSql(strDateCX), "'<=a.strdate2)");
            }
            if (!string.IsNullOrEmpty(endDateCX))
            {
                strWhere = string.Concat(strWhere, " and (a.strdate2 <='", EscapeSql(endDateCX), "')");
            }
            if (!string.IsNullOrEmpty(saleitemid))
            {
                strWhere = string.Concat(strWhere, " and a.saleitemid='", EscapeSql(saleitemid), "'");
            }
            if (!string.IsNullOrEmpty(promoName))
            {
                // Matches promotion names that contain promoName anywhere, not only at the start.
                strWhere = string.Concat(strWhere, " and a.PromoName like '%", EscapeSql(promoName), "%'");
            }
            // Pages by exclusion: the outer top {2} keeps rows whose PromoID is not among the
            // first (page-1)*pageSize ascending PromoIDs. For page=3 and pageSize=20 it skips 40
            // and returns rows 41 to 60, while page=1 gives top 0, which excludes nothing. The
            // filter {0} appears in both subqueries so the excluded set comes from the same rows.
            // The case expression yields NULL for a ptypeid outside 1 to 5.
            string strSql = String.Format(@"select top {2} * from 
                            (select a.PromoID , 
                            (case when ptypeid =1 then '实销赠返' when ptypeid =2 then '足量赠返' when ptypeid =3 then '打包赠返' when ptypeid =4 then '累计赠送' when ptypeid =5 then '面值金额платеж' end) PromoType,
                            a.BillNumberID,a.BillNid,a.PromoName,a.Strdate1,a.Strdate2,a.PlanQty1,a.PlanQty2,a.PRetailPrice,a.PRetailPrice1,a.MPolicyPrice,a.MRetailPrice,a.MBatchPrice,c.SaleitemName,a.IsDoPromo 
                            from PromotionSchemeM as a,SaleItem as c,Client as d
                            where a.saleitemid=c.SaleitemId and a.clientid=d.Clientid  {0} )
                            as g where g.PromoID not in( select top (({1}-1)*{2}) PromoID from 
                            (select a.PromoID , 
                            (case when ptypeid =1 then '实销赠返' when ptypeid =2 then '足量赠返' when ptypeid =3 then '打包赠返' when ptypeid =4 then '累计赠送' when ptypeid =5 then '面值金额платеж' end) PromoType,
                            a.BillNumberID,a.BillNid,a.PromoName,a.Strdate1,a.Strdate2,a.PlanQty1,a.PlanQty2,a.PRetailPrice,a.PRetailPrice1,a.MPolicyPrice,a.MRetailPrice,a.MBatchPrice,c.SaleitemName,a.IsDoPromo 
                            from PromotionSchemeM as a,SaleItem as c,Client as d
                            where a.saleitemid=c.SaleitemId and a.clientid=d.Clientid  {0} )
                            as g1 order by PromoID)  order by g.PromoID", strWhere, page, pageSize);
            // Uses the same joins and filter without paging, so counts agrees with the rows the
            // paged query draws from.
            string sqlWithotWhere = String.Format(@"select count(*) 
                            from PromotionSchemeM as a,SaleItem as c,Client as d
                            where a.saleitemid=c.SaleitemId and a.clientid=d.Clientid  {0} ", strWhere);
            // The scalar is cast straight to int and written to counts before the page query runs.
            counts = (int)PubConstant.SQLHelper.GetSingle(PubConstant.GetConnectionString(DBName), sqlWithotWhere);
            return PubConstant.SQLHelper.ExecuteDataSet(PubConstant.GetConnectionString(DBName), strSql).Tables[0];
        }

        public override bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            #region 参数效验
            bool ptypeid = CheckptypeID(billnumberId, DBName, billType, TypeUseruuID);
            bool minimumvalue = CheckMinimumvalue(billnumberId, DBName, billType, TypeUseruuID);
            bool isgetdate = CheckIsgetdate(billnumberId, DBName, billType, TypeUseruuID);
            bool isgetmonth = CheckIsgetmonth(billnumberId, DBName, billType, TypeUseruuID);
            #endregion

            string promo = check;
            // The number of '|' pieces is stored as PlanQty3. For example, "a|b|c" gives 3, and an
            // empty check still gives 1.
            string[] str_cs = promo.Split(new Char[] { '|' });
            string sqlsave = "";
            // Column mapping: Filler is txtbfullname, Made is loginid, Strdate1 and Strdate2 are
            // pmStartDate and pmEndDate, PlanQty1 is sumqty, PlanQty2 is giveqty, PromoName is
            // strdatename, PromoProject is the raw check text, and both retail prices are '0'.
            // PromoDispOrder takes the last 8 characters of the highest PromoID as a number, adds
            // 1 and prefixes '1'. For example, a trailing 00000041 becomes '142'. With no rows the
            // subquery is NULL, so the value is NULL.
            sqlsave = string.Format(@"insert into PromotionSchemeM(BillNumberID,BillNid,Filler,Made,Strdate1,Strdate2,PlanQty1,PlanQty2,PRetailPrice,PRetailPrice1,PromoName,PromoProject,PtypeID,Remark,SaleItemID,PlanQty3,PromoDispOrder)
                            values('{0}','{1}','{2}','{3}',
                            '{5}','{6}','{14}','{16}','0','0','{9}','{8}','{11}','{12}','{15}','{7}','1'+cast(cast(Right((select top 1 PromoID from PromotionSchemeM order by PromoID desc),8) as bigint)+1 as varchar(8)))"
                    , EscapeSql(billnumberId), EscapeSql(billNid), EscapeSql(txtbfullname), EscapeSql(loginid), DateTime.Now.ToString("yyyy-MM-dd"),
                   EscapeSql(pmStartDate),
                    EscapeSql(pmEndDate), str_cs.Length, EscapeSql(check), EscapeSql(strdatename), EscapeSql(enddatename),
                    GetPtypeID(billnumberId, DBName, billType, TypeUseruuID).ToString(), EscapeSql(rsRemark), DateTime.Now.ToString("yyyy-MM-dd"),
                    EscapeSql(sumqty), EscapeSql(saleitem), EscapeSql(giveqty)
                    );
            return PubConstant.SQLHelper.ExecuteNonquery(PubConstant.GetConnectionString(DBName), sqlsave) > 0;
        }

        /// <summary>
        /// Updates every row sharing billnumberId rather than a single PromoID.
        /// </summary>
        public override bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            string sql = string.Format("select IsDoPromo from PromotionSchemeM where BillNumberID ='{0}'", EscapeSql(billnumberId));
            int isdopro = PubConstant.SQLHelper.ExecuteNonquery(PubConstant.GetConnectionString(DBName), sql);

            #region 参数效验
            bool ptypeid = CheckptypeID(billnumberId, DBName, billType, TypeUseruuID);
            bool minimumvalue = CheckMinimumvalue(billnumberId, DBName, billType, TypeUseruuID);
            bool isgetdate = CheckIsgetdate(billnumberId, DBName, billType, TypeUseruuID);
            bool isgetmonth = CheckIsgetmonth(billnumberId, DBName, billType, TypeUseruuID);
            #endregion

            string promo = check;
            string[] str_cs = promo.Split(new Char[] { '|' });
            string promosql = "";
            // The Modified timestamp is concatenated into the format string before formatting.
            // Mapping: Modifer is txtbfullname, PromoNAMe is strdatename, PlanQty1 is sumqty,
            // PlanQty2 is giveqty and PlanQty3 is the '|' piece count, as in the insert.
            promosql = string.Format(string.Concat(@"update PromotionSchemeM set Modifer='{0}',Modified='", DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss"), @"',strdate1='{3}',strdate2='{4}',PlanQty1='{10}',PlanQty2='{12}',PromoNAMe='{5}',PromoProject='{1}',SaleItemID='{11}',PlanQty3='{2}',PtypeID='{8}',Remark='{7}'
                where BillNumberID='{9}'")
            , EscapeSql(txtbfullname), EscapeSql(check), str_cs.Length, EscapeSql(pmStartDate), EscapeSql(pmEndDate), EscapeSql(strdatename), EscapeSql(enddatename), EscapeSql(rsRemark)
                    , GetPtypeID(billnumberId, DBName, billType, TypeUseruuID).ToString(), EscapeSql(billnumberId), EscapeSql(sumqty), EscapeSql(saleitem), EscapeSql(giveqty)
                    );
            // Returns false when no row has that BillNumberID.
            return PubConstant.SQLHelper.ExecuteNonquery(PubConstant.GetConnectionString(DBName), promosql) > 0;
        }

    }
}
