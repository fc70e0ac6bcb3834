/*
 * Gathers detail, price and related data for one product from the company's database and returns
 * it as a dictionary of strings and tables. Each query text is assembled from string-table
 * fragments and escaped model values, then run through SingletonHolder022.ExecuteDataSet on the
 * helper for the model's company ID. The price rule decides how the detail condition and the price
 * query are built.
 */
using static Model.ShoppingClassModel;
using Support;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
	internal partial class ReportPhoneInterface : BasePhoneInterface
	{
		public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage)
		{
			// Fetched once and reused in both the detail query and the related query.
			string titleInFieldDispForPType = DefaultHolder28.GetTitleInFieldDispForPType(this, ModelSerializer.GetCompanyID(Model));
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			string priceTypeFilter = "";
			string condition = "";
			string strSql;
			DataTable detailTable;
			DataTable priceTable;
			DataTable relatedTable;
			// When PriceRule matches, the price type filters directly; otherwise a value looked up
			// by the escaped GraspKTypeID feeds the condition. The same test recurs below, so both
			// queries follow one branch.
			if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
			{
				priceTypeFilter = string.Format(StringTable.GetString(6199160), EscapeSqlValue(Model.PriceType));
				condition = StringTable.GetString(6199304);
			}
			else
			{
				string shopStyle = EscapeSqlValue(Model.GraspKTypeID);
				string pTypeSql = string.Format(string.Concat(StringTable.GetString(4126828), shopStyle, StringTable.GetString(4127048)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(285188)));
				// An empty lookup result makes the row indexer throw, so no dictionary is
				// returned.
				string pTypeValue = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCompanyID(Model)), pTypeSql).Tables[IntConstants.GetInt(285192)].Rows[IntConstants.GetInt(285196)][StringTable.GetString(229531)].ToString();
				condition = string.Concat(StringTable.GetString(6199379), pTypeValue, StringTable.GetString(6199402));
			}
			// The condition is joined into the template itself, so it becomes part of the format
			// string filled by the parameters below.
			string sqlFormat = string.Concat(StringTable.GetString(6199467), condition, StringTable.GetString(6200155));
			object[] parameters = ObjectArrayFactory.CreateArray(IntConstants.GetInt(285200));
			parameters[IntConstants.GetInt(285204)] = EscapeSqlValue(Model.PTypeID);
			// Inserted unescaped; priceTypeFilter was already escaped when built.
			parameters[IntConstants.GetInt(285208)] = titleInFieldDispForPType;
			parameters[IntConstants.GetInt(285212)] = priceTypeFilter;
			parameters[IntConstants.GetInt(285216)] = EscapeSqlValue(FalconAtlas.GetGoodType(Model));
			strSql = string.Format(sqlFormat, parameters);
			detailTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCompanyID(Model)), strSql.ToString()).Tables[IntConstants.GetInt(285220)];
			if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
			{
				strSql = string.Format(StringTable.GetString(6202423), EscapeSqlValue(Model.PTypeID), EscapeSqlValue(Model.PriceType));
			}
			else
			{
				// Repeats the lookup above, issuing that query a second time.
				string shopStyle = EscapeSqlValue(Model.GraspKTypeID);
				string pTypeSql = string.Format(string.Concat(StringTable.GetString(4126828), shopStyle, StringTable.GetString(4127048)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(285224)));
				string pTypeValue = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCompanyID(Model)), pTypeSql).Tables[IntConstants.GetInt(285228)].Rows[IntConstants.GetInt(285232)][StringTable.GetString(229531)].ToString();
				// The looked-up value is placed three times between fixed fragments; PTypeID then
				// fills the format placeholder.
				string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(285236));
				sqlParts[IntConstants.GetInt(285240)] = StringTable.GetString(6203829);
				sqlParts[IntConstants.GetInt(285244)] = pTypeValue;
				sqlParts[IntConstants.GetInt(285248)] = StringTable.GetString(6178707);
				sqlParts[IntConstants.GetInt(285252)] = pTypeValue;
				sqlParts[IntConstants.GetInt(285256)] = StringTable.GetString(6204153);
				sqlParts[IntConstants.GetInt(285260)] = pTypeValue;
				sqlParts[IntConstants.GetInt(285264)] = StringTable.GetString(6204246);
				strSql = string.Format(string.Concat(sqlParts), EscapeSqlValue(Model.PTypeID));
			}
			priceTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCompanyID(Model)), strSql.ToString()).Tables[IntConstants.GetInt(285268)];
			strSql = string.Format(StringTable.GetString(5074557), EscapeSqlValue(Model.PTypeID), titleInFieldDispForPType);
			relatedTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCompanyID(Model)), strSql.ToString()).Tables[IntConstants.GetInt(285272)];
			// Parallel to rowIds: entry i of each is used together, so both arrays must keep equal
			// length (19 now).
			int[] keyIds = new int[]
			{
				403862, 5075315, 5075324, 5075343, 1018402, 1018419, 27952, 1278283, 1216173, 104573,
				104523, 5075362, 5075381, 5075396, 229778, 5075421, 5075444, 5075467, 5075492
			};
			int[] rowIds = new int[]
			{
				285276, 285280, 285284, 285288, 285292, 285296, 285300, 285304, 285308, 285312,
				285316, 285320, 285324, 285328, 285332, 285336, 285340, 285344, 285348
			};
			for (int i = 0; i < keyIds.Length; i++)
			{
				// The key names both the output entry and the detailTable column, so any new key
				// must exist as a column.
				string key = StringTable.GetString(keyIds[i]);
				// Values are stored as text; a DBNull cell becomes an empty string.
				Token068.SetValue(dictionary, key, detailTable.Rows[IntConstants.GetInt(rowIds[i])][key].ToString());
			}
			// The price and related tables are stored whole rather than flattened.
			Token068.SetValue(dictionary, StringTable.GetString(5075511), priceTable);
			Token068.SetValue(dictionary, StringTable.GetString(4649531), relatedTable);
			// ResCode and ResMessage are not assigned, so the caller's values pass through
			// unchanged.
			return dictionary;
		}
	}
}
