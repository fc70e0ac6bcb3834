/*
 * Runs SQL against the database helper resolved from DBName, using query text from StringTable,
 * and returns DataTables for card statistics, an export list, bill details, a paged bill list and
 * a table set. Two methods prepare state before they read: GetCustomerCardStat and GetBillListData
 * first read a scalar and may run one setup statement, then run further non-query statements, and
 * only then run the SELECTs that read their effect. Caller values are put into the SQL text by
 * concatenation or formatting. Most of them go through EscapeSqlValue first. Each call resolves
 * the helper again through getDbHelper(DBName).
 */
using System.Data;
using System.Text;
using DBUtility;
using System.Data.SqlClient;
using System.Data.SQLite;
using Support;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string text = StringTable.GetString(7212);
            string text2 = StringTable.GetString(662447);
            // The scalar read here decides the next step: the setup statement below runs only when
            // the result equals StringTable entry 913.
            text = DuskyOutpost.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text2, IntConstants.GetInt(228584));
            if (string.Equals(text, StringTable.GetString(913)))
            {
                stringBuilder = new StringBuilder();
                StringBuilder stringBuilder2 = stringBuilder.Append(StringTable.GetString(662595));
                StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
            }
            // These five fragments are joined into one batch and run as a single non-query before
            // the filtered statement that follows.
            stringBuilder = new StringBuilder();
            StringBuilder stringBuilder3 = stringBuilder.Append(StringTable.GetString(662678));
            StringBuilder stringBuilder4 = stringBuilder.Append(StringTable.GetString(612279));
            StringBuilder stringBuilder5 = stringBuilder.Append(StringTable.GetString(662767));
            StringBuilder stringBuilder6 = stringBuilder.Append(StringTable.GetString(662824));
            StringBuilder stringBuilder7 = stringBuilder.Append(StringTable.GetString(662885));
            int num = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());

            // contion is joined to the fixed text as it is, with no escaping, and the statement
            // runs before either SELECT so that both can read what it produces.
            text2 = SingletonHolder0104.Combine(StringTable.GetString(662920), contion);
            num = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text2);
            string text3 = StringTable.GetString(663458);

            // dtTitle is replaced with the chosen table of this result set. Callers receive it
            // through the ref parameter next to the returned table.
            dtTitle = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text3).Tables[IntConstants.GetInt(228600)];

            stringBuilder = new StringBuilder();
            StringBuilder stringBuilder10 = stringBuilder.Append(StringTable.GetString(663543));
            StringBuilder stringBuilder11 = stringBuilder.Append(StringTable.GetString(663606));
            StringBuilder stringBuilder12 = stringBuilder.Append(StringTable.GetString(663774));
            StringBuilder stringBuilder13 = stringBuilder.Append(StringTable.GetString(663978));
            StringBuilder stringBuilder14 = stringBuilder.Append(StringTable.GetString(664122));
            StringBuilder stringBuilder15 = stringBuilder.Append(StringTable.GetString(664638));
            // The six-fragment query runs last. The returned table therefore reflects the setup
            // and filtered statements above.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString()).Tables[IntConstants.GetInt(228604)];
        }

		public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName)
		{
			string text = "";
			// The flag compares the emptiness test (1 for null or empty, otherwise 0) with a
			// constant. The value is added as a filter only when the two match. The same pattern
			// guards each of the four parameters.
			bool flag = (string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(228608);
			if (flag)
			{
				// AppendCondition receives the accumulated text, a fixed column fragment, the
				// escaped value and a closing fragment. The returned string replaces text, so the
				// conditions build up in parameter order: btypeid, loginid, begindate, enddate.
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(660799), EscapeSqlValue(btypeid), StringTable.GetString(7386));
			}
			bool flag2 = (string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(228612);
			if (flag2)
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(660838), EscapeSqlValue(loginid), StringTable.GetString(7386));
			}
			bool flag3 = (string.IsNullOrEmpty(begindate) ? 1 : 0) == IntConstants.GetInt(228616);
			if (flag3)
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(660877), EscapeSqlValue(begindate), StringTable.GetString(7386));
			}
			bool flag4 = (string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(228620);
			if (flag4)
			{
				text = SingletonHolder28.AppendCondition(text, StringTable.GetString(660940), EscapeSqlValue(enddate), StringTable.GetString(7386));
			}
			// The gathered conditions are placed into the format string's placeholder. With no
			// condition added, an empty string is inserted.
			string text2 = string.Format(StringTable.GetString(664667), text);
			DataTable result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text2).Tables[IntConstants.GetInt(228624)];
			return result;
		}

        public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName)
		{
			// The array holds the query in pieces: fixed fragments alternate with pageSize, page
			// and billnumberid. billnumberid appears twice, escaped each time, before the closing
			// fragment.
			string[] array = StringArrayFactory.CreateArray(IntConstants.GetInt(228628));
			array[IntConstants.GetInt(228632)] = StringTable.GetString(637525);
			array[IntConstants.GetInt(228636)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
			array[IntConstants.GetInt(228640)] = StringTable.GetString(665795);
			array[IntConstants.GetInt(228644)] = SingletonHolder0116.ToStringFromRef(ref page);
			array[IntConstants.GetInt(228648)] = StringTable.GetString(666153);
			array[IntConstants.GetInt(228652)] = EscapeSqlValue(billnumberid);
			array[IntConstants.GetInt(228656)] = StringTable.GetString(666317);
			array[IntConstants.GetInt(228660)] = EscapeSqlValue(billnumberid);
			array[IntConstants.GetInt(228664)] = StringTable.GetString(7386);
			string text = string.Concat(array);
			DataTable result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text).Tables[IntConstants.GetInt(228668)];
			// A second query keyed by the same billnumberid supplies the total used for count. The
			// detail table from the first query is what the method returns.
			string sql = string.Concat(StringTable.GetString(666372), EscapeSqlValue(billnumberid), StringTable.GetString(7386));
			DataTable dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(228672)];
			// count is parsed from one cell of the count result. If that table has fewer rows than
			// the row index, the indexer throws before anything is returned.
			count = SingletonHolder1065.ParseInt(dataTable.Rows[IntConstants.GetInt(228676)][IntConstants.GetInt(228680)].ToString());

			return result;
        }

        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName)
		{
			string condition = "";
			bool flag = (string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(228684);
			if (flag)
			{
				// The loginid condition below is appended with += after this assignment, so with
				// both values present the two escaped filters are concatenated in this order.
				condition = string.Concat(StringTable.GetString(666546), EscapeSqlValue(btypeid), StringTable.GetString(7386));
			}
			bool flag2 = (string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(228688);
			if (flag2)
			{
				condition += string.Concat(StringTable.GetString(666599), EscapeSqlValue(loginid), StringTable.GetString(7386));
			}
			StringBuilder stringBuilder = new StringBuilder();
			string text = StringTable.GetString(7212);
			string text2 = StringTable.GetString(662447);
			// This repeats the scalar check and conditional setup from GetCustomerCardStat. Only
			// the last batch fragment and the prefix joined to condition differ.
			text = DuskyOutpost.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text2, IntConstants.GetInt(228692));
			if (string.Equals(text, StringTable.GetString(913)))
			{
				stringBuilder = new StringBuilder();
				StringBuilder stringBuilder2 = stringBuilder.Append(StringTable.GetString(662595));
				StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
			}
			stringBuilder = new StringBuilder();
			StringBuilder stringBuilder3 = stringBuilder.Append(StringTable.GetString(662678));
			StringBuilder stringBuilder4 = stringBuilder.Append(StringTable.GetString(612279));
			StringBuilder stringBuilder5 = stringBuilder.Append(StringTable.GetString(662767));
			StringBuilder stringBuilder6 = stringBuilder.Append(StringTable.GetString(662824));
			StringBuilder stringBuilder7 = stringBuilder.Append(StringTable.GetString(666652));
			int num = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
			// condition is joined here, unlike the escaped values inside it. When both inputs are
			// empty it is an empty string and only the fixed prefix runs.
			string text3 = SingletonHolder0104.Combine(StringTable.GetString(666689), condition);
			num = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text3);

			stringBuilder = new StringBuilder();
			StringBuilder stringBuilder8 = stringBuilder.Append(StringTable.GetString(667147));
			// pageSize is placed in the text as the page length.
			StringBuilder stringBuilder9 = stringBuilder.Append(string.Concat(StringTable.GetString(667212), SingletonHolder0116.ToStringFromRef(ref pageSize), StringTable.GetString(667261)));
			StringBuilder stringBuilder10 = stringBuilder.Append(StringTable.GetString(667417));
			StringBuilder stringBuilder11 = stringBuilder.Append(StringTable.GetString(663774));
			StringBuilder stringBuilder12 = stringBuilder.Append(StringTable.GetString(663978));
			StringBuilder stringBuilder13 = stringBuilder.Append(StringTable.GetString(667627));
			string text4 = StringTable.GetString(667899);
			// offset is the number of rows skipped before the requested page. For example,
			// pageSize 20 and pIndex 3, with a subtracted constant of 1, give 20 × 2 = 40. A
			// pIndex below that constant gives a negative offset.
			int offset = pageSize * (pIndex - IntConstants.GetInt(228708));
			StringBuilder stringBuilder14 = stringBuilder.Append(string.Concat(text4, SingletonHolder0116.ToStringFromRef(ref offset), StringTable.GetString(667984)));
			StringBuilder stringBuilder15 = stringBuilder.Append(StringTable.GetString(668107));
			StringBuilder stringBuilder16 = stringBuilder.Append(StringTable.GetString(668347));
			StringBuilder stringBuilder17 = stringBuilder.Append(StringTable.GetString(668535));
			StringBuilder stringBuilder18 = stringBuilder.Append(StringTable.GetString(664638));

			// The count query comes from a format string and an object array created by the
			// factory. recordCount is taken from its row count, not from a value read out of a
			// cell.
			text3 = string.Format(StringTable.GetString(668847), ObjectArrayFactory.CreateArray(IntConstants.GetInt(228712)));
			DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text3).Tables[IntConstants.GetInt(228716)];
			recordCount = table.Rows.Count;
			// The paged query built above in stringBuilder runs only now, after recordCount has
			// been set.
			DataTable result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString()).Tables[IntConstants.GetInt(228720)];
			return result;
		}

        public override DataTable GetTableSet(string DBName)
        {
            // A single fixed query returns the table set. No caller value enters its text.
            string text = StringTable.GetString(1743033);
            DataTable result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text).Tables[IntConstants.GetInt(228724)];
            return result;
        }
    }
}
