/*
 * Builds and runs SQL over user_config..UserLimit rows that record a user's limits, on the
 * connection string that BasicMenuInfo gives for DBName. AddFastSetRightsGroup only composes an
 * insert statement and returns it. UpdateFastSetRightsGroup executes a statement such as that one,
 * so the two are called in that order. The market-price methods read and toggle rows of type
 * SystemCode.W0_12_WLT. Every caller value put into the SQL text goes through EscapeSqlLiteral
 * first.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;



namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 新增加的快速设置权限组的方法
        /// <summary>
        /// 插入快速设置权限组
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="limitType"></param>
        /// <param name="limitValue"></param>
        /// <returns></returns>
        public override string AddFastSetRightsGroup(string userid, string limitType, string limitValue)
        {
            StringBuilder strSql = new StringBuilder();
            // When Commons.Judge.IsInstr matches limitType against W0_12_WLT, the constant itself
            // is stored as Limit_Type instead of the caller's text; in both branches Group_ID is
            // fixed to 'N/A'.
            if (Commons.Judge.IsInstr(limitType, SystemCode.W0_12_WLT))
            {
                strSql.Append(" insert into user_config..UserLimit(Limit_Value,CreateTime,Employee_ID,Group_ID,Limit_Type) values" + "('" + EscapeSqlLiteral(limitValue) + "', '" + DateTime.Now.ToString(AppConfig.TimeFormat) + "','" + EscapeSqlLiteral(userid) + "','N/A','" + SystemCode.W0_12_WLT + "')");
            }
            else
            {
                strSql.Append(" insert into user_config..UserLimit(Limit_Value,CreateTime,Employee_ID,Group_ID,Limit_Type) values" + "('" + EscapeSqlLiteral(limitValue) + "', '" + DateTime.Now.ToString(AppConfig.TimeFormat) + "','" + EscapeSqlLiteral(userid) + "','N/A','" + EscapeSqlLiteral(limitType) + "')");
            }
            // Nothing is executed here; the caller passes this text to UpdateFastSetRightsGroup.
            return strSql.ToString();
        }
        /// <summary>
        /// 更新快速设置权限组的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public override int UpdateFastSetRightsGroup(string sql, string DBName)
        {
            return DbHelperSQL.ExecuteSql(BasicMenuInfo.GetConnStr(DBName), sql);
        }
        #endregion





        #region 获取市场信息发布权限的方法
        /// <summary>
        /// 获取市场信息发布权限的方法
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public override DataTable GetWLTPriceRightsList(string userid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps every price type, and the third column flags ownership: with a
            // matching row it is 1, without one c.Employee_ID is null, isnull turns it into '1',
            // and it is 0. For example, P1 with a row whose Limit_Value is 'P1' gives 1, and P2
            // with no row gives 0.
            strSql.Append(@"select b.pricetypeid,b.pricetypename,Case When isnull(c.Employee_ID,'1')='1' Then 0 Else 1 End From CodeTable.." + BasicMenuInfo.GetMarketInfoType + @" as b
                            Left Join (Select * From user_config..UserLimit Where Employee_ID='" + EscapeSqlLiteral(userid) + @"' and Limit_Type='" + SystemCode.W0_12_WLT + @"') as c
                            on b.pricetypeid=c.Limit_Value and c.Employee_ID='" + EscapeSqlLiteral(userid) + "'");
            return DbHelperSQL.Query(BasicMenuInfo.GetConnStr(DBName), strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 更新市场信息发布权限的方法
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="pricetypeid"></param>
        /// <param name="pricetypename"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public override int UpdateWLTPriceRights(string userid, string pricetypeid, string pricetypename, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Any operation that IsInstr does not match as "insert" falls through to the delete
            // branch.
            if (Commons.Judge.IsInstr(operation, "insert"))
            {
                strSql.Append(@" insert into user_config..UserLimit(Limit_Type,Employee_ID,Limit_Value,limitname,CreateTime,Group_ID) 
                                 values('" + SystemCode.W0_12_WLT + "','" + EscapeSqlLiteral(userid) + "','" + EscapeSqlLiteral(pricetypeid) + "','" + EscapeSqlLiteral(pricetypename) + "','" + DateTime.Now.ToString(AppConfig.TimeFormat) + "','N/A')");
            }
            else
            {
                // Deletes every row for this user, type and value, so duplicates left by repeated
                // inserts are removed together.
                strSql.Append(@" delete from user_config..UserLimit where Employee_ID='" + EscapeSqlLiteral(userid) + @"' and Limit_Type='" + SystemCode.W0_12_WLT + "' and Limit_Value='" + EscapeSqlLiteral(pricetypeid) + @"'");
            }
            return DbHelperSQL.ExecuteSql(BasicMenuInfo.GetConnStr(DBName), strSql.ToString());
        }
        #endregion

        public override DataTable GetFastSetCommoditiesRights(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // CKeyState is the constant '1' on every row.
            strSql.Append(" SELECT BaseTypeID,BaseTypeName,'1' as CKeyState FROM user_config..CommonditesClassifyType ");
            return DbHelperSQL.Query(BasicMenuInfo.GetConnStr(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so that the text stays inside its quoted literal, turning
        /// O'Neil into O''Neil. A null input returns null, which string concatenation then renders
        /// as an empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
