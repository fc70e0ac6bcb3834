/*
 * Builds date-range and flag filters from a dispatch query object, splices them into stored SQL
 * templates, and runs two queries against the database chosen by DBName. The first query sets the
 * total through the ref count; the second returns one page of rows as a DataTable. Three filter
 * strings are built side by side because the templates place them in different parts of the
 * statement, and the flag condition reaches only two of them.
 */
using System.Data;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// start and length drive paging; count is overwritten with the total before the page query
        /// runs.
        /// </summary>
        public override DataTable GetDispatchRate(int start, int length, ref int count, Model.Web_Query.Query_DispathBillSet db, string DBName)
        {
            string sWhere = "";
            string sWhere1 = "";
            string sWhere2 = "";
            // With an empty begin date a looked-up constant decides hasRange; otherwise it depends
            // on whether the end value from Token049 is empty, compared against another constant.
            int hasRange = string.IsNullOrEmpty(db.DispatchDate_Begin)
                ? IntConstants.GetInt(129196)
                : ((string.IsNullOrEmpty(Token049.GetEndValue(db)) ? 1 : 0) == IntConstants.GetInt(129192) ? 1 : 0);
            if ((byte)hasRange != 0)
            {
                // Each fragment joins its prior value, literal SQL pieces and the escaped begin
                // and end values in slot order, so the indices fix the text order.
                string[] range = StringArrayFactory.CreateArray(IntConstants.GetInt(129200));
                range[IntConstants.GetInt(129204)] = sWhere;
                range[IntConstants.GetInt(129208)] = StringTable.GetString(151909);
                range[IntConstants.GetInt(129212)] = EscapeSqlValue(db.DispatchDate_Begin);
                range[IntConstants.GetInt(129216)] = StringTable.GetString(151970);
                range[IntConstants.GetInt(129220)] = EscapeSqlValue(Token049.GetEndValue(db));
                range[IntConstants.GetInt(129224)] = StringTable.GetString(151997);
                sWhere = string.Concat(range);

                // This fragment places the begin and end values twice, giving two range
                // conditions.
                string[] range1 = StringArrayFactory.CreateArray(IntConstants.GetInt(129228));
                range1[IntConstants.GetInt(129232)] = sWhere1;
                range1[IntConstants.GetInt(129236)] = StringTable.GetString(160543);
                range1[IntConstants.GetInt(129240)] = EscapeSqlValue(db.DispatchDate_Begin);
                range1[IntConstants.GetInt(129244)] = StringTable.GetString(151970);
                range1[IntConstants.GetInt(129248)] = EscapeSqlValue(Token049.GetEndValue(db));
                range1[IntConstants.GetInt(129252)] = StringTable.GetString(160606);
                range1[IntConstants.GetInt(129256)] = EscapeSqlValue(db.DispatchDate_Begin);
                range1[IntConstants.GetInt(129260)] = StringTable.GetString(89306);
                range1[IntConstants.GetInt(129264)] = EscapeSqlValue(Token049.GetEndValue(db));
                range1[IntConstants.GetInt(129268)] = StringTable.GetString(160679);
                sWhere1 = string.Concat(range1);

                string[] range2 = StringArrayFactory.CreateArray(IntConstants.GetInt(129272));
                range2[IntConstants.GetInt(129276)] = sWhere2;
                range2[IntConstants.GetInt(129280)] = StringTable.GetString(160706);
                range2[IntConstants.GetInt(129284)] = EscapeSqlValue(db.DispatchDate_Begin);
                range2[IntConstants.GetInt(129288)] = StringTable.GetString(89306);
                range2[IntConstants.GetInt(129292)] = EscapeSqlValue(Token049.GetEndValue(db));
                range2[IntConstants.GetInt(129296)] = StringTable.GetString(148466);
                sWhere2 = string.Concat(range2);
            }
            // The flag condition goes into sWhere and sWhere1 only, so sWhere2 and the join text
            // built from it carry no flag filter.
            if ((string.IsNullOrEmpty(FlagReader.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(129300))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(152065), EscapeSqlValue(FlagReader.GetValue(db)), StringTable.GetString(90400));
                sWhere1 = SingletonHolder28.AppendCondition(sWhere1, StringTable.GetString(152065), EscapeSqlValue(FlagReader.GetValue(db)), StringTable.GetString(90400));
            }
            string join_s = "";
            join_s = string.Format(StringTable.GetString(2073768), sWhere2);
            // The total is the number of rows this query returns under sWhere, not a scalar read
            // from a single cell.
            DataSet countSet = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(183249), sWhere));
            count = countSet.Tables[IntConstants.GetInt(129304)].Rows.Count;
            string sql = StringTable.GetString(2096234);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(129308));
            args[IntConstants.GetInt(129312)] = length;
            args[IntConstants.GetInt(129316)] = sWhere;
            // The offset is start minus a looked-up constant, times length, so each step in start
            // skips length more rows.
            args[IntConstants.GetInt(129320)] = (start - IntConstants.GetInt(129324)) * length;
            args[IntConstants.GetInt(129328)] = join_s;
            args[IntConstants.GetInt(129332)] = sWhere1;
            args[IntConstants.GetInt(129336)] = sWhere2;
            // The argument slots must match the template's placeholders; sWhere2 reaches it both
            // inside join_s and on its own.
            string find_value = string.Format(sql, args);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), find_value).Tables[IntConstants.GetInt(129340)];
        }
    }
}
