/*
 * Builds and runs SQL queries for a phone interface. ZENMEFENGetPTypeListBySearch assembles one
 * query from fragments in Support.StringTable. It chooses fragments by fields of the request model
 * and by a per-database setting, and splices in request text after escaping it with
 * EscapeSqlLiteral. It may first run a small query to fetch a value for the main one, then returns
 * a table from the result. WeChatLoginGetInfo passes its model value as a SqlParameter instead.
 * Both methods get their database helper from a key derived from the model.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
     /// <summary>
     /// sql5, sql1, sql2, whereSql and orderSql must all be settled before the final assembly.
     /// selectSql is a format string whose arguments are sql5, accountName, sql2 and the escaped
     /// search type, so a branch that skips setting one of them changes the query text.
     /// </summary>
     public override DataTable ZENMEFENGetPTypeListBySearch(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            string accountName = Support.DefaultHolder28.GetValue(this, Support.ModelSerializer.GetDbKey(Model));
           string DBConnection = Support.StringTable.GetString(913);
string accountNo = Model.BTypeID;
// Both arguments are passed by ref. Whatever Resolve leaves in accountNo (initially Model.BTypeID)
// and DBConnection (initially a table string) is what the query uses.
Support.DefaultHolder100.Resolve(this, Support.ModelSerializer.GetDbKey(Model), ref accountNo, ref DBConnection);
// productGUID depends on Model.SearchValue and is used only in the branch selected by
// ProtectedHolder049.
string productGUID = Support.SelfHolder141.GetValue(this, Support.ModelSerializer.GetDbKey(Model), Model.SearchValue);
            string sql5 = Support.StringTable.GetString(5075528);
string sql1 = "";
            string sql2 = "";
            // The Holder059 value picks how sql5 is extended. One match appends a single
            // condition, and the other wraps the same escaped value four times between fixed
            // fragments. Any other value leaves sql5 as loaded.
            if (string.Equals(Support.Holder059.GetValue(Model), Support.StringTable.GetString(5075381)))
            {
                sql5 = Support.SingletonHolder28.AppendCondition(sql5, Support.StringTable.GetString(5075557), EscapeSqlLiteral(Support.StaticHolder061.GetValue(Model)), Support.StringTable.GetString(4221903));
            }
            else if (string.Equals(Support.Holder059.GetValue(Model), Support.StringTable.GetString(5075789)))
            {
                // The slots are filled at indexes from IntConstants and joined in index order.
                // string.Concat treats any unfilled (null) slot as an empty string.
                string[] textList = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(259136));
                textList[Support.IntConstants.GetInt(259140)] = sql5;
                textList[Support.IntConstants.GetInt(259144)] = Support.StringTable.GetString(5075808);
                textList[Support.IntConstants.GetInt(259148)] = EscapeSqlLiteral(Support.StaticHolder061.GetValue(Model));
                textList[Support.IntConstants.GetInt(259152)] = Support.StringTable.GetString(5075855);
                textList[Support.IntConstants.GetInt(259156)] = EscapeSqlLiteral(Support.StaticHolder061.GetValue(Model));
                textList[Support.IntConstants.GetInt(259160)] = Support.StringTable.GetString(5075900);
                textList[Support.IntConstants.GetInt(259164)] = EscapeSqlLiteral(Support.StaticHolder061.GetValue(Model));
                textList[Support.IntConstants.GetInt(259168)] = Support.StringTable.GetString(5076138);
                textList[Support.IntConstants.GetInt(259172)] = EscapeSqlLiteral(Support.StaticHolder061.GetValue(Model));
                textList[Support.IntConstants.GetInt(259176)] = Support.StringTable.GetString(5076366);
                sql5 = string.Concat(textList);
            }
            // The extra fragment is appended only when the per-database setting equals the given
            // string. This happens after the Holder059 branch, so it extends whichever form sql5
            // took.
            if(string.Equals(Support.IrisForge.GetSetting(Support.ModelSerializer.GetDbKey(Model), Support.StringTable.GetString(5023216)), Support.StringTable.GetString(253293)))
            {
                sql5 = Support.SingletonHolder0104.Concat(sql5, Support.StringTable.GetString(5076379));
            }
            string orderSql, whereSql, sql;
            // sql1 and sql2 are always set together here, so the final text never mixes fragments
            // from the two branches.
            if (string.Equals(Support.ProtectedHolder049.GetValue(Model), Support.StringTable.GetString(5043482)))
            {
                sql2 = string.Format(Support.StringTable.GetString(5076410), EscapeSqlLiteral(accountNo), DBConnection, EscapeSqlLiteral(productGUID));
                sql1 = Support.StringTable.GetString(5067507);
            }
            else
            {
                string sForeignCurrency = Support.StringTable.GetString(4127097);
                string sCcyno = Model.PriceType;
                // A rate lookup runs only for this one PriceType value. Otherwise sForeignCurrency
                // keeps its default string from the table.
                if (string.Equals(sCcyno, Support.StringTable.GetString(4127136)))
                {
                    string funcExRate = string.Format(string.Concat(Support.StringTable.GetString(4126828), EscapeSqlLiteral(sCcyno), Support.StringTable.GetString(4127048)), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259180)));
                    // This reads a named column from a fixed row of a fixed table. If that row is
                    // absent, the DataRowCollection indexer throws rather than falling back to the
                    // default.
                    sForeignCurrency = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.ModelSerializer.GetDbKey(Model)), funcExRate).Tables[Support.IntConstants.GetInt(259184)].Rows[Support.IntConstants.GetInt(259188)][Support.StringTable.GetString(229531)].ToString();
                }
                sql2 = string.Format(Support.StringTable.GetString(5067578), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259192)));
                sql1 = string.Concat(Support.StringTable.GetString(5067754), sForeignCurrency, Support.StringTable.GetString(5067775));
            }
            // A null or empty SearchValue gives the unfiltered where text and its own ordering.
            // Otherwise the escaped search value is inserted twice.
            if(string.IsNullOrEmpty(Model.SearchValue))
            {
                whereSql = string.Format(Support.StringTable.GetString(5076696), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259196)));
                orderSql = Support.StringTable.GetString(5077962);
            }
            else
            {               
                string[] textList1 = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(259200));
                textList1[Support.IntConstants.GetInt(259204)] = Support.StringTable.GetString(5078102);
                textList1[Support.IntConstants.GetInt(259208)] = EscapeSqlLiteral(Model.SearchValue);
                textList1[Support.IntConstants.GetInt(259212)] = Support.StringTable.GetString(5078728);
                textList1[Support.IntConstants.GetInt(259216)] = EscapeSqlLiteral(Model.SearchValue);
                textList1[Support.IntConstants.GetInt(259220)] = Support.StringTable.GetString(190322);
                // The joined text is itself used as a format string, with the arguments supplied
                // by the factory.
                whereSql = string.Format(string.Concat(textList1), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259224)));
                orderSql = Support.StringTable.GetString(5079694);
            }
            string[] textList2 = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(259228));
            textList2[Support.IntConstants.GetInt(259232)] = Support.StringTable.GetString(5079846);
            textList2[Support.IntConstants.GetInt(259236)] = sql1;
            textList2[Support.IntConstants.GetInt(259240)] = Support.StringTable.GetString(5080350);
            textList2[Support.IntConstants.GetInt(259244)] = orderSql;
            textList2[Support.IntConstants.GetInt(259248)] = Support.StringTable.GetString(5081460);
            string selectSql = string.Concat(textList2);
            object[] formatArgs = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259252));
            formatArgs[Support.IntConstants.GetInt(259256)] = sql5;
            formatArgs[Support.IntConstants.GetInt(259260)] = accountName;
            formatArgs[Support.IntConstants.GetInt(259264)] = sql2;
            formatArgs[Support.IntConstants.GetInt(259268)] = EscapeSqlLiteral(Model.SearchType.ToString());
            // whereSql goes in front of the formatted select text and is not itself passed through
            // selectSql's format.
            sql = Support.SingletonHolder0104.Concat(whereSql, string.Format(selectSql, formatArgs));
            DataTable dt = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.ModelSerializer.GetDbKey(Model)), sql.ToString()).Tables[Support.IntConstants.GetInt(259272)];
            return dt;
        }
                public override DataTable WeChatLoginGetInfo(Model.PubInterModel model)
        {       
                        // The model value is sent as a parameter rather than spliced into the SQL
                        // text, so it needs no escaping.
                        SqlParameter[] arrSqlPara = Support.SqlParameterArrayFactory.CreateArray(Support.IntConstants.GetInt(259276));
                        arrSqlPara[Support.IntConstants.GetInt(259280)] = new SqlParameter(Support.StringTable.GetString(4436347), Support.Marker058.GetValue(model));
                        string sql = string.Format(Support.StringTable.GetString(5082996), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(259284)));
                        return Support.QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DBName), sql, arrSqlPara).Tables[Support.IntConstants.GetInt(259288)];
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned as null, which string.Format and string.Concat
        /// both render as empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }    
}
