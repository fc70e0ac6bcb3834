/*
 * Builds and runs SQL queries for three phone-interface requests: a sign-detail lookup and two
 * day-sale listings. Each method reads request fields through accessor helpers. It grows a
 * condition string with SingletonHolder28.AppendCondition only for fields that pass an emptiness
 * check, then formats that condition into query templates taken from StringTable. The text runs
 * through SingletonHolder022.ExecuteDataSet against the database helper chosen by
 * SingletonHolder1074's value from the request. The sign-detail method packs its results into a
 * HashObject, while the day-sale methods return one table from the DataSet.
 */
using System.Data;

using System.Text;

namespace DBUtility.PhoneInterface
{
	using Dt1725Table = System.Data.DataTable;
	using System.Linq;

	using Model.JsonClass;
	using RALMEVEL.HashObject;
	using Support;

	internal partial class ERPA8Top_98_3:BasePhoneInterface
	{
		/// <summary>
		/// Runs three queries that share one condition string and stores their results under three
		/// keys of one HashObject, which InstanceHolder1052.BuildResult then wraps.
		/// </summary>
		public override HashObject GetSignDetailBySignID(GetSignDetailBySignID model)
		{
			HashObject decoded = LanternAtlas.CreateHashObject();
			string where = "";

			// The emptiness test yields 1 for a null or empty value and 0 otherwise. The condition
			// is appended only when that flag equals the IntConstants value, so the guard depends
			// on that constant.
			if ((string.IsNullOrEmpty(SingletonHolder0235.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(256628))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4749874),
					SingletonHolder0235.GetValue(model), StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(SecondSignAccessor.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(256632))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4749911),
					SecondSignAccessor.GetValue(model), StringTable.GetString(1928));
			}

			// The same where string is reused by all three queries below, so any condition added
			// above narrows each of them.
			var sql = string.Format(StringTable.GetString(4749944), where);

			DataTable dt = SingletonHolder022.ExecuteDataSet(
				DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(256636)];
			// Either branch stores an entry under the same key: a matching row when the count test
			// passes, otherwise a blank row from NewRow. The result therefore always carries this
			// key, shaped by the table's columns.
			if (dt.Rows.Count > IntConstants.GetInt(256640))
			{
				SelfHolder0132.SetValue(decoded, StringTable.GetString(4751952),
					InstanceHolder0883.ConvertTable(SelfHolder095.GetInstance(), dt,
						dt.Rows[IntConstants.GetInt(256644)]));
			}
			else
			{
				SelfHolder0132.SetValue(decoded, StringTable.GetString(4751952),
					InstanceHolder0883.ConvertTable(SelfHolder095.GetInstance(), dt, dt.NewRow()));
			}

			// The second query follows the same first-row-or-blank-row pattern, under a different
			// key.
			sql = string.Format(StringTable.GetString(4751971), where);
			dt = SingletonHolder022.ExecuteDataSet(
				DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(256648)];
			if (dt.Rows.Count > IntConstants.GetInt(256652))
			{
				SelfHolder0132.SetValue(decoded, StringTable.GetString(4754787),
					InstanceHolder0883.ConvertTable(SelfHolder095.GetInstance(), dt,
						dt.Rows[IntConstants.GetInt(256656)]));
			}
			else
			{
				SelfHolder0132.SetValue(decoded, StringTable.GetString(4754787),
					InstanceHolder0883.ConvertTable(SelfHolder095.GetInstance(), dt, dt.NewRow()));
			}

			sql = string.Format(StringTable.GetString(4754814), where);
			dt = SingletonHolder022.ExecuteDataSet(
				DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(256660)];
			// Unlike the first two results, the whole table is converted through Holder067 rather
			// than a single row, so this entry may hold several rows or none.
			SelfHolder0132.SetValue(decoded, StringTable.GetString(4755910),
				Holder067.ConvertTable(SelfHolder095.GetInstance(), dt));

