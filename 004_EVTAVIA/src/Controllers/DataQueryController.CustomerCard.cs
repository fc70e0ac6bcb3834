/*
 * Serves the customer card pages: the list and statistics actions query the object returned by
 * getWEBEditionName against DBName and return JSON. The statistics action also keeps its result
 * table in session state. The Excel export reads that session table, so GetCustomerCardStat must
 * run earlier in the same session. Week and GetWorkDay count the current month's working days from
 * a config switch and from database checks for work weekdays, holidays and adjusted days.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Globalization;

using System.Data;
using WLTGJ.DBUtility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// Parses the date text with Convert.ToDateTime and uses its DayOfWeek (Sunday is 0,
        /// Saturday is 6) as the index into the seven-entry table, returning the entry for that
        /// day.
        /// </summary>
        public string Week(string days)
        {
            string[] a = new string[] { "", "", "", "", "", "", "" };
            a[1] = "";
            a[2] = "";
            a[3] = "";
            a[4] = "";
            a[5] = "";
            a[6] = "";
            string[] k = a;

            string aa;
            aa = k[(int)Convert.ToDateTime(days).DayOfWeek];
            return aa;
        }


        public int GetWorkDay()
        {
            int i = 0;
            string Workday = Common.ConfigHelper.GetConfigInt(operatorCode, serverCode);
            // An empty setting skips the loop, so the method returns 0.
            if (Workday == "")
            {

            }
            else
            {
                // The current culture's short date is split on '/', with the first part taken as
                // the year and the second as the month, so this relies on a year-first date
                // format.
                string d = DateTime.Now.ToString("d");
                string[] ds = d.Split('/');
                int year = Common.StrFormat.GetInt(ds[0]);
                string month = ds[1];
                // Gives the loop bound, for example 29 for February of a leap year.
                int tDay = CultureInfo.CurrentCulture.Calendar.GetDaysInMonth(year, Common.StrFormat.GetInt(month));
                for (int j = 1; j <= tDay; j++)
                {
                    if (Workday == "1")
                    {
                        string tim = "";
                        // Days below 10 get a leading zero, so day 7 is written as "07".
                        if (j < 10)
                        {
                            tim = string.Concat(new string[]
                                {
						year.ToString(),
						" ",
						month,
						" 0",
						j.ToString()
                                });
                        }
                        else
                        {
                            tim = string.Concat(new string[]
                                {
                    year.ToString(),
                    " ",
                    month,
                    " ",
                    j.ToString()
                                });
                        }
                        string week = Week(tim);
                        // Worked cases: a work weekday that is neither a holiday nor an adjusted
                        // day adds 1. A work weekday that is both a holiday and an adjusted day
                        // nets -1. A non-work weekday that is an adjusted day adds 1.
                        if (DataBaseHelper.IsWorkWeek(operatorCode, week, serverCode))
                        {
                            if (DataBaseHelper.IsHoliday(operatorCode, tim, serverCode))
                            {
                            }
                            else
                            {
                                i++;
                            }
                            if (DataBaseHelper.IsAdjustDay(operatorCode, tim, serverCode))
                            {
                                i--;
                            }
                        }
                        else
                        {
                            if (DataBaseHelper.IsAdjustDay(operatorCode, tim, serverCode))
                            {
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // Any setting other than "1" overwrites i with 8 on every pass, so the
                        // result is 8.
                        i = 8;
                    }
                }
            }
            return i;
        }
        public ActionResult CustomerCard()
        {
            ViewBag.strDate = strDate;
            ViewBag.endDate = endDate;
            return View();
        }

        /// <summary>
        /// 寄存卡统计信息
        /// </summary>
        public ActionResult GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page)
        {
            try
            {
                int recordCount = 0;
                //获取数据并装换json字符串
                var dt = getWEBEditionName().GetCustomerCard(begindate, enddate, btypeid, loginid, pageSize, page, ref recordCount, DBName);
                ViewData[""] = dt;
                // recordCount was filled through ref by the query above and becomes the grid's
                // total.
                string result = DataToJson.DataTableToJsonForDataGrid(dt, recordCount);
                return Content(result);
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }

        }


        public ActionResult CustomerCardStat()
        {
            return View();
        }
        public ActionResult GetCustomerCardStat(string btypeid, string loginid, string begindate, string enddate)
        {
            DataTable counts = new DataTable();
            string sqlwhere = "";
            // Each non-empty filter appends a clause that starts with AND, with single quotes
            // doubled. Empty filters are left out, so a call with no filters passes an empty
            // string.
            if (string.IsNullOrEmpty(btypeid) == false)
            {
                sqlwhere += "AND bigTypeid ='" + btypeid.Replace("'", "''") + "' ";
            }
            if (string.IsNullOrEmpty(loginid) == false)
            {
                sqlwhere += "AND LoginID ='" + loginid.Replace("'", "''") + "' ";
            }
            if (string.IsNullOrEmpty(begindate) == false)
            {
                sqlwhere += "AND StorageTime >='" + begindate.Replace("'", "''") + "' ";
            }
            if (string.IsNullOrEmpty(enddate) == false)
            {
                sqlwhere += "AND StorageTime <='" + enddate.Replace("'", "''") + "' ";
            }
            // counts is filled through ref alongside the returned table.
            DataTable counttable = getWEBEditionName().GetCustomerCardStat(sqlwhere, ref counts, DBName);

            ViewBag.counts = counts;
            ViewBag.counttable = counttable;
            // Kept in the session for GetExcelCustomerCardStat, which reads it back under this
            // key.
            Session["counttable"] = counttable;
            

            return Content(DataToJson.DataTableToJson(counttable));
        }


        public FileResult GetExcelCustomerCardStat()
        {
            DataTable countBegin = DataToHScode.ToHScode((DataTable)Session["counttable"]);
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet0");
            // Row 0 holds the column names, and data row i goes to sheet row i+1. Every cell is
            // written as text through ToString.
            IRow firstRow = sheet.CreateRow(0);
            for (int i = 0; i < countBegin.Columns.Count; i++)
            {
                firstRow.CreateCell(i).SetCellValue(countBegin.Columns[i].ToString());
            }
            for (int i = 0; i < countBegin.Rows.Count; i++)
            {
                IRow nextRow = sheet.CreateRow(i + 1);
                for (int j = 0; j < countBegin.Columns.Count; j++)
                {
                    nextRow.CreateCell(j).SetCellValue(countBegin.Rows[i][j].ToString());
                }
            }
            MemoryStream ms = new MemoryStream();
            book.Write(ms);
            //Position = position 将此流的当前位置设置为给定值
            var s = ms.Seek(0, SeekOrigin.Begin);
            return File(ms, "application/vnd.ms-excel", "sheet.xls");
        }
    }
}
