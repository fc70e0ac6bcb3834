using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
        {
            string swheret = string.Empty;
            int dateCheck = SelfHolder037.ToBoolean(starttime)
                ? IntConstants.GetInt(58468)
                : ((SelfHolder037.ToBoolean(endtime) ? 1 : 0) == IntConstants.GetInt(58464) ? 1 : 0);
            if (dateCheck != 0)
            {
                string[] str1 = StringArrayFactory.CreateArray(IntConstants.GetInt(58472));
                str1[IntConstants.GetInt(58476)] = swheret;
                str1[IntConstants.GetInt(58480)] = StringTable.GetString(636009);
                str1[IntConstants.GetInt(58484)] = InstanceHolder0132.ToStringValue(QuoteSafe(starttime));
                str1[IntConstants.GetInt(58488)] = StringTable.GetString(237335);
                str1[IntConstants.GetInt(58492)] = InstanceHolder0132.ToStringValue(QuoteSafe(endtime));
                str1[IntConstants.GetInt(58496)] = StringTable.GetString(7386);
                swheret = InstanceHolder0523.JoinStrings(str1);
            }
            if ((SelfHolder037.ToBoolean(employee) ? 1 : 0) == IntConstants.GetInt(58500))
            {
                swheret = SingletonHolder28.AppendCondition(swheret, StringTable.GetString(636108), QuoteSafe(employee), StringTable.GetString(1928));
            }
            StringBuilder sbsql = MapleForge.Create();
            string wifestr = StringTable.GetString(636141);
            string wifesql = DuskyOutpost.GetValue(InstanceHolder1363.GetDbHelper(DBName), wifestr, IntConstants.GetInt(58504));
            if (InternalHolder122.IsEqual(wifesql, StringTable.GetString(913)))
            {
                sbsql = MapleForge.Create();
                Marker068.Append(sbsql, StringTable.GetString(636283));
                StaticHolder052.QueryInt(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(sbsql));
            }
            sbsql = MapleForge.Create();
            Marker068.Append(sbsql, StringTable.GetString(636360));
            Marker068.Append(sbsql, StringTable.GetString(636443));
            Marker068.Append(sbsql, StringTable.GetString(612354));
            Marker068.Append(sbsql, StringTable.GetString(636488));
            Marker068.Append(sbsql, StringTable.GetString(636553));
            Marker068.Append(sbsql, StringTable.GetString(636610));
            StaticHolder052.QueryInt(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(sbsql));
            string problemStr = StringFormatter.BuildSelectSql(StringTable.GetString(636661), swheret, StringTable.GetString(637225));
            count = SingletonHolder482.ExecuteCount(InstanceHolder1363.GetDbHelper(DBName), problemStr);
            string[] str2 = StringArrayFactory.CreateArray(IntConstants.GetInt(58520));
            str2[IntConstants.GetInt(58524)] = StringTable.GetString(637525);
            str2[IntConstants.GetInt(58528)] = SingletonHolder0116.ToStringFromRef(ref pagesize);
            str2[IntConstants.GetInt(58532)] = StringTable.GetString(637550);
            str2[IntConstants.GetInt(58536)] = SingletonHolder0116.ToStringFromRef(ref page);
            str2[IntConstants.GetInt(58540)] = StringTable.GetString(637798);
            string problemStrd = InstanceHolder0523.JoinStrings(str2);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), problemStrd)), IntConstants.GetInt(58544));
        }
        public override DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
        {
            StringBuilder sbsql = MapleForge.Create();
            Marker068.Append(sbsql, StringTable.GetString(637875));
            Marker068.Append(sbsql, StringTable.GetString(638075));
            Marker068.Append(sbsql, StringTable.GetString(638297));
            Marker068.Append(sbsql, StringTable.GetString(638529));
            Marker068.Append(sbsql, StringTable.GetString(638841));
            Marker068.Append(sbsql, StringTable.GetString(638902));
            Marker068.Append(sbsql, StringTable.GetString(638987));
            if (InstanceHolder029.ToNumber(employeeid) > IntConstants.GetInt(58548))
            {
                Marker068.Append(sbsql, StringFormatter.BuildSelectSql(StringTable.GetString(639072), QuoteSafe(employeeid), StringTable.GetString(7386)));
            }
            if (InstanceHolder029.ToNumber(starttime) > IntConstants.GetInt(58552))
            {
                if (InstanceHolder029.ToNumber(starttime) > IntConstants.GetInt(58556))
                {
                    Marker068.Append(sbsql, StringFormatter.BuildSelectSql(StringTable.GetString(639105), QuoteSafe(starttime), StringTable.GetString(7386)));
                }
                else
                {
                    Marker068.Append(sbsql, StringFormatter.BuildSelectSql(StringTable.GetString(639140), QuoteSafe(starttime), StringTable.GetString(1928)));
                }
            }
            if ((SelfHolder037.ToBoolean(btypeid) ? 1 : 0) == IntConstants.GetInt(58560))
            {
                Marker068.Append(sbsql, StringFormatter.BuildSelectSql(StringTable.GetString(639207), QuoteSafe(btypeid), StringTable.GetString(1928)));
            }
            Marker068.Append(sbsql, StringTable.GetString(639240));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(sbsql))), IntConstants.GetInt(58564));
        }
        public override string ifdatecount(string weeks, string DBName)
        {
            string sbreturn = "";
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(639326), QuoteSafe(weeks), StringTable.GetString(614901));
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(58696));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(58700))
            {
                for (int a = IntConstants.GetInt(58704); a < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)); a += IntConstants.GetInt(58708))
                {
                    sbreturn += SingletonHolder0104.Concat(StringTable.GetString(248), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), a), StringTable.GetString(639504))));
                }
                sbreturn = StringCutter.Cut(sbreturn, IntConstants.GetInt(58712));
            }
            return sbreturn;
        }
        public override bool ifdatejiaban(string weeks, string DBName)
        {
            bool bl = IntConstants.GetInt(58716) != 0;
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(614759), QuoteSafe(weeks), StringTable.GetString(639511));
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(58720));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(58724))
            {
                if (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(58728)), IntConstants.GetInt(58732))), StringTable.GetString(70850)))
                {
                    bl = IntConstants.GetInt(58736) != 0;
                }
                else
                {
                    bl = IntConstants.GetInt(58740) != 0;
                }
            }
            return bl;
        }
        public override DataTable GetUserDataTable(string DBName)
        {
            string swhere = StringTable.GetString(639544);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), swhere)), IntConstants.GetInt(58744));
        }
        private static string QuoteSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
