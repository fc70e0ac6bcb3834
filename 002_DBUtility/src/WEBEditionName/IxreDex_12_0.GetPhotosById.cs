/*
 * Builds SQL text from looked-up literal pieces and escaped arguments, runs it against the
 * database named by the last parameter, and returns either a table from the resulting DataSet or a
 * bool from the affected-row count. Each method first picks a filter fragment `g` (or `strClass`)
 * from a 0/1 test on one input, compared against a value from `IntLookup`. It then splices that
 * fragment and the `EscapeSqlValue`-processed arguments between fixed strings. The methods share
 * no fields, so calls are independent and need no order. Branch outcomes, array sizes, slot
 * positions and returned indexes all come from `IntLookup`, so changing those values changes the
 * generated SQL.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// Formats one looked-up template with the escaped `BillId` and `typename` as arguments {0}
        /// and {1}, runs it, and returns the table at a looked-up index of the DataSet.
        /// </summary>
        public override DataTable GetPhotosById(string BillId, string typename, string DBName)
        {
            string strClass = string.Empty;
            // The test turns `IsNullOrEmpty` into 1 or 0 and compares it with a looked-up int, so
            // whether the branch runs for an empty or a non-empty `typename` depends on that
            // value.
            if ((string.IsNullOrEmpty(typename) ? 1 : 0) == Lookups.IntLookup.GetInt(191556))
            {
                strClass = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(645190),
                    EscapeSqlValue(typename),
                    Lookups.LiteralStrings.GetString(7386));
            }

            // `string.Format` throws `FormatException` if the template references a placeholder
            // beyond {1}. Both values are escaped before they are inserted, so the template itself
            // must supply any quoting.
            string Q2 = string.Format(Lookups.LiteralStrings.GetString(645225),
                EscapeSqlValue(BillId),
                EscapeSqlValue(typename));

            // The whole `Tables` collection is kept. Indexing it with a position at or past its
            // count throws instead of returning null.
            DataTableCollection dataTableResult = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Q2).Tables;
            return dataTableResult[Lookups.IntLookup.GetInt(191560)];//转换成web能接受的标准DataTable
        }

        /// <summary>
        /// When the 0/1 result of `ToBoolean(virtualname)` matches the looked-up int, `g` is
        /// escaped `virtualname` wrapped in two literals. Otherwise `g` is a fixed literal. `g` is
        /// then wrapped again to form the full query.
        /// </summary>
        public override DataTable GetAllRegisterInfo(string virtualname, string DbName)
        {
            string g = "";
            if ((Lookups.StringChecker.ToBoolean(virtualname) ? 1 : 0) == Lookups.IntLookup.GetInt(191564))
                g = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(646265),
                    EscapeSqlValue(virtualname),
                    Lookups.LiteralStrings.GetString(1928));
            else
                g = Lookups.LiteralStrings.GetString(646286);
            string Q2 = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(646349),
g,
Lookups.LiteralStrings.GetString(646675));

            // The DataSet is first reduced by `SelectFirstTable`, then `ToDataTable` picks a table
            // from that collection by a looked-up index.
            DataTableCollection dataTableResult = Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), Q2));
            return Lookups.DataTableBuilder.ToDataTable(dataTableResult, Lookups.IntLookup.GetInt(191568));//转换成web能接受的标准DataTable
        }

        /// <summary>
        /// Assembles the statement as alternating literal pieces and escaped field values, ending
        /// with a literal followed by the filter `g`. It reports success by comparing the
        /// affected-row count with a looked-up threshold.
        /// </summary>
        public override bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            string g = "";
            // Same `ToBoolean` test as `GetAllRegisterInfo`, but this branch uses a different
            // opening literal and a different fallback fragment.
            if ((Lookups.StringChecker.ToBoolean(virtualname) ? 1 : 0) == Lookups.IntLookup.GetInt(191572))
                g = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(28310),
                    EscapeSqlValue(virtualname),
                    Lookups.LiteralStrings.GetString(1928));
            else
                g = Lookups.LiteralStrings.GetString(646752);
            // The looked-up length must exceed every slot index written below, or an assignment
            // throws `IndexOutOfRangeException`.
            string[] c = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(191580));
            c[Lookups.IntLookup.GetInt(191584)] = Lookups.LiteralStrings.GetString(646823);
            c[Lookups.IntLookup.GetInt(191588)] = EscapeSqlValue(Cusercode);
            c[Lookups.IntLookup.GetInt(191592)] = Lookups.LiteralStrings.GetString(646906);
            c[Lookups.IntLookup.GetInt(191596)] = EscapeSqlValue(Company);
            c[Lookups.IntLookup.GetInt(191600)] = Lookups.LiteralStrings.GetString(646929);
            c[Lookups.IntLookup.GetInt(191604)] = EscapeSqlValue(Sheng);
            c[Lookups.IntLookup.GetInt(191608)] = Lookups.LiteralStrings.GetString(646948);
            c[Lookups.IntLookup.GetInt(191612)] = EscapeSqlValue(Shi);
            c[Lookups.IntLookup.GetInt(191616)] = Lookups.LiteralStrings.GetString(646963);
            c[Lookups.IntLookup.GetInt(191620)] = EscapeSqlValue(RegisterType);
            c[Lookups.IntLookup.GetInt(191624)] = Lookups.LiteralStrings.GetString(646996);
            c[Lookups.IntLookup.GetInt(191628)] = EscapeSqlValue(Person);
            c[Lookups.IntLookup.GetInt(191632)] = Lookups.LiteralStrings.GetString(647017);
            c[Lookups.IntLookup.GetInt(191636)] = EscapeSqlValue(Tel);
            c[Lookups.IntLookup.GetInt(191640)] = Lookups.LiteralStrings.GetString(647034);
            c[Lookups.IntLookup.GetInt(191644)] = EscapeSqlValue(Usercount);
            c[Lookups.IntLookup.GetInt(191648)] = Lookups.LiteralStrings.GetString(647061);
            c[Lookups.IntLookup.GetInt(191652)] = EscapeSqlValue(Payfor);
            c[Lookups.IntLookup.GetInt(191656)] = Lookups.LiteralStrings.GetString(647082);
            c[Lookups.IntLookup.GetInt(191660)] = EscapeSqlValue(banben);
            c[Lookups.IntLookup.GetInt(191664)] = Lookups.LiteralStrings.GetString(647103);
            c[Lookups.IntLookup.GetInt(191668)] = EscapeSqlValue(id);
            c[Lookups.IntLookup.GetInt(191672)] = Lookups.LiteralStrings.GetString(7386);
            c[Lookups.IntLookup.GetInt(191676)] = g;

            // Pieces are joined in array-index order, not in the order of the assignments above.
            // The final SQL order is therefore set by the looked-up slot positions.
            string Q2 = Lookups.StringJoiner.JoinStrings(c);
            // Both returned booleans come from looked-up ints being non-zero, so which outcome
            // means success is decided by those values, not by literals here.
            if (Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), Q2) >= Lookups.IntLookup.GetInt(191680))
                return Lookups.IntLookup.GetInt(191688) != 0;
            else
                return Lookups.IntLookup.GetInt(191684) != 0;
        }

        /// <summary>
        /// Takes the same field list as `UpdateGetRegisterID`, but tests `virtualname` with
        /// `IsNullOrEmpty` instead of `ToBoolean`. It also places a different literal before `g`,
        /// adds one trailing literal after it, and joins with `string.Concat`.
        /// </summary>
        public override bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            string g = "";
            // Unlike the sibling methods, null and empty `virtualname` are both caught here. The
            // matching branch reuses the opening literal from `GetAllRegisterInfo`.
            if ((string.IsNullOrEmpty(virtualname) ? 1 : 0) == Lookups.IntLookup.GetInt(191692))
                g = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(646265),
                    EscapeSqlValue(virtualname),
                    Lookups.LiteralStrings.GetString(1928));
            else
                g = Lookups.LiteralStrings.GetString(647156);

            // This array needs one more slot than the one in `UpdateGetRegisterID` because a
            // trailing literal follows `g`. The looked-up length must cover that extra index.
            string[] c = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(191696));
            c[Lookups.IntLookup.GetInt(191700)] = Lookups.LiteralStrings.GetString(646823);
            c[Lookups.IntLookup.GetInt(191704)] = EscapeSqlValue(Cusercode);
            c[Lookups.IntLookup.GetInt(191708)] = Lookups.LiteralStrings.GetString(646906);
            c[Lookups.IntLookup.GetInt(191712)] = EscapeSqlValue(Company);
            c[Lookups.IntLookup.GetInt(191716)] = Lookups.LiteralStrings.GetString(646929);
            c[Lookups.IntLookup.GetInt(191720)] = EscapeSqlValue(Sheng);
            c[Lookups.IntLookup.GetInt(191724)] = Lookups.LiteralStrings.GetString(646948);
            c[Lookups.IntLookup.GetInt(191728)] = EscapeSqlValue(Shi);
            c[Lookups.IntLookup.GetInt(191732)] = Lookups.LiteralStrings.GetString(646963);
            c[Lookups.IntLookup.GetInt(191736)] = EscapeSqlValue(RegisterType);
            c[Lookups.IntLookup.GetInt(191740)] = Lookups.LiteralStrings.GetString(646996);
            c[Lookups.IntLookup.GetInt(191744)] = EscapeSqlValue(Person);
            c[Lookups.IntLookup.GetInt(191748)] = Lookups.LiteralStrings.GetString(647017);
            c[Lookups.IntLookup.GetInt(191752)] = EscapeSqlValue(Tel);
            c[Lookups.IntLookup.GetInt(191756)] = Lookups.LiteralStrings.GetString(647034);
            c[Lookups.IntLookup.GetInt(191760)] = EscapeSqlValue(Usercount);
            c[Lookups.IntLookup.GetInt(191764)] = Lookups.LiteralStrings.GetString(647061);
            c[Lookups.IntLookup.GetInt(191768)] = EscapeSqlValue(Payfor);
            c[Lookups.IntLookup.GetInt(191772)] = Lookups.LiteralStrings.GetString(647082);
            c[Lookups.IntLookup.GetInt(191776)] = EscapeSqlValue(banben);
            c[Lookups.IntLookup.GetInt(191780)] = Lookups.LiteralStrings.GetString(647103);
            c[Lookups.IntLookup.GetInt(191784)] = EscapeSqlValue(id);
            c[Lookups.IntLookup.GetInt(191788)] = Lookups.LiteralStrings.GetString(647217);
            c[Lookups.IntLookup.GetInt(191792)] = g;
            c[Lookups.IntLookup.GetInt(191796)] = Lookups.LiteralStrings.GetString(88472);
            // `string.Concat` over a string array treats null elements as empty strings. Any slot
            // left null contributes nothing instead of throwing.
            string Q2 = string.Concat(c);
            // The threshold and both return values are looked up separately from those in
            // `UpdateGetRegisterID`, so the two methods can judge the row count differently.
            if (Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), Q2) >= Lookups.IntLookup.GetInt(191800))
                return Lookups.IntLookup.GetInt(191808) != 0;
            else
                return Lookups.IntLookup.GetInt(191804) != 0;
        }

        /// <summary>
        /// Has the same shape as `GetAllRegisterInfo`, but its fallback fragment matches
        /// `SaveRegSoftware`'s, and its outer literals differ.
        /// </summary>
        public override DataTable GetRegisterIDIstop(string virtualname, string DbName)
        {
            string g = "";
            if ((Lookups.StringChecker.ToBoolean(virtualname) ? 1 : 0) == Lookups.IntLookup.GetInt(191812))
                g = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(646265),
                    EscapeSqlValue(virtualname),
                    Lookups.LiteralStrings.GetString(1928));
            else
                g = Lookups.LiteralStrings.GetString(647156);

            string Q2 = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(647232),
g,
Lookups.LiteralStrings.GetString(647386)
);

            // Uses the same two-step table selection as `GetAllRegisterInfo`, with its own
            // looked-up index passed to `ToDataTable`.
            DataTableCollection dataTableResult = Lookups.SqlQueryRunner.SelectFirstTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), Q2));
            return Lookups.DataTableBuilder.ToDataTable(dataTableResult, Lookups.IntLookup.GetInt(191816));//转换成web能接受的标准DataTable
        }
    }
}
