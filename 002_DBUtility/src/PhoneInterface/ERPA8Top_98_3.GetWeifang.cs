/*
 * Builds SQL text from stored string fragments and runs it against the database named per call,
 * returning the result as a DataTable. GetWeifang runs a first query whose result picks one of
 * three forms for a second query, and returns the second query's table. GetATypeTotalDetailList
 * builds a batch filter from the model's warehouse code and a filter from its invcodes list. It
 * then runs a lookup whose first cell is written back into the model, and returns a table from a
 * query filled into a format template. Caller values such as ename, edate and the model's dates
 * and codes pass through EscapeSqlValue before being spliced into SQL.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetWeifang(string ename, string edate, string DbName)
        {
            DataTable dtkk = new DataTable();

            // pds, pds1 and pds2 stay empty unless the trimmed name equals "PSX" by exact,
            // case-sensitive comparison. When they stay empty, the fragments they carry drop out
            // of every query built below. The untrimmed ename is what gets escaped into them.
            string pds = "", pds1 = "", pds2 = "", pds3 = "";
            if (string.Equals(ename.Trim(), "PSX"))
            {
                pds = string.Concat(StringTable.GetString(4181479), EscapeSqlValue(ename), StringTable.GetString(7386));
                pds1 = string.Concat(StringTable.GetString(4181516), EscapeSqlValue(ename), StringTable.GetString(7386));
                pds2 = string.Concat(StringTable.GetString(4180048), EscapeSqlValue(ename), StringTable.GetString(7386));
            }

            // This first query joins fixed fragments around the escaped date and pds1. Its result
            // is used only for its row count and one cell, which together decide how pds3 is
            // built.
            string[] param = StringArrayFactory.CreateArray(IntConstants.GetInt(244304));
            param[IntConstants.GetInt(244308)] = StringTable.GetString(4181553);
            param[IntConstants.GetInt(244312)] = EscapeSqlValue(edate);
            param[IntConstants.GetInt(244316)] = StringTable.GetString(8784);
            param[IntConstants.GetInt(244320)] = pds1;
            param[IntConstants.GetInt(244324)] = StringTable.GetString(4181691);
            string queryStrpd = string.Concat(param);

            DataTable dt = new DataTable();
            dt = SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), queryStrpd.ToString(), dt);

            // The row count is compared with a stored constant. Above it, the cell read below
            // picks between two forms; otherwise a third form is used.
            if (dt.Rows.Count > IntConstants.GetInt(244328))
            {
                // DBNull.ToString() returns an empty string, so a database null here takes the
                // same branch as an empty value. That branch is the longer form, which splices
                // pds2 and the date three times.
                if (string.Equals(dt.Rows[IntConstants.GetInt(244332)][IntConstants.GetInt(244336)].ToString(), ""))
                {
                    string[] pds4 = StringArrayFactory.CreateArray(IntConstants.GetInt(244340));
                    pds4[IntConstants.GetInt(244344)] = StringTable.GetString(4181728);
                    pds4[IntConstants.GetInt(244348)] = pds;
                    pds4[IntConstants.GetInt(244352)] = StringTable.GetString(4182184);
                    pds4[IntConstants.GetInt(244356)] = EscapeSqlValue(edate);
                    pds4[IntConstants.GetInt(244360)] = StringTable.GetString(4182223);
                    pds4[IntConstants.GetInt(244364)] = EscapeSqlValue(edate);
                    pds4[IntConstants.GetInt(244368)] = StringTable.GetString(8784);
                    pds4[IntConstants.GetInt(244372)] = pds2;
                    pds4[IntConstants.GetInt(244376)] = StringTable.GetString(4182417);
                    pds4[IntConstants.GetInt(244380)] = EscapeSqlValue(edate);
                    pds4[IntConstants.GetInt(244384)] = StringTable.GetString(4182793);
                    pds3 = string.Concat(pds4);
                }
                else
                {
                    // A non-empty cell gives a shorter form that uses pds and the date once.
                    string[] pds5 = StringArrayFactory.CreateArray(IntConstants.GetInt(244388));
                    pds5[IntConstants.GetInt(244392)] = StringTable.GetString(4181728);
                    pds5[IntConstants.GetInt(244396)] = pds;
                    pds5[IntConstants.GetInt(244400)] = StringTable.GetString(4182955);
                    pds5[IntConstants.GetInt(244404)] = EscapeSqlValue(edate);
                    pds5[IntConstants.GetInt(244408)] = StringTable.GetString(4182992);
                    pds3 = string.Concat(pds5);
                }
            }
            else
            {
                string[] param1 = StringArrayFactory.CreateArray(IntConstants.GetInt(244412));
                param1[IntConstants.GetInt(244416)] = StringTable.GetString(4183320);
                param1[IntConstants.GetInt(244420)] = pds;
                param1[IntConstants.GetInt(244424)] = StringTable.GetString(4182955);
                param1[IntConstants.GetInt(244428)] = EscapeSqlValue(edate);
                param1[IntConstants.GetInt(244432)] = StringTable.GetString(4183778);

                pds3 = string.Concat(param1);
            }

            // The second query fills dtkk, a table separate from dt, so nothing from the first
            // query leaks into the returned result.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), pds3.ToString(), dtkk);
        }

        public override DataTable GetATypeTotalDetailList(Model.JsonClass.GetATypeTotalDetailReportRootObject model)
        {
            string date = string.Empty;
            string Batch = "";
            string wh = StringTable.GetString(735638);
            string[] ps = EmptyStringArrays.Value;
            DataTable dt = new DataTable();

            if (string.Equals(SelfHolder116.GetKufangbm(model), StringTable.GetString(139170)))
            {
                // Gettotal fills PNum through ENum by ref. ANum must be set here before GetWhere
                // reads it below, and both blocks test the same warehouse condition.
                StaticHolder088.Gettotal(this, Marker063.GetDbName(model), SelfHolder116.GetKufangbm(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            }

            if (string.Equals(SelfHolder116.GetKufangbm(model), StringTable.GetString(139170)))
            {
                // Batch stays empty unless the warehouse code matches. It is later inserted into
                // the template text itself rather than passed as a format argument.
                Batch = SingletonHolder0104.Concat(Batch, SingletonHolder1294.GetWhere(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4186711), SelfHolder116.GetKufangbm(model)));
            }

            // IsNullOrEmpty is turned into 1 or 0 and compared with a stored constant, so that
            // constant decides which invcodes case enters the block.
            if ((string.IsNullOrEmpty(InstanceHolder038.GetInvcodes(model)) ? 1 : 0) == IntConstants.GetInt(244492))
            {
                string invcodes = InstanceHolder038.GetInvcodes(model);
                char[] sp = CharArrayFactory.CreateArray(IntConstants.GetInt(244496));
                sp[IntConstants.GetInt(244500)] = (char)IntConstants.GetInt(244504);
                // Split keeps empty pieces, so adjacent separators still produce a condition for
                // an empty, escaped code.
                ps = invcodes.Split(sp);
                wh = SingletonHolder0104.Concat(wh, StringTable.GetString(4098602));
                string[] para = ps;
                int i = IntConstants.GetInt(244508);
                while (i < para.Length)
                {
                    string str = para[i];
                    // Each code is escaped on its own and appended to wh through AppendCondition,
                    // so wh grows by one condition per piece.
                    wh = SingletonHolder28.AppendCondition(wh, StringTable.GetString(4186730), EscapeSqlValue(str), StringTable.GetString(1196787));
                    i += IntConstants.GetInt(244512);
                }
                string whText = wh;
                char[] tc = CharArrayFactory.CreateArray(IntConstants.GetInt(244516));
                tc[IntConstants.GetInt(244520)] = (char)IntConstants.GetInt(244524);
                tc[IntConstants.GetInt(244528)] = (char)IntConstants.GetInt(244532);
                // TrimEnd removes any trailing run of the two stored characters from the
                // accumulated text before the closing fragment is added.
                wh = SingletonHolder0104.Concat(whText.TrimEnd(tc), StringTable.GetString(88472));
            }

            // Despite its name, date holds the SQL of a lookup keyed by the escaped invcode.
            date = string.Concat(StringTable.GetString(4186759), EscapeSqlValue(InstanceHolder02.GetInvcode(model)), StringTable.GetString(1928));

            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker063.GetDbName(model)), date).Tables[IntConstants.GetInt(244536)];

            // When the row count passes the stored threshold, one cell is copied into the model
            // with SetValue before the main query is built.
            if (dt.Rows.Count > IntConstants.GetInt(244540))
            {
                CoralEmber.SetValue(model, dt.Rows[IntConstants.GetInt(244544)][IntConstants.GetInt(244548)].ToString());
            }

            string sqlFormat = string.Concat(StringTable.GetString(4186842), Batch, StringTable.GetString(4191320));
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(244552));
            // Convert.ToString turns a null object into an empty string, so a missing begin or end
            // date becomes an empty escaped value rather than an exception.
            args[IntConstants.GetInt(244556)] = EscapeSqlValue(Convert.ToString(SingletonHolder1093.GetBeginDate(model)));
            args[IntConstants.GetInt(244560)] = EscapeSqlValue(Convert.ToString(DuskyTether.GetEndDate(model)));
            args[IntConstants.GetInt(244564)] = EscapeSqlValue(InstanceHolder02.GetInvcode(model));
            // wh is passed without further escaping because each code inside it was already
            // escaped.
            args[IntConstants.GetInt(244568)] = wh;
            date = string.Format(sqlFormat, args);

            // The final query runs on the model's database, and the table at a stored index of the
            // result set is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker063.GetDbName(model)), date).Tables[IntConstants.GetInt(244572)];
        }

    }
}
