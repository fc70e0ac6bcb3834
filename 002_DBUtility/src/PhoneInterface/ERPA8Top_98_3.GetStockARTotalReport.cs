/*
 * Builds a stock report from three SQL queries and looks up membership cards by code, name or
 * phone with paging. The first query supplies the rows that are returned. The second and third
 * queries each supply values from one row, which are copied into extra columns on every report
 * row. Shop filters from GetUserShopWhere and type filters from GetStypeIDWhere are spliced into
 * the query text, and some are rewritten by string replacement to fit each query.
 */
using Support;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
namespace DBUtility.PhoneInterface
{
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		public override DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
		{
			// The five filter fragments stay empty unless Loginid equals the fixed StringTable
			// entry. When it does, each fragment comes from GetUserShopWhere with its own number
			// field and string pair. An empty fragment adds nothing when it is concatenated into
			// the SQL below.
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			if (string.Equals(Loginid, StringTable.GetString(139170)))
			{
				SingletonHolder0344.ReportLogger(this, DbName, Loginid);
				text = SingletonHolder1294.GetUserShopWhere(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4239707), Loginid);
				text4 = SingletonHolder1294.GetUserShopWhere(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4239728), Loginid);
				text2 = SingletonHolder1294.GetUserShopWhere(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4239749), Loginid);
				text3 = SingletonHolder1294.GetUserShopWhere(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4239768), Loginid);
				text5 = SingletonHolder1294.GetUserShopWhere(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4239787), Loginid);
			}
			DataTable dataTable = new DataTable();
			string sql = "";
			string text6 = "";
			string text7 = "";
			// text6 and text7 hold the stypeid and KTypeID_ filters. Together they fill the first
			// query's format placeholder, and text6 alone, after a substring swap, fills the
			// second query's.
			text6 = SingletonHolder0104.Concat(text6, SingletonHolder0865.GetStypeIDWhere(this, StringTable.GetString(4239749), stypeid));
			text7 = SingletonHolder0104.Concat(text7, SingletonHolder0865.GetStypeIDWhere(this, StringTable.GetString(4239804), KTypeID_));
			// The first query wraps text4, text and text2, in that order, in fixed text. The
			// result table it picks becomes the row set this method returns.
			string[] array = StringArrayFactory.CreateStringArray(IntConstants.GetInt(245628));
			array[IntConstants.GetInt(245632)] = StringTable.GetString(4239821);
			array[IntConstants.GetInt(245636)] = text4;
			array[IntConstants.GetInt(245640)] = text;
			array[IntConstants.GetInt(245644)] = text2;
			array[IntConstants.GetInt(245648)] = StringTable.GetString(4240247);
			sql = string.Format(string.Concat(array), SingletonHolder0104.Concat(text6, text7));
			dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString()).Tables[IntConstants.GetInt(245652)];
			// The 0-or-1 result of Contains is compared with a constant to decide whether to add
			// the column. Either way, the merge loop below has a column to write into.
			if ((dataTable.Columns.Contains(StringTable.GetString(4240352)) ? 1 : 0) == IntConstants.GetInt(245656))
			{
				dataTable.Columns.Add(StringTable.GetString(4240352), SingletonSentinel035.GetTypeFromHandle(StringTypeHandle.GetTypeHandle()));
			}
			string[] array2 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(245660));
			array2[IntConstants.GetInt(245664)] = StringTable.GetString(4240377);
			array2[IntConstants.GetInt(245668)] = text3;
			array2[IntConstants.GetInt(245672)] = StringTable.GetString(4240611);
			// text2 is reused here with one string swapped for another, so the same shop filter
			// fits the second query. text6 gets the same swap in the format argument.
			array2[IntConstants.GetInt(245676)] = text2.Replace(StringTable.GetString(4239749), StringTable.GetString(4240853));
			array2[IntConstants.GetInt(245680)] = StringTable.GetString(4240874);
			sql = string.Format(string.Concat(array2), text6.Replace(StringTable.GetString(4239749), StringTable.GetString(4240853)));
			DataTable dataTable2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString()).Tables[IntConstants.GetInt(245684)];
			// The second query's cell, read at fixed row and column indexes, is written to every
			// report row only when the row count passes the constant. Otherwise the column keeps
			// whatever the first query or the add step left in it.
			if (dataTable2.Rows.Count > IntConstants.GetInt(245688))
			{
				IEnumerator enumerator = ProtectedHolder050.GetEnumerator(dataTable.Rows);
				try
				{
					while (enumerator.MoveNext())
					{
						DataRow dataRow = DataRowCast.ToDataRow(enumerator.Current);
						InstanceHolder125.SetColumnValue(dataRow, StringTable.GetString(4240352), dataTable2.Rows[IntConstants.GetInt(245692)][IntConstants.GetInt(245696)].ToString());
					}
				}
				finally
				{
					// The enumerator is disposed in finally whenever it is IDisposable, even if a
					// write throws.
					IDisposable disposable = DisposableAs.AsDisposable(enumerator);
					if (disposable != null)
					{
						FallowDais.DisposeSafely(disposable);
					}
				}
			}
			if ((dataTable.Columns.Contains(StringTable.GetString(4241072)) ? 1 : 0) == IntConstants.GetInt(245700))
			{
				dataTable.Columns.Add(StringTable.GetString(4241072), SingletonSentinel035.GetTypeFromHandle(StringTypeHandle.GetTypeHandle()));
			}
			if ((dataTable.Columns.Contains(StringTable.GetString(4241087)) ? 1 : 0) == IntConstants.GetInt(245704))
			{
				dataTable.Columns.Add(StringTable.GetString(4241087), SingletonSentinel035.GetTypeFromHandle(StringTypeHandle.GetTypeHandle()));
			}
			// The third query uses text5 and text2 with one substring removed. Its format
			// arguments come from a parameter array sized by a constant, not from the type
			// filters.
			string[] array3 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(245708));
			array3[IntConstants.GetInt(245712)] = StringTable.GetString(4241102);
			array3[IntConstants.GetInt(245716)] = text5;
			array3[IntConstants.GetInt(245720)] = StringTable.GetString(4241842);
			array3[IntConstants.GetInt(245724)] = text2.Replace(StringTable.GetString(4242466), "");
			array3[IntConstants.GetInt(245728)] = StringTable.GetString(4242471);
			sql = string.Format(string.Concat(array3), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(245732)));
			DataTable dataTable3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString()).Tables[IntConstants.GetInt(245736)];
			// As with the second query, one result row supplies both values, read by column name,
			// and the same pair is copied onto every report row.
			if (dataTable3.Rows.Count > IntConstants.GetInt(245740))
			{
				IEnumerator enumerator2 = ProtectedHolder050.GetEnumerator(dataTable.Rows);
				try
				{
					while (enumerator2.MoveNext())
					{
						DataRow dataRow2 = DataRowCast.ToDataRow(enumerator2.Current);
						InstanceHolder125.SetColumnValue(dataRow2, StringTable.GetString(4241072), dataTable3.Rows[IntConstants.GetInt(245744)][StringTable.GetString(4241072)].ToString());
						InstanceHolder125.SetColumnValue(dataRow2, StringTable.GetString(4241087), dataTable3.Rows[IntConstants.GetInt(245748)][StringTable.GetString(4241087)].ToString());
					}
				}
				finally
				{
					IDisposable disposable2 = DisposableAs.AsDisposable(enumerator2);
					if (disposable2 != null)
					{
						FallowDais.DisposeSafely(disposable2);
					}
				}
			}
			// Merged columns stay as the first query or the add step left them when a merge query
			// returned too few rows.
			return dataTable;
		}
		/// <summary>
		/// Builds the card query from fixed fragments. VipCardCode, used twice, VipCardName and
		/// VipCardPhone are passed through EscapeSqlLiteral before they are inlined into the text,
		/// and paging is left to DataQueryExecutor.LoadTable.
		/// </summary>
		public override DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, ref int count, int pageSize, int pageIndex)
		{
			DataTable result = new DataTable();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringTable.GetString(4243147));
			stringBuilder.Append(StringTable.GetString(4243725));
			stringBuilder.Append(StringTable.GetString(4243933));
			stringBuilder.Append(StringTable.GetString(4244243));
			stringBuilder.Append(StringTable.GetString(4244391));
			stringBuilder.Append(StringTable.GetString(4244492));
			string[] array = StringArrayFactory.CreateStringArray(IntConstants.GetInt(245752));
			array[IntConstants.GetInt(245756)] = StringTable.GetString(4244626);
			array[IntConstants.GetInt(245760)] = EscapeSqlLiteral(VipCardCode);
			array[IntConstants.GetInt(245764)] = StringTable.GetString(4244703);
			array[IntConstants.GetInt(245768)] = EscapeSqlLiteral(VipCardCode);
			array[IntConstants.GetInt(245772)] = StringTable.GetString(4244746);
			array[IntConstants.GetInt(245776)] = EscapeSqlLiteral(VipCardName);
			array[IntConstants.GetInt(245780)] = StringTable.GetString(4244815);
			array[IntConstants.GetInt(245784)] = EscapeSqlLiteral(VipCardPhone);
			array[IntConstants.GetInt(245788)] = StringTable.GetString(267125);
			stringBuilder.Append(string.Concat(array));
			stringBuilder.Append(StringTable.GetString(4244858));
			// The options carry a flag taken from a constant being non-zero, plus pageIndex and
			// pageSize, under three StringTable keys. LoadTable's return value is passed straight
			// back.
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add(StringTable.GetString(7267), IntConstants.GetInt(245792) != 0);
			dictionary.Add(StringTable.GetString(7292), pageIndex);
			dictionary.Add(StringTable.GetString(7313), pageSize);
			return DataQueryExecutor.LoadTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString(), result, dictionary);
		}
		/// <summary>
		/// Every call throws NotSupportedException.
		/// </summary>
		public override string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
		{
			throw new NotSupportedException();
		}
	}
}
