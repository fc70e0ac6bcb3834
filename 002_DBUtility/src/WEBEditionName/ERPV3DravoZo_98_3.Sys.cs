/*
 * Builds and runs one batch of SQL text for a btype entry described by a SubmitAddOrEditBtype
 * request, driven by the request's tag text. AddBtypeLodeOrMore reads the tag text, profile id,
 * btype id, mode, user fields and database name through helper classes. It queries the database
 * named by the request and appends generated statements to one accumulating string. The request
 * mode sets boxchoice, which picks one of two branches. Both branches feed that same string, and
 * it is executed once with ExecuteNonQuery at the end; every database call resolves its helper
 * from SQLDBManger using the request's database name.
 */
namespace DBUtility.WEBEditionName
{
    using Model.JsonClass;
    using Support;
    using System;
    using System.Collections;
    using System.Data;

    internal partial class ERPV3DravoZo_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        public void AddBtypeLodeOrMore(SubmitAddOrEditBtype editBtype)
        {
            // Accumulates every generated statement across both branches; it stays empty when the
            // tag-text check at the top fails, and the final emptiness check then decides whether
            // anything runs.
            string paramAddBtypeSQL = "";
            // Starts from a table constant and is overwritten only when the mode matches one of
            // two table strings, so any other mode keeps this default when the branch is chosen.
            int boxchoice = IntConstants.GetInt(133492);
            // The emptiness of the tag text becomes 1 for null or empty and 0 otherwise, and that
            // flag is compared with a looked-up constant; the whole statement-building block runs
            // only on a match.
            if ((string.IsNullOrEmpty(InstanceHolder1282.GetTagExtend(editBtype)) ? 1 : 0) == IntConstants.GetInt(133496))
            {
                // Doubles each single quote so the tag text can sit inside a quoted SQL literal;
                // strArray is split from this escaped copy, so its entries carry doubled quotes
                // too.
                string btypeTagExtend = InstanceHolder1282.GetTagExtend(editBtype).Replace("'", "''");
                string profileId = EscapeSqlLiteral(Marker058.GetProfileId(editBtype));
                // The separator set's size, slot and character all come from constants, and
                // splitting on it turns the escaped tag text into the per-tag entries that both
                // branches index and loop over.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(133500));
                separators[IntConstants.GetInt(133504)] = (char) IntConstants.GetInt(133508);
                string[] strArray = btypeTagExtend.Split(separators);
                DateTime now;
                // The query is assembled by concatenating alternating table fragments and request
                // values: the tag text (with one table string replaced by another), the profile id
                // twice, the btype id and two timestamps.
                string[] strCmdLines = StringArrayFactory.CreateArray(IntConstants.GetInt(133512));
                strCmdLines[IntConstants.GetInt(133516)] = StringTable.GetString(212460);
                strCmdLines[IntConstants.GetInt(133520)] = btypeTagExtend.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                strCmdLines[IntConstants.GetInt(133524)] = StringTable.GetString(213010);
                strCmdLines[IntConstants.GetInt(133528)] = profileId;
                strCmdLines[IntConstants.GetInt(133532)] = StringTable.GetString(213055);
                // now is refreshed before each FormatDate call, so each embedded timestamp is
                // taken when its fragment is built rather than once for the whole method.
                now = DateTime.Now;
                strCmdLines[IntConstants.GetInt(133536)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                strCmdLines[IntConstants.GetInt(133540)] = StringTable.GetString(213102);
                strCmdLines[IntConstants.GetInt(133544)] = profileId;
                strCmdLines[IntConstants.GetInt(133548)] = StringTable.GetString(213414);
                strCmdLines[IntConstants.GetInt(133552)] = BtypeIdSource.GetBtypeId(editBtype);
                strCmdLines[IntConstants.GetInt(133556)] = StringTable.GetString(214058);
                strCmdLines[IntConstants.GetInt(133560)] = btypeTagExtend.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                strCmdLines[IntConstants.GetInt(133564)] = StringTable.GetString(213010);
                strCmdLines[IntConstants.GetInt(133568)] = profileId;
                strCmdLines[IntConstants.GetInt(133572)] = StringTable.GetString(214884);
                now = DateTime.Now;
                strCmdLines[IntConstants.GetInt(133576)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                strCmdLines[IntConstants.GetInt(133580)] = StringTable.GetString(215050);
                strCmdLines[IntConstants.GetInt(133584)] = profileId;
                strCmdLines[IntConstants.GetInt(133588)] = StringTable.GetString(215362);
                // The concatenated text is used as a format string with a freshly created object
                // array whose slots were never filled. Placeholders inside its range format as
                // empty text, while a placeholder beyond it, or a stray brace carried in from the
                // request's tag text, makes string.Format throw FormatException.
                string strSQL = string.Format(string.Concat(strCmdLines), ObjectArrayFactory.CreateArray(IntConstants.GetInt(133592)));
                // Only the result table at a constant index is kept; its rows drive the per-row
                // statements in the first branch.
                DataTable dtEBtypeTagExtends = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strSQL).Tables[IntConstants.GetInt(133596)];
                if (string.Equals(Token114.GetMode(editBtype), StringTable.GetString(70850)))
                {
                    boxchoice = IntConstants.GetInt(133600);
                }
                else if (string.Equals(Token114.GetMode(editBtype), StringTable.GetString(913)))
                {
                    boxchoice = IntConstants.GetInt(133604);
                }
                // boxchoice is compared with one constant to pick the first branch; every other
                // value, including the untouched default, goes to the else branch.
                if (boxchoice == IntConstants.GetInt(133608))
                {
                    // The manual enumerator with Dispose in finally walks every result row the way
                    // a foreach would, disposing only when the enumerator implements IDisposable.
                    IEnumerator enumerator = ProtectedHolder050.GetEnumerator(dtEBtypeTagExtends.Rows);
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            DataRow dr = DataRowCast.Cast(enumerator.Current);
                            // Each result row yields one statement combining that row's column
                            // value with the btype id, user id, user name, a fresh timestamp and
                            // one fixed entry of strArray.
                            object[] linkArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(133612));
                            linkArgs[IntConstants.GetInt(133616)] = dr[StringTable.GetString(216623)];
                            linkArgs[IntConstants.GetInt(133620)] = BtypeIdSource.GetBtypeId(editBtype);
                            linkArgs[IntConstants.GetInt(133624)] = InstanceHolder068.GetUserId(editBtype);
                            now = DateTime.Now;
                            linkArgs[IntConstants.GetInt(133628)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            linkArgs[IntConstants.GetInt(133632)] = StaticHolder083.GetUserName(editBtype);
                            // The fixed index into strArray throws IndexOutOfRangeException if the
                            // split produced fewer entries than that index needs.
                            linkArgs[IntConstants.GetInt(133636)] = strArray[IntConstants.GetInt(133640)];
                            // Append receives the accumulated text and the new statement, and its
                            // return value becomes the accumulated text.
                            paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(StringTable.GetString(215407), linkArgs));
                        }
                    }
                    finally
                    {
                        IDisposable disposable = DisposableAs.As(enumerator);
                        if (disposable != null)
                        {
                            FallowDais.DisposeSafely(disposable);
                        }
                    }
                    // The start index and step both come from constants, so which split entries
                    // are visited depends on those values rather than on each entry's content.
                    for (int index = IntConstants.GetInt(133644); index < strArray.Length; index += IntConstants.GetInt(133708))
                    {
                        string strBtypeTagExtend = strArray[index];
                        string ktag_id = "";
                        // The entry is spliced directly between two fixed fragments to look up a
                        // single column value for that tag.
                        string strSelectSQL = string.Concat(StringTable.GetString(216636), strBtypeTagExtend, StringTable.GetString(216768));
                        DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strSelectSQL).Tables[IntConstants.GetInt(133648)];
                        IEnumerator enumerator5 = ProtectedHolder050.GetEnumerator(dt.Rows);
                        try
                        {
                            while (enumerator5.MoveNext())
                            {
                                DataRow selectData = DataRowCast.Cast(enumerator5.Current);
                                // Each row overwrites ktag_id, so the last returned row wins; with
                                // no rows it stays empty and the following statements embed an
                                // empty value.
                                ktag_id = selectData[StringTable.GetString(216775)].ToString();
                            }
                        }
                        finally
                        {
                            IDisposable disposable2 = DisposableAs.As(enumerator5);
                            if (disposable2 != null)
                            {
                                FallowDais.DisposeSafely(disposable2);
                            }
                        }
                        // The first statement per entry ties ktag_id and the btype id together,
                        // with ktag_id placed in two slots.
                        string[] strCmdLines2 = StringArrayFactory.CreateArray(IntConstants.GetInt(133652));
                        strCmdLines2[IntConstants.GetInt(133656)] = StringTable.GetString(216800);
                        strCmdLines2[IntConstants.GetInt(133660)] = ktag_id;
                        strCmdLines2[IntConstants.GetInt(133664)] = StringTable.GetString(217084);
                        strCmdLines2[IntConstants.GetInt(133668)] = BtypeIdSource.GetBtypeId(editBtype);
                        strCmdLines2[IntConstants.GetInt(133672)] = StringTable.GetString(217093);
                        strCmdLines2[IntConstants.GetInt(133676)] = ktag_id;
                        strCmdLines2[IntConstants.GetInt(133680)] = StringTable.GetString(217345);
                        paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(string.Concat(strCmdLines2), ObjectArrayFactory.CreateArray(IntConstants.GetInt(133684))));
                        // The second statement per entry uses the raw split entry, the profile id,
                        // the btype id and a timestamp in the same format as the row statements
                        // above.
                        object[] tagArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(133688));
                        tagArgs[IntConstants.GetInt(133692)] = strBtypeTagExtend;
                        tagArgs[IntConstants.GetInt(133696)] = profileId;
                        tagArgs[IntConstants.GetInt(133700)] = BtypeIdSource.GetBtypeId(editBtype);
                        now = DateTime.Now;
                        tagArgs[IntConstants.GetInt(133704)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(StringTable.GetString(217384), tagArgs));
                    }
                }
                else
                {
                    // Gathers the stored values for this btype and profile so they can be compared
                    // with the request's tag text.
                    string btype_tag_extend_date = "";
                    string strCheckSQL = string.Format(StringTable.GetString(218262), BtypeIdSource.GetBtypeId(editBtype), profileId);
                    DataTable dtCheckBtypeId = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strCheckSQL).Tables[IntConstants.GetInt(133712)];
                    IEnumerator enumerator4 = ProtectedHolder050.GetEnumerator(dtCheckBtypeId.Rows);
                    try
                    {
                        while (enumerator4.MoveNext())
                        {
                            DataRow dr = DataRowCast.Cast(enumerator4.Current);
                            // Only non-empty column values are joined; each is followed by the
                            // same table string that the other statements replace within the tag
                            // text.
                            if ((string.IsNullOrEmpty(dr[StringTable.GetString(218508)].ToString()) ? 1 : 0) == IntConstants.GetInt(133716))
                            {
                                btype_tag_extend_date = string.Concat(btype_tag_extend_date, dr[StringTable.GetString(218508)].ToString(), StringTable.GetString(248));
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable3 = DisposableAs.As(enumerator4);
                        if (disposable3 != null)
                        {
                            FallowDais.DisposeSafely(disposable3);
                        }
                    }
                    // TrimEnd removes every trailing character in this constant set, so a run of
                    // them is stripped and not just the last one.
                    char[] strCaches = CharArrayFactory.CreateArray(IntConstants.GetInt(133720));
                    strCaches[IntConstants.GetInt(133724)] = (char) IntConstants.GetInt(133728);
                    btype_tag_extend_date = btype_tag_extend_date.TrimEnd(strCaches);
                    string[] strUpdateLines = StringArrayFactory.CreateArray(IntConstants.GetInt(133732));
                    strUpdateLines[IntConstants.GetInt(133736)] = StringTable.GetString(218521);
                    strUpdateLines[IntConstants.GetInt(133740)] = BtypeIdSource.GetBtypeId(editBtype);
                    strUpdateLines[IntConstants.GetInt(133744)] = StringTable.GetString(218622);
                    strUpdateLines[IntConstants.GetInt(133748)] = profileId;
                    strUpdateLines[IntConstants.GetInt(133752)] = StringTable.GetString(218653);
                    strUpdateLines[IntConstants.GetInt(133756)] = btypeTagExtend.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                    strUpdateLines[IntConstants.GetInt(133760)] = StringTable.GetString(218698);
                    // This assignment replaces the accumulated text rather than appending; in this
                    // branch nothing has been accumulated yet, so the update becomes the first
                    // statement of the batch.
                    paramAddBtypeSQL = string.Concat(strUpdateLines);
                    // The joined stored values are compared with the raw, unescaped request text.
                    // For stored values x and y with joiner J, the loop yields "xJyJ", so equality
                    // needs the trimmed result to match the request text character for character
                    // and in the same order.
                    if (string.Equals(btype_tag_extend_date, InstanceHolder1282.GetTagExtend(editBtype)))
                    {
                        now = DateTime.Now;
                        // Both lookups embed a timestamp in the format used by the first query,
                        // one keyed by the btype id and the other by a fixed strArray entry, each
                        // together with the profile id.
                        string strTagSQL = string.Format(StringTable.GetString(218709), SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), BtypeIdSource.GetBtypeId(editBtype), profileId);
                        DataTable dtEBtypeTags = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strTagSQL).Tables[IntConstants.GetInt(133764)];
                        now = DateTime.Now;
                        string strTagSQL2 = string.Format(StringTable.GetString(219829), SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), strArray[IntConstants.GetInt(133768)], profileId);
                        DataTable dtEBtypeTags2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strTagSQL2).Tables[IntConstants.GetInt(133772)];
                        // Every row of the first lookup gets a tag statement, and only the row
                        // whose index equals a constant also triggers the inner loop.
                        for (int num = IntConstants.GetInt(133776); num < dtEBtypeTags.Rows.Count; num += IntConstants.GetInt(133844))
                        {
                            if (num == IntConstants.GetInt(133780))
                            {
                                // The inner loop pairs that single row with each row of the second
                                // lookup, giving one link statement per second-table row; an empty
                                // second table adds none.
                                for (int k = IntConstants.GetInt(133784); k < dtEBtypeTags2.Rows.Count; k += IntConstants.GetInt(133816))
                                {
                                    object[] linkArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(133788));
                                    linkArgs[IntConstants.GetInt(133792)] = BtypeIdSource.GetBtypeId(editBtype);
                                    linkArgs[IntConstants.GetInt(133796)] = dtEBtypeTags.Rows[num][StringTable.GetString(216623)].ToString();
                                    linkArgs[IntConstants.GetInt(133800)] = strArray[IntConstants.GetInt(133804)];
                                    now = DateTime.Now;
                                    linkArgs[IntConstants.GetInt(133808)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                                    linkArgs[IntConstants.GetInt(133812)] = dtEBtypeTags2.Rows[k][StringTable.GetString(216623)].ToString();
                                    paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(StringTable.GetString(220937), linkArgs));
                                }
                            }
                            // Built for each first-lookup row independently of the inner loop,
                            // with its own fresh timestamp.
                            object[] tagArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(133820));
                            tagArgs[IntConstants.GetInt(133824)] = BtypeIdSource.GetBtypeId(editBtype);
                            tagArgs[IntConstants.GetInt(133828)] = dtEBtypeTags.Rows[num][StringTable.GetString(216623)].ToString();
                            tagArgs[IntConstants.GetInt(133832)] = strArray[IntConstants.GetInt(133836)];
                            now = DateTime.Now;
                            tagArgs[IntConstants.GetInt(133840)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(StringTable.GetString(225685), tagArgs));
                        }
                    }
                    // Runs whether or not the stored values matched, visiting split entries with a
                    // start and step taken from constants.
                    for (int index = IntConstants.GetInt(133848); index < strArray.Length; index += IntConstants.GetInt(133908))
                    {
                        string strBtypeTagExtend = strArray[index];
                        string[] strCmdLines2 = StringArrayFactory.CreateArray(IntConstants.GetInt(133852));
                        strCmdLines2[IntConstants.GetInt(133856)] = StringTable.GetString(228073);
                        strCmdLines2[IntConstants.GetInt(133860)] = BtypeIdSource.GetBtypeId(editBtype);
                        strCmdLines2[IntConstants.GetInt(133864)] = StringTable.GetString(218622);
                        strCmdLines2[IntConstants.GetInt(133868)] = profileId;
                        strCmdLines2[IntConstants.GetInt(133872)] = StringTable.GetString(228198);
                        strCmdLines2[IntConstants.GetInt(133876)] = strBtypeTagExtend;
                        strCmdLines2[IntConstants.GetInt(133880)] = StringTable.GetString(228227);
                        // The count query filters on btype id, profile id and the split entry;
                        // only the scalar result is used.
                        string strCountSQL = string.Concat(strCmdLines2);
                        // The unboxing cast requires the scalar to be a boxed Int32: another
                        // numeric type throws InvalidCastException and a null result throws
                        // NullReferenceException. The insert is appended only when the count
                        // equals the constant.
                        if ((int) SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), strCountSQL) == IntConstants.GetInt(133884))
                        {
                            object[] tagArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(133888));
                            tagArgs[IntConstants.GetInt(133892)] = strBtypeTagExtend;
                            tagArgs[IntConstants.GetInt(133896)] = profileId;
                            tagArgs[IntConstants.GetInt(133900)] = BtypeIdSource.GetBtypeId(editBtype);
                            now = DateTime.Now;
                            tagArgs[IntConstants.GetInt(133904)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            paramAddBtypeSQL = SingletonHolder0104.Append(paramAddBtypeSQL, string.Format(StringTable.GetString(228266), tagArgs));
                        }
                    }
                }
            }
            // Same flag comparison as the opening check, applied to the accumulated batch; when it
            // fails, no statement is sent to the database.
            if ((string.IsNullOrEmpty(paramAddBtypeSQL) ? 1 : 0) == IntConstants.GetInt(133912))
            {
                // All accumulated statements go to the request's database in a single
                // ExecuteNonQuery call.
                int result = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(editBtype)), paramAddBtypeSQL);
            }
        }
    }
}
