/*
 * Builds SQL text by joining fixed fragments from StringTable with escaped caller values, runs it
 * on the database helper for DBName, and returns one table of the result.
 * GetWLTCommoditiesRightsList first derives an optional filter, strauth, from ParId and search. It
 * then picks one of several query shapes by UserId and, for other users, by a value looked up for
 * that user. GetCommoditiesByGroup fills a single template with an escaped group code.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using DBUtility;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		/// <summary>
		/// Every caller-supplied value that reaches the SQL goes through EscapeSqlValue, while the
		/// table and column names come only from StringTable.
		/// </summary>
		public override DataTable GetWLTCommoditiesRightsList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
		{
			String strSql = "";
			String strauth = "";
			String tableName = "";
			String comFiledName = "";
			String buyFiledName = "";
			String okFiledName = "";
			// strauth may be assigned by up to three checks in turn, and only the last one that
			// matches keeps its value.
			if (string.Equals(ParId, ""))
			{
				strauth = string.Concat(StringTable.GetString(420805), EscapeSqlValue(ParId), StringTable.GetString(1928));
			}
			if (ParId.EqualsTo(""))
			{
				strauth = StringTable.GetString(420834);
			}
			// Whether search is null or empty becomes 1 or 0, which is compared with a table
			// constant. On a match, strauth becomes a filter that embeds the escaped search text
			// twice and replaces any filter derived from ParId.
			if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(182424))
			{
				string[] sqlFormat = {
									StringTable.GetString(2783485),
									EscapeSqlValue(search),
									StringTable.GetString(2783536),
									EscapeSqlValue(search),
									StringTable.GetString(2783587),
								 };
				strauth = string.Concat(sqlFormat);
			}
			// The table and column names are read once here and reused by every query shape below.
			tableName = StringTable.GetString(2783626);
			comFiledName = StringTable.GetString(2783649);
			buyFiledName = StringTable.GetString(2783670);
			okFiledName = StringTable.GetString(2783691);
			// This user branch puts the escaped UserId and strauth into one query and does not run
			// the lookup in the else branch.
			if (UserId.EqualsTo(StringTable.GetString(38968)))
			{
				string[] sqlFormat = {
									StringTable.GetString(2783710),
									comFiledName,
									StringTable.GetString(421116),
									okFiledName,
									StringTable.GetString(2783765),
									tableName,
									StringTable.GetString(423621),
									tableName,
									StringTable.GetString(421158),
									buyFiledName,
									StringTable.GetString(421194),
									tableName,
									StringTable.GetString(421344),
									EscapeSqlValue(UserId),
									StringTable.GetString(421379),
									strauth,
									StringTable.GetString(2783790),
								};
				strSql = string.Concat(sqlFormat);
			}
			else
			{
				// FComId is a lookup query for this user. Its single result, com, chooses among
				// the branches below.
				string FComId = string.Concat(StringTable.GetString(421447), EscapeSqlValue(UserId), StringTable.GetString(421548));
				string com = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), FComId, IntConstants.GetInt(182524));
				// For the first known value of com, ParId decides whether strauth is added. With
				// the matching ParId, the query ends without any filter.
				if (com.EqualsTo(StringTable.GetString(71442)))
				{
					if (ParId.EqualsTo(StringTable.GetString(38968)))
					{
						string[] sqlFormat = {
											StringTable.GetString(2783710),
											comFiledName,
											StringTable.GetString(421116),
											okFiledName,
											StringTable.GetString(421135),
											tableName,
											StringTable.GetString(423621),
											tableName,
											StringTable.GetString(421158),
											buyFiledName,
											StringTable.GetString(2783867),
										};
						strSql = string.Concat(sqlFormat);
					}
					else
					{
						string[] sqlFormat = {
											StringTable.GetString(2784083),
											comFiledName,
											StringTable.GetString(421116),
											okFiledName,
											StringTable.GetString(421135),
											tableName,
											StringTable.GetString(423621),
											tableName,
											StringTable.GetString(421158),
											buyFiledName,
											StringTable.GetString(2784136),
											strauth,
											StringTable.GetString(2784245),
										};
						strSql = string.Concat(sqlFormat);
					}
				}
				else if (com.EqualsTo(StringTable.GetString(70850)))
				{
					if (ParId.EqualsTo(StringTable.GetString(38968)))
					{
						string[] sqlFormat = {
											StringTable.GetString(2783710),
											comFiledName,
											StringTable.GetString(421116),
											okFiledName,
											StringTable.GetString(421135),
											tableName,
											StringTable.GetString(423621),
											tableName,
											StringTable.GetString(421158),
											buyFiledName,
											StringTable.GetString(2784322),
										};
						strSql = string.Concat(sqlFormat);
					}
					else
					{
						string[] sqlFormat = {
											StringTable.GetString(2783710),
											comFiledName,
											StringTable.GetString(421116),
											okFiledName,
											StringTable.GetString(421135),
											tableName,
											StringTable.GetString(423621),
											tableName,
											StringTable.GetString(421158),
											buyFiledName,
											StringTable.GetString(2784536),
											strauth,
											StringTable.GetString(2784678),
										};
						strSql = string.Concat(sqlFormat);
					}
				}
				else
				{
					string[] sqlFormat = {
										StringTable.GetString(2783710),
										comFiledName,
										StringTable.GetString(421116),
										okFiledName,
										StringTable.GetString(421135),
										tableName,
										StringTable.GetString(423621),
										tableName,
										StringTable.GetString(421158),
										buyFiledName,
										StringTable.GetString(421907),
										tableName,
										StringTable.GetString(421344),
										EscapeSqlValue(UserId),
										StringTable.GetString(2784719),
										strauth,
										StringTable.GetString(2784245),
									};
					strSql = string.Concat(sqlFormat);
				}
			}
			// The table index comes from a constant, so the method returns only that one table of
			// the DataSet.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(182808)];
		}
		public override DataTable GetCommoditiesByGroup(string PtypeCode, string DBName)
		{
			StringBuilder strSql = new StringBuilder();
			// string.Format puts the escaped PtypeCode into the template's placeholder.
			strSql.Append(string.Format(StringTable.GetString(422065), EscapeSqlValue(PtypeCode)));
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql.ToString()).Tables[IntConstants.GetInt(182812)];
		}
	}
}
