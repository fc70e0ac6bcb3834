/*
 * Builds a list of Belrator_UpimageModel objects, each holding a list of Belrator_UpimageDetaModel
 * children, by running a fixed sequence of SQL steps through the helper chosen by DbName. A first
 * query reads source rows, filtered by the escaped eTypeid and using a fragment picked by
 * dateType. A scalar check may trigger one procedure call, and a second procedure call always
 * follows. The source rows are then written as one batch, another statement runs, and a read query
 * supplies parent rows, each kept parent getting its own detail query. All SQL text comes from
 * Lookups.LiteralStrings, and three private helpers handle table queries, cell reads and quote
 * doubling.
 */
using Model;
using Support;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
	internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		/// <summary>
		/// eTypeid goes into the first query, every batch row and every detail; dateType only picks
		/// a fragment; pagetype is only copied onto details. The result is empty when the read
		/// returns no rows or none pass the filter.
		/// </summary>
		public override List<Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
		{
			string text = "";
			// string.Equals accepts null, so a null dateType takes the else branch.
			if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
			{
				text = Lookups.LiteralStrings.GetString(802710);
			}
			else
			{
				text = Lookups.LiteralStrings.GetString(802785);
			}
			// Five parts are filled: a literal, the date fragment, a literal, the escaped eTypeid
			// and a closing literal. string.Concat treats a null element as empty, so a null
			// eTypeid leaves that slot blank instead of throwing.
			string[] queryParts = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(110504));
			queryParts[Lookups.IntLookup.GetInt(110508)] = Lookups.LiteralStrings.GetString(1798701);
			queryParts[Lookups.IntLookup.GetInt(110512)] = text;
			queryParts[Lookups.IntLookup.GetInt(110516)] = Lookups.LiteralStrings.GetString(805872);
			queryParts[Lookups.IntLookup.GetInt(110520)] = EscapeDetailSqlValue(eTypeid);
			queryParts[Lookups.IntLookup.GetInt(110524)] = Lookups.LiteralStrings.GetString(806524);
			string cmdText = string.Concat(queryParts);
			DataTable dataTable = QueryDetailTable(DbName, cmdText, 110528);
			string commandText = Lookups.LiteralStrings.GetString(803898);
			string countResult = DuskyOutpost.GetValue(Lookups.ConnectionFactory.GetDbHelper(DbName), commandText, Lookups.IntLookup.GetInt(110532));
			StringBuilder stringBuilder;
			// The scalar is compared with literal 913, the same value that later filters parent
			// rows; on a match, the 804032 text runs here and again before return.
			if (string.Equals(countResult, Lookups.LiteralStrings.GetString(913)))
			{
				stringBuilder = new StringBuilder();
				stringBuilder.Append(Lookups.LiteralStrings.GetString(804032));
				Lookups.ProcedureInvoker.Invoke(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			}
			stringBuilder = new StringBuilder();
			// The twelve fragments are joined with nothing added between them, so any spacing must
			// already be inside the literals.
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804101));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(612279));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804176));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804227));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804276));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804333));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804388));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(678980));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804445));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804496));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804551));
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804606));
			Lookups.ProcedureInvoker.Invoke(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			stringBuilder = new StringBuilder();
			// With no source rows, the batch is skipped and nothing is written.
			if (dataTable.Rows.Count > Lookups.IntLookup.GetInt(110548))
			{
				// The start index and step come from IntLookup.
				for (int i = Lookups.IntLookup.GetInt(110552); i < dataTable.Rows.Count; i += Lookups.IntLookup.GetInt(110644))
				{
					stringBuilder.Append(Lookups.LiteralStrings.GetString(804659));
					string separator = Lookups.LiteralStrings.GetString(190214);
					// Twenty-one slots are filled: an opening literal, nine escaped cell values
					// each followed by the separator, the escaped eTypeid and a closing literal. A
					// cell value O'Neil is written as O''Neil. Each row's text is prefixed with
					// literal 804659, and every row accumulates in the same builder.
					string[] rowParts = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(110556));
					rowParts[Lookups.IntLookup.GetInt(110560)] = Lookups.LiteralStrings.GetString(804883);
					rowParts[Lookups.IntLookup.GetInt(110564)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804906));
					rowParts[Lookups.IntLookup.GetInt(110568)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110572)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804917));
					rowParts[Lookups.IntLookup.GetInt(110576)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110580)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 584936));
					rowParts[Lookups.IntLookup.GetInt(110584)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110588)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804926));
					rowParts[Lookups.IntLookup.GetInt(110592)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110596)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804941));
					rowParts[Lookups.IntLookup.GetInt(110600)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110604)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804958));
					rowParts[Lookups.IntLookup.GetInt(110608)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110612)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 611972));
					rowParts[Lookups.IntLookup.GetInt(110616)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110620)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804977));
					rowParts[Lookups.IntLookup.GetInt(110624)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110628)] = EscapeDetailSqlValue(ReadDetailColumn(dataTable, i, 804958));
					rowParts[Lookups.IntLookup.GetInt(110632)] = separator;
					rowParts[Lookups.IntLookup.GetInt(110636)] = EscapeDetailSqlValue(eTypeid);
					rowParts[Lookups.IntLookup.GetInt(110640)] = Lookups.LiteralStrings.GetString(148622);
					stringBuilder.Append(string.Concat(rowParts));
				}
				// All rows are sent in one Execute call, after the procedure above has run.
				Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			}
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(806647));
			// This statement runs after the batch write and before the read below.
			Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(805449));
			DataTable dataTable2 = QueryDetailTable(DbName, stringBuilder.ToString(), 110672);
			List<Belrator_UpimageModel> list = new List<Model.Belrator_UpimageModel>();
			// The row count and threshold are compared as unsigned values. A null table gives an
			// empty list.
			if (dataTable2 != null && (uint)dataTable2.Rows.Count > (uint)Lookups.IntLookup.GetInt(110676))
			{
				for (int i = Lookups.IntLookup.GetInt(110684); i < dataTable2.Rows.Count; i += Lookups.IntLookup.GetInt(110708))
				{
					// Only rows whose 804926 column equals literal 913 become models.
					if (string.Equals(ReadDetailColumn(dataTable2, i, 804926), Lookups.LiteralStrings.GetString(913)))
					{
						Belrator_UpimageModel belrator_UpimageModel = new Model.Belrator_UpimageModel();
						SingletonHolder0832.Set(belrator_UpimageModel, ReadDetailColumn(dataTable2, i, 805550));
						// BuildSelectSql combines the 804992 column, a literal and the 584936
						// column; the resulting string is stored on the model, not executed.
						SelfHolder003.Set(belrator_UpimageModel, Lookups.ConditionBuilder.BuildSelectSql(ReadDetailColumn(dataTable2, i, 804992), Lookups.LiteralStrings.GetString(805561), ReadDetailColumn(dataTable2, i, 584936)));
						SingletonHolder025.Set(belrator_UpimageModel, ReadDetailColumn(dataTable2, i, 804992));
						// The escaped 584936 column keys the detail query, so one extra query runs
						// for each kept parent.
						string detailSql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(805580), EscapeDetailSqlValue(ReadDetailColumn(dataTable2, i, 584936)), Lookups.LiteralStrings.GetString(805685));
						DataTable detailTable = QueryDetailTable(DbName, detailSql, 110688);
						List<Belrator_UpimageDetaModel> list2 = new List<Model.Belrator_UpimageDetaModel>();
						// A parent with no detail rows still receives an empty list and is still
						// added.
						if (detailTable != null && (uint)detailTable.Rows.Count > (uint)Lookups.IntLookup.GetInt(110692))
						{
							for (int j = Lookups.IntLookup.GetInt(110700); j < detailTable.Rows.Count; j += Lookups.IntLookup.GetInt(110704))
							{
								Belrator_UpimageDetaModel belrator_UpimageDetaModel = new Model.Belrator_UpimageDetaModel();
								// Each detail takes five columns from its detail row, plus eTypeid
								// and pagetype from the caller.
								SingletonHolder143.Set(belrator_UpimageDetaModel, ReadDetailColumn(detailTable, j, 804906));
								SingletonHolder1272.Set(belrator_UpimageDetaModel, ReadDetailColumn(detailTable, j, 804941));
								CoralGantry.Set(belrator_UpimageDetaModel, ReadDetailColumn(detailTable, j, 804958));
								SingletonHolder18.Set(belrator_UpimageDetaModel, ReadDetailColumn(detailTable, j, 611972));
								DetailDateSetter.Set(belrator_UpimageDetaModel, ReadDetailColumn(detailTable, j, 804977));
								SingletonHolder0295.Set(belrator_UpimageModel, ReadDetailColumn(dataTable2, i, 584936));
								SingletonHolder0782.Set(belrator_UpimageDetaModel, eTypeid);
								SingletonHolder1268.Set(belrator_UpimageDetaModel, pagetype);
								SingletonHolder07.Add(list2, belrator_UpimageDetaModel);
							}
						}
						Holder149.Set(belrator_UpimageModel, list2);
						list.Add(belrator_UpimageModel);
					}
				}
			}
			// The 804032 text runs here unconditionally, after all reads, just before the list is
			// returned.
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804032));
			Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			return list;
		}

		private static DataTable QueryDetailTable(string DbName, string sql, int tableIndexId)
		{
			// Runs the SQL into a DataSet and returns the table at the position IntLookup maps
			// tableIndexId to, so callers pass the id, not the index.
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(tableIndexId)];
		}

		private static string ReadDetailColumn(DataTable table, int rowIndex, int columnNameId)
		{
			// The column name is resolved from a literal id. A DBNull cell turns into an empty
			// string through ToString, so database nulls read as "".
			return table.Rows[rowIndex][Lookups.LiteralStrings.GetString(columnNameId)].ToString();
		}

		private static string EscapeDetailSqlValue(string value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, for
			// example it's becomes it''s. A null stays null, which string.Concat then treats as
			// empty.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
