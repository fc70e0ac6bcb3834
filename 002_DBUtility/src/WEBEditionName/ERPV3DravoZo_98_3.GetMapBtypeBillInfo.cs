/*
 * Builds a filtered SQL query over bill records for one trading unit and returns both a row count
 * and one result table, against the database chosen by DBName. A condition string is grown step by
 * step from the date range, car, two further query fields, BtypeID, dispatch bill type and bill
 * status, then shared by a count query and the main query. Several filter steps also write
 * reformatted lists back into the query object clbs, so callers see it changed. The count is run
 * before the main query, and both are built only after every condition step has finished.
 */
using System.Data;
using System.Linq;
using static Model.Web_Query;
using Support;

namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 版别名【数据库：ERPV3DravoZo.98.3】
	/// </summary>
	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// 获取往来单位单据信息
		/// </summary>
		/// <param name="clbs">查询类</param>
		/// <param name="BtypeID">客户ID</param>
		/// <param name="count">数据条数</param>
		/// <returns></returns>
		public override DataTable GetMapBtypeBillInfo(Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName)
		{
			string condition = "";
			string goodcolumnname = "";
			string btypejoin = "";
			string btypetable = "";
			string sql = "";
			string sql2 = "";
			int businessbilltypes = IntConstants.GetInt(164924);
			// This lookup runs first because its row count is needed later, in the final
			// dispatch-type branch, to decide whether one more condition is appended.
			DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(89122)).Tables[IntConstants.GetInt(164928)];

			// If BillBeginDate is empty, the outcome rests on a constant alone; otherwise it
			// compares whether EndTime is empty against a constant. When the date clause is added,
			// the two dates are placed between fixed text pieces and appended to the condition.
			if (string.IsNullOrEmpty(clbs.BillBeginDate) ? IntConstants.GetInt(164936) != 0 : (string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == IntConstants.GetInt(164932))
			{
				string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(164940));
				parts[IntConstants.GetInt(164944)] = condition;
				parts[IntConstants.GetInt(164948)] = StringTable.GetString(381627);
				parts[IntConstants.GetInt(164952)] = clbs.BillBeginDate;
				parts[IntConstants.GetInt(164956)] = StringTable.GetString(47559);
				parts[IntConstants.GetInt(164960)] = clbs.EndTime;
				parts[IntConstants.GetInt(164964)] = StringTable.GetString(1928);
				condition = string.Concat(parts);
			}
			// The car filter is decided by comparing CarID's emptiness flag with a looked-up
			// constant.
			if ((string.IsNullOrEmpty(clbs.CarID) ? 1 : 0) == IntConstants.GetInt(164968))
			{
				char[] separator = CharArrayFactory.CreateCharArray(IntConstants.GetInt(164972));
				separator[IntConstants.GetInt(164976)] = (char)IntConstants.GetInt(164980);
				// CarID is split on a one-character separator, the pieces are joined with another
				// string and wrapped in the same text on both ends, and the result is written back
				// into clbs through SetValue before CarID is read for the condition.
				SingletonHolder1447.SetValue(clbs, string.Concat(StringTable.GetString(1928), string.Join(StringTable.GetString(190214), clbs.CarID.Split(separator).ToArray()), StringTable.GetString(1928)));
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(949684), clbs.CarID, StringTable.GetString(27700));
			}
			// Same split, join, wrap and write-back pattern as the car filter, but for the value
			// read through CarLoadStringReader.
			if ((string.IsNullOrEmpty(CarLoadStringReader.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(164984))
			{
				char[] separator = CharArrayFactory.CreateCharArray(IntConstants.GetInt(164988));
				separator[IntConstants.GetInt(164992)] = (char)IntConstants.GetInt(164996);
				DuskySpire.SetValue(clbs, string.Concat(StringTable.GetString(1928), string.Join(StringTable.GetString(190214), CarLoadStringReader.GetValue(clbs).Split(separator).ToArray()), StringTable.GetString(1928)));
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(2281502), CarLoadStringReader.GetValue(clbs), StringTable.GetString(27700));
			}
			// Same pattern again, for the value read through SingletonHolder0016.
			if ((string.IsNullOrEmpty(SingletonHolder0016.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(165000))
			{
				char[] separator = CharArrayFactory.CreateCharArray(IntConstants.GetInt(165004));
				separator[IntConstants.GetInt(165008)] = (char)IntConstants.GetInt(165012);
				SingletonHolder1322.SetValue(clbs, string.Concat(StringTable.GetString(1928), string.Join(StringTable.GetString(190214), SingletonHolder0016.GetValue(clbs).Split(separator).ToArray()), StringTable.GetString(1928)));
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(949883), SingletonHolder0016.GetValue(clbs), StringTable.GetString(27700));
			}
			if ((string.IsNullOrEmpty(BtypeID) ? 1 : 0) == IntConstants.GetInt(165016))
			{
				// Unlike the three list filters, BtypeID is appended with the same text on both
				// sides instead of the list suffix.
				condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(949924), BtypeID, StringTable.GetString(1928));
			}
			// Each dispatch-type branch sets the table name, column name, join text, business bill
			// type and an extra condition; the first two branches share the table, column and join
			// text and differ only in bill type and condition.
			if (string.Equals(DispatchBillType, StringTable.GetString(83887)))
			{
				btypetable = StringTable.GetString(4010);
				goodcolumnname = StringTable.GetString(83795);
				btypejoin = StringTable.GetString(83812);
				businessbilltypes = IntConstants.GetInt(165020);
				condition = SingletonHolder0104.Append(condition, StringTable.GetString(949967));
			}
			else if (string.Equals(DispatchBillType, StringTable.GetString(83831)))
			{
				btypetable = StringTable.GetString(4010);
				goodcolumnname = StringTable.GetString(83795);
				btypejoin = StringTable.GetString(83812);
				businessbilltypes = IntConstants.GetInt(165024);
				condition = SingletonHolder0104.Append(condition, StringTable.GetString(950046));
			}
			else
			{
				btypetable = StringTable.GetString(4078);
				goodcolumnname = StringTable.GetString(83939);
				btypejoin = StringTable.GetString(83958);
				condition = SingletonHolder0104.Append(condition, StringTable.GetString(950129));
				businessbilltypes = IntConstants.GetInt(165028);
				// Only the fallback branch reads the row count of the table fetched at the start.
				if (table.Rows.Count > IntConstants.GetInt(165032))
				{
					condition = SingletonHolder0104.Append(condition, StringTable.GetString(950180));
				}
			}
			// One of three status values adds a clause tied to btypetable; any other non-empty
			// status adds nothing.
			if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == IntConstants.GetInt(165036))
			{
				if (string.Equals(clbs.BillStatus, StringTable.GetString(70850)))
				{
					condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(950215), btypetable, StringTable.GetString(950425));
				}
				else if (string.Equals(clbs.BillStatus, StringTable.GetString(913)))
				{
					condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(950215), btypetable, StringTable.GetString(950474));
				}
				else if (string.Equals(clbs.BillStatus, StringTable.GetString(71442)))
				{
					condition = SingletonHolder28.AppendCondition(condition, StringTable.GetString(950523), btypetable, StringTable.GetString(90400));
				}
			}
			// Empty entries in the returned column-name array are replaced by two default texts
			// before the array is used as format arguments.
			string[] datetimecolumnname = InstanceHolder014.GetDateTimeColumnNames(this, DBName);
			if (string.IsNullOrEmpty(datetimecolumnname[IntConstants.GetInt(165040)]))
			{
				datetimecolumnname[IntConstants.GetInt(165044)] = StringTable.GetString(27961);
				datetimecolumnname[IntConstants.GetInt(165048)] = StringTable.GetString(950749);
			}
			if (string.IsNullOrEmpty(datetimecolumnname[IntConstants.GetInt(165052)]))
			{
				datetimecolumnname[IntConstants.GetInt(165056)] = StringTable.GetString(27961);
				datetimecolumnname[IntConstants.GetInt(165060)] = StringTable.GetString(950749);
			}

			// The count query uses only condition and btypejoin, so it is built after every
			// condition step.
			sql2 = string.Format(StringTable.GetString(950760), condition, btypejoin);

			// The scalar result is cast straight to int and handed back through the ref parameter.
			count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql2);
			string item = StringTable.GetString(2281575);
			// The nine arguments fill the positional placeholders of the template in order, so
			// moving an entry changes which part of the SQL it lands in.
			object[] parameters = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(165064));
			parameters[IntConstants.GetInt(165068)] = condition;
			parameters[IntConstants.GetInt(165072)] = goodcolumnname;
			parameters[IntConstants.GetInt(165076)] = datetimecolumnname[IntConstants.GetInt(165080)];
			parameters[IntConstants.GetInt(165084)] = datetimecolumnname[IntConstants.GetInt(165088)];
			parameters[IntConstants.GetInt(165092)] = datetimecolumnname[IntConstants.GetInt(165096)];
			parameters[IntConstants.GetInt(165100)] = datetimecolumnname[IntConstants.GetInt(165104)];
			parameters[IntConstants.GetInt(165108)] = btypejoin;
			parameters[IntConstants.GetInt(165112)] = btypetable;
			parameters[IntConstants.GetInt(165116)] = businessbilltypes;
			sql = string.Format(item, parameters);
			// Only one table of the returned DataSet is handed back.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(165120)];
		}
	}
}
