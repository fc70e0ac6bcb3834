/*
 * Reads one meeting setting from a named database and records user sign-link events by formatting
 * escaped values into a SQL template. Each database call looks up its helper from the database
 * name.
 */
using System;
using System.Data;
using System.Text;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {

        public static String GetSetMeeting(String DbName)
        {

            string sql = StringTable.GetString(1456165);
            
            DataTable back = SingletonHolder0995.ExecuteDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString(), new DataTable());
          
            // Returns one cell as a string, picking the row index and column name from lookup
            // tables, so it throws if the result has too few rows.
            return back.Rows[IntConstants.GetInt(264832)][StringTable.GetString(253272)].ToString();

        }

        public static bool UpdatePTypeEdit(UpdateP UPback)
        {

            // The result ignores UPback and depends only on a looked-up constant.
            return IntConstants.GetInt(264984) != 0;
        }

        public bool SaveBelrator_UserSignLinkEvent(string DbName,string WorkBenchID, string EventTime, string EventID, string EventName, string EventDetailID)
        {
            string sqlStr = StringTable.GetString(5207536);
            Object[] objArray = ObjectArrayFactory.CreateArray(IntConstants.GetInt(264988));

            // Doubling single quotes lets each value sit inside a quoted SQL literal. A null
            // argument stays null and string.Format writes it as empty text.
            objArray[IntConstants.GetInt(264992)] = WorkBenchID?.Replace("'", "''");
            objArray[IntConstants.GetInt(264996)] = EventTime?.Replace("'", "''");
            objArray[IntConstants.GetInt(265000)] = EventID?.Replace("'", "''");
            objArray[IntConstants.GetInt(265004)] = EventName?.Replace("'", "''");
            objArray[IntConstants.GetInt(265008)] = EventDetailID?.Replace("'", "''");

            string sql = string.Format(sqlStr, objArray);

            // Compares the affected-row count with a looked-up threshold and maps the outcome to
            // another looked-up integer, which becomes true when nonzero.
            return (StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql) > IntConstants.GetInt(265012) ? IntConstants.GetInt(265020) : IntConstants.GetInt(265016)) != 0;
        }
    }
}
