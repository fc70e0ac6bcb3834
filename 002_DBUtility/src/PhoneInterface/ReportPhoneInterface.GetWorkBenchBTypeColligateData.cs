/*
 * Reads one database's query results and hands them back to phone callers.
 * GetWorkBenchBTypeColligateData runs a query for the request and copies single values from one
 * result table into a dictionary keyed by column name. It also adds that same table whole.
 * GetARAPTotal looks up the header of one bill. When the lookup finds rows, it builds a PrintARAP
 * from them and returns whatever SelfHolder1302.Invoke produces for it. Both methods pick the
 * database with SQLDBManger.getDbHelper and run the SQL through SingletonHolder022.ExecuteDataSet.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
namespace DBUtility.PhoneInterface
{
	internal partial class ReportPhoneInterface : BasePhoneInterface
	{
		public override Dictionary<string, object> GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject m)
		{
			DataSet dataSetsql_sel_Select_BTypeSupV = new DataSet();
			Dictionary<string, object> dictionaryVersion = new Dictionary<string, object>();
			string sql = string.Empty;
			// The SQL text is a format template filled with the query argument built from m. The
			// target database name also comes from m, so everything the query depends on is
			// carried by the request object.
			sql = string.Format(StringTable.GetString(5946205), SentinelPrimary093.GetQueryArgument(m));
			dataSetsql_sel_Select_BTypeSupV = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDBName(m)), sql);
			// This is a second reference to the same dictionary, not a copy, so the entry added
			// through it lands in the returned result.
			Dictionary<string, object> dictionary = dictionaryVersion;
			string key = StringTable.GetString(4649363);
			// If the table's row count is not above the threshold constant, the value is an empty
			// string rather than an exception. Otherwise it reads the column whose name equals the
			// dictionary key. The following lines follow the same rule for each field.
			string value = ((dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282060)].Rows.Count <= IntConstants.GetInt(282064)) ? "" : dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282068)].Rows[IntConstants.GetInt(282072)][StringTable.GetString(4649363)].ToString());
			// Dictionary.Add throws on a repeated key, so every looked-up key string must differ
			// from the others.
			dictionary.Add(key, value);
			dictionaryVersion.Add(StringTable.GetString(4649388), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282076)].Rows.Count > IntConstants.GetInt(282080)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282084)].Rows[IntConstants.GetInt(282088)][StringTable.GetString(4649388)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649413), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282092)].Rows.Count > IntConstants.GetInt(282096)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282100)].Rows[IntConstants.GetInt(282104)][StringTable.GetString(4649413)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649438), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282108)].Rows.Count > IntConstants.GetInt(282112)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282116)].Rows[IntConstants.GetInt(282120)][StringTable.GetString(4649438)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4241072), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282124)].Rows.Count > IntConstants.GetInt(282128)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282132)].Rows[IntConstants.GetInt(282136)][StringTable.GetString(4241072)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649463), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282140)].Rows.Count > IntConstants.GetInt(282144)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282148)].Rows[IntConstants.GetInt(282152)][StringTable.GetString(4649463)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649478), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282156)].Rows.Count > IntConstants.GetInt(282160)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282164)].Rows[IntConstants.GetInt(282168)][StringTable.GetString(4649478)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649491), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282172)].Rows.Count > IntConstants.GetInt(282176)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282180)].Rows[IntConstants.GetInt(282184)][StringTable.GetString(4649491)].ToString() : "");
			dictionaryVersion.Add(StringTable.GetString(4649514), (dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282188)].Rows.Count > IntConstants.GetInt(282192)) ? dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282196)].Rows[IntConstants.GetInt(282200)][StringTable.GetString(4649514)].ToString() : "");
			// The value stored here is the whole DataTable, not a string. The dictionary therefore
			// mixes strings and a table, and callers must cast by key.
			dictionaryVersion.Add(StringTable.GetString(4649531), dataSetsql_sel_Select_BTypeSupV.Tables[IntConstants.GetInt(282204)]);
			return dictionaryVersion;
		}

		public override object GetARAPTotal(string DBName, string BillNumberID, string BillType)
		{
			// A null BillNumberID becomes empty text. Any single quote is doubled before it is
			// placed inside the SQL literal, so a value like O'Neil becomes O''Neil.
			string sql = string.Format(StringTable.GetString(5949123), (BillNumberID ?? string.Empty).Replace("'", "''"));
			DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(282208)];
			// Only a result with rows above the threshold leads to the PrintARAP call. Otherwise
			// the method falls through to a plain boolean.
			if (table.Rows.Count > IntConstants.GetInt(282212))
			{
				// The admin key is a fixed string. The bill id and database name are passed
				// through unchanged, and every other field is read from one row of the lookup
				// result.
				return SelfHolder1302.Invoke(this, new PrintARAP
				{
					ComID = BillNumberID,
					DBSql = DBName,
					AdminKey = StringTable.GetString(70850),
					BillType = BillType,
					BillTitle = table.Rows[IntConstants.GetInt(282216)][StringTable.GetString(4660756)].ToString(),
					BTypeCName = table.Rows[IntConstants.GetInt(282220)][StringTable.GetString(4660773)].ToString(),
					ManagerName = table.Rows[IntConstants.GetInt(282224)][StringTable.GetString(4660796)].ToString(),
					E_Mail = table.Rows[IntConstants.GetInt(282228)][StringTable.GetString(4660813)].ToString(),
					Tel = table.Rows[IntConstants.GetInt(282232)][StringTable.GetString(4241072)].ToString(),
					FaxNo = table.Rows[IntConstants.GetInt(282236)][StringTable.GetString(4241087)].ToString(),
					AccountName = table.Rows[IntConstants.GetInt(282240)][StringTable.GetString(4660844)].ToString(),
					OpenBankName = table.Rows[IntConstants.GetInt(282244)][StringTable.GetString(4649463)].ToString()
				});
			}
			// Because the return type is object, callers may get either the Invoke result or this
			// boolean and must check which one they have.
			return IntConstants.GetInt(282248) != 0;
		}
	}
}
