/*
 * Builds a chain of SQL statements, runs them against the database helper picked by DBName, and
 * returns one DataTable. A first query yields a list text whose first row becomes a second query,
 * and the rows of that query are joined into an identifier list. That list and the optional Date,
 * userID and ktypeID filters form two where-clauses. A check-type query then decides the field
 * list, the grouping and which subqueries are built. All parts go into one format string and run
 * as the final query, and all SQL text comes from StringTable lookups.
 */
using System;
using System.Collections;
using System.Data;
using Support;
namespace DBUtility.WEBEditionName
{
   public partial class IxreDex_12_0:BaseWEBEditionName
    {
       /// <summary>
       /// Each of the four queries calls getDbHelper(DBName) on its own, and filter arguments that
       /// are null or empty add no condition.
       /// </summary>
       public  override  DataTable GetCheckTableListData(string Date, string userID, string ktypeID, string DBName)
       {
           // The argument array is created at a looked-up length and is not filled before
           // formatting.
           string ChecktablenameListSql = string.Format(StringTable.GetString(292348), ObjectArrayFactory.CreateArray(IntConstants.GetInt(179828)));
           DataTable ChecktablenameListResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ChecktablenameListSql).Tables[IntConstants.GetInt(179832)];

           string getBillIdListSql = "";

           // This branch runs only when the row count exceeds a looked-up threshold. Otherwise
           // getBillIdListSql stays empty and the id condition below gets an empty list.
           if (ChecktablenameListResult.Rows.Count > IntConstants.GetInt(179836))
           {
               string firstName = ChecktablenameListResult.Rows[IntConstants.GetInt(179840)][StringTable.GetString(253272)].ToString();

               // Whether the first row's value is empty is turned into 1 or 0 and compared with a
               // constant to decide if the second query is built.
               if ((string.IsNullOrEmpty(firstName) ? 1 : 0) == IntConstants.GetInt(179844))
               {
                   string nameList = ChecktablenameListResult.Rows[IntConstants.GetInt(179848)][StringTable.GetString(253272)].ToString();
                   // The stored list has one separator token swapped for another, the same swap
                   // used for the id list below. It is then wrapped between a prefix and a suffix
                   // to form the next query text, which is formatted again on the next line.
                   string nameListSql = string.Concat(StringTable.GetString(292522), nameList.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));

                   ChecktablenameListSql = string.Format(nameListSql, ObjectArrayFactory.CreateArray(IntConstants.GetInt(179852)));
                   ChecktablenameListResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ChecktablenameListSql).Tables[IntConstants.GetInt(179856)];

                   // The enumerator is walked by hand, and the finally block disposes it only when
                   // it is disposable, as a foreach loop would.
                   IEnumerator rowEnumerator = ProtectedHolder050.GetEnumerator(ChecktablenameListResult.Rows);
                   try
                   {
                       while (rowEnumerator.MoveNext())
                       {
                           DataRow dr = DataRowCast.Cast(rowEnumerator.Current);

                           // Rows whose column fails the emptiness test against the constant are
                           // skipped, so they add no entry.
                           if ((string.IsNullOrEmpty(dr[StringTable.GetString(292710)].ToString()) ? 1 : 0) == IntConstants.GetInt(179860))
                           {
                               // Each kept value is followed by a separator, which leaves one
                               // trailing separator after the last value.
                               getBillIdListSql = string.Concat(getBillIdListSql, dr[StringTable.GetString(292710)].ToString(), StringTable.GetString(248));
                           }
                       }
                   }
                   finally
                   {
                       IDisposable disposable = DisposableAs.AsDisposable(rowEnumerator);
                       if (disposable != null)
                       {
                           FallowDais.DisposeSafely(disposable);
                       }
                   }

