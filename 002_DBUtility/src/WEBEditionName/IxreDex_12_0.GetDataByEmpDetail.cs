using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override List<Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
        {
            Func<DataRow, int, string> columnText = (dataRow, columnId) =>
                Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(dataRow, Lookups.LiteralStrings.GetString(columnId)));

            var strFilterDate = "";
            if (Lookups.StringEquality.IsEqual(dateType, "对账"))
                strFilterDate = "srcc_verifydate";
            else
            {
                strFilterDate = "srcc_confirmdate";
            }
            var sqlParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(200240));
            sqlParts[Lookups.IntLookup.GetInt(200244)] = Lookups.LiteralStrings.GetString(805716);
            sqlParts[Lookups.IntLookup.GetInt(200248)] = strFilterDate;
            sqlParts[Lookups.IntLookup.GetInt(200252)] = Lookups.LiteralStrings.GetString(805872);
            sqlParts[Lookups.IntLookup.GetInt(200256)] = EscapeSqlText(eTypeid);
            sqlParts[Lookups.IntLookup.GetInt(200260)] = Lookups.LiteralStrings.GetString(806524);
            var sql = Lookups.StringJoiner.JoinStrings(sqlParts);

            var eDetail = Lookups.DataTableBuilder.ToDataTable(
                Lookups.SqlQueryRunner.SelectFirstTable(
                    Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql)),
                Lookups.IntLookup.GetInt(200264));

            var strSql = "select ans_value FROM T_ANSInfo where ans_code='SRC.ImageDir'";
            var strPath = Support.DuskyOutpost.GetScalar(Lookups.ConnectionFactory.GetDbHelper(DbName), strSql, Lookups.IntLookup.GetInt(200268));

            StringBuilder sb;
            if (Lookups.StringEquality.IsEqual(strPath, Lookups.LiteralStrings.GetString(913)))
            {
                sb = Lookups.StringBuilderFactory.Create();
                Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804032));
                Lookups.ProcedureInvoker.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb));
            }

            sb = Lookups.StringBuilderFactory.Create();
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804101));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(612279));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804176));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804227));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804276));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804333));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804388));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(678980));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804445));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804496));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804551));
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804606));
            Lookups.ProcedureInvoker.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb));

            sb = Lookups.StringBuilderFactory.Create();
            var detailRows = Lookups.RowCollectionAccessor.GetRows(eDetail);
            if (Lookups.CountOf.ToInt32(detailRows) > Lookups.IntLookup.GetInt(200284))
            {
                var separator = Lookups.LiteralStrings.GetString(190214);
                for (int i = Lookups.IntLookup.GetInt(200288); i < Lookups.CountOf.ToInt32(detailRows); i += Lookups.IntLookup.GetInt(200380))
                {
                    var row = Lookups.ColumnSelector.GetRow(detailRows, i);
                    Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804659));
                    var values = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(200292));
                    values[Lookups.IntLookup.GetInt(200296)] = Lookups.LiteralStrings.GetString(804883);
                    values[Lookups.IntLookup.GetInt(200300)] = EscapeSqlText(columnText(row, 804906));
                    values[Lookups.IntLookup.GetInt(200304)] = separator;
                    values[Lookups.IntLookup.GetInt(200308)] = EscapeSqlText(columnText(row, 804917));
                    values[Lookups.IntLookup.GetInt(200312)] = separator;
                    values[Lookups.IntLookup.GetInt(200316)] = EscapeSqlText(columnText(row, 584936));
                    values[Lookups.IntLookup.GetInt(200320)] = separator;
                    values[Lookups.IntLookup.GetInt(200324)] = EscapeSqlText(columnText(row, 804926));
                    values[Lookups.IntLookup.GetInt(200328)] = separator;
                    values[Lookups.IntLookup.GetInt(200332)] = EscapeSqlText(columnText(row, 804941));
                    values[Lookups.IntLookup.GetInt(200336)] = separator;
                    values[Lookups.IntLookup.GetInt(200340)] = EscapeSqlText(columnText(row, 804958));
                    values[Lookups.IntLookup.GetInt(200344)] = separator;
                    values[Lookups.IntLookup.GetInt(200348)] = EscapeSqlText(columnText(row, 611972));
                    values[Lookups.IntLookup.GetInt(200352)] = separator;
                    values[Lookups.IntLookup.GetInt(200356)] = EscapeSqlText(columnText(row, 804977));
                    values[Lookups.IntLookup.GetInt(200360)] = separator;
                    values[Lookups.IntLookup.GetInt(200364)] = EscapeSqlText(columnText(row, 804958));
                    values[Lookups.IntLookup.GetInt(200368)] = separator;
                    values[Lookups.IntLookup.GetInt(200372)] = EscapeSqlText(eTypeid);
                    values[Lookups.IntLookup.GetInt(200376)] = Lookups.LiteralStrings.GetString(148622);
                    Lookups.SqlTextAppender.Append(sb, Lookups.StringJoiner.JoinStrings(values));
                }
                Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb));
            }

            sb = Lookups.StringBuilderFactory.Create();
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(806647));
            Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb));

            sb = Lookups.StringBuilderFactory.Create();
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(805449));
            var imageTable = Lookups.DataTableBuilder.ToDataTable(
                Lookups.SqlQueryRunner.SelectFirstTable(
                    Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb))),
                Lookups.IntLookup.GetInt(200408));

            var list = Support.Holder118.CreateList();
            if (imageTable != null && Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(imageTable)) > Lookups.IntLookup.GetInt(200412))
            {
                var imageRows = Lookups.RowCollectionAccessor.GetRows(imageTable);
                for (int i = Lookups.IntLookup.GetInt(200420); i < Lookups.CountOf.ToInt32(imageRows); i += Lookups.IntLookup.GetInt(200444))
                {
                    var imageRow = Lookups.ColumnSelector.GetRow(imageRows, i);
                    if (Support.StaticHolder079.IsEqual(columnText(imageRow, 804926), Lookups.LiteralStrings.GetString(913)))
                    {
                        var upimage = Support.SingletonHolder0785.Create();
                        Support.SingletonHolder0832.Set(upimage, columnText(imageRow, 805550));
                        Support.SelfHolder003.Set(upimage, Lookups.ConditionBuilder.BuildSelectSql(columnText(imageRow, 804992), Lookups.LiteralStrings.GetString(805561), columnText(imageRow, 584936)));
                        Support.SingletonHolder025.Set(upimage, columnText(imageRow, 804992));

                        var detailSql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(805580), columnText(imageRow, 584936), Lookups.LiteralStrings.GetString(805685));
                        var detailTable = Lookups.DataTableBuilder.ToDataTable(
                            Lookups.SqlQueryRunner.SelectFirstTable(
                                Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), detailSql)),
                            Lookups.IntLookup.GetInt(200424));

                        var details = Support.InstanceHolder1192.Create();
                        if (detailTable != null && Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(detailTable)) > Lookups.IntLookup.GetInt(200428))
                        {
                            var detailTableRows = Lookups.RowCollectionAccessor.GetRows(detailTable);
                            for (int j = Lookups.IntLookup.GetInt(200436); j < Lookups.CountOf.ToInt32(detailTableRows); j += Lookups.IntLookup.GetInt(200440))
                            {
                                var detailRow = Lookups.ColumnSelector.GetRow(detailTableRows, j);
                                var detail = Support.SingletonHolder0434.Create();
                                Support.SingletonHolder143.Set(detail, columnText(detailRow, 804906));
                                Support.SingletonHolder1272.Set(detail, columnText(detailRow, 804941));
                                Support.CoralGantry.Set(detail, columnText(detailRow, 804958));
                                Support.SingletonHolder18.Set(detail, columnText(detailRow, 611972));
                                Support.DetailDateSetter.Set(detail, columnText(detailRow, 804977));
                                Support.SingletonHolder0295.Set(upimage, columnText(imageRow, 584936));
                                Support.SingletonHolder0782.Set(detail, eTypeid);
                                Support.SingletonHolder1268.Set(detail, pagetype);
                                Support.SingletonHolder07.Add(details, detail);
                            }
                        }
                        Support.Holder149.Set(upimage, details);
                        Support.UpimageListAdder.Add(list, upimage);
                    }
                }
            }

            sb = Lookups.StringBuilderFactory.Create();
            Lookups.SqlTextAppender.Append(sb, Lookups.LiteralStrings.GetString(804032));
            Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(sb));
            return list;
        }
    }
}
