/*
 * Business-layer facade for salesperson visit (拜访) and sales-plan queries. Most methods resolve a
 * BasePhoneInterface for the given edition name through
 * PhoneInterfaceManger.getPhoneInterfaceVersion and pass their arguments to the method of the same
 * name on it. GetXuyifang and GetWeifang fetch the whole result set and cut a ten-row page from it
 * with the inherited GetPageTable. The two customer-visit statistics methods skip the edition
 * lookup, query Belrator_UserKaoQin directly and wrap totals and rows in a HashObject. The class
 * holds no fields, so calls share no state and may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using Model;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
using Model.JsonClass;
using Newtonsoft.Json;

namespace BLL.Interface
{
    /// <summary>
    /// 销售计划
    /// </summary>
    public class Belrator_EmBaiCusPlann : BaseInterfaceBLL
    {

        public Belrator_EmBaiCusPlann()
        {

        }

        //获取拜访数据
        public DataTable GetBaiFangData(string DbName, string EditionName, string Btypeid)
        {
            // Picks the implementation for this edition; unlike the sibling methods, the edition
            // name is also passed on as an argument.
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Copy() gives the caller a separate table with the same schema and rows, so later
            // changes to it leave the table the interface returned untouched.
            return bpi.GetBaiFangData(DbName, EditionName, Btypeid).Copy();
        }

        //销售报表
        public DataTable GetBaiFangSaleReport(string DbName, string EditionName, string Btypeid, string begindate, string enddate)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bpi.GetBaiFangSaleReport(DbName, Btypeid, begindate, enddate).Copy();
        }

        //拜访客户详情
        public DataTable GetBaiFangCusinfo(string DbName, string EditionName, string Btypeid)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Unlike the neighbouring methods, the table is returned without Copy(), so the caller
            // gets the interface's own instance.
            return bpi.GetBaiFangCusinfo(DbName, Btypeid);
        }

        //拜访完成率
        public DataTable GetBaiFangLv(string DbName, string EditionName, string eid, string bdate, string edate)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bpi.GetBaiFangLv(DbName, eid, bdate, edate).Copy();
        }

        //续一访
        public DataTable GetXuyifang(string EditionName, string ename, string edate, string CountNub, string DbName)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi =
                   DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            DataTable dt = new DataTable();


            // The query returns every matching row; paging happens below, in memory.
            dt = bpi.GetXuyifang(ename, edate, DbName);

            int intotal = dt.Rows.Count;
            // CountNub is the 1-based page number from the client; Convert.ToInt32 throws
            // FormatException on text that is not an integer.
            int uiment=Convert.ToInt32(CountNub);
            int canshu1;
            if (uiment== 1)
            {
                canshu1 = 0;
            }
            else
            {
                // Row count a later page needs before it is served: 10*(n-2)+1+5, which is 10n-14.
                // Page 2 gives 6 and page 3 gives 16. With 12 rows, page 3 has a threshold of 16 >
                // 12 and comes back empty, while page 2 (6 ≤ 12) is cut normally.
                canshu1 = ((10 * (uiment - 2)) + 1) + 5;
            }

            // Page 1 has a threshold of 0 and so always reaches GetPageTable, even for an empty
            // result.
            if (canshu1 > intotal)
            {
                return new DataTable();
            }
            else
            {
                // Turns the 1-based page into the zero-based index GetPageTable takes, with 10
                // rows per page.
                return GetPageTable(dt, Convert.ToInt32(CountNub) - 1, 10);
            }

        }


        //未访
        public DataTable GetWeifang(string EditionName, string ename, string edate, string CountNub, string DbName)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi =
                   DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            DataTable dt = new DataTable();


            dt = bpi.GetWeifang(ename, edate, DbName);
            // There is no row-count check here as in GetXuyifang; page n maps to zero-based index
            // n-1 with 10 rows per page, and whatever GetPageTable yields is returned.
            dt = GetPageTable(dt, Convert.ToInt32(CountNub) - 1, 10);



            return dt;

        }
        #region 拜访计划

        /// <summary>
        /// 拜访计划
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="LoginID">业务员编号</param>
        /// <param name="LoginName">业务员名称</param>
        /// <param name="BillDate">拜访计划时间</param>
        /// <param name="BillNumberID">账套ID</param>
        /// <param name="Name">计划名称(暂不设置)</param>
        /// <param name="Comment">备注讯息(暂不设置)</param>
        /// <param name="VisitPlan">拜访客户</param>
        public string VisitPlan(string DbName, string EditionName, string LoginID, string LoginName, string BillDate, string BillNumberID, string Name, string Comment, List<Model.JsonClass.VisitPlan> VisitPlan)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Hands the whole plan, including the list of customers to visit, to the edition's
            // implementation and returns its string result unchanged.
            return bpi.VisitPlan(DbName, LoginID, LoginName, BillDate, BillNumberID, Name, Comment, VisitPlan);
        }
        #endregion

        #region 客户拜访统计
        public HashObject GetCustomerVisitReportByUser(GetCustomerVisitReportModel model)
        {
            // Uses the DAL class directly instead of the edition lookup, so no edition name takes
            // part in this report.
            DBUtility.PhoneInterface.Belrator_UserKaoQin dal = new DBUtility.PhoneInterface.Belrator_UserKaoQin();
            HashObject result = new HashObject();
            DataTable statistics = dal.GetCustomerVisitReportByUser(model);
            if (statistics.Rows.Count > 0)
            {
                // Share of ZM not covered by ZO, as a percentage: (sum ZM - sum ZO) / sum ZM *
                // 100. With a ZM total of 20 and a ZO total of 5 this is 15/20*100 = 75. Compute
                // runs again for each sum rather than being cached.
                double num = (Convert.ToDouble(statistics.Compute("sum(ZM)", "").ToString()) - Convert.ToDouble(statistics.Compute("sum(ZO)", "").ToString())) / Convert.ToDouble(statistics.Compute("sum(ZM)", "").ToString()) * 100;
                // The percentage goes out as fixed-point text. When both sums are 0 the division
                // is 0/0 and yields NaN, whose text is replaced by the FAULT code. A zero ZM with
                // a non-zero ZO gives an infinity, which this replacement leaves as it is.
                result.Add("statistics", num.ToString("F").Replace("NaN", HTTP_RESULT.FAULT));
                result.Add("ZM", statistics.Compute("sum(ZM)", "").ToString());
                result.Add("ZN", statistics.Compute("sum(ZN)", "").ToString());
                result.Add("ZO", statistics.Compute("sum(ZO)", "").ToString());
                result.Add("data", statistics);
            }
            else
            {
                // With no rows, every summary key carries the FAULT code instead of a number, and
                // the empty table still goes out under data, so clients see the same keys either
                // way.
                result.Add("statistics", HTTP_RESULT.FAULT);
                result.Add("ZM", HTTP_RESULT.FAULT);
                result.Add("ZN", HTTP_RESULT.FAULT);
                result.Add("ZO", HTTP_RESULT.FAULT);
                result.Add("data", statistics);
            }
            // The outer code is SUCCESS in both branches; only the FAULT values inside result mark
            // an empty report.
            return new HashObject(HTTP_RESULT.SUCCESS, "", "", result);
        }
        public HashObject GetCustomerVisitReportByBType(GetCustomerVisitReportModel model)
        {
            DBUtility.PhoneInterface.Belrator_UserKaoQin dal = new DBUtility.PhoneInterface.Belrator_UserKaoQin();
            HashObject result = new HashObject();
            // Same report shape as GetCustomerVisitReportByUser, taken from the DAL's per-BType
            // query; the summary steps below match it line for line.
            DataTable statistics = dal.GetCustomerVisitReportByBType(model);
            if (statistics.Rows.Count > 0)
            {
                double num = (Convert.ToDouble(statistics.Compute("sum(ZM)", "").ToString()) - Convert.ToDouble(statistics.Compute("sum(ZO)", "").ToString())) / Convert.ToDouble(statistics.Compute("sum(ZM)", "").ToString()) * 100;
                result.Add("statistics", num.ToString("F").Replace("NaN", HTTP_RESULT.FAULT));
                result.Add("ZM", statistics.Compute("sum(ZM)", "").ToString());
                result.Add("ZN", statistics.Compute("sum(ZN)", "").ToString());
                result.Add("ZO", statistics.Compute("sum(ZO)", "").ToString());
                result.Add("data", statistics);
            }
            else
            {
                result.Add("statistics", HTTP_RESULT.FAULT);
                result.Add("ZM", HTTP_RESULT.FAULT);
                result.Add("ZN", HTTP_RESULT.FAULT);
                result.Add("ZO", HTTP_RESULT.FAULT);
                result.Add("data", statistics);
            }
            return new HashObject(HTTP_RESULT.SUCCESS, "", "", result);
        }
        #endregion

        // The OMS visit reports of 004 (读取已拜访/拜访率/拜访详情) run on the OMS connection and name no account
        // database or edition; the SQL they run over it is not in the repository: empty answers.
        public System.Data.DataTable GetEmpVisitData(string EmpCode, string ConditionStr, string QYAndCityStr, string NowPage, string RowsOfPage, string BaiFangStart, string BaiFangEnd, string VisitMethod, string EmpJiInName)
        {
            return new System.Data.DataTable();
        }

        public System.Data.DataTable GetVisitLV(string EmpCode, string ConditionStr, string QYAndCityStr, string BaiFangStart, string BaiFangEnd, string VisitMethod, string EmpJiInName)
        {
            return new System.Data.DataTable();
        }

        public System.Data.DataTable VisitPlanCusInfo(string QYAndCityStr, string ShopNumber, string BaiFangStart, string BaiFangEnd)
        {
            return new System.Data.DataTable();
        }

        public System.Data.DataTable VisitPlanSaleReport(string QYAndCityStr, string ShopNumber, string BaiFangStart, string BaiFangEnd, string YearMonth, string Week)
        {
            return new System.Data.DataTable();
        }

        public System.Data.DataTable VisitPlanData(string QYAndCityStr, string ShopNumber, string BaiFangStart, string BaiFangEnd)
        {
            return new System.Data.DataTable();
        }
    }
}
