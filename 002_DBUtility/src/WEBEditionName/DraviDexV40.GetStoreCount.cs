/*
 * Builds SQL text for store and branch lookups and runs it against the database chosen by DBName.
 * Each method returns either a scalar converted to int or the first table of a result set as a
 * DataTable. Filters come from a parent id, an optional name-or-code search chosen by selType,
 * and, in the Back variants, a row window computed from page and pagesize. Every SQL fragment is
 * fetched from Helpers.StringTable, and caller values are joined into that text. No state is
 * shared between methods: each call resolves its own helper through getDbHelper and runs a single
 * query.
 */
namespace DBUtility.WEBEditionName
{
	public partial class DraviDexV40 : BaseWEBEditionName
	{
		/// <summary>
		/// Counts rows for the filter built below. The parid condition is the default, and a
		/// name-or-code condition, when its branch is taken, replaces it rather than adding to it.
		/// AppendCondition wraps the finished clause between a fixed prefix and suffix,
		/// ExecuteScalar runs it, and GildedDais.ToInt32 converts the result.
		/// </summary>
		public override int GetStoreCount(string selType, string nameORcode, string parid, string DBName)
		{
			string text = "";
			string condition = "";
			// An empty or null parid selects a fixed condition from the string table; otherwise
			// the escaped parid is placed between two fixed fragments.
			if (string.IsNullOrEmpty(parid))
			{
				condition = Helpers.StringTable.GetString(596962);
			}
			else
			{
				condition = string.Concat(Helpers.StringTable.GetString(597001), EscapeSqlLiteral(parid), Helpers.StringTable.GetString(1928));
			}
			// The emptiness test becomes 1 (null or empty) or 0 and is compared with a looked-up
			// constant, so which case enters this block depends on that constant's value.
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == Helpers.IntConstants.GetInt(225764))
			{
				// Only the two selType values matched here change the condition; any other selType
				// leaves the parid condition in place.
				if (string.Equals(selType, Helpers.StringTable.GetString(913)))
				{
					condition = string.Concat(Helpers.StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), Helpers.StringTable.GetString(1721804));
				}
				else if (string.Equals(selType, Helpers.StringTable.GetString(71442)))
				{
					condition = string.Concat(Helpers.StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), Helpers.StringTable.GetString(597903));
				}
			}
			// AppendCondition starts from the empty text, so the SQL holds only the prefix, the
			// condition and the suffix, in the form that helper joins them.
			text = Helpers.SingletonHolder28.AppendCondition(text, Helpers.StringTable.GetString(597936), condition, Helpers.StringTable.GetString(14143));
			return Helpers.GildedDais.ToInt32(Helpers.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text));
		}
		/// <summary>
		/// Returns one window of rows for the escaped parid. The SQL pieces are stored at looked-up
		/// indexes and string.Concat joins them in index order, so changing any index moves that
		/// piece within the statement.
		/// </summary>
		public override global::System.Data.DataTable GetStoreBack(int pagesize, int page, string parid, string DBName)
		{
			string[] array = Helpers.StringArrayFactory.CreateStringArray(Helpers.IntConstants.GetInt(225768));
			array[Helpers.IntConstants.GetInt(225772)] = Helpers.StringTable.GetString(598047);
			array[Helpers.IntConstants.GetInt(225776)] = EscapeSqlLiteral(parid);
			array[Helpers.IntConstants.GetInt(225780)] = Helpers.StringTable.GetString(598399);
			// The window's first bound is page plus a fixed offset, so page is used as a row
			// position rather than a page number.
			int bound = page + Helpers.IntConstants.GetInt(225788);
			array[Helpers.IntConstants.GetInt(225784)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225792)] = Helpers.StringTable.GetString(514326);
			// The second bound reuses the same variable and ignores the first bound's offset: with
			// page 20 and pagesize 10 it becomes 30.
			bound = page + pagesize;
			array[Helpers.IntConstants.GetInt(225796)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225800)] = Helpers.StringTable.GetString(598456);
			// The data set is reduced to the single table at a looked-up index before it is
			// converted to a DataTable.
			return Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(array)), Helpers.IntConstants.GetInt(225804)));
		}
		/// <summary>
		/// Counts rows for the escaped parid. The value handed to AppendCondition is the escaped
		/// parid itself, placed between a fixed prefix and suffix, and the scalar result is
		/// converted to int.
		/// </summary>
		public override int GetStoreCountBack(string parid, string DBName)
		{
			string text = "";
			string condition = "";
			if (string.IsNullOrEmpty(parid))
			{
				condition = Helpers.StringTable.GetString(596962);
			}
			else
			{
				condition = string.Concat(Helpers.StringTable.GetString(597001), parid, Helpers.StringTable.GetString(1928));
			}
			text = Helpers.SingletonHolder28.AppendCondition(text, Helpers.StringTable.GetString(598487), EscapeSqlLiteral(parid), Helpers.StringTable.GetString(148622));
			return Helpers.GildedDais.ToInt32(Helpers.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text));
		}
		/// <summary>
		/// Returns a window of branch rows. Unlike the count methods, the else branch below takes
		/// every selType other than the first match, so a search that enters this block always
		/// formats the escaped nameORcode into one of two templates.
		/// </summary>
		public override global::System.Data.DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
		{
			string condition = "";
			if (string.IsNullOrEmpty(parid))
			{
				condition = Helpers.StringTable.GetString(596962);
			}
			else
			{
				condition = string.Concat(Helpers.StringTable.GetString(597001), EscapeSqlLiteral(parid), Helpers.StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == Helpers.IntConstants.GetInt(225808))
			{
				if (string.Equals(selType, Helpers.StringTable.GetString(913)))
				{
					condition = string.Format(Helpers.StringTable.GetString(598657), EscapeSqlLiteral(nameORcode));
				}
				else
				{
					condition = string.Format(Helpers.StringTable.GetString(597117), EscapeSqlLiteral(nameORcode));
				}
			}
			string[] array = Helpers.StringArrayFactory.CreateStringArray(Helpers.IntConstants.GetInt(225812));
			array[Helpers.IntConstants.GetInt(225816)] = Helpers.StringTable.GetString(598744);
			array[Helpers.IntConstants.GetInt(225820)] = condition;
			array[Helpers.IntConstants.GetInt(225824)] = Helpers.StringTable.GetString(597708);
			// Uses the same bound arithmetic as GetStoreBack: page plus a fixed offset, then page
			// plus pagesize.
			int bound = page + Helpers.IntConstants.GetInt(225832);
			array[Helpers.IntConstants.GetInt(225828)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225836)] = Helpers.StringTable.GetString(514326);
			bound = page + pagesize;
			array[Helpers.IntConstants.GetInt(225840)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225844)] = Helpers.StringTable.GetString(597755);
			// The joined text is itself used as a format string, so its placeholders are filled
			// from a parameter array whose length comes from a looked-up constant.
			string sql = string.Format(string.Concat(array), Helpers.ObjectArrayFactory.CreateParameterArray(Helpers.IntConstants.GetInt(225848)));
			return Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql), Helpers.IntConstants.GetInt(225852)));
		}
		/// <summary>
		/// Follows the same flow as GetStoreCount with a different fixed prefix. The filter rules
		/// are duplicated there, so the two methods stay in step only if they are edited together.
		/// </summary>
		public override int GetBranchCount(string selType, string nameORcode, string parid, string DBName)
		{
			string text = "";
			string condition = "";
			if (string.IsNullOrEmpty(parid))
			{
				condition = Helpers.StringTable.GetString(596962);
			}
			else
			{
				condition = string.Concat(Helpers.StringTable.GetString(597001), EscapeSqlLiteral(parid), Helpers.StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == Helpers.IntConstants.GetInt(225856))
			{
				if (string.Equals(selType, Helpers.StringTable.GetString(913)))
				{
					condition = string.Concat(Helpers.StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), Helpers.StringTable.GetString(1721804));
				}
				else if (string.Equals(selType, Helpers.StringTable.GetString(71442)))
				{
					condition = string.Concat(Helpers.StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), Helpers.StringTable.GetString(597903));
				}
			}
			text = Helpers.SingletonHolder28.AppendCondition(text, Helpers.StringTable.GetString(599248), condition, Helpers.StringTable.GetString(14143));
			return Helpers.GildedDais.ToInt32(Helpers.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text));
		}
		/// <summary>
		/// Mirrors GetStoreBack with a different opening fragment; the remaining fragments and the
		/// bound arithmetic are the same.
		/// </summary>
		public override global::System.Data.DataTable GetBranchBack(int pagesize, int page, string parid, string DBName)
		{
			string[] array = Helpers.StringArrayFactory.CreateStringArray(Helpers.IntConstants.GetInt(225860));
			array[Helpers.IntConstants.GetInt(225864)] = Helpers.StringTable.GetString(599359);
			array[Helpers.IntConstants.GetInt(225868)] = EscapeSqlLiteral(parid);
			array[Helpers.IntConstants.GetInt(225872)] = Helpers.StringTable.GetString(598399);
			int bound = page + Helpers.IntConstants.GetInt(225880);
			array[Helpers.IntConstants.GetInt(225876)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225884)] = Helpers.StringTable.GetString(514326);
			bound = page + pagesize;
			array[Helpers.IntConstants.GetInt(225888)] = Helpers.SingletonHolder0116.ToStringFromRef(ref bound);
			array[Helpers.IntConstants.GetInt(225892)] = Helpers.StringTable.GetString(598456);
			return Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(array)), Helpers.IntConstants.GetInt(225896)));
		}
		/// <summary>
		/// Mirrors GetStoreCountBack with a different prefix; the escaped parid is the value passed
		/// to AppendCondition.
		/// </summary>
		public override int GetBranchCountBack(string parid, string DBName)
		{
			string text = "";
			string condition = "";
			if (string.IsNullOrEmpty(parid))
			{
				condition = Helpers.StringTable.GetString(596962);
			}
			else
			{
				condition = string.Concat(Helpers.StringTable.GetString(597001), parid, Helpers.StringTable.GetString(1928));
			}
			text = Helpers.SingletonHolder28.AppendCondition(text, Helpers.StringTable.GetString(599711), EscapeSqlLiteral(parid), Helpers.StringTable.GetString(148622));
			return Helpers.GildedDais.ToInt32(Helpers.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text));
		}
		/// <summary>
		/// aSel picks the fixed prefix that aCondition is appended under. If aSel matches neither
		/// value, where stays empty and the base query runs with no added filter.
		/// </summary>
		public override global::System.Data.DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
		{
			string where = string.Empty;
			if (string.Equals(aSel, Helpers.StringTable.GetString(70850)))
			{
				where = Helpers.SingletonHolder28.AppendCondition(where, Helpers.StringTable.GetString(600504), aCondition, Helpers.StringTable.GetString(267125));
			}
			else if (string.Equals(aSel, Helpers.StringTable.GetString(913)))
			{
				where = Helpers.SingletonHolder28.AppendCondition(where, Helpers.StringTable.GetString(600549), aCondition, Helpers.StringTable.GetString(267125));
			}
			// The base query text comes first and the filter, possibly empty, is joined after it.
			string sql = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(600594), where);
			return Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql), Helpers.IntConstants.GetInt(225940)));
		}
		/// <summary>
		/// Uses the same selection rule as GetOriginatorSList with different prefixes and base
		/// query, and joins an extra strWhere fragment at the end.
		/// </summary>
		public override global::System.Data.DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName)
		{
			string where = string.Empty;
			if (string.Equals(aSel, Helpers.StringTable.GetString(70850)))
			{
				where = Helpers.SingletonHolder28.AppendCondition(where, Helpers.StringTable.GetString(600848), aCondition, Helpers.StringTable.GetString(267125));
			}
			else if (string.Equals(aSel, Helpers.StringTable.GetString(913)))
			{
				where = Helpers.SingletonHolder28.AppendCondition(where, Helpers.StringTable.GetString(600895), aCondition, Helpers.StringTable.GetString(267125));
			}
			string sql = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(2196338), where);
			// strWhere is appended as-is only when it differs from the empty string. A null
			// strWhere is not equal to "" and so also reaches Concat.
			if (!string.Equals(strWhere, ""))
			{
				sql = Helpers.SingletonHolder0104.Concat(sql, strWhere);
			}
			// As in the other list methods, only the table at a looked-up index is returned.
			return Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql), Helpers.IntConstants.GetInt(225944)));
		}
	}
}
