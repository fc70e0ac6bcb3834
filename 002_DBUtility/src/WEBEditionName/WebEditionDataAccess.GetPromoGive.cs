/*
 * Reads, inserts and updates promotion rows in the promotion0 table, each call opening its own
 * connection from the DBName it is given. GetPromoGive builds a WHERE fragment from optional
 * filters and uses it twice: once to count every match into the ref argument and once to fetch one
 * page, ordered by pmid descending. A channel condition from DBEdition.DBChannelWhere limits both
 * queries to promotions whose promotion1 rows match it. AddSavePromoGive and EditSavePromoGive
 * write the same set of columns, with pmMax taken from the number of '!'-separated parts of check
 * and pmType from GetPromoType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 促销赠送数据显示
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="strDateLD"></param>
        /// <param name="endDateLD"></param>
        /// <param name="strDateCX"></param>
        /// <param name="endDateCX"></param>
        /// <param name="saleitemid"></param>
        /// <param name="promoName"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="counts"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid,
            string promoName, int pageSize, int page, ref int counts,string DBName)
        {
            // An empty filter argument adds no condition, but a null one throws
            // NullReferenceException on its Length check.
            string strwhere = string.Empty;
            // Each id of the comma-separated lists is its own parameter.
            List<SqlParameter> parms = new List<SqlParameter>();
            if (ptypeId.Length != 0)
            {
                string[] ptypeIds = ptypeId.Split(',');
                // The filter applies to promotion0 columns, after the channel subquery; for "3,7"
                // this appends " and ptypeid in (@ptypeId0,@ptypeId1)".
                strwhere = strwhere + string.Format(@" and ptypeid in ({0})", string.Join(",", ptypeIds.Select((id, i) => "@ptypeId" + i)));
                // The parameter names use the same index as the placeholders above, so each id
                // binds to its own placeholder.
                parms.AddRange(ptypeIds.Select((id, i) => new SqlParameter("@ptypeId" + i, id)));
            }
            if (strDateLD.Length != 0)
            {
                // The date text goes inside a quoted literal, with each single quote doubled, so
                // the comparison follows how the server converts that text.
                strwhere = strwhere + string.Format(@" and pStartDate >= '{0}'", strDateLD.Replace("'", "''"));
            }
            if (endDateLD.Length != 0)
            {
                // The start-date range is inclusive at both ends; a promotion that starts on
                // either bound is kept.
                strwhere = strwhere + string.Format(" and pStartDate <= '{0} '", endDateLD.Replace("'", "''"));
            }
            if (strDateCX.Length != 0)
            {
                // These two bounds filter on the promotion's end date, separately from the
                // start-date bounds above.
                strwhere = strwhere + string.Format(" and pEndDate >= '{0}'", strDateCX.Replace("'", "''"));
            }
            if (endDateCX.Length != 0)
            {
                strwhere = strwhere + string.Format(" and pEndDate <= '{0}'", endDateCX.Replace("'", "''"));
            }
            if (saleitemid.Length != 0)
            {
                string[] saleitemids = saleitemid.Split(',');
                // The saleitemid placeholders are named apart from the ptypeId ones, so both lists
                // can share one parameter collection.
                strwhere = strwhere + string.Format(" and saleitemid in ({0}) ", string.Join(",", saleitemids.Select((id, i) => "@saleitemid" + i)));
                parms.AddRange(saleitemids.Select((id, i) => new SqlParameter("@saleitemid" + i, id)));
            }
            if (promoName.Length != 0)
            {
                // The name is a substring match; any % or _ typed by the user still works as a
                // LIKE wildcard.
                strwhere = strwhere + string.Format(" and pmname like '%{0}%'", promoName.Replace("'", "''"));
            }
            //构造SQL语句
            string sqlRecord = String.Format(@"select pmNumberID,pmname,pmStartDate,pmEndDate,pstartdatename,penddatename,remark,saleitemid"
                                              + @" from(select ROW_NUMBER() over(order by pmid desc) ID,pmNumberID,pmname,pmStartDate,pmEndDate,pstartdatename,penddatename,remark,saleitemid"
                                              + @" from promotion0 where pmid in (select pmid from promotion1 where 1 = 1 {1} group by pmid) {0})T where ID>{2} and ID<={3}"
                                              , strwhere, DBEdition.DBChannelWhere("promotion","pgid"),(page - 1) * pageSize, page * pageSize);
            //构造总条数SQL语句
            string sqlCount = String.Format(@"select count(1) from promotion0"
                                             + @" where pmid in (select pmid from promotion1 where 1=1 {1} group by pmid)  {0} ", strwhere, DBEdition.DBChannelWhere("promotion", "pgid"));
            // The count and the page query get the same conditions and parameters, so the total
            // matches the rows being paged; for page 3 with pageSize 20, the page query keeps row
            // numbers 41 to 60.
            counts = Convert.ToInt32(DbHelperSQL.GetSingle(DataHelper.ConnectionStringLocalTransaction(DBName), sqlCount, parms.ToArray()));
            //返回DataTable
            return DbHelperSQL.Query(DataHelper.ConnectionStringLocalTransaction(DBName), sqlRecord, parms.ToArray()).Tables[0];
        }

        /// <summary>
        /// 保存点击促销
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="saleitem"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <param name="sumqty"></param>
        /// <param name="giveqty"></param>
        /// <param name="billType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename,
        string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName,string sumqty,string giveqty, string billType,string TypeUseruuID)
        {
            //判断库存商品是否有互斥商品、是否打折、是否授权预付款转积分
            bool ismuli = refrenceTypeMultiBomb(billnumberId, DBName, billType, TypeUseruuID);
            bool pifabool = DiscountPromoAccount(billnumberId, DBName, billType, TypeUseruuID);
            bool accountbool = IsRecharge(billnumberId, DBName, billType, TypeUseruuID);
            bool isSale = IsPromotionsXT(billnumberId, DBName, billType, TypeUseruuID);

            // The number of '!'-separated parts becomes pmMax; for "a!b!c" it is 3, and an empty
            // check still gives 1 because Split returns one empty element.
            string[] str = check.Split('!');
            // The whole check string is stored in pstartdateID, sumqty in pmstartnum and giveqty
            // in pstartnum. createdate and modifieddate both take the current time through
            // DBEdition.ExchangeTime. Only the name and the remark pass through EscapeSql; pmType
            // is written without quotes as a number.
            string sqlPromo = string.Format(@"insert into promotion0 (pmNumberID,pmRelUserUuID,pmname,loginid,modifieddate,pmStartDate,pmEndDate,pmMax,pstartdateID,pstartdatename,penddatename,pmType,Remark,createdate,pmstartnum,saleitemid,pstartnum) VALUES"
                                            + @" ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}','{9}','{10}',{11},'{12}','{13}','{14}','{15}','{16}')"
                                            , billnumberId, billNid, EscapeSql(txtbfullname), loginid, DBEdition.ExchangeTime(DateTime.Now), pmStartDate, pmEndDate, str.Length, check, strdatename, enddatename,
                                            GetPromoType(billnumberId, DBName, billType, TypeUseruuID).ToString(), EscapeSql(rsRemark), DBEdition.ExchangeTime(DateTime.Now), sumqty, saleitem, giveqty);
            // Returns true only when the helper reports a positive result for the insert.
            return DbHelperSQL.ExecuteSqlTran(DataHelper.ConnectionStringLocalTransaction(DBName), sqlPromo) > 0;
        }

        /// <summary>
        /// 修改促销
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="saleitem"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <param name="sumqty"></param>
        /// <param name="giveqty"></param>
        /// <param name="billType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem,
        string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            string sqlQueryPromo = string.Format(@"select pmid from promotion0 where pmNumberID  ='{0}'", billnumberId);
            int pmId = DbHelperSQL.ExecuteSqlTran(DataHelper.ConnectionStringLocalTransaction(DBName), sqlQueryPromo);
            //判断库存商品是否有互斥商品、是否打折、是否授权预付款转积分
            bool ismuli = refrenceTypeMultiBomb(billnumberId, DBName, billType, TypeUseruuID);
            bool pifabool = DiscountPromoAccount(billnumberId, DBName, billType, TypeUseruuID);
            bool accountbool = IsRecharge(billnumberId, DBName, billType, TypeUseruuID);
            bool isSale = IsPromotionsXT(billnumberId, DBName, billType, TypeUseruuID);

            string[] str = check.Split('!');
            // Rows are matched by pmNumberID ({9}, the billnumberId), so {10} to {12} come after
            // it in the argument list as sumqty, saleitem and giveqty. pmNumberID, pmRelUserUuID,
            // loginid and createdate keep their inserted values, and modifieddate is added
            // straight into the text as the current time.
            string sqlPromo = string.Format(@"update promotion0 set pmname ='{0}',pstartdateID ='{1}',pmmax={2},pmStartDate ='{3}', pmEndDate ='{4}',pstartdatename='{5}', penddatename='{6}',Remark ='{7}',modifieddate ='" + DBEdition.ExchangeTime(DateTime.Now)
                                          + "' ,pmType ={8},pmstartnum='{10}',saleitemid='{11}',pstartnum='{12}' where pmNumberID ='{9}'", EscapeSql(txtbfullname), check, str.Length, pmStartDate, pmEndDate, strdatename, enddatename, EscapeSql(rsRemark),
                                            GetPromoType(billnumberId, DBName, billType, TypeUseruuID).ToString(), billnumberId, sumqty, saleitem, giveqty);

            // Returns true only when the helper reports a positive result for the update; if no
            // row has this pmNumberID, no row changes.
            return DbHelperSQL.ExecuteSqlTran(DataHelper.ConnectionStringLocalTransaction(DBName), sqlPromo) > 0;
        }
    }
}
