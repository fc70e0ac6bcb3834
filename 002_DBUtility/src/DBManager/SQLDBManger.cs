/*
 * Caches one DbHelperSQL per database name in a shared static dictionary, building a helper from a
 * connection string on first request and reusing it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;

namespace DBUtility.DBManager
{
    public partial class SQLDBManger
    {
        private static System.Object obj = new System.Object();
        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();
        public static DbHelperSQL getDbHelper(string DBName)
        {
            // Checked without the lock, so two threads may each build a helper; only the first is
            // stored, but each caller gets the one it built.
            if (!operClassesDict.Keys.Contains(DBName))
            {
                DbHelperSQL dboper = new DbHelperSQL(ConnectionSZX.GetConnectionString("E10ConnectString"
                    , "123"
                    , DBName
                    , "SqlServer"));
                lock (obj)
                {
                    // Re-checked under the lock so Add never throws on a duplicate key.
                    if (!operClassesDict.Keys.Contains(DBName))
                    {
                        operClassesDict.Add(DBName, dboper);
                    }
                }
                return dboper;
            }
            else
            {
                object operClasses = null;
                operClassesDict.TryGetValue(DBName, out operClasses);
                return operClasses as DbHelperSQL;
            }
        }
    }
}
