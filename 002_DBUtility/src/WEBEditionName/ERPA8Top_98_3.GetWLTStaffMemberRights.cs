/*
 * Builds a SQL query text from stored fragments, runs it against the database chosen by DBName and
 * returns one table from the result. The caller's ParId, search and UserId values pass through
 * EscapeSqlLiteral before they are spliced into the text. The escaped ParId and search values form
 * a shared filter fragment held in computer. The query shape depends on UserId: one literal value
 * picks a fixed shape at once, while any other user first runs a one-value query whose answer
 * picks one of three shapes. Nothing is executed until that lookup, when it is needed, and the
 * final query.
 */
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
        /// <summary>
        /// ConnectionFactory.GetDbHelper is called with DBName both for the per-user lookup and for
        /// the final query, so both statements go to the same database.
        /// </summary>
        public override DataTable GetWLTStaffMemberRights(string ParId, string UserId, string DBName, string search)
        {
            string sql = "";
            string execute = "";
            string sig = "";
            string accession = LiteralStrings.GetString(14143);
            string parameter = "";
            string computer = string.Empty;
            // The left side is 1 for a null or empty ParId and 0 otherwise. It is compared with a
            // looked-up number, so which ParId state gets the escaped-ParId select fragment and
            // which gets the fixed fragment depends on that number.
            if ((string.IsNullOrEmpty(ParId) ? 1 : 0) == IntLookup.GetInt(51156))
            {
                computer = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(433698), EscapeSqlLiteral(ParId), LiteralStrings.GetString(1928));
            }
            else
            {
                computer = LiteralStrings.GetString(433725);
            }
            // This check is separate from the branch above, so a null or empty ParId always has
            // this extra fragment appended to whatever that branch chose.
            if (string.IsNullOrEmpty(ParId))
            {
                computer = string.Concat(computer, LiteralStrings.GetString(433764));
            }
            // When this condition holds, computer is assigned rather than appended to, so any
            // ParId-based filter built above is replaced by the search fragment.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntLookup.GetInt(51160))
            {
                string safeSearch = EscapeSqlLiteral(search);
                // The escaped search text goes into two slots between three fixed fragments, so
                // both places in the filter receive the same escaped value.
                string[] args = StringArrayFactory.CreateStringArray(IntLookup.GetInt(51164));
                args[IntLookup.GetInt(51168)] = LiteralStrings.GetString(420871);
                args[IntLookup.GetInt(51172)] = safeSearch;
                args[IntLookup.GetInt(51176)] = LiteralStrings.GetString(420920);
                args[IntLookup.GetInt(51180)] = safeSearch;
                args[IntLookup.GetInt(51184)] = LiteralStrings.GetString(420969);
                computer = string.Concat(args);
            }
            execute = LiteralStrings.GetString(421006);
            sig = LiteralStrings.GetString(421027);
            accession = LiteralStrings.GetString(421046);
            parameter = LiteralStrings.GetString(229441);
            // The user id is escaped once here and reused by the lookup query and by the two
            // shapes that embed it.
            string safeUserId = EscapeSqlLiteral(UserId);
            // This is an ordinal comparison with a single literal; a matching UserId skips the
            // database lookup entirely.
            if (string.Equals(UserId, LiteralStrings.GetString(139170)))
            {
                // The fragments are joined in slot order. Fixed pieces alternate with sig,
                // parameter, execute, accession, the escaped user id and the filter. Execute and
                // parameter each appear twice.
                string[] equals = StringArrayFactory.CreateStringArray(IntLookup.GetInt(51188));
                equals[IntLookup.GetInt(51192)] = LiteralStrings.GetString(433807);
                equals[IntLookup.GetInt(51196)] = sig;
                equals[IntLookup.GetInt(51200)] = LiteralStrings.GetString(421116);
                equals[IntLookup.GetInt(51204)] = parameter;
                equals[IntLookup.GetInt(51208)] = LiteralStrings.GetString(421135);
                equals[IntLookup.GetInt(51212)] = execute;
                equals[IntLookup.GetInt(51216)] = LiteralStrings.GetString(421158);
                equals[IntLookup.GetInt(51220)] = accession;
                equals[IntLookup.GetInt(51224)] = LiteralStrings.GetString(433822);
                equals[IntLookup.GetInt(51228)] = execute;
                equals[IntLookup.GetInt(51232)] = LiteralStrings.GetString(421344);
                equals[IntLookup.GetInt(51236)] = safeUserId;
                equals[IntLookup.GetInt(51240)] = LiteralStrings.GetString(421379);
                equals[IntLookup.GetInt(51244)] = computer;
                equals[IntLookup.GetInt(51248)] = LiteralStrings.GetString(421426);
                equals[IntLookup.GetInt(51252)] = parameter;
                sql = string.Concat(equals);
            }
            else
            {
                // For any other user, a single-value query keyed by the escaped user id runs
                // first, and its text result decides which of the three shapes follows.
                string state = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(434038), safeUserId, LiteralStrings.GetString(421548));
                string value = ScalarQuery.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), state, IntLookup.GetInt(51256));
                // These are ordinal comparisons. A null result, or any value that matches neither
                // literal, falls through to the last branch.
                if (string.Equals(value, LiteralStrings.GetString(71442)))
                {
                    // Unlike the special-user shape, this one and the next contain no user id.
                    // Only the filter narrows the rows, and each is preceded by its own fixed
                    // fragment.
                    string[] equals = StringArrayFactory.CreateStringArray(IntLookup.GetInt(51260));
                    equals[IntLookup.GetInt(51264)] = LiteralStrings.GetString(433807);
                    equals[IntLookup.GetInt(51268)] = sig;
                    equals[IntLookup.GetInt(51272)] = LiteralStrings.GetString(421116);
                    equals[IntLookup.GetInt(51276)] = parameter;
                    equals[IntLookup.GetInt(51280)] = LiteralStrings.GetString(421135);
                    equals[IntLookup.GetInt(51284)] = execute;
                    equals[IntLookup.GetInt(51288)] = LiteralStrings.GetString(421158);
                    equals[IntLookup.GetInt(51292)] = accession;
                    equals[IntLookup.GetInt(51296)] = LiteralStrings.GetString(434139);
                    equals[IntLookup.GetInt(51300)] = computer;
                    equals[IntLookup.GetInt(51304)] = LiteralStrings.GetString(421426);
                    equals[IntLookup.GetInt(51308)] = parameter;
                    sql = string.Concat(equals);
                }
                else if (string.Equals(value, LiteralStrings.GetString(70850)))
                {
                    string[] equals = StringArrayFactory.CreateStringArray(IntLookup.GetInt(51312));
                    equals[IntLookup.GetInt(51316)] = LiteralStrings.GetString(433807);
                    equals[IntLookup.GetInt(51320)] = sig;
                    equals[IntLookup.GetInt(51324)] = LiteralStrings.GetString(421116);
                    equals[IntLookup.GetInt(51328)] = parameter;
                    equals[IntLookup.GetInt(51332)] = LiteralStrings.GetString(421135);
                    equals[IntLookup.GetInt(51336)] = execute;
                    equals[IntLookup.GetInt(51340)] = LiteralStrings.GetString(421158);
                    equals[IntLookup.GetInt(51344)] = accession;
                    equals[IntLookup.GetInt(51348)] = LiteralStrings.GetString(434313);
                    equals[IntLookup.GetInt(51352)] = computer;
                    equals[IntLookup.GetInt(51356)] = LiteralStrings.GetString(421426);
                    equals[IntLookup.GetInt(51360)] = parameter;
                    sql = string.Concat(equals);
                }
                else
                {
                    // This matches the special-user layout except for the fragment after
                    // accession, so both the escaped user id and the filter apply here.
                    string[] equals = StringArrayFactory.CreateStringArray(IntLookup.GetInt(51364));
                    equals[IntLookup.GetInt(51368)] = LiteralStrings.GetString(433807);
                    equals[IntLookup.GetInt(51372)] = sig;
                    equals[IntLookup.GetInt(51376)] = LiteralStrings.GetString(421116);
                    equals[IntLookup.GetInt(51380)] = parameter;
                    equals[IntLookup.GetInt(51384)] = LiteralStrings.GetString(421135);
                    equals[IntLookup.GetInt(51388)] = execute;
                    equals[IntLookup.GetInt(51392)] = LiteralStrings.GetString(421158);
                    equals[IntLookup.GetInt(51396)] = accession;
                    equals[IntLookup.GetInt(51400)] = LiteralStrings.GetString(434485);
                    equals[IntLookup.GetInt(51404)] = execute;
                    equals[IntLookup.GetInt(51408)] = LiteralStrings.GetString(421344);
                    equals[IntLookup.GetInt(51412)] = safeUserId;
                    equals[IntLookup.GetInt(51416)] = LiteralStrings.GetString(421379);
                    equals[IntLookup.GetInt(51420)] = computer;
                    equals[IntLookup.GetInt(51424)] = LiteralStrings.GetString(421426);
                    equals[IntLookup.GetInt(51428)] = parameter;
                    sql = string.Concat(equals);
                }
            }
            // The assembled text is run through ExecuteDataSet, and only the table at a looked-up
            // index is returned to the caller.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sql).Tables[IntLookup.GetInt(51432)];
        }

	}
}
