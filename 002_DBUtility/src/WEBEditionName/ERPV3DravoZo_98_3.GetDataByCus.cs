/*
 * Builds SQL text from looked-up templates and caller input, then runs it on the connection named
 * by the database argument. Depending on the method, it returns a yes/no answer from a scalar
 * result or one table from a query result. IntoHttpBill assembles a filter from its date and type
 * arguments and fills a format template with it. The GetData methods join a fixed query text with
 * the caller's condition.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using DBUtility.WEBEditionName.Lookups;

    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID)
        {
            string str = string.Empty;
            // The empty check gives 1 for null or empty and 0 otherwise, so the looked-up value
            // decides whether a present or an absent start date adds a condition. The end date and
            // type checks below follow the same pattern.
            if ((string.IsNullOrEmpty(staDate) ? 1 : 0) == IntLookup.GetInt(161648))
            {
                str = FilterAppender.AppendCondition(str, LiteralStrings.GetString(2252030), EscapeSqlValue(staDate), LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(endDate) ? 1 : 0) == IntLookup.GetInt(161652))
            {
                str = FilterAppender.AppendCondition(str, LiteralStrings.GetString(797918), EscapeSqlValue(endDate), LiteralStrings.GetString(7386));
            }
            // When the type check does not match, the method returns the looked-up fallback before
            // any query runs.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) != IntLookup.GetInt(161656))
            {
                return IntLookup.GetInt(161660) != 0;
            }
            str = FilterAppender.AppendCondition(str, LiteralStrings.GetString(798007), EscapeSqlValue(btypeid), LiteralStrings.GetString(7386));
            // The array size and each slot index come from lookups, so they must line up with the
            // placeholders in the format template.
            object[] args = ObjectArrayFactory.CreateArray(IntLookup.GetInt(161664));
            args[IntLookup.GetInt(161668)] = EscapeSqlValue(billNid);
            args[IntLookup.GetInt(161672)] = str;
            args[IntLookup.GetInt(161676)] = EscapeSqlValue(staDate);
            args[IntLookup.GetInt(161680)] = EscapeSqlValue(TypeUseruuID);
            string query = string.Format(LiteralStrings.GetString(2252117), args);
            // A scalar above the looked-up threshold selects one looked-up int, and any other
            // result selects the other; the method returns true when the selected int is nonzero.
            return ((DbExecutor.ExecuteScalar(ConnectionFactory.GetConnection(DBName), query) > IntLookup.GetInt(161684)) ? IntLookup.GetInt(161692) : IntLookup.GetInt(161688)) != 0;
        }

        public override DataTable GetDataByCus(string contion, string DbName)
        {
            string str = string.Concat(LiteralStrings.GetString(800456), contion);
            // Only one table of the result is returned, at a looked-up position.
            return DbCommandFactory.CreateCommand(ConnectionFactory.GetConnection(DbName), str).Tables[IntLookup.GetInt(161696)];
        }

        public override DataTable GetDataByDate(string contion, string DbName)
        {
            // The condition goes between a looked-up prefix and suffix, while the other GetData
            // methods only append it after a prefix.
            string str = ConditionBuilder.Concat(LiteralStrings.GetString(802084), contion, LiteralStrings.GetString(802440));
            return DbCommandFactory.CreateCommand(ConnectionFactory.GetConnection(DbName), str).Tables[IntLookup.GetInt(161708)];
        }

        public override DataTable GetDataByEmp(string contion, string DbName)
        {
            string str = string.Concat(LiteralStrings.GetString(801190), contion);
            return DbCommandFactory.CreateCommand(ConnectionFactory.GetConnection(DbName), str).Tables[IntLookup.GetInt(161700)];
        }

        public override DataTable GetDataByImgType(string contion, string DbName)
        {
            string str = string.Concat(LiteralStrings.GetString(801586), contion);
            return DbCommandFactory.CreateCommand(ConnectionFactory.GetConnection(DbName), str).Tables[IntLookup.GetInt(161704)];
        }

        public override DataTable GetImgType(string DbName)
        {
            // The query text is used exactly as looked up, with no caller input added.
            string str = LiteralStrings.GetString(802477);
            return DbCommandFactory.CreateCommand(ConnectionFactory.GetConnection(DbName), str).Tables[IntLookup.GetInt(161712)];
        }

    }
}
