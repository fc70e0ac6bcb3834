/*
 * Handles approval queries and actions for bills. Every method first picks the edition-specific
 * data interface by edition name and hands the database work to it; the methods here only adjust
 * inputs or shape outputs. IsAndits trims the audit history to its first records, and IsReview
 * writes an approval record before recording the review. GetAuditBillQty rewrites paging fields
 * before counting pending bills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BLL.Interface;
using Model.JsonClass;
using Newtonsoft.Json;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;
using System.Data.SqlClient;
using DBUtility;
namespace BLL.Interface
{
    /// <summary>
    /// 获取待审核单据查询
    /// </summary>
    public class GetApproved : BaseInterfaceBLL
    {
        public GetApproved()
        {

        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public DataTable GetData(GetBillDateorPersonRootObject UPback)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            DataTable dt = new DataTable();

            // The request goes straight to the edition's GetBillDateorPerson, and its table is
            // returned unchanged.
            dt = BPI.GetBillDateorPerson(UPback);

            return dt; 
        }


        /// <summary>
        /// 获取单据审核记录。
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="editionname"></param>
        /// <param name="OperatorId"></param>
        /// <param name="BillNumberId"></param>
        /// <param name="BillIndexType"></param>
        /// <returns></returns>
        public List<Andits> IsAndits(string DbName, string STypeID_, string editionname, string OperatorId, string BillNumberId, string BillIndexType)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<Andits> Audit = new List<Andits>();
            DataTable curdt1 = new DataTable();
            string BillType = BillIndexType;
            // The data layer maps the index type to its bill type itself. A null index type would
            // throw on Trim.
            if ("".Equals(BillType.Trim()))
            {
                BillType = BillIndexType;
            }
            curdt1 = BPI.IsAndits(DbName, STypeID_, OperatorId, BillNumberId, BillType);
            int totalcount = curdt1.Rows.Count;
            // curpage is fixed at 1, so start is 0 and end is 5, and only the first five audit
            // records are returned.
            int curpage = 1;
            int start;
            int end;
            if (curpage == 1)
            {
                start = 0;
                end = 5;
            }
            else
            {
                start = 5 * (curpage - 1) + 1 - 1;
                end = 5 * curpage + 1 - 1;
            }
            if (start > totalcount)
            {
                return Audit;
            }
            else
            {
                // end is clamped to the row count. With 3 rows the loop reads rows 0 to 2, and
                // with no rows it returns an empty list.
                if (end > totalcount)
                {
                    end = totalcount;
                }
                for (int i = start; i < end; i++)
                {
                    // OperatorName becomes Auditing and AuditResult becomes Reason, both trimmed
                    // of surrounding spaces.
                    Audit.Add(new Andits() { Auditing = Convert.ToString(curdt1.Rows[i]["OperatorName"]).Trim(), Reason = Convert.ToString(curdt1.Rows[i]["AuditResult"]).Trim() });
                }
                return Audit;
            }
        }

        public bool IsReview(string DbName, string STypeID_, string editionname, string OperatorId, string nBillID, string AudStat, string AudExplain, string BillIndexType, string strReturnBillCode, GetReviewRootObject model)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            string BillType = BillIndexType;
            if ("".Equals(BillType.Trim()))
            {
                BillType = BillIndexType;
            }


            // The approval record is added from the model, converted to a table, before the review
            // is written. The first cell of its result is prefixed to the explanation, giving
            // "<cell>|移动终端|3.6.2|<explanation>", which is then passed to GetReview.
            AudExplain = Convert.ToString(RALMEVELApproveSetting_SPR2.AddApproveRecordList(BPI, DbName, DataComFunc.ObjectToDataTable(model), "", 1).Rows[0][0]) + "|移动终端|3.6.2|" + AudExplain;
            return BPI.GetReview(DbName, STypeID_, OperatorId, nBillID, AudStat, AudExplain, BillType, strReturnBillCode, model);
        }
        /// <summary>
        /// Passes the bill number, bill type and explanation through to the edition's IsAudit, with
        /// the edition chosen by the name parameter.
        /// </summary>
        public bool IsAudit(string DbName, string STypeID_, string name, string OperatorId, string BillNumberId, string BillType, string AudExplain)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(name);
            string new_BillType = BillType;
            if ("".Equals(new_BillType.Trim()))
            {
                new_BillType = BillType;
            }
            return BPI.IsAudit(DbName, STypeID_, OperatorId, BillNumberId, new_BillType, AudExplain);
        }
        /// <summary>
        /// Unlike the overload above, this one has no fallback. The bill type goes to IsAudit even
        /// when it is empty.
        /// </summary>
        public bool IsAudit(string EditionName, string DbName, string Billtype)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string new_BillType = Billtype;
            return BPI.IsAudit(DbName, new_BillType);
        }
        public HashObject GetAuditBillQty(Model.JsonClass.GetAuditBillQty model)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            // CurPage and curpage are different members. When CurPage parses as a number, curpage
            // is overwritten with the current year followed by "1", and a non-numeric CurPage
            // leaves it unchanged.
            if (decimal.TryParse(model.CurPage, out _))
            {
                model.curpage = DateTime.Now.Year.ToString() + "1";
            }

            if (decimal.TryParse(model.PageSize, out _))
            {
                // Likewise, a numeric PageSize sets pagesize to the current year followed by "10".
                model.pagesize = DateTime.Now.Year.ToString() + "10";
            }
            DataTable dt = BPI.GetAuditBillQty(model);//获取 总数

            // The count table is wrapped as a success result under the name Count.
            return ReturnHash.ReturnSuccess("Count", "", "", dt);
        }

        /// <summary>
        /// One audit history entry as built by IsAndits.
        /// </summary>
        public class Andits
        {
            public Andits()
            {
            }
            public string Reason { get; set; }
            public string Auditing { get; set; }
        }

        public class Split
        {
            public Split()
            {
            }
            public string BillDate { get; set; }
            public string FullName { get; set; }
        }
    }
}
