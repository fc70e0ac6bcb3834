/*
 * Runs a tree query for one of several node types against a named database and returns a single
 * result table. Each method maps TypeT to a query text through a chain of exact, case-sensitive
 * string comparisons, binds id as its only SQL parameter, and runs it on the helper for DBName.
 * The two methods share this flow but use different type sets and query texts.
 */
using System.Data;
using System.Data.SqlClient;
using Support;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
		
		/// <summary>
		/// GetTreeSelect recognises eight TypeT values; the first match in the chain decides the
		/// query.
		/// </summary>
		public override DataTable GetTreeSelect(string DBName, string TypeT, string id)
		{
			string empty = string.Empty;
			string typeT = TypeT;
			if (typeT == StringTable.GetString(197049))
			{
				empty = StringTable.GetString(197067);
			}
			else if (typeT == StringTable.GetString(197052))
			{
				empty = StringTable.GetString(197207);
			}
			else if (typeT == StringTable.GetString(197055))
			{
				empty = StringTable.GetString(197347);
			}
			else if (typeT == StringTable.GetString(197058))
			{
				empty = StringTable.GetString(197487);
			}
			else if (typeT == StringTable.GetString(14722))
			{
				empty = StringTable.GetString(197627);
			}
			else if (typeT == StringTable.GetString(197061))
			{
				empty = StringTable.GetString(197773);
			}
			else if (typeT == StringTable.GetString(14169))
			{
				empty = StringTable.GetString(197969);
			}
			else if (typeT == StringTable.GetString(197064))
			{
				empty = StringTable.GetString(198163);
			}
			// The id argument is the query's only bound parameter.
			SqlParameter sqlParameter = new SqlParameter(StringTable.GetString(99511), id);
			DbHelperSQL dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
			string cus = empty;
			SqlParameter[] array = new SqlParameter[1];
			array[0] = sqlParameter;
			DataSet ds = QueryExecutor.GetDataSet(dbHelper, cus, array);
			// The returned table index comes from a constant lookup rather than being fixed at
			// zero.
			int num = IntConstants.GetInt(38856);
			return ds.Tables[num];
		}
		
		/// <summary>
		/// GetParentsByTypeID handles only five of those TypeT values, each with its own query
		/// text.
		/// </summary>
		public override DataTable GetParentsByTypeID(string DBName, string TypeT, string id)
		{
			string empty = string.Empty;
			string typeT = TypeT;
			if (typeT == StringTable.GetString(197055))
			{
				empty = StringTable.GetString(198359);
			}
			else if (typeT == StringTable.GetString(14722))
			{
				empty = StringTable.GetString(198545);
			}
			else if (typeT == StringTable.GetString(197061))
			{
				empty = StringTable.GetString(198737);
			}
			else if (typeT == StringTable.GetString(14169))
			{
				empty = StringTable.GetString(198951);
			}
			else if (typeT == StringTable.GetString(197064))
			{
				empty = StringTable.GetString(199163);
			}
			// This parameter is named by a different lookup key than the one in GetTreeSelect.
			SqlParameter sqlParameter = new SqlParameter(StringTable.GetString(199377), id);
			DbHelperSQL dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
			string cus = empty;
			SqlParameter[] array = new SqlParameter[1];
			array[0] = sqlParameter;
			DataSet ds = QueryExecutor.GetDataSet(dbHelper, cus, array);
			int num = IntConstants.GetInt(38868);
			return ds.Tables[num];
		}
	}
}
