/*
 * Builds two sales report queries from a GetPTypeHistorySaleReportObject, runs each one and splits
 * the DataSet it returns. Both methods take the same path. When Marker058's value matches a table
 * string, a condition built with PNum and KNum is added. A clause is then assembled from fields of
 * m, with further conditions appended when other fields pass an emptiness test, and a filter comes
 * from InstanceHolder136. The pieces are joined with string.Format and run through the helper that
 * getDbHelper returns for m's SingletonHolder1074 value. Two single values from result tables are
 * inserted into the caller's list, and one table is returned.
 */
using DBUtility;
using Model;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns a result table from the summary query and inserts two values into list as a side
        /// effect, so callers need both outputs. The statement comes from two nested string.Format
        /// calls: an inner query built from str2 and str3, wrapped with the str5 filter.
        /// </summary>
        public override DataTable GetSaleSummarylxReport(Model.JsonClass.GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            // str is the final statement, str2 the PNum/KNum condition, str3 the main clause, str4
            // the inner query and str5 the filter. Each starts empty so that a skipped step adds
            // nothing.
            string str = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            DataSet ds = new DataSet();
            // The logger call and both BuildCondition calls run only on this match. Otherwise str2
            // stays empty and the format receives an empty argument in its place.
            if (string.Equals(Support.Marker058.GetValue(m), Support.StringTable.GetString(139170)))
            {
                Support.SingletonHolder0344.ReportLogger(this, Support.SingletonHolder1074.GetValue(m), Support.Marker058.GetValue(m));
                str2 = Support.SingletonHolder0104.Concat(str2, Support.SingletonHolder1294.BuildCondition(this, PNum, Support.StringTable.GetString(3813621), Support.StringTable.GetString(3813630), Support.Marker058.GetValue(m)));
                str2 = Support.SingletonHolder0104.Concat(str2, Support.SingletonHolder1294.BuildCondition(this, KNum, Support.StringTable.GetString(3813549), Support.StringTable.GetString(4193916), Support.Marker058.GetValue(m)));
            }
            // str3 is still empty here, so its slot adds nothing and the clause begins with the
            // table string. The two values from m are passed through EscapeSqlText before they are
            // placed between the fixed pieces.
            string[] v = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(298124)); v[Support.IntConstants.GetInt(298128)] = str3; v[Support.IntConstants.GetInt(298132)] = Support.StringTable.GetString(4193943); v[Support.IntConstants.GetInt(298136)] = EscapeSqlText(Support.SingletonSentinel071.GetValue(m)); v[Support.IntConstants.GetInt(298140)] = Support.StringTable.GetString(4193988); v[Support.IntConstants.GetInt(298144)] = EscapeSqlText(Support.SingletonHolder1263.GetValue(m)); v[Support.IntConstants.GetInt(298148)] = Support.StringTable.GetString(7386);
            str3 = string.Concat(v);
            str5 = Support.SingletonHolder0104.Concat(str5, Support.InstanceHolder136.BuildFilter(this, Support.StringTable.GetString(4194033), Support.StringTable.GetString(4194044), Support.InstanceHolder0062.GetValue(m)));
            // The emptiness flag is compared to a constant, so whether AppendCondition runs
            // depends on that constant and not on the field alone. Each append returns a new str3
            // that carries the earlier pieces forward.
            if ((string.IsNullOrEmpty(Support.SingletonHolder1332.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298152))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(4194090), Support.SingletonHolder1332.GetValue(m), Support.StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(Support.StaticHolder123.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298156))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(4194147), Support.StaticHolder123.GetValue(m), Support.StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(Support.SingletonHolder0586.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298160))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(3814080), Support.SingletonHolder0586.GetValue(m), Support.StringTable.GetString(267125));
            }
            // This choice sets the inner query's shape. On a match, the format takes only str2 and
            // str3. Otherwise a different format also receives StaticHolder123's value as a third
            // argument.
            if (string.Equals(Support.SentinelPrimary051.GetValue(m), Support.StringTable.GetString(71442)))
            {
                str4 = string.Format(Support.StringTable.GetString(4194198), str2, str3);
            }
            else
            {
                // On this match the value set through InstanceHolder92 is cleared before
                // formatting. The format below still reads StaticHolder123's value afresh.
                if (string.Equals(Support.StaticHolder123.GetValue(m), Support.StringTable.GetString(38968)))
                {
                    Support.InstanceHolder92.SetValue(m, string.Empty);
                }
                str4 = string.Format(Support.StringTable.GetString(6917601), str2, str3, Support.StaticHolder123.GetValue(m));
            }
            // The filter in str5 is wrapped around the finished inner query, so str4 must be
            // complete at this point.
            str = string.Format(Support.StringTable.GetString(6919055), str4, str5);
            // The connection helper is chosen per request from m's SingletonHolder1074 value, the
            // same value passed to the logger above.
            ds = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(m)), str.ToString());
            // This reads fixed table and row positions. If the DataSet has fewer tables, or the
            // table has no rows, the indexer throws before list is changed.
            DataTable totals = ds.Tables[Support.IntConstants.GetInt(298168)];
            // List.Insert throws if the position is greater than list.Count, so the caller's list
            // must already be long enough for both inserts.
            list.Insert(Support.IntConstants.GetInt(298164), totals.Rows[Support.IntConstants.GetInt(298172)][Support.StringTable.GetString(4199994)].ToString());
            totals = ds.Tables[Support.IntConstants.GetInt(298180)];
            list.Insert(Support.IntConstants.GetInt(298176), totals.Rows[Support.IntConstants.GetInt(298184)][Support.StringTable.GetString(4200007)].ToString());
            // The returned table is another position in the same DataSet, so it is the only result
            // the caller gets back besides the two list entries.
            return ds.Tables[Support.IntConstants.GetInt(298188)];
        }
        /// <summary>
        /// Follows the summary method step by step. The differences are that its filter goes into
        /// str4 with a different second argument, and a single format call with four arguments
        /// builds the whole statement.
        /// </summary>
        public override DataTable GetSaleDetaillxReport(Model.JsonClass.GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            string str = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            DataSet ds = new DataSet();
            if (string.Equals(Support.Marker058.GetValue(m), Support.StringTable.GetString(139170)))
            {
                Support.SingletonHolder0344.ReportLogger(this, Support.SingletonHolder1074.GetValue(m), Support.Marker058.GetValue(m));
                str2 = Support.SingletonHolder0104.Concat(str2, Support.SingletonHolder1294.BuildCondition(this, PNum, Support.StringTable.GetString(3813621), Support.StringTable.GetString(3813630), Support.Marker058.GetValue(m)));
                str2 = Support.SingletonHolder0104.Concat(str2, Support.SingletonHolder1294.BuildCondition(this, KNum, Support.StringTable.GetString(3813549), Support.StringTable.GetString(4193916), Support.Marker058.GetValue(m)));
            }
            string[] v = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(298192)); v[Support.IntConstants.GetInt(298196)] = str3; v[Support.IntConstants.GetInt(298200)] = Support.StringTable.GetString(4193943); v[Support.IntConstants.GetInt(298204)] = EscapeSqlText(Support.SingletonSentinel071.GetValue(m)); v[Support.IntConstants.GetInt(298208)] = Support.StringTable.GetString(4193988); v[Support.IntConstants.GetInt(298212)] = EscapeSqlText(Support.SingletonHolder1263.GetValue(m)); v[Support.IntConstants.GetInt(298216)] = Support.StringTable.GetString(7386);
            str3 = string.Concat(v);
            // Same BuildFilter call as the summary method but with a different second string, so
            // the two reports filter on different text.
            str4 = Support.SingletonHolder0104.Concat(str4, Support.InstanceHolder136.BuildFilter(this, Support.StringTable.GetString(4194033), Support.StringTable.GetString(4200024), Support.InstanceHolder0062.GetValue(m)));
            if ((string.IsNullOrEmpty(Support.SingletonHolder1332.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298220))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(4194090), Support.SingletonHolder1332.GetValue(m), Support.StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(Support.StaticHolder123.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298224))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(4194147), Support.StaticHolder123.GetValue(m), Support.StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(Support.SingletonHolder0586.GetValue(m)) ? 1 : 0) == Support.IntConstants.GetInt(298228))
            {
                str3 = Support.SingletonHolder28.AppendCondition(str3, Support.StringTable.GetString(3814080), Support.SingletonHolder0586.GetValue(m), Support.StringTable.GetString(267125));
            }
            // The argument array holds str2, an expression from SingletonHolder1133, str4 and str3
            // at positions read from IntConstants. Its order must match the placeholders in the
            // format string.
            string format = Support.StringTable.GetString(6921873); object[] va = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(298232)); va[Support.IntConstants.GetInt(298236)] = str2; va[Support.IntConstants.GetInt(298240)] = Support.SingletonHolder1133.BuildExpression(this, Support.StringTable.GetString(4925), Support.StringTable.GetString(4204141)); va[Support.IntConstants.GetInt(298244)] = str4; va[Support.IntConstants.GetInt(298248)] = str3;
            str = string.Format(format, va);
            ds = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(m)), str.ToString());
            DataTable totals = ds.Tables[Support.IntConstants.GetInt(298256)];
            // Reads the same column names as the summary method, so both queries must return those
            // columns in the tables read here.
            list.Insert(Support.IntConstants.GetInt(298252), totals.Rows[Support.IntConstants.GetInt(298260)][Support.StringTable.GetString(4199994)].ToString());
            totals = ds.Tables[Support.IntConstants.GetInt(298268)];
            list.Insert(Support.IntConstants.GetInt(298264), totals.Rows[Support.IntConstants.GetInt(298272)][Support.StringTable.GetString(4200007)].ToString());
            // If list was too short, Insert has already thrown and this return is never reached.
            return ds.Tables[Support.IntConstants.GetInt(298276)];
        }
    }
}
