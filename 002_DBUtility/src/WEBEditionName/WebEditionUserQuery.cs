/*
 * Builds SQL text for user, rights, originator and employee-import queries on the account database
 * named by DBName, and runs it through shared helpers. QueryTable executes a statement and returns
 * one result table, ReadRows copies that table's rows into a list, and ColumnText reads a column
 * named by a looked-up key. EscapeSql doubles quotes in caller- and row-supplied text before it is
 * spliced into statements. PLImportEmploee reads lookup tables, selects candidate rows, skips
 * codes that already exist, and sends all generated statements as one transaction batch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using DBUtility;//请先添加引用
using Model; 
using Support;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 数据访问类:WebEditionUserQuery
	/// </summary>
	internal   class WebEditionUserQuery:DBUtility.WEBEditionName.WebEditionLatest
	{
    

       /// <summary>
       /// 获取客户端连接用户名列表
       /// </summary>
       /// <returns></returns>
       public override DataTable GetUserList(string DBName)
       {
           //创建查询条件
           StringBuilder strSql = new StringBuilder();
           // The whole statement comes from the string table and takes no filter, so DBName alone
           // selects the data.
           strSql.Append(StringTable.GetString(2037143));
           return QueryTable(DBName, strSql.ToString(), 114768);
       }

       /// <summary>
       /// 获取用户权限列表
       /// </summary>
       /// <param name="page">page</param>
       /// <param name="pagesize">pagesize</param>
       /// <param name="count">记录总数</param>
       /// <param name="where">筛选条件</param>
       /// <returns></returns>
       public override DataTable GetWLTUserRightsList(int page ,int pagesize,ref int count, string where, string DBName)
       {
           StringBuilder strSql = new StringBuilder("");
           // The empty test becomes 1 or 0 and is compared with a looked-up constant, so the
           // filter fragment is built in only one of the two cases.
           if ((string.IsNullOrEmpty(where) ? 1 : 0) == IntConstants.GetInt(114772))
           {
               // The fragment is assembled from five slots: three fixed pieces around two escaped
               // copies of where. Both copies go through EscapeSql, so a quote in where is doubled
               // in each.
               string[] condition = StringArrayFactory.CreateArray(IntConstants.GetInt(114776));
               condition[IntConstants.GetInt(114780)] = StringTable.GetString(410448);
               condition[IntConstants.GetInt(114784)] = EscapeSql(where);
               condition[IntConstants.GetInt(114788)] = StringTable.GetString(410499);
               condition[IntConstants.GetInt(114792)] = EscapeSql(where);
               condition[IntConstants.GetInt(114796)] = StringTable.GetString(410550);
               strSql.Append(string.Concat(condition));
           }
           // The count query prepends fixed text to the same filter fragment used for the page
           // query, so the total and the page use the same condition.
           string sqlbz = SingletonHolder0104.Concat(StringTable.GetString(1628495), strSql.ToString());
           // The scalar is unboxed straight to int, so the result must be a boxed int; a null or
           // another numeric type throws instead of giving a count.
           count = (int)SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlbz);
           StringBuilder strSql1 = new StringBuilder();
           // The row bounds are derived from page rather than page times pagesize: with page=20
           // and pagesize=10 the upper argument is 30, and the lower one is 20 plus a looked-up
           // constant.
           strSql1.Append(string.Format(StringTable.GetString(2037313), page + IntConstants.GetInt(114800), page + pagesize, strSql));
           return QueryTable(DBName, strSql1.ToString(), 114804);
       }

       /// <summary>
       /// 获取经办人记录
       /// </summary>
       /// <param name="aSel">选择类型</param>
       /// <param name="aCondition">筛选值</param>
       /// <returns></returns>
       public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
       {
           string sql = string.Empty;
           // aSel is matched exactly against two looked-up strings; any other value, including
           // null, leaves sql empty, so the base query runs unfiltered.
           if (string.Equals(aSel, StringTable.GetString(70850)))
           {
               // Both branches wrap the escaped aCondition in the same closing text and differ
               // only in the leading column fragment.
               sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(2039441), EscapeSql(aCondition), StringTable.GetString(2039490));
           }
           else if (string.Equals(aSel, StringTable.GetString(913)))
           {
               sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(2039531), EscapeSql(aCondition), StringTable.GetString(2039490));
           }
           string strSql = SingletonHolder0104.Concat(StringTable.GetString(2039580), sql);
           return QueryTable(DBName, strSql, 114808);
       }

     

       /// <summary>
       /// 导入员工
       /// </summary>
       /// <param name="DBName">帐套</param>
       /// <param name="fullName">已存在的员工记录</param>
       /// <returns>执行结果</returns>
       public override int PLImportEmploee(string DBName, ref string fullName,string etypeid)
       {
           string titleSheet = string.Empty;
           // The title filter is built only for one outcome of the empty test; otherwise
           // titleSheet stays empty and is still passed into the sheet query.
           if ((string.IsNullOrEmpty(etypeid) ? 1 : 0) == IntConstants.GetInt(114812))
           {
               char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(114816));
               separators[IntConstants.GetInt(114820)] = (char)IntConstants.GetInt(114824);
               // Each piece of etypeid is handled on its own; each name is cut from the piece's
               // start offset up to the first marker character.
               string[] list = etypeid.Split(separators);
               for (int i = IntConstants.GetInt(114828); i < list.Length; i += IntConstants.GetInt(114848))
               {
                   // If a piece lacks the marker character, IndexOf returns -1 and Substring
                   // throws, which aborts the import before any statement runs.
                   string name = list[i].Substring(IntConstants.GetInt(114832), list[i].IndexOf((char)IntConstants.GetInt(114836)));
                   // A name equal to the looked-up value adds a fixed fragment instead of a name
                   // match, so no escaped text is inserted for it.
                   if (string.Equals(name, StringTable.GetString(38968)))
                   {
                       titleSheet = SingletonHolder0104.Concat(titleSheet, string.Format(StringTable.GetString(405137), IntConstants.GetInt(114840)));
                   }
                   else
                   {
                       // The piece at one looked-up index uses a different template from the
                       // others, so its fragment can be joined differently to the text before it.
                       if (i == IntConstants.GetInt(114844))
                       {
                           titleSheet = SingletonHolder0104.Concat(titleSheet, string.Format(StringTable.GetString(405172), EscapeSql(name)));
                       }
                       else
                       {
                           titleSheet = SingletonHolder0104.Concat(titleSheet, string.Format(StringTable.GetString(405255), EscapeSql(name)));
                       }
                   }
               }
           }
           string tertName = "";
           string titleval = "";
           DataTable dtTERT = QueryTable(DBName, string.Format(StringTable.GetString(1626479), ObjectArrayFactory.CreateArray(IntConstants.GetInt(114852))), 114856);
           // Every row overwrites the two values, so only the last row counts; an empty table
           // leaves both as empty strings.
           foreach (DataRow pro in ReadRows(dtTERT))
           {
               tertName = pro[StringTable.GetString(405648)].ToString();
               titleval = pro[StringTable.GetString(229574)].ToString();
           }
           string idegName = "";
           string idegval = "";
           DataTable dtIDEG = QueryTable(DBName, string.Format(StringTable.GetString(405663), ObjectArrayFactory.CreateArray(IntConstants.GetInt(114860))), 114864);
           foreach (DataRow pro in ReadRows(dtIDEG))
           {
               idegName = pro[StringTable.GetString(406019)].ToString();
               idegval = pro[StringTable.GetString(229574)].ToString();
           }
           string levyName = "";
           // levyName follows the same last-row-wins rule and is written into each new record and
           // the follow-up statement.
           DataTable dtLEVY = QueryTable(DBName, StringTable.GetString(406032), 114868);
           foreach (DataRow pro in ReadRows(dtLEVY))
           {
               levyName = pro[StringTable.GetString(406304)].ToString();
           }
           // The five values fill the placeholders of the sheet template in slot order, so
           // changing the order changes which value lands in which clause.
           object[] sheetArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(114872));
           sheetArgs[IntConstants.GetInt(114876)] = titleSheet;
           sheetArgs[IntConstants.GetInt(114880)] = tertName;
           sheetArgs[IntConstants.GetInt(114884)] = titleval;
           sheetArgs[IntConstants.GetInt(114888)] = idegName;
           sheetArgs[IntConstants.GetInt(114892)] = idegval;
           string strsheet = string.Format(StringTable.GetString(2039858), sheetArgs);
           DataTable dt = QueryTable(DBName, strsheet, 114896);
           StringBuilder sbval = new StringBuilder();
           foreach (DataRow rc in ReadRows(dt))
           {
               string code = EscapeSql(ColumnText(rc, 229458));
               string existsSql = string.Concat(StringTable.GetString(408043), code, StringTable.GetString(408158));
               // A code whose existence query returns the looked-up row count gets new records;
               // any other count sends the row's name to fullName instead.
               if (QueryTable(DBName, existsSql, 114900).Rows.Count == IntConstants.GetInt(114904))
               {
                   // One GUID links the three statements generated for this row, so the follow-up
                   // statements refer to the record created here.
                   string MaxID = Guid.NewGuid().ToString();
                   string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(114908));
                   values[IntConstants.GetInt(114912)] = StringTable.GetString(408219);
                   values[IntConstants.GetInt(114916)] = MaxID;
                   values[IntConstants.GetInt(114920)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114924)] = EscapeSql(ColumnText(rc, 229458));
                   values[IntConstants.GetInt(114928)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114932)] = EscapeSql(ColumnText(rc, 229574));
                   values[IntConstants.GetInt(114936)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114940)] = EscapeSql(ColumnText(rc, 229778));
                   values[IntConstants.GetInt(114944)] = StringTable.GetString(408525);
                   values[IntConstants.GetInt(114948)] = EscapeSql(ColumnText(rc, 408540));
                   values[IntConstants.GetInt(114952)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114956)] = EscapeSql(ColumnText(rc, 404510));
                   values[IntConstants.GetInt(114960)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114964)] = EscapeSql(ColumnText(rc, 408555));
                   values[IntConstants.GetInt(114968)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114972)] = EscapeSql(ColumnText(rc, 408576));
                   values[IntConstants.GetInt(114976)] = StringTable.GetString(190214);
                   values[IntConstants.GetInt(114980)] = levyName;
                   values[IntConstants.GetInt(114984)] = StringTable.GetString(190214);
                   // DateTime.Now is read again before each statement, so the timestamps of one
                   // row's statements can differ slightly.
                   DateTime now = DateTime.Now;
                   values[IntConstants.GetInt(114988)] = SingletonSentinel141.ToText(ref now, StringTable.GetString(27576));
                   values[IntConstants.GetInt(114992)] = StringTable.GetString(190322);
                   // The concatenated slots act as a format template, so the text must contain
                   // only placeholders that the created argument array can satisfy.
                   sbval.Append(string.Format(string.Concat(values), ObjectArrayFactory.CreateArray(IntConstants.GetInt(114996))));
                   now = DateTime.Now;
                   sbval.Append(string.Format(StringTable.GetString(408601), levyName, MaxID, SingletonSentinel141.ToText(ref now, StringTable.GetString(27576))));
                   string[] record = StringArrayFactory.CreateArray(IntConstants.GetInt(115000));
                   record[IntConstants.GetInt(115004)] = StringTable.GetString(409247);
                   record[IntConstants.GetInt(115008)] = MaxID;
                   record[IntConstants.GetInt(115012)] = StringTable.GetString(409709);
                   now = DateTime.Now;
                   record[IntConstants.GetInt(115016)] = SingletonSentinel141.ToText(ref now, StringTable.GetString(27576));
                   record[IntConstants.GetInt(115020)] = StringTable.GetString(410015);
                   record[IntConstants.GetInt(115024)] = MaxID;
                   record[IntConstants.GetInt(115028)] = StringTable.GetString(189262);
                   sbval.Append(string.Format(string.Concat(record), ObjectArrayFactory.CreateArray(IntConstants.GetInt(115032))));
               }
               else
               {
                   // Names of skipped rows build up in fullName with a looked-up separator after
                   // each one, so the caller can report the duplicates; the caller's existing text
                   // is kept at the front.
                   fullName = string.Concat(fullName, ColumnText(rc, 229574), StringTable.GetString(248));
               }
           }
           
           int rows = IntConstants.GetInt(115036);
           // The batch runs only when at least one statement was generated; otherwise the initial
           // looked-up value is returned.
           if ((string.IsNullOrEmpty(sbval.ToString()) ? 1 : 0) == IntConstants.GetInt(115040))
           {
               // All inserts for all rows run in one ExecuteSqlTran call, so they are applied or
               // rejected together as far as that helper's transaction allows.
               rows = SingletonHolder482.ExecuteSqlTran(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbval.ToString());
           }
           return rows;
       }

       /// <summary>
       /// tableKey is a key for IntConstants, not an index; its looked-up value selects the table
       /// in the returned DataSet.
       /// </summary>
       private static DataTable QueryTable(string DBName, string sql, int tableKey)
       {
           return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(tableKey)];
       }

       /// <summary>
       /// Copies the rows into a list first, so callers can loop over a plain list and the
       /// enumerator is released before the loop body runs.
       /// </summary>
       private static List<DataRow> ReadRows(DataTable table)
       {
           List<DataRow> rows = new List<DataRow>();
           IEnumerator enumerator = ProtectedHolder050.GetEnumerator(table.Rows);
           try
           {
               while (enumerator.MoveNext())
               {
                   rows.Add(DataRowCast.Cast(enumerator.Current));
               }
           }
           finally
           {
               // The enumerator is disposed in finally only when it implements IDisposable, even
               // if a cast throws during the copy.
               IDisposable disposable = DisposableAs.As(enumerator);
               if (disposable != null) FallowDais.DisposeSafely(disposable);
           }
           return rows;
       }

       /// <summary>
       /// A null value returns null, but a database null is a DBNull object whose ToString gives an
       /// empty string.
       /// </summary>
       private static string ColumnText(DataRow row, int columnKey)
       {
           object value = row[StringTable.GetString(columnKey)];
           return value == null ? null : value.ToString();
       }

       /// <summary>
       /// Doubling each single quote keeps a value inside a quoted SQL literal from closing it
       /// early; null passes through unchanged.
       /// </summary>
       private static string EscapeSql(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }
    }
}
