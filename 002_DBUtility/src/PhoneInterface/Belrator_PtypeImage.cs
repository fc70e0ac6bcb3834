/*
 * Builds a SQL query from string-table fragments plus an optional time filter, runs it against the
 * database helper chosen by name, and returns one table from the resulting data set.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Data.SQLite;
using System.Data.SqlClient;
using DBUtility;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 智能物价接口
    /// </summary>
    public class Belrator_PtypeImage
    {
        public Belrator_PtypeImage()
        { }

        /// <summary>
        /// 获取物价图片
        /// </summary>
        public DataTable CYGetList(string DbName, string xiwamaxtime)
        {
            DataTable Result = new DataTable();
            string TimeStr = "";
            // A blank time adds no fragment, so the query runs without that filter.
            if (!string.Equals(xiwamaxtime.ToString().Trim(), ""))
            {
                // Single quotes are doubled so the time value stays inside its SQL string literal.
                TimeStr = string.Concat(StringTable.GetString(8923774), (xiwamaxtime ?? "").Replace("'", "''"), StringTable.GetString(7386));
            }

            string StrSql = string.Concat(StringTable.GetString(8923813), TimeStr, StringTable.GetString(8923922));
            // The returned table is picked by the index that IntConstants gives.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrSql).Tables[IntConstants.GetInt(341020)];
        }
    }
}
