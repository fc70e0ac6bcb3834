/*
 * Builds a list of image models, each with a nested detail list, for one date by staging rows in
 * the database named by DbName and reading them back. Source rows are selected with a date
 * expression chosen from dateType. Setup statements run next, then every source row is written
 * through one batched statement, an update is applied, and the staged data is queried. Each
 * matching result row becomes a model whose detail list comes from a further query for that row.
 * The statement used for conditional setup runs again at the end, before the list is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// IxreDex
	/// </summary>
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		public override List<Model.Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName)
		{
			// Doubles each single quote so values can sit inside quoted SQL literals, e.g. it's
			// becomes it''s; null stays null, and string.Concat later treats it as empty.
			Func<string, string> escape = value => value == null ? null : value.Replace("'", "''");
			string dateFun = "";
			// There are only two date expressions: one for a dateType equal to the looked-up
			// literal, and another for any other value, including null.
			if (dateType == Lookups.LiteralStrings.GetString(802699))
			{
				dateFun = Lookups.LiteralStrings.GetString(802710);
			}
			else
			{
				dateFun = Lookups.LiteralStrings.GetString(802785);
			}
			string[] sqlParts = new string[5];
			sqlParts[0] = Lookups.LiteralStrings.GetString(808521);
			sqlParts[1] = dateFun;
			sqlParts[2] = Lookups.LiteralStrings.GetString(808675);
			sqlParts[3] = escape(Date);
			sqlParts[4] = Lookups.LiteralStrings.GetString(809431);
			// Date is placed directly into the query text, so correct quoting depends entirely on
			// the escape helper.
			string sql = string.Concat(sqlParts);
			DataTable dtSource = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[0];

			StringBuilder sb = new StringBuilder();
			string existing = Lookups.LiteralStrings.GetString(7212);
			string checkSql = Lookups.LiteralStrings.GetString(803898);
			// The scalar result decides whether the setup statement below runs; the literal it is
			// compared with is also the flag tested on result rows later.
			existing = Support.DuskyOutpost.QueryScalar(Lookups.ConnectionFactory.GetDbHelper(DbName), checkSql, Lookups.IntLookup.GetInt(200712));
			if (existing == Lookups.LiteralStrings.GetString(913))
			{
				sb = new StringBuilder();
				sb.Append(Lookups.LiteralStrings.GetString(804032));
				bool created = Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()) > 0;
			}

			sb = new StringBuilder();
			sb.Append(Lookups.LiteralStrings.GetString(804101));
			sb.Append(Lookups.LiteralStrings.GetString(612279));
			sb.Append(Lookups.LiteralStrings.GetString(804176));
			sb.Append(Lookups.LiteralStrings.GetString(804227));
			sb.Append(Lookups.LiteralStrings.GetString(804276));
			sb.Append(Lookups.LiteralStrings.GetString(804333));
			sb.Append(Lookups.LiteralStrings.GetString(804388));
			sb.Append(Lookups.LiteralStrings.GetString(678980));
			sb.Append(Lookups.LiteralStrings.GetString(804445));
			sb.Append(Lookups.LiteralStrings.GetString(804496));
			sb.Append(Lookups.LiteralStrings.GetString(804551));
			sb.Append(Lookups.LiteralStrings.GetString(804606));
			// Twelve fragments are joined into one command and executed whatever the earlier check
			// returned; the affected count is not inspected.
			int prepared = Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());

			sb = new StringBuilder();
			// With no source rows nothing is inserted, but the update and readback below still
			// run.
			if (dtSource.Rows.Count > 0)
			{
				for (int r = 0; r < dtSource.Rows.Count; r++)
				{
					sb.Append(Lookups.LiteralStrings.GetString(804659));
					// Even slots hold fixed opening, separator and closing literals and odd slots
					// hold escaped values; one column fills three slots and the caller's Date
					// fills one.
					string[] values = new string[21];
					values[0] = Lookups.LiteralStrings.GetString(804883);
					values[1] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(804906)].ToString());
					values[2] = Lookups.LiteralStrings.GetString(190214);
					values[3] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(804917)].ToString());
					values[4] = Lookups.LiteralStrings.GetString(190214);
					values[5] = escape(Date);
					values[6] = Lookups.LiteralStrings.GetString(190214);
					values[7] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(584936)].ToString());
					values[8] = Lookups.LiteralStrings.GetString(190214);
					values[9] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(804926)].ToString());
					values[10] = Lookups.LiteralStrings.GetString(190214);
					values[11] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(804941)].ToString());
					values[12] = Lookups.LiteralStrings.GetString(190214);
					values[13] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(804958)].ToString());
					values[14] = Lookups.LiteralStrings.GetString(190214);
					values[15] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(611972)].ToString());
					values[16] = Lookups.LiteralStrings.GetString(190214);
					values[17] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(584936)].ToString());
					values[18] = Lookups.LiteralStrings.GetString(190214);
					values[19] = escape(dtSource.Rows[r][Lookups.LiteralStrings.GetString(584936)].ToString());
					values[20] = Lookups.LiteralStrings.GetString(148622);
					sb.Append(string.Concat(values));
				}
				// All rows go to the database as one concatenated batch in a single call rather
				// than one call per row.
				bool inserted = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()) > 0;
			}

			sb = new StringBuilder();
			sb.Append(Lookups.LiteralStrings.GetString(809669));
			bool updated = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()) > 0;

			sb = new StringBuilder();
			sb.Append(Lookups.LiteralStrings.GetString(805449));
			DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()).Tables[0];

			List<Model.Belrator_UpimageModel> datalist = new List<Model.Belrator_UpimageModel>();
			if (dt != null && dt.Rows.Count > 0)
			{
				Model.Belrator_UpimageModel model = new Model.Belrator_UpimageModel();
				for (var i = 0; i < dt.Rows.Count; i++)
				{
					// Only rows whose column equals the literal used by the earlier scalar check
					// become models; other rows are skipped.
					if (dt.Rows[i][Lookups.LiteralStrings.GetString(804926)].ToString() == Lookups.LiteralStrings.GetString(913))
					{
						model = new Model.Belrator_UpimageModel();
						Support.SingletonHolder0832.Set(model, dt.Rows[i][Lookups.LiteralStrings.GetString(805550)].ToString());
						// Joins two column values with a fixed separator literal into one field.
						Support.SelfHolder003.Set(model, dt.Rows[i][Lookups.LiteralStrings.GetString(804992)].ToString() + Lookups.LiteralStrings.GetString(805561) + dt.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString());
						Support.SingletonHolder025.Set(model, dt.Rows[i][Lookups.LiteralStrings.GetString(804992)].ToString());
						// Details come from a separate query keyed on the same column value
						// appended above, so each matching row costs one extra round trip.
						string sqlDetail = Lookups.LiteralStrings.GetString(805580) + escape(dt.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString()) + Lookups.LiteralStrings.GetString(805685);
						DataTable dtPicUp = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sqlDetail).Tables[0];
						List<Model.Belrator_UpimageDetaModel> datalistDetail = new List<Model.Belrator_UpimageDetaModel>();
						Model.Belrator_UpimageDetaModel modelDetail;
						if (dtPicUp != null && dtPicUp.Rows.Count > 0)
						{
							for (int j = 0; j < dtPicUp.Rows.Count; j++)
							{
								modelDetail = new Model.Belrator_UpimageDetaModel();
								Support.SingletonHolder143.Set(modelDetail, dtPicUp.Rows[j][Lookups.LiteralStrings.GetString(804906)].ToString());
								Support.SingletonHolder1272.Set(modelDetail, dtPicUp.Rows[j][Lookups.LiteralStrings.GetString(804941)].ToString());
								Support.CoralGantry.Set(modelDetail, dtPicUp.Rows[j][Lookups.LiteralStrings.GetString(804958)].ToString());
								Support.SingletonHolder18.Set(modelDetail, dtPicUp.Rows[j][Lookups.LiteralStrings.GetString(611972)].ToString());
								Support.DetailDateSetter.Set(modelDetail, dtPicUp.Rows[j][Lookups.LiteralStrings.GetString(804977)].ToString());
								Support.SingletonHolder0295.Set(model, dt.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString());
								// Every detail carries the caller's Date and pagetype unchanged
								// rather than values read from the row.
								Support.SingletonHolder0782.Set(modelDetail, Date);
								Support.SingletonHolder1268.Set(modelDetail, pagetype);
								datalistDetail.Add(modelDetail);
							}
						}
						// A model with no detail rows still gets an empty list and is still added.
						Support.Holder149.Set(model, datalistDetail);
						datalist.Add(model);
					}
				}
			}

			sb = new StringBuilder();
			// Reruns the same statement text used for conditional setup, this time through
			// DbExecutor, before returning.
			sb.Append(Lookups.LiteralStrings.GetString(804032));
			bool cleaned = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()) > 0;
			// The list is empty when the readback has no rows or none match the flag.
			return datalist;
		}
	}
}
