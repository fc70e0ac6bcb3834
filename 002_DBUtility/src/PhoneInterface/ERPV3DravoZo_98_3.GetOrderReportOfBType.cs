/*
 * Builds and runs a two-stage report query from the fields of a request object. First it assembles
 * a filter clause and, from six permission flags loaded into the shared instance fields PNum,
 * BNum, KNum, ANum, SNum and ENum, chooses column fragments. These go into a main query text. That
 * text is wrapped once to fetch totals, which fill the six ref Sum strings. It is wrapped again
 * with a sort fragment to fetch one page of rows, which is returned. Both queries use the database
 * helper picked by the same request value.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BaseHash;
using ClassLibraryMD;
using ICSharpCode.SharpZipLib.Zip;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3:BasePhoneInterface 
    {
        public override DataTable GetOrderReportOfBType(GetOrderReportOfBTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // The filter starts from a fixed base and grows by appending, so the order of the
            // steps below is the order of the clauses.
            string strWhere = StringTable.GetString(4534972);
            // The nested conditional yields a code that depends on which of the two values is
            // empty. The second value is tested only when the first is non-empty, and the pair is
            // added only when that code equals the constant.
            if ((string.IsNullOrEmpty(InstanceHolder0352.GetValue(back)) ? IntConstants.GetInt(303652) : (string.IsNullOrEmpty(ProtectedHolder111.GetValue(back)) ? 1 : 0)) == IntConstants.GetInt(303648)) {
                // The pieces are gathered in an array and joined once. Both user-supplied values
                // pass through EscapeSqlLiteral before being placed between the fixed fragments.
                string[] Strarr = StringArrayFactory.CreateArray(IntConstants.GetInt(303656));
                Strarr[IntConstants.GetInt(303660)] = strWhere;
                Strarr[IntConstants.GetInt(303664)] = StringTable.GetString(4535021);
                Strarr[IntConstants.GetInt(303668)] = EscapeSqlLiteral(InstanceHolder0352.GetValue(back));
                Strarr[IntConstants.GetInt(303672)] = StringTable.GetString(47559);
                Strarr[IntConstants.GetInt(303676)] = EscapeSqlLiteral(ProtectedHolder111.GetValue(back));
                Strarr[IntConstants.GetInt(303680)] = StringTable.GetString(7386);
                strWhere = string.Concat(Strarr);
            }
            if (string.Equals(SingletonHolder622.GetValue(back), StringTable.GetString(70850))) {
                strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(4535078));
            }
            // The BuildWhere output is appended last, after the optional pair and the fixed
            // fragment, so it extends whatever clause is already present.
            strWhere = SingletonHolder0104.Concat(strWhere, SingletonHolder0865.BuildWhere(this, StringTable.GetString(4535181), ReportTypeReader.GetValue(back)));
            // This must run before the flag checks below, because it writes the permission fields
            // they read through the ref arguments.
            StaticHolder088.LoadPermissions(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            // All eight fragments start from the same default string. Each pair is overwritten
            // only by its matching flag check, so an unset flag leaves both parts at the default.
            string zero = StringTable.GetString(14143);
            string strSuzeros = StringTable.GetString(14143);
            string orderQty2 = StringTable.GetString(14143);
            string totalPrice = StringTable.GetString(14143);
            string UnOrderQty2 = StringTable.GetString(14143);
            string UnTotalPrice = StringTable.GetString(14143);
            string twoOrderQty = StringTable.GetString(14143);
            string twoTotalPrice = StringTable.GetString(14143);
            // When the value equals this string, every flag check is skipped and all eight
            // fragments keep their defaults.
            if (!string.Equals(Marker058.GetValue(back), StringTable.GetString(38968))) {
                // Each of the four flags BNum, KNum, ENum and PNum controls two things: one column
                // fragment for the first group, and one fragment for the second group that embeds
                // the escaped value.
                if (string.Equals(BNum, StringTable.GetString(913)))
                {
                    zero = StringTable.GetString(4535204);
                    UnOrderQty2 = string.Concat(StringTable.GetString(4513447), EscapeSqlLiteral(Marker058.GetValue(back)), StringTable.GetString(4513484));
                }
                if (string.Equals(KNum, StringTable.GetString(913)))
                {
                    strSuzeros = StringTable.GetString(4535329);
                    UnTotalPrice = string.Concat(StringTable.GetString(4535450), EscapeSqlLiteral(Marker058.GetValue(back)), StringTable.GetString(4535487));
                }
                if (string.Equals(ENum, StringTable.GetString(913)))
                {
                    orderQty2 = StringTable.GetString(4535530);
                    twoOrderQty = string.Concat(StringTable.GetString(4535647), EscapeSqlLiteral(Marker058.GetValue(back)), StringTable.GetString(4535682));
                }
                if (string.Equals(PNum, StringTable.GetString(913)))
                {
                    totalPrice = StringTable.GetString(4535723);
                    twoTotalPrice = string.Concat(StringTable.GetString(4535846), EscapeSqlLiteral(Marker058.GetValue(back)), StringTable.GetString(4535881));
                }
            }
            // The four first-group fragments feed OrderQty and the four second-group fragments
            // feed OrderTotal. Their argument order must match the flag order above.
            string OrderQty = SingletonHolder28.AppendCondition(zero, strSuzeros, orderQty2, totalPrice);
            string OrderTotal = SingletonHolder28.AppendCondition(UnOrderQty2, UnTotalPrice, twoOrderQty, twoTotalPrice);
            // The sort fragment keeps this default unless one of the two outer values matches and
            // the inner value equals one of the two tested strings.
            string zero2 = StringTable.GetString(7100847);
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(9630)))
            {
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(70850)))
                {
                    zero2 = StringTable.GetString(4536156);
                }
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(913)))
                {
                    zero2 = StringTable.GetString(4536207);
                }
            }
            if (string.Equals(SelfHolder0772.GetValue(back), StringTable.GetString(4387903)))
            {
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(70850)))
                {
                    zero2 = StringTable.GetString(4536256);
                }
                if (string.Equals(NimbusLodge.GetValue(back), StringTable.GetString(913)))
                {
                    zero2 = StringTable.GetString(4536311);
                }
            }
            string sqlFormat = StringTable.GetString(4536364);
            // The six slots are filled by position, so each index must line up with the matching
            // placeholder in the format string.
            object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(303684));
            sqlArgs[IntConstants.GetInt(303688)] = SingletonHolder106.GetValue(back);
            sqlArgs[IntConstants.GetInt(303692)] = SingletonHolder29.GetValue(back);
            sqlArgs[IntConstants.GetInt(303696)] = SingletonHolder1342.GetValue(back);
            sqlArgs[IntConstants.GetInt(303700)] = OrderQty;
            sqlArgs[IntConstants.GetInt(303704)] = OrderTotal;
            sqlArgs[IntConstants.GetInt(303708)] = strWhere;
            string strSql = string.Format(sqlFormat, sqlArgs);
            string Sql = string.Format(StringTable.GetString(4537680), ObjectArrayFactory.CreateArray(IntConstants.GetInt(303712)));
            string pageSql = string.Format(StringTable.GetString(4539414), ObjectArrayFactory.CreateArray(IntConstants.GetInt(303716)));
            // The totals query is the main query text placed between a fixed prefix and a fixed
            // suffix.
            Sql = string.Concat(Sql, strSql, StringTable.GetString(4541168));
            // The Sum outputs are preset so callers still get a value when the totals query
            // returns too few rows.
            SumOrderQty = StringTable.GetString(70850);
            SumReachQty = StringTable.GetString(70850);
            SumUnQty = StringTable.GetString(70850);
            SumOrderTotal = StringTable.GetString(70850);
            SumReachTotal = StringTable.GetString(70850);
            SumUnTotal = StringTable.GetString(70850);
            // The totals query runs first and uses the same helper as the page query.
            DataTable dt = SingletonHolder0995.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), Sql.ToString(), new DataTable());
            // The six totals are copied from named columns only when the row count passes the
            // threshold. Otherwise the presets stay.
            if (dt.Rows.Count > IntConstants.GetInt(303720))
            {
                SumOrderQty = dt.Rows[IntConstants.GetInt(303724)][StringTable.GetString(4541183)].ToString();
                SumReachQty = dt.Rows[IntConstants.GetInt(303728)][StringTable.GetString(4541206)].ToString();
                SumUnQty = dt.Rows[IntConstants.GetInt(303732)][StringTable.GetString(4541229)].ToString();
                SumOrderTotal = dt.Rows[IntConstants.GetInt(303736)][StringTable.GetString(4541246)].ToString();
                SumReachTotal = dt.Rows[IntConstants.GetInt(303740)][StringTable.GetString(4541273)].ToString();
                SumUnTotal = dt.Rows[IntConstants.GetInt(303744)][StringTable.GetString(4541300)].ToString();
            }
            // The page query combines the page template, the main query, a fixed fragment and the
            // chosen sort fragment.
            pageSql = SingletonHolder28.AppendCondition(pageSql, strSql, StringTable.GetString(4541321), zero2);
            Dictionary<string, object> outputobjects = new Dictionary<string, object>();
            // The dictionary holds boxed copies of pageIndex and pageSize. This method never
            // assigns to those ref parameters itself.
            outputobjects.Add(StringTable.GetString(7267), IntConstants.GetInt(303748) != 0);
            outputobjects.Add(StringTable.GetString(7292), pageIndex);
            outputobjects.Add(StringTable.GetString(7313), pageSize);
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), pageSql.ToString(), new DataTable(), outputobjects);
        }
    }
}
