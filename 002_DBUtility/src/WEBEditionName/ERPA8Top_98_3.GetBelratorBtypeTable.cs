/*
 * Runs four list queries for one ERP edition. Each builds SQL text from StringTable fragments and
 * executes it through QueryExecutor against the helper that SQLDBManger returns for DBName. Both
 * Belrator methods fill a SqlParameter array from the selector and assemble one filter fragment.
 * They run a first query only to store its row count in count, then run a paged query whose text
 * holds page index, page size and that fragment twice. Both ByUserSelect methods split an id list
 * on one separator character and emit one numbered placeholder and one parameter per piece.
 */
using Model;
using static Model.Web_Query;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// Hands back the paged table, while count receives the row total of the unpaged filtered
		/// query, so callers get both from one call.
		/// </summary>
		public override DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName)
		{
			string empty = "";
			SqlParameter[] array = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(32484));
			int num = IntConstants.GetInt(32488);
			string name = StringTable.GetString(38955);
			string obj;
			// A null or empty ParID falls back to a fixed StringTable value, so this parameter
			// never carries an empty string.
			if (!string.IsNullOrEmpty(model.ParID))
			{
				obj = model.ParID;
			}
			else
			{
				obj = StringTable.GetString(38968);
			}
			array[num] = new SqlParameter(name, obj);
			// Wraps the trimmed Token095 value on both sides with the same StringTable string.
			// With no value it sends an empty string. The next line sends the identical value
			// under a second parameter name.
			array[IntConstants.GetInt(32492)] = new SqlParameter(StringTable.GetString(38979), !string.IsNullOrEmpty(Token095.GetValue(model)) ? string.Concat(StringTable.GetString(27686), Token095.GetValue(model).Trim(), StringTable.GetString(27686)) : "");
			array[IntConstants.GetInt(32496)] = new SqlParameter(StringTable.GetString(38998), !string.IsNullOrEmpty(Token095.GetValue(model)) ? string.Concat(StringTable.GetString(27686), Token095.GetValue(model).Trim(), StringTable.GetString(27686)) : "");
			// The value depends on whether SingletonHolder0612's text matches one StringTable
			// entry. The same test later decides whether an extra fragment is appended.
			array[IntConstants.GetInt(32500)] = new SqlParameter(StringTable.GetString(40552), string.Equals(SingletonHolder0612.GetText(model), StringTable.GetString(913)) ? StringTable.GetString(40575) : StringTable.GetString(27686));
			empty = SingletonHolder0104.Concat(empty, StringTable.GetString(40588));
			// The left side is 1 when Token095 has no value and 0 otherwise. On a match the
			// fragment is replaced outright, discarding what the line above appended.
			if ((string.IsNullOrEmpty(Token095.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(32504))
			{
				empty = StringTable.GetString(40627);
			}
			// Runs after the possible replacement, so this appended piece survives either way.
			if (string.Equals(SingletonHolder0612.GetText(model), StringTable.GetString(913)))
			{
				empty = SingletonHolder0104.Concat(empty, StringTable.GetString(40781));
			}
			// Executes the whole unpaged filtered query just to read its Rows.Count.
			count = QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SingletonHolder0104.Concat(StringTable.GetString(40844), empty), array).Tables[IntConstants.GetInt(32508)].Rows.Count;
			DbHelperSQL helper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
			// Page index and page size enter the SQL as text, not as parameters. The filter
			// fragment is placed twice, so both copies change together.
			string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(32512));
			parts[IntConstants.GetInt(32516)] = StringTable.GetString(39311);
			int value = SingletonHolder162.GetPageIndex(model);
			parts[IntConstants.GetInt(32520)] = SingletonHolder0116.ToStringFromRef(ref value);
			parts[IntConstants.GetInt(32524)] = StringTable.GetString(40939);
			parts[IntConstants.GetInt(32528)] = empty;
			parts[IntConstants.GetInt(32532)] = StringTable.GetString(41241);
			value = SingletonHolder1472.GetPageSize(model);
			parts[IntConstants.GetInt(32536)] = SingletonHolder0116.ToStringFromRef(ref value);
			parts[IntConstants.GetInt(32540)] = StringTable.GetString(41322);
			parts[IntConstants.GetInt(32544)] = empty;
			parts[IntConstants.GetInt(32548)] = StringTable.GetString(41419);
			// Reuses the parameter array from the count query, so both statements must use the
			// same parameter names.
			return QueryExecutor.Query(helper, string.Concat(parts), array).Tables[IntConstants.GetInt(32552)];
		}

		/// <summary>
		/// Follows GetBelratorBtypeTable but has no SingletonHolder0612 parameter or branch, and it
		/// uses its own base query and fragments.
		/// </summary>
		public override DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName)
		{
			string empty = "";
			SqlParameter[] array = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(32556));
			int num = IntConstants.GetInt(32560);
			string name = StringTable.GetString(38955);
			string obj;
			if (!string.IsNullOrEmpty(model.ParID))
			{
				obj = model.ParID;
			}
			else
			{
				obj = StringTable.GetString(38968);
			}
			array[num] = new SqlParameter(name, obj);
			array[IntConstants.GetInt(32564)] = new SqlParameter(StringTable.GetString(38979), !string.IsNullOrEmpty(Token095.GetValue(model)) ? string.Concat(StringTable.GetString(27686), Token095.GetValue(model).Trim(), StringTable.GetString(27686)) : "");
			array[IntConstants.GetInt(32568)] = new SqlParameter(StringTable.GetString(38998), !string.IsNullOrEmpty(Token095.GetValue(model)) ? string.Concat(StringTable.GetString(27686), Token095.GetValue(model).Trim(), StringTable.GetString(27686)) : "");
			empty = SingletonHolder0104.Concat(empty, StringTable.GetString(41522));
			// Same rule as in the Btype method: a match replaces the fragment rather than
			// appending to it.
			if ((string.IsNullOrEmpty(Token095.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(32572))
			{
				empty = StringTable.GetString(41561);
			}
			count = QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SingletonHolder0104.Concat(StringTable.GetString(41715), empty), array).Tables[IntConstants.GetInt(32576)].Rows.Count;
			DbHelperSQL helper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
			string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(32580));
			parts[IntConstants.GetInt(32584)] = StringTable.GetString(39311);
			int value = SingletonHolder162.GetPageIndex(model);
			parts[IntConstants.GetInt(32588)] = SingletonHolder0116.ToStringFromRef(ref value);
			parts[IntConstants.GetInt(32592)] = StringTable.GetString(41810);
			parts[IntConstants.GetInt(32596)] = empty;
			parts[IntConstants.GetInt(32600)] = StringTable.GetString(42024);
			value = SingletonHolder1472.GetPageSize(model);
			parts[IntConstants.GetInt(32604)] = SingletonHolder0116.ToStringFromRef(ref value);
			parts[IntConstants.GetInt(32608)] = StringTable.GetString(42105);
			parts[IntConstants.GetInt(32612)] = empty;
			parts[IntConstants.GetInt(32616)] = StringTable.GetString(42202);
			return QueryExecutor.Query(helper, string.Concat(parts), array).Tables[IntConstants.GetInt(32620)];
		}

		/// <summary>
		/// Split throws on a null etypeid. An empty string still yields one empty piece, not zero.
		/// </summary>
		public override DataTable GetEmployeeByUserSelect(string etypeid, string DBName)
		{
			string empty = "";
			List<SqlParameter> list = new List<SqlParameter>();
			string text = etypeid;
			char[] separator = CharArrayFactory.CreateArray(IntConstants.GetInt(32624));
			separator[IntConstants.GetInt(32628)] = (char)IntConstants.GetInt(32632);
			string[] array = text.Split(separator).ToArray();
			int num = IntConstants.GetInt(32636);
			for (; num < array.Length; num += IntConstants.GetInt(32648))
			{
				// One designated counter value gets its own lead-in string, and every other piece
				// gets a different one.
				if (num == IntConstants.GetInt(32640))
				{
					empty = string.Concat(empty, StringTable.GetString(42305), SingletonHolder0116.ToStringFromRef(ref num));
				}
				else
				{
					empty = string.Concat(empty, StringTable.GetString(42362), SingletonHolder0116.ToStringFromRef(ref num));
				}
				// The parameter name is a prefix plus the counter, matching the number just
				// appended to the fragment. The value is the piece with a StringTable string added
				// on its right side only.
				list.Add(new SqlParameter(SingletonHolder0104.Concat(StringTable.GetString(42415), SingletonHolder0116.ToStringFromRef(ref num)), SingletonHolder0104.Concat(array[num], StringTable.GetString(27686))));
				// A closing string is appended when the counter reaches the end offset from the
				// array length.
				if (num == array.Length - IntConstants.GetInt(32644))
				{
					empty = SingletonHolder0104.Concat(empty, StringTable.GetString(27700));
				}
			}
			return QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SingletonHolder0104.Concat(StringTable.GetString(42432), empty), list.ToArray()).Tables[IntConstants.GetInt(32652)];
		}

		/// <summary>
		/// Mirrors GetEmployeeByUserSelect, with the same parameter-name prefix and closing string
		/// but its own placeholder lead-ins and base query.
		/// </summary>
		public override DataTable GetStockByUserSelect(string ktypeid, string DBName)
		{
			string empty = "";
			List<SqlParameter> list = new List<SqlParameter>();
			string text = ktypeid;
			char[] separator = CharArrayFactory.CreateArray(IntConstants.GetInt(32656));
			separator[IntConstants.GetInt(32660)] = (char)IntConstants.GetInt(32664);
			string[] array = text.Split(separator).ToArray();
			int num = IntConstants.GetInt(32668);
			for (; num < array.Length; num += IntConstants.GetInt(32680))
			{
				if (num == IntConstants.GetInt(32672))
				{
					empty = string.Concat(empty, StringTable.GetString(42674), SingletonHolder0116.ToStringFromRef(ref num));
				}
				else
				{
					empty = string.Concat(empty, StringTable.GetString(42731), SingletonHolder0116.ToStringFromRef(ref num));
				}
				// Parameter names follow the same prefix-plus-counter scheme as the employee
				// query, so both methods build matching names for the same input.
				list.Add(new SqlParameter(SingletonHolder0104.Concat(StringTable.GetString(42415), SingletonHolder0116.ToStringFromRef(ref num)), SingletonHolder0104.Concat(array[num], StringTable.GetString(27686))));
				if (num == array.Length - IntConstants.GetInt(32676))
				{
					empty = SingletonHolder0104.Concat(empty, StringTable.GetString(27700));
				}
			}
			return QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SingletonHolder0104.Concat(StringTable.GetString(42784), empty), list.ToArray()).Tables[IntConstants.GetInt(32684)];
		}
	}
}
