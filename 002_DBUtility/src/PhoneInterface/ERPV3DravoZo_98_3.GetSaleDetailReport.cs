/*
 * Builds and runs two SQL report queries for a database named by the request object, returning the
 * first as a `DataTable` and the second through a fill helper. `GetSaleDetailReport` picks a type
 * clause from the request's flag and adds permission conditions only for one selection value. It
 * then builds a where text from the date range and optional filters, and formats a query template
 * around both. `GetSaleTotalReport` builds a date-range-and-filter where text and splices it into
 * three places of a query assembled piece by piece. Neither method keeps state between calls.
 */
using System.Data;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface {
    /// <summary>
    /// 手机进销存报表
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface {
        /// <summary>
        /// 销售明细表
        /// </summary>
        public override DataTable GetSaleDetailReport(GetSaleDetailReportRootObject m) {
            // `sqlWhere` is still empty when it becomes the first piece of `dateParts`, so the
            // date range starts the where text.
            var sql = string.Empty;
            var sqlWhere = string.Empty;
            var btypeSql = string.Empty;
            var powerSql = string.Empty;
            // The flag is tested against six stored strings in order; the first match sets
            // `btypeSql`, and any unmatched value takes the default clause in the final else.
            var flag = SentinelPrimary017.GetFlag(m);

            if (flag == StringTable.GetString(913)) {
                btypeSql = StringTable.GetString(4403021);
            } else if (flag == StringTable.GetString(71442)) {
                btypeSql = StringTable.GetString(4403120);
            } else if (flag == StringTable.GetString(498496)) {
                btypeSql = StringTable.GetString(4403225);
            } else if (flag == StringTable.GetString(4345)) {
                btypeSql = StringTable.GetString(4403328);
            } else if (flag == StringTable.GetString(498601)) {
                btypeSql = StringTable.GetString(4403441);
            } else if (flag == StringTable.GetString(4109)) {
                btypeSql = StringTable.GetString(4403562);
            } else {
                btypeSql = StringTable.GetString(4403653);
            }

            // Only when the selection equals this stored value is the report logged and `powerSql`
            // built; otherwise `powerSql` stays empty and the template's two halves are joined
            // directly.
            if (Marker058.GetSelection(m) == StringTable.GetString(139170)) {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDatabase(m), Marker058.GetSelection(m));
                // Each call gets this instance, one of the number fields (`PNum`, `BNum`, `ENum`,
                // `KNum`, `DNum`), two stored texts and the selection; the results are
                // concatenated in this order.
                powerSql += SingletonHolder1294.BuildCondition(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4394378), Marker058.GetSelection(m));
                powerSql += SingletonHolder1294.BuildCondition(this, BNum, StringTable.GetString(3813691), StringTable.GetString(6955983), Marker058.GetSelection(m));
                powerSql += SingletonHolder1294.BuildCondition(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4388172), Marker058.GetSelection(m));
                powerSql += SingletonHolder1294.BuildCondition(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetSelection(m));
                powerSql += SingletonHolder1294.BuildCondition(this, DNum, StringTable.GetString(3813657), StringTable.GetString(6948092), Marker058.GetSelection(m));
            }

            // The array size and slot positions come from stored constants, and `string.Concat`
            // joins the slots in array order, treating any unset (null) slot as empty.
            var dateParts = new string[IntConstants.GetInt(299120)];
            dateParts[IntConstants.GetInt(299124)] = sqlWhere;
            dateParts[IntConstants.GetInt(299128)] = StringTable.GetString(4403750);
            // Both dates pass through `EscapeSqlLiteral` before being placed between the fixed
            // text pieces.
            dateParts[IntConstants.GetInt(299132)] = EscapeSqlLiteral(SelfHolder0022.GetStartDate(m));
            dateParts[IntConstants.GetInt(299136)] = StringTable.GetString(4388290);
            dateParts[IntConstants.GetInt(299140)] = EscapeSqlLiteral(StaticHolder019.GetEndDate(m));
            dateParts[IntConstants.GetInt(299144)] = StringTable.GetString(7386);
            sqlWhere = string.Concat(dateParts);

            // `IsNullOrEmpty` is mapped to 1 or 0 and compared with a stored constant, so that
            // constant decides whether the filter is added. `AppendCondition` receives the current
            // where text, a column text, the value and a trailing text, and its result replaces
            // `sqlWhere`.
            if ((string.IsNullOrEmpty(SingletonHolder812.GetFilter(m)) ? 1 : 0) == IntConstants.GetInt(299148)) {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(4403795), SingletonHolder812.GetFilter(m), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(SaleNumberReader.GetSaleNumber(m)) ? 1 : 0) == IntConstants.GetInt(299152)) {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(3814080), SaleNumberReader.GetSaleNumber(m), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(GildedWharf.GetFilter(m)) ? 1 : 0) == IntConstants.GetInt(299156)) {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(4388335), GildedWharf.GetFilter(m), StringTable.GetString(267125));
            }

            // Unlike the surrounding filters, this one is appended without an emptiness check;
            // `BuildFilter` gets the raw value.
            sqlWhere += SingletonHolder0865.BuildFilter(this, StringTable.GetString(4193916), InstanceHolder122.GetValue(m));

            if ((string.IsNullOrEmpty(SingletonHolder1127.GetFilter(m)) ? 1 : 0) == IntConstants.GetInt(299160)) {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(4194147), SingletonHolder1127.GetFilter(m), StringTable.GetString(267125));
            }
            // A fixed condition is appended only when the request's state equals the stored
            // number.
            if (SingletonHolder0475.GetState(m) == IntConstants.GetInt(299164)) {
                sqlWhere += StringTable.GetString(4388745);
            }

            // The template is head + `powerSql` + tail, and its format argument is the where text
            // followed by `btypeSql`, so the flag clause always comes after every filter.
            sql = string.Format(string.Concat(StringTable.GetString(4403927), powerSql, StringTable.GetString(6956016)), sqlWhere + btypeSql);

            // The helper is chosen per request from the database name; the table at a stored index
            // of the returned set is the result.
            var dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(m));
            var tables = SingletonHolder022.ExecuteDataSet(dbHelper, sql).Tables;
            return tables[IntConstants.GetInt(299168)];
        }

        /// <summary>
        /// 汇总明细表
        /// </summary>
        public override DataTable GetSaleTotalReport(GetStockARTotalReport m) {
            // The same date-range pattern as the detail report, here with no leading text before
            // the start date.
            var dateParts = new string[IntConstants.GetInt(299300)];
            dateParts[IntConstants.GetInt(299304)] = StringTable.GetString(4236736);
            dateParts[IntConstants.GetInt(299308)] = EscapeSqlLiteral(InstanceHolder1142.GetStartDate(m));
            dateParts[IntConstants.GetInt(299312)] = StringTable.GetString(4193988);
            dateParts[IntConstants.GetInt(299316)] = EscapeSqlLiteral(SelfHolder0922.GetEndDate(m));
            dateParts[IntConstants.GetInt(299320)] = StringTable.GetString(1928);
            var sqlWhere = string.Concat(dateParts);
            sqlWhere += SingletonHolder0865.BuildFilter(this, StringTable.GetString(3813558), InstanceHolder65.GetValue(m));

            // This empty table is handed to `FillTable` along with the helper and the finished
            // SQL, and `FillTable`'s return value is returned.
            var dt = new DataTable();
            var sql = new StringBuilder();
            sql.Append(StringTable.GetString(4236777));
            sql.Append(StringTable.GetString(4236947));
            sql.Append(StringTable.GetString(4237079));
            sql.Append(StringTable.GetString(4237235));
            sql.Append(StringTable.GetString(4237369));
            sql.Append(StringTable.GetString(4237505));
            sql.Append(StringTable.GetString(4237536));
            sql.Append(StringTable.GetString(4237714));
            sql.Append(StringTable.GetString(4237952));
            sql.Append(StringTable.GetString(4237975));
            sql.Append(StringTable.GetString(4238107));
            sql.Append(StringTable.GetString(4238327));
            sql.Append(StringTable.GetString(4238489));
            sql.Append(StringTable.GetString(4238538));
            // The same where text is spliced in here and at two later points, so the date range
            // and filter apply to all three parts of the query.
            sql.Append(StringTable.GetString(4238698) + sqlWhere);
            sql.Append(StringTable.GetString(4238880));
            sql.Append(StringTable.GetString(4238943));
            sql.Append(StringTable.GetString(4238958));
            sql.Append(StringTable.GetString(1196765));
            sql.Append(StringTable.GetString(4238989));
            sql.Append(StringTable.GetString(4239155) + sqlWhere);
            sql.Append(StringTable.GetString(4239319));
            sql.Append(StringTable.GetString(1196765));
            sql.Append(StringTable.GetString(4239346));
            sql.Append(StringTable.GetString(4239498) + sqlWhere);
            sql.Append(StringTable.GetString(4239644));

            var dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1426.GetDatabase(m));
            return SingletonHolder0995.FillTable(dbHelper, sql.ToString(), dt);
        }
    }
}
