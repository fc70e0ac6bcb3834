/*
 * Reads records for one image type over a period picked by dateType, stages them through a series
 * of SQL statements on the database named by DbName, and returns header models that each carry a
 * list of detail models read back from that database. In order, it runs a filtered select,
 * optionally runs a statement depending on one scalar lookup, runs a fixed batch, writes one
 * generated statement per selected row as a single batch, runs two further statements, and then
 * reads a result set plus a detail query for each qualifying row. All SQL text comes from
 * Lookups.LiteralStrings, and the only outside values spliced into it pass through EscapeSqlValue.
 * The steps share state only through the database, so their order matters: the staged rows must be
 * written before the final reads.
 */
using Model;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		/// <summary>
		/// Returns an empty list when the final read yields no qualifying rows; pagetype is used
		/// only to tag each detail model.
		/// </summary>
		public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
		{
			// text and text2 are two SQL fragments spliced into the select, at slots 32 and 36;
			// dateType chooses one of three pairs.
			string text = "";
			string text2 = "";
			// string.Equals is an ordinal comparison, so a null or unmatched dateType falls
			// through to the else branch.
			if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
			{
				text = Lookups.LiteralStrings.GetString(802710);
				text2 = Lookups.LiteralStrings.GetString(3062539);
			}
			else if (string.Equals(dateType, Lookups.LiteralStrings.GetString(3062590)))
			{
				text = Lookups.LiteralStrings.GetString(802785);
				text2 = Lookups.LiteralStrings.GetString(3062539);
			}
			else
			{
				text = Lookups.LiteralStrings.GetString(802785);
				text2 = Lookups.LiteralStrings.GetString(3062601);
			}
			// The select is assembled from pieces in an array whose size and indexes are looked-up
			// ints; string.Concat joins them in array order and treats any unfilled slot as empty.
			string[] value = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(200460));
			value[Lookups.IntLookup.GetInt(200464)] = Lookups.LiteralStrings.GetString(805716);
			value[Lookups.IntLookup.GetInt(200468)] = text;
			value[Lookups.IntLookup.GetInt(200472)] = Lookups.LiteralStrings.GetString(807091);
			// imgType is the only caller input in this query, and it is escaped before being
			// spliced in.
			value[Lookups.IntLookup.GetInt(200476)] = EscapeSqlValue(imgType);
			value[Lookups.IntLookup.GetInt(200480)] = Lookups.LiteralStrings.GetString(3062668);
			value[Lookups.IntLookup.GetInt(200484)] = text2;
			string text3 = string.Concat(value);
			// Only one table of the returned DataSet is used, picked by a looked-up index.
			DataTable dataTable = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), text3).Tables[Lookups.IntLookup.GetInt(200488)];
			StringBuilder stringBuilder;
			// Reads one scalar value; when it matches the literal compared on the next line, the
			// statement at 44 runs first. The method runs the same statement text again at 138
			// before returning.
			string s = Support.DuskyOutpost.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DbName), Lookups.LiteralStrings.GetString(803898), Lookups.IntLookup.GetInt(200492));
			if (string.Equals(s, Lookups.LiteralStrings.GetString(913)))
			{
				stringBuilder = new StringBuilder();
				stringBuilder.Append(Lookups.LiteralStrings.GetString(804032));
				Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			}
			// A fixed batch with no caller input, sent as a single call.
			stringBuilder = new StringBuilder();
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
			Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			stringBuilder = new StringBuilder();
			// When the row count is not above the looked-up threshold, this block is skipped and
			// no statement is sent.
			if (dataTable.Rows.Count > Lookups.IntLookup.GetInt(200508))
			{
				for (int i = Lookups.IntLookup.GetInt(200512); i < dataTable.Rows.Count; i += Lookups.IntLookup.GetInt(200604))
				{
					var row = dataTable.Rows[i];
					// Each row appends a prefix and one generated statement to the same builder,
					// and all rows reach the database in the single call at 92.
					stringBuilder.Append(Lookups.LiteralStrings.GetString(804659));
					string[] value2 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(200516));
					value2[Lookups.IntLookup.GetInt(200520)] = Lookups.LiteralStrings.GetString(804883);
					// Each row value is escaped and separated from the next by the same literal
					// piece; the escaped imgType closes the value list.
					value2[Lookups.IntLookup.GetInt(200524)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804906)].ToString());
					value2[Lookups.IntLookup.GetInt(200528)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200532)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804917)].ToString());
					value2[Lookups.IntLookup.GetInt(200536)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200540)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(584936)].ToString());
					value2[Lookups.IntLookup.GetInt(200544)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200548)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804926)].ToString());
					value2[Lookups.IntLookup.GetInt(200552)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200556)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804941)].ToString());
					value2[Lookups.IntLookup.GetInt(200560)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200564)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804958)].ToString());
					value2[Lookups.IntLookup.GetInt(200568)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200572)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(611972)].ToString());
					value2[Lookups.IntLookup.GetInt(200576)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200580)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804977)].ToString());
					value2[Lookups.IntLookup.GetInt(200584)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200588)] = EscapeSqlValue(row[Lookups.LiteralStrings.GetString(804941)].ToString());
					value2[Lookups.IntLookup.GetInt(200592)] = Lookups.LiteralStrings.GetString(190214);
					value2[Lookups.IntLookup.GetInt(200596)] = EscapeSqlValue(imgType);
					value2[Lookups.IntLookup.GetInt(200600)] = Lookups.LiteralStrings.GetString(148622);
					stringBuilder.Append(string.Concat(value2));
				}
				Lookups.ProcedureInvoker.ExecuteInt(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			}
			// This step runs through DbExecutor.ExecuteSql, not the ProcedureInvoker.ExecuteInt
			// calls used above.
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(808077));
			Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(805449));
			DataTable dataTable3 = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString()).Tables[Lookups.IntLookup.GetInt(200632)];
			List<Belrator_UpimageModel> list3 = new List<Model.Belrator_UpimageModel>();
			// When the table is null, a looked-up flag decides this branch instead of a row count.
			if (dataTable3 == null ? Lookups.IntLookup.GetInt(200640) != 0 : dataTable3.Rows.Count > Lookups.IntLookup.GetInt(200636))
			{
				for (int j = Lookups.IntLookup.GetInt(200644); j < dataTable3.Rows.Count; j += Lookups.IntLookup.GetInt(200668))
				{
					var row = dataTable3.Rows[j];
					// Only rows whose column equals the literal also compared at 41 become header
					// models; all other rows are dropped.
					if (string.Equals(row[Lookups.LiteralStrings.GetString(804926)].ToString(), Lookups.LiteralStrings.GetString(913)))
					{
						Belrator_UpimageModel belrator_UpimageModel = new Model.Belrator_UpimageModel();
						Support.SingletonHolder0832.Assign(belrator_UpimageModel, row[Lookups.LiteralStrings.GetString(805550)].ToString());
						// ConditionBuilder.BuildSelectSql combines two of the row's column values
						// with a literal, and the result is stored on the header model without
						// being executed here.
						Support.SelfHolder003.Assign(belrator_UpimageModel, Lookups.ConditionBuilder.BuildSelectSql(row[Lookups.LiteralStrings.GetString(804992)].ToString(), Lookups.LiteralStrings.GetString(805561), row[Lookups.LiteralStrings.GetString(584936)].ToString()));
						Support.SingletonHolder025.Assign(belrator_UpimageModel, row[Lookups.LiteralStrings.GetString(804992)].ToString());
						// The detail query is keyed by the row column that was also written into
						// each staged statement. It runs once per qualifying row, so N headers
						// mean N round trips.
						string text4 = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(805580), row[Lookups.LiteralStrings.GetString(584936)].ToString(), Lookups.LiteralStrings.GetString(805685));
						DataTable dataTable4 = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), text4).Tables[Lookups.IntLookup.GetInt(200648)];
						List<Belrator_UpimageDetaModel> list4 = new List<Model.Belrator_UpimageDetaModel>();
						if (dataTable4 == null ? Lookups.IntLookup.GetInt(200656) != 0 : dataTable4.Rows.Count > Lookups.IntLookup.GetInt(200652))
						{
							for (int k = Lookups.IntLookup.GetInt(200660); k < dataTable4.Rows.Count; k += Lookups.IntLookup.GetInt(200664))
							{
								var detailRow = dataTable4.Rows[k];
								// Each detail model takes its fields from detailRow, plus imgType
								// and pagetype copied from the arguments.
								Belrator_UpimageDetaModel belrator_UpimageDetaModel2 = new Model.Belrator_UpimageDetaModel();
								Support.SingletonHolder143.Assign(belrator_UpimageDetaModel2, detailRow[Lookups.LiteralStrings.GetString(804906)].ToString());
								Support.SingletonHolder1272.Assign(belrator_UpimageDetaModel2, detailRow[Lookups.LiteralStrings.GetString(804941)].ToString());
								Support.CoralGantry.Assign(belrator_UpimageDetaModel2, detailRow[Lookups.LiteralStrings.GetString(804958)].ToString());
								Support.SingletonHolder18.Assign(belrator_UpimageDetaModel2, detailRow[Lookups.LiteralStrings.GetString(611972)].ToString());
								Support.DetailDateSetter.Assign(belrator_UpimageDetaModel2, detailRow[Lookups.LiteralStrings.GetString(804977)].ToString());
								Support.SingletonHolder0295.Assign(belrator_UpimageModel, row[Lookups.LiteralStrings.GetString(584936)].ToString());
								Support.SingletonHolder0782.Assign(belrator_UpimageDetaModel2, imgType);
								Support.SingletonHolder1268.Assign(belrator_UpimageDetaModel2, pagetype);
								Support.SingletonHolder07.Add(list4, belrator_UpimageDetaModel2);
							}
						}
						// The list is attached after the loop, so a header with no detail rows
						// still gets an empty list.
						Support.Holder149.Assign(belrator_UpimageModel, list4);
						list3.Add(belrator_UpimageModel);
					}
				}
			}
			// This closing statement runs only after all reads succeed; if an earlier call throws,
			// it is never reached.
			stringBuilder = new StringBuilder();
			stringBuilder.Append(Lookups.LiteralStrings.GetString(804032));
			Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), stringBuilder.ToString());
			return list3;
		}
	}
}
