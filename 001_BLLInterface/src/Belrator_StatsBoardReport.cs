/*
 * Answers dashboard report queries. Each public method picks a data helper from the request's
 * edition name and derives start and end date strings from the requested period relative to the
 * current clock. It then runs the matching helper query and wraps the result in a success
 * HashObject. Any exception inside a method is swallowed and turned into a failure HashObject, so
 * callers never see the exception itself. GetDtFind flattens the first row of a table into a
 * name-to-text dictionary for the instant-sum, buy and sale reports. The class keeps no state, and
 * each call reads DateTime.Now on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RALMEVEL.HashObject;
using Model.JsonClass;
using DBUtility.PhoneInterface;


namespace BLL.Interface
{
    /// <summary>
    /// 看板报表类
    /// </summary>
    public class Belrator_StatsBoardReport
    {
        #region 构造函数
        /// <summary>
        /// Does no setup, so an instance carries nothing between calls and any method can be called
        /// first.
        /// </summary>
        public Belrator_StatsBoardReport()
        {
        }
        #endregion

        #region 用于统计看板报表

        /// <summary>
        /// 查询即时统计报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {
            try
            {
                // The helper is resolved per call from model.EditionName; a null model throws
                // here, inside the try, and produces the failure result.
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                var Result = DBHelper.GetStatsBoardOfInstantSumReports(model);
                var HashReport = new Dictionary<string, object>();
                // Each entry of the helper's result is checked on its own, so one zero-valued
                // entry does not stop the others from being returned.
                foreach (var str in Result.Keys)
                {
                    var value = Result[str];
                    // A DataTable value passes through the first test without reaching
                    // Convert.ToDecimal; any other value is kept only when it converts to a
                    // non-zero decimal, so entries equal to 0 are left out of the report.
                    if (value is DataTable || Convert.ToDecimal(value) != Convert.ToDecimal(0))
                    {
                        // The kept value is cast to DataTable and reduced by GetDtFind to its
                        // first row's even-indexed columns; an exception thrown here is caught
                        // below and the whole call returns failure.
                        HashReport.Add(str, GetDtFind((DataTable)value));
                    }
                }
                // The empty strings fill the two message slots on success; only the dictionary
                // carries data.
                return new HashObject(Belrator.成功, "", "", HashReport);
            }
            catch (Exception)
            {
                // The exception is discarded, so every failure looks the same to the caller: the
                // query-failed text in both message slots and an empty string as data.
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// 获取采购报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // The clock is read once, so start and end are both derived from the same instant
                // even if the call spans midnight.
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                // Period is compared case-sensitively; a value other than "day", "month" or "year"
                // leaves both bounds as empty strings, and those are passed to the helper
                // unchanged.
                if (model.Period == "day")
                {
                    strDateAdd = nowTime.ToString("yyyy-MM-dd");
                    strDateTo = nowTime.ToString("yyyy-MM-dd");
                }
                else if (model.Period == "month")
                {
                    // The month bounds come from DateTimeClass in "yyyy-MM-dd" form, written
                    // through the ref arguments.
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "year")
                {
                    // For "year" the bounds are month strings, not days: in December the current
                    // month is kept as start and AddMonths(1) rolls the end into January of the
                    // next year.
                    strDateAdd = nowTime.ToString("yyyy-MM");
                    DateTime d = nowTime.AddMonths(1);
                    strDateTo = d.ToString("yyyy-MM");
                }
                // The helper's table is flattened by GetDtFind, so only its first row and columns
                // 0, 2, 4 and so on reach the caller.
                return new HashObject(Belrator.成功, "", "", GetDtFind(DBHelper.GetStatsBoardOfBuyReport(model, strDateAdd, strDateTo)));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }

        /// <summary>
        /// 获取采购报表折线图
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                DateTime dt;
                // Unlike the buy report, any period other than "day" or "year" (including "month")
                // falls to the yearly branch below.
                if (model.Period == "day")
                {
                    // AddDays(0) leaves the date unchanged, so the window runs from today to seven
                    // days ahead, both as "yyyy-MM-dd".
                    dt = nowTime.AddDays(0);
                    strDateAdd = dt.ToString("yyyy-MM-dd");
                    dt = nowTime.AddDays(7);
                    strDateTo = dt.ToString("yyyy-MM-dd");
                }
                else if (model.Period == "year")
                {
                    // As in the buy report, "year" yields the current and next month as "yyyy-MM".
                    strDateAdd = nowTime.ToString("yyyy-MM");
                    dt = nowTime.AddMonths(1);
                    strDateTo = dt.ToString("yyyy-MM");
                }
                else
                {
                    // The fallback uses bare years: the current year as start and the following
                    // year as end, both as "yyyy".
                    strDateAdd = nowTime.ToString("yyyy");
                    dt = nowTime.AddYears(1);   //获取下个年份时间
                    strDateTo = dt.ToString("yyyy");
                }
                // The trailing "0" is the only thing that separates this query from the sales
                // trend, which calls the same helper method with "1".
                var Result = DBHelper.GetStatsBoardOfBuyTrendReport(model, strDateAdd, strDateTo, "0");
                return new HashObject(Belrator.成功, "", "", Result);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// 获取销售报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfSaleReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                // Same period handling as GetStatsBoardOfBuyReport; only the helper query differs.
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                if (model.Period == "day")
                {
                    strDateAdd = nowTime.ToString("yyyy-MM-dd");
                    strDateTo = nowTime.ToString("yyyy-MM-dd");
                }
                else if (model.Period == "month")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "year")
                {
                    strDateAdd = nowTime.ToString("yyyy-MM");
                    DateTime d = nowTime.AddMonths(1);
                    strDateTo = d.ToString("yyyy-MM");
                }
                return new HashObject(Belrator.成功, "", "", GetDtFind(DBHelper.GetStatsBoardOfSaleReport(model, strDateAdd, strDateTo)));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// 获取销售报表折线图
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfSaleTrendReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                DateTime dt;
                if (model.Period == "day")
                {
                    dt = nowTime.AddDays(0);
                    strDateAdd = dt.ToString("yyyy-MM-dd");
                    dt = nowTime.AddDays(7);
                    strDateTo = dt.ToString("yyyy-MM-dd");
                }
                else if (model.Period == "year")
                {
                    strDateAdd = nowTime.ToString("yyyy-MM");
                    dt = nowTime.AddMonths(1);
                    strDateTo = dt.ToString("yyyy-MM");
                }
                else
                {
                    strDateAdd = nowTime.ToString("yyyy");
                    dt = nowTime.AddYears(1);   //获取下个年份时间
                    strDateTo = dt.ToString("yyyy");
                }
                // Calls the buy trend helper method with the flag "1" instead of "0"; the date
                // windows above match GetStatsBoardOfBuyTrendReport line for line.
                var Result = DBHelper.GetStatsBoardOfBuyTrendReport(model, strDateAdd, strDateTo, "1");
                return new HashObject(Belrator.成功, "", "", Result);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// 获取基本信息统计报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfARAPTotalReport(GetStatsBoardOfInstantSumReportsObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // No date range is derived here; the helper's result is returned without being
                // flattened.
                return new HashObject(Belrator.成功, "", "", DBHelper.GetStatsBoardOfARAPTotalReport(model));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// B类客户销售额排行数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfBTypeSaleTopReport(GetStatsBoardOfInstantSumReportsObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                string StrDate;
                DateTime nowTime = DateTime.Now;
                // AddMonths(0) leaves the time unchanged, so StrDate is simply today's date as
                // "yyyy-MM-dd".
                nowTime = nowTime.AddMonths(0);
                StrDate = nowTime.ToString("yyyy-MM-dd");
                return new HashObject(Belrator.成功, "", "", DBHelper.GetStatsBoardOfBTypeSaleTopReport(model, StrDate));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// 客户销售额排行
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfPTypeSaleTopReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                DateTime dt;
                // Only "year", "quarter" and "halfaYear" set bounds; any other period sends two
                // empty strings to the helper.
                if (model.Period == "year")
                {
                    // "year" covers twelve months, counting back eleven from the current one: in
                    // month 3, start is month 4 of the previous year and end is month 3 of this
                    // year, both as "yyyy-MM".
                    dt = nowTime.AddMonths(-11);
                    strDateAdd = dt.ToString("yyyy-MM");
                    strDateTo = nowTime.ToString("yyyy-MM");
                }
                else if (model.Period == "quarter")
                {
                    // 获取本季度的最后一个月
                    dt = nowTime.AddMonths(2 - (nowTime.Month - 1) % 3);
                    // The offset 2 - (Month - 1) % 3 moves to the quarter's third month: in May,
                    // (5 - 1) % 3 = 1, so AddMonths(1) gives June, and strDateTo keeps only
                    // "yyyy-06".
                    strDateTo = dt.ToString("yyyy-MM");
                    // Parsing the month-only string yields the first day of that month, which
                    // drops the original day number.
                    dt = DateTime.Parse(strDateTo);
                    // Going back two months from the quarter's first day of its last month lands
                    // on the first day of the quarter, e.g. June 1 becomes April 1; AddDays(0)
                    // below changes nothing.
                    dt = dt.AddMonths(-2);
                    dt = dt.AddDays(0);
                    // The start is kept as a full "yyyy-MM-dd" date while the end stays "yyyy-MM",
                    // so the helper receives the two bounds in different forms.
                    strDateAdd = dt.ToString("yyyy-MM-dd");
                }
                else if (model.Period == "halfaYear")
                {
                    // Six months up to and including the current one, in "yyyy-MM" form.
                    dt = nowTime.AddMonths(-5);
                    strDateAdd = dt.ToString("yyyy-MM");
                    strDateTo = nowTime.ToString("yyyy-MM");
                }
                var Result = DBHelper.GetStatsBoardOfPTypeSaleTopReport(model, strDateAdd, strDateTo);
                return new HashObject(Belrator.成功, "", "", Result);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }

        /// <summary>
        /// 流失/沉默客户数量(-2 流失 -3 沉默)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfLossCustomerReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                DataTable dt = new DataTable();
                LossCustomerReportObject loss = new LossCustomerReportObject();
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // A BaseInterfaceBLL is created per call only to run the id-to-name replacement on
                // the result table.
                BaseInterfaceBLL BLL = new BaseInterfaceBLL();
                DateTime nowTime = DateTime.Now;
                // model.Body serves three roles: both date bounds take its raw text, and the
                // branch below also parses it as an integer, so a non-numeric Body throws and
                // returns failure.
                loss.BillFromBillDate = model.Body;
                loss.BillToBillDate = model.Body;
                // These request fields are fixed constants rather than values taken from the
                // incoming model.
                loss.ComboID = "-1";
                loss.strUser = "138";
                //流失客户
                if (int.Parse(model.Body) == 1)
                {
                    loss.DeteType = "-2";
                }
                //沉默客户
                else
                {
                    loss.DeteType = "-3";
                }
                // RecordCounts and IsWLTAPP are set to 1 on every call; no branch varies them.
                loss.RecordCounts = 1;
                loss.IsWLTAPP = 1;

                // The helper's table replaces the empty one created above, so that earlier
                // instance is never read.
                dt = DBHelper.LossCustomerReport(loss);
                // The id columns of the result are replaced with display names before the table is
                // returned, using column settings taken from Belrator constants.
                dt = BLL.IDReplaceName(dt, Belrator.代替名称id列_目标数据中表的获取数据库, Belrator.origin_c097ef187ae2384b61191ed57e67b649, Belrator.first_c097ef187ae2384b61191ed57e67b649);
                return new HashObject(Belrator.成功, "", "", dt);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }

        /// <summary>
        /// 当日销售数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                string strDateAddPre = "";
                string strDateToPre = "";
                // Each branch fills two ranges, the current period and the one before it, and the
                // helper receives both; an unmatched period leaves all four strings empty.
                if (model.Period == "day")
                {
                    // 获取今天的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Day, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一天 的 时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpDay, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);

                }
                else if (model.Period == "month")
                {
                    // 获取本月的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一月的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpMonth, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);
                }
                else if (model.Period == "year")
                {
                    // 获取全年的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Year, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一年
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpYear, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);
                }

                // The current range is passed first and the previous range second, matching the
                // helper's parameter order.
                return new HashObject(Belrator.成功, "", "", DBHelper.GetStatsBoardOfSaleDataReport(model, strDateAdd, strDateTo, strDateAddPre, strDateToPre));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }

        /// <summary>
        /// 当日回款数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfBusinessAccountReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                string strDateAddPre = "";
                string strDateToPre = "";
                // Period handling is identical to GetStatsBoardOfSaleDataReport; only the helper
                // query differs.
                if (model.Period == "day")
                {
                    // 获取今天的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Day, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一天 的 时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpDay, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);

                }
                else if (model.Period == "month")
                {
                    // 获取本月的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一月的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpMonth, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);
                }
                else if (model.Period == "year")
                {
                    // 获取全年的时间
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Year, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                    //前一年
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.UpYear, "yyyy-MM-dd", ref strDateAddPre, ref strDateToPre);
                }

                // As with the sales data, the current and previous ranges are passed in that
                // order.
                return new HashObject(Belrator.成功, "", "", DBHelper.GetStatsBoardOfBusinessAccountReport(model, strDateAdd, strDateTo, strDateAddPre, strDateToPre));
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// E类客户回访报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfETypeVisitReport(GetStatsBoardOfETypeVistReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                // A single range is built here with no comparison period; an unmatched period
                // sends two empty strings.
                if (model.Period == "day")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Day, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "month")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "year")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Year, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                // The model is passed through to the helper together with the computed range, and
                // the helper's result is returned without being flattened.
                var Result = DBHelper.GetStatsBoardOfETypeVistReport(model, strDateAdd, strDateTo);
                return new HashObject(Belrator.成功, "", "", Result);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }
        /// <summary>
        /// E类客户销售报表  按照销售人员统计  按照客户类别统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model)
        {
            try
            {
                var DBHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DateTime nowTime = DateTime.Now;
                string strDateAdd = "";
                string strDateTo = "";
                // Same day, month and year ranges as the E-type visit report, all produced by
                // DateTimeClass.
                if (model.Period == "day")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Day, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "month")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Month, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                else if (model.Period == "year")
                {
                    DateTimeClass.GetDateFormat(DateTimeClass.GetDateEnum.Year, "yyyy-MM-dd", ref strDateAdd, ref strDateTo);
                }
                var Result = DBHelper.GetStatsBoardOfETypeSaleReport(model, strDateAdd, strDateTo);
                return new HashObject(Belrator.成功, "", "", Result);
            }
            catch (Exception)
            {
                return new HashObject(Belrator.失败, Belrator.查询失败, Belrator.查询失败, "");
            }
        }

        /// <summary>
        /// 给字段赋值
        /// </summary>
        /// <param name="dt"></param>
        public Dictionary<string, object> GetDtFind(System.Data.DataTable dt)
        {
            // A new dictionary is built on every call, so callers may change it without affecting
            // other reports.
            var result = new Dictionary<string, object>();

            // An empty table gives an empty dictionary; a null table throws, and the calling
            // method's catch turns that into failure.
            if (dt.Rows.Count > 0)
            {
                // The index advances by two, so only columns 0, 2, 4 and so on are read: a table
                // with columns A, B, C yields keys A and C.
                for (int i = 0; i < dt.Columns.Count; i += 2)
                {
                    // Only row 0 is read, and each cell becomes text via ToString, so numbers and
                    // DBNull both arrive as strings.
                    result.Add(dt.Columns[i].ToString(), dt.Rows[0][i].ToString());
                }
            }
            return result;
        }


        #endregion
    }
}
