/*
 * Copies one database's data, table by table, through a fixed chain of read-then-write steps into
 * a newly created SQLite data file. First the SQLite file is created under the downloading path.
 * Then each step reads a DataTable with a Model.CopyFromWltSQLserver or
 * Model.HospitalSqliteTableModel reader for DbName. It passes that table, an insert statement
 * taken from configuration, and the connection string to
 * CopyFromWltSQLserver.SQLServerReadToSQLite. The local DT is reused by every step. The first
 * write call that returns true ends the method with true, so the step order sets what has been
 * written when the method returns.
 */
using Model;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class UpdateWltCYDatabase
    {
        /// <summary>
        /// Returns the bool of the first copy step that reports true, or the result of the last
        /// step if none does. EditionName is read only by the SQLite file creation. DbName goes to
        /// the file creation and to every reader call. connectstr is passed to every write call.
        /// virualName is read only when building the extended connection string for the
        /// UpdateWlt_2Sqlite_SQL7 step. Callers can treat true as "the chain stopped early" and
        /// false as "every step returned false", without knowing which table was reached.
        /// </summary>
        public static bool SQLServerReadToSQLite_Public(string EditionName, string DbName,String Type, string connectstr,string virualName )
        {
            // Holds a string until GetWltFilesDownPath supplies a path. That path is used only as
            // a filter for the update-log read that follows it.
            string str = string.Empty;
            // Starts false, and every step overwrites it. Only the step that produced its current
            // value matters when it is returned.
            bool rt = false;
            // Filled here before the SQLite file exists. The next assignment to DT replaces this
            // table before any write call receives one, so this call only runs for whatever it
            // does itself.
            DataTable DT = Model.HospitalSqliteTableModel.getDBTable_PUBLIC();


            // Runs before every read and write step. EditionName and DbName are passed in along
            // with the path from WltFileOperate.getWlt_DowningPath, so the file name and location
            // depend on all three.
            Model.PublicSqliteHelper.CreateSqliteDataFile(EditionName,DbName,WltFileOperate.getWlt_DowningPath());

            // The first read goes through HospitalSqliteTableModel rather than
            // CopyFromWltSQLserver. It executes the SQL text held under the
            // GetTableInformation_SQL configuration key. Only this step and the last step read
            // through this class.
            DT = Model.HospitalSqliteTableModel.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_SQL"));
            // Each write call takes three things: the DataTable just read, an insert statement
            // looked up by configuration key, and the connection string. The keys Readwlt_insert1
            // through Readwlt_insert95 appear in ascending order, one per step, so renumbering or
            // reordering keys changes which statement runs with which table.
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert1"), connectstr);
            // Every step ends with this test. A true result returns immediately and skips all
            // later steps, while false falls through to the next read. For example, if the
            // Readwlt_insert3 step returns true, no statement from Readwlt_insert4 onward runs and
            // the caller receives true.
            if (rt == true)
            {
                return rt;
            }
            // The single filter argument here is "0". The same reader and argument return at the
            // Readwlt_insert4 step, and "-1" follows at the Readwlt_insert6 step, so each source
            // is read more than once with a different insert key each time.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, "0");
            //读取BASE_WLT_INFO数据到SqliteBASE_WLT_INFO
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert2"), connectstr);
            if (rt == true)
            {
                return rt;
            }

             // This reader takes the same DbName and "0" pattern as the one above but has its own
             // method. Its "-1" counterpart comes later, paired with Readwlt_insert5, so the two
             // readers alternate between "0" and "-1" rather than finishing one reader first.
             DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_SUB(DbName, "0");
            //读取BASE_WLT_SUB数据到SqliteBASE_WLT_SUB
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert3"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // These are the same reader and arguments as the Readwlt_insert2 step, so DT is
            // rebuilt from scratch rather than reused. It is paired here with the statement under
            // Readwlt_insert4.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, "0");
            //读取BASE_WLT_INFO数据到SqliteBASE_WLT_INFO
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert4"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This is the first read that passes "-1" instead of "0". It follows the WLT_SUB and
            // INFO "0" reads, and the INFO "-1" read comes right after it.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_SUB(DbName, "-1");
            //读取BASE_WLT_SUB数据到SqliteBASE_WLT_SUB
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert5"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, "-1");
            //读取BASE_WLT_INFO数据到SqliteBASE_WLT_INFO
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert6"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This reader takes three arguments, and the filter goes in the third position with
            // null in the second. Four steps follow in the same shape: two with "0" (keys 7 and
            // 8), then two with "-1" (keys 9 and 10). Each pair reads the same arguments twice.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LIST(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert7"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LIST(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert8"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This is the "-1" half of the update-list group. It starts with Readwlt_insert9 and
            // has the same null second argument as the "0" half above.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LIST(DbName,null,"-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert9"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LIST(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert10"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // The update-log reader follows the update-list layout exactly: null second argument,
            // "0" twice (keys 11 and 12), then "-1" twice (keys 13 and 14). The same method is
            // called again near the end with a non-null second argument.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LOG(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert11"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LOG(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert12"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LOG(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert13"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LOG(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert14"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // The downloaded reader repeats the same four-step shape: null, then "0" or "-1" in
            // the third position. It covers keys 15 to 18.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_DOWNLOADED(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert15"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_DOWNLOADED(DbName, null,"0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert16"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_DOWNLOADED(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert17"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_DOWNLOADED(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert18"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This reader takes only DbName, so the step runs once with Readwlt_insert19 and has
            // no filter variants.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPGRADE_LOG(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert19"), connectstr);
            if (rt == true)
            {
                return rt;
            }


            // INDEX_IMAGE_NEW is called with the filter in either the second or the third
            // argument, with the other left null. Both positions take "0" and "-1", and each
            // combination is read twice, giving eight steps (keys 20 to 27). Here the order is
            // second-position "0", second "-1", third "0", third "-1".
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert20"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert21"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert22"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert23"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // From here the filter moves to the third argument and the second becomes null. This
            // is the second half of the INDEX_IMAGE_NEW group, starting at Readwlt_insert24.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert24"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert25"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert26"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_NEW(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert27"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // INDEX_IMAGE_OLD uses the same eight-step layout as INDEX_IMAGE_NEW, second-position
            // filter first and then third-position. It covers keys 28 to 35.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert28"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert29"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert30"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert31"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This is the third-position half of the INDEX_IMAGE_OLD group. It runs "0" twice and
            // then "-1" twice, ending at Readwlt_insert35.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert32"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert33"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert34"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_OLD(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert35"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // INDEX_IMAGE_RELATIVE repeats the eight-step, two-position layout for keys 36 to 43.
            // It is the last reader in the run to take its filter in either of two positions.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert36"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, "0", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert37"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert38"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, "-1", null);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert39"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // This is the third-position half of the INDEX_IMAGE_RELATIVE group, starting at
            // Readwlt_insert40.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert40"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, null, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert41"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert42"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_RELATIVE(DbName, null, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert43"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // INDEX_IMAGE_FEATURE takes one filter argument. It runs "0" twice and "-1" twice, for
            // keys 44 to 47.
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_FEATURE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert44"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_FEATURE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert45"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_FEATURE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert46"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_INDEX_IMAGE_FEATURE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert47"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This reader takes only DbName and is paired with Readwlt_insert48. It runs once.
            DT = Model.CopyFromWltSQLserver.GetDataTable_BASE_WLT_GPS_LOG(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert48"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // The path from GetWltFilesDownPath is fetched just before the one update-log read
            // that needs it.
            str = Model.CopyFromWltSQLserver.GetWltFilesDownPath(DbName);
            // Unlike the earlier update-log reads, this one fills the second argument with the
            // download path and leaves the third null. The resulting table is shared by the two
            // write calls that follow.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_UPDATE_LOG(DbName, str,null);
            // This write uses the UpdateWlt_2Sqlite_SQL7 statement and a connection string
            // extended with a NewPath entry. For example, connectstr "A" and virualName "v" give
            // "A;NewPath=v". Its result is stored in o, and the early-return check that follows
            // tests only the next call, never o.
            bool o = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("UpdateWlt_2Sqlite_SQL7"), connectstr + ";NewPath=" + virualName+ "");
            // This call receives the same DT as the call above, unchanged, together with the
            // ordinary connectstr and Readwlt_insert49. The early-return check that follows tests
            // this result.
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert49"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // This is a single-argument reader used once, for key 50.
            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_USER_UPDATE_LOG(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert50"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // PHONE_INDEX_IMAGE_RELATIVE takes one filter. It covers keys 51 to 54 as "0", "0",
            // "-1", "-1".
            DT = Model.CopyFromWltSQLserver.GetDataTable_PHONE_INDEX_IMAGE_RELATIVE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert51"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PHONE_INDEX_IMAGE_RELATIVE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert52"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PHONE_INDEX_IMAGE_RELATIVE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert53"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PHONE_INDEX_IMAGE_RELATIVE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert54"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // PEOPLE_FEATURE follows the same four-step single-filter pattern, for keys 55 to 58.
            DT = Model.CopyFromWltSQLserver.GetDataTable_PEOPLE_FEATURE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert55"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PEOPLE_FEATURE(DbName, "0");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert56"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PEOPLE_FEATURE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert57"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_PEOPLE_FEATURE(DbName, "-1");
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert58"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // A run of single-argument readers starts here, each called once in order for keys 59
            // to 68. Adding a table in the middle of this run means shifting the key numbers of
            // every later step.
            DT = Model.CopyFromWltSQLserver.GetDataTable_PEOPLE_INFO(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert59"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_SERVICE_MSG(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert60"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_SERVICE_NOTIFY(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert61"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_WLT_SERVICE_REG(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert62"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            // The SYS readers run in the order INFO, NATION, AREA, DEPT, LOGIN_TYPE, MACRO_CODE,
            // matching keys 63 to 68.
            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_INFO(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert63"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_NATION(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert64"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_AREA(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert65"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_DEPT(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert66"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_LOGIN_TYPE(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert67"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable_SYS_MACRO_CODE(DbName);
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert68"), connectstr);
            if (rt == true)
            {
                return rt;
            }


            // The sources from here on are not dedicated reader methods. They are the generic
            // GetDataTable, given SQL text stored in configuration under GetTableInformation_*
            // keys, so what is read depends entirely on that configuration. Each query runs twice
            // in a row, paired with consecutive insert keys from 69 to 94.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Relation_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert69"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Relation_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert70"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert71"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert72"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Phone_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert73"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Phone_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert74"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_People_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert75"), connectstr);
            if (rt == true)
            {
                return rt;
            }

            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_People_Index_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert76"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // GetTableInformation_Index_SQL1 is read twice, for keys 77 and 78, between the
            // people-index and feature queries.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Index_SQL1"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert77"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Index_SQL1"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert78"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert79"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert80"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PhoneFeature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert81"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PhoneFeature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert82"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PeopleFeature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert83"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PeopleFeature_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert84"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // This group uses the second set of configured queries, the ones whose keys end in 2.
            // It follows the same twice-each pattern, running through Readwlt_insert94.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert85"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Feature_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert86"), connectstr);
            if (rt == true)
            {
                return rt;
            }
           
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PeopleFeature_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert87"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_PeopleFeature_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert88"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Phone_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert89"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Phone_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert90"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_People_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert91"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_People_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert92"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // The relation-index query closes the configured-SQL group, for keys 93 and 94.
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Relation_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert93"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            DT = Model.CopyFromWltSQLserver.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_Relation_Index_SQL2"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert94"), connectstr);
            if (rt == true)
            {
                return rt;
            }
            // Like the first read, the final read goes through HospitalSqliteTableModel, using the
            // query under GetTableInformation_ImageCache_SQL.
            DT = Model.HospitalSqliteTableModel.GetDataTable(DbName, ConfigHelper.GetConfigString("GetTableInformation_ImageCache_SQL"));
            rt = Model.CopyFromWltSQLserver.SQLServerReadToSQLite(DT, ConfigHelper.GetConfigString("Readwlt_insert95"), connectstr);
            // The last step has no early-return test, so its own result is what the caller
            // receives. A false return therefore means every step in the chain, this one included,
            // returned false.
            return rt;
        }
    }
}
