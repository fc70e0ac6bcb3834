/*
 * Returns DataTables from the database that DBName selects, using SQL text taken from StringTable
 * and a result-table index taken from IntConstants. Every method gets its helper from
 * SQLDBManger.getDbHelper(DBName) and runs the SQL through SingletonHolder022.ExecuteDataSet,
 * except the count query, which goes through SingletonHolder0173.ExecuteScalar. The paged index
 * method builds one where fragment from the query object's fields, block by block. It then uses
 * that same fragment for both a count query and a page query, and hands the count back through its
 * ref parameter.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

using Model;
using static Model.Web_Query;

using Support;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Runs a fixed SQL text that takes no arguments. It returns the DataSet table at the index
        /// that IntConstants supplies.
        /// </summary>
        public override DataTable GetBtypeSelectN(string DBName)
        {
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                                    StringTable.GetString(2364445)).Tables[IntConstants.GetInt(167792)];
        }

        public override DataTable GetBelratorCarLoadBillBody(string billid, string DBName)
        {
            // billid is escaped by EscapeSqlValue and then substituted into the template. It is
            // the only caller value that reaches this SQL.
            string strSql = string.Format(StringTable.GetString(2364609), EscapeSqlValue(billid));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                                    strSql).Tables[IntConstants.GetInt(167796)];
        }

        public override DataTable GetBelratorCarLoadBillBodyDetailExcel(string billid, string DBName)
        {
            // Follows the same pattern as GetBelratorCarLoadBillBody, with its own template and
            // its own table index.
            string strSql = string.Format(StringTable.GetString(2368431), EscapeSqlValue(billid));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                                    strSql).Tables[IntConstants.GetInt(167800)];
        }
        /// <summary>
        /// Builds the filter from clbi, reads the total matching count into count, and then returns
        /// the page that page and pageSize describe.
        /// </summary>
        public override DataTable GetBelratorCarLoadBillIndex(Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName)
        {
            // Starts empty, and each block below adds to it in turn. The order of the blocks is
            // therefore the order in which the conditions appear in the finished SQL.
            string whereStr = "";
            // When BeginDate is empty, the result depends only on whether the constant is nonzero.
            // Otherwise the EndDate flag (1 when empty, 0 when not) is compared with another
            // constant. For example, with BeginDate "x" and EndDate "", the flag is 1, so the
            // block runs only if that constant equals 1.
            if (string.IsNullOrEmpty(clbi.BeginDate)
                    ? IntConstants.GetInt(167808) != 0
                    : (string.IsNullOrEmpty(clbi.EndDate) ? 1 : 0) == IntConstants.GetInt(167804))
            {
                // Six slots hold the current fragment, fixed text, the escaped BeginDate, fixed
                // text, the escaped EndDate and closing text. string.Concat joins them in index
                // order, so the constants decide where each piece lands.
                string[] paras = StringArrayFactory.CreateArray(IntConstants.GetInt(167812));
                paras[IntConstants.GetInt(167816)] = whereStr;
                paras[IntConstants.GetInt(167820)] = StringTable.GetString(70309);
                paras[IntConstants.GetInt(167824)] = EscapeSqlValue(clbi.BeginDate);
                paras[IntConstants.GetInt(167828)] = StringTable.GetString(47559);
                paras[IntConstants.GetInt(167832)] = EscapeSqlValue(clbi.EndDate);
                paras[IntConstants.GetInt(167836)] = StringTable.GetString(1928);
                whereStr = string.Concat(paras);
            }
            // Uses the same emptiness-flag test. AppendCondition receives the current fragment, a
            // leading text, the escaped value and a trailing text.
            if ((string.IsNullOrEmpty(SingletonHolder0342.Get(clbi)) ? 1 : 0) == IntConstants.GetInt(167840))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70411), EscapeSqlValue(SingletonHolder0342.Get(clbi)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(CarLoadBillDriver.Get(clbi)) ? 1 : 0) == IntConstants.GetInt(167844))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70366), EscapeSqlValue(CarLoadBillDriver.Get(clbi)), StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(clbi.KTypeID) ? 1 : 0) == IntConstants.GetInt(167848))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70464), EscapeSqlValue(clbi.KTypeID), StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(clbi.BillCode) ? 1 : 0) == IntConstants.GetInt(167852))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70505), EscapeSqlValue(clbi.BillCode), StringTable.GetString(27700));
            }
            // Here BeginDate is read a second time, this time as a list. It is split on a single
            // character that comes from a constant.
            if ((string.IsNullOrEmpty(clbi.BeginDate) ? 1 : 0) == IntConstants.GetInt(167856))
            {
                string date0 = clbi.BeginDate;
                char[] dates = CharArrayFactory.CreateArray(IntConstants.GetInt(167860));
                dates[IntConstants.GetInt(167864)] = (char)IntConstants.GetInt(167868);
                // Split with default options keeps empty pieces. Two separators in a row therefore
                // add a condition whose value is empty.
                string[] dateStrs = date0.Split(dates);
                // Opening text goes in before the loop and closing text after it, so all the piece
                // conditions sit between the two.
                whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(70560));
                // Both the start index and the step come from constants, so not every piece has to
                // be visited.
                for (int i = IntConstants.GetInt(167872); i < dateStrs.Length; i += IntConstants.GetInt(167876))
                {
                    string ds = dateStrs[i];
                    whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70575), EscapeSqlValue(ds), StringTable.GetString(70656));
                }
                // Keeps a substring that starts at one constant offset and is shorter than
                // whereStr by another constant. If whereStr is shorter than those amounts,
                // Substring throws ArgumentOutOfRangeException.
                whereStr = whereStr.Substring(IntConstants.GetInt(167880), whereStr.Length - IntConstants.GetInt(167884));
                whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(70669));
            }
            // LodeID goes through the same split, wrap and trim sequence as BeginDate, using its
            // own per-piece template.
            if ((string.IsNullOrEmpty(clbi.LodeID) ? 1 : 0) == IntConstants.GetInt(167888))
            {
                string date1 = clbi.LodeID;
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(167892));
                separators[IntConstants.GetInt(167896)] = (char)IntConstants.GetInt(167900);
                string[] dayStrs = date1.Split(separators);
                whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(70560));
                for (int i = IntConstants.GetInt(167904); i < dayStrs.Length; i += IntConstants.GetInt(167908))
                {
                    string ds = dayStrs[i];
                    whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(70676), EscapeSqlValue(ds), StringTable.GetString(70656));
                }
                whereStr = whereStr.Substring(IntConstants.GetInt(167912), whereStr.Length - IntConstants.GetInt(167916));
                whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(70669));
            }
            // Has the same shape as the date-range block above, using the SingletonHolder0382 and
            // SingletonHolder1324 values as the two bounds.
            if (string.IsNullOrEmpty(SingletonHolder0382.Get(clbi))
                    ? IntConstants.GetInt(167924) != 0
                    : (string.IsNullOrEmpty(SingletonHolder1324.Get(clbi)) ? 1 : 0) == IntConstants.GetInt(167920))
            {
                string[] paras = StringArrayFactory.CreateArray(IntConstants.GetInt(167928));
                paras[IntConstants.GetInt(167932)] = whereStr;
                paras[IntConstants.GetInt(167936)] = StringTable.GetString(70737);
                paras[IntConstants.GetInt(167940)] = EscapeSqlValue(SingletonHolder0382.Get(clbi));
                paras[IntConstants.GetInt(167944)] = StringTable.GetString(47559);
                paras[IntConstants.GetInt(167948)] = EscapeSqlValue(SingletonHolder1324.Get(clbi));
                paras[IntConstants.GetInt(167952)] = StringTable.GetString(1928);
                whereStr = string.Concat(paras);
            }
            // string.Equals compares ordinally and is case-sensitive. The two matched values add
            // fixed text, while any other value is escaped and inserted.
            if ((string.IsNullOrEmpty(SingletonHolder0555.Get(clbi)) ? 1 : 0) == IntConstants.GetInt(167956))
            {
                if (string.Equals(SingletonHolder0555.Get(clbi), StringTable.GetString(70850)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(70853));
                }
                else if (string.Equals(SingletonHolder0555.Get(clbi), StringTable.GetString(913)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71037));
                }
                else
                {
                    whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(71100), EscapeSqlValue(SingletonHolder0555.Get(clbi)), StringTable.GetString(1928));
                }
            }
            // Every branch adds fixed text, including the final else. The DistributeState value
            // only chooses a branch and never enters the SQL itself.
            if ((string.IsNullOrEmpty(clbi.DistributeState) ? 1 : 0) == IntConstants.GetInt(167960))
            {
                if (string.Equals(clbi.DistributeState, StringTable.GetString(70850)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71157));
                }
                else if (string.Equals(clbi.DistributeState, StringTable.GetString(913)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71381));
                }
                else if (string.Equals(clbi.DistributeState, StringTable.GetString(71442)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71445));
                }
                else
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71502));
                }
            }
            // Only the two listed values change the filter. Any other non-empty value leaves
            // whereStr as it is.
            if ((string.IsNullOrEmpty(ProtectedHolder026.Get(clbi)) ? 1 : 0) == IntConstants.GetInt(167964))
            {
                if (string.Equals(ProtectedHolder026.Get(clbi), StringTable.GetString(913)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71559));
                }
                else if (string.Equals(ProtectedHolder026.Get(clbi), StringTable.GetString(71442)))
                {
                    whereStr = SingletonHolder0104.Append(whereStr, StringTable.GetString(71648));
                }
            }

            // The count query and the page query share the same whereStr, so count always matches
            // the filter behind the returned page.
            string strWhere = string.Format(StringTable.GetString(2373089), whereStr);
            // The cast unboxes the scalar. A result that is not a boxed int throws
            // InvalidCastException, and a null result throws NullReferenceException.
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strWhere);
            // page, pageSize and whereStr fill the template's three slots in that order. The
            // template decides whether page counts from zero or from one.
            string strSql = string.Format(StringTable.GetString(2375543), page, pageSize, whereStr);
            // The page is taken from the DataSet table at the index that IntConstants supplies.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                                    strSql).Tables[IntConstants.GetInt(167968)];
        }

    } 
}
