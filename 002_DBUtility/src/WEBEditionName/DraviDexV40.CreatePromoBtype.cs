/*
 * Reads and writes promotion-policy data in SQL Server for the DraviDexV40 edition by building SQL
 * text and running it through DbHelperSQL. Before GetPromoBtype reads a bill's promotions, it
 * makes sure promoinfault has the isPayMent column and its indexes, then links the chosen policies
 * to the bill in promotionbill. Every caller-supplied text value passes through SqlEscape before
 * it is placed inside quoted SQL literals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;


namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Adds isPayMent (int, default 0) to promoinfault, plus two nonclustered indexes if they
        /// are missing. The check on the column makes repeat calls cheap: once the column exists it
        /// returns true without running the ALTER. It returns true on both paths.
        /// </summary>
        public bool CreatePromoBtype(string DBName)
        {
            int aae = DbHelperSQL.ExecSql(DBName, "select name from sysobjects where xtype='U'and name='promoinfault'");

            StringBuilder strSql = new StringBuilder();
            string number = "begin transaction";
            // The count is "1" only when promoinfault already has a column named isPayMent.
            string strNumber = "select count(1) from syscolumns where id=object_id('promoinfault') and name='isPayMent'";
            number = DbHelperSQL.ExecuteScalar(DBName, strNumber).ToString();
            if (number == "1")
            {
                return true;
            }
            strSql = new StringBuilder();
            strSql.Append("alter table promoinfault ");
            strSql.Append("add isPayMent int not null default(0) ");
            // Each index creation is guarded by its name in sysindexes, so it is not created
            // twice.
            strSql.Append("if not exists (select * from sysindexes ");
            strSql.Append("where name='PromoInfAult_BillSection_Index') ");
            strSql.Append("create NONCLUSTERED index PromoInfAult_BillSection_Index ");
            strSql.Append("on promoinfault(btypeid,billnid,billtype,typeuseruuid) ");
            strSql.Append("if not exists (select * from sysindexes ");
            strSql.Append("where name='PromotionBill_Bill_Index') ");
            strSql.Append("create NONCLUSTERED index PromotionBill_Bill_Index ");
            strSql.Append("on promotionbill(uuid,billtype,typeuseruuid) ");
            int b = DbHelperSQL.ExecSql(DBName, strSql.ToString());
            return true;
        }
        /// <summary>
        /// 根据促销政策ID获取促销方式,并分页
        /// </summary>
        public override DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts, string DBName)
        {

            // Each non-empty argument adds one AND clause. The same clause text is used by both
            // the count query and the page query, so their totals agree.
            string strWhere = string.Empty;
            if (!string.IsNullOrEmpty(ptypeId))
            {
                strWhere += string.Format(" and ptype.typeName='{0}'", SqlEscape(ptypeId));
            }
            if (!string.IsNullOrEmpty(strDateLD))
            {
                strWhere += string.Format(" and bill.billdate >='{0}'", SqlEscape(strDateLD));
            }
            if (!string.IsNullOrEmpty(endDateLD))
            {
                strWhere += string.Format(" and bill.billdate <='{0}'", SqlEscape(endDateLD));
            }
            if (!string.IsNullOrEmpty(strDateCX))
            {
                strWhere += string.Format(" and temp.sdate >='{0}'", SqlEscape(strDateCX));
            }
            if (!string.IsNullOrEmpty(endDateCX))
            {
                strWhere += string.Format(" and  temp.edate <='{0}'", SqlEscape(endDateCX));
            }
            if (!string.IsNullOrEmpty(name))
            {
                // This is a substring match: for example, name "abc" becomes LIKE '%abc%'.
                strWhere += " and btype.fullname like '%" + SqlEscape(name) + "%'";
            }

            // page is used as a row offset, not a page number. For example, page=20 and
            // pageSize=10 selects ROW_NUMBER values 21 through 30.
            string strSql = string.Format(@"select * from 
                                                (
                                                select *,ROW_NUMBER() over(order by billNid) as rows
                                                from vewQPPromotionBill where 1=1{0}
                                                )T where T.rows between {1} and {2}"
                                           , strWhere, page + 1, page + pageSize);

            string sqlCounts = string.Format("select count(*) from vewQPPromotionBill where 1=1 {0} ", strWhere);
            // The total row count for the filter comes back through the ref parameter before the
            // page itself is queried.
            counts = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DBName, sqlCounts));
            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }
        #region 停用促销政策
        public override bool DelPrmnotionData(string Id, string DBName)
        {
            // The policy is not deleted. Its edate is set to today's date, and the result is true
            // only if at least one uuid row matched.
            string sql = "update promoinfault set edate='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where uuid='" + SqlEscape(Id) + "'";
            return DbHelperSQL.ExecSql(DBName, sql) > 0 ? true : false;
        }
        #endregion

        #region 获取单据最大单号
        public override DataTable GetMaxBIllcode(string type, string DBName)
        {
            // Returns every billnumrule row of the given type whose status equals this module's
            // fixed status text.
            string sql = string.Format("select * from billnumrule where type='{0}'and status='销售单据促销政策模块'", SqlEscape(type));
            return DbHelperSQL.Query(DBName, sql).Tables[0];
        }
        #endregion

        #region 写入客户促销方式
        public bool GetNoClient(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string strWhers = "";
                // btypeid is a comma-separated list, and only the part before the first ';' of
                // each item is kept. For example, "a;x,b;y" becomes 'a','b'.
                string[] aa = btypeid.Split(',');
                string sqlInsert = "insert into promotionbill (uuid,pruuid,typeuseruuid,createdate,billtype) select '" + SqlEscape(billNid) + "',uuid,'" + SqlEscape(TypeUseruuID) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlEscape(BillType) + "' from promoinfault ";
                for (int i = 0; i < aa.Length; i++)
                {
                    string item = aa[i];
                    string[] str1 = item.Split(';');
                    // No comma is added after the last item, so the IN list stays well formed.
                    if (i == aa.Length - 1)
                    {
                        strWhers += "'" + SqlEscape(str1[0]) + "'";
                    }
                    else
                    {
                        strWhers += "'" + SqlEscape(str1[0]) + "',";
                    }
                }

                // The NOT IN subquery skips policies already linked to this bill, billtype and
                // typeuseruuid, so repeat calls add no duplicates. In that case zero rows are
                // inserted and the method returns false.
                sqlInsert = sqlInsert + "where uuid in (" + strWhers + ") and uuid not in (select pruuid from promotionbill where uuid='" + SqlEscape(billNid) + "' and typeuseruuid='" + SqlEscape(TypeUseruuID) + "' and billtype='" + SqlEscape(BillType) + "')";
                return DbHelperSQL.ExecSql(DBName, sqlInsert) > 0;
            }
            catch (Exception)
            {
                // Any error, such as a database failure, comes back as false rather than being
                // thrown.
                return false;
            }
            
        }


        #endregion


        #region 获取单据促销方式,并分页
        public override DataTable GetPromoBtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // The schema step runs first so that the isPayMent column and the indexes exist before
            // the link insert and the view queries run.
            bool bb = this.CreatePromoBtype(DBName);
            // Linking is skipped when btypeid is null or empty. The method then only pages the
            // policies already linked.
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool b = GetNoClient(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string strSql = @"select * from 
                                       (select *,ROW_NUMBER() over(order by billNid) as rows
                                        from vewQPPromotionBill
                                        where   billnid='{2}' and BillType='{3}' and TypeUseruuID='{4}'
                                        )T where T.rows between {0} and {1}";

            // Uses the same offset paging as GetPromoRule: rows page+1 through page+pagesize for
            // this bill, billtype and typeuseruuid.
            strSql = string.Format(strSql, page + 1, page + pagesize, SqlEscape(billNid), SqlEscape(BillType), SqlEscape(TypeUseruuID));

            string sqlCounts = string.Format("select count(*) from vewQPPromotionBill where billnid='{0}' and BillType='{1}' and TypeUseruuID='{2}'", SqlEscape(billNid), SqlEscape(BillType), SqlEscape(TypeUseruuID));
            count = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DBName, sqlCounts));
            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }
        #endregion

        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal. For example,
            // O'Brien becomes O''Brien. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
