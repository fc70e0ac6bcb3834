using System;
using System.Data;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
	internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
	{
		public override DataTable TodayDataa(TodayDataaRootObject UPback)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string text = string.Empty;
			string strSql = SingletonHolder0865.BuildUpSql(this, "In", InstanceHolder0572.GetUp(UPback));
			text += SingletonHolder0865.BuildUpSql(this, "Set", InstanceHolder0572.GetUp(UPback));
			string text2 = StringTable.GetString(4103696) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4103860) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(7386);
			stringBuilder.AppendLine(StringTable.GetString(4103903));
			stringBuilder.AppendLine(StringTable.GetString(4104563));
			stringBuilder.AppendLine(StringTable.GetString(4104580));
			stringBuilder.AppendLine(StringTable.GetString(4104695));
			stringBuilder.AppendLine(StringTable.GetString(4104700));
			stringBuilder.AppendLine(StringTable.GetString(6872348));
			stringBuilder.AppendLine(StringTable.GetString(4104977) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4103860) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(7386));
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4105180));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4105653) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4105708));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4105721) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4105778));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4105793) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4105850));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4105865) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4105972));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4105985) + text2);
			stringBuilder.AppendLine(StringTable.GetString(6872703));
			stringBuilder.AppendLine(StringTable.GetString(4106365));
			stringBuilder.AppendLine(StringTable.GetString(4106404));
			stringBuilder.AppendLine(StringTable.GetString(4106507));
			stringBuilder.AppendLine(StringTable.GetString(4106592));
			stringBuilder.AppendLine(StringTable.GetString(4106713));
			stringBuilder.AppendLine(StringTable.GetString(4106810));
			stringBuilder.AppendLine(StringTable.GetString(4104695));
			stringBuilder.AppendLine(StringTable.GetString(4106821));
			stringBuilder.AppendLine(StringTable.GetString(4107009));
			stringBuilder.AppendLine(StringTable.GetString(4107185));
			stringBuilder.AppendLine(StringTable.GetString(4107341));
			stringBuilder.AppendLine(StringTable.GetString(4107495));
			stringBuilder.AppendLine(StringTable.GetString(4107657));
			stringBuilder.AppendLine(StringTable.GetString(4107839));
			stringBuilder.AppendLine(StringTable.GetString(4108027));
			stringBuilder.AppendLine(StringTable.GetString(4108229));
			stringBuilder.AppendLine(StringTable.GetString(4108401));
			stringBuilder.AppendLine(StringTable.GetString(4108575));
			stringBuilder.AppendLine(StringTable.GetString(4108775));
			stringBuilder.AppendLine(StringTable.GetString(4108951));
			stringBuilder.AppendLine(StringTable.GetString(6873009));
			stringBuilder.AppendLine(StringTable.GetString(6873126) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4109207) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(7386) + strSql);
			stringBuilder.AppendLine(StringTable.GetString(4109248));
			stringBuilder.AppendLine(StringTable.GetString(4109371));
			stringBuilder.AppendLine(StringTable.GetString(4109420));
			stringBuilder.AppendLine(StringTable.GetString(4109455));
			stringBuilder.AppendLine(StringTable.GetString(4104695));
			stringBuilder.AppendLine(StringTable.GetString(4109556));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4109571));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4109787) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4109840));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4109855) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4109958));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4105348));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4109971) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4110024));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4109571));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4110041) + text2);
			stringBuilder.AppendLine(StringTable.GetString(4105159));
			stringBuilder.AppendLine(StringTable.GetString(4110094));
			stringBuilder.AppendLine(StringTable.GetString(6872586));
			stringBuilder.AppendLine(StringTable.GetString(4105335));
			stringBuilder.AppendLine(StringTable.GetString(4110109));
			stringBuilder.AppendLine(StringTable.GetString(4105572));
			stringBuilder.AppendLine(StringTable.GetString(4110349) + text2);
			stringBuilder.AppendLine(StringTable.GetString(6873207));
			stringBuilder.AppendLine(StringTable.GetString(4110636));
			stringBuilder.AppendLine(StringTable.GetString(6873525));
			stringBuilder.AppendLine(StringTable.GetString(4110886) + text + StringTable.GetString(4110953) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4110988) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(4111023));
			stringBuilder.AppendLine(StringTable.GetString(6873745));
			stringBuilder.AppendLine(StringTable.GetString(6873770));
			stringBuilder.AppendLine(StringTable.GetString(4111250) + text + StringTable.GetString(4110953) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4110988) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(4111317));
			stringBuilder.AppendLine(StringTable.GetString(4110636));
			stringBuilder.AppendLine(StringTable.GetString(6873986));
			stringBuilder.AppendLine(StringTable.GetString(4111615) + text + StringTable.GetString(4110953) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4110988) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(4111680));
			stringBuilder.AppendLine(StringTable.GetString(6874296));
			stringBuilder.AppendLine(StringTable.GetString(4111978) + text + StringTable.GetString(4110953) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4110988) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(6874616));
			stringBuilder.AppendLine(StringTable.GetString(6874641));
			stringBuilder.AppendLine(StringTable.GetString(6874841) + EscapeSql(Marker083.GetAction(UPback)) + StringTable.GetString(4110988) + EscapeSql(SingletonHolder0533.GetUserId(UPback)) + StringTable.GetString(4112327));
			return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbKey(UPback)), stringBuilder.ToString())), IntConstants.GetInt(297432));
		}

		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
