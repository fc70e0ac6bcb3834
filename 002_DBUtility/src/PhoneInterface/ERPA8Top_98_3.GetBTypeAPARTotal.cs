/*
 * Builds SQL text for three queries and runs each against the database helper picked by the value
 * SingletonHolder1074 reads from the request model. Each method starts from an empty condition
 * string, adds a clause through SingletonHolder28.AppendCondition for each model field whose
 * emptiness check passes, and places the result into a StringTable template with string.Format.
 * GetBTypeAPARTotal first runs up to three lookup queries whose first-row values decide which
 * template fragments are used. The first two methods return one indexed table of a DataSet; the
 * last returns a newly filled DataTable.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		public override DataTable GetBTypeAPARTotal(GetBTypeAPARTotalObject m, string SumTotal)
		{
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			string text4 = string.Empty;
			string text5 = string.Empty;
			string text6 = string.Empty;
			DateTime dateTime = DateTime.Now;
			// The current time is formatted once here and used only when the query text is
			// extended in the matching branch further down.
			string text7 = SingletonSentinel141.FormatDate(ref dateTime, StringTable.GetString(29762));
			string text8 = string.Empty;
			string text9 = string.Empty;
			DataTable dataTable = new DataTable();
			// When this field is empty, text3 may be seeded through BuildWhere and the call is
			// logged; otherwise the field becomes a condition in text6 instead, so only one of the
			// two paths applies.
			if (string.IsNullOrEmpty(SingletonHolder1462.GetValue(m)))
			{
				if (string.Equals(Marker058.GetValue(m), StringTable.GetString(139170)))
				{
					SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
					// Whatever BuildWhere returns stays in text3 and is later added to, not
					// replaced, in the matching branch below.
					text3 = SingletonHolder1294.BuildWhere(this, this.SNum, StringTable.GetString(3813733), StringTable.GetString(4612808), Marker058.GetValue(m));
				}
			}
			else
			{
				// Before the value is appended, every occurrence of one StringTable string in it
				// is replaced with another.
				text6 = SingletonHolder28.AppendCondition(text6, StringTable.GetString(4612825), SingletonHolder1462.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));
			}
			// The emptiness test is turned into 1 or 0 and compared with a constant from
			// IntConstants; every optional condition in this file is gated the same way.
			if ((string.IsNullOrEmpty(SingletonHolder1346.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254664))
			{
				text6 = SingletonHolder28.AppendCondition(text6, StringTable.GetString(4612864), SingletonHolder1346.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
			}
			// text10 keeps this default unless the lookup below runs and returns more rows than
			// the constant count.
			string text10 = StringTable.GetString(487087);
			if (ProtectedHolder034.GetValue(m).Contains(StringTable.GetString(4078)))
			{
				text9 = StringTable.GetString(4612901);
				dataTable = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), text9);
				if (dataTable.Rows.Count > IntConstants.GetInt(254668))
				{
					// Only the first row's named column is read; any further rows are ignored.
					text10 = dataTable.Rows[IntConstants.GetInt(254672)][StringTable.GetString(253272)].ToString();
				}
			}
			// The lookup result decides which of two lists text8 holds, and text8 is searched
			// below.
			if (SingletonHolder0856.Matches(text10, StringTable.GetString(253293)))
			{
				text8 = StringTable.GetString(4613099);
			}
			else
			{
				text8 = StringTable.GetString(4613208);
			}
			string text11 = string.Empty;
			// This lookup and the next both read one column of their first row; an empty result
			// leaves the variable empty.
			text9 = StringTable.GetString(4613297);
			dataTable = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), text9);
			if (dataTable.Rows.Count > IntConstants.GetInt(254676))
			{
				text11 = dataTable.Rows[IntConstants.GetInt(254680)][StringTable.GetString(253272)].ToString();
			}
			string text12 = string.Empty;
			text9 = StringTable.GetString(4613501);
			dataTable = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), text9);
			if (dataTable.Rows.Count > IntConstants.GetInt(254684))
			{
				text12 = dataTable.Rows[IntConstants.GetInt(254688)][StringTable.GetString(253272)].ToString();
			}
			// The two lookup values give four cases, and each picks its own fragment. text12 is
			// reused, so after this block it holds the chosen fragment instead of the raw lookup
			// value.
			if (string.Equals(text11, StringTable.GetString(253293)))
			{
				if (string.Equals(text12, StringTable.GetString(253293)))
				{
					text12 = StringTable.GetString(4613695);
				}
				else
				{
					text12 = StringTable.GetString(4614049);
				}
			}
			else if (string.Equals(text12, StringTable.GetString(253293)))
			{
				text12 = StringTable.GetString(4614361);
			}
			else
			{
				text12 = StringTable.GetString(4614669);
			}
			// The field value is wrapped on both sides by the same StringTable string before the
			// search, so it matches only an entry that is delimited in that way.
			if (text8.Contains(string.Concat(StringTable.GetString(248), ProtectedHolder034.GetValue(m), StringTable.GetString(248))))
			{
				text = string.Format(StringTable.GetString(4614935), ObjectArrayFactory.CreateArray(IntConstants.GetInt(254692)));
				// The chosen fragment is joined to a further template, and SumTotal is placed into
				// it.
				text2 = string.Format(SingletonHolder0104.Concat(text12, StringTable.GetString(4616601)), SumTotal);
				// An extra fragment is added only when SingletonHolder0584.Check passes for this
				// helper; otherwise an empty string is inserted.
				text4 = SingletonHolder0584.Check(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), StringTable.GetString(4617023)) ? StringTable.GetString(4617056) : "";
				text3 = SingletonHolder0104.Concat(text3, string.Format(StringTable.GetString(4617870), text7, text4));
			}
			else
			{
				// In this branch text and text3 keep their earlier values; only text2 gets a fixed
				// string.
				text2 = StringTable.GetString(4627616);
			}
			string st = StringTable.GetString(4627717);
			// The four pieces fill the outer template in this order: text, text2, text3, text6.
			object[] parameter = ObjectArrayFactory.CreateArray(IntConstants.GetInt(254696));
			parameter[IntConstants.GetInt(254700)] = text;
			parameter[IntConstants.GetInt(254704)] = text2;
			parameter[IntConstants.GetInt(254708)] = text3;
			parameter[IntConstants.GetInt(254712)] = text6;
			text5 = string.Format(st, parameter);
			// A fresh helper is fetched for the same model value, and one table, chosen by index,
			// is taken from the returned DataSet.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), text5).Tables[IntConstants.GetInt(254716)];
		}

		/// <summary>
		/// Collects up to seven conditions into text2, each value passed through EscapeSqlText, and
		/// places them with the Holder055 value into one template.
		/// </summary>
		public override DataTable BillBodyGetPTypeSerial(BillBodyGetPTypeSerialObject m)
		{
			string text = string.Empty;
			string text2 = string.Empty;
			if ((string.IsNullOrEmpty(InstanceHolder079.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254720))
			{
				text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630125), EscapeSqlText(InstanceHolder079.GetValue(m)), StringTable.GetString(7386));
			}
			if ((string.IsNullOrEmpty(Holder102.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254724))
			{
				text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630164), EscapeSqlText(Holder102.GetValue(m)), StringTable.GetString(7386));
			}
			// The last five conditions are considered only when InternalHolder114.Check passes for
			// this model value; otherwise just the first two can apply.
			if (InternalHolder114.Check(this, SingletonHolder1074.GetValue(m)))
			{
				if ((string.IsNullOrEmpty(IrisAtlas.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254728))
				{
					text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630201), EscapeSqlText(IrisAtlas.GetValue(m)), StringTable.GetString(7386));
				}
				if ((string.IsNullOrEmpty(SingletonHolder0924.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254732))
				{
					text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630236), EscapeSqlText(SingletonHolder0924.GetValue(m)), StringTable.GetString(7386));
				}
				if ((string.IsNullOrEmpty(SingletonHolder0712.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254736))
				{
					// From here on the conditions are added with a different trailing StringTable
					// string than the ones above.
					text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630273), EscapeSqlText(SingletonHolder0712.GetValue(m)), StringTable.GetString(1928));
				}
				if ((string.IsNullOrEmpty(InstanceHolder0353.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254740))
				{
					text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630320), EscapeSqlText(InstanceHolder0353.GetValue(m)), StringTable.GetString(1928));
				}
				if ((string.IsNullOrEmpty(HollowDais.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(254744))
				{
					text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4630359), EscapeSqlText(HollowDais.GetValue(m)), StringTable.GetString(1928));
				}
			}
			// The Holder055 value is escaped and inserted whether it is empty or not; the
			// conditions fill the second slot.
			text = string.Format(StringTable.GetString(4630402), EscapeSqlText(Holder055.GetValue(m)), text2);
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), text).Tables[IntConstants.GetInt(254748)];
		}

		public override DataTable GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model)
		{
			string text = string.Empty;
			// This value is appended as read; the next one goes through EscapeSqlText, and the
			// last two through the same Replace used above.
			if ((string.IsNullOrEmpty(InstanceHolder0082.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(254752))
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4630658), InstanceHolder0082.GetValue(model), StringTable.GetString(7386));
			}
			if ((string.IsNullOrEmpty(ProtectedHolder136.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(254756))
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4630697), EscapeSqlText(ProtectedHolder136.GetValue(model)), StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(InstanceHolder0872.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(254760))
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4630736), InstanceHolder0872.GetValue(model).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
			}
			if ((string.IsNullOrEmpty(BriskLantern.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(254764))
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4630781), BriskLantern.GetValue(model).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
			}
			// The query is assembled from five pieces in which the escaped ProtectedHolder136
			// value appears twice. Only after they are joined is the condition string inserted,
			// with the joined text used as the format string.
			string[] parameter = StringArrayFactory.CreateArray(IntConstants.GetInt(254768));
			parameter[IntConstants.GetInt(254772)] = StringTable.GetString(4630820);
			parameter[IntConstants.GetInt(254776)] = EscapeSqlText(ProtectedHolder136.GetValue(model));
			parameter[IntConstants.GetInt(254780)] = StringTable.GetString(4632314);
			parameter[IntConstants.GetInt(254784)] = EscapeSqlText(ProtectedHolder136.GetValue(model));
			parameter[IntConstants.GetInt(254788)] = StringTable.GetString(4632896);
			string text2 = string.Format(string.Concat(parameter), text);
			// The rows are loaded into a new empty DataTable, which is returned.
			return SingletonHolder0995.Fill(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), text2.ToString(), new DataTable());
		}
	}
}
