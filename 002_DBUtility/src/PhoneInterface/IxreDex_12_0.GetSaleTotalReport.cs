/*
 * Builds two report queries as raw SQL text, runs each on a database chosen from the request
 * object, and returns one table from the result. GetSaleTotalReport builds one filter fragment
 * from request values and splices that same fragment into several places of a fixed query.
 * GetEmployeeSaleReport first picks an ordering clause and, when a marker matches, extra filters.
 * It then builds a filter fragment, fills a format template with these parts and a count, and
 * wraps the result with the ordering. It also passes the instance members BNum, PNum, KNum, ENum
 * and DNum to the filter builder.
 */
using System.Data;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 读取零售汇总表
        /// </summary>
        /// <param name="m">对象所需参数</param>
        /// <returns>汇总结果表</returns>
        public override DataTable GetSaleTotalReport(GetStockARTotalReport m)
        {
            // sqd collects the whole query; pieces are appended strictly in order, so moving an
            // Append moves that text within the SQL.
            StringBuilder sqd = new StringBuilder();
            string StockID = string.Empty;
            // The request values in this array pass through EscapeSqlText before being joined
            // between fixed text pieces; the array size and slot indices all come from
            // IntConstants.
            string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(316772));
            parts[IntConstants.GetInt(316776)] = StringTable.GetString(5631900);
            parts[IntConstants.GetInt(316780)] = EscapeSqlText(InstanceHolder1142.GetValue(m));
            parts[IntConstants.GetInt(316784)] = StringTable.GetString(5631933);
            parts[IntConstants.GetInt(316788)] = EscapeSqlText(SelfHolder0922.GetValue(m));
            parts[IntConstants.GetInt(316792)] = StringTable.GetString(1928);
            // Despite its name, StockID holds a filter text here, not an identifier.
            StockID = string.Concat(parts);
            // Adds the fragment that BuildCondition builds from a third request value to the end
            // of the filter.
            StockID = SingletonHolder0104.Concat(StockID, SingletonHolder0865.BuildCondition(this, StringTable.GetString(4193916), InstanceHolder65.GetValue(m)));
            sqd.Append(StringTable.GetString(8006160));
            sqd.Append(StringTable.GetString(5632136));
            sqd.Append(StringTable.GetString(5632259));
            sqd.Append(StringTable.GetString(5632409));
            sqd.Append(StringTable.GetString(8006324));
            sqd.Append(StringTable.GetString(8006476));
            sqd.Append(StringTable.GetString(8006644));
            sqd.Append(StringTable.GetString(8006896));
            sqd.Append(StringTable.GetString(8007152));
            sqd.Append(StringTable.GetString(8007328));
            // StockID is spliced into the query here and again at the two later Concat calls, so
            // any change to the filter must stay valid SQL at all three spots.
            sqd.Append(string.Concat(StringTable.GetString(11311), StockID, StringTable.GetString(8007498)));
            sqd.Append(StringTable.GetString(5633645));
            sqd.Append(StringTable.GetString(5633672));
            sqd.Append(StringTable.GetString(8007545));
            sqd.Append(SingletonHolder0104.Concat(StringTable.GetString(8008163), StockID));
            sqd.Append(StringTable.GetString(5634145));
            sqd.Append(StringTable.GetString(8008246));
            sqd.Append(StringTable.GetString(8008321));
            sqd.Append(SingletonHolder0104.Concat(StringTable.GetString(8008829), StockID));
            sqd.Append(StringTable.GetString(5634545));
            // The connection comes from getDbHelper using a request value, and only the table at
            // the constant index of the returned set is given back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1426.GetValue(m)), sqd.ToString()).Tables[IntConstants.GetInt(316796)];
        }

        /// <summary>
        /// 读取员工销售报表
        /// </summary>
        /// <param name="m">对象所需参数</param>
        /// <returns>报表结果表</returns>
        public override DataTable GetEmployeeSaleReport(GetEmployeeSaleReportRootObject m)
        {
            // sqld ends up holding the full query, built from the template, the filters, the count
            // and the ordering.
            string sqld = string.Empty;
            string StockID = string.Empty;
            string order = string.Empty;
            string addWhere = string.Empty;
            string edo = string.Empty;
            string eda = string.Empty;
            string edm = string.Empty;
            string eaa = string.Empty;
            string eds = string.Empty;
            // count keeps this constant unless the branch below replaces it with a length-based
            // value.
            int count = IntConstants.GetInt(316980);
            // IsNullOrEmpty is turned into 1 or 0 and compared with a constant, so which side runs
            // follows that constant's value.
            if ((string.IsNullOrEmpty(SingletonHolder0506.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(316984))
            {
                string orderType = SingletonHolder0506.GetValue(m);
                // The comparison chain maps the request value to one of four ordering texts; any
                // other value falls back to the same default used in the outer else.
                if (string.Equals(orderType, StringTable.GetString(9630)))
                    order = StringTable.GetString(4387927);
                else if (string.Equals(orderType, StringTable.GetString(230591)))
                    order = StringTable.GetString(4387956);
                else if (string.Equals(orderType, StringTable.GetString(4387903)))
                    order = StringTable.GetString(4387989);
                else if (string.Equals(orderType, StringTable.GetString(4387914)))
                    order = StringTable.GetString(4388022);
                else
                    order = StringTable.GetString(8016036);
            }
            else
            {
                order = StringTable.GetString(8016036);
            }

            if ((string.IsNullOrEmpty(ReportFieldReader.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(316988))
            {
                // One of two suffixes is appended to the ordering, chosen by AreEqual on a second
                // request value.
                if (SingletonHolder0856.AreEqual(ReportFieldReader.GetValue(m), StringTable.GetString(70850)))
                    order = SingletonHolder0104.Concat(order, StringTable.GetString(4388096));
                else
                    order = SingletonHolder0104.Concat(order, StringTable.GetString(4388109));
            }
            // Only when this request value equals the marker string are the logger called and the
            // five extra filters built, all from that same value.
            if (string.Equals(Marker058.GetValue(m), StringTable.GetString(38968)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
                eaa = SingletonHolder1294.BuildFilter(this, BNum, StringTable.GetString(3813691), StringTable.GetString(8016075), Marker058.GetValue(m));
                edm = SingletonHolder1294.BuildFilter(this, PNum, StringTable.GetString(3813621), StringTable.GetString(5344231), Marker058.GetValue(m));
                eds = SingletonHolder1294.BuildFilter(this, KNum, StringTable.GetString(3813549), StringTable.GetString(8016100), Marker058.GetValue(m));
                eda = SingletonHolder1294.BuildFilter(this, ENum, StringTable.GetString(3813515), StringTable.GetString(3813524), Marker058.GetValue(m));
                edo = SingletonHolder1294.BuildFilter(this, DNum, StringTable.GetString(3813657), StringTable.GetString(8008955), Marker058.GetValue(m));
                // The filters are joined in the fixed slot order into addWhere; when the marker
                // does not match, addWhere stays empty and the empty text is what goes into the
                // template.
                string[] ns = StringArrayFactory.CreateStringArray(IntConstants.GetInt(316992));
                ns[IntConstants.GetInt(316996)] = eaa;
                ns[IntConstants.GetInt(317000)] = edm;
                ns[IntConstants.GetInt(317004)] = eds;
                ns[IntConstants.GetInt(317008)] = eda;
                ns[IntConstants.GetInt(317012)] = edo;
                addWhere = string.Concat(ns);
            }

            StockID = StringTable.GetString(8016125);
            string[] cts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(317016));
            cts[IntConstants.GetInt(317020)] = StockID;
            cts[IntConstants.GetInt(317024)] = StringTable.GetString(5621645);
            cts[IntConstants.GetInt(317028)] = EscapeSqlText(ProtectedHolder032.GetValue(m));
            cts[IntConstants.GetInt(317032)] = StringTable.GetString(5613394);
            cts[IntConstants.GetInt(317036)] = EscapeSqlText(SingletonHolder0576.GetValue(m));
            cts[IntConstants.GetInt(317040)] = StringTable.GetString(1928);
            StockID = string.Concat(cts);
            // Each AppendCondition call takes the current filter, a leading text, an escaped value
            // and a trailing text, and returns the extended filter, so the calls build on one
            // another in sequence.
            StockID = SingletonHolder28.AppendCondition(StockID, StringTable.GetString(8016218), EscapeSqlText(SingletonHolder1482.GetValue(m)), StringTable.GetString(47756));
            StockID = SingletonHolder28.AppendCondition(StockID, StringTable.GetString(4194147), EscapeSqlText(SingletonHolder1246.GetValue(m)), StringTable.GetString(47756));
            StockID = SingletonHolder0104.Concat(StockID, SingletonHolder0865.BuildCondition(this, StringTable.GetString(8016267), SingletonHolder1098.GetValue(m)));
            StockID = SingletonHolder28.AppendCondition(StockID, StringTable.GetString(8016292), EscapeSqlText(StaticHolder025.GetValue(m)), StringTable.GetString(47756));
            // The outcome for equal and unequal values depends on the constants IntConstants
            // returns, not only on the comparison.
            if ((!string.Equals(InstanceHolder061.GetValue(m), StringTable.GetString(38968)) ? IntConstants.GetInt(317048) : ((string.IsNullOrEmpty(InstanceHolder061.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317044) ? 1 : 0)) != 0)
            {
                // count is the value's length plus a constant, so a five-character value gives 5
                // plus that constant.
                count = InstanceHolder061.GetValue(m).Length + IntConstants.GetInt(317052);
                StockID = SingletonHolder28.AppendCondition(StockID, StringTable.GetString(8016339), InstanceHolder061.GetValue(m), StringTable.GetString(47756));
            }
            else
            {
                // This branch writes the marker string into the request through
                // SingletonHolder0410, so the object passed in is changed by the call.
                SingletonHolder0410.SetValue(m, StringTable.GetString(38968));
            }
            if (Holder097.GetValue(m) == IntConstants.GetInt(317056))
            {
                // When Holder097 matches the constant, fixed text is placed in front of the
                // ordering rather than after it.
                order = SingletonHolder0104.Concat(StringTable.GetString(8016388), order);
            }
            // The template places the same request value in two slots, and its format items
            // receive addWhere, StockID and count in that argument order.
            string[] dra = StringArrayFactory.CreateStringArray(IntConstants.GetInt(317060));
            dra[IntConstants.GetInt(317064)] = StringTable.GetString(8016457);
            dra[IntConstants.GetInt(317068)] = InstanceHolder061.GetValue(m);
            dra[IntConstants.GetInt(317072)] = StringTable.GetString(8021483);
            dra[IntConstants.GetInt(317076)] = InstanceHolder061.GetValue(m);
            dra[IntConstants.GetInt(317080)] = StringTable.GetString(8021520);
            sqld = string.Format(string.Concat(dra), addWhere, StockID, count);
            if (string.Equals(InstanceHolder061.GetValue(m), StringTable.GetString(38968)))
            {
                // A second formatted block, using only addWhere and StockID, is appended when the
                // value equals the marker.
                sqld = SingletonHolder0104.Concat(sqld, string.Format(StringTable.GetString(8021565), addWhere, StockID));
            }
            // The built query is wrapped between fixed texts with the ordering, then formatted
            // again with the factory's argument array, so sqld passes through string.Format twice.
            sqld = string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(8025769), sqld, StringTable.GetString(515425), order), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(317084)));
            // The database is picked with the same request value that was given to ReportLogger
            // above.
            DataTable qtable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sqld).Tables[IntConstants.GetInt(317088)];
            return qtable;
        }
    }
}
