/*
 * Builds a batch of SQL text for the BtypeId in a submitted request, then runs that batch once. If
 * a constant test on the request's text passes, the text is quote-doubled and split into items,
 * and two lookup queries run. The value of Token114 then sets mode, which picks one of two paths.
 * One path writes statements for each row of both lookups, then looks up an id for each item and
 * writes more statements. The other path starts from a fixed header, adds row statements only when
 * stored memo values match the raw text, and adds item statements gated by a scalar query. All
 * text collects in u_sql, which runs at the end only if it is not empty.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public void AddBtypeLodeOrMore(Model.JsonClass.SubmitAddOrEditBtype editBtype)
        {
            // Collects every generated statement. It stays empty if the text test at the top
            // fails, and then nothing runs at the end.
            string u_sql = "";
            // Default mode, kept when Token114 matches neither compared string. The path taken
            // depends on whether the final value equals the constant tested later.
            int mode = IntConstants.GetInt(211624);
            DateTime now;

            // The emptiness of the text becomes 1 or 0 and is compared with a constant, so the
            // whole block runs for only one of the two cases.
            if ((string.IsNullOrEmpty(InstanceHolder1282.GetText(editBtype)) ? 1 : 0) == IntConstants.GetInt(211628))
            {
                // Doubling single quotes keeps the text usable inside quoted SQL literals. Every
                // later use of tmp and its items carries this escaping.
                string tmp = InstanceHolder1282.GetText(editBtype).Replace("'", "''");
                string loginId = EscapeSql(Marker058.GetValue(editBtype));
                // A one-element separator array is built from constants. Split then breaks the
                // escaped text into xs, whose items the loops below walk.
                char[] sp = CharArrayFactory.CreateArray(IntConstants.GetInt(211632));
                sp[IntConstants.GetInt(211636)] = (char)IntConstants.GetInt(211640);
                string[] xs = tmp.Split(sp);

                // loginId is placed into the format string itself, before string.Format runs. Any
                // brace in it would therefore be read as a placeholder, and a bad one throws
                // FormatException.
                string loadFormat = string.Concat(StringTable.GetString(3476833), loginId, StringTable.GetString(3477819));
                object[] loadArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211644));
                // Slots filled here must match the placeholders in loadFormat. A missing index
                // makes string.Format throw FormatException.
                loadArgs[IntConstants.GetInt(211648)] = BtypeIdSource.GetBtypeId(editBtype);
                loadArgs[IntConstants.GetInt(211652)] = tmp.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                loadArgs[IntConstants.GetInt(211656)] = loginId;
                // now is re-read before every date is formatted, so each value gets the time at
                // which it was built, not one shared time.
                now = DateTime.Now;
                loadArgs[IntConstants.GetInt(211660)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                string m = string.Format(loadFormat, loadArgs);
                // The DataSet returned by the query is reduced to the single table at a constant
                // index. Each query gets its helper from the connection carried by editBtype.
                DataTable t1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), m).Tables[IntConstants.GetInt(211664)];

                // The second lookup's text is built by plain concatenation of fixed fragments, the
                // transformed text and loginId. It is then passed through string.Format, so braces
                // in tmp or loginId are treated as placeholders.
                string[] billParts = StringArrayFactory.CreateArray(IntConstants.GetInt(211668));
                billParts[IntConstants.GetInt(211672)] = StringTable.GetString(3478511);
                billParts[IntConstants.GetInt(211676)] = tmp.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                billParts[IntConstants.GetInt(211680)] = StringTable.GetString(213010);
                billParts[IntConstants.GetInt(211684)] = loginId;
                billParts[IntConstants.GetInt(211688)] = StringTable.GetString(3479073);
                now = DateTime.Now;
                billParts[IntConstants.GetInt(211692)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                billParts[IntConstants.GetInt(211696)] = StringTable.GetString(3479245);
                billParts[IntConstants.GetInt(211700)] = loginId;
                billParts[IntConstants.GetInt(211704)] = StringTable.GetString(215362);
                string s = string.Format(string.Concat(billParts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(211708)));
                DataTable t2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), s).Tables[IntConstants.GetInt(211712)];

                // Exact, case-sensitive comparisons. Any other value, including null, leaves mode
                // at its default.
                if (string.Equals(Token114.GetValue(editBtype), StringTable.GetString(70850)))
                {
                    mode = IntConstants.GetInt(211716);
                }
                else if (string.Equals(Token114.GetValue(editBtype), StringTable.GetString(913)))
                {
                    mode = IntConstants.GetInt(211720);
                }

                if (mode == IntConstants.GetInt(211724))
                {
                    // For each row of the first lookup, one formatted statement is added. It
                    // combines that row's column with the id, two request values, a timestamp and
                    // an item of xs at a constant index.
                    foreach (DataRow rk in t1.Rows)
                    {
                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211728));
                        args[IntConstants.GetInt(211732)] = rk[StringTable.GetString(216623)];
                        args[IntConstants.GetInt(211736)] = BtypeIdSource.GetBtypeId(editBtype);
                        args[IntConstants.GetInt(211740)] = InstanceHolder068.GetValue(editBtype);
                        now = DateTime.Now;
                        args[IntConstants.GetInt(211744)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(211748)] = StaticHolder083.GetValue(editBtype);
                        // Indexing xs by a constant throws IndexOutOfRangeException if the split
                        // produced fewer items.
                        args[IntConstants.GetInt(211752)] = xs[IntConstants.GetInt(211756)];
                        u_sql = SingletonHolder0104.Concat(u_sql, string.Format(StringTable.GetString(215407), args));
                    }
                    // The same statement template and argument layout are applied to each row of
                    // the second lookup.
                    foreach (DataRow rk in t2.Rows)
                    {
                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211760));
                        args[IntConstants.GetInt(211764)] = rk[StringTable.GetString(216623)];
                        args[IntConstants.GetInt(211768)] = BtypeIdSource.GetBtypeId(editBtype);
                        args[IntConstants.GetInt(211772)] = InstanceHolder068.GetValue(editBtype);
                        now = DateTime.Now;
                        args[IntConstants.GetInt(211776)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(211780)] = StaticHolder083.GetValue(editBtype);
                        args[IntConstants.GetInt(211784)] = xs[IntConstants.GetInt(211788)];
                        u_sql = SingletonHolder0104.Concat(u_sql, string.Format(StringTable.GetString(215407), args));
                    }

                    // The start and step of the loop are constants, so only some items of xs may
                    // be visited.
                    for (int i = IntConstants.GetInt(211792); i < xs.Length; i += IntConstants.GetInt(211856))
                    {
                        string va = xs[i];
                        string id = "";
                        // The item is placed between fixed fragments to form a query that looks up
                        // its id.
                        string idSql = string.Concat(StringTable.GetString(216636), va, StringTable.GetString(216768));
                        DataTable t3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), idSql).Tables[IntConstants.GetInt(211796)];
                        // If several rows come back, id keeps the last row's value. With no rows
                        // it stays empty and is still used below.
                        foreach (DataRow hs in t3.Rows)
                        {
                            id = hs[StringTable.GetString(216775)].ToString();
                        }

                        // The fragment uses id twice and the BtypeId once, and the result is added
                        // to the batch.
                        string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(211800));
                        parts[IntConstants.GetInt(211804)] = StringTable.GetString(216800);
                        parts[IntConstants.GetInt(211808)] = id;
                        parts[IntConstants.GetInt(211812)] = StringTable.GetString(217084);
                        parts[IntConstants.GetInt(211816)] = BtypeIdSource.GetBtypeId(editBtype);
                        parts[IntConstants.GetInt(211820)] = StringTable.GetString(217093);
                        parts[IntConstants.GetInt(211824)] = id;
                        parts[IntConstants.GetInt(211828)] = StringTable.GetString(217345);
                        u_sql = SingletonHolder0104.Concat(u_sql, string.Format(string.Concat(parts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(211832))));

                        // A second statement for the item is filled from the item, loginId, the
                        // BtypeId and the current time.
                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211836));
                        args[IntConstants.GetInt(211840)] = va;
                        args[IntConstants.GetInt(211844)] = loginId;
                        args[IntConstants.GetInt(211848)] = BtypeIdSource.GetBtypeId(editBtype);
                        now = DateTime.Now;
                        args[IntConstants.GetInt(211852)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        u_sql = SingletonHolder0104.Concat(u_sql, string.Format(StringTable.GetString(217384), args));
                    }
                }
                else
                {
                    // memo will hold the non-empty values of one column, each followed by a
                    // separator string.
                    string memo = "";
                    string memoSql = string.Format(StringTable.GetString(218262), BtypeIdSource.GetBtypeId(editBtype), loginId);
                    DataTable t3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), memoSql).Tables[IntConstants.GetInt(211860)];
                    foreach (DataRow hs in t3.Rows)
                    {
                        // The same 1-or-0 comparison pattern as the outer test decides which rows
                        // add their value to memo.
                        if ((string.IsNullOrEmpty(hs[StringTable.GetString(218508)].ToString()) ? 1 : 0) == IntConstants.GetInt(211864))
                        {
                            memo = string.Concat(memo, hs[StringTable.GetString(218508)].ToString(), StringTable.GetString(248));
                        }
                    }
                    char[] t4 = CharArrayFactory.CreateArray(IntConstants.GetInt(211868));
                    t4[IntConstants.GetInt(211872)] = (char)IntConstants.GetInt(211876);
                    // Trailing characters equal to a char built from a constant are trimmed, which
                    // removes any trailing separator from the join.
                    memo = memo.TrimEnd(t4);

                    string[] head = StringArrayFactory.CreateArray(IntConstants.GetInt(211880));
                    head[IntConstants.GetInt(211884)] = StringTable.GetString(218521);
                    head[IntConstants.GetInt(211888)] = BtypeIdSource.GetBtypeId(editBtype);
                    head[IntConstants.GetInt(211892)] = StringTable.GetString(218622);
                    head[IntConstants.GetInt(211896)] = loginId;
                    head[IntConstants.GetInt(211900)] = StringTable.GetString(218653);
                    head[IntConstants.GetInt(211904)] = tmp.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                    head[IntConstants.GetInt(211908)] = StringTable.GetString(218698);
                    // Assigning instead of appending is harmless here, because u_sql is still
                    // empty on this path. The header is the first text in the batch.
                    u_sql = string.Concat(head);

                    // Compares memo, built from the database, with the raw request text, not the
                    // quote-doubled tmp. Row statements are written only when they match exactly.
                    if (string.Equals(memo, InstanceHolder1282.GetText(editBtype)))
                    {
                        string lodeFormat = StringTable.GetString(218709);
                        now = DateTime.Now;
                        string lodeSql = string.Format(lodeFormat, SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), BtypeIdSource.GetBtypeId(editBtype), loginId);
                        // This query is formatted with the current date, the BtypeId and loginId,
                        // and its rows drive the statements below.
                        DataTable t5 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), lodeSql).Tables[IntConstants.GetInt(211912)];
                        foreach (DataRow rk in t5.Rows)
                        {
                            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211916));
                            args[IntConstants.GetInt(211920)] = BtypeIdSource.GetBtypeId(editBtype);
                            args[IntConstants.GetInt(211924)] = rk[StringTable.GetString(216623)].ToString();
                            // Like the other path, this reads an item of xs at a constant index,
                            // so too short a split throws.
                            args[IntConstants.GetInt(211928)] = xs[IntConstants.GetInt(211932)];
                            now = DateTime.Now;
                            args[IntConstants.GetInt(211936)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            u_sql = SingletonHolder0104.Concat(u_sql, string.Format(StringTable.GetString(3479563), args));
                        }
                    }

                    // The constants controlling start and step here are separate from those in the
                    // other branch.
                    for (int i = IntConstants.GetInt(211940); i < xs.Length; i += IntConstants.GetInt(212000))
                    {
                        string va = xs[i];
                        // The gating query combines the BtypeId, loginId and the item.
                        string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(211944));
                        parts[IntConstants.GetInt(211948)] = StringTable.GetString(228073);
                        parts[IntConstants.GetInt(211952)] = BtypeIdSource.GetBtypeId(editBtype);
                        parts[IntConstants.GetInt(211956)] = StringTable.GetString(218622);
                        parts[IntConstants.GetInt(211960)] = loginId;
                        parts[IntConstants.GetInt(211964)] = StringTable.GetString(228198);
                        parts[IntConstants.GetInt(211968)] = va;
                        parts[IntConstants.GetInt(211972)] = StringTable.GetString(228227);
                        string countSql = string.Concat(parts);
                        // The scalar result is unboxed straight to int. A null result throws
                        // NullReferenceException, and a non-int result throws
                        // InvalidCastException. The statement is added only when the value equals
                        // the constant.
                        if ((int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), countSql) == IntConstants.GetInt(211976))
                        {
                            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211980));
                            args[IntConstants.GetInt(211984)] = va;
                            args[IntConstants.GetInt(211988)] = loginId;
                            args[IntConstants.GetInt(211992)] = BtypeIdSource.GetBtypeId(editBtype);
                            now = DateTime.Now;
                            args[IntConstants.GetInt(211996)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            u_sql = SingletonHolder0104.Concat(u_sql, string.Format(StringTable.GetString(228266), args));
                        }
                    }
                }
            }

            // The batch runs only for one of the two emptiness cases. All statements go in a
            // single ExecuteSql call on a helper from the request's connection.
            if ((string.IsNullOrEmpty(u_sql) ? 1 : 0) == IntConstants.GetInt(212004))
            {
                SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(editBtype)), u_sql);
            }
        }
    }
}
