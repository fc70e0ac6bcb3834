/*
 * Counts the working days of the current month from attendance settings in the database named by
 * DBName, and builds the filtered, paged attendance query. GetWorkDay reads the attendance mode
 * through GetCyclePeriod, then walks every day of the month. For each day it builds a date string,
 * turns it into a weekday name with GetWeekdayName, and adjusts a running total using ifdate and
 * IsWeekMatch. Every lookup opens its own query through the helper that getDbHelper returns for
 * DBName, so one GetWorkDay call runs several queries per day. GetAttendanceList shares no state
 * with the others; it runs a count query and a page query over the same filter text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using System.Net.Mail;
using System.Net.Sockets;
using DBUtility.WEBEditionName;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 获取工作日 int GetWorkDay
        /// <summary>
        /// 获取工作日
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int GetWorkDay(string DBName)
        {
            // The running total starts from a looked-up constant; if the loop never adds to it,
            // this starting value is returned.
            int txcount = IntConstants.GetInt(226876);
            //考勤类型
            string kqms = this.GetCyclePeriod(DBName);
            // GetCyclePeriod returns this same string when its query finds no rows, so an unset
            // mode skips the counting and returns the starting total.
            if (string.Equals(kqms, StringTable.GetString(70850)))
            {
            }
            else
            {
                string m = string.Empty;
                int day;
                string years;

                //月份(周期)
                DateTime dtyms = DateTime.Now;
                // The current date is formatted with a stored pattern and split on a one-character
                // separator, and two of the resulting pieces become the day and years values.
                m = SingletonSentinel141.FormatDate(ref dtyms, StringTable.GetString(614739));
                string n = m.ToString();
                char[] c = CharArrayFactory.CreateCharArray(IntConstants.GetInt(226880));
                c[IntConstants.GetInt(226884)] = (char)IntConstants.GetInt(226888);
                string[] sn = n.Split(c);
                // The parse runs on a chosen split piece, so a pattern that yields fewer pieces
                // makes this index throw.
                day = SingletonHolder1065.ParseInt(sn[IntConstants.GetInt(226892)]);
                years = sn[IntConstants.GetInt(226896)];

                // Calendar.GetDaysInMonth takes the year first and the month second, so the number
                // held in day is passed as the year and the parsed years text as the month. For
                // example, a 30-day month gives cutdate 30.
                int cutdate = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(day, SingletonHolder1065.ParseInt(years));
                // The loop keeps going while the flag "i is past cutdate" (1 or 0) equals the
                // looked-up constant, stepping i by another constant.
                for (int i = IntConstants.GetInt(226900); (i > cutdate ? 1 : 0) == IntConstants.GetInt(226976); i += IntConstants.GetInt(226972))
                {
                    // The mode text is tested by substring, not equality, so any mode containing
                    // the stored marker takes the per-day counting path.
                    if (kqms.Contains(StringTable.GetString(248)))
                    {
                        //数据是分周期存的
                        string tid = "";
                        // Both branches join day, separator, years, a fourth piece and i. They
                        // differ only in the fourth piece, chosen by whether i is below a constant
                        // threshold.
                        if (i < IntConstants.GetInt(226904))
                        {
                            string[] att = StringArrayFactory.CreateStringArray(IntConstants.GetInt(226908));
                            att[IntConstants.GetInt(226912)] = SingletonHolder0116.ToStringFromRef(ref day);
                            att[IntConstants.GetInt(226916)] = StringTable.GetString(6467);
                            att[IntConstants.GetInt(226920)] = years;
                            att[IntConstants.GetInt(226924)] = StringTable.GetString(614754);
                            att[IntConstants.GetInt(226928)] = SingletonHolder0116.ToStringFromRef(ref i);
                            tid = string.Concat(att);
                        }
                        else
                        {
                            string[] cc = StringArrayFactory.CreateStringArray(IntConstants.GetInt(226932));
                            cc[IntConstants.GetInt(226936)] = SingletonHolder0116.ToStringFromRef(ref day);
                            cc[IntConstants.GetInt(226940)] = StringTable.GetString(6467);
                            cc[IntConstants.GetInt(226944)] = years;
                            cc[IntConstants.GetInt(226948)] = StringTable.GetString(6467);
                            cc[IntConstants.GetInt(226952)] = SingletonHolder0116.ToStringFromRef(ref i);
                            tid = string.Concat(cc);
                        }

                        // The weekday name computed from tid is what gets passed to Exists,
                        // despite the variable name.
                        string sql = this.GetWeekdayName(tid);
                        if (ExistenceChecker.Exists(this, sql, DBName))
                        {
                            // Inside the Exists branch, a day that ifdate rejects adds one
                            // constant, and a day matched by IsWeekMatch adds another. A single
                            // day can therefore add both.
                            if (this.ifdate(tid, DBName))
                            {
                            }
                            else
                            {
                                txcount += IntConstants.GetInt(226956);
                            }
                            if (this.IsWeekMatch(tid, DBName))
                            {
                                txcount += IntConstants.GetInt(226960);
                            }
                        }
                        else
                        {
                            // When Exists fails, only the IsWeekMatch result can raise the total,
                            // using a third constant.
                            if (this.IsWeekMatch(tid, DBName))
                            {
                                txcount += IntConstants.GetInt(226964);
                            }
                        }
                    }
                    else
                    {
                        // Outside the per-day mode the total is overwritten, not added to, on
                        // every pass, so the method returns this constant whenever the month has
                        // at least one loop pass.
                        txcount = IntConstants.GetInt(226968);
                    }
                }
            }
            return txcount;
        }
        #endregion
        #region 判断时间是否是平时日期 bool ifdate
        /// <summary>
        /// 判断时间是否是平时日期
        /// </summary>
        /// <param name="weeks">要判断的日期</param>
        /// <returns></returns>
        public override bool ifdate(string weeks, string DBName)
        {
            // The result stays at its looked-up default when the query returns no rows past the
            // threshold.
            bool isdate = IntConstants.GetInt(226980) != 0;
            // The query wraps the EscapeSql-processed date string between two stored fragments.
            string sql = string.Concat(StringTable.GetString(614759), EscapeSql(weeks), StringTable.GetString(614901));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(226984)];
            if (dt.Rows.Count > IntConstants.GetInt(226988))
            {
                // The chosen cell is compared as text with the same string that GetCyclePeriod
                // uses as its default, and the comparison picks one of two stored booleans.
                if (string.Equals(dt.Rows[IntConstants.GetInt(226992)][IntConstants.GetInt(226996)].ToString(), StringTable.GetString(70850)))
                {
                    isdate = IntConstants.GetInt(227000) != 0;
                }
                else
                {
                    isdate = IntConstants.GetInt(227004) != 0;
                }
            }
            return isdate;
        }
        #endregion
        #region 判断是周几 bool IsWeekMatch
        /// <summary>
        /// 判断是周几
        /// </summary>
        /// <param name="weeks">对应周几</param>
        /// <returns></returns>
        public override bool IsWeekMatch(string weeks, string DBName)
        {
            bool isdate = IntConstants.GetInt(227008) != 0;
            // The query is fixed and does not use weeks; weeks only matters in the containment
            // test below.
            string sql = StringTable.GetString(614934);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(227012)];
            if (dt.Rows.Count > IntConstants.GetInt(227016))
            {
                // The match uses Contains, so any substring of the cell's text counts. GetWorkDay
                // passes its built date string here.
                if (dt.Rows[IntConstants.GetInt(227020)][IntConstants.GetInt(227024)].ToString().Contains(weeks))
                {
                    isdate = IntConstants.GetInt(227028) != 0;
                }
                else
                {
                    isdate = IntConstants.GetInt(227032) != 0;
                }
            }
            return isdate;
        }
        #endregion
        #region 获取周 string GetWeekdayName
        /// <summary>
        /// 获取周
        /// </summary>
        /// <param name="days">被获得日期</param>
        /// <returns></returns>
        public override string GetWeekdayName(string days)
        {
            // The array is filled slot by slot with stored names, and the array's size comes from
            // a constant.
            string[] str = StringArrayFactory.CreateStringArray(IntConstants.GetInt(227036));
            str[IntConstants.GetInt(227040)] = StringTable.GetString(615037);
            str[IntConstants.GetInt(227044)] = StringTable.GetString(615042);
            str[IntConstants.GetInt(227048)] = StringTable.GetString(615047);
            str[IntConstants.GetInt(227052)] = StringTable.GetString(615052);
            str[IntConstants.GetInt(227056)] = StringTable.GetString(615057);
            str[IntConstants.GetInt(227060)] = StringTable.GetString(615062);
            str[IntConstants.GetInt(227064)] = StringTable.GetString(615067);
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read, so callers must pass a parseable date.
            DateTime date = Convert.ToDateTime(days);
            // The integer value of the GetDayOfWeek result is used directly as the array index. A
            // value outside the filled slots throws IndexOutOfRangeException.
            return str[Convert.ToInt32(SelfHolder0252.GetDayOfWeek(ref date))];
        }
        #endregion
        #region 获取周期 string GetCyclePeriod
        /// <summary>
        /// 获取周期
        /// </summary>
        /// <returns></returns>
        public override string GetCyclePeriod(string DBName)
        {
            // This string is the fallback returned when the settings query yields no rows past the
            // threshold.
            string kqms = StringTable.GetString(70850);
            string sql = StringTable.GetString(615072);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql.ToString()).Tables[IntConstants.GetInt(227068)];
            if (dt.Rows.Count > IntConstants.GetInt(227072))
            {
                // Only one chosen cell of one row is read; any other rows are ignored.
                kqms = dt.Rows[IntConstants.GetInt(227076)][IntConstants.GetInt(227080)].ToString();
            }
            return kqms;
        }
        #endregion
        #region 获取考勤列表 DataTable GetAttendanceList
        /// <summary>
        /// 获取考勤列表
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="employee">人员</param>
        /// <param name="zt">考勤状态</param>
        /// <param name="pagesize">每页行数</param>
        /// <param name="page">第几页</param>
        /// <param name="count">总行数</param>
        /// <returns></returns>
        public override DataTable GetAttendanceList(string starttime, string endtime, string employee, string zt, string rg, int pagesize, int page, ref int count, string cusname, string DBName)
        {
            string sql = string.Empty;
            // With no start time, a looked-up constant decides the branch. Otherwise the branch
            // depends on whether the empty-end-time flag equals another constant. When taken, the
            // escaped start and end times are wrapped in stored fragments and placed at the front
            // of the filter text.
            if ((string.IsNullOrEmpty(starttime) ? IntConstants.GetInt(227088) : ((string.IsNullOrEmpty(endtime) ? 1 : 0) == IntConstants.GetInt(227084) ? 1 : 0)) != 0)
            {
                string[] cc = StringArrayFactory.CreateStringArray(IntConstants.GetInt(227092));
                cc[IntConstants.GetInt(227096)] = sql;
                cc[IntConstants.GetInt(227100)] = StringTable.GetString(615171);
                cc[IntConstants.GetInt(227104)] = EscapeSql(starttime).ToString();
                cc[IntConstants.GetInt(227108)] = StringTable.GetString(237335);
                cc[IntConstants.GetInt(227112)] = EscapeSql(endtime).ToString();
                cc[IntConstants.GetInt(227116)] = StringTable.GetString(7386);
                sql = string.Concat(cc);
            }
            // Each optional filter is appended only when its emptiness flag equals the looked-up
            // constant, so the filter text grows in the order employee, status, customer name.
            if ((string.IsNullOrEmpty(employee) ? 1 : 0) == IntConstants.GetInt(227120))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(615274), EscapeSql(employee), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(zt) ? 1 : 0) == IntConstants.GetInt(227124))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(2920642), EscapeSql(zt), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(cusname) ? 1 : 0) == IntConstants.GetInt(227128))
            {
                // The customer-name condition uses a different closing fragment from the employee
                // and status conditions.
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(519046), EscapeSql(cusname), StringTable.GetString(47756));
            }

            // The first query wraps the whole filter text in stored fragments. Its row count
            // becomes the total that is handed back through count.
            string strSql = string.Concat(StringTable.GetString(629590), sql, StringTable.GetString(3568505));
            //读取数据
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(227132)];
            // The total is taken from the rows actually returned, so every matching row is loaded
            // just to be counted.
            count = dt.Rows.Count;
            string[] s = StringArrayFactory.CreateStringArray(IntConstants.GetInt(227136));
            s[IntConstants.GetInt(227140)] = StringTable.GetString(3568675);
            s[IntConstants.GetInt(227144)] = sql;
            s[IntConstants.GetInt(227148)] = StringTable.GetString(3569603);
            // The lower bound of the page is page plus a constant offset, so page acts as a row
            // offset rather than a page number.
            int ki = page + IntConstants.GetInt(227156);
            s[IntConstants.GetInt(227152)] = SingletonHolder0116.ToStringFromRef(ref ki);
            s[IntConstants.GetInt(227160)] = StringTable.GetString(514326);
            // The upper bound is page plus pagesize. With page 20 and pagesize 10, it yields 30.
            ki = page + pagesize;
            s[IntConstants.GetInt(227164)] = SingletonHolder0116.ToStringFromRef(ref ki);
            string sqlString = string.Concat(s);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlString).Tables[IntConstants.GetInt(227168)];
        }
        #endregion

    }
}
