/*
 * Writes image-derived rows for one product back to the database in batches, and stores a producer
 * record. BytePtypeImg reads two result sets selected by the product id. It passes each row's byte
 * column through ImageQueryService.TableToModelAddData and appends generated SQL text, which is
 * executed whenever a per-row index test holds. SetProducer issues a single statement. Every value
 * spliced into SQL text passes through EscapeSql, and all statements go to the helper that
 * SQLDBManger.getDbHelper returns for the given database name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Support;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// ERPV3DravoZo_98_3 逻辑
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {


        /// <summary>
        /// 获取 单位 条码
        /// </summary>
        /// <param name="DbName">数据库名称,请保留方便扩展性</param>
        /// <param name="ptypeId">产品id</param>
        /// <returns></returns>
        public override int BytePtypeImg(string DbName, string ptypeId)
        {
            try
            {
                // a is a running counter per name. It grows while consecutive rows carry the same
                // name and restarts on a change, so a name that reappears after a different one
                // starts over.
                int a = IntConstants.GetInt(142828);
                string fullname = "";
                string doc = "";
                ImageQueryService pub = new ImageQueryService();
                List<object> objs = new List<object>();
                DataTable data_handler = new DataTable();
                DateTime now;
                // The product id has its quotes escaped before it is spliced between the two fixed
                // query fragments.
                doc = StringTable.GetString(2131614) + EscapeSql(ptypeId) + StringTable.GetString(403808);
                data_handler = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), doc).Tables[IntConstants.GetInt(142832)];
                doc = "";
                int i = IntConstants.GetInt(142836);
                for (; i < data_handler.Rows.Count; i += IntConstants.GetInt(142920))
                {
                    DataRow row = data_handler.Rows[i];
                    // The cast to byte[] throws if the column holds anything else, such as a
                    // database null, and the catch turns that into the failure result. Only the
                    // first element of the returned list is used below.
                    objs = pub.TableToModelAddData((byte[])row[StringTable.GetString(403855)], row[StringTable.GetString(229574)].ToString(), DbName);
                    string name = row[StringTable.GetString(403862)].ToString();
                    if (fullname == name)
                    {
                        a += IntConstants.GetInt(142840);
                    }
                    else
                    {
                        a = IntConstants.GetInt(142844);
                    }
                    fullname = name;

                    string[] parts = new string[IntConstants.GetInt(142848)];
                    // Putting the previous doc first makes each row's text accumulate onto what
                    // earlier rows produced, until the next flush clears it.
                    parts[IntConstants.GetInt(142852)] = doc;
                    parts[IntConstants.GetInt(142856)] = StringTable.GetString(403877);
                    parts[IntConstants.GetInt(142860)] = EscapeSql(name);
                    parts[IntConstants.GetInt(142864)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(142868)] = a.ToString();
                    parts[IntConstants.GetInt(142872)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(142876)] = EscapeSql(objs[IntConstants.GetInt(142880)].ToString());
                    parts[IntConstants.GetInt(142884)] = StringTable.GetString(190214);
                    // The timestamp is taken per row, so rows in one batch can carry different
                    // times.
                    now = DateTime.Now;
                    parts[IntConstants.GetInt(142888)] = now.ToString(StringTable.GetString(27576));
                    parts[IntConstants.GetInt(142892)] = StringTable.GetString(2132024);
                    doc = string.Concat(parts);

                    // Flush test: the accumulated text is executed only when the index passes the
                    // modulus check or equals the row count minus a constant. Otherwise it keeps
                    // growing, so several rows can go out in one statement.
                    if ((i % IntConstants.GetInt(142896) == 0 ? IntConstants.GetInt(142904) : (i == data_handler.Rows.Count - IntConstants.GetInt(142900) ? 1 : 0)) != 0)
                    {
                        char[] trimChars = new char[IntConstants.GetInt(142908)];
                        trimChars[IntConstants.GetInt(142912)] = (char)IntConstants.GetInt(142916);
                        // Before execution, one trailing character is trimmed from the accumulated
                        // text and a fixed prefix is put in front.
                        doc = StringTable.GetString(403959) + doc.TrimEnd(trimChars);
                        SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), doc);
                        doc = "";
                    }
                }

                doc = StringTable.GetString(404109) + EscapeSql(ptypeId) + StringTable.GetString(47756);
                data_handler = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), doc).Tables[IntConstants.GetInt(142924)];
                doc = "";
                for (int j = IntConstants.GetInt(142928); j < data_handler.Rows.Count; j += IntConstants.GetInt(142948))
                {
                    DataRow row = data_handler.Rows[j];
                    objs = pub.TableToModelAddData((byte[])row[StringTable.GetString(404499)], row[StringTable.GetString(404510)].ToString(), DbName);
                    now = DateTime.Now;
                    // In this pass the per-row text is formatted with three escaped values and
                    // appended directly, with no trimming or prefix before execution.
                    doc += string.Format(
                        StringTable.GetString(2132031) + now.ToString(StringTable.GetString(27576)) + StringTable.GetString(2132150),
                        EscapeSql(objs[IntConstants.GetInt(142932)].ToString()),
                        EscapeSql(row[StringTable.GetString(404795)].ToString()),
                        EscapeSql(row[StringTable.GetString(404812)].ToString()));
                    if ((j % IntConstants.GetInt(142936) == 0 ? IntConstants.GetInt(142944) : (j == data_handler.Rows.Count - IntConstants.GetInt(142940) ? 1 : 0)) != 0)
                    {
                        SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), doc);
                        doc = "";
                    }
                }
                // Batches already executed stay written if a later row fails, because nothing here
                // undoes them.
                return IntConstants.GetInt(142952);
            }
            catch (Exception)
            {
                // Any exception in either pass maps to this one result, and the exception details
                // are discarded.
                return IntConstants.GetInt(142956);
            }
        }

    
        #region  设置商家
        /// <summary>
        /// 设置商家
        /// </summary>
        /// <param name="btypeid">商家id</param>
        /// <param name="fullname">商家名称</param>
        public override int SetProducer(string btypeid, string fullname, string DBName)
        {
            
            // The id and the name are each spliced in twice and escaped every time. The result of
            // ExecuteSql is returned unchanged.
            StringBuilder doc = new StringBuilder();
            string[] parts = new string[IntConstants.GetInt(142960)];
            parts[IntConstants.GetInt(142964)] = StringTable.GetString(404829);
            parts[IntConstants.GetInt(142968)] = EscapeSql(btypeid);
            parts[IntConstants.GetInt(142972)] = StringTable.GetString(404906);
            parts[IntConstants.GetInt(142976)] = EscapeSql(fullname);
            parts[IntConstants.GetInt(142980)] = StringTable.GetString(404931);
            parts[IntConstants.GetInt(142984)] = EscapeSql(fullname);
            parts[IntConstants.GetInt(142988)] = StringTable.GetString(404958);
            parts[IntConstants.GetInt(142992)] = EscapeSql(btypeid);
            parts[IntConstants.GetInt(142996)] = StringTable.GetString(404985);
            doc.Append(string.Concat(parts));
            return SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), doc.ToString());
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside its quoted literal; for example, it's
            // becomes it''s. Null passes through, and string concatenation then treats it as
            // empty.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