                   // The trim array gets one slot set to a looked-up character. TrimEnd removes
                   // every trailing run of it, so with trim char x, "a x b xx" becomes "a x b".
                   char[] trimChars = CharArrayFactory.CreateArray(IntConstants.GetInt(179864));
                   trimChars[IntConstants.GetInt(179868)] = (char)IntConstants.GetInt(179872);
                   getBillIdListSql = getBillIdListSql.TrimEnd(trimChars);
               }
           }

           // Fragments 1 and 2 go straight into the final arguments. Fragment 3 is used only by
           // queries 4 and 5.
           string sqlfragment1 = StringTable.GetString(2543946);
           string sqlfragment2 = StringTable.GetString(2544162);
           string sqlfragment3 = StringTable.GetString(2544381);

           string sqlwhere = "";
           string sqlwhereother = "";

           // Both where-clauses get the same id condition here, but they fill different slots of
           // the final format, so later edits must keep them in step.
           sqlwhere = SingletonHolder28.AppendCondition(sqlwhere, StringTable.GetString(1456007), getBillIdListSql.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));
           sqlwhereother = SingletonHolder28.AppendCondition(sqlwhereother, StringTable.GetString(1456007), getBillIdListSql.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));

           // Each optional filter passes through EscapeSql and is then appended to both clauses
           // with the same operator text.
           if ((string.IsNullOrEmpty(Date) ? 1 : 0) == IntConstants.GetInt(179876))
           {
               string safeDate = EscapeSql(Date);
               sqlwhere = SingletonHolder28.AppendCondition(sqlwhere, StringTable.GetString(1549897), safeDate, StringTable.GetString(7386));
               sqlwhereother = SingletonHolder28.AppendCondition(sqlwhereother, StringTable.GetString(1549897), safeDate, StringTable.GetString(7386));
           }

           if ((string.IsNullOrEmpty(userID) ? 1 : 0) == IntConstants.GetInt(179880))
           {
               string safeUserID = EscapeSql(userID);
               sqlwhere = SingletonHolder28.AppendCondition(sqlwhere, StringTable.GetString(1456095), safeUserID, StringTable.GetString(7386));
               sqlwhereother = SingletonHolder28.AppendCondition(sqlwhereother, StringTable.GetString(1456095), safeUserID, StringTable.GetString(7386));
           }

           if ((string.IsNullOrEmpty(ktypeID) ? 1 : 0) == IntConstants.GetInt(179884))
           {
               string safeKtypeID = EscapeSql(ktypeID);
               sqlwhere = SingletonHolder28.AppendCondition(sqlwhere, StringTable.GetString(293250), safeKtypeID, StringTable.GetString(7386));
               sqlwhereother = SingletonHolder28.AppendCondition(sqlwhereother, StringTable.GetString(293250), safeKtypeID, StringTable.GetString(7386));
           }

           // The check type is read from the first row of this query. The default looked-up value
           // stays when the row count does not exceed the threshold.
           string checkTypeSql = string.Format(StringTable.GetString(292772), ObjectArrayFactory.CreateArray(IntConstants.GetInt(179888)));
           DataTable checkTypeResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), checkTypeSql).Tables[IntConstants.GetInt(179892)];

           string checkType = StringTable.GetString(293046);
           if (checkTypeResult.Rows.Count > IntConstants.GetInt(179896))
           {
               checkType = checkTypeResult.Rows[IntConstants.GetInt(179900)][StringTable.GetString(253272)].ToString();
           }

           string strfields = "";
           string strquery1 = "";
           string strquery2 = "";
           string strquery3 = "";
           string strquery4 = "";
           string strquery5 = "";
           string strquery6 = "";
           string strquery7 = "";
           string strquery8 = "";
           string strquery9 = "";
           string strgroup = "";

           // With the default check type only one field and one group are set, and none of the
           // nine subqueries are built, so they stay empty strings.
           if (string.Equals(checkType, StringTable.GetString(293046)))
           {
               strfields = SingletonHolder0104.Append(strfields, StringTable.GetString(1456799));
               strgroup = SingletonHolder0104.Append(strgroup, StringTable.GetString(2630709));
           }
           else
           {
               // The second type adds two fields, and any other type adds one. Both non-default
               // cases share the same grouping text.
               if (string.Equals(checkType, StringTable.GetString(199587)))
               {
                   strfields = SingletonHolder0104.Append(strfields, StringTable.GetString(1456913));
                   strfields = SingletonHolder0104.Append(strfields, StringTable.GetString(2544816));
                   strgroup = SingletonHolder0104.Append(strgroup, StringTable.GetString(2630748));
               }
               else
               {
                   strfields = SingletonHolder0104.Append(strfields, StringTable.GetString(1456799));
                   strgroup = SingletonHolder0104.Append(strgroup, StringTable.GetString(2630748));
               }

               strquery1 = string.Format(StringTable.GetString(2630787), sqlwhere);
               strquery2 = string.Format(StringTable.GetString(2650443), sqlwhere);
               strquery3 = string.Format(StringTable.GetString(2653669), sqlwhere);
               // Queries 4 and 5 take fragment 3 as their first argument and the where-clause as
               // their second.
               strquery4 = string.Format(StringTable.GetString(2656975), sqlfragment3, sqlwhere);
               strquery5 = string.Format(StringTable.GetString(2659725), sqlfragment3, sqlwhere);
               strquery6 = string.Format(StringTable.GetString(2664855), sqlwhere);
               strquery7 = string.Format(StringTable.GetString(2667605), sqlwhere);
               strquery8 = string.Format(StringTable.GetString(2670085), sqlwhere);
               strquery9 = string.Format(StringTable.GetString(2673049), sqlwhere);
           }

           // This repeats the comparison made above, so the final arguments can blank queries 7 to
           // 9 for the default type.
           bool isDefaultCheckType = string.Equals(checkType, StringTable.GetString(293046));

           string billListFormat = StringTable.GetString(2675979);
           // Slots are addressed by looked-up indexes, and two of them are always empty strings.
           // If billListFormat names a placeholder past the array length, string.Format throws a
           // FormatException.
           object[] billListArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(179904));
           billListArgs[IntConstants.GetInt(179908)] = sqlwhere;
           billListArgs[IntConstants.GetInt(179912)] = sqlfragment1;
           billListArgs[IntConstants.GetInt(179916)] = sqlfragment2;
           billListArgs[IntConstants.GetInt(179920)] = strfields;
           billListArgs[IntConstants.GetInt(179924)] = strquery1;
           billListArgs[IntConstants.GetInt(179928)] = "";
           billListArgs[IntConstants.GetInt(179932)] = strquery2;
           billListArgs[IntConstants.GetInt(179936)] = strquery3;
           billListArgs[IntConstants.GetInt(179940)] = strquery4;
           billListArgs[IntConstants.GetInt(179944)] = strquery5;
           billListArgs[IntConstants.GetInt(179948)] = sqlwhereother;
           billListArgs[IntConstants.GetInt(179952)] = "";
           billListArgs[IntConstants.GetInt(179956)] = strquery6;
           billListArgs[IntConstants.GetInt(179960)] = isDefaultCheckType ? "" : strquery7;
           billListArgs[IntConstants.GetInt(179964)] = isDefaultCheckType ? "" : strquery8;
           billListArgs[IntConstants.GetInt(179968)] = isDefaultCheckType ? "" : strquery9;
           billListArgs[IntConstants.GetInt(179972)] = strgroup;

           string sqlbillListselectByWhere = string.Format(billListFormat, billListArgs);

           // The final statement runs on a new helper, and only the table at a looked-up index of
           // the result set is returned.
           DataTable billListselectByWhereResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlbillListselectByWhere).Tables[IntConstants.GetInt(179976)];

           return billListselectByWhereResult;
       }

    }
}
