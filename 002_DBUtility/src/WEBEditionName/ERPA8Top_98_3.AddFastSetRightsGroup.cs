/*
 * Builds and runs SQL for user permission settings: time-limit groups and price-type rights, each
 * run against the data source chosen by DBName. AddFastSetRightsGroup only returns update text,
 * and UpdateFastSetRightsGroup executes whatever SQL string it is given, so callers build the
 * statement first and then pass it in. Every caller-supplied value is embedded by string
 * concatenation after passing through EscapeSqlValue.
 */
using System;


using System.Text;

using System.Data;

using Model;



namespace DBUtility.WEBEditionName {
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName {

        /// <summary>

        /// 批准使用时间权限

        /// </summary>

        public override string AddFastSetRightsGroup(string userid, string limitType, string limitValue) {

            StringBuilder sbSql = new StringBuilder();



            // Both branches update only this user's rows for one limit type. limittime is stamped
            // with the current local time in yyyy-MM-dd HH:mm form, so seconds are dropped.
            if (limitType == "0") {

                sbSql.Append(string.Concat("update t_fastset_rights_group set limitvalue='", EscapeSqlValue(limitValue), "',limittime='", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "' where userid='", EscapeSqlValue(userid), "' and limittype='0'; "));

            } else {

                sbSql.Append(string.Concat("update t_fastset_rights_group set limitvalue='", EscapeSqlValue(limitValue), "',limittime='", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "' where userid='", EscapeSqlValue(userid), "' and limittype='", EscapeSqlValue(limitType), "'; "));

            }



            // The statement is returned unexecuted and ends in a semicolon, so several can be
            // concatenated before one execution.
            return sbSql.ToString();

        }

        /// <summary>

        /// 更新时间权限

        /// </summary>

        public override int UpdateFastSetRightsGroup(string sql, string DBName) {

            return new DBUtility.SqlHelper(CM.GetDataSource(DBName)).ExecuteSql(sql);

        }

        /// <summary>

        /// 价格管理权限

        /// </summary>

        public override DataTable GetWLTPriceRightsList(string userid, string DBName) {

            StringBuilder sbSql = new StringBuilder();



            // DBNames is always empty, and Note and Remark repeat the user's current tenant name
            // and id on every row. The rights rows themselves are not filtered by userid. The left
            // join keeps rights that have no matching enabled type-1 category, leaving cat_name
            // null.
            sbSql.Append(string.Concat("select '' as DBNames,(select cur_tenantmc from t_user where userid='", EscapeSqlValue(userid), "')  as Note,(select cur_tenantid from t_user where userid='", EscapeSqlValue(userid), "')  as Remark,r.*,c.cat_name from t_pricetype_rights r left join t_category c on r.pricemanagementid=c.cat_code and c.cat_type=1 and c.isenabled=1 order by r.pricemanagementid desc"));



            return new DBUtility.SqlHelper(CM.GetDataSource(DBName)).ExecuteDataSet(sbSql.ToString()).Tables[0];

        }

        /// <summary>

        /// 价格管理权限

        /// </summary>

        public override int UpdateWLTPriceRights(string userid, string pricetypeid, string pricetypename, string operation, string DBName) {

            StringBuilder sbSql = new StringBuilder();



            // "0" inserts a grant, with pricetypename stored in operatorid. Any other value
            // deletes this user's grant for the price type.
            if (operation == "0") {

                sbSql.Append(" insert into t_pricetype_rights(userid,pricemanagementid,operatorid,operatetime) values('" + EscapeSqlValue(userid) + "','" + EscapeSqlValue(pricetypeid) + "','" + EscapeSqlValue(pricetypename) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "'); ");

            } else {

                sbSql.Append("delete from t_pricetype_rights where userid='" + EscapeSqlValue(userid) + "' and pricemanagementid='" + EscapeSqlValue(pricetypeid) + "'; ");

            }



            return new DBUtility.SqlHelper(CM.GetDataSource(DBName)).ExecuteSql(sbSql.ToString());

        }

        /// <summary>

        /// 价格类型

        /// </summary>

        public override DataTable GetFastSetCommoditiesRights(string DBName) {

            StringBuilder sbSql = new StringBuilder();



            // Lists type-1 categories except 'CK001', in precedence order.
            sbSql.Append(@"select cat_code,cat_name from t_category where cat_type=1  and cat_code<>'CK001' order by precedence");



            return new DBUtility.SqlHelper(CM.GetDataSource(DBName)).ExecuteDataSet(sbSql.ToString()).Tables[0];

        }




    }

}
