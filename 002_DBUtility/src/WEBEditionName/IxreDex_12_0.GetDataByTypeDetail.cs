using Model;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
		{
			string text = "";
			string text2 = "";
			if (Lookups.StringEquality.IsEqual(dateType, Lookups.LiteralStrings.GetString(802699)))
			{
				text = Lookups.LiteralStrings.GetString(802710);
				text2 = Lookups.LiteralStrings.GetString(3062539);
			}
			else if (Lookups.StringEquality.IsEqual(dateType, Lookups.LiteralStrings.GetString(3062590)))
			{
				text = Lookups.LiteralStrings.GetString(802785);
				text2 = Lookups.LiteralStrings.GetString(3062539);
			}
			else
			{
				text = Lookups.LiteralStrings.GetString(802785);
				text2 = Lookups.LiteralStrings.GetString(3062601);
			}
			string[] value = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(200460));
			value[Lookups.IntLookup.GetInt(200464)] = Lookups.LiteralStrings.GetString(805716);
			value[Lookups.IntLookup.GetInt(200468)] = text;
			value[Lookups.IntLookup.GetInt(200472)] = Lookups.LiteralStrings.GetString(807091);
			value[Lookups.IntLookup.GetInt(200476)] = EscapeSqlValue(imgType);
			value[Lookups.IntLookup.GetInt(200480)] = Lookups.LiteralStrings.GetString(3062668);
			value[Lookups.IntLookup.GetInt(200484)] = text2;
			string text3 = Lookups.StringJoiner.JoinStrings(value);
			DataTable dataTable = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), text3)), Lookups.IntLookup.GetInt(200488));
			StringBuilder stringBuilder;
			string s = Support.DuskyOutpost.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.LiteralStrings.GetString(803898), Lookups.IntLookup.GetInt(200492));
			if (Lookups.StringEquality.IsEqual(s, Lookups.LiteralStrings.GetString(913)))
			{
				stringBuilder = Lookups.StringBuilderFactory.Create();
				Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804032));
				Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder));
			}
			stringBuilder = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804101));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(612279));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804176));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804227));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804276));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804333));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804388));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(678980));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804445));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804496));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804551));
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804606));
			Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder));
			stringBuilder = Lookups.StringBuilderFactory.Create();
			if (Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable)) > Lookups.IntLookup.GetInt(200508))
			{
				for (int i = Lookups.IntLookup.GetInt(200512); i < Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable)); i += Lookups.IntLookup.GetInt(200604))
				{
					var row = Lookups.ColumnSelector.GetRow(Lookups.RowCollectionAccessor.GetRows(dataTable), i);
					Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804659));
					string[] value2 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(200516));
					value2[Lookups.IntLookup.GetInt(200520)] = Lookups.LiteralStrings.GetString(804883);
					value2[Lookups.IntLookup.GetInt(200524)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804906))));
					value2[Lookups.IntLookup.GetInt(200528)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200532)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804917))));
					value2[Lookups.IntLookup.GetInt(200536)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200540)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(584936))));
					value2[Lookups.IntLookup.GetInt(200544)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200548)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804926))));
					value2[Lookups.IntLookup.GetInt(200552)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200556)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804941))));
					value2[Lookups.IntLookup.GetInt(200560)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200564)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804958))));
					value2[Lookups.IntLookup.GetInt(200568)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200572)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(611972))));
					value2[Lookups.IntLookup.GetInt(200576)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200580)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804977))));
					value2[Lookups.IntLookup.GetInt(200584)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200588)] = EscapeSqlValue(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804941))));
					value2[Lookups.IntLookup.GetInt(200592)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200596)] = EscapeSqlValue(imgType);
					value2[Lookups.IntLookup.GetInt(200600)] = Lookups.LiteralStrings.GetString(148622);
					Lookups.SqlTextAppender.Append(stringBuilder, Lookups.StringJoiner.JoinStrings(value2));
				}
				Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder));
			}
			stringBuilder = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(808077));
			Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder));
			stringBuilder = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(805449));
			DataTable dataTable3 = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder))), Lookups.IntLookup.GetInt(200632));
			List<Belrator_UpimageModel> list3 = Support.Holder118.CreateList();
			if (dataTable3 == null ? Lookups.IntLookup.GetInt(200640) != 0 : Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable3)) > Lookups.IntLookup.GetInt(200636))
			{
				for (int j = Lookups.IntLookup.GetInt(200644); j < Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable3)); j += Lookups.IntLookup.GetInt(200668))
				{
					var row = Lookups.ColumnSelector.GetRow(Lookups.RowCollectionAccessor.GetRows(dataTable3), j);
					if (Support.StaticHolder079.IsEqual(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804926))), Lookups.LiteralStrings.GetString(913)))
					{
						Belrator_UpimageModel belrator_UpimageModel = Support.SingletonHolder0785.Create();
						Support.SingletonHolder0832.Assign(belrator_UpimageModel, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(805550))));
						Support.SelfHolder003.Assign(belrator_UpimageModel, Lookups.ConditionBuilder.BuildSelectSql(Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804992))), Lookups.LiteralStrings.GetString(805561), Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(584936)))));
						Support.SingletonHolder025.Assign(belrator_UpimageModel, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(804992))));
						string text4 = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(805580), Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(584936))), Lookups.LiteralStrings.GetString(805685));
						DataTable dataTable4 = Lookups.DataTableBuilder.ToDataTable(Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), text4)), Lookups.IntLookup.GetInt(200648));
						List<Belrator_UpimageDetaModel> list4 = Support.InstanceHolder1192.CreateList();
						if (dataTable4 == null ? Lookups.IntLookup.GetInt(200656) != 0 : Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable4)) > Lookups.IntLookup.GetInt(200652))
						{
							for (int k = Lookups.IntLookup.GetInt(200660); k < Lookups.CountOf.ToInt32(Lookups.RowCollectionAccessor.GetRows(dataTable4)); k += Lookups.IntLookup.GetInt(200664))
							{
								var detailRow = Lookups.ColumnSelector.GetRow(Lookups.RowCollectionAccessor.GetRows(dataTable4), k);
								Belrator_UpimageDetaModel belrator_UpimageDetaModel2 = Support.SingletonHolder0434.Create();
								Support.SingletonHolder143.Assign(belrator_UpimageDetaModel2, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(detailRow, Lookups.LiteralStrings.GetString(804906))));
								Support.SingletonHolder1272.Assign(belrator_UpimageDetaModel2, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(detailRow, Lookups.LiteralStrings.GetString(804941))));
								Support.CoralGantry.Assign(belrator_UpimageDetaModel2, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(detailRow, Lookups.LiteralStrings.GetString(804958))));
								Support.SingletonHolder18.Assign(belrator_UpimageDetaModel2, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(detailRow, Lookups.LiteralStrings.GetString(611972))));
								Support.DetailDateSetter.Assign(belrator_UpimageDetaModel2, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(detailRow, Lookups.LiteralStrings.GetString(804977))));
								Support.SingletonHolder0295.Assign(belrator_UpimageModel, Lookups.BuilderText.ToStringValue(Lookups.DataRowReader.GetColumnValue(row, Lookups.LiteralStrings.GetString(584936))));
								Support.SingletonHolder0782.Assign(belrator_UpimageDetaModel2, imgType);
								Support.SingletonHolder1268.Assign(belrator_UpimageDetaModel2, pagetype);
								Support.SingletonHolder07.Add(list4, belrator_UpimageDetaModel2);
							}
						}
						Support.Holder149.Assign(belrator_UpimageModel, list4);
						Support.UpimageListAdder.Add(list3, belrator_UpimageModel);
					}
				}
			}
			stringBuilder = Lookups.StringBuilderFactory.Create();
			Lookups.SqlTextAppender.Append(stringBuilder, Lookups.LiteralStrings.GetString(804032));
			Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.BuilderText.ToStringValue(stringBuilder));
			return list3;
		}
	}
}
