/*
 * Sums the amounts still to be collected from business partners by running one aggregate query
 * over BillAmount joined to BType. The partner filter, the choice of bill types and the reversal
 * bills are each built from the request model and then joined into the WHERE clause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model.JsonClass;
using System.Web;
using Model;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 移动端接口(工厂扫码端专用)-17.8
    /// </summary>
    internal partial class PendingBillGatherAccessBase : PhoneAuditGateway
    {
        /// <summary>
        /// 获取往来单位待收金额
        /// </summary>
        public override DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            string SqlStrOne = "";
            string SqlStrTwo = "";
            string SqlStrThree = "";
            string Vchtype = "";
            string Isdb = ""; string SqlStr = string.Empty;
            if (!string.IsNullOrWhiteSpace(model.Btypeid))
            {
                // The partner filter and its rights condition are built only when partner ids are
                // given; with no ids, every partner that passes the type filter is summed.
                app.UserParWhere(model.DbName, model.UserID); //说明：执行用户权限处理

                SqlStrOne = Wln2(model.DbName, ENum, "baa.btypeid", "baa.deptid", model.UserID, "btype");


                // ToInList quotes each non-numeric id and doubles its quotes, so "5,'A'" becomes
                // 5,'A'.
                SqlStrOne = SqlStrOne.Trim() + " AND baa.Btypeid in (" + ToInList(model.Btypeid) + @") ";
            }
            // If Dateline is neither "1" nor "2", Vchtype stays empty and so does the type list in
            // the IN clause.
            if (model.Dateline.Trim() == "1")
            {
                Vchtype = verify;
                SqlStr = "baa.verifydate";
            }
            else if (model.Dateline.Trim() == "2")
            {
                Vchtype = check;
                SqlStr = "baa.Date";
            }

            if (ConvertHelper.ToString(model.Reversebill).Trim() == "0")
            {
                Isdb = "baa.vchtype in (" + Vchtype + ") ";
            }
            else if (ConvertHelper.ToString(model.Reversebill).Trim() == "1")
            {
                // Reversebill "1" also counts Backorder types along with the selected ones.
                Isdb = "baa.vchtype in (" + Vchtype + "," + Backorder + ") ";
            }

            // There is no GROUP BY, so every matching bill is summed into one row; types 22 and 24
            // subtract their Total from BaLance instead of adding their balance.
            string sql = @"
                        SELECT max(baa.Btypeid) as Btypeid,
                        sum(ISNULL(orgtotal,0)) as orgtotal, 
                        sum(ISNULL(Total-ISNULL(pay,0),0)) AS  Total,
                        sum((case when  baa.vchtype in (22,24)  then  -ISNULL(Total,0) else ISNULL(BaLance,0) end) ) as BaLance  
                        FROM BillAmount baa 
                        INNER JOIN BType ON BType.BTypeID = baa.BTypeID  
                        WHERE  " + Isdb + SqlStrOne + @"
                        ";

            sql += SqlStrTwo + SqlStrThree;
            return GetDataTable(Get.GetDbString(model.DbName), sql);
        }

        private static string ToInList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string item = parts[i].Trim();
                long number;
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                else if (long.TryParse(item, out number))
                {
                    parts[i] = item;
                    continue;
                }
                parts[i] = "'" + item.Replace("'", "''") + "'";
            }
            return string.Join(",", parts);
        }
    }
}