			// Two empty strings are passed alongside the StringTable code and the collected
			// HashObject.
			return InstanceHolder1052.BuildResult(StringTable.GetString(913), "", "", decoded);
		}


		/// <summary>
		/// 获取可用的日销售信息
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public override Dt1725Table GetDaySaleList(GetDaySalePTypeList model)
		{
			string typeSqlWhere = string.Empty;
			// The setting is read per database key and selects one of three type filters; any
			// unmatched setting falls through to the last branch.
			string setting = StaticHolder014.GetSetting(this, SingletonHolder1074.GetValue(model));
			if (string.Equals(setting, StringTable.GetString(199587)))
			{
				typeSqlWhere = StringTable.GetString(4769823);
			}
			else if (string.Equals(setting, StringTable.GetString(4318733)))
			{
				// This setting leaves the type filter empty, so the templates below receive an
				// empty second argument.
				typeSqlWhere = "";
			}
			else
			{
				typeSqlWhere = StringTable.GetString(4769856);
			}

			// Unlike GetSignDetailBySignID, the condition starts from a StringTable base text
			// instead of an empty string.
			var where = StringTable.GetString(735638);

			if ((string.IsNullOrEmpty(InstanceHolder050.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(256840))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4769889),
					InstanceHolder050.GetValue(model), StringTable.GetString(1928));
			}

			// When this value is empty, authorized users are looked up for the database key and
			// the Marker058 value and stored on the model through SingletonSentinel025. The
			// condition after this block is then appended with whatever InstanceHolder048 returns,
			// with no emptiness test.
			if (string.IsNullOrEmpty(InstanceHolder048.GetValue(model)))
			{
				var authorizedUsers = SingletonHolder352.GetAuthorizedUsers(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model));
				SingletonSentinel025.SetValue(model, authorizedUsers);
			}

			where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4769918),
				InstanceHolder048.GetValue(model), StringTable.GetString(1928));

			if ((string.IsNullOrEmpty(Holder136.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(256844))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4769967),
					Holder136.GetValue(model), StringTable.GetString(1928));
			}

			// The bill-type filter from GetBusinessReportByBillTypes is appended with a different
			// trailing argument than the other conditions.
			string filter = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetValue(model));
			if ((string.IsNullOrEmpty(filter) ? 1 : 0) == IntConstants.GetInt(256848))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4769996),
					filter, StringTable.GetString(27700));
			}

			if ((string.IsNullOrEmpty(SelfHolder1082.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(256852))
			{
				where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4770029),
					SelfHolder1082.GetValue(model), StringTable.GetString(1928));
			}

			var sql = "";
			// The SingletonHolder0823 value selects one of three query templates; each is
			// formatted with where as argument 0 and typeSqlWhere as argument 1.
			if (string.Equals(SingletonHolder0823.GetValue(model), StringTable.GetString(4010)))
			{
				sql = string.Format(StringTable.GetString(4770060), where, typeSqlWhere);
			}
			else if (string.Equals(SingletonHolder0823.GetValue(model), StringTable.GetString(4777676)))
			{
				sql = string.Format(StringTable.GetString(4777685), where, typeSqlWhere);
			}
			else
			{
				sql = string.Format(StringTable.GetString(4781907), where, typeSqlWhere);
			}

			// A formatted suffix is concatenated to the chosen query before it runs.
			sql = SingletonHolder0104.Concat(sql, string.Format(StringTable.GetString(4793173),
				ObjectArrayFactory.CreateArray(IntConstants.GetInt(256856))));

			return SingletonHolder022.ExecuteDataSet(
				DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql.ToString()).Tables[IntConstants.GetInt(256860)];
		}
		/// <summary>
		/// Builds two condition strings, data and charCut, and hands both, with seven fixed
		/// StringTable segments, to SingletonHolder342.BuildQuery to produce the full query text.
		/// </summary>
		public override Dt1725Table GetDaySaleBTypeList(GetDaySaleBTypeList back)
		{
			string data = StringTable.GetString(4794409);

			string charCut = StringTable.GetString(14143);

			// charCut gets its own condition from ProtectedHolder040, with a trailing argument
			// that the data conditions do not use.
			if ((string.IsNullOrEmpty(ProtectedHolder040.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256864))
			{
				charCut = SingletonHolder28.AppendCondition(charCut, StringTable.GetString(4794418),
					ProtectedHolder040.GetValue(back), StringTable.GetString(4794449));
			}

			if ((string.IsNullOrEmpty(SingletonHolder1455.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256868))
			{
				data = SingletonHolder28.AppendCondition(data, StringTable.GetString(4770029),
					SingletonHolder1455.GetValue(back), StringTable.GetString(1928));
			}

			// As in GetDaySaleList, authorized users are fetched and stored through
			// InstanceHolder01 when the value is empty. SingletonHolder0284's value is then
			// appended without any check.
			if (string.IsNullOrEmpty(SingletonHolder0284.GetValue(back)))
			{
				var authorizedUsers = SingletonHolder352.GetAuthorizedUsers(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
				InstanceHolder01.SetValue(back, authorizedUsers);
			}

			data = SingletonHolder28.AppendCondition(data, StringTable.GetString(4794482),
				SingletonHolder0284.GetValue(back), StringTable.GetString(1928));

			if ((string.IsNullOrEmpty(SingletonHolder1134.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256872))
			{
				data = SingletonHolder28.AppendCondition(data, StringTable.GetString(4769967),
					SingletonHolder1134.GetValue(back), StringTable.GetString(1928));
			}

			string segment1 = StringTable.GetString(4794511);
			string segment2 = StringTable.GetString(4794723);
			string segment3 = StringTable.GetString(4794935);
			string segment4 = StringTable.GetString(4795008);
			string segment5 = StringTable.GetString(4795083);
			string segment6 = StringTable.GetString(4795168);
			string segment7 = StringTable.GetString(4795241);

			string filter = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetValue(back));
			if ((string.IsNullOrEmpty(filter) ? 1 : 0) == IntConstants.GetInt(256876))
			{
				data = SingletonHolder28.AppendCondition(data, StringTable.GetString(4795533),
					filter, StringTable.GetString(27700));
			}

			// Despite its name, where holds the full query text returned by BuildQuery, not just a
			// condition.
			var where = SingletonHolder342.BuildQuery(this, StringTable.GetString(496373), SingletonHolder1074.GetValue(back),
				data, charCut, segment1, segment2, segment3, segment4, segment5, segment6, segment7);

			where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(4795568),
				ObjectArrayFactory.CreateArray(IntConstants.GetInt(256880))));

			// Returns the table at the IntConstants index of the DataSet, run against the same
			// database key used for the settings lookups above.
			return SingletonHolder022.ExecuteDataSet(
				DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), where.ToString()).Tables[IntConstants.GetInt(256884)];
		}
	}
}
