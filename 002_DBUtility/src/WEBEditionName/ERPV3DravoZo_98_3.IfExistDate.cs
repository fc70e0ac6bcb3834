/*
 * Each method builds SQL text from fixed fragments in Lookups.LiteralStrings and caller values
 * passed through EscapeSql, runs it against the helper that Lookups.ConnectionFactory returns for
 * DBName, and returns either one table of the result set or an affected-row count. Text is built
 * in one of two ways: fragments placed into an array from StringArrayFactory at slot indices taken
 * from IntLookup and joined with string.Concat, or a prefix, value and suffix passed to
 * ConditionBuilder.BuildSelectSql. DelNewSimpleCallPlanning chains up to three statements, each
 * later one gated on the previous result. GenerateId touches no database and derives its text from
 * a fresh Guid and the current time.
 */
namespace DBUtility.WEBEditionName {
	using System;
	using System.Data;
	using System.Text;

	internal partial class ERPV3DravoZo_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName {

		/// <summary>
		/// Fills a string array with literal fragments and the escaped etypeid and date in
		/// alternating slots, then runs the joined text. The array size and every slot index come
		/// from IntLookup, so the size must cover the largest index or the assignments throw.
		/// </summary>
		public override DataTable IfExistDate(string etypeid, string date, string DBName) {
			var ssb = new StringBuilder();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150500));
			parts[Lookups.IntLookup.GetInt(150504)] = Lookups.LiteralStrings.GetString(587080);
			parts[Lookups.IntLookup.GetInt(150508)] = EscapeSql(etypeid);
			parts[Lookups.IntLookup.GetInt(150512)] = Lookups.LiteralStrings.GetString(587210);
			parts[Lookups.IntLookup.GetInt(150516)] = EscapeSql(date);
			parts[Lookups.IntLookup.GetInt(150520)] = Lookups.LiteralStrings.GetString(496610);
			ssb.Append(string.Concat(parts));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150524)];
		}

		/// <summary>
		/// Runs two queries keyed on the same billid. The first table is used only for its row
		/// count, which goes back through sort. The returned table comes from the second query, so
		/// sort does not have to match the number of rows returned.
		/// </summary>
		public override DataTable GetEmBaiCusPlanById(string billid, ref int sort, string DBName) {
			var ssb = new StringBuilder();
			ssb.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(580966), EscapeSql(billid), Lookups.LiteralStrings.GetString(587243)));
			DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150528)];
			sort = dt.Rows.Count;
			StringBuilder ssb_1 = new StringBuilder();
			ssb_1.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(587280), EscapeSql(billid), Lookups.LiteralStrings.GetString(587243)));
			dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb_1.ToString()).Tables[Lookups.IntLookup.GetInt(150532)];
			return dt;
		}

		/// <summary>
		/// Same slot pattern as IfExistDate, with the escaped lode and billid placed between three
		/// literal fragments.
		/// </summary>
		public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName) {
			var ssb = new StringBuilder();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150536));
			parts[Lookups.IntLookup.GetInt(150540)] = Lookups.LiteralStrings.GetString(1717190);
			parts[Lookups.IntLookup.GetInt(150544)] = EscapeSql(lode);
			parts[Lookups.IntLookup.GetInt(150548)] = Lookups.LiteralStrings.GetString(587781);
			parts[Lookups.IntLookup.GetInt(150552)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150556)] = Lookups.LiteralStrings.GetString(148622);
			ssb.Append(string.Concat(parts));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150560)];
		}

		/// <summary>
		/// Starts from a seed taken from IntLookup and multiplies it by each selected byte of a new
		/// Guid plus an offset. It then subtracts the current local time in ticks and formats the
		/// difference. A new Guid is drawn on every call, so consecutive calls generally give
		/// different results.
		/// </summary>
		public override string GenerateId() {
			long i = Lookups.IntLookup.GetInt(150564);
			byte[] bytes;
			int j;
			{
				System.Guid guid = Guid.NewGuid();
				bytes = Support.EmberForge.ToByteArray(ref guid);
				j = Lookups.IntLookup.GetInt(150568);
			}
			// The start index and stride both come from IntLookup. The stride must be positive, or
			// j never reaches bytes.Length.
			while (j < bytes.Length) {
				byte c = bytes[j];
				// If a byte plus the offset equals zero, the product becomes zero and stays zero
				// for the remaining bytes. For example, with seed 1, offset 1 and selected bytes 2
				// and 3, i goes 1 → 3 → 12.
				i *= c + Lookups.IntLookup.GetInt(150572);
				j += Lookups.IntLookup.GetInt(150576);
			}
			long unique = i;
			long dtstart;
			{
				System.DateTime startDate = DateTime.Now;
				// DateTime.Now is local time, so the ticks value, and with it the result, depends
				// on the machine's time zone.
				dtstart = Support.AmberRampart.GetTicks(ref startDate);
			}
			return string.Format(Lookups.LiteralStrings.GetString(587967), unique - dtstart);
		}

		public override DataTable GetLodeCusList(string lode, string DBName) {
			var ssb = new StringBuilder();
			// Builds a single query with the escaped lode between two literal fragments and
			// returns one table of its result.
			ssb.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(1717546), EscapeSql(lode), Lookups.LiteralStrings.GetString(7386)));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150580)];
		}

		/// <summary>
		/// Builds a filter string step by step: customerid may start it through BuildSelectSql, and
		/// each later block passes the current s_where to FilterAppender.AppendCondition. A block
		/// adds its filter only when its own test holds. If no test holds, s_where stays
		/// string.Empty and the outer query is built around that empty middle.
		/// </summary>
		public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName) {
			string s_where = string.Empty;
			if ((string.IsNullOrEmpty(customerid) && customerid != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(588372), EscapeSql(customerid), Lookups.LiteralStrings.GetString(7386));
			}
			if ((string.IsNullOrEmpty(etypeid) && etypeid != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588415), EscapeSql(etypeid), Lookups.LiteralStrings.GetString(7386));
			}
			if ((string.IsNullOrEmpty(begindate) && begindate != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588452), EscapeSql(begindate), Lookups.LiteralStrings.GetString(7386));
			}
			if ((string.IsNullOrEmpty(enddate) && enddate != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588489), EscapeSql(enddate), Lookups.LiteralStrings.GetString(7386));
			}
			// The outer BuildSelectSql wraps the collected filter between a fixed prefix and
			// suffix.
			var sql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(588524), s_where, Lookups.LiteralStrings.GetString(589908));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(150600)];
		}

		public override DataTable GetSimpleCallPlannings(string DBName) {
			var ssb = new StringBuilder();
			// Takes no filter: the whole statement is one literal fragment.
			ssb.Append(Lookups.LiteralStrings.GetString(589967));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150604)];
		}

		public override int DelSimpleCallPlanning(string billid, string DBName) {
			var ssb = new StringBuilder();
			// The escaped billid goes into two separate slots, so both parts of the statement
			// refer to the same bill. The caller gets the row count that ExecuteNonQuery reports.
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150608));
			parts[Lookups.IntLookup.GetInt(150612)] = Lookups.LiteralStrings.GetString(591003);
			parts[Lookups.IntLookup.GetInt(150616)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150620)] = Lookups.LiteralStrings.GetString(591100);
			parts[Lookups.IntLookup.GetInt(150624)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150628)] = Lookups.LiteralStrings.GetString(1928);
			ssb.Append(string.Concat(parts));
			return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString());
		}

		public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName) {
			var ssb = new StringBuilder();
			// Single query keyed on the escaped billid; one table of the result is returned.
			ssb.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(2193998), EscapeSql(billid), Lookups.LiteralStrings.GetString(592251)));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150632)];
		}

		public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName) {
			var ssb = new StringBuilder();
			// Same pattern as GetSimpleCallPlanningDetailList, with different literal fragments
			// around billid.
			ssb.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(592318), EscapeSql(billid), Lookups.LiteralStrings.GetString(593240)));
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString()).Tables[Lookups.IntLookup.GetInt(150636)];
		}

		/// <summary>
		/// First runs a non-query that uses the escaped billid, customerid and num. Its count is
		/// what the method returns, whatever the follow-up statements do.
		/// </summary>
		public override int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName) {
			var ssb = new StringBuilder();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150640));
			parts[Lookups.IntLookup.GetInt(150644)] = Lookups.LiteralStrings.GetString(584953);
			parts[Lookups.IntLookup.GetInt(150648)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150652)] = Lookups.LiteralStrings.GetString(585066);
			parts[Lookups.IntLookup.GetInt(150656)] = EscapeSql(customerid);
			parts[Lookups.IntLookup.GetInt(150660)] = Lookups.LiteralStrings.GetString(585105);
			parts[Lookups.IntLookup.GetInt(150664)] = EscapeSql(num);
			parts[Lookups.IntLookup.GetInt(150668)] = Lookups.LiteralStrings.GetString(7386);
			ssb.Append(string.Concat(parts));
			int count = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb.ToString());
			// The follow-up work runs only when the first statement reports more affected rows
			// than the threshold from IntLookup.
			if (count > Lookups.IntLookup.GetInt(150672)) {
				StringBuilder ssb_1 = new StringBuilder();
				string[] parts_1 = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150676));
				parts_1[Lookups.IntLookup.GetInt(150680)] = Lookups.LiteralStrings.GetString(585126);
				parts_1[Lookups.IntLookup.GetInt(150684)] = EscapeSql(billid);
				parts_1[Lookups.IntLookup.GetInt(150688)] = Lookups.LiteralStrings.GetString(585258);
				parts_1[Lookups.IntLookup.GetInt(150692)] = EscapeSql(num);
				parts_1[Lookups.IntLookup.GetInt(150696)] = Lookups.LiteralStrings.GetString(585279);
				ssb_1.Append(string.Concat(parts_1));
				// Two pieces of text go into the same builder, the slot-built fragment using
				// billid and num and then a BuildSelectSql fragment using billid. Both are sent in
				// one ExecuteDataSet call, and IntLookup picks which result table to read.
				ssb_1.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(585284), EscapeSql(billid), Lookups.LiteralStrings.GetString(1928)));
				DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb_1.ToString()).Tables[Lookups.IntLookup.GetInt(150700)];
				// Turns the row-count test into 1 or 0 and compares it with a value from
				// IntLookup. That value decides whether the final billid statement runs when rows
				// were found or when none were.
				if ((dt.Rows.Count > Lookups.IntLookup.GetInt(150704) ? 1 : 0) == Lookups.IntLookup.GetInt(150708)) {
					StringBuilder ssb_2 = new StringBuilder();
					ssb_2.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(585399), EscapeSql(billid), Lookups.LiteralStrings.GetString(1928)));
					// The affected-row count of this last statement is discarded.
					Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), ssb_2.ToString());
				}
			}
			return count;
		}
	}
}
