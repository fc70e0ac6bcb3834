/*
 * Builds and runs a paged SQL query over bill-check source records for the database named by
 * DBName. It reads one settings row, then turns the filters in the Query_BillCheck object into SQL
 * condition fragments and a list of SqlParameters. It sorts only on columns that appear in fixed
 * column lists. The fragments and parameters fill two SQL templates: one gives the total row
 * count, and the other returns the requested page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ClassLibraryMD;
using Model;
using Newtonsoft.Json;
using static Model.Web_Query;
using System.Text;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		/// <summary>
		/// start and length go into the paged template as format arguments. count receives the
		/// number of rows the unpaged query returns.
		/// </summary>
		public override DataTable GetBillCheckSourceList(int start, int length, ref int count, Query_BillCheck qbc, string DBName)
		{
			// text and text2 collect fragments for two separate slots of the templates, and text3
			// collects fragments for a third slot. All three are put into the SQL text by
			// string.Format, not passed as parameters.
			string text = "";
			string text2 = "";
			string text3 = "";
			List<SqlParameter> list = new List<SqlParameter>();
			// Only the first row of this settings query is read. If it returns no rows, or that
			// column is empty, text2 gets no extra fragment.
			DataTable dataTable = new DbHelperSQL(DBName).Query(Lookups.LiteralStrings.GetString(199392)).Tables[0];

			if (dataTable.Rows.Count > 0)
			{
				if (!string.IsNullOrEmpty(dataTable.Rows[0][Lookups.LiteralStrings.GetString(199566)].ToString()))
				{
					if (dataTable.Rows[0][Lookups.LiteralStrings.GetString(199566)].ToString() == Lookups.LiteralStrings.GetString(199587))
					{
						text2 += Lookups.LiteralStrings.GetString(199606);
					}
					else
					{
						text2 += Lookups.LiteralStrings.GetString(1411489);
					}
				}
			}

			DateTime dateTime;
			// Both bounds are needed, and a single date on its own is ignored. Convert.ToDateTime
			// throws on a string it cannot parse. Each bound is added twice under different
			// parameter names, so the fragments in text and text2 each have their own
			// placeholders.
			if (!string.IsNullOrEmpty(qbc.VouDate1) && !string.IsNullOrEmpty(qbc.VouDate2))
			{
				text += Lookups.LiteralStrings.GetString(1411526);
				text2 += Lookups.LiteralStrings.GetString(1411623);
				dateTime = Convert.ToDateTime(qbc.VouDate1);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(199890), dateTime.ToString(Lookups.LiteralStrings.GetString(29762))));
				dateTime = Convert.ToDateTime(qbc.VouDate2);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(199954), dateTime.ToString(Lookups.LiteralStrings.GetString(29762))));
				dateTime = Convert.ToDateTime(qbc.VouDate1);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200014), dateTime.ToString(Lookups.LiteralStrings.GetString(29762))));
				dateTime = Convert.ToDateTime(qbc.VouDate2);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200039), dateTime.ToString(Lookups.LiteralStrings.GetString(29762))));
			}
			// This second date range only affects text3. Its start and end values use different
			// format strings.
			if (!string.IsNullOrEmpty(qbc.VouDate3) && !string.IsNullOrEmpty(qbc.VouDate4))
			{
				text3 += Lookups.LiteralStrings.GetString(200060);
				dateTime = Convert.ToDateTime(qbc.VouDate3);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200167), dateTime.ToString(Lookups.LiteralStrings.GetString(199915))));
				dateTime = Convert.ToDateTime(qbc.VouDate4);
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200194), dateTime.ToString(Lookups.LiteralStrings.GetString(199975))));
			}
			if (!string.IsNullOrEmpty(qbc.ProdCode))
			{
				text += Lookups.LiteralStrings.GetString(1411720);
				text2 += Lookups.LiteralStrings.GetString(1411783);
				// The product code is passed as a parameter with the same literal on both sides of
				// the value. It is added once for each of the two fragments.
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200351), Lookups.LiteralStrings.GetString(27686) + qbc.ProdCode + Lookups.LiteralStrings.GetString(27686)));
				list.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200374), Lookups.LiteralStrings.GetString(27686) + qbc.ProdCode + Lookups.LiteralStrings.GetString(27686)));
			}

			if (!string.IsNullOrEmpty(qbc.ProdProperties0))
			{
				// Property values are put straight into the SQL text, not passed as parameters,
				// with each quote doubled. For example, the items a and b'c become wrapped a and
				// b''c, and they are joined by the literal at 248.
				string proProperties = qbc.ProdProperties0;
				char[] delimiter = new char[] { (char)Lookups.IntLookup.GetInt(173800) };
				List<string> list1 = proProperties.Split(delimiter).ToList();
				for (int k = 0; k < list1.Count; k++)
				{
					list1[k] = Lookups.LiteralStrings.GetString(1928) + list1[k].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
				}
				var proTemp = string.Join(Lookups.LiteralStrings.GetString(248), list1);
				text += Lookups.LiteralStrings.GetString(200397) + proTemp + Lookups.LiteralStrings.GetString(27700);
				text2 += Lookups.LiteralStrings.GetString(200438) + proTemp + Lookups.LiteralStrings.GetString(27700);
			}
			if (!string.IsNullOrEmpty(qbc.ProdProperties1))
			{
				// The same handling as the first property list, with its own delimiter and
				// fragment literals.
				string proProperties = qbc.ProdProperties1;
				char[] delimiter = new char[] { (char)Lookups.IntLookup.GetInt(173824) };
				List<string> list1 = proProperties.Split(delimiter).ToList();
				for (int k = 0; k < list1.Count; k++)
				{
					list1[k] = Lookups.LiteralStrings.GetString(1928) + list1[k].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
				}
				var proTemp = string.Join(Lookups.LiteralStrings.GetString(248), list1);
				text += Lookups.LiteralStrings.GetString(200479) + proTemp + Lookups.LiteralStrings.GetString(27700);
				text2 += Lookups.LiteralStrings.GetString(200520) + proTemp + Lookups.LiteralStrings.GetString(27700);
			}
			if (!string.IsNullOrEmpty(qbc.ProdProperties2))
			{
				// The same handling again for the third property list.
				string proProperties = qbc.ProdProperties2;
				char[] delimiter = new char[] { (char)Lookups.IntLookup.GetInt(173848) };
				List<string> list1 = proProperties.Split(delimiter).ToList();
				for (int k = 0; k < list1.Count; k++)
				{
					list1[k] = Lookups.LiteralStrings.GetString(1928) + list1[k].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
				}
				var proTemp = string.Join(Lookups.LiteralStrings.GetString(248), list1);
				text += Lookups.LiteralStrings.GetString(200561) + proTemp + Lookups.LiteralStrings.GetString(27700);
				text2 += Lookups.LiteralStrings.GetString(200602) + proTemp + Lookups.LiteralStrings.GetString(27700);
			}
			if (!string.IsNullOrEmpty(qbc.Remark))
			{
				// Unlike the property lists, the remark stays a parameter. The fragment only
				// refers to @Remark by name.
				text3 += Lookups.LiteralStrings.GetString(200643) + "@Remark" + Lookups.LiteralStrings.GetString(27700);
				list.Add(new SqlParameter("@Remark", qbc.Remark));
			}

			// text4 and text5 are the sort column lists allowed for the text and text2 parts, and
			// they are also the default sort when no order is requested.
			string text4 = Lookups.LiteralStrings.GetString(2498255);
			string text5 = Lookups.LiteralStrings.GetString(1411861);
			// Three specific OrderName values are remapped here. The new value is written back
			// into qbc, so the caller sees the change.
			if (qbc.OrderName == Lookups.LiteralStrings.GetString(4939))
			{
				qbc.OrderName = Lookups.LiteralStrings.GetString(4075);
			}
			else if (qbc.OrderName == Lookups.LiteralStrings.GetString(4932))
			{
				qbc.OrderName = Lookups.LiteralStrings.GetString(4055);
			}
			else if (qbc.OrderName == Lookups.LiteralStrings.GetString(4185))
			{
				qbc.OrderName = Lookups.LiteralStrings.GetString(1411894);
			}
			if (!string.IsNullOrEmpty(qbc.OrderName))
			{
				// Requested names are kept only if they appear in each allowed list. Intersect
				// keeps the request order and drops duplicates, so a request of x,y,x against the
				// list y,x,z gives x,y.
				List<string> columns = text4.Split(new char[] { (char)Lookups.IntLookup.GetInt(173876) }).ToList();
				List<string> columns2 = text5.Split(new char[] { (char)Lookups.IntLookup.GetInt(173888) }).ToList();
				List<string> orderNames = qbc.OrderName.Split(new char[] { (char)Lookups.IntLookup.GetInt(173900) }).ToList();
				List<string> matched = orderNames.Intersect(columns).ToList();
				// If no requested name matches, the literal at 7212 replaces the list instead of
				// leaving an empty sort.
				text4 = string.Join(Lookups.LiteralStrings.GetString(248), matched) == "" ? Lookups.LiteralStrings.GetString(7212) : string.Join(Lookups.LiteralStrings.GetString(248), matched);
				List<string> matched2 = orderNames.Intersect(columns2).ToList();
				text5 = string.Join(Lookups.LiteralStrings.GetString(248), matched2) == "" ? Lookups.LiteralStrings.GetString(7212) : string.Join(Lookups.LiteralStrings.GetString(248), matched2);
			}
			text += Lookups.LiteralStrings.GetString(1411905) + text4 + Lookups.LiteralStrings.GetString(27700);
			text2 += Lookups.LiteralStrings.GetString(1411946) + text5 + Lookups.LiteralStrings.GetString(27700);

			SqlParameter[] parameters = list.ToArray();
			// The count comes from running the whole unpaged query and counting the rows it
			// returns in memory.
			count = new DbHelperSQL(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(2498262), text, text2, text3), parameters).Tables[0].Rows.Count;
			DbHelperSQL dbHelper = new DbHelperSQL(DBName);
			string strSql = Lookups.LiteralStrings.GetString(2501934);
			// The paged template takes length first, then text, text2, start, text, text2, and
			// text3 twice. The same parameter array is used here as in the count query.
			return dbHelper.Query(string.Format(strSql, length, text, text2, start, text, text2, text3, text3), parameters).Tables[0];
		}
	}

}
