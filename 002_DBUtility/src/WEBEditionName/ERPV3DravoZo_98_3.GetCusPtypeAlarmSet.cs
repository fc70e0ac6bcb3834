namespace DBUtility.WEBEditionName
{
	using System.Data;
	using System.Text;
	using Support;

	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		public override System.Data.DataTable GetCusPtypeAlarmSet( string btypeid,  string ptypeid,  string DBName)
		{
			btypeid = EscapeSql(btypeid);
			string str = StringFormatter.BuildSelectSql(StringTable.GetString(681355), btypeid, StringTable.GetString(451871));
			DataTable table = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), str)), IntConstants.GetInt(154260));
			string str2 = string.Empty;
			if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(154264))
			{
				str2 = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(154268)), StringTable.GetString(681474)));
			}
			else
			{
				str2 = CoralBeacon.GetValue(this);
				string[] commandTexts = StringArrayFactory.CreateArray(IntConstants.GetInt(154272));
				commandTexts[IntConstants.GetInt(154276)] = StringTable.GetString(681499);
				commandTexts[IntConstants.GetInt(154280)] = str2;
				commandTexts[IntConstants.GetInt(154284)] = StringTable.GetString(190214);
				commandTexts[IntConstants.GetInt(154288)] = btypeid;
				commandTexts[IntConstants.GetInt(154292)] = StringTable.GetString(681677);
				str = InstanceHolder0523.JoinStrings(commandTexts);
				SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), str);
			}
			string condition = "";
			if ((SelfHolder037.ToBoolean(btypeid) ? 1 : 0) == IntConstants.GetInt(154296))
			{
				condition = StringFormatter.BuildSelectSql(StringTable.GetString(681700), btypeid, StringTable.GetString(8784));
			}
			string str9 = string.Empty;
			string columnsSql = string.Empty;
			DataTable table3 = SingletonHolder0573.CreateTable();
			if (SelfHolder037.ToBoolean(ptypeid))
			{
				columnsSql = RiverAtlas.Format(StringTable.GetString(2208688), condition);
				table3 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), columnsSql)), IntConstants.GetInt(154300));
				return table3;
			}
			string str11 = ptypeid;
			char[] separator = CharArrayFactory.CreateArray(IntConstants.GetInt(154304));
			separator[IntConstants.GetInt(154308)] = (char)IntConstants.GetInt(154312);
			string[] array = SingletonHolder0142.Split(str11, separator);
			for (int i = IntConstants.GetInt(154316); i < StringArrayLength.GetLength(array); i += IntConstants.GetInt(154336))
			{
				string str12 = EscapeSql(SingletonSentinel100.Substring(array[i], IntConstants.GetInt(154320), SingletonHolder0473.IndexOf(array[i], (char)IntConstants.GetInt(154324))));
				if (InternalHolder122.IsEqual(str12, StringTable.GetString(38968)))
				{
					str9 = SingletonHolder0104.Concat(str9, RiverAtlas.Format(StringTable.GetString(682807), IntConstants.GetInt(154328)));
				}
				else if (i == IntConstants.GetInt(154332))
				{
					str9 = SingletonHolder0104.Concat(str9, RiverAtlas.Format(StringTable.GetString(682842), str12));
				}
				else
				{
					str9 = SingletonHolder0104.Concat(str9, RiverAtlas.Format(StringTable.GetString(682927), str12));
				}
			}
			string alarmSql = DefaultHolder44.Format(StringTable.GetString(2209746), str9, btypeid);
			DataTable table2 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), alarmSql)), IntConstants.GetInt(154340));
			if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table2)) > IntConstants.GetInt(154344))
			{
				string updateSql = string.Empty;
				for (int j = IntConstants.GetInt(154348); j < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table2)); j += IntConstants.GetInt(154380))
				{
					string[] updateParts = StringArrayFactory.CreateArray(IntConstants.GetInt(154352));
					updateParts[IntConstants.GetInt(154356)] = updateSql;
					updateParts[IntConstants.GetInt(154360)] = StringTable.GetString(684010);
					updateParts[IntConstants.GetInt(154364)] = str2;
					updateParts[IntConstants.GetInt(154368)] = StringTable.GetString(190214);
					updateParts[IntConstants.GetInt(154372)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(table2), j), StringTable.GetString(231077)));
					updateParts[IntConstants.GetInt(154376)] = StringTable.GetString(684246);
					updateSql = InstanceHolder0523.JoinStrings(updateParts);
				}
				SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), updateSql);
			}
			columnsSql = RiverAtlas.Format(StringTable.GetString(2208688), condition);
			table3 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), columnsSql)), IntConstants.GetInt(154384));
			return table3;
		}

		public override System.Data.DataTable GetExcelPtypeStock( string StartTime,  string EndTime,  string cusid,  string empid,  string DBName)
		{
			StringBuilder builder = MapleForge.Create();
			string condition = "";
			if ((SelfHolder037.ToBoolean(StartTime) ? 1 : 0) == IntConstants.GetInt(154388))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672344), EscapeSql(StartTime), StringTable.GetString(7386));
			}
			if ((SelfHolder037.ToBoolean(EndTime) ? 1 : 0) == IntConstants.GetInt(154392))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672387), EscapeSql(EndTime), StringTable.GetString(7386));
			}
			if ((SelfHolder037.ToBoolean(cusid) ? 1 : 0) == IntConstants.GetInt(154396))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672432), EscapeSql(cusid), StringTable.GetString(7386));
			}
			if ((SelfHolder037.ToBoolean(empid) ? 1 : 0) == IntConstants.GetInt(154400))
			{
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(672469), EscapeSql(empid), StringTable.GetString(7386));
			}
			Marker068.Append(builder, StringTable.GetString(684293));
			Marker068.Append(builder, StringTable.GetString(684326));
			Marker068.Append(builder, StringTable.GetString(673368));
			Marker068.Append(builder, StringTable.GetString(673500));
			Marker068.Append(builder, StringTable.GetString(673700));
			Marker068.Append(builder, StringTable.GetString(673850));
			Marker068.Append(builder, StringTable.GetString(674002));
			Marker068.Append(builder, StringTable.GetString(674368));
			Marker068.Append(builder, StringTable.GetString(674524));
			Marker068.Append(builder, StringTable.GetString(674732));
			Marker068.Append(builder, StringTable.GetString(674946));
			Marker068.Append(builder, StringTable.GetString(675294));
			Marker068.Append(builder, StringTable.GetString(675494));
			Marker068.Append(builder, StringTable.GetString(675692));
			Marker068.Append(builder, StringTable.GetString(675890));
			Marker068.Append(builder, StringTable.GetString(676094));
			Marker068.Append(builder, StringTable.GetString(676276));
			Marker068.Append(builder, StringTable.GetString(676462));
			Marker068.Append(builder, StringTable.GetString(676672));
			Marker068.Append(builder, StringTable.GetString(676876));
			Marker068.Append(builder, SingletonHolder0104.Concat(StringTable.GetString(685256), condition));
			Marker068.Append(builder, StringTable.GetString(677185));
			Marker068.Append(builder, StringTable.GetString(677323));
			Marker068.Append(builder, StringTable.GetString(677525));
			Marker068.Append(builder, StringTable.GetString(677735));
			Marker068.Append(builder, StringTable.GetString(677929));
			Marker068.Append(builder, StringTable.GetString(685361));
			return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder))), IntConstants.GetInt(154404));
		}
	}
}
