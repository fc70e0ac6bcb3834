/*
 * Submits a VIP card registration for the named database and returns a result string.
 * InsertVipCard overrides the ERPV3DravoZo_98_3 version and builds a parameter map from the
 * InsertVip fields and string-table constants. It passes that map to CommandBuilder.RunProcedure
 * and reads a cell from the table it returns. If that table has too few rows, it builds a SQL text
 * from the escaped card code and type, runs it, and reads a cell from that result instead. An
 * empty result and any exception each map to their own string-table value.
 */
using Model;
using Support;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
	internal class ERPV3DravoZo_98_5 : ERPV3DravoZo_98_3
	{
		public ERPV3DravoZo_98_5()
		{
		}

		public override string InsertVipCard(string DbName, InsertVip back)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			Dictionary<string, object> dictionary2 = new Dictionary<string, object>();
			DataTable dataTable = new DataTable();
			int state;
			try
			{
				// The state parameter depends only on back.type: one IntConstants value when it
				// equals the string-table entry, another otherwise.
				state = IntConstants.GetInt(308740);
				if (string.Equals(back.type, StringTable.GetString(374165)))
				{
					state = IntConstants.GetInt(308744);
				}
				else
				{
					state = IntConstants.GetInt(308748);
				}
				// Dictionary.Add throws on a repeated key, which would send control to the outer
				// catch.
				dictionary.Add(StringTable.GetString(4235690), back.BillCode);
				dictionary.Add(StringTable.GetString(4256718), StringTable.GetString(4256731));
				dictionary.Add(StringTable.GetString(4256738), StringTable.GetString(7212));
				dictionary.Add(StringTable.GetString(4256757), back.VipCardCode);
				dictionary.Add(StringTable.GetString(4256780), back.VipType);
				// VipType is sent twice, as given and converted to Int32. A non-numeric value
				// throws here and ends in the outer catch.
				dictionary.Add(StringTable.GetString(4256791), Convert.ToInt32(back.VipType));
				dictionary.Add(StringTable.GetString(230504), back.VipCardName);
				dictionary.Add(StringTable.GetString(691803), back.Mobile);
				dictionary.Add(StringTable.GetString(4256804), back.RgisterStore);
				// A CurrentBalance that Convert cannot turn into a double also throws into the
				// outer catch.
				dictionary.Add(StringTable.GetString(4256819), Convert.ToDouble(back.CurrentBalance));
				dictionary.Add(StringTable.GetString(4256834), state);
				dictionary.Add(StringTable.GetString(4256843), back.CurrentPoints);
				dictionary.Add(StringTable.GetString(4256862), back.SexRequest);
				dictionary.Add(StringTable.GetString(4256871), back.Sex);
				dictionary.Add(StringTable.GetString(4256882), "");
				dictionary.Add(StringTable.GetString(4256901), "");
				dictionary.Add(StringTable.GetString(4256914), back.LookVipDiscount);
				dictionary.Add(StringTable.GetString(4256929), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(229778), back.Remark);
				dictionary.Add(StringTable.GetString(4256948), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(4256969), StringTable.GetString(70850));
				// This parameter defaults to one string-table value and switches to another only
				// when SourceVip matches the string-table entry.
				string value = StringTable.GetString(70850);
				if (string.Equals(back.SourceVip, StringTable.GetString(253293)))
				{
					value = StringTable.GetString(913);
				}
				dictionary.Add(StringTable.GetString(4256988), value);
				dictionary.Add(StringTable.GetString(4256997), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(4257006), "");
				dictionary.Add(StringTable.GetString(497446), back.IDCardNumber);
				dictionary.Add(StringTable.GetString(4257023), IntConstants.GetInt(308752));
				dictionary.Add(StringTable.GetString(4257038), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(4257063), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(4257086), IntConstants.GetInt(308756));
				dictionary.Add(StringTable.GetString(4257115), IntConstants.GetInt(308760));
				dictionary.Add(StringTable.GetString(4257140), StringTable.GetString(70850));
				dictionary.Add(StringTable.GetString(5083698), StringTable.GetString(139170));
				dictionary.Add(StringTable.GetString(5083717), StringTable.GetString(913));
				dictionary.Add(StringTable.GetString(5083748), StringTable.GetString(913));
				try
				{
					// Errors from this call are swallowed. dataTable then keeps the empty table
					// created at the start, so the row check below falls through to the query
					// path.
					dataTable = SelfHolder047.GetTable(CommandBuilder.RunProcedure(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4257159), dataTable, dictionary));
				}
				catch
				{
				}
				string text = "";
				if (dataTable.Rows.Count > IntConstants.GetInt(308764))
				{
					text = dataTable.Rows[IntConstants.GetInt(308768)][IntConstants.GetInt(308772)].ToString().Trim();
				}
				else
				{
					// The SQL text alternates string-table fragments with the escaped card code
					// and VIP type, joined in index order.
					string[] array = new string[IntConstants.GetInt(308776)];
					array[IntConstants.GetInt(308780)] = StringTable.GetString(4257202);
					array[IntConstants.GetInt(308784)] = EscapeSql(back.VipCardCode);
					array[IntConstants.GetInt(308788)] = StringTable.GetString(4257315);
					array[IntConstants.GetInt(308792)] = EscapeSql(back.VipType);
					array[IntConstants.GetInt(308796)] = StringTable.GetString(7386);
					string text2 = string.Concat(array);
					DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), text2).Tables[IntConstants.GetInt(308800)];
					if (table.Rows.Count > IntConstants.GetInt(308804))
					{
						text = table.Rows[IntConstants.GetInt(308808)][IntConstants.GetInt(308812)].ToString();
					}
					else
					{
						text = "";
					}
				}
				// Because of Trim, a result of only whitespace is treated the same as an empty
				// one.
				if (string.Equals(text.Trim(), ""))
				{
					return StringTable.GetString(4257342);
				}
				// text is a separate string, so disposing the table does not change the returned
				// value.
				dataTable.Dispose();
				return text;
			}
			catch
			{
				// Any exception from conversions, parameter building or the fallback query ends
				// here.
				return StringTable.GetString(7212);
			}
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil. Null stays null, which string.Concat treats as empty.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
