/*
 * Turns periodic promotion records into new promotion bills. ImportPeriodPromotionData queries
 * rows for a date range. For each row it gets a bill code from Holder117 and a fresh ID, then
 * builds and executes an insert from formatted SQL text. When that insert affects rows, it passes
 * the new ID and several row columns to InsertPromotionPtype and three other helpers.
 * GetNewBillCode builds a code string from a value read through SingletonHolder1145 or from
 * today's date. Every statement runs through the helper that SQLDBManger.getDbHelper returns for
 * the given database name.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 周期性促销单
        /// </summary>
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            // The query text comes from the string table and is filled with the end date in the
            // first slot and the start date in the second, both passed through EscapeSqlValue; the
            // dates are not parsed or validated here.
            string sql = string.Format(StringTable.GetString(3575078), EscapeSqlValue(endDate1), EscapeSqlValue(staDate));
            //取出周期性的数据
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(229552)];
            // These working strings live outside the loop but are reassigned for every row before
            // use, so nothing from one row leaks into the next.
            string sqlInsert = string.Empty;
            string startTime = string.Empty;//开始日期
            string endTime = string.Empty;//结束日期
            string remarks = string.Empty;//备注
            string newId = string.Empty;
            string title = string.Empty;

            // Rows are processed only when the count exceeds the configured threshold; otherwise
            // the else branch returns without writing anything.
            if (dt.Rows.Count > IntConstants.GetInt(229556))
            {
                for (int i = IntConstants.GetInt(229560); i < dt.Rows.Count; i += IntConstants.GetInt(229680))
                {
                    // The billCode argument is overwritten for each row with a new value from
                    // Holder117, so the value the caller passed is never used.
                    billCode = Holder117.Invoke(this, DBName);
                    newId = this.CreateNewID();
                    var row = dt.Rows[i];

                    //开始时间
                    DateTime date = Convert.ToDateTime(row[StringTable.GetString(691784)].ToString());
                    // Start and end cells are read as text and reparsed with Convert.ToDateTime;
                    // an empty or unparseable cell throws, ending the loop after earlier rows have
                    // already been inserted.
                    startTime = SingletonSentinel141.FormatDate(ref date, StringTable.GetString(29762));
                    //结束时间
                    date = Convert.ToDateTime(row[StringTable.GetString(691803)].ToString());
                    endTime = SingletonSentinel141.FormatDate(ref date, StringTable.GetString(29762));
                    remarks = StringTable.GetString(691818);

                    string titleFormat = StringTable.GetString(691859);
                    string titleName = row[StringTable.GetString(229574)].ToString();
                    date = Convert.ToDateTime(row[StringTable.GetString(691864)].ToString());
                    // The title joins a fixed prefix, the row's name column and a third date
                    // column formatted with a different pattern from the start and end dates.
                    title = string.Concat(titleFormat, titleName, SingletonSentinel141.FormatDate(ref date, StringTable.GetString(27814)));

                    string sqlFormat = StringTable.GetString(2214252);
                    // Every slot index comes from IntConstants and must match a placeholder in
                    // sqlFormat; a placeholder beyond the array length makes string.Format throw.
                    object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(229564));
                    args[IntConstants.GetInt(229568)] = newId;
                    char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(229576));
                    separators[IntConstants.GetInt(229580)] = (char)IntConstants.GetInt(229584);
                    // Only one segment of billCode is stored, after splitting on a single
                    // separator character; if the split yields fewer segments than that index, the
                    // indexer throws.
                    args[IntConstants.GetInt(229572)] = billCode.Split(separators)[IntConstants.GetInt(229588)];
                    // Only title and LoginId go through EscapeSqlValue; newId and the formatted
                    // dates are inserted as produced.
                    args[IntConstants.GetInt(229592)] = EscapeSqlValue(title);
                    args[IntConstants.GetInt(229596)] = EscapeSqlValue(LoginId);
                    int createIndex = IntConstants.GetInt(229600);
                    DateTime now = DateTime.Now;
                    // The creation time is rendered by InstanceHolder1172.ToText and then has one
                    // substring replaced before it goes into the statement.
                    args[createIndex] = InstanceHolder1172.ToText(ref now).Replace(StringTable.GetString(2186), StringTable.GetString(6467));
                    args[IntConstants.GetInt(229604)] = startTime;
                    args[IntConstants.GetInt(229608)] = endTime;
                    args[IntConstants.GetInt(229612)] = IntConstants.GetInt(229616);
                    args[IntConstants.GetInt(229620)] = remarks;
                    args[IntConstants.GetInt(229624)] = StringTable.GetString(693321);
                    args[IntConstants.GetInt(229628)] = StringTable.GetString(693338);
                    args[IntConstants.GetInt(229632)] = IntConstants.GetInt(229636);
                    args[IntConstants.GetInt(229640)] = StringTable.GetString(693355);
                    // This slot holds a DateTime object rather than text, so string.Format renders
                    // it with the current culture unless sqlFormat gives a format.
                    args[IntConstants.GetInt(229644)] = DateTime.Now;
                    sqlInsert = string.Format(sqlFormat, args);

                    // The formatted insert is wrapped into a longer batch by joining the pieces in
                    // index order, with newId and a second timestamp from SingletonHolder0503
                    // placed in between.
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(229648));
                    parts[IntConstants.GetInt(229652)] = sqlInsert;
                    parts[IntConstants.GetInt(229656)] = StringTable.GetString(693372);
                    parts[IntConstants.GetInt(229660)] = newId;
                    parts[IntConstants.GetInt(229664)] = StringTable.GetString(190214);
                    int dateIndex = IntConstants.GetInt(229668);
                    now = DateTime.Now;
                    parts[dateIndex] = SingletonHolder0503.ToText(ref now);
                    parts[IntConstants.GetInt(229672)] = StringTable.GetString(693514);
                    sqlInsert = string.Concat(parts);

                    // ExecuteNonQuery returns the affected row count, which decides below whether
                    // the follow-up inserts run.
                    int result = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlInsert);
                    // These columns are read for every row but are used only when the bill insert
                    // reported affected rows.
                    string ptypeids = row[StringTable.GetString(9615)].ToString();
                    string includePro = row[StringTable.GetString(693523)].ToString();
                    string incRetrial = row[StringTable.GetString(693548)].ToString();
                    string incOfferPrice = row[StringTable.GetString(693563)].ToString();
                    string incRePay = row[StringTable.GetString(230655)].ToString();
                    if (result > IntConstants.GetInt(229676))
                    {
                        // The four follow-up calls run in sequence, each with the same newId, the
                        // database name and one column value from the row.
                        this.InsertPromotionPtype(newId, ptypeids, includePro, DBName);
                        SingletonHolder132.Invoke(this, newId, incRetrial, DBName);
                        SelfHolder061.Invoke(this, newId, incOfferPrice, DBName);
                        SingletonHolder0494.Invoke(this, newId, incRePay, DBName);
                    }
                }
                // The boolean result is taken by comparing a constant with zero.
                return IntConstants.GetInt(229684) != 0;
            }
            else
            {
                return IntConstants.GetInt(229688) != 0;
            }
        }

        /// <summary>
        /// 生成周期性促销单号
        /// </summary>
        /// <returns>新单号</returns>
        internal string GetNewBillCode(string DBName)
        {
            string newBillCode = string.Empty;
            DataTable dt = SingletonHolder1145.Invoke(this, StringTable.GetString(70850), DBName);
            string count;
            string temp;
            DateTime now;
            string value;
            // A non-empty cell supplies the value from a constant offset onward; otherwise today's
            // date is formatted with the same pattern used for promotion start and end dates.
            if (!string.Equals(dt.Rows[IntConstants.GetInt(229692)][IntConstants.GetInt(229696)].ToString(), ""))
            {
                value = dt.Rows[IntConstants.GetInt(229700)][IntConstants.GetInt(229704)].ToString().Substring(IntConstants.GetInt(229708));
            }
            else
            {
                now = DateTime.Now;
                value = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
            }
            count = value;
            temp = string.Empty;

            // temp is built only when count equals the same string-table entry passed to
            // SingletonHolder1145; otherwise it stays empty.
            if (string.Equals(count, StringTable.GetString(70850)))
            {
                // count is split into a leading part and a remainder, which
                // SingletonHolder1065.ToInt32 converts to a number.
                string temp1 = count.Substring(IntConstants.GetInt(229712), IntConstants.GetInt(229716));
                int number = SingletonHolder1065.ToInt32(count.Substring(IntConstants.GetInt(229720)));
                string datePart = temp1;
                now = DateTime.Now;
                // If the leading part matches today's date, the number is incremented and padded
                // with a format pattern; otherwise today's date is joined with a fixed starting
                // suffix.
                if (string.Equals(datePart, SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27814))))
                {
                    number += IntConstants.GetInt(229724);
                    temp = SingletonHolder0104.Concat(temp1, Holder071.FormatInt(ref number, StringTable.GetString(693578)));
                }
                else
                {
                    now = DateTime.Now;
                    temp = SingletonHolder0104.Concat(SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27814)), StringTable.GetString(693595));
                }
            }
            // The prefix is added only when the table has more rows than the threshold, so
            // otherwise the method returns an empty string.
            if (dt.Rows.Count > IntConstants.GetInt(229728))
            {
                newBillCode = SingletonHolder0104.Concat(StringTable.GetString(693612), temp);
            }
            return newBillCode;
        }

        /// <summary>
        /// 插入促销商品
        /// </summary>
        /// <param name="billNumberID">单号ID</param>
        /// <param name="ptypeid">商品ID</param>
        /// <param name="price">价格</param>
        /// <param name="DBName">数据库</param>
        /// <returns>受影响的行数</returns>
        public int InsertPromotionPtype(string billNumberID, string ptypeid, string price, string DBName)
        {
            // The lookup is built by placing ptypeid between two fixed strings, so it must already
            // be in the form the query expects.
            string sql = string.Concat(StringTable.GetString(693621), ptypeid, StringTable.GetString(1928));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(229732)];

            string remark = string.Empty;
            string barCode = string.Empty;
            // With no qualifying lookup rows, remark and barCode stay empty and the insert below
            // still runs.
            if (dt.Rows.Count > IntConstants.GetInt(229736))
            {
                remark = dt.Rows[IntConstants.GetInt(229740)][StringTable.GetString(104475)].ToString();
                barCode = dt.Rows[IntConstants.GetInt(229744)][StringTable.GetString(104523)].ToString();
            }
            //整理促销商品 
            string sqlTemp = StringTable.GetString(742036);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(229748));
            args[IntConstants.GetInt(229752)] = billNumberID;
            args[IntConstants.GetInt(229756)] = price;
            args[IntConstants.GetInt(229760)] = remark;
            args[IntConstants.GetInt(229764)] = barCode;
            // This slot always receives an empty string.
            args[IntConstants.GetInt(229768)] = "";
            args[IntConstants.GetInt(229772)] = ptypeid;
            args[IntConstants.GetInt(229776)] = IntConstants.GetInt(229780);
            int dateIndex = IntConstants.GetInt(229784);
            DateTime now = DateTime.Now;
            args[dateIndex] = SingletonHolder0503.ToText(ref now);
            string sqlInset = string.Format(sqlTemp, args);
            // Returns the affected row count from ExecuteNonQuery.
            return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlInset);
        }
    }
}
