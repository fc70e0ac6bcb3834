/*
 * Builds a cost report by assembling one SQL statement from string-table fragments and request
 * fields, then running it against the database chosen by the request's DBNum. A separate helper
 * derives a formatted identifier from a random GUID and the clock. GetCostReport first gathers
 * optional user filter fragments, a lookup value from a preliminary query, and the where, date and
 * month-list clauses. It then splices them into one format string filled by seven arguments. Both
 * queries go through SingletonHolder022.ExecuteDataSet, and only the first result table of each is
 * used.
 */
namespace DBUtility.PhoneInterface
{
    using Model;
    using Model.JsonClass;
    using Support;
    using System;
    using System.Data;

    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Multiplies a seed by each GUID byte the loop's start and stride select, each byte raised
        /// by a constant offset. It then subtracts the current tick count, so the result varies
        /// with both the random bytes and the time.
        /// </summary>
        public string GenerateId()
        {
            long num = IntConstants.GetInt(243384);
            System.Guid guid = System.Guid.NewGuid();
            byte[] array = guid.ToByteArray();
            int num2 = IntConstants.GetInt(243388);
            while (num2 < array.Length)
            {
                byte num3 = array[num2];
                num *= num3 + IntConstants.GetInt(243392);
                num2 += IntConstants.GetInt(243396);
            }
            string ltf = StringTable.GetString(587967);
            long product = num;
            System.DateTime now = System.DateTime.Now;
            return string.Format(ltf, product - now.Ticks);
        }

        public override System.Data.DataTable GetCostReport(GetCostReportRootObject UPback)
        {
            string str = string.Empty;
            string aNum = "";
            string sNum = "";
            string eNum = "";
            string des = "";
            string[] strs = new string[0];

            // The three filter fragments are filled only when the user number matches this table
            // value. Otherwise they stay empty, and the format string gets empty text where they
            // would go. BaseGetSUser runs before the GetValue calls.
            if (UPback.UNum == StringTable.GetString(139170))
            {
                this.BaseGetSUser(UPback.DBNum, UPback.UNum);
                aNum = string.Concat(aNum, base.GetValue(ANum, StringTable.GetString(4098024), StringTable.GetString(4098033), UPback.UNum));
                sNum = string.Concat(sNum, base.GetValue(SNum, StringTable.GetString(3813733), StringTable.GetString(4098052), UPback.UNum));
                eNum = string.Concat(eNum, base.GetValue(ENum, StringTable.GetString(3813515), StringTable.GetString(4098069), UPback.UNum));
            }

            if (string.IsNullOrEmpty(UPback.YEAR))
            {
                UPback.YEAR = StringTable.GetString(1425931);
            }
            string guiNum = "";
            string sql = StringTable.GetString(4098088);
            // When the lookup query returns rows, guiNum takes one column of its first row. If it
            // returns none, guiNum stays empty and is still passed as a format argument.
            System.Data.DataTable dtTrackType = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(UPback.DBNum), sql).Tables[IntConstants.GetInt(243400)];
            if (dtTrackType.Rows.Count > IntConstants.GetInt(243404))
            {
                guiNum = dtTrackType.Rows[IntConstants.GetInt(243408)][StringTable.GetString(691784)].ToString();
            }
            string strWhere = "";
            if (string.IsNullOrEmpty(UPback.DNum))
            {
                strWhere = StringTable.GetString(4098199);
            }
            else
            {
                // Single quotes in DNum are doubled so the value stays inside its quoted SQL
                // literal.
                strWhere = string.Concat(StringTable.GetString(4098298), UPback.DNum.Replace("'", "''"), StringTable.GetString(4098476));
            }
            string SDate = "";
            if (UPback.MD1 == IntConstants.GetInt(243412))
            {
                SDate = StringTable.GetString(4098559);
            }
            // The flag is 1 for a null or empty MD3 and 0 otherwise. The block runs when that flag
            // equals the constant.
            if ((string.IsNullOrEmpty(UPback.MD3) ? 1 : 0) == IntConstants.GetInt(243416))
            {
                string YMONTH = UPback.MD3;
                char[] stringSeparators = new char[IntConstants.GetInt(243420)];
                stringSeparators[IntConstants.GetInt(243424)] = (char)IntConstants.GetInt(243428);
                // MD3 is split on one separator character. Each piece is then quoted and appended,
                // so three pieces give three quoted entries.
                strs = YMONTH.Split(stringSeparators);

                des = string.Concat(des, StringTable.GetString(4098602));
                string[] str3 = strs;
                for (int i = IntConstants.GetInt(243432); i < str3.Length; i += IntConstants.GetInt(243436))
                {
                    string str7 = str3[i];
                    des = string.Concat(des, StringTable.GetString(4098615), str7.Replace("'", "''"), StringTable.GetString(1196787));
                }
                string aDateStr = des;
                char[] chArray2 = new char[IntConstants.GetInt(243440)];
                chArray2[IntConstants.GetInt(243444)] = (char)IntConstants.GetInt(243448);
                chArray2[IntConstants.GetInt(243452)] = (char)IntConstants.GetInt(243456);
                // Trim strips the two characters set in chArray2 from both ends of the accumulated
                // list, and the closing fragment is appended after that.
                des = string.Concat(aDateStr.Trim(chArray2), StringTable.GetString(88472));
            }
            // The three filter fragments are interleaved with four fixed SQL pieces to form a
            // format string. Each args slot feeds the placeholder with the same index, so changing
            // a slot index moves a value into a different clause.
            string[] parts = new string[IntConstants.GetInt(243460)];
            parts[IntConstants.GetInt(243464)] = StringTable.GetString(4098650);
            parts[IntConstants.GetInt(243468)] = aNum;
            parts[IntConstants.GetInt(243472)] = StringTable.GetString(4099432);
            parts[IntConstants.GetInt(243476)] = eNum;
            parts[IntConstants.GetInt(243480)] = StringTable.GetString(4101220);
            parts[IntConstants.GetInt(243484)] = sNum;
            parts[IntConstants.GetInt(243488)] = StringTable.GetString(4102194);
            string sqlFormat = string.Concat(parts);
            object[] args = new object[IntConstants.GetInt(243492)];
            args[IntConstants.GetInt(243496)] = UPback.DNO;
            args[IntConstants.GetInt(243500)] = UPback.Acc;
            args[IntConstants.GetInt(243504)] = guiNum;
            args[IntConstants.GetInt(243508)] = UPback.YEAR;
            args[IntConstants.GetInt(243512)] = strWhere;
            args[IntConstants.GetInt(243516)] = SDate;
            args[IntConstants.GetInt(243520)] = des;
            str = string.Format(sqlFormat, args);

            // Runs the final statement through the same database helper as the lookup and returns
            // only its first table.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(UPback.DBNum), str).Tables[IntConstants.GetInt(243524)];
            return dt;
        }
    }
}
