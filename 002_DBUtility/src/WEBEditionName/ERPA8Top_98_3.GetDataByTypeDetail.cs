using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
        {
            string text = "";
            if (InternalHolder122.IsEqual(dateType, StringTable.GetString(802699)))
            {
                text = StringTable.GetString(802710);
            }
            else
            {
                text = StringTable.GetString(802785);
            }
            string[] text2 = StringArrayFactory.CreateArray(IntConstants.GetInt(67968));
            text2[IntConstants.GetInt(67972)] = StringTable.GetString(805716);
            text2[IntConstants.GetInt(67976)] = text;
            text2[IntConstants.GetInt(67980)] = StringTable.GetString(807091);
            text2[IntConstants.GetInt(67984)] = EscapeSqlValue(imgType);
            text2[IntConstants.GetInt(67988)] = StringTable.GetString(807753);
            string cmdText = InstanceHolder0523.JoinStrings(text2);
            DataTable dataTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), cmdText)), IntConstants.GetInt(67992));
            StringBuilder stringBuilder = MapleForge.CreateBuilder();
            string text4 = StringTable.GetString(7212);
            string text5 = StringTable.GetString(803898);
            text4 = DuskyOutpost.GetValue(InstanceHolder1363.GetDbHelper(DbName), text5, IntConstants.GetInt(67996));
            if (InternalHolder122.IsEqual(text4, StringTable.GetString(913)))
            {
                stringBuilder = MapleForge.CreateBuilder();
                Marker068.Append(stringBuilder, StringTable.GetString(804032));
                StaticHolder052.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder));
            }
            stringBuilder = MapleForge.CreateBuilder();
            Marker068.Append(stringBuilder, StringTable.GetString(804101));
            Marker068.Append(stringBuilder, StringTable.GetString(612279));
            Marker068.Append(stringBuilder, StringTable.GetString(804176));
            Marker068.Append(stringBuilder, StringTable.GetString(804227));
            Marker068.Append(stringBuilder, StringTable.GetString(804276));
            Marker068.Append(stringBuilder, StringTable.GetString(804333));
            Marker068.Append(stringBuilder, StringTable.GetString(804388));
            Marker068.Append(stringBuilder, StringTable.GetString(678980));
            Marker068.Append(stringBuilder, StringTable.GetString(804445));
            Marker068.Append(stringBuilder, StringTable.GetString(804496));
            Marker068.Append(stringBuilder, StringTable.GetString(804551));
            Marker068.Append(stringBuilder, StringTable.GetString(804606));
            StaticHolder052.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder));
            stringBuilder = MapleForge.CreateBuilder();
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable)) > IntConstants.GetInt(68012))
            {
                for (int i = IntConstants.GetInt(68016); i < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable)); i += IntConstants.GetInt(68108))
                {
                    DataRow row = RowAccessor.GetRow(GraniteHaven.GetRows(dataTable), i);
                    Marker068.Append(stringBuilder, StringTable.GetString(804659));
                    string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(68020));
                    values[IntConstants.GetInt(68024)] = StringTable.GetString(804883);
                    values[IntConstants.GetInt(68028)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804906))));
                    values[IntConstants.GetInt(68032)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68036)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804917))));
                    values[IntConstants.GetInt(68040)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68044)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(584936))));
                    values[IntConstants.GetInt(68048)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68052)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804926))));
                    values[IntConstants.GetInt(68056)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68060)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804941))));
                    values[IntConstants.GetInt(68064)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68068)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804958))));
                    values[IntConstants.GetInt(68072)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68076)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(611972))));
                    values[IntConstants.GetInt(68080)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68084)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804977))));
                    values[IntConstants.GetInt(68088)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68092)] = EscapeSqlValue(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804941))));
                    values[IntConstants.GetInt(68096)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68100)] = EscapeSqlValue(imgType);
                    values[IntConstants.GetInt(68104)] = StringTable.GetString(148622);
                    Marker068.Append(stringBuilder, InstanceHolder0523.JoinStrings(values));
                }
                StaticHolder052.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder));
            }
            stringBuilder = MapleForge.CreateBuilder();
            Marker068.Append(stringBuilder, StringTable.GetString(808077));
            SingletonHolder482.Execute(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder));
            stringBuilder = MapleForge.CreateBuilder();
            Marker068.Append(stringBuilder, StringTable.GetString(805449));
            DataTable dataTable2 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder))), IntConstants.GetInt(68136));
            List<Belrator_UpimageModel> list = Holder118.CreateList();
            if ((dataTable2 == null ? IntConstants.GetInt(68144) : (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable2)) > IntConstants.GetInt(68140) ? 1 : 0)) != 0)
            {
                Belrator_UpimageModel belrator_UpimageModel = BelratorUpImageHolder.EmptyUpimage;
                for (int i = IntConstants.GetInt(68148); i < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable2)); i += IntConstants.GetInt(68172))
                {
                    DataRow row = RowAccessor.GetRow(GraniteHaven.GetRows(dataTable2), i);
                    if (StaticHolder079.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804926))), StringTable.GetString(913)))
                    {
                        belrator_UpimageModel = SingletonHolder0785.Create();
                        SingletonHolder0832.Assign(belrator_UpimageModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(805550))));
                        SelfHolder003.Assign(belrator_UpimageModel, StringFormatter.BuildSelectSql(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804992))), StringTable.GetString(805561), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(584936)))));
                        SingletonHolder025.Assign(belrator_UpimageModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(804992))));
                        string detailSql = StringFormatter.BuildSelectSql(StringTable.GetString(805580), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(584936))), StringTable.GetString(805685));
                        DataTable dataTable3 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), detailSql)), IntConstants.GetInt(68152));
                        List<Belrator_UpimageDetaModel> list2 = InstanceHolder1192.CreateList();
                        Belrator_UpimageDetaModel belrator_UpimageDetaModel = UpimageDetaHolder.Value;
                        if ((dataTable3 == null ? IntConstants.GetInt(68160) : (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable3)) > IntConstants.GetInt(68156) ? 1 : 0)) != 0)
                        {
                            for (int j = IntConstants.GetInt(68164); j < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dataTable3)); j += IntConstants.GetInt(68168))
                            {
                                DataRow detailRow = RowAccessor.GetRow(GraniteHaven.GetRows(dataTable3), j);
                                belrator_UpimageDetaModel = SingletonHolder0434.Create();
                                SingletonHolder143.Assign(belrator_UpimageDetaModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(detailRow, StringTable.GetString(804906))));
                                SingletonHolder1272.Assign(belrator_UpimageDetaModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(detailRow, StringTable.GetString(804941))));
                                CoralGantry.Assign(belrator_UpimageDetaModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(detailRow, StringTable.GetString(804958))));
                                SingletonHolder18.Assign(belrator_UpimageDetaModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(detailRow, StringTable.GetString(611972))));
                                DetailDateSetter.Assign(belrator_UpimageDetaModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(detailRow, StringTable.GetString(804977))));
                                SingletonHolder0295.Assign(belrator_UpimageModel, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(row, StringTable.GetString(584936))));
                                SingletonHolder0782.Assign(belrator_UpimageDetaModel, imgType);
                                SingletonHolder1268.Assign(belrator_UpimageDetaModel, pagetype);
                                SingletonHolder07.Add(list2, belrator_UpimageDetaModel);
                            }
                        }
                        Holder149.Assign(belrator_UpimageModel, list2);
                        UpimageListAdder.Add(list, belrator_UpimageModel);
                    }
                }
            }
            stringBuilder = MapleForge.CreateBuilder();
            Marker068.Append(stringBuilder, StringTable.GetString(804032));
            SingletonHolder482.Execute(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(stringBuilder));
            return list;
        }
    }
}
