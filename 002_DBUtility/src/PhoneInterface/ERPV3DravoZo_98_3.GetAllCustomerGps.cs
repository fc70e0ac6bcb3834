/*
 * Reads customer location rows, rewrites a customer's stored records, and maps price-type codes to
 * other strings. All SQL is built as text from StringTable templates. Each query runs through a DB
 * helper picked per call, either by the model's DBName or by the key read from the update object.
 * UpdateOldBtype runs two lookup queries first and folds their results into one batch of
 * statements, so both reads must finish before the single ExecuteNonQuery.
 */
using DBUtility;
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Data;
namespace DBUtility.PhoneInterface
{
	internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
	{
		/// <summary>
		/// Builds one query from a prefix template, an optional fragment and a suffix template,
		/// then returns the rows that GetLocation fills into a fresh DataTable.
		/// </summary>
		public override DataTable GetAllCustomerGps(PubInterModel model)
		{
			string text = "";
			// The extra fragment is added only when the model's value equals this key; otherwise
			// text stays empty and the two templates join directly.
			if (string.Equals(Marker058.GetModel(model), StringTable.GetString(139170)))
			{
				text = SingletonHolder0104.Concat(text, SingletonHolder1294.LoadAllPhoneCustomers(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4638837), Marker058.GetModel(model)));
			}
			// The joined template goes through string.Format with a parameter array, so its
			// placeholders must not exceed the array's length or Format throws FormatException.
			string strSql = string.Format(string.Concat(StringTable.GetString(4638858), text, StringTable.GetString(4639280)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(304600)));
			return SingletonHolder0995.GetLocation(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DBName), strSql.ToString(), new DataTable());
		}
		public override bool UpdateOldBtype(BelratorUpdateCustomerObject cus)
		{
			// A null code becomes empty, and single quotes are doubled so the code can sit inside
			// a quoted SQL literal in every statement below.
			string customerCode = (Convert.ToString(SingletonHolder0626.GetCustomerCode(cus)) ?? "").Replace("'", "''");
			string text = string.Format(StringTable.GetString(4639622), customerCode);
			string text2 = string.Format(StringTable.GetString(4640712), customerCode);
			DataTable dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(UpdateCustomerAccessor.GetDbKey(cus)), text2).Tables[IntConstants.GetInt(304604)];
			string text3;
			string text5;
			DataTable dataTable2;
			// Only when the first lookup returns rows is a condition built from one row's columns
			// and added to the batch. The Substring call throws ArgumentOutOfRangeException if
			// that column value is shorter than the range it asks for.
			if (dataTable.Rows.Count > IntConstants.GetInt(304608))
			{
				// The first argument is the same StringTable key that PrePrice compares its type
				// against.
				string text4 = SingletonHolder041.BuildCondition(this, StringTable.GetString(4640844), dataTable.Rows[IntConstants.GetInt(304612)][StringTable.GetString(406019)].ToString().Substring(IntConstants.GetInt(304616), IntConstants.GetInt(304620)), dataTable.Rows[IntConstants.GetInt(304624)][StringTable.GetString(230591)].ToString(), dataTable.Rows[IntConstants.GetInt(304628)][StringTable.GetString(230602)].ToString());
				text = SingletonHolder0104.Concat(text, string.Format(StringTable.GetString(4640851), text4, customerCode));
			}
			// This statement is added to the batch whether or not the first lookup found rows.
			text = SingletonHolder0104.Concat(text, string.Format(StringTable.GetString(4641001), customerCode));
			text3 = "";
			text5 = string.Format(StringTable.GetString(4641731), customerCode);
			dataTable2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(UpdateCustomerAccessor.GetDbKey(cus)), text5).Tables[IntConstants.GetInt(304632)];
			if (dataTable2.Rows.Count > IntConstants.GetInt(304636))
			{
				// Puts the separator string in front of every row's value, giving one delimited
				// list built from the second lookup's rows.
				for (int num = IntConstants.GetInt(304640); num < dataTable2.Rows.Count; num += IntConstants.GetInt(304644))
				{
					text3 = string.Concat(text3, StringTable.GetString(248), dataTable2.Rows[num][StringTable.GetString(4641909)].ToString());
				}
				string dta = text3;
				// TrimEnd removes any run of trailing characters found in this array from the
				// list.
				char[] dtb = CharArrayFactory.CreateCharArray(IntConstants.GetInt(304648));
				dtb[IntConstants.GetInt(304652)] = (char)IntConstants.GetInt(304656);
				text3 = dta.TrimEnd(dtb);
			}
			// If the second lookup found no rows, text3 stays empty and the statement is formatted
			// with an empty list.
			text = SingletonHolder0104.Concat(text, string.Format(StringTable.GetString(4641922), text3, customerCode));
			// The whole batch runs in one call, and the method returns true or false depending on
			// whether the affected-row count passes the threshold.
			return (StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(UpdateCustomerAccessor.GetDbKey(cus)), text) > IntConstants.GetInt(304660) ? IntConstants.GetInt(304668) : IntConstants.GetInt(304664)) != 0;
		}
		/// <summary>
		/// Returns string.Empty unless type matches its key. In that case btypetype selects one of
		/// two lookups: selepricetype has 13 known values and buypricetype has 6, the same first
		/// six keys.
		/// </summary>
		public string PrePrice(string type, string btypetype, string selepricetype, string buypricetype)
		{
			string text = string.Empty;
			if (string.Equals(type, StringTable.GetString(4640844)))
			{
				// This key is also the first result of the sale-side lookup, and GetAllCustomerGps
				// tests the model's value against it.
				if (string.Equals(btypetype, StringTable.GetString(139170)))
				{
					string text2 = selepricetype;
					if (string.Equals(text2, StringTable.GetString(913)))
					{
						text = StringTable.GetString(139170);
					}
					else if (string.Equals(text2, StringTable.GetString(71442)))
					{
						text = StringTable.GetString(230685);
					}
					else if (string.Equals(text2, StringTable.GetString(498496)))
					{
						text = StringTable.GetString(1425920);
					}
					else if (string.Equals(text2, StringTable.GetString(4345)))
					{
						text = StringTable.GetString(1425931);
					}
					else if (string.Equals(text2, StringTable.GetString(498601)))
					{
						text = StringTable.GetString(1425942);
					}
					else if (string.Equals(text2, StringTable.GetString(4109)))
					{
						text = StringTable.GetString(1425953);
					}
					else if (string.Equals(text2, StringTable.GetString(4055)))
					{
						text = StringTable.GetString(1425967);
					}
					else if (string.Equals(text2, StringTable.GetString(4075)))
					{
						text = StringTable.GetString(1425978);
					}
					else if (string.Equals(text2, StringTable.GetString(1425964)))
					{
						text = StringTable.GetString(1425989);
					}
					else if (string.Equals(text2, StringTable.GetString(614128)))
					{
						text = StringTable.GetString(1426000);
					}
					else if (string.Equals(text2, StringTable.GetString(4005)))
					{
						text = StringTable.GetString(1426077);
					}
					else if (string.Equals(text2, StringTable.GetString(4433)))
					{
						text = StringTable.GetString(1426066);
					}
					else if (string.Equals(text2, StringTable.GetString(614133)))
					{
						text = StringTable.GetString(4365366);
					}
					else
					{
						// Any unknown sale price type falls back to the same default string that
						// the buy side uses.
						text = StringTable.GetString(70850);
					}
				}
				else
				{
					string text4 = buypricetype;
					if (string.Equals(text4, StringTable.GetString(913)))
					{
						text = StringTable.GetString(4365300);
					}
					else if (string.Equals(text4, StringTable.GetString(71442)))
					{
						text = StringTable.GetString(4365311);
					}
					else if (string.Equals(text4, StringTable.GetString(498496)))
					{
						text = StringTable.GetString(4365322);
					}
					else if (string.Equals(text4, StringTable.GetString(4345)))
					{
						text = StringTable.GetString(4365333);
					}
					else if (string.Equals(text4, StringTable.GetString(498601)))
					{
						text = StringTable.GetString(4365344);
					}
					else if (string.Equals(text4, StringTable.GetString(4109)))
					{
						text = StringTable.GetString(4365355);
					}
					else
					{
						// Any unknown buy price type gets the shared default string.
						text = StringTable.GetString(70850);
					}
				}
			}
			return text;
		}
	}
}
