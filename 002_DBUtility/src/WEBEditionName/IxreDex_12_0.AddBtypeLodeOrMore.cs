/*
 * Builds one batch of database command text for a submitted edit and runs it in a single call. The
 * submitted tree text is escaped, split into names and embedded in lookup queries. chipType then
 * picks one of two paths. The first copies rows from an initial query and adds fragments for each
 * name, using an id looked up per name. The other starts with a fixed fragment, adds old-to-new
 * fragments when the stored memo list equals the submitted text, and adds a fragment for each name
 * whose scalar check returns zero. Every fragment gathers in ctlStr, which is sent only when
 * non-empty.
 */
using System;
using System.Data;

using Model.JsonClass;


namespace DBUtility.WEBEditionName
{
    using Lookups;

    /// <summary>
    /// 编辑btype类
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 编辑btype类
        /// </summary>
        /// <param name="editBtype"></param>
        public void AddBtypeLodeOrMore(SubmitAddOrEditBtype editBtype)
        {
            // ctlStr collects every command fragment; it stays empty when traveChildTreeData is
            // null or empty, so no batch is executed in that case.
            string ctlStr = "";
            // kkk picks the path: 1 takes the copy path, while 2 and the default 0 both fall
            // through to the else path.
            int kkk = 0;


            #region 编辑修改边框

            if (!string.IsNullOrEmpty(editBtype.traveChildTreeData))
            {

                // The escaped text is used both for splitting into names and for embedding whole
                // in queries, so every name derived from it is escaped text too.
                string json = EscapeSql(editBtype.traveChildTreeData);
                string testType = EscapeSql(editBtype.testType);
                string testClass = EscapeSql(editBtype.testClass);
                char[] delimiterSpaces = _splitChars;
                // Split on a non-empty string always returns at least one element, so
                // traveTagNameArr[0] used below always exists; empty entries are kept, e.g. two
                // adjacent separators yield an empty name.
                string[] traveTagNameArr = json.Split(delimiterSpaces);

                // The concatenation, user values included, is passed to Format with no arguments,
                // so doubled braces collapse to single ones and an unmatched brace makes Format
                // throw FormatException.
                string sqlYTXX = string.Format(string.Concat(
                                       LiteralStrings.GetString(212460),
                                       json.Replace(LiteralStrings.GetString(248), LiteralStrings.GetString(190214)),
                                       LiteralStrings.GetString(213010),
                                       testClass,
                                       LiteralStrings.GetString(213055),
                                       DateTime.Now.ToString(LiteralStrings.GetString(29762)),
                                       LiteralStrings.GetString(213102),
                                       testClass,
                                       LiteralStrings.GetString(213414),
                                       testType,
                                       LiteralStrings.GetString(214058),
                                       json.Replace(LiteralStrings.GetString(248), LiteralStrings.GetString(190214)),
                                       LiteralStrings.GetString(213010),
                                       testClass,
                                       LiteralStrings.GetString(214884),
                                       DateTime.Now.ToString(LiteralStrings.GetString(29762)),
                                       LiteralStrings.GetString(215050),
                                       testClass,
                                       LiteralStrings.GetString(215362)),
                                   new object[0]);

                // Only the first result table is read, and this table is used only by the kkk == 1
                // path.
                DataTable yCTraveWhDT = _Access.GetDataSetBySql(editBtype.databaseName, sqlYTXX).Tables[0];

                #region 自定义名称判断
                // chipType is compared unescaped; a value matching neither string leaves kkk at 0
                // and is handled like 2.
                if (editBtype.chipType == LiteralStrings.GetString(70850))
                {
                    kkk = 1;
                }
                else if (editBtype.chipType == LiteralStrings.GetString(913))
                {
                    kkk = 2;
                }
                #endregion

                if (kkk == 1)
                {
                    #region 复制已有的边框数据
                    // One fragment is appended per row of the first query, each tied to the first
                    // submitted name rather than to every name.
                    foreach (DataRow row in yCTraveWhDT.Rows)
                    {
                        ctlStr += string.Format(LiteralStrings.GetString(215407),
                                                row[LiteralStrings.GetString(216623)],
                                                testType,
                                                EscapeSql(editBtype.proVersion),
                                                DateTime.Now.ToString(LiteralStrings.GetString(27576)),
                                                EscapeSql(editBtype.userName),
                                                traveTagNameArr[0]);
                    }
                    #endregion

                    #region 处理每个名称
                    // Each name appends exactly two fragments, so three names add six fragments
                    // after the copied rows.
                    foreach (string traveTagName in traveTagNameArr)
                    {
                        string idName = "";
                        string sqlTXX = string.Concat(LiteralStrings.GetString(216636), traveTagName, LiteralStrings.GetString(216768));

                        DataTable yCTraveWhDT1 = _Access.GetDataSetBySql(editBtype.databaseName, sqlTXX).Tables[0];

                        // If several rows match, the last row's value wins; with no rows idName
                        // stays empty and both fragments are still appended with it.
                        foreach (DataRow row in yCTraveWhDT1.Rows)
                        {
                            idName = row[LiteralStrings.GetString(216775)].ToString();
                        }

                        ctlStr += string.Format(string.Concat(
                                                    LiteralStrings.GetString(216800),
                                                    idName,
                                                    LiteralStrings.GetString(217084),
                                                    testType,
                                                    LiteralStrings.GetString(217093),
                                                    idName,
                                                    LiteralStrings.GetString(217345)),
                                                new object[0]);

                        ctlStr += string.Format(LiteralStrings.GetString(217384),
                                                traveTagName,
                                                testClass,
                                                testType,
                                                DateTime.Now.ToString(LiteralStrings.GetString(27576)));
                    }
                    #endregion
                }
                else
                {
                    // memoList rebuilds the stored list in the same separated form as the
                    // submitted text so the two can be compared below.
                    string memoList = "";
                    string sqlString = string.Format(LiteralStrings.GetString(218262), testType, testClass);

                    DataTable dt = _Access.GetDataSetBySql(editBtype.databaseName, sqlString).Tables[0];

                    foreach (DataRow showrow in dt.Rows)
                    {
                        // Rows whose value is empty are skipped, so they do not leave empty
                        // entries in the joined list.
                        if (!string.IsNullOrEmpty(showrow[LiteralStrings.GetString(218508)].ToString()))
                        {
                            memoList = string.Concat(memoList, showrow[LiteralStrings.GetString(218508)].ToString(), LiteralStrings.GetString(248));
                        }
                    }

                    // TrimEnd removes every trailing separator character, not just one, e.g.
                    // values x and y give x, separator, y, separator before trimming, and x,
                    // separator, y after.
                    memoList = memoList.TrimEnd(_splitChars);

                    // Plain assignment is used here because ctlStr is still empty on this path;
                    // this fragment always makes the batch non-empty.
                    ctlStr = string.Concat(
                                 LiteralStrings.GetString(218521),
                                 testType,
                                 LiteralStrings.GetString(218622),
                                 testClass,
                                 LiteralStrings.GetString(218653),
                                 json.Replace(LiteralStrings.GetString(248), LiteralStrings.GetString(190214)),
                                 LiteralStrings.GetString(218698));

                    // The comparison uses the original unescaped submission, so old/new fragments
                    // are added only when the stored list matches it character for character.
                    if (memoList == editBtype.traveChildTreeData)
                    {
                        string sqlOld = string.Format(LiteralStrings.GetString(218709),
                                                      DateTime.Now.ToString(LiteralStrings.GetString(29762)),
                                                      testType,
                                                      testClass);
                        DataTable oldDT = _Access.GetDataSetBySql(editBtype.databaseName, sqlOld).Tables[0];

                        string sqlNew = string.Format(LiteralStrings.GetString(219829),
                                                      DateTime.Now.ToString(LiteralStrings.GetString(29762)),
                                                      traveTagNameArr[0],
                                                      testClass);
                        DataTable newDT = _Access.GetDataSetBySql(editBtype.databaseName, sqlNew).Tables[0];

                        // Fragments pairing the first old row with each new row are added once,
                        // then one fragment per old row; e.g. 2 old and 3 new rows give 3 + 2 = 5
                        // fragments.
                        for (int i = 0; i < oldDT.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                for (int k = 0; k < newDT.Rows.Count; k++)
                                {
                                    ctlStr += string.Format(LiteralStrings.GetString(220937),
                                                            testType,
                                                            oldDT.Rows[i][LiteralStrings.GetString(216623)].ToString(),
                                                            traveTagNameArr[0],
                                                            DateTime.Now.ToString(LiteralStrings.GetString(27576)),
                                                            newDT.Rows[k][LiteralStrings.GetString(216623)].ToString());
                                }
                            }

                            ctlStr += string.Format(LiteralStrings.GetString(225685),
                                                    testType,
                                                    oldDT.Rows[i][LiteralStrings.GetString(216623)].ToString(),
                                                    traveTagNameArr[0],
                                                    DateTime.Now.ToString(LiteralStrings.GetString(27576)));
                        }
                    }

                    // Each submitted name is checked separately, so only names for which the
                    // scalar query returns 0 get a fragment.
                    foreach (string traveTagName in traveTagNameArr)
                    {
                        string cmd = string.Concat(
                                         LiteralStrings.GetString(228073),
                                         testType,
                                         LiteralStrings.GetString(218622),
                                         testClass,
                                         LiteralStrings.GetString(228198),
                                         traveTagName,
                                         LiteralStrings.GetString(228227));

                        // The unboxing cast needs the scalar to be a boxed Int32; a null or other
                        // type throws instead of counting as zero.
                        if ((int)_Access.GetSingle(editBtype.databaseName, cmd) == 0)
                        {
                            ctlStr += string.Format(LiteralStrings.GetString(228266),
                                                    traveTagName,
                                                    testClass,
                                                    testType,
                                                    DateTime.Now.ToString(LiteralStrings.GetString(27576)));
                        }
                    }
                }
            }

            #endregion 编辑修改边框

            // All fragments go to the database in one BatExecSqlCmd call; an empty ctlStr skips
            // the call entirely.
            if (!string.IsNullOrEmpty(ctlStr))
            {
                int rowCount = _Access.BatExecSqlCmd(editBtype.databaseName, ctlStr);
            }
        }
    }
}
