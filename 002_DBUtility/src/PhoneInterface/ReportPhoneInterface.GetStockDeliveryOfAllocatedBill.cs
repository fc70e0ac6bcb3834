/*
 * Both methods turn a request model into one SQL text and run it as a paged query, returning the
 * result as a DataTable. Each builds the text step by step in MSQL: an optional two-value clause,
 * an optional list clause made from a split string, a fixed run of fragments with three escaped
 * model values, and then the query template that wraps it all. Every model value is passed through
 * EscapeSqlLiteral before it is concatenated, and the fixed SQL pieces come from StringTable. The
 * paging arguments travel as named parameters, not in the text. The connection helper is chosen
 * from a value read off the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Fills MSQL in a fixed order, because each step appends to or wraps the text of the step
        /// before it. It then formats the result into a template and runs it with the paging
        /// arguments.
        /// </summary>
        public override DataTable GetStockDeliveryOfAllocatedBill(GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex)
        {
            string MSQL = "";

            // Chooses this clause from the emptiness of two model values. When the first is empty,
            // the outcome is a looked-up constant. Otherwise it compares the second value's
            // emptiness flag with a constant.
            if ((string.IsNullOrEmpty(InstanceHolder1462.GetValue(model)) ? IntConstants.GetInt(282420) : ((string.IsNullOrEmpty(InstanceHolder86.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(282416) ? 1 : 0)) != 0)
            {
                // The array's length and slot indexes all come from IntConstants. String.Concat
                // joins the slots in index order, so those indexes decide the order of the
                // fragments and values.
                string[] request = StringArrayFactory.CreateArray(IntConstants.GetInt(282424));
                request[IntConstants.GetInt(282428)] = MSQL;
                request[IntConstants.GetInt(282432)] = StringTable.GetString(5951003);
                request[IntConstants.GetInt(282436)] = EscapeSqlLiteral(InstanceHolder1462.GetValue(model));
                request[IntConstants.GetInt(282440)] = StringTable.GetString(5951092);
                request[IntConstants.GetInt(282444)] = EscapeSqlLiteral(InstanceHolder86.GetValue(model));
                request[IntConstants.GetInt(282448)] = StringTable.GetString(7386);

                MSQL = string.Concat(request);
            }

            // Compares the value's emptiness flag (1 for null or empty, else 0) with a looked-up
            // constant to decide whether the list clause is built.
            if ((string.IsNullOrEmpty(SentinelPrimary104.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(282452))
            {
                string OrgM = SentinelPrimary104.GetValue(model);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(282456));
                separators[IntConstants.GetInt(282460)] = (char)IntConstants.GetInt(282464);
                // Splits on the single separator char set just above. Adjacent separators give
                // empty pieces, and each piece is still passed to AppendCondition.
                string[] spt = OrgM.Split(separators);

                MSQL = SingletonHolder0104.Concat(MSQL, StringTable.GetString(4098602));

                // Both the start index and the step come from IntConstants. They set which of the
                // split pieces get a condition.
                for (int index = IntConstants.GetInt(282468); index < spt.Length; index += IntConstants.GetInt(282472))
                {
                    string val = spt[index];
                    // Each piece is escaped on its own and placed between the same two fragments.
                    // This way, a separator inside one value cannot end up in a neighbouring
                    // condition.
                    MSQL = SingletonHolder28.AppendCondition(MSQL, StringTable.GetString(4660859), EscapeSqlLiteral(val), StringTable.GetString(1196787));
                }

                char[] trimChars = CharArrayFactory.CreateArray(IntConstants.GetInt(282476));
                trimChars[IntConstants.GetInt(282480)] = (char)IntConstants.GetInt(282484);
                trimChars[IntConstants.GetInt(282488)] = (char)IntConstants.GetInt(282492);
                // TrimEnd removes any trailing run of the two looked-up chars from whatever the
                // last loop pass left. Only after that is the closing fragment appended.
                MSQL = SingletonHolder0104.Concat(MSQL.TrimEnd(trimChars), StringTable.GetString(88472));
            }

            // Appends three escaped model values after the existing MSQL, between fixed fragments.
            // This runs whether or not the earlier clauses were added.
            string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(282496));
            parts[IntConstants.GetInt(282500)] = MSQL;
            parts[IntConstants.GetInt(282504)] = StringTable.GetString(5951183);
            parts[IntConstants.GetInt(282508)] = EscapeSqlLiteral(SingletonHolder1262.GetValue(model));
            parts[IntConstants.GetInt(282512)] = StringTable.GetString(5951222);
            parts[IntConstants.GetInt(282516)] = EscapeSqlLiteral(SingletonHolder0026.GetValue(model));
            parts[IntConstants.GetInt(282520)] = StringTable.GetString(4663324);
            parts[IntConstants.GetInt(282524)] = EscapeSqlLiteral(NimbusHaven.GetValue(model));
            parts[IntConstants.GetInt(282528)] = StringTable.GetString(267125);
            MSQL = string.Concat(parts);

            if ((string.IsNullOrEmpty(SentinelPrimary066.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(282532))
            {
                // The Replace runs on text that has already been escaped, so the characters it
                // inserts do not go through EscapeSqlLiteral.
                MSQL = SingletonHolder28.AppendCondition(MSQL, StringTable.GetString(4663377), EscapeSqlLiteral(SentinelPrimary066.GetValue(model)).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            }

            // String.Equals here is ordinal and case-sensitive. A value that matches none of the
            // three strings, including null, adds no fragment.
            if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(70850)))
            {
                MSQL = SingletonHolder0104.Concat(MSQL, StringTable.GetString(4663430));
            }
            else if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(913)))
            {
                MSQL = SingletonHolder0104.Concat(MSQL, StringTable.GetString(4663493));
            }
            else if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(71442)))
            {
                MSQL = SingletonHolder0104.Concat(MSQL, StringTable.GetString(4663540));
            }

            // MSQL is passed as a Format argument, not as part of the format string. Braces inside
            // it are therefore copied as they are.
            string query = string.Format(StringTable.GetString(5953517), MSQL);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This flag is true only when the looked-up constant is non-zero.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(282536) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // Runs the text against the helper that getDbHelper returns for the model's value, and
            // fills a fresh DataTable.
            return DataQueryExecutor.ExecuteQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), query.ToString(), new DataTable(), parameters);
        }

        /// <summary>
        /// Follows the same steps as the allocated-bill method but reads different model members.
        /// It has no extra replaced-value filter and no three-way fragment choice, and it uses its
        /// own closing fragment and template.
        /// </summary>
        public override DataTable GetStockDeliveryOfDeliveredBill(GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex)
        {
            string MSQL = "";

            // This uses the same emptiness test as the allocated-bill method, applied to this
            // model's pair of values.
            if ((string.IsNullOrEmpty(SingletonHolder0812.GetValue(model)) ? IntConstants.GetInt(282544) : ((string.IsNullOrEmpty(DeliveredBillCodeReader.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(282540) ? 1 : 0)) != 0)
            {
                string[] request = StringArrayFactory.CreateArray(IntConstants.GetInt(282548));
                request[IntConstants.GetInt(282552)] = MSQL;
                request[IntConstants.GetInt(282556)] = StringTable.GetString(5951003);
                request[IntConstants.GetInt(282560)] = EscapeSqlLiteral(SingletonHolder0812.GetValue(model));
                request[IntConstants.GetInt(282564)] = StringTable.GetString(5951092);
                request[IntConstants.GetInt(282568)] = EscapeSqlLiteral(DeliveredBillCodeReader.GetValue(model));
                request[IntConstants.GetInt(282572)] = StringTable.GetString(7386);

                MSQL = string.Concat(request);
            }

            // Builds the list clause the same way: split, then one escaped condition per selected
            // piece, then a trailing trim and a closing fragment.
            if ((string.IsNullOrEmpty(SingletonHolder89.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(282576))
            {
                string OrgM = SingletonHolder89.GetValue(model);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(282580));
                separators[IntConstants.GetInt(282584)] = (char)IntConstants.GetInt(282588);
                string[] spt = OrgM.Split(separators);

                MSQL = SingletonHolder0104.Concat(MSQL, StringTable.GetString(4098602));

                for (int index = IntConstants.GetInt(282592); index < spt.Length; index += IntConstants.GetInt(282596))
                {
                    string val = spt[index];
                    MSQL = SingletonHolder28.AppendCondition(MSQL, StringTable.GetString(4660859), EscapeSqlLiteral(val), StringTable.GetString(1196787));
                }

                char[] trimChars = CharArrayFactory.CreateArray(IntConstants.GetInt(282600));
                trimChars[IntConstants.GetInt(282604)] = (char)IntConstants.GetInt(282608);
                trimChars[IntConstants.GetInt(282612)] = (char)IntConstants.GetInt(282616);
                MSQL = SingletonHolder0104.Concat(MSQL.TrimEnd(trimChars), StringTable.GetString(88472));
            }

            // Of the fragments in this run, only the last one differs from the allocated-bill
            // version.
            string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(282620));
            parts[IntConstants.GetInt(282624)] = MSQL;
            parts[IntConstants.GetInt(282628)] = StringTable.GetString(5951183);
            parts[IntConstants.GetInt(282632)] = EscapeSqlLiteral(SingletonHolder0402.GetValue(model));
            parts[IntConstants.GetInt(282636)] = StringTable.GetString(5951222);
            parts[IntConstants.GetInt(282640)] = EscapeSqlLiteral(AmberOutpost.GetValue(model));
            parts[IntConstants.GetInt(282644)] = StringTable.GetString(4663324);
            parts[IntConstants.GetInt(282648)] = EscapeSqlLiteral(EagerCradle.GetValue(model));
            parts[IntConstants.GetInt(282652)] = StringTable.GetString(47756);
            MSQL = string.Concat(parts);

            // The template differs from the allocated-bill one. The paging parameter names and
            // values that follow are built the same way.
            string query = string.Format(StringTable.GetString(5956117), MSQL);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(282656) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // The helper is selected through the same model reader as in the allocated-bill
            // method.
            return DataQueryExecutor.ExecuteQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), query.ToString(), new DataTable(), parameters);
        }

    }
}
