/*
 * Builds SQL text for summaries of car-load records grouped by a B-type key, and runs it against
 * the database named by DBName through a helper from the connection factory. The table and list
 * methods take their where clause from GetMapBtypeLoadOut. GetMapBtypeBillInfo assembles its own
 * filter from clbs, BtypeID, the dispatch type and the bill status. The paged and bill-info
 * methods run a count query into the ref count before the data query, and every method returns one
 * table of the resulting data set.
 */
using System;
using System.Linq;
using System.Text;
using Model;
using System.Data;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override System.Data.DataTable GetCarLoadMapBtypeTableSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, int page, int pageSize, string DBName)
        {
            // The two recognized DispatchBillType values share one fragment. Every other value,
            // including null (string.Equals returns false for it), falls to the else branch and
            // gets a second fragment.
            string Loadoutbills = "";
            if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83887)))
            {
                Loadoutbills = Lookups.LiteralStrings.GetString(1300648);
            }
            else if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83831)))
            {
                Loadoutbills = Lookups.LiteralStrings.GetString(1300648);
            }
            else
            {
                Loadoutbills = Lookups.LiteralStrings.GetString(1285926);
            }

            string GuidSetBtype = "";
            string Gall = "";
            // GetMapBtypeLoadOut returns the where clause and fills GuidSetBtype and Gall through
            // ref. Both are spliced into the page query below, so this call must come first.
            string whereStr = Support.SingletonHolder0824.GetMapBtypeLoadOut(this, clbs, DispatchBillType, ref GuidSetBtype, ref Gall, DBName);
            string sqlStr = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(940543), whereStr, Lookups.LiteralStrings.GetString(940741));
            // The count reuses the same where clause, so count reflects the whole filtered set,
            // not one page. The cast needs the scalar to be a boxed int; any other result type
            // throws.
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlStr);

            // The pieces are concatenated in index order into one statement, with literal
            // fragments alternating with pageSize, whereStr, the offset, Loadoutbills,
            // GuidSetBtype and Gall. A slot left unassigned stays null, and string.Concat treats
            // it as empty.
            string[] loadResult = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(202616));
            loadResult[Lookups.IntLookup.GetInt(202620)] = Lookups.LiteralStrings.GetString(941131);
            loadResult[Lookups.IntLookup.GetInt(202624)] = Support.SingletonHolder0116.ToStringFromRef(ref pageSize);
            loadResult[Lookups.IntLookup.GetInt(202628)] = Lookups.LiteralStrings.GetString(1881544);
            loadResult[Lookups.IntLookup.GetInt(202632)] = whereStr;
            loadResult[Lookups.IntLookup.GetInt(202636)] = Lookups.LiteralStrings.GetString(941878);
            // The offset is the number of rows to skip, and each page step moves it by pageSize.
            // For example, with pageSize 20, pages two apart are (2 * 20) = 40 rows apart.
            int offset = (page - Lookups.IntLookup.GetInt(202644)) * pageSize;
            loadResult[Lookups.IntLookup.GetInt(202640)] = Support.SingletonHolder0116.ToStringFromRef(ref offset);
            loadResult[Lookups.IntLookup.GetInt(202648)] = Lookups.LiteralStrings.GetString(3214685);
            loadResult[Lookups.IntLookup.GetInt(202652)] = Loadoutbills;
            loadResult[Lookups.IntLookup.GetInt(202656)] = Lookups.LiteralStrings.GetString(3217319);
            loadResult[Lookups.IntLookup.GetInt(202660)] = GuidSetBtype;
            loadResult[Lookups.IntLookup.GetInt(202664)] = Lookups.LiteralStrings.GetString(946636);
            loadResult[Lookups.IntLookup.GetInt(202668)] = Gall;
            loadResult[Lookups.IntLookup.GetInt(202672)] = Lookups.LiteralStrings.GetString(946770);
            string Searchsql = string.Concat(loadResult);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Searchsql).Tables[Lookups.IntLookup.GetInt(202676)];
        }
        /// <summary>
        /// Returns the unpaged list form of the summary. The helper's first ref output lands in
        /// Loadoutbills, and count is never assigned, so the caller's value comes back unchanged.
        /// </summary>
        public override System.Data.DataTable GetCarLoadMapBtypeListSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, string DBName)
        {
            string Loadoutbills = "";
            string Gall = "";
            // The helper's where clause is the only filter. The select text wraps whereStr between
            // two literal fragments.
            string whereStr = Support.SingletonHolder0824.GetMapBtypeLoadOut(this, clbs, DispatchBillType, ref Loadoutbills, ref Gall, DBName);
            string Searchsql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(3218791), whereStr, Lookups.LiteralStrings.GetString(949036));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Searchsql).Tables[Lookups.IntLookup.GetInt(202680)];
        }

        /// <summary>
        /// Builds the detail rows for one B-type. cockStr accumulates the filter, the dispatch type
        /// sets selectStr, LoadBillName, Loadoutbills and ncol, and all of these are later passed
        /// as positional arguments to a single format template.
        /// </summary>
        public override System.Data.DataTable GetMapBtypeBillInfo(Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName)
        {
            string cockStr = "", LoadBillName = "", Loadoutbills = "", selectStr = "";
            // ncol starts at a looked-up default, but each branch of the dispatch-type test below
            // overwrites it.
            int ncol = Lookups.IntLookup.GetInt(202684);
            // A fixed query runs first. Only its row count is used, to decide whether the last
            // dispatch branch appends an extra fragment.
            System.Data.DataTable dttmp = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(3220403)).Tables[Lookups.IntLookup.GetInt(202688)];
            // When BillBeginDate is empty, the date range is added only if a looked-up constant is
            // nonzero. Otherwise the test compares whether EndTime is empty (1 or 0) against a
            // looked-up value.
            if (string.IsNullOrEmpty(clbs.BillBeginDate) ? Lookups.IntLookup.GetInt(202696) != 0 : (string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == Lookups.IntLookup.GetInt(202692))
            {
                string[] mulparas = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(202700));
                mulparas[Lookups.IntLookup.GetInt(202704)] = cockStr;
                mulparas[Lookups.IntLookup.GetInt(202708)] = Lookups.LiteralStrings.GetString(1888010);
                // Both dates go through EscapeSqlLiteral because they are spliced straight into
                // the SQL text between literal fragments.
                mulparas[Lookups.IntLookup.GetInt(202712)] = EscapeSqlLiteral(clbs.BillBeginDate);
                mulparas[Lookups.IntLookup.GetInt(202716)] = Lookups.LiteralStrings.GetString(47559);
                mulparas[Lookups.IntLookup.GetInt(202720)] = EscapeSqlLiteral(clbs.EndTime);
                mulparas[Lookups.IntLookup.GetInt(202724)] = Lookups.LiteralStrings.GetString(1928);
                cockStr = string.Concat(mulparas);
            }
            // Two more conditions come from values read off clbs. BuildCondition gets a looked-up
            // flag, a fragment and the value, and its result is appended to the end of cockStr.
            cockStr = string.Concat(cockStr, Support.InstanceHolder0243.BuildCondition(this, Lookups.IntLookup.GetInt(202728) != 0, Lookups.LiteralStrings.GetString(1888055), Support.SingletonHolder0016.GetValue(clbs)));
            cockStr = string.Concat(cockStr, Support.InstanceHolder0243.BuildCondition(this, Lookups.IntLookup.GetInt(202732) != 0, Lookups.LiteralStrings.GetString(1888076), Support.CarLoadStringReader.GetValue(clbs)));
            // Whether the BtypeID filter is appended depends on comparing its emptiness flag (1 or
            // 0) with a looked-up value. The ID is escaped before it is inserted.
            if ((string.IsNullOrEmpty(BtypeID) ? 1 : 0) == Lookups.IntLookup.GetInt(202736))
            {
                cockStr = Lookups.FilterAppender.AppendCondition(cockStr, Lookups.LiteralStrings.GetString(1888129), EscapeSqlLiteral(BtypeID), Lookups.LiteralStrings.GetString(1928));
            }

            // Both recognized dispatch types share selectStr and Loadoutbills but differ in
            // LoadBillName, ncol and the appended fragment. These match the two values tested in
            // GetCarLoadMapBtypeTableSummary.
            if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83887)))
            {
                selectStr = Lookups.LiteralStrings.GetString(4010);
                LoadBillName = Lookups.LiteralStrings.GetString(1285829);
                Loadoutbills = Lookups.LiteralStrings.GetString(1300648);
                ncol = Lookups.IntLookup.GetInt(202740);
                cockStr = string.Concat(cockStr, Lookups.LiteralStrings.GetString(1888164));
            }
            else if (string.Equals(DispatchBillType, Lookups.LiteralStrings.GetString(83831)))
            {
                selectStr = Lookups.LiteralStrings.GetString(4010);
                LoadBillName = Lookups.LiteralStrings.GetString(1285855);
                Loadoutbills = Lookups.LiteralStrings.GetString(1300648);
                ncol = Lookups.IntLookup.GetInt(202744);
                cockStr = string.Concat(cockStr, Lookups.LiteralStrings.GetString(1888241));
            }
            else
            {
                selectStr = Lookups.LiteralStrings.GetString(4078);
                LoadBillName = Lookups.LiteralStrings.GetString(1285903);
                Loadoutbills = Lookups.LiteralStrings.GetString(1285926);
                cockStr = string.Concat(cockStr, Lookups.LiteralStrings.GetString(3220506));
                ncol = Lookups.IntLookup.GetInt(202748);
                // The extra fragment is added only when the row count of dttmp exceeds a looked-up
                // threshold.
                if (dttmp.Rows.Count > Lookups.IntLookup.GetInt(202752))
                {
                    cockStr = string.Concat(cockStr, Lookups.LiteralStrings.GetString(3220551));
                }
            }

            // Only three status values add a condition, each pairing selectStr with its own
            // suffix. Any other status adds nothing.
            if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == Lookups.IntLookup.GetInt(202756))
            {
                if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(70850)))
                {
                    cockStr = Lookups.FilterAppender.AppendCondition(cockStr, Lookups.LiteralStrings.GetString(1888442), selectStr, Lookups.LiteralStrings.GetString(950425));
                }
                else if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(913)))
                {
                    cockStr = Lookups.FilterAppender.AppendCondition(cockStr, Lookups.LiteralStrings.GetString(1888442), selectStr, Lookups.LiteralStrings.GetString(950474));
                }
                else if (string.Equals(clbs.BillStatus, Lookups.LiteralStrings.GetString(71442)))
                {
                    cockStr = Lookups.FilterAppender.AppendCondition(cockStr, Lookups.LiteralStrings.GetString(1888642), selectStr, Lookups.LiteralStrings.GetString(90400));
                }
            }

            // sumClp comes from GetColumns. When a checked slot is empty, two slots are set to
            // default fragments so those entries hold text before they become template arguments.
            string[] sumClp = Support.InstanceHolder0502.GetColumns(this, DBName);
            if (string.IsNullOrEmpty(sumClp[Lookups.IntLookup.GetInt(202760)]))
            {
                sumClp[Lookups.IntLookup.GetInt(202764)] = Lookups.LiteralStrings.GetString(27961);
                sumClp[Lookups.IntLookup.GetInt(202768)] = Lookups.LiteralStrings.GetString(950749);
            }
            if (string.IsNullOrEmpty(sumClp[Lookups.IntLookup.GetInt(202772)]))
            {
                sumClp[Lookups.IntLookup.GetInt(202776)] = Lookups.LiteralStrings.GetString(27961);
                sumClp[Lookups.IntLookup.GetInt(202780)] = Lookups.LiteralStrings.GetString(950749);
            }

            // The count query takes cockStr as {0} and Loadoutbills as {1}. Because they are
            // arguments rather than part of the format string, braces inside them are not parsed
            // as format items.
            string sqlStr = string.Format(Lookups.LiteralStrings.GetString(3220592), cockStr, Loadoutbills);
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlStr);

            // The data template is concatenated from literal pieces. Two of those pieces are each
            // chosen by comparing a sumClp entry with a fixed literal, picking one of two
            // fragments.
            string[] loadResult = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(202784));
            loadResult[Lookups.IntLookup.GetInt(202788)] = Lookups.LiteralStrings.GetString(3222402);
            loadResult[Lookups.IntLookup.GetInt(202792)] = string.Equals(sumClp[Lookups.IntLookup.GetInt(202796)], Lookups.LiteralStrings.GetString(2384957)) ? Lookups.LiteralStrings.GetString(2384997) : Lookups.LiteralStrings.GetString(2384978);
            loadResult[Lookups.IntLookup.GetInt(202800)] = Lookups.LiteralStrings.GetString(3224678);
            loadResult[Lookups.IntLookup.GetInt(202804)] = string.Equals(sumClp[Lookups.IntLookup.GetInt(202808)], Lookups.LiteralStrings.GetString(2384957)) ? Lookups.LiteralStrings.GetString(2384997) : Lookups.LiteralStrings.GetString(2384978);
            loadResult[Lookups.IntLookup.GetInt(202812)] = Lookups.LiteralStrings.GetString(3226474);
            string loadFormat = string.Concat(loadResult);

            // Each placeholder {n} in loadFormat takes the element at index n of this array. The
            // elements are the filter, the bill name, four sumClp entries, Loadoutbills, selectStr
            // and ncol.
            object[] loadArgs = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(202816));
            loadArgs[Lookups.IntLookup.GetInt(202820)] = cockStr;
            loadArgs[Lookups.IntLookup.GetInt(202824)] = LoadBillName;
            loadArgs[Lookups.IntLookup.GetInt(202828)] = sumClp[Lookups.IntLookup.GetInt(202832)];
            loadArgs[Lookups.IntLookup.GetInt(202836)] = sumClp[Lookups.IntLookup.GetInt(202840)];
            loadArgs[Lookups.IntLookup.GetInt(202844)] = sumClp[Lookups.IntLookup.GetInt(202848)];
            loadArgs[Lookups.IntLookup.GetInt(202852)] = sumClp[Lookups.IntLookup.GetInt(202856)];
            loadArgs[Lookups.IntLookup.GetInt(202860)] = Loadoutbills;
            loadArgs[Lookups.IntLookup.GetInt(202864)] = selectStr;
            // ncol is boxed as an int, so the template formats it as a number.
            loadArgs[Lookups.IntLookup.GetInt(202868)] = ncol;
            string loadSql = string.Format(loadFormat, loadArgs);
            // The same connection helper is fetched again for the data query, and the table at a
            // looked-up index is returned.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), loadSql).Tables[Lookups.IntLookup.GetInt(202872)];
        }

    }
}
