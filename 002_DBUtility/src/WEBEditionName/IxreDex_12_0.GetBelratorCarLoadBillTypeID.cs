/*
 * Looks up a weighing-bill type for a loading bill: it picks a type ID and two column names from
 * the direction, then, depending on a check of BillID, runs a SQL query assembled from fragments
 * against the database named by DBName or returns an empty table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Management;
using System.Net.Sockets;
using System.Text;
using System.Web;
using DBUtility;
using Support;

namespace DBUtility.WEBEditionName
{
	///<summary>
	///通道系统。
	///</summary>
	public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// 羊绒车装载通道系统根据BillID获取磅单类型BillTypeID
        /// </summary>
        public override DataTable GetBelratorCarLoadBillTypeID(string BillID, string BillType, ref string BillTypeID, string DBName)
        {
            string BillTypeName = "";
            string BillDateName = "";
            string strSql = "";
            // Any value other than exactly 出站 takes the else branch and gets ID 39.
            if (BillType.Equals("出站"))
            {
                BillTypeName = "出厂皮1";
                BillDateName = "出厂皮1日期";
                BillTypeID = "150";
            }
            else
            {
                BillTypeName = "入厂皮1";
                BillDateName = "入厂皮1日期";
                BillTypeID = "39";
            }
            
            // BillID's emptiness becomes 1 or 0 and is compared with a constant to choose between
            // querying and the empty table.
            if ((string.IsNullOrEmpty(BillID) ? 1 : 0) == IntConstants.GetInt(201772))
            {
                string[] sqlPars = StringArrayFactory.CreateStringArray(IntConstants.GetInt(201776));
                sqlPars[IntConstants.GetInt(201780)] = "erp";
                sqlPars[IntConstants.GetInt(201784)] = BillDateName;
                sqlPars[IntConstants.GetInt(201788)] = "开平车时间";
                sqlPars[IntConstants.GetInt(201792)] = BillTypeName;
                sqlPars[IntConstants.GetInt(201796)] = StringTable.GetString(1877982);
                // Doubling single quotes keeps BillID inside its SQL string literal.
                sqlPars[IntConstants.GetInt(201800)] = BillID.Replace("'", "''");
                sqlPars[IntConstants.GetInt(201804)] = "Undeclared_Epidemic";
                strSql = string.Concat(sqlPars);
                // BillTypeID is already set, so callers receive it through the ref parameter on
                // either path.
                return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(201808)];
            }
            else return new DataTable();

        }
    }
}
