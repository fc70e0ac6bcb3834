/*
 * Database helpers that build SQL text from stored string fragments and run it through helpers
 * picked by database name. ExisteBarCode loops: it counts rows whose column matches the escaped
 * value. On a match it either stops or takes a prefix and a counter from a table chosen by
 * DbTableType, writes an updated counter, reads it back and builds a new candidate value to test
 * again. GetUserLimits and GetCustomerBillID each run one query and read back the first result
 * table.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        #region *** 验证 条码 唯一性，自动设置 编码 ***
        /// <summary>
        /// Returns the value found free, or the stored default when auto numbering is off.
        /// IsUserCodeState reports through ref whether the caller's own value was accepted on the
        /// first pass.
        /// </summary>
        public string ExisteBarCode(string DbName, string DbTable, string DbColumn, string DbValue, string DbTableType, ref bool IsUserCodeState) //验证 条码 唯一性，自动设置 编码
        {
            string standardCode = StringTable.GetString(7212);
            string IntegerID = "";
            int MSOrder = IntConstants.GetInt(259712);
            int UserMode = IntConstants.GetInt(259716);
            bool existe = IntConstants.GetInt(259720) != 0;
            bool autoIntegerID = IntConstants.GetInt(259724) != 0;
            // An empty DbName takes its auto-numbering flag from a separate constant.
            if (string.IsNullOrEmpty(DbName))
            {
                autoIntegerID = IntConstants.GetInt(259728) != 0;
            }
            // Runs at least once and repeats while existe is true; every branch below resets
            // existe from a constant.
            do
            {
                string[] InputValue = StringArrayFactory.CreateArray(IntConstants.GetInt(259732));
                InputValue[IntConstants.GetInt(259736)] = StringTable.GetString(1196979);
                InputValue[IntConstants.GetInt(259740)] = DbTable;
                InputValue[IntConstants.GetInt(259744)] = StringTable.GetString(1197022);
                InputValue[IntConstants.GetInt(259748)] = DbColumn;
                InputValue[IntConstants.GetInt(259752)] = StringTable.GetString(10929);
                // Only DbValue is escaped; DbTable and DbColumn are placed into the SQL text as
                // given.
                InputValue[IntConstants.GetInt(259756)] = EscapeSqlValue(DbValue);
                InputValue[IntConstants.GetInt(259760)] = StringTable.GetString(189262);
                string tColValue = string.Concat(InputValue);
                // Convert.ToInt32 turns a null scalar into zero, so a missing result counts the
                // same as a zero count.
                if (Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), tColValue)) > IntConstants.GetInt(259764))
                {
                    // When the flag matches this constant, the default code is restored and
                    // numbering is not attempted.
                    if ((autoIntegerID ? 1 : 0) == IntConstants.GetInt(259768))
                    {
                        standardCode = StringTable.GetString(7212);
                        existe = IntConstants.GetInt(259772) != 0;
                    }
                    else
                    {
                        tColValue = string.Concat(StringTable.GetString(5094947), string.Equals(DbTableType, StringTable.GetString(229475)) ? StringTable.GetString(1197454) : StringTable.GetString(1198015), StringTable.GetString(1928));
                        IntegerID = SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), tColValue).ToString();
                        // DbValue must be at least as long as the prefix, or Substring throws.
                        // With a two-character prefix and a six-character value, the last four
                        // characters become the order.
                        MSOrder = SingletonHolder1065.ToInt32(DbValue.Substring(IntegerID.Length, DbValue.Length - IntegerID.Length));
                        string[] InputValue1 = StringArrayFactory.CreateArray(IntConstants.GetInt(259776));
                        InputValue1[IntConstants.GetInt(259780)] = StringTable.GetString(1197499);
                        int nextOrder = MSOrder + IntConstants.GetInt(259788);
                        // The counter written back is the parsed order plus a constant step, so
                        // later numbers follow the caller's value rather than the stored counter.
                        InputValue1[IntConstants.GetInt(259784)] = SingletonHolder0116.ToStringFromRef(ref nextOrder);
                        InputValue1[IntConstants.GetInt(259792)] = StringTable.GetString(5095060);
                        InputValue1[IntConstants.GetInt(259796)] = string.Equals(DbTableType, StringTable.GetString(229475)) ? StringTable.GetString(1197409) : StringTable.GetString(1197970);
                        InputValue1[IntConstants.GetInt(259800)] = StringTable.GetString(1928);
                        tColValue = string.Concat(InputValue1);
                        StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), tColValue);
                        tColValue = string.Concat(StringTable.GetString(5094947), string.Equals(DbTableType, StringTable.GetString(229475)) ? StringTable.GetString(1197409) : StringTable.GetString(1197970), StringTable.GetString(1928));
                        // The counter is read back after the write, so the new value comes from
                        // the database rather than from nextOrder.
                        MSOrder = Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), tColValue));
                        // The new candidate is the prefix followed by the counter, left-padded to
                        // a fixed width with a fixed character; the loop then checks it for
                        // uniqueness.
                        DbValue = SingletonHolder0104.Concat(IntegerID, HexFormats.PadLeft(SingletonHolder0116.ToStringFromRef(ref MSOrder), IntConstants.GetInt(259804), (char)IntConstants.GetInt(259808)));
                        // UserMode records that a renumbering pass happened, which changes the
                        // flag reported once a free value is found.
                        UserMode += IntConstants.GetInt(259812);
                    }
                }
                else
                {
                    // Selects the IsUserCodeState value by whether UserMode still equals this
                    // constant, that is, by whether any renumbering pass ran.
                    if (UserMode == IntConstants.GetInt(259816))
                    {
                        IsUserCodeState = IntConstants.GetInt(259820) != 0;
                        UserMode += IntConstants.GetInt(259824);
                    }
                    else
                    {
                        IsUserCodeState = IntConstants.GetInt(259828) != 0;
                    }
                    standardCode = DbValue;
                    existe = IntConstants.GetInt(259832) != 0;
                }
            } while (existe);
            return standardCode;
        }
        #endregion

        #region *** *** 用户权限 *** ***
        /// <summary>
        /// *** 用户权限 ***
        /// </summary>
        /// <param name="dbName">db名</param>
        /// <param name="loginID">登录ID</param>
        /// <param name="limits">权限标识</param>
        /// <returns>权限表(可以是空表)</returns>
        public DataTable GetUserLimits(string dbName, string loginID, string limits)
        {
            if ((string.IsNullOrEmpty(limits) ? 1 : 0) == IntConstants.GetInt(259868))
            {
                // One branch wraps limits with a prefix and a suffix after replacing its
                // separators, so a list of flags becomes one SQL fragment; the other uses a fixed
                // fragment instead.
                limits = string.Concat(StringTable.GetString(5095388), limits.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));
            }
            else
            {
                limits = StringTable.GetString(5095401);
            }
            // Only the login ID is escaped; limits goes into the format text unchanged.
            string so = string.Format(StringTable.GetString(5095422), limits, EscapeSqlValue(loginID));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), so).Tables[IntConstants.GetInt(259872)];
        }
        #endregion

        #region *** 客户单据编号 ***
        public string GetCustomerBillID(string DbName, string BTypeID, string AddType)
        {
            string IntegerID = "";
            // AddType selects which of two query endings follows the escaped bill type ID.
            if (string.Equals(AddType, StringTable.GetString(4367503)))
            {
                IntegerID = string.Concat(StringTable.GetString(5095918), EscapeSqlValue(BTypeID), StringTable.GetString(5096211));
            }
            else
            {
                IntegerID = string.Concat(StringTable.GetString(5095918), EscapeSqlValue(BTypeID), StringTable.GetString(5096318));
            }

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), IntegerID).Tables[IntConstants.GetInt(259900)];
            if (dt.Rows.Count > IntConstants.GetInt(259904))
            {
                // Reads one column of the first row; DBNull.ToString gives an empty string, as
                // does the no-rows branch.
                return dt.Rows[IntConstants.GetInt(259908)][StringTable.GetString(232795)].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

    }
}
