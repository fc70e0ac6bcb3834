/*
 * Builds T-SQL for menu-authority and price-type permission records and runs it against the
 * database that DBName resolves to. AddFastSetRightsGroup only returns SQL text, which a caller
 * then hands to UpdateFastSetRightsGroup to execute in one transaction. The other methods read the
 * price types from tb_BaseData, and list, insert or delete rows of tb_Power_WhiteBlackUser. Caller
 * values are passed through EscapeSql and then spliced into the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        public override string AddFastSetRightsGroup(string userid, string limitType, string limitValue)
        {
            StringBuilder strSql = new StringBuilder();
            // With the "白名单" value, two rows are inserted with different MenuId values, one keyed
            // by limitValue and one by userid. The limitValue row takes its CreateDay from
            // DateTime.Now.ToString(), so its text follows the current culture. The userid row
            // uses a literal timestamp.
            if (limitType == "白名单")
            {
                strSql.Append(@"INSERT   INTO  dbo.tb_Power_MenuAuthority
        ( HeaderId ,
          MenuId ,
          CreateMan ,
          CreateDay
        )
VALUES  ( '" + EscapeSql(limitValue) + "' ,       -- HeaderId - char(10)\r\n          5430106 , -- MenuId - int\r\n          '' ,       -- CreateMan - char(10)\r\n          '" + DateTime.Now.ToString() + @"'  -- CreateDay - datetime
        )

INSERT   INTO  dbo.tb_Power_MenuAuthority
        ( HeaderId ,
          MenuId ,
          CreateMan ,
          CreateDay
        )
VALUES  ( '" + EscapeSql(userid) + "' ,       -- HeaderId - char(10)\r\n          5430112 , -- MenuId - int\r\n          '' ,       -- CreateMan - char(10)\r\n          '2021-05-11 16:53:32.020'  -- CreateDay - datetime\r\n        )");

            }
            else
            {
                // Any other limitType inserts both rows under the same MenuId, and the userid row
                // also stores limitType in CreateMan.
                strSql.Append(@"INSERT   INTO  dbo.tb_Power_MenuAuthority
        ( HeaderId ,
          MenuId ,
          CreateMan ,
          CreateDay
        )
VALUES  ( '" + EscapeSql(limitValue) + "' ,       -- HeaderId - char(10)\r\n          5430105 , -- MenuId - int\r\n          '' ,       -- CreateMan - char(10)\r\n          '" + DateTime.Now.ToString() + @"'  -- CreateDay - datetime
        )

INSERT   INTO  dbo.tb_Power_MenuAuthority
        ( HeaderId ,
          MenuId ,
          CreateMan ,
          CreateDay
        )
VALUES  ( '" + EscapeSql(userid) + "' ,       -- HeaderId - char(10)\r\n          5430105 , -- MenuId - int\r\n          '" + EscapeSql(limitType) + "' ,       -- CreateMan - char(10)\r\n          '2021-05-11 16:53:32.020'  -- CreateDay - datetime\r\n        )");

            }
            // Nothing is executed here. The caller passes this batch as the sql argument of
            // UpdateFastSetRightsGroup.
            return strSql.ToString();
        }

        public override int UpdateFastSetRightsGroup(string sql, string DBName)
        {
            // The whole batch goes through DbHelperSQL.ExecuteSqlTran on the connection string
            // that DB.GetSqlStr derives from DBName, and its int result is returned unchanged.
            return DbHelperSQL.ExecuteSqlTran(DB.GetSqlStr(DBName), sql);
        }

        public override DataTable GetWLTPriceRightsList(string userid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Both ID columns come from HeaderId and both name columns are empty strings, so every
            // returned row shows userid in the ID columns.
            strSql.Append(@"SELECT  PriceType AS 价格类型,HeaderId AS 白名单用户ID,'' AS 白名单用户姓名,HeaderId AS 黑名单用户ID ,'' AS  黑名单客户姓名 FROM  dbo.tb_Power_WhiteBlackUser
WHERE  ( HeaderId = '" + EscapeSql(userid) + "' OR HeaderId = '" + EscapeSql(userid) + "')");
            // The 0 argument selects the first result table from the query's output.
            return DB.GetDataTable(DbHelperSQL.Query(DB.GetSqlStr(DBName), strSql.ToString()), 0);
        }

        public override int UpdateWLTPriceRights(string userid, string pricetypeid, string pricetypename, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the exact "增" value inserts. Every other operation deletes the rows matching
            // both userid and pricetypeid.
            if (operation == "增")
            {
                // Each inserted row is tagged with the WhiteBlackType '控价'.
                strSql.Append(@"
INSERT INTO  dbo.tb_Power_WhiteBlackUser
        ( HeaderId ,
          PriceType ,
          PriceTypeName ,
          CreateDay ,
          WhiteBlackType
        )
VALUES  ( '" + EscapeSql(userid) + "' ,       -- HeaderId - char(10)\r\n          '" + EscapeSql(pricetypeid) + "' ,       -- PriceType - char(10)\r\n          '" + EscapeSql(pricetypename) + "' , -- PriceTypeName - nvarchar(30)\r\n          '" + DateTime.Now.ToString() + @"' , -- CreateDay - datetime
          '控价'  -- WhiteBlackType - nvarchar(30)
        )
");
            }
            else
            {
                strSql.Append(@"  delete  tb_Power_WhiteBlackUser WHERE HeaderId= '" + EscapeSql(userid) + "' AND  PriceType =  '" + EscapeSql(pricetypeid) + "'");
            }
            return DbHelperSQL.ExecuteSqlTran(DB.GetSqlStr(DBName), strSql.ToString());
        }

        public override DataTable GetFastSetCommoditiesRights(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only tb_BaseData rows whose TableType is 'PriceType01' are treated as price types.
            strSql.Append(@"SELECT PriceType,PriceTypeName FROM    dbo.tb_BaseData WHERE TableType='PriceType01'");
            return DB.GetDataTable(DbHelperSQL.Query(DB.GetSqlStr(DBName), strSql.ToString()), 0);
        }
    }
}
