/*
 * Builds a report query from the fields of the request object, returns one page of its rows, and
 * fills six ref total strings from a second aggregate query. A filter fragment is built first.
 * Optional count and sum column fragments follow, chosen by flags that StaticHolder088 sets, and
 * an ordering fragment is chosen by two request fields. These are formatted into a template. The
 * totals query runs before the paged query, and both use the database helper picked by the
 * SingletonHolder1074 value.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Model;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using ClassLibraryMD;
using System.Data.OleDb;
using System.Text;
using System.IO;
using System.Data.Odbc;
using System.IO.Ports;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// pageSize and pageIndex are only read here, to fill the paging dictionary. The six Sum
        /// strings are always overwritten: first with a default, then from the totals query if that
        /// query returns any rows.
        /// </summary>
        public override DataTable GetOrderReportOfBType(GetOrderReportOfBTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            string TppType = StringTable.GetString(4534972);
            // When the first request field is empty, the branch is decided by a fixed constant
            // alone. Otherwise, whether the second field is empty (1 or 0) is compared against
            // another constant.
            if (string.IsNullOrEmpty(InstanceHolder0352.GetValue(back)) ? IntConstants.GetInt(253108) != 0 : (string.IsNullOrEmpty(ProtectedHolder111.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(253104))
            {
                // Both request values pass through EscapeSqlText before they are placed between
                // fixed fragments. The joined result replaces TppType instead of being appended to
                // it.
                string[] cmd = StringArrayFactory.CreateStringArray(IntConstants.GetInt(253112));
                cmd[IntConstants.GetInt(253116)] = TppType;
                cmd[IntConstants.GetInt(253120)] = StringTable.GetString(4535021);
                cmd[IntConstants.GetInt(253124)] = EscapeSqlText(InstanceHolder0352.GetValue(back));
                cmd[IntConstants.GetInt(253128)] = StringTable.GetString(47559);
                cmd[IntConstants.GetInt(253132)] = EscapeSqlText(ProtectedHolder111.GetValue(back));
                cmd[IntConstants.GetInt(253136)] = StringTable.GetString(7386);
                TppType = string.Concat(cmd);
            }
            // The extra fragment is appended only on an exact, case-sensitive match with the
            // string.
            if (string.Equals(SingletonHolder622.GetValue(back), StringTable.GetString(70850)))
            {
                TppType = SingletonHolder0104.Concat(TppType, StringTable.GetString(4535078));
            }
            // Each result of SingletonHolder0865 is appended to the filter in this order, so the
            // filter grows left to right.
            TppType = SingletonHolder0104.Concat(TppType, SingletonHolder0865.Invoke(this, StringTable.GetString(4535181), ReportTypeReader.GetValue(back)));
            TppType = SingletonHolder0104.Concat(TppType, SingletonHolder0865.Invoke(this, StringTable.GetString(4300639), SingletonHolder136.GetValue(back)));
            // PNum through ENum are class members that this call sets by ref from two request
            // values. The flag checks below read them, so this call must come before those checks.
            StaticHolder088.Invoke(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            // All ten fragments start from the same default string. A column that is not enabled
            // therefore still adds that default to the concatenation.
            string ReachCount = StringTable.GetString(14143);
            string OrderCount = StringTable.GetString(14143);
            string ReplenishCount = StringTable.GetString(14143);
            string PickAnomalyCount = StringTable.GetString(14143);
            string OutAnomalyCount = StringTable.GetString(14143);
            string ReachSum = StringTable.GetString(14143);
            string OrderSum = StringTable.GetString(14143);
            string ReplenishSum = StringTable.GetString(14143);
            string PickAnomalySum = StringTable.GetString(14143);
            string OutAnomalySum = StringTable.GetString(14143);
            // When Marker058 equals this string, none of the optional fragments are set and all
            // ten keep their defaults.
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(38968))) { }
            else
            {
                // The five flag checks are independent, so any subset of columns can be enabled.
                // Each match sets a count fragment and a sum fragment, and the sum fragment wraps
                // the escaped Marker058 value.
                if (string.Equals(BNum, StringTable.GetString(913)))
                {
                    ReachCount = StringTable.GetString(4535204);
                    ReachSum = string.Concat(StringTable.GetString(4513447), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(4513484));
                }
                if (string.Equals(KNum, StringTable.GetString(913)))
                {
                    OrderCount = StringTable.GetString(4535329);
                    OrderSum = string.Concat(StringTable.GetString(4535450), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(4535487));
                }
                if (string.Equals(ENum, StringTable.GetString(913)))
                {
                    ReplenishCount = StringTable.GetString(4535530);
                    ReplenishSum = string.Concat(StringTable.GetString(4535647), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(4535682));
                }
                if (string.Equals(PNum, StringTable.GetString(913)))
                {
                    PickAnomalyCount = StringTable.GetString(4535723);
                    PickAnomalySum = string.Concat(StringTable.GetString(4535846), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(4535881));
                }
                if (string.Equals(SNum, StringTable.GetString(913)))
                {
                    OutAnomalyCount = StringTable.GetString(4535922);
                    OutAnomalySum = string.Concat(StringTable.GetString(4536039), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(4536074));
                }
            }
            // The array size and the slot positions come from constants, so the order of the five
            // count fragments is fixed by those values and not by the order of assignment.
            string[] cmd2 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(253140));
            cmd2[IntConstants.GetInt(253144)] = ReachCount;
            cmd2[IntConstants.GetInt(253148)] = OrderCount;
            cmd2[IntConstants.GetInt(253152)] = ReplenishCount;
            cmd2[IntConstants.GetInt(253156)] = PickAnomalyCount;
            cmd2[IntConstants.GetInt(253160)] = OutAnomalyCount;
            string UnCountSql = string.Concat(cmd2);
            // Same pattern for the five sum fragments, each in its own constant-indexed slot.
            string[] cmd3 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(253164));
            cmd3[IntConstants.GetInt(253168)] = ReachSum;
            cmd3[IntConstants.GetInt(253172)] = OrderSum;
            cmd3[IntConstants.GetInt(253176)] = ReplenishSum;
            cmd3[IntConstants.GetInt(253180)] = PickAnomalySum;
            cmd3[IntConstants.GetInt(253184)] = OutAnomalySum;
            string UnSumSql = string.Concat(cmd3);
            // ceSql keeps its default unless one of the pairs below matches. Where several
            // assignments match, the last one wins.
            string ceSql = StringTable.GetString(4536115);
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(9630)))
            {
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(70850)))
                {
                    ceSql = StringTable.GetString(4536156);
                }
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(913)))
                {
                    ceSql = StringTable.GetString(4536207);
                }
            }
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(4387903)))
            {
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(70850)))
                {
                    ceSql = StringTable.GetString(4536256);
                }
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(913)))
                {
                    ceSql = StringTable.GetString(4536311);
                }
            }
            // string.Format fills the template with three raw request values plus the count, sum
            // and filter fragments. It throws FormatException if the template names an index past
            // the array's length.
            string storageSql = StringTable.GetString(4536364);
            object[] cmd4 = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(253188));
            cmd4[IntConstants.GetInt(253192)] = SingletonHolder106.GetValue(back);
            cmd4[IntConstants.GetInt(253196)] = SingletonHolder29.GetValue(back);
            cmd4[IntConstants.GetInt(253200)] = SingletonHolder1342.GetValue(back);
            cmd4[IntConstants.GetInt(253204)] = UnCountSql;
            cmd4[IntConstants.GetInt(253208)] = UnSumSql;
            cmd4[IntConstants.GetInt(253212)] = TppType;
            string selectSql = string.Format(storageSql, cmd4);
            // These two templates are formatted with fresh parameter arrays that are not filled
            // here, so they get only what the factory supplies.
            string selectSql2 = string.Format(StringTable.GetString(4537680), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(253216)));
            string ReachSql = string.Format(StringTable.GetString(4539414), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(253220)));
            // The main select is wrapped between the selectSql2 prefix and a fixed suffix to form
            // the totals query.
            selectSql2 = string.Concat(selectSql2, selectSql, StringTable.GetString(4541168));
            // Defaults are set first so that callers get a value even when the totals query
            // returns no rows.
            SumOrderQty = StringTable.GetString(70850);
            SumReachQty = StringTable.GetString(70850);
            SumUnQty = StringTable.GetString(70850);
            SumOrderTotal = StringTable.GetString(70850);
            SumReachTotal = StringTable.GetString(70850);
            SumUnTotal = StringTable.GetString(70850);

            // The helper is looked up by the same request value as the paged query below, so both
            // queries run against the same target.
            DataTable dt_count = SingletonHolder0995.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), selectSql2.ToString(), new DataTable());
            // The row index and the row-count threshold come from constants. Each total is read by
            // a fixed column name and converted with ToString.
            if (dt_count.Rows.Count > IntConstants.GetInt(253224))
            {
                SumOrderQty = dt_count.Rows[IntConstants.GetInt(253228)][StringTable.GetString(4541183)].ToString();
                SumReachQty = dt_count.Rows[IntConstants.GetInt(253232)][StringTable.GetString(4541206)].ToString();
                SumUnQty = dt_count.Rows[IntConstants.GetInt(253236)][StringTable.GetString(4541229)].ToString();
                SumOrderTotal = dt_count.Rows[IntConstants.GetInt(253240)][StringTable.GetString(4541246)].ToString();
                SumReachTotal = dt_count.Rows[IntConstants.GetInt(253244)][StringTable.GetString(4541273)].ToString();
                SumUnTotal = dt_count.Rows[IntConstants.GetInt(253248)][StringTable.GetString(4541300)].ToString();
            }
            // The paged query is composed from ReachSql, the main select, a fixed fragment and the
            // chosen ordering fragment.
            ReachSql = SingletonHolder28.AppendCondition(ReachSql, selectSql, StringTable.GetString(4541321), ceSql);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The paging options hold a constant-derived boolean, the page index and the page
            // size. DataQueryExecutor applies them when it runs the query.
            dic.Add(StringTable.GetString(7267), IntConstants.GetInt(253252) != 0);
            dic.Add(StringTable.GetString(7292), pageIndex);
            dic.Add(StringTable.GetString(7313), pageSize);
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), ReachSql.ToString(), new DataTable(), dic);
        }
    }
}
