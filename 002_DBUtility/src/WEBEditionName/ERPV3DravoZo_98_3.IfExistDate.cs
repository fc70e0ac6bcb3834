namespace DBUtility.WEBEditionName {
	using System;
	using System.Data;
	using System.Text;

	internal partial class ERPV3DravoZo_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName {

		public override DataTable IfExistDate(string etypeid, string date, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150500));
			parts[Lookups.IntLookup.GetInt(150504)] = Lookups.LiteralStrings.GetString(587080);
			parts[Lookups.IntLookup.GetInt(150508)] = EscapeSql(etypeid);
			parts[Lookups.IntLookup.GetInt(150512)] = Lookups.LiteralStrings.GetString(587210);
			parts[Lookups.IntLookup.GetInt(150516)] = EscapeSql(date);
			parts[Lookups.IntLookup.GetInt(150520)] = Lookups.LiteralStrings.GetString(496610);
			Lookups.SqlTextAppender.Append(ssb, Lookups.StringJoiner.JoinStrings(parts));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150524));
		}

		public override DataTable GetEmBaiCusPlanById(string billid, ref int sort, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(580966), EscapeSql(billid), Lookups.LiteralStrings.GetString(587243)));
			DataTable dt = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150528));
			sort = Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dt));
			StringBuilder ssb_1 = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb_1, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(587280), EscapeSql(billid), Lookups.LiteralStrings.GetString(587243)));
			dt = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb_1))), Lookups.IntLookup.GetInt(150532));
			return dt;
		}

		public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150536));
			parts[Lookups.IntLookup.GetInt(150540)] = Lookups.LiteralStrings.GetString(1717190);
			parts[Lookups.IntLookup.GetInt(150544)] = EscapeSql(lode);
			parts[Lookups.IntLookup.GetInt(150548)] = Lookups.LiteralStrings.GetString(587781);
			parts[Lookups.IntLookup.GetInt(150552)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150556)] = Lookups.LiteralStrings.GetString(148622);
			Lookups.SqlTextAppender.Append(ssb, Lookups.StringJoiner.JoinStrings(parts));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150560));
		}

		public override string GenerateId() {
			long i = Lookups.IntLookup.GetInt(150564);
			byte[] bytes;
			int j;
			{
				System.Guid guid = Support.SelfHolder119.NewGuid();
				bytes = Support.EmberForge.ToByteArray(ref guid);
				j = Lookups.IntLookup.GetInt(150568);
			}
			while (j < Support.ByteArrayLength.GetLength(bytes)) {
				byte c = bytes[j];
				i *= c + Lookups.IntLookup.GetInt(150572);
				j += Lookups.IntLookup.GetInt(150576);
			}
			long unique = i;
			long dtstart;
			{
				System.DateTime startDate = Support.SingletonHolder0636.GetBaseDate();
				dtstart = Support.AmberRampart.GetTicks(ref startDate);
			}
			return Lookups.SqlFormatter.Format(Lookups.LiteralStrings.GetString(587967), unique - dtstart);
		}

		public override DataTable GetLodeCusList(string lode, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(1717546), EscapeSql(lode), Lookups.LiteralStrings.GetString(7386)));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150580));
		}

		public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName) {
			string s_where = string.Empty;
			if ((Lookups.StringChecker.ToBoolean(customerid) && customerid != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(588372), EscapeSql(customerid), Lookups.LiteralStrings.GetString(7386));
			}
			if ((Lookups.StringChecker.ToBoolean(etypeid) && etypeid != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588415), EscapeSql(etypeid), Lookups.LiteralStrings.GetString(7386));
			}
			if ((Lookups.StringChecker.ToBoolean(begindate) && begindate != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588452), EscapeSql(begindate), Lookups.LiteralStrings.GetString(7386));
			}
			if ((Lookups.StringChecker.ToBoolean(enddate) && enddate != Lookups.LiteralStrings.GetString(7386))) {
				s_where = Lookups.FilterAppender.AppendCondition(s_where, Lookups.LiteralStrings.GetString(588489), EscapeSql(enddate), Lookups.LiteralStrings.GetString(7386));
			}
			var sql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(588524), s_where, Lookups.LiteralStrings.GetString(589908));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql)), Lookups.IntLookup.GetInt(150600));
		}

		public override DataTable GetSimpleCallPlannings(string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb, Lookups.LiteralStrings.GetString(589967));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150604));
		}

		public override int DelSimpleCallPlanning(string billid, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150608));
			parts[Lookups.IntLookup.GetInt(150612)] = Lookups.LiteralStrings.GetString(591003);
			parts[Lookups.IntLookup.GetInt(150616)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150620)] = Lookups.LiteralStrings.GetString(591100);
			parts[Lookups.IntLookup.GetInt(150624)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150628)] = Lookups.LiteralStrings.GetString(1928);
			Lookups.SqlTextAppender.Append(ssb, Lookups.StringJoiner.JoinStrings(parts));
			return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb));
		}

		public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(2193998), EscapeSql(billid), Lookups.LiteralStrings.GetString(592251)));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150632));
		}

		public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(ssb, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(592318), EscapeSql(billid), Lookups.LiteralStrings.GetString(593240)));
			return Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb))), Lookups.IntLookup.GetInt(150636));
		}

		public override int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName) {
			var ssb = Lookups.StringBuilderFactory.Create();
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150640));
			parts[Lookups.IntLookup.GetInt(150644)] = Lookups.LiteralStrings.GetString(584953);
			parts[Lookups.IntLookup.GetInt(150648)] = EscapeSql(billid);
			parts[Lookups.IntLookup.GetInt(150652)] = Lookups.LiteralStrings.GetString(585066);
			parts[Lookups.IntLookup.GetInt(150656)] = EscapeSql(customerid);
			parts[Lookups.IntLookup.GetInt(150660)] = Lookups.LiteralStrings.GetString(585105);
			parts[Lookups.IntLookup.GetInt(150664)] = EscapeSql(num);
			parts[Lookups.IntLookup.GetInt(150668)] = Lookups.LiteralStrings.GetString(7386);
			Lookups.SqlTextAppender.Append(ssb, Lookups.StringJoiner.JoinStrings(parts));
			int count = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb));
			if (count > Lookups.IntLookup.GetInt(150672)) {
				StringBuilder ssb_1 = Lookups.StringBuilderFactory.Create();
				string[] parts_1 = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(150676));
				parts_1[Lookups.IntLookup.GetInt(150680)] = Lookups.LiteralStrings.GetString(585126);
				parts_1[Lookups.IntLookup.GetInt(150684)] = EscapeSql(billid);
				parts_1[Lookups.IntLookup.GetInt(150688)] = Lookups.LiteralStrings.GetString(585258);
				parts_1[Lookups.IntLookup.GetInt(150692)] = EscapeSql(num);
				parts_1[Lookups.IntLookup.GetInt(150696)] = Lookups.LiteralStrings.GetString(585279);
				Lookups.SqlTextAppender.Append(ssb_1, Lookups.StringJoiner.JoinStrings(parts_1));
				Lookups.SqlTextAppender.Append(ssb_1, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(585284), EscapeSql(billid), Lookups.LiteralStrings.GetString(1928)));
				DataTable dt = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb_1))), Lookups.IntLookup.GetInt(150700));
				if ((Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dt)) > Lookups.IntLookup.GetInt(150704) ? 1 : 0) == Lookups.IntLookup.GetInt(150708)) {
					StringBuilder ssb_2 = Lookups.StringBuilderFactory.Create();
					Lookups.SqlTextAppender.Append(ssb_2, Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(585399), EscapeSql(billid), Lookups.LiteralStrings.GetString(1928)));
					Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.BuilderText.ToStringValue(ssb_2));
				}
			}
			return count;
		}
	}
}
