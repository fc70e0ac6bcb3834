using Model;
using System.Data;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Model.JsonClass;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using Support;
//(E) IxreDex_12_0.cs
namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        private void SetDispatchField(DispatchBill model)
        {
            string sql = DefaultHolder44.Format(StringTable.GetString(937832),
                EscapeSqlText(GraniteForge.GetValue(model)), EscapeSqlText(StaticHolder133.GetValue(model)));
            DataTable table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), sql)),
                IntConstants.GetInt(320824));

            string condition = "";
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(320828))
            {
                object cell = Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320832)),
                    StringTable.GetString(740713));
                string cellText;
                if (cell == null)
                {
                    cellText = null;
                }
                else
                {
                    cellText = InstanceHolder0132.ToStringValue(cell);
                }
                string secondText = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320836)),
                    StringTable.GetString(937793)));
                condition = SingletonHolder28.AppendCondition(cellText, StringTable.GetString(937788),
                    secondText, StringTable.GetString(938572));
            }

            string lookupValue = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320840)),
                StringTable.GetString(939477)));
            sql = RiverAtlas.Combine(StringTable.GetString(4446884), lookupValue);
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), sql)),
                IntConstants.GetInt(320844));

            string columnA = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320848)),
                StringTable.GetString(936050)));
            string columnB = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320852)),
                StringTable.GetString(936089)));
            string columnC = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320856)),
                StringTable.GetString(936104)));
            string columnD = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320860)),
                StringTable.GetString(229574)));
            string key = SingletonHolder047.BuildKey(StaticHolder133.GetValue(model), SingletonHolder1074.GetValue(model));

            string querySql = "";
            querySql = StringFormatter.BuildSelectSql(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(939660));
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), querySql)),
                IntConstants.GetInt(320864));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(320868))
            {
                bool enabled = SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320872)),
                    StringTable.GetString(936129))));
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320876))
                {
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(320880));
                    fields[IntConstants.GetInt(320884)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(320888)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320892)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320896)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(320900)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320904)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320908)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(320912)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320916)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320920)] = StringTable.GetString(1880982);
                    sql = SingletonSentinel140.BuildPacket(InstanceHolder0523.JoinStrings(fields),
                        GraniteForge.GetValue(model), key, columnA);
                }
            }

            querySql = StringFormatter.BuildSelectSql(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940003));
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), querySql)),
                IntConstants.GetInt(320924));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(320928))
            {
                bool enabled = SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320932)),
                    StringTable.GetString(936129))));
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320936))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(320940));
                    fields[IntConstants.GetInt(320944)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(320948)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320952)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320956)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(320960)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320964)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320968)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(320972)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320976)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(320980)] = StringTable.GetString(1880982);
                    sql = SingletonHolder0104.Append(previous, SingletonSentinel140.BuildPacket(
                        InstanceHolder0523.JoinStrings(fields), GraniteForge.GetValue(model), key, columnB));
                }
            }

            querySql = StringFormatter.BuildSelectSql(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940064));
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), querySql)),
                IntConstants.GetInt(320984));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(320988))
            {
                bool enabled = SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(320992)),
                    StringTable.GetString(936129))));
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320996))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321000));
                    fields[IntConstants.GetInt(321004)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321008)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321012)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321016)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321020)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321024)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321028)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321032)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321036)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321040)] = StringTable.GetString(1880982);
                    sql = SingletonHolder0104.Append(previous, SingletonSentinel140.BuildPacket(
                        InstanceHolder0523.JoinStrings(fields), GraniteForge.GetValue(model), key, columnC));
                }
            }

            querySql = StringFormatter.BuildSelectSql(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940127));
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), querySql)),
                IntConstants.GetInt(321044));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(321048))
            {
                bool enabled = SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321052)),
                    StringTable.GetString(936129))));
                if ((enabled ? 1 : 0) == IntConstants.GetInt(321056))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321060));
                    fields[IntConstants.GetInt(321064)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321068)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321072)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321076)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321080)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321084)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321088)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321092)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321096)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321100)] = StringTable.GetString(1881258);
                    sql = SingletonHolder0104.Append(previous, SingletonSentinel140.BuildPacket(
                        InstanceHolder0523.JoinStrings(fields), GraniteForge.GetValue(model), key, condition));
                }
            }

            querySql = StringFormatter.BuildSelectSql(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940484));
            table = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), querySql)),
                IntConstants.GetInt(321104));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(321108))
            {
                bool enabled = SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                    RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321112)),
                    StringTable.GetString(936129))));
                if ((enabled ? 1 : 0) == IntConstants.GetInt(321116))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321120));
                    fields[IntConstants.GetInt(321124)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321128)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321132)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321136)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321140)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321144)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321148)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321152)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(
                        RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(321156)),
                        StringTable.GetString(936129)));
                    fields[IntConstants.GetInt(321160)] = StringTable.GetString(1880982);
                    sql = SingletonHolder0104.Append(previous, SingletonSentinel140.BuildPacket(
                        InstanceHolder0523.JoinStrings(fields), GraniteForge.GetValue(model), key, columnD));
                }
            }

            int affected = SingletonHolder482.ExecuteNonQuery(
                InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), sql);
        }
    }
}
