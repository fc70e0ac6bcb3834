/*
 * Builds SQL text from stored literal fragments and caller values, runs it on the helper that
 * ConnectionFactory.GetDbHelper returns for the given database name, and returns one table of the
 * result set, a scalar converted to int, or a non-query result. Every caller string placed into
 * query text first goes through EscapeSqlLiteral and sits between a literal prefix and suffix.
 * Paged list methods and their count overloads build the same filter text, so edits to one filter
 * branch must be mirrored in its twin or counts and rows drift apart. No state is kept between
 * calls.
 */
using System;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		public override System.Data.DataTable GetLoginUserList(string DbName)
		{
			// The whole query is a stored literal with no caller input, so the result depends only
			// on the database chosen by DbName.
			string text = LiteralStrings.GetString(1669930);
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), text).Tables[IntLookup.GetInt(187068)];
		}

		public override System.Data.DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
		{
			string text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498112), EscapeSqlLiteral(loginUser), LiteralStrings.GetString(1928));
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), text).Tables[IntLookup.GetInt(187072)];
		}

		/// <summary>
		/// Picks a filter, wraps it in a paged query template and returns one table of the result.
		/// </summary>
		public override System.Data.DataTable GetcustomerSelect(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
		{
			string text = "";
			// With no parid, a fixed literal filter is used; otherwise the escaped parid is
			// wrapped between a prefix and suffix.
			bool flag = string.IsNullOrEmpty(parid);
			if (flag)
			{
				text = LiteralStrings.GetString(1670172);
			}
			else
			{
				text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498293), EscapeSqlLiteral(parid), LiteralStrings.GetString(1928));
			}
			// The empty check is turned into 1 or 0 and compared with a looked-up int, so which
			// case enables the name filter depends on that lookup.
			bool flag2 = (string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntLookup.GetInt(187076);
			if (flag2)
			{
				// Each selType match assigns text rather than appending, so the parid-based filter
				// chosen above is replaced; an unmatched selType leaves the parid filter in place.
				bool flag3 = string.Equals(selType, LiteralStrings.GetString(913));
				if (flag3)
				{
					text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831702), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831753));
				}
				else
				{
					bool flag4 = string.Equals(selType, LiteralStrings.GetString(71442));
					if (flag4)
					{
						text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831792), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
					}
					else
					{
						bool flag5 = string.Equals(selType, LiteralStrings.GetString(498496));
						if (flag5)
						{
							text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498499), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
						}
						else
						{
							bool flag6 = string.Equals(selType, LiteralStrings.GetString(4345));
							if (flag6)
							{
								text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498550), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
							}
							else
							{
								bool flag7 = string.Equals(selType, LiteralStrings.GetString(498601));
								if (flag7)
								{
									text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831880), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
								}
							}
						}
					}
				}
			}
			// The template receives pagesize, page and the filter as format arguments 0, 1 and 2.
			string text2 = string.Format(LiteralStrings.GetString(2831921), pagesize, page, text);
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), text2).Tables[IntLookup.GetInt(187080)];
		}

		/// <summary>
		/// Returns one page of rows and writes the matching row count to total, using two separate
		/// queries over the same filter text.
		/// </summary>
		public override System.Data.DataTable GetSimpleCallPlanBtype(string selectType, string search, string parid, int pageSize, int page, ref int total, string DBName)
		{
			string text = "";
			bool flag = string.IsNullOrEmpty(parid);
			if (flag)
			{
				// Unlike GetcustomerSelect, this method builds its filter by concatenation and
				// AppendCondition, so the parid part is kept and the search condition is added
				// after it.
				text = string.Concat(text, LiteralStrings.GetString(1671849));
			}
			else
			{
				text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(500393), EscapeSqlLiteral(parid), LiteralStrings.GetString(7386));
			}
			bool flag2 = (string.IsNullOrEmpty(search) ? 1 : 0) == IntLookup.GetInt(187084);
			if (flag2)
			{
				string text2 = selectType;
				bool flag3 = !string.Equals(text2, LiteralStrings.GetString(913));
				if (flag3)
				{
					bool flag4 = !string.Equals(text2, LiteralStrings.GetString(71442));
					if (flag4)
					{
						bool flag5 = !string.Equals(text2, LiteralStrings.GetString(498496));
						if (flag5)
						{
							bool flag6 = !string.Equals(text2, LiteralStrings.GetString(4345));
							if (flag6)
							{
								bool flag7 = string.Equals(text2, LiteralStrings.GetString(498601));
								if (flag7)
								{
									text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2835139), EscapeSqlLiteral(search), LiteralStrings.GetString(267125));
								}
							}
							else
							{
								text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(500565), EscapeSqlLiteral(search), LiteralStrings.GetString(267125));
							}
						}
						else
						{
							text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(500516), EscapeSqlLiteral(search), LiteralStrings.GetString(267125));
						}
					}
					else
					{
						text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2835090), EscapeSqlLiteral(search), LiteralStrings.GetString(267125));
					}
				}
				else
				{
					text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2835041), EscapeSqlLiteral(search), LiteralStrings.GetString(267125));
				}
				// This closing fragment is added only when the search branch runs, whether or not
				// any selectType matched.
				text = string.Concat(text, LiteralStrings.GetString(2835178));
			}
			string text3 = string.Format(LiteralStrings.GetString(2835217), text);
			// The count runs before the page query, so total reflects the database at that moment
			// and not necessarily the rows returned next.
			total = Convert.ToInt32(ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), text3));
			// The offset is (page minus a looked-up int) times pageSize, so consecutive pages with
			// pageSize 20 start 20 rows apart.
			string text4 = string.Format(LiteralStrings.GetString(2836777), text, pageSize, (page - IntLookup.GetInt(187088)) * pageSize);
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), text4).Tables[IntLookup.GetInt(187092)];
		}

		/// <summary>
		/// Count companion of the paged GetcustomerSelect; its filter branches match that overload
		/// line for line.
		/// </summary>
		public override int GetcustomerSelect(string selType, string nameORcode, string parid, string DBName)
		{
			string text = "";
			bool flag = string.IsNullOrEmpty(parid);
			if (flag)
			{
				text = LiteralStrings.GetString(1670172);
			}
			else
			{
				text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498293), EscapeSqlLiteral(parid), LiteralStrings.GetString(1928));
			}
			bool flag2 = (string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntLookup.GetInt(187096);
			if (flag2)
			{
				bool flag3 = string.Equals(selType, LiteralStrings.GetString(913));
				if (flag3)
				{
					text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831702), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831753));
				}
				else
				{
					bool flag4 = string.Equals(selType, LiteralStrings.GetString(71442));
					if (flag4)
					{
						text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831792), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
					}
					else
					{
						bool flag5 = string.Equals(selType, LiteralStrings.GetString(498496));
						if (flag5)
						{
							text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498499), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
						}
						else
						{
							bool flag6 = string.Equals(selType, LiteralStrings.GetString(4345));
							if (flag6)
							{
								text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(498550), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
							}
							else
							{
								bool flag7 = string.Equals(selType, LiteralStrings.GetString(498601));
								if (flag7)
								{
									text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2831880), EscapeSqlLiteral(nameORcode), LiteralStrings.GetString(2831843));
								}
							}
						}
					}
				}
			}
			// The filter text is concatenated into the format string itself, so any braces in it
			// are read as format items and must fit the array built by CreateParameterArray.
			string text2 = string.Format(string.Concat(LiteralStrings.GetString(2840945), text), ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(187100)));
			return Convert.ToInt32(ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), text2));
		}

		/// <summary>
		/// An empty or null parid is replaced by a fixed literal before escaping, so the query
		/// always gets a value in that position.
		/// </summary>
		public override System.Data.DataTable GetBackcustomerSelect(int pagesize, int page, string parid, string DBName)
		{
			bool flag = string.IsNullOrEmpty(parid);
			if (flag)
			{
				parid = LiteralStrings.GetString(38968);
			}
			string text = string.Format(LiteralStrings.GetString(2842087), pagesize, page, EscapeSqlLiteral(parid));
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), text).Tables[IntLookup.GetInt(187104)];
		}

		/// <summary>
		/// Count companion of the paged overload, using the same default for an empty parid.
		/// </summary>
		public override int GetBackcustomerSelect(string parid, string DBName)
		{
			bool flag = string.IsNullOrEmpty(parid);
			if (flag)
			{
				parid = LiteralStrings.GetString(38968);
			}
			string text = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2845423), EscapeSqlLiteral(parid), LiteralStrings.GetString(90400));
			return Convert.ToInt32(ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), text));
		}

		public override System.Data.DataTable GetCusBySelect(string typeids, string DBName)
		{
			// The separator array's length and the character stored in it both come from lookups.
			char[] separator = CharArrayFactory.CreateCharArray(IntLookup.GetInt(187108));
			separator[IntLookup.GetInt(187112)] = (char)IntLookup.GetInt(187116);
			// Split is called before any check, so a null typeids throws here; adjacent separators
			// give empty items that still get their own condition.
			string[] array = typeids.Split(separator);
			string text = LiteralStrings.GetString(373035);
			// When typeids equals the same literal used as the default parid above, no filter is
			// added at all.
			bool flag = string.Equals(typeids, LiteralStrings.GetString(38968));
			if (flag)
			{
				text = "";
			}
			else
			{
				for (int i = IntLookup.GetInt(187120); i < array.Length; i += IntLookup.GetInt(187128))
				{
					// The item at the looked-up first index gets one prefix and every later item
					// another, so the conditions chain behind a single opening fragment.
					bool flag2 = i == IntLookup.GetInt(187124);
					if (flag2)
					{
						text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2846559), EscapeSqlLiteral(array[i]), LiteralStrings.GetString(47756));
					}
					else
					{
						text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2846594), EscapeSqlLiteral(array[i]), LiteralStrings.GetString(47756));
					}
				}
				// The closing fragment is appended once after the loop, even when the split yields
				// only one item.
				text = string.Concat(text, LiteralStrings.GetString(27700));
			}
			string text2 = string.Concat(LiteralStrings.GetString(2846635), text);
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), text2).Tables[IntLookup.GetInt(187132)];
		}

		public override System.Data.DataTable GetCollectionInfoList(string fullname, string loginname, string usercode, string DBName)
		{
			string text = string.Empty;
			// Up to three optional filters are appended in fixed order (fullname, loginname,
			// usercode), each gated by the same empty-check-versus-lookup comparison.
			bool flag = (string.IsNullOrEmpty(fullname) ? 1 : 0) == IntLookup.GetInt(187288);
			if (flag)
			{
				text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2851829), EscapeSqlLiteral(fullname), LiteralStrings.GetString(267125));
			}
			bool flag2 = (string.IsNullOrEmpty(loginname) ? 1 : 0) == IntLookup.GetInt(187292);
			if (flag2)
			{
				text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(519093), EscapeSqlLiteral(loginname), LiteralStrings.GetString(267125));
			}
			bool flag3 = (string.IsNullOrEmpty(usercode) ? 1 : 0) == IntLookup.GetInt(187296);
			if (flag3)
			{
				text = FilterAppender.AppendCondition(text, LiteralStrings.GetString(2851878), EscapeSqlLiteral(usercode), LiteralStrings.GetString(267125));
			}
			System.Text.StringBuilder stringBuilder = StringBuilderFactory.Create();
			// The fixed head of the query goes in first; the filter text follows a second literal
			// so an empty filter leaves that literal at the end.
			stringBuilder.Append(LiteralStrings.GetString(2851927));
			stringBuilder.Append(string.Concat(LiteralStrings.GetString(2852201), text));
			return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), stringBuilder.ToString()).Tables[IntLookup.GetInt(187300)];
		}

		public override int DeleteCollectionInfo(string nub, string DBName)
		{
			// Returns whatever DbExecutor.ExecuteNonQuery reports for the statement built around
			// the escaped nub.
			string text = string.Format(LiteralStrings.GetString(519631), EscapeSqlLiteral(nub));
			return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), text);
		}

	}
}
