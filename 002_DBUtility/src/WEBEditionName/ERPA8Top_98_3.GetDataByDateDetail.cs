using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取图片信息
        /// </summary>
        /// <returns></returns>
        public override List<Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName)
        {
            string WhereDate = "";
            if (StringEquality.IsEqual(dateType, LiteralStrings.GetString(802699)))
            {
                WhereDate = LiteralStrings.GetString(802710);
            }
            else
            {
                WhereDate = LiteralStrings.GetString(802785);
            }
            string[] Params = StringArrayFactory.CreateStringArray(IntLookup.GetInt(68188));
            Params[IntLookup.GetInt(68192)] = LiteralStrings.GetString(808521);
            Params[IntLookup.GetInt(68196)] = WhereDate;
            Params[IntLookup.GetInt(68200)] = LiteralStrings.GetString(808675);
            Params[IntLookup.GetInt(68204)] = EscapeSqlText(Date);
            Params[IntLookup.GetInt(68208)] = LiteralStrings.GetString(809431);
            string cmdtext = StringJoiner.JoinStrings(Params);
            DataTable dt = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectFirstTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), cmdtext)), IntLookup.GetInt(68212));
            StringBuilder strSql = StringBuilderFactory.Create();
            string MaxHZSIze = LiteralStrings.GetString(7212);
            string MaxHZSql = LiteralStrings.GetString(803898);
            MaxHZSIze = Support.DuskyOutpost.GetScalarString(ConnectionFactory.GetDbHelper(DbName), MaxHZSql, IntLookup.GetInt(68216));
            if (StringEquality.IsEqual(MaxHZSIze, LiteralStrings.GetString(913)))
            {
                strSql = StringBuilderFactory.Create();
                SqlTextAppender.Append(strSql, LiteralStrings.GetString(804032));
                ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql));
            }
            strSql = StringBuilderFactory.Create();
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804101));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(612279));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804176));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804227));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804276));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804333));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804388));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(678980));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804445));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804496));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804551));
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804606));
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql));
            strSql = StringBuilderFactory.Create();
            if (CountOf.Get(RowCollectionAccessor.GetRows(dt)) > IntLookup.GetInt(68232))
            {
                for (int i = IntLookup.GetInt(68236); i < CountOf.Get(RowCollectionAccessor.GetRows(dt)); i += IntLookup.GetInt(68328))
                {
                    SqlTextAppender.Append(strSql, LiteralStrings.GetString(804659));
                    string[] strArray = StringArrayFactory.CreateStringArray(IntLookup.GetInt(68240));
                    strArray[IntLookup.GetInt(68244)] = LiteralStrings.GetString(804883);
                    strArray[IntLookup.GetInt(68248)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(804906))));
                    strArray[IntLookup.GetInt(68252)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68256)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(804917))));
                    strArray[IntLookup.GetInt(68260)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68264)] = EscapeSqlText(Date);
                    strArray[IntLookup.GetInt(68268)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68272)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(584936))));
                    strArray[IntLookup.GetInt(68276)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68280)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(804926))));
                    strArray[IntLookup.GetInt(68284)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68288)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(804941))));
                    strArray[IntLookup.GetInt(68292)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68296)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(804958))));
                    strArray[IntLookup.GetInt(68300)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68304)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(611972))));
                    strArray[IntLookup.GetInt(68308)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68312)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(584936))));
                    strArray[IntLookup.GetInt(68316)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68320)] = EscapeSqlText(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dt), i), LiteralStrings.GetString(584936))));
                    strArray[IntLookup.GetInt(68324)] = LiteralStrings.GetString(148622);
                    SqlTextAppender.Append(strSql, StringJoiner.JoinStrings(strArray));
                }
                DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql));
            }
            strSql = StringBuilderFactory.Create();
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(809669));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql));
            strSql = StringBuilderFactory.Create();
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(805449));
            DataTable Startdt = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectFirstTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql))), IntLookup.GetInt(68356));
            List<Belrator_UpimageModel> ListUpimageModel = Support.Holder118.CreateList();
            if ((Startdt == null ? IntLookup.GetInt(68364) : (CountOf.Get(RowCollectionAccessor.GetRows(Startdt)) > IntLookup.GetInt(68360) ? 1 : 0)) != 0)
            {
                Belrator_UpimageModel UpimageModel = Support.BelratorUpImageHolder.EmptyUpimage;
                for (int i = IntLookup.GetInt(68368); i < CountOf.Get(RowCollectionAccessor.GetRows(Startdt)); i += IntLookup.GetInt(68392))
                {
                    if (Support.StaticHolder079.IsEqual(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(804926))), LiteralStrings.GetString(913)))
                    {
                        UpimageModel = Support.SingletonHolder0785.Create();
                        Support.SingletonHolder0832.Set(UpimageModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(805550))));
                        Support.SelfHolder003.Set(UpimageModel, ConditionBuilder.Concat(BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(804992))), LiteralStrings.GetString(805561), BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(584936)))));
                        Support.SingletonHolder025.Set(UpimageModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(804992))));
                        string detailSql = ConditionBuilder.Concat(LiteralStrings.GetString(805580), BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(584936))), LiteralStrings.GetString(805685));
                        DataTable dtImage = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectFirstTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), detailSql)), IntLookup.GetInt(68372));
                        List<Belrator_UpimageDetaModel> UpdetaList = Support.InstanceHolder1192.Create();
                        Belrator_UpimageDetaModel DetaModel = Support.UpimageDetaHolder.Value;
                        if ((dtImage == null ? IntLookup.GetInt(68380) : (CountOf.Get(RowCollectionAccessor.GetRows(dtImage)) > IntLookup.GetInt(68376) ? 1 : 0)) != 0)
                        {
                            for (int j = IntLookup.GetInt(68384); j < CountOf.Get(RowCollectionAccessor.GetRows(dtImage)); j += IntLookup.GetInt(68388))
                            {
                                DetaModel = Support.SingletonHolder0434.Create();
                                Support.SingletonHolder143.Set(DetaModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dtImage), j), LiteralStrings.GetString(804906))));
                                Support.SingletonHolder1272.Set(DetaModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dtImage), j), LiteralStrings.GetString(804941))));
                                Support.CoralGantry.Set(DetaModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dtImage), j), LiteralStrings.GetString(804958))));
                                Support.SingletonHolder18.Set(DetaModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dtImage), j), LiteralStrings.GetString(611972))));
                                Support.DetailDateSetter.Set(DetaModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(dtImage), j), LiteralStrings.GetString(804977))));
                                Support.SingletonHolder0295.Set(UpimageModel, BuilderText.ToStringValue(DataRowReader.GetColumnValue(ColumnSelector.RowAt(RowCollectionAccessor.GetRows(Startdt), i), LiteralStrings.GetString(584936))));
                                Support.SingletonHolder0782.Set(DetaModel, Date);
                                Support.SingletonHolder1268.Set(DetaModel, pagetype);
                                Support.SingletonHolder07.Add(UpdetaList, DetaModel);
                            }
                        }
                        Support.Holder149.Set(UpimageModel, UpdetaList);
                        Support.UpimageListAdder.Add(ListUpimageModel, UpimageModel);
                    }
                }
            }
            strSql = StringBuilderFactory.Create();
            SqlTextAppender.Append(strSql, LiteralStrings.GetString(804032));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), BuilderText.ToStringValue(strSql));
            return ListUpimageModel;
        }
    }
}
