/*
 * Reads and writes the attendance settings stored under form number L03 for a named database.
 * Saving packs the settings into a slot array that is formatted into one command for ModifyCRM.
 * The coordinate update first checks for an existing sys_UpdateSetup row, then updates or inserts.
 * Reading turns the query result into a DataTable.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3: BaseWEBEditionName

    {
        public override bool SaveAttendanceData(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2, string Kaoqincompanyaddress, string kaoqincompanylat, string Kaoqinrange, string ifPhoto, string DBName)
        {
            bool result = (1 != 0);

            // Saving stops and returns false, before anything is written, when this database has
            // no column index rows for L03.
            DataTable dtColumnIndex = GetReportColumnIndexs(DBName, "L03");
            if (dtColumnIndex == null || dtColumnIndex.Rows.Count == 0)
                return false;

            // Slots alternate between an empty entry and a value after the form number in slot 0.
            // Only the first 28 of the 64 slots go to FormatIndex.
            string[] dv = new string[64];

            dv[0] = "L03";
            dv[1] = KaoqinWeeks;

            dv[2] = "";
            dv[3] = KaoqinBeginTime;

            dv[4] = "";
            dv[5] = KaoqinEndTime;
            dv[6] = "";
            dv[7] = KaoqinLAteTime;
            dv[8] = "";
            dv[9] = KaoqinLAteTime2;
            dv[10] = "";
            dv[11] = KaoqinoverTime;

            dv[12] = "";
            dv[13] = KaoqinoverTime2;
            dv[14] = "";
            dv[15] = Kaoqincompanyaddress;
            dv[16] = "";
            dv[17] = kaoqincompanylat;
            dv[18] = "";
            dv[19] = KaoqinBeginTime;
            dv[20] = "";
            dv[21] = FormatYMD(DateTime.Now);

            dv[22] = "";
            dv[23] = Kaoqinrange;

            dv[24] = "";
            dv[25] = ifPhoto;
            dv[26] = "";
            dv[27] = "考勤签到规则设置";

            string fs = FormatIndex(28, dv);

            // A zero return from ModifyCRM becomes false, and any other value becomes true.
            result = (ModifyCRM(DBName, fs) == 0?false:true);


            return result;
        }
        public override bool UpdateLatitudeLongitude(string DBName, string lonLat)
        {
            string sql_f = "select * from sys_UpdateSetup where FormNo='L03'";
            string sql = "";
            // Doubling single quotes keeps the value inside the SQL string literal, and a null
            // value becomes an empty string.
            string safeLonLat = (lonLat ?? string.Empty).Replace("'", "''");
            // A result longer than two characters is taken to mean an L03 row already exists, so
            // that row is updated instead of a second one being inserted.
            if (SearchSql(DBName, sql_f).Length > 2)
            {
                sql = String.Format(@"update sys_UpdateSetup set FieldNo='{0}' where FormNo='L03'", safeLonLat);
            }
            else
            {
                sql = string.Format(@"insert into sys_UpdateSetup ( FormNo, FormDesc, FieldNo, UpdateDate ) values(
                    'L03','考勤签到规则设置','{0}','{1}')",safeLonLat,FormatYMD(DateTime.Now));
            }
            return (ModifyCRM(DBName, sql) > 0);
        }

        public override DataTable GetAttendanceSetting(string DBName)
        {
            string a = "select * from sys_UpdateSetup where FormNo='L03'"; 
            // The text from SearchSql is converted with a width of 64, the same size as the slot
            // array used when saving.
            return TransStr2Dtb(SearchSql(DBName,a),64);
        }
       
    }
}
