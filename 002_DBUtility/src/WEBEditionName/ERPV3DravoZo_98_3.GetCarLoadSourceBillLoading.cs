/*
 * Builds SQL text from query filters and settings and runs it against the database picked by
 * DBName, returning DataTables or an execution result. GetCarLoadSourceBillLoading is the largest
 * path: it gathers filter fragments into coption, switches join and column fragments on
 * dispatchBillType, fills one template with them, then runs that query twice, once for a total row
 * count and once wrapped in a row range. The other methods each run a single statement built from
 * a template and their arguments. Most string values are placed into SQL through QuoteLiteral,
 * while GetTree sends its id as a SqlParameter.
 */
namespace DBUtility.WEBEditionName
{
    using DBUtility;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Support;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetCarLoadSourceBillLoading(Model.Web_Query.Query_CarLoadSourceBillLoading csbl, int page, int pageSize, ref int count, string DBName, string dispatchBillType)
        {
            // This lookup table is fetched on every call, but only the first dispatchBillType
            // branch reads it, through its row count.
            DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(89122)).Tables[IntConstants.GetInt(127664)];
            string coption = "";
            // Whether the block runs depends on whether SingletonHolder0024.GetValue(csbl) is
            // empty and, when it is not, on whether BillCode is empty. When it runs, the two
            // values are quote-doubled and joined with fixed fragments into the opening fragment
            // of coption.
            if ((string.IsNullOrEmpty(SingletonHolder0024.GetValue(csbl)) ? IntConstants.GetInt(127672) : ((string.IsNullOrEmpty(csbl.BillCode) ? 1 : 0) == IntConstants.GetInt(127668) ? 1 : 0)) != 0)
            {
                string[] strArray1 = StringArrayFactory.CreateArray(IntConstants.GetInt(127676));
                strArray1[IntConstants.GetInt(127680)] = coption;
                strArray1[IntConstants.GetInt(127684)] = StringTable.GetString(89241);
                strArray1[IntConstants.GetInt(127688)] = QuoteLiteral(SingletonHolder0024.GetValue(csbl));
                strArray1[IntConstants.GetInt(127692)] = StringTable.GetString(89306);
                strArray1[IntConstants.GetInt(127696)] = QuoteLiteral(csbl.BillCode);
                strArray1[IntConstants.GetInt(127700)] = StringTable.GetString(89339);
                coption = string.Concat(strArray1);
            }
            if ((string.IsNullOrEmpty(csbl.BTypeID) ? 1 : 0) == IntConstants.GetInt(127704))
            {
                // BTypeID is trimmed before quoting, so surrounding spaces in the input do not
                // reach the condition.
                coption = SingletonHolder28.AppendCondition(coption, StringTable.GetString(89360), QuoteLiteral(csbl.BTypeID.Trim()), StringTable.GetString(47756));
            }
            // Each BuildCondition result is appended to the running filter; the boolean and column
            // fragment passed beside each csbl value come from constant tables.
            coption = SingletonHolder0104.Concat(coption, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127708) != 0, StringTable.GetString(89421), SingletonHolder1214.GetValue(csbl)));
            coption = SingletonHolder0104.Concat(coption, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127712) != 0, StringTable.GetString(1300615), SelfHolder134.GetValue(csbl)));
            coption = SingletonHolder0104.Concat(coption, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127716) != 0, StringTable.GetString(89495), SingletonHolder412.GetValue(csbl)));
            coption = SingletonHolder0104.Concat(coption, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127720) != 0, StringTable.GetString(89528), InstanceHolder1393.GetValue(csbl)));
            string strwhere_release = "";
            strwhere_release = SingletonHolder0104.Concat(strwhere_release, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127724) != 0, StringTable.GetString(89561), SelfHolder144.GetValue(csbl)));
            coption = SingletonHolder0104.Concat(coption, InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(127728) != 0, StringTable.GetString(89584), SelfHolder144.GetValue(csbl)));
            // These defaults serve the final else branch and, apart from num, the middle branch
            // too. The first branch replaces connection, star, compack and bpcstr, and the else
            // branch replaces only num.
            string connection = StringTable.GetString(4010);
            string compack = StringTable.GetString(83795);
            string star = StringTable.GetString(83812);
            int num = IntConstants.GetInt(127732);
            string bpcstr = StringTable.GetString(4005);
            if (string.Equals(dispatchBillType, StringTable.GetString(89603)))
            {
                connection = StringTable.GetString(4078);
                star = StringTable.GetString(83958);
                compack = StringTable.GetString(83939);
                // The extra condition is added only when the table read at the start has more rows
                // than a constant, so its contents in the database change the filter.
                if (table.Rows.Count > IntConstants.GetInt(127736))
                {
                    coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89622));
                }
                coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89669));
                bpcstr = StringTable.GetString(4939);
            }
            else if (string.Equals(dispatchBillType, StringTable.GetString(83887)))
            {
                coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89728));
                coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89775));
            }
            else
            {
                num = IntConstants.GetInt(127740);
                coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89832));
                coption = SingletonHolder0104.Concat(coption, StringTable.GetString(89775));
            }
            // Only the three values compared below add a condition. Any other non-empty value adds
            // nothing, and each added condition puts the branch-chosen connection fragment between
            // its fixed parts.
            if ((string.IsNullOrEmpty(SingletonHolder0302.GetValue(csbl)) ? 1 : 0) == IntConstants.GetInt(127744))
            {
                if (string.Equals(SingletonHolder0302.GetValue(csbl), StringTable.GetString(7212)))
                {
                    coption = SingletonHolder28.AppendCondition(coption, StringTable.GetString(2045128), connection, StringTable.GetString(90400));
                }
                else if (string.Equals(SingletonHolder0302.GetValue(csbl), StringTable.GetString(913)))
                {
                    coption = SingletonHolder28.AppendCondition(coption, StringTable.GetString(2045406), connection, StringTable.GetString(90157));
                }
                else if (string.Equals(SingletonHolder0302.GetValue(csbl), StringTable.GetString(70850)))
                {
                    coption = SingletonHolder28.AppendCondition(coption, StringTable.GetString(2045640), connection, StringTable.GetString(90157));
                }
            }
            string copy = "";
            // The settings array is read in pairs: when a checked slot is empty, another slot is
            // appended as it is; otherwise two slots are formatted around compack, which depends
            // on the dispatchBillType branch taken above.
            string[] strArray2 = InstanceHolder014.GetSettings(this, DBName);
            if (string.IsNullOrEmpty(strArray2[IntConstants.GetInt(127748)]))
            {
                copy = SingletonHolder0104.Concat(copy, strArray2[IntConstants.GetInt(127752)]);
            }
            else
            {
                copy = SingletonHolder0104.Concat(copy, string.Format(StringTable.GetString(90641), strArray2[IntConstants.GetInt(127756)], compack, strArray2[IntConstants.GetInt(127760)]));
            }
            if (string.IsNullOrEmpty(strArray2[IntConstants.GetInt(127764)]))
            {
                copy = SingletonHolder0104.Concat(copy, strArray2[IntConstants.GetInt(127768)]);
            }
            else
            {
                copy = SingletonHolder0104.Concat(copy, string.Format(StringTable.GetString(91803), strArray2[IntConstants.GetInt(127772)], compack, strArray2[IntConstants.GetInt(127776)]));
            }
            // The extra middle fragment is included when connection holds the value set in the
            // first dispatchBillType branch, so the template shape follows that branch.
            string seTwhere = string.Concat(StringTable.GetString(92965), string.Equals(connection, StringTable.GetString(4078)) ? StringTable.GetString(95809) : "", StringTable.GetString(2045874));
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(127780));
            args[IntConstants.GetInt(127784)] = coption;
            args[IntConstants.GetInt(127788)] = connection;
            args[IntConstants.GetInt(127792)] = num;
            args[IntConstants.GetInt(127796)] = copy;
            args[IntConstants.GetInt(127800)] = star;
            args[IntConstants.GetInt(127804)] = strwhere_release;
            args[IntConstants.GetInt(127808)] = bpcstr;
            // The template's numbered placeholders take these seven values at the positions given
            // by the constant indexes, so reordering the args array changes the SQL text.
            string sql = string.Format(seTwhere, args);
            string[] strArray4 = StringArrayFactory.CreateArray(IntConstants.GetInt(127812));
            strArray4[IntConstants.GetInt(127816)] = StringTable.GetString(1310269);
            strArray4[IntConstants.GetInt(127820)] = sql;
            strArray4[IntConstants.GetInt(127824)] = StringTable.GetString(99136);
            // The bounds are passed by ref, hence the locals. The upper bound is page + pageSize,
            // so page acts as a row offset: page 20 with pageSize 10 gives an upper bound of 30.
            int num2 = page + IntConstants.GetInt(127832);
            strArray4[IntConstants.GetInt(127828)] = SingletonHolder0116.ToStringFromRef(ref num2);
            strArray4[IntConstants.GetInt(127836)] = StringTable.GetString(99189);
            string str8 = "";
            int num3 = page + pageSize;
            strArray4[IntConstants.GetInt(127840)] = SingletonHolder0116.ToStringFromRef(ref num3);
            str8 = string.Concat(strArray4);
            // count is the row count of the full, unbounded query, so the result set is
            // materialised once just to be counted before the bounded query runs.
            count = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(127844)].Rows.Count;
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str8).Tables[IntConstants.GetInt(127848)];
        }

        public override int UpdateBtypeAddress(string address, string btypeid, string DBName)
        {
            // Both caller strings have each single quote doubled before they are joined into the
            // statement; a null argument adds nothing to the concatenation.
            DbHelperSQL baseDbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(127852));
            sqlParts[IntConstants.GetInt(127856)] = StringTable.GetString(99200);
            sqlParts[IntConstants.GetInt(127860)] = address == null ? null : address.Replace("'", "''");
            sqlParts[IntConstants.GetInt(127864)] = StringTable.GetString(99265);
            sqlParts[IntConstants.GetInt(127868)] = btypeid == null ? null : btypeid.Replace("'", "''");
            sqlParts[IntConstants.GetInt(127872)] = StringTable.GetString(1928);
            // The integer returned is whatever SingletonHolder482.ExecuteSql reports for the
            // statement.
            return SingletonHolder482.ExecuteSql(baseDbHelper, string.Concat(sqlParts));
        }

        public override DataTable GetTree(string DBName, string TypeT, string id)
        {
            string returnstr = string.Empty;
            string str7 = TypeT;
            // Only one TypeT value selects a query text; any other value, null included, leaves
            // returnstr empty.
            if (string.Equals(str7, StringTable.GetString(99298)))
            {
                returnstr = StringTable.GetString(99303);
            }
            if (string.IsNullOrEmpty(returnstr))
            {
                // An empty table with no columns is returned without touching the database, so
                // callers must handle a missing schema.
                return new DataTable();
            }
            // The id travels as a parameter value, so quotes in it need no doubling.
            SqlParameter spidTest = new SqlParameter(StringTable.GetString(99511), id);
            DbHelperSQL baseDbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            SqlParameter[] parameters = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(127876));
            parameters[IntConstants.GetInt(127880)] = spidTest;
            return QueryExecutor.Query(baseDbHelper, returnstr, parameters).Tables[IntConstants.GetInt(127884)];
        }

        public override DataTable GetTodayBillTotalWithMap(string btypeid, string DBName)
        {
            // btypeid is quote-doubled and placed into the template through string.Format, and the
            // table at a constant index is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(99524), QuoteLiteral(btypeid))).Tables[IntConstants.GetInt(127888)];
        }

        public override DataTable GetCustomerInfoWithMap(string btypeid, string DBName)
        {
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(102764), QuoteLiteral(btypeid), StringTable.GetString(7386))).Tables[IntConstants.GetInt(127892)];
        }

        /// <summary>
        /// Doubles every single quote, which is how SQL Server writes a quote inside a quoted
        /// literal; for example O'Neil becomes O''Neil. Null returns null, and the callers splice
        /// the result directly into SQL text.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
