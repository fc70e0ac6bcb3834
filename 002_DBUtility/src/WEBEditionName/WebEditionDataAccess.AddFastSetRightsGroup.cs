/*
 * Builds and runs SQL for user price rights stored in PriceRightsGroup, and reads a system
 * commodity-range setting. AddFastSetRightsGroup only returns insert text;
 * UpdateFastSetRightsGroup runs any SQL string it is given against the named database. Integer
 * inputs pass through SqlInteger and text inputs through EscapeSqlText before being spliced into
 * the SQL.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        //新增快捷设置价格权限组
        public override string AddFastSetRightsGroup(string userid, string limitType, string limitValue)
        {
            StringBuilder sbsql = new StringBuilder();
            // "main" leaves CommoditTypeId out; any other value is parsed as an integer commodity
            // type id, so non-numeric text throws.
            if (limitType == "main")
            {
                // Writes rights type 8, limitValue as quoted FKUserInfo text, read type 0, read
                // value 1 and the local time with seconds.
                sbsql.Append("INSERT INTO PriceRightsGroup(PriceRightsType ,FKUserInfo ,PriceReadType ,PriceReadValue ,CreateDate ,CreateUserID ) VALUES (" + 8 + " ,'" + EscapeSqlText(limitValue) + "' ," + 0 + " ," + 1 + " ,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' ," + SqlInteger(userid) + ");");
            }
            else
            {
                sbsql.Append("INSERT INTO PriceRightsGroup(PriceRightsType ,FKUserInfo ,PriceReadType ,PriceReadValue ,CreateDate ,CreateUserID ,CommoditTypeId ) VALUES (" + 8 + " ,'" + EscapeSqlText(limitValue) + "' ," + 0 + " ," + 1 + " ,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' ," + SqlInteger(userid) + "," + SqlInteger(limitType) + ");");
            }
            // Nothing is executed here; the caller gets the statement text.
            return sbsql.ToString();

        }
        //更新快捷设置价格权限
        public override int UpdateFastSetRightsGroup(string sql, string DBName)
        {
            return SqlHelper.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), sql);
        }
        //获取网络版人员价格类型列表
        public override DataTable GetWLTPriceRightsList(string userid, string DBName)
        {
            // A price type counts as granted when a type-3 row's PriceReadRange contains its id
            // between dollar signs, e.g. id 5 matches '$5$'. Only ungranted types (Rights=0) are
            // returned.
            string sql = "select * from (select PK_ScalePriceType as PriceTypeRightsID,PriceTypeName ,case when PriceReadRange is not null then 1 else 0 end as Rights from PersonSalePriceType left join (select * from PriceRightsGroup where PriceRightsType=3 and (CommoditTypeId=100001 or CommoditTypeId is null) and FKUserInfo =" + SqlInteger(userid) + ")R on PriceReadRange like '%$'||PK_ScalePriceType||'$%') where Rights=0;";
            return singdtb(SqlHelper.ExecuteDatatable(DbHelperSQL.GetConnectionString(DBName), sql), "无符合条件的信息");
        }
        //更新网络版人员价格权限
        public override int UpdateWLTPriceRights(string userid, string pricetypeid, string pricetypename, string operation, string DBName)
        {
            StringBuilder sbsql = new StringBuilder();
            // Any operation other than "add" deletes.
            if (operation == "add")
            {
                // Stores the id as '$id$', the form the lookup above matches, and a date with no
                // time.
                sbsql.Append("INSERT INTO PriceRightsGroup(PriceRightsType ,FKUserInfo ,PriceReadRange ,PriceReadType ,PriceReadValue ,CreateDate ,CreateUserID ) VALUES (" + 3 + " ," + SqlInteger(userid) + " , '$" + EscapeSqlText(pricetypeid) + "$' ," + 0 + " ,'" + EscapeSqlText(pricetypename) + "' ,'" + DateTime.Now.ToString("yyyy/MM/dd") + "' ," + SqlInteger(userid) + ");");
            }
            else
            {
                // Removes only rows whose range is exactly '$id$'.
                sbsql.Append("delete from PriceRightsGroup where PriceRightsType=3 and FKUserInfo=" + SqlInteger(userid) + " and PriceReadRange='$" + EscapeSqlText(pricetypeid) + "$';");
            }
            return SqlHelper.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), sbsql.ToString());
        }

        /// <summary>
        /// 获取快捷设置商品权限列表
        /// </summary>
        public override DataTable GetFastSetCommoditiesRights(string DBName)
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select RightLowerRange as CWLimits from SystemRight where  SystemRightOption=6 AND RightObject = 1 ;");
            return singdtb(SqlHelper.ExecuteDatatable(DbHelperSQL.GetConnectionString(DBName), sqlStr.ToString()), "无服务器范围信息");
        }


        /// <summary>
        /// Parses as a 64-bit integer and re-renders it, so " 42 " becomes "42"; null, non-numeric
        /// or out-of-range input throws instead of reaching the SQL.
        /// </summary>
        private static string SqlInteger(string value)
        {
            long number = long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
    }
}
