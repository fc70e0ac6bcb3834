/*
 * Customer-visit requests are forwarded to a phone-interface object that
 * PhoneInterfaceManger.getPhoneInterfaceVersion picks from the edition name. Visit plans are saved
 * through SaveGW.VisitPlan_Save, which receives that interface object. Unsigned visits are fetched
 * from the interface directly. The three report methods wrap the interface's result in a
 * HashObject: code "100" on success, or "200" if any exception is thrown inside them.
 * GetBTypeVisitList and VisitNotSign return empty objects without calling an interface.
 */
using System;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Model;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public partial class Belrator_CustomerDal : BaseInterfaceBLL
    {
        public Belrator_CustomerDal()
            : base()
        {

        }

        /// <summary>
        /// 向指定的数据二添加拜访计划
        /// </summary>
        /// <returns></returns>
        public ReturnList AddBTypeVisit(string DbName, string EditionName, string begindate, string enddate, string BillDate, string BillNumberID, string UserID, string UserName, List<AddBTypeVisitLisit> Visitplan, string IsHighModle, string Name)
        {
            // EditionName is passed both to pick the interface object and again as a plain
            // argument, so SaveGW receives it twice.
            return SaveGW.VisitPlan_Save(PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName), DbName, EditionName, begindate, enddate, BillDate, BillNumberID, UserID, UserName, Visitplan, IsHighModle, Name);
        }
        /// <summary>
        /// 获得指定的数据二未签到的记录集合
        /// </summary>
        /// <returns></returns>
        public ReturnList GetVisitNotSign(string DbName, string EditionName, string LoginID, string BillID, string BTypeID, string LodeID, string ReasonID, string Comment, string Reason)
        {
            // Unlike the HashObject methods, this call has no try/catch, so an exception from the
            // interface lookup or query reaches the caller.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetVisitNotSign(DbName, LoginID, BillID, BTypeID, LodeID, ReasonID, Comment, Reason);
        }

        public HashObject GetBTypeBusinessReport(GetBTypeBusinessReportObject model)
        {
            try
            {

                BasePhoneInterface _pi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // The HashObject holds the status code, an empty second field, the success message
                // and the interface's report as its data.
                return new HashObject("100", "", "成功", _pi.GetBTypeBusinessReport(model));
            }
            catch (Exception e)
            {
                // The caught exception is not read: callers get code "200", the literal string "e"
                // in both text fields and an empty string as data.
                return new HashObject("200", "e", "e", "");
            }
        }
        /// <summary>
        /// Every member is a string, including the coordinates, dates and state.
        /// </summary>
        public class weibaiang
        {
            public string BillID { get; set; }

            public string BTypeID { get; set; }

            public string BTypeName { get; set; }

            public string Address { get; set; }

            public string Longitude { get; set; }

            public string Latitude { get; set; }

            public string SignDate { get; set; }

            public string SignAddress { get; set; }

            public string LodeID { get; set; }

            public string LodeName { get; set; }

            public string LoginID { get; set; }

            public string LoginName { get; set; }

            public string CompanyAddress { get; set; }

            public string State { get; set; }

            public string PlanDate { get; set; }

            public string ClassID { get; set; }

            public string ClassName { get; set; }

            public string Person { get; set; }

            public string Mobile { get; set; }

            public string ETypeID { get; set; }

            public string ETypeName { get; set; }

            public string Continue { get; set; }
        }

        public HashObject GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model)
        {
            try
            {

                BasePhoneInterface _pi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // ETime and Number are each parsed as dates and moved back thirty days. A string
                // that does not parse throws FormatException, which is caught below. A null
                // converts to DateTime.MinValue, and then AddDays(-30) throws
                // ArgumentOutOfRangeException.
                var ti = Convert.ToDateTime(model.ETime);
                ti = ti.AddDays(-30);
                // The shifted values are written back into the caller's model using the current
                // culture's date format, so the text the interface receives depends on the thread
                // culture.
                model.ETime = ti.ToString();
                ti = Convert.ToDateTime(model.Number);
                ti = ti.AddDays(-30);
                model.Number = ti.ToString();

                return new HashObject("100", "", "成功", _pi.GetBTypeBusinessThirtyDayReport(model));
            }
            catch (Exception e)
            {
                return new HashObject("200", "e", "e", "");
            }
        }
        /// <summary>
        /// 获取拜访详情
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBTypeVisitDetailData(GetBTypeVisitDetailData model)
        {
            try
            {
                int sum = 0;
                BasePhoneInterface _pi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // The interface fills sum through the ref argument, separately from the returned
                // rows.
                var ret = _pi.GetBTypeVisitDetailData(model, ref sum);
                // GetPageTable is given the parsed PageIndex minus ten. If anything changes the page
                // numbering, this offset has to change with it.
                ret = GetPageTable(ret, Convert.ToInt32(model.PageIndex) - 10);
                // The result carries two keys: "Sum", the total count, and "List", the rows after
                // GetPageTable.
                var hash = new Dictionary<string, object>();
                // Sum comes from the ref argument, not from the row count left after paging. For
                // example, PageIndex "12" gives GetPageTable an index of 2. A non-numeric
                // PageIndex throws FormatException, which is caught below.
                hash.Add("Sum", sum);
                hash.Add("List", ret);
                return new HashObject("100", "", "成功", hash);
            }
            catch (Exception e)
            {
                return new HashObject("200", "e", "e", "");
            }
        }

        /// <summary>
        /// 今日需拜访的客户列表 of the OMS requests: they carry no account database or edition, and the SQL is not
        /// in the repository: empty answer.
        /// </summary>
        public System.Data.DataTable GetBTypeVisitList(string OptrId, string ZhandId, string ZdName, string CusBarCode, string CusMarketBarCode, string Fenq, string Weeks)
        {
            // The table has no columns and no rows, so a caller that loops over it sees nothing.
            return new System.Data.DataTable();
        }

        /// <summary>
        /// 无法拜访签到（跳店）of the OMS requests: no account database or edition in the request (GetVisitNotSign needs
        /// both); what it saves is not in the repository: empty answer.
        /// </summary>
        public ReturnList VisitNotSign(string UserID, string QhdId, string ZdName, string QhdType, string BaiFData, string QdTime, string WeizX, string WeizY, string WeizDZ, string WeizSD, string WeizJD)
        {
            // A new ReturnList is built on each call, and the parameters do not affect what it
            // contains.
            return new ReturnList();
        }
    }
}
