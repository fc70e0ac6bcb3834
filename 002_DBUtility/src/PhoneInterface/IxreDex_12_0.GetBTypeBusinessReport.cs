/*
 * Builds store business-report queries for one date range and store, runs them on the database
 * helper picked by the caller's user_ticket, and hands back the results. GetBTypeBusinessReport
 * runs two queries and folds one column from each into a keyed dictionary, falling back to a
 * shared default text. GetBTypeBusinessThirtyDayReport runs one formatted query with a store
 * filter and returns the raw table. Both methods pass caller values through EscapeSqlValue before
 * splicing them into SQL, and both reuse the same two StringTable fragments.
 */
using Model;
using Model.JsonClass;
using Support;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override Dictionary<string, object> GetBTypeBusinessReport(GetBTypeBusinessReportObject model)
        {
            // Result keys reuse the column names read from the query results, so each key matches
            // the column its value came from.
            Dictionary<string, object> bt = new Dictionary<string, object>();

            DataSet o = new DataSet();
            DataTable p = new DataTable();
            // All three values start from one default text, so a missing row still leaves each key
            // with a value.
            string ddz = StringTable.GetString(70850);
            string dgz = StringTable.GetString(70850);
            string dmz = StringTable.GetString(70850);

            string l = "";
            string k = "";
            l = StringTable.GetString(8374601);
            k = StringTable.GetString(8374915);
            // Query text is assembled in fixed slot order: literal fragments alternate with the
            // two shared fragments and the escaped start date, end date and store id. Reordering
            // the slots changes the SQL.
            string[] sqlz = new string[IntConstants.GetInt(323592)];
            sqlz[IntConstants.GetInt(323596)] = StringTable.GetString(8374976);
            sqlz[IntConstants.GetInt(323600)] = l;
            sqlz[IntConstants.GetInt(323604)] = StringTable.GetString(8375146);
            sqlz[IntConstants.GetInt(323608)] = k;
            sqlz[IntConstants.GetInt(323612)] = StringTable.GetString(5886063);
            sqlz[IntConstants.GetInt(323616)] = EscapeSqlValue(model.start_consume_date);
            sqlz[IntConstants.GetInt(323620)] = StringTable.GetString(5941166);
            sqlz[IntConstants.GetInt(323624)] = EscapeSqlValue(model.end_consume_date);
            sqlz[IntConstants.GetInt(323628)] = StringTable.GetString(5941201);
            sqlz[IntConstants.GetInt(323632)] = EscapeSqlValue(model.store_id);
            sqlz[IntConstants.GetInt(323636)] = StringTable.GetString(8375366);
            string sql = string.Concat(sqlz);
            o = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.user_ticket), sql);

            // A value is read only when the table holds more rows than the threshold constant;
            // otherwise ddz keeps its default.
            if (o.Tables[IntConstants.GetInt(323640)].Rows.Count > IntConstants.GetInt(323644))
            {
                ddz = o.Tables[IntConstants.GetInt(323648)].Rows[IntConstants.GetInt(323652)][StringTable.GetString(4642958)].ToString();
            }
            if (o.Tables[IntConstants.GetInt(323656)].Rows.Count > IntConstants.GetInt(323660))
            {
                dgz = o.Tables[IntConstants.GetInt(323664)].Rows[IntConstants.GetInt(323668)][StringTable.GetString(4642983)].ToString();
            }
            else
            {
                dgz = StringTable.GetString(70850);
            }
            // The second query is a format template, so its placeholder positions must line up
            // with the slots filled below. It uses k but not l.
            string cadzz = StringTable.GetString(8375806);
            object[] cadsz = new object[IntConstants.GetInt(323672)];
            cadsz[IntConstants.GetInt(323676)] = k;
            cadsz[IntConstants.GetInt(323680)] = EscapeSqlValue(model.start_consume_date);
            cadsz[IntConstants.GetInt(323684)] = EscapeSqlValue(model.end_consume_date);
            cadsz[IntConstants.GetInt(323688)] = EscapeSqlValue(model.store_id);
            sql = string.Format(cadzz, cadsz);
            // Only one table of the returned DataSet is kept.
            p = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.user_ticket), sql).Tables[IntConstants.GetInt(323692)];

            if (p.Rows.Count > IntConstants.GetInt(323696))
            {
                dmz = p.Rows[IntConstants.GetInt(323700)][StringTable.GetString(4644818)].ToString();
            }
            // Dictionary.Add throws on a repeated key, so the three column-name entries must stay
            // distinct.
            bt.Add(StringTable.GetString(4642958), ddz);
            bt.Add(StringTable.GetString(4642983), dgz);
            bt.Add(StringTable.GetString(4644818), dmz);
            return bt;
        }

        /// <summary>
        /// Returns the selected result table unchanged, leaving the shaping of its rows to the
        /// caller.
        /// </summary>
        public override DataTable GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model)
        {
            Dictionary<string, object> bt = new Dictionary<string, object>();
            string c = "";
            string d = "";
            string w = "";
            // The store filter is joined into the template before string.Format runs, so it
            // becomes part of the format text rather than a formatted argument.
            w = w + this.GetStoreWhere(StringTable.GetString(5944467), model.store_id);
            c = StringTable.GetString(8374915);
            d = StringTable.GetString(8374601);
            string l = StringTable.GetString(8379426) + w + StringTable.GetString(8380876);
            // Argument order fixes the placeholders: the dates come first, then d and c. These
            // hold the same two fragments as l and k in GetBTypeBusinessReport, in the same order.
            object[] adsz = new object[IntConstants.GetInt(323704)];
            adsz[IntConstants.GetInt(323708)] = EscapeSqlValue(model.start_consume_date);
            adsz[IntConstants.GetInt(323712)] = EscapeSqlValue(model.end_consume_date);
            adsz[IntConstants.GetInt(323716)] = d;
            adsz[IntConstants.GetInt(323720)] = c;
            string sql = string.Format(l, adsz);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.user_ticket), sql).Tables[IntConstants.GetInt(323724)];

            return dt;
        }
    }
}
