/*
 * Reads the head and body of a check bill for a phone client through the database helper picked by
 * the token. The head method builds a query around the offline bill code for bill type "18" and
 * the VIP. It copies fourteen columns from the first row as strings and adds the salesman-remark
 * table under its own key. The body method chooses a VIP condition, joins five query fragments and
 * returns the first result table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// The array order sets both which columns are read from the head row and the order of the
        /// keys in the result.
        /// </summary>
        private static readonly string[] CheckBillHeadColumns = new string[] {
            "HeadColumn01", "HeadColumn02", "HeadColumn03", "HeadColumn04", "HeadColumn05",
            "HeadColumn06", "HeadColumn07", "HeadColumn08", "HeadColumn09", "HeadColumn10",
            "HeadColumn11", "HeadColumn12", "HeadColumn13", "HeadColumn14"
        };


        /// <summary>
        /// The head query must return at least one row, because Dt.Rows[0] throws on an empty
        /// table.
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> res = new Dictionary<string, object>();

            string OfflineBillCode = "";
            OfflineBillCode = GetOfflineBillCode(Model.iToken, "18", Model.VipId);
            // The offline bill code is joined into the format text itself. IDKey and VipId pass
            // through SqlText and become arguments 0 and 1.
            string iSql = string.Format("CheckBillHeadSql1" + OfflineBillCode + "CheckBillHeadSql2", SqlText(Model.IDKey), SqlText(Model.VipId));
            DataTable Dt = GetDbHelper(Model.iToken).ExecuteDataSet(iSql).Tables[0];

            iSql = string.Format("SalemanRemarkSql", SqlText(Model.IDKey), GetVipKey(Model.VipId, Model.iToken));
            DataTable DtSalemanRemark = GetDbHelper(Model.iToken).ExecuteDataSet(iSql).Tables[0];

            foreach (string Column in CheckBillHeadColumns) {
                res.Add(Column, Dt.Rows[0][Column].ToString());
            }
            res.Add("SalemanRemark", DtSalemanRemark);
            return res;
        }

        public override DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            string WorkStoreID = APPGetWorkStoreID(Model.iToken);
            string OfflineBillCode = "";
            OfflineBillCode = GetOfflineBillCode(Model.iToken, "18", Model.VipId);
            string VipCondition = "";
            // Only an exact empty string selects the all-VIP condition. A null VipId goes to the
            // else branch.
            if (Model.VipId == "") {
                VipCondition = "AllVipCondition";
            } else {
                VipCondition = "OneVipCondition";
            }

            string[] dt = new string[5];
            dt[0] = "CheckBillBodySql1";
            dt[1] = VipCondition;
            dt[2] = "CheckBillBodySql2";
            dt[3] = OfflineBillCode;
            dt[4] = "CheckBillBodySql3";

            // The fragments are joined in array order, so the VIP condition comes before the
            // offline bill code.
            string iSql = string.Format(string.Concat(dt), SqlText(Model.PTypeBillId), WorkStoreID);
            return GetDbHelper(Model.iToken).ExecuteDataSet(iSql).Tables[0];
        }
    }
}
