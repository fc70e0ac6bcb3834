/*
 * Prepares the Params table of a SQLite database and builds the lookup lists that the phone
 * screens search. InitializeCSH uses the row counts of UPDATE statements to check which parameter
 * rows exist. When some are missing it runs Sql_InitializeCSH with the names it checked. When all
 * are present it clears the device and operator fields, stamps DateTime and UpLoad, and calls
 * UpdateUpLoad. Each list method turns the search text into a WHERE condition with single quotes
 * doubled. It runs the query through a new SQLiteSyvoVio on DbName and converts the resulting data
 * set with DSToDT.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        #region 初始化参数
        /// <summary>
        /// 获取并初始化参数
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="typeid">整车单位系数</param>
        /// <param name="xiwamaxnumber">阙值</param>
        /// <returns>是否成功</returns>
        public bool InitializeCSH(string DbName, string typeid, string xiwamaxnumber)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Append returns the same builder, so every variable below refers to stringBuilder and
            // the text grows into one statement with nine names in the IN list. Setting ParamValue
            // to itself changes nothing, but each matched row is still counted.
            StringBuilder update = stringBuilder.Append("UPDATE Params SET ParamValue=ParamValue WHERE ParamName in(");
            StringBuilder loginname = stringBuilder.Append("'LoginName',");
            StringBuilder loginPassWord = stringBuilder.Append("'LoginPassWord',");
            StringBuilder httpurl = stringBuilder.Append("'HttpUrl',");
            StringBuilder isHhScanStockCostFY = stringBuilder.Append("'IsHhScanStockCostFY',");
            StringBuilder isHhScanStockBarCode = stringBuilder.Append("'IsHhScanStockBarCode',");
            StringBuilder isStockOrService = stringBuilder.Append("'IsStockOrService',");
            StringBuilder isboxbarcode = stringBuilder.Append("'IsBoxBarCode',");
            StringBuilder mark1 = stringBuilder.Append("'HttpBaoSongMark1',");
            StringBuilder mark2 = stringBuilder.Append("'HttpBaoSongMark2')");
            //返回受影响的行数
            if (new SQLiteSyvoVio(DbName).ExecuteNonQuery(stringBuilder.ToString()) < 9)
            {
                string sql = ORSqlConstant.Sql_InitializeCSH;
                string[] cid = new string[] { "TypeID", "IxverixMaxNumber" };
                // The static overload is used here, not the DbName instance.
                SQLiteSyvoVio.ExecuteNonQuery(sql, cid);
                return true;
            }
            else
            {
                stringBuilder = new StringBuilder();
                // Empties the five device and operator values, leaving the rows in place.
                StringBuilder clear = stringBuilder.Append("UPDATE Params SET ParamValue='' WHERE ParamName in(");
                StringBuilder deviceCode = stringBuilder.Append("'DeviceCode',");
                StringBuilder deviceName = stringBuilder.Append("'DeviceName',");
                StringBuilder xianBieName = stringBuilder.Append("'XianBieName',");
                StringBuilder operatorName = stringBuilder.Append("'OperatorName',");
                StringBuilder finalCode = stringBuilder.Append("'FinalCode');");
                new SQLiteSyvoVio(DbName).ExecuteNonQuery(stringBuilder.ToString());
                StringBuilder dateTime = stringBuilder.Append("UPDATE Params SET ParamValue='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE ParamName='DateTime';");
                new SQLiteSyvoVio(DbName).ExecuteNonQuery(stringBuilder.ToString());
                stringBuilder = new StringBuilder();
                // Writes the current local time in the form yyyy-MM-dd HH:mm:ss into both DateTime
                // and UpLoad. Fewer than 2 affected rows means at least one of those rows is
                // missing.
                StringBuilder updateParam = stringBuilder.Append("UPDATE Params SET ParamValue=");
                StringBuilder paramValueDateTime = stringBuilder.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                StringBuilder strWhere = stringBuilder.Append(" WHERE ParamName in(");
                StringBuilder dateTimeName = stringBuilder.Append("'DateTime',");
                StringBuilder upLoadName = stringBuilder.Append("'UpLoad')");
                if (new SQLiteSyvoVio(DbName).ExecuteNonQuery(stringBuilder.ToString()) < 2)
                {
                    string sql = ORSqlConstant.Sql_InitializeCSH;
                    string[] cid = new string[] { "DateTime", "UpLoad" };
                    SQLiteSyvoVio.ExecuteNonQuery(sql, cid);
                    return true;
                }
                else
                {
                    // This branch runs when both rows exist. Every path of the method returns
                    // true, whatever the database calls report.
                    bool result = UpdateUpLoad(DbName, "JieGuoSaveSuccess");
                    return true;
                }
            }
        }
        #endregion
        public override DataTable GetATypeCYList(string DbName, string strWhere)
        {
            // strWhere must not be null because its Length is read. Empty text selects every row
            // whose ItemCode is not empty.
            if (strWhere.Length != 0)
            {
                // Doubling single quotes keeps the search text inside the SQL string literal. For
                // example, O'Ring becomes ItemCode Like '%O''Ring%'.
                strWhere = "ItemCode Like '%" + strWhere.Replace("'", "''") + "%'";
            }
            else
            {
                strWhere = "ItemCode<>''";
            }
            string sqlstr = "SELECT ItemID,ItemCode, ItemName ,IsSelect FROM Data_ScanningProcessItem WHERE " + strWhere;
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public override DataTable GetFeiYongCYList(string DbName, string strWhere)
        {
            if (strWhere.Length != 0)
            {
                strWhere = "ItemCode Like '%" + strWhere.Replace("'", "''") + "%'";
            }
            else
            {
                // Without search text the condition ItemID<>0 is used. With search text the filter
                // is on ItemCode.
                strWhere = "ItemID<>0";
            }
            string sqlstr = "SELECT FeeName ,FeeCode ,FeeTotal FROM Data_FeeItem WHERE " + strWhere;
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public override DataTable GetIncomeCYList(string DbName, string strWhere)
        {
            if (strWhere.Length != 0)
            {
                strWhere = "ItemCode Like '%" + strWhere.Replace("'", "''") + "%'";
            }
            else
            {
                strWhere = "ItemID<>0";
            }
            // The same ItemCode and ItemID conditions as the fee list are applied to Data_Water.
            string sqlstr = "SELECT WaterName,WaterCode FROM Data_Water WHERE " + strWhere;
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public override DataTable GetPTypeCYList(string DbName, string strWhere)
        {
            string CustomerID = string.Empty;
            if (strWhere.Length != 0)
            {
                //注意条件加单引号
                strWhere = "ItemName Like " + "'%" + strWhere.Replace("'", "''") + "%'";
            }
            else
            {
                strWhere = "PTypeID<>0";
            }
            #region  20150810修改scanningprocessid字段获取方式
            // The login name is read through the static SQLiteSyvoVio.GetValue, not through the
            // DbName instance. It is escaped before being placed in quotes.
            CustomerID = CommonMD.StringTool.ParseString(SQLiteSyvoVio.GetValue("Params", "LoginName")).Replace("'", "''");
            #endregion
            // The login name restricts both ScanningProcessID and CustomerID. For example, with
            // login A01 and search bolt the query ends WHERE ScanningProcessID='A01' AND
            // CustomerID='A01' AND ItemName Like '%bolt%'.
            string[] sqlstrArr = new string[] { "SELECT PTypeID,PTypeName,PriceLevelName1 ,PriceLevelID1 ,PriceLevelID2,PriceLevelName2 ,PriceLevelID3,PriceLevelName3 ,PriceLevelID4,PriceLevelName4 ,PriceLevelID5,PriceLevelName5,PriceLevelID6 ,PriceLevelName6" +
           " FROM Data_PType WHERE ScanningProcessID='", CustomerID, "' AND CustomerID='", CustomerID, "' AND ", strWhere };
            string sqlstr = string.Concat(sqlstrArr);
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public override DataTable GetPTypeUnitCYList(string DbName, string strWhere)
        {
            // Passing null adds neither the rownum column nor the unit-code match.
            return GetPTypeUnitCYList(DbName, strWhere, null);
        }

        /// <summary>
        /// 获取货品单位列表
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="strWhere">条件</param>
        /// <param name="index">搜索行数</param>
        /// <returns>货品单位列表</returns>
        public DataTable GetPTypeUnitCYList(string DbName, string strWhere, int? index)
        {
            string s2 = string.Empty;
            string s22 = string.Empty;
            string s20 = string.Empty;
            if (strWhere.Length != 0)
            {
                string escaped = strWhere.Replace("'", "''");
                string value = escaped;
                long id;
                // Text that parses as a whole number with an optional leading sign is compared
                // unquoted. Anything else is compared as a quoted string. For example, "42" gives
                // PTypeID=42, while "A-7" or " 42" gives PTypeID='A-7' or PTypeID=' 42'.
                if (!long.TryParse(strWhere, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id))
                {
                    value = "'" + escaped + "'";
                }
                strWhere = "PTypeID=" + value;
                // The LIKE pattern matches the search value anywhere in the unit code. It is only
                // used when index is given.
                s20 = "UnitCode Like " + "'%" + escaped + "%'";
            }
            else
            {
                strWhere = "1=1";
            }
            if (null != index)
            {
                // A row limit adds rownum to the select list and appends the rownum limit together
                // with the unit-code match. For example, index 5 and search 42 give
                // ...ScaleOrg,rownum ... AND PTypeID=42 AND rownum<=5 AND UnitCode Like '%42%'.
                s22 = ",rownum";
                string[] sqlstrArr = new string[] { " AND rownum<=", index.ToString(), " AND ", s20, " " };
                s2 = string.Concat(sqlstrArr);
            }
            // When the search text is empty, strWhere holds a condition that matches every unit.
            string[] s = new string[] { "SELECT PTypeID,Data_PTypeUnit.UnitID,UnitName,UnitCode,ScaleOrg", s22, " FROM Data_PTypeUnit, Data_PUnit WHERE Data_PTypeUnit.UnitID=Data_PUnit.UnitID AND ", strWhere, s2 };
            // The join on UnitID pairs each product-unit row with its unit name and code.
            string sqlstr = string.Concat(s);
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            if (strWhere.Length != 0)
            {
                // The leading AND attaches this match to the fixed conditions. Empty search text
                // leaves strWhere empty, so only the fixed conditions apply.
                strWhere = " AND TrackID" + " LIKE '%" + strWhere.Replace("'", "''") + "%' ";
            }
            // Only tracks with FinalMark 0 and a ResidueMark above zero are listed, each joined to
            // its product name.
            string sqlstr = "SELECT TrackID, PUnitName, ResidueMark, TrackMark,Data_PType.PTypeName FROM Data_GoodsTrack, Data_PType WHERE Data_PType.PTypeID=Data_GoodsTrack.PTypeID AND FinalMark=0 AND ResidueMark >0 " + strWhere;
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }

        public DataTable GetGsGoodsStocksCYList(string DbName, string strWhere)
        {
            // Returns stockid and stockname for every row of Data_Stock, without filtering.
            string sqlstr = "select stockid,stockname from Data_Stock";
            return CommonMD.DSToDTClass.DSToDT(new SQLiteSyvoVio(DbName).GetDataSet(sqlstr), 0);
        }
    }
}
