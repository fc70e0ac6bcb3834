/*
 * Builds two collection report queries against one account's database. Each joins StringTable
 * fragments with request values and runs the text through SingletonHolder022.ExecuteDataSet, using
 * the helper from SQLDBManger.getDbHelper. GetCollectionTotalSumReport fills a six-slot format
 * string and returns only the first table. GetCollectionTotalDetailReport formats nine joined
 * fragments with three values and returns the whole DataSet. Both add a date range only when both
 * dates are set, an employee filter for a non-empty EmplCode, and client conditions for one
 * ClientCode value.
 */
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		public override DataTable GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
		{
			string express = "";
			string business = "";
			string business2 = "";
			string business3 = "";
			string business4 = "";

			// A date range is added only when both ends are given. If either is missing, no date
			// condition is added at all. Single quotes are doubled, so a'b goes in as a''b.
			if (string.IsNullOrEmpty(back.BeginDate) == false && string.IsNullOrEmpty(back.EndDate) == false)
			{
				string[] strings = new string[6];
				strings[0] = business;
				strings[1] = StringTable.GetString(4300327);
				strings[2] = back.BeginDate.Replace("'", "''");
				strings[3] = StringTable.GetString(4300418);
				strings[4] = back.EndDate.Replace("'", "''");
				strings[5] = StringTable.GetString(7386);
				business = string.Concat(strings);
			}
			if (string.IsNullOrEmpty(back.EmplCode) == false)
			{
				business = string.Concat(business, base.EmplClient(StringTable.GetString(4300511), back.EmplCode));
			}
			// Only this one QueryType value adds the extra fragment. Any other value, including
			// null, leaves express empty.
			if (string.Equals(back.QueryType, StringTable.GetString(70850)))
			{
				express = StringTable.GetString(4300534);
			}
			if (string.Equals(back.ClientCode, StringTable.GetString(139170)))
			{
				// Runs before the three QueryConditionEx calls. Any return value is not used here.
				base.QueryedUserClient(back.Account, back.ClientCode);
				business2 = string.Concat(
					business2, base.QueryConditionEx(ENum, StringTable.GetString(3813515), StringTable.GetString(4300595), back.ClientCode));
				business3 = string.Concat(
					business3, base.QueryConditionEx(ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), back.ClientCode));
				business4 = string.Concat(
					business4, base.QueryConditionEx(SNum, StringTable.GetString(3813733), StringTable.GetString(4300639), back.ClientCode));
			}
			string business5 = StringTable.GetString(4300662);
			object[] objects = new object[6];
			// A null Area becomes an empty string, so slot 0 is always filled. The detail report
			// instead adds area conditions only when Area is non-empty.
			objects[0] = (back.Area ?? string.Empty).Replace("'", "''");
			objects[1] = business;
			objects[2] = express;
			objects[3] = business2;
			objects[4] = business3;
			objects[5] = business4;
			string business6 = string.Format(business5, objects);
			// Index 0 keeps only the first result table before it is converted to a DataTable.
			return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(back.Account), business6.ToString()), 0));
		}

		public override DataSet GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
		{
			string express = string.Empty;
			string business = "";
			string business2 = string.Empty;
			string business3 = string.Empty;
			string business4 = "";
			string business5 = "";
			string business6 = "";

			if (string.IsNullOrEmpty(back.BeginDate) == false && string.IsNullOrEmpty(back.EndDate) == false)
			{
				string[] strings = new string[6];
				strings[0] = business;
				strings[1] = StringTable.GetString(4313962);
				strings[2] = back.BeginDate.Replace("'", "''");
				strings[3] = StringTable.GetString(4314051);
				strings[4] = back.EndDate.Replace("'", "''");
				strings[5] = StringTable.GetString(7386);
				business = string.Concat(strings);
			}
			if (string.IsNullOrEmpty(back.EmplCode) == false)
			{
				business = string.Concat(business, base.EmplClient(StringTable.GetString(4314142), back.EmplCode));
			}
			if (string.IsNullOrEmpty(back.Area) == false)
			{
				// Area feeds two separate conditions. One is appended to the date and employee
				// text, which becomes format slot 0. The other is kept apart in business2, which
				// becomes slot 1.
				business = SingletonHolder28.AppendCondition(business, StringTable.GetString(4314163), back.Area.Replace("'", "''"), StringTable.GetString(267125));
				business2 = SingletonHolder28.AppendCondition(business2, StringTable.GetString(4314210), back.Area.Replace("'", "''"), StringTable.GetString(47756));
			}
			if (string.Equals(back.QueryType, StringTable.GetString(70850)))
			{
				business3 = StringTable.GetString(4314251);
			}
			if (string.Equals(back.ClientCode, StringTable.GetString(139170)))
			{
				base.QueryedUserClient(back.Account, back.ClientCode);
				business5 = string.Concat(
					business5, base.QueryConditionEx(ENum, StringTable.GetString(3813515), StringTable.GetString(4314336), back.ClientCode));
				business4 = string.Concat(
					business4, base.QueryConditionEx(ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), back.ClientCode));
				business6 = string.Concat(
					business6, base.QueryConditionEx(SNum, StringTable.GetString(3813733), StringTable.GetString(4314353), back.ClientCode));
			}
			// business5 is placed twice, at indexes 5 and 7, so the same client condition appears
			// in two parts of the joined text. business, business2 and business3 then fill format
			// slots 0 to 2.
			string[] back2 = new string[9];
			back2[0] = StringTable.GetString(4314374);
			back2[1] = business4;
			back2[2] = StringTable.GetString(4315032);
			back2[3] = business6;
			back2[4] = StringTable.GetString(4316268);
			back2[5] = business5;
			back2[6] = StringTable.GetString(4317540);
			back2[7] = business5;
			back2[8] = StringTable.GetString(4318362);
			express = string.Format(string.Concat(back2), business, business2, business3);
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(back.Account), express.ToString());
		}
	}
}
