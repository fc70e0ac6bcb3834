/*
 * Builds and runs a paged dispatch-rate query against the database named by DBName. Three SQL
 * fragments, Field, Where and OrderStr, are built from the escaped dispatch start date and the
 * Token049 value. An optional flag condition is then added to them. A first query formatted with
 * Field sets the ref count, and a second query fills a paging template with page size, offset and
 * the fragments, returning one table.
 */
using DBUtility.WEBEditionName.Lookups;
using static Model.Web_Query;
using System.Data;
namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		/// <summary>
		/// count is overwritten with the total row count, not added to.
		/// </summary>
		public override DataTable GetDispatchRate(int start, int length, ref int count, Query_DispathBillSet db, string DBName)
		{
            string Field = "";
            string OrderStr = "";
            string Where = "";
            // With an empty start date the branch depends only on a fixed lookup value. Otherwise
            // it compares the emptiness of the Token049 value (1 if empty, 0 if not) with a
            // lookup, so the date fragments are built in only one of those two states.
            if (string.IsNullOrEmpty(db.DispatchDate_Begin)
                ? IntLookup.GetInt(169652) != 0
                : (string.IsNullOrEmpty(Support.Token049.GetValue(db)) ? 1 : 0) == IntLookup.GetInt(169648))
            {
                // Each fragment places literals and escaped values at lookup-chosen positions in a
                // fresh array and concatenates it, so the earlier empty value of Field, Where or
                // OrderStr is kept as one piece.
                string[] S = StringArrayFactory.CreateStringArray(IntLookup.GetInt(169656));
                S[IntLookup.GetInt(169660)] = Field;
                S[IntLookup.GetInt(169664)] = LiteralStrings.GetString(151909);
                S[IntLookup.GetInt(169668)] = EscapeSqlValue(db.DispatchDate_Begin);
                S[IntLookup.GetInt(169672)] = LiteralStrings.GetString(151970);
                S[IntLookup.GetInt(169676)] = EscapeSqlValue(Support.Token049.GetValue(db));
                S[IntLookup.GetInt(169680)] = LiteralStrings.GetString(151997);
                Field = string.Concat(S);

                string[] A1 = StringArrayFactory.CreateStringArray(IntLookup.GetInt(169684));
                A1[IntLookup.GetInt(169688)] = Where;
                A1[IntLookup.GetInt(169692)] = LiteralStrings.GetString(160543);
                A1[IntLookup.GetInt(169696)] = EscapeSqlValue(db.DispatchDate_Begin);
                A1[IntLookup.GetInt(169700)] = LiteralStrings.GetString(151970);
                A1[IntLookup.GetInt(169704)] = EscapeSqlValue(Support.Token049.GetValue(db));
                A1[IntLookup.GetInt(169708)] = LiteralStrings.GetString(160606);
                A1[IntLookup.GetInt(169712)] = EscapeSqlValue(db.DispatchDate_Begin);
                A1[IntLookup.GetInt(169716)] = LiteralStrings.GetString(89306);
                A1[IntLookup.GetInt(169720)] = EscapeSqlValue(Support.Token049.GetValue(db));
                A1[IntLookup.GetInt(169724)] = LiteralStrings.GetString(160679);
                Where = string.Concat(A1);

                string[] D = StringArrayFactory.CreateStringArray(IntLookup.GetInt(169728));
                D[IntLookup.GetInt(169732)] = OrderStr;
                D[IntLookup.GetInt(169736)] = LiteralStrings.GetString(160706);
                D[IntLookup.GetInt(169740)] = EscapeSqlValue(db.DispatchDate_Begin);
                D[IntLookup.GetInt(169744)] = LiteralStrings.GetString(89306);
                D[IntLookup.GetInt(169748)] = EscapeSqlValue(Support.Token049.GetValue(db));
                D[IntLookup.GetInt(169752)] = LiteralStrings.GetString(148466);
                OrderStr = string.Concat(D);
            }
            // The flag condition goes into Field and Where but not into OrderStr, so sCount does
            // not see it.
            if ((string.IsNullOrEmpty(Support.FlagReader.GetValue(db)) ? 1 : 0) == IntLookup.GetInt(169756))
            {
                Field = FilterAppender.AppendCondition(Field, LiteralStrings.GetString(152065), EscapeSqlValue(Support.FlagReader.GetValue(db)), LiteralStrings.GetString(90400));

                Where = FilterAppender.AppendCondition(Where, LiteralStrings.GetString(152065), EscapeSqlValue(Support.FlagReader.GetValue(db)), LiteralStrings.GetString(90400));
            }

            string sCount = "";

            // sCount is not run here; it is one of the arguments for the paging template below.
            sCount = string.Format(LiteralStrings.GetString(2462680), OrderStr);

            // count is the number of rows the Field-based query returns, so every matching row is
            // loaded just to count them.
            count = DbCommandFactory.ExecuteDataSet(
                                ConnectionFactory.GetDbHelper(DBName),
                                string.Format(LiteralStrings.GetString(183249), Field)).Tables[IntLookup.GetInt(169760)].Rows.Count;

            string sOrderGoods = LiteralStrings.GetString(2484994);

            object[] objArray1 = ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(169764));
            objArray1[IntLookup.GetInt(169768)] = length;
            objArray1[IntLookup.GetInt(169772)] = Field;
            // The offset is length times (start minus a fixed lookup value); with length 20, each
            // step of start moves the offset by 20 rows.
            objArray1[IntLookup.GetInt(169776)] = (start - IntLookup.GetInt(169780)) * length;
            objArray1[IntLookup.GetInt(169784)] = sCount;
            objArray1[IntLookup.GetInt(169788)] = Where;
            objArray1[IntLookup.GetInt(169792)] = OrderStr;

            // The lookup indexes fix which template placeholder gets each of the six arguments, so
            // any change to them must match the template text.
            string sql = string.Format(sOrderGoods, objArray1);

            // The count and the page come from two separate queries.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sql).Tables[IntLookup.GetInt(169796)];
		}
	}
}
