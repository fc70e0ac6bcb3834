/*
 * Extends PhoneAuditGateway for mobile clients by overriding several of its queries and writes and
 * passing any case it does not handle to the base implementation. The SQLite fill method writes
 * the tables it handles itself and sends only what is left to the base. The product member query
 * and the bill report query build SQL text and run it through GetDataTable. The two insert
 * overrides reset a shared dictionary field before calling the base method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 移动端接口新增19.0版本
    /// </summary>
    partial class BillDataAccess : PhoneAuditGateway
    {
        public BillDataAccess() { }

        /// <summary>
        /// 基础数据表全部写入SQLite中
        /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            bool IsSuccess = false;
            if (TN == null)
            {
                TN = new ArrayList();
            }
            // Copying the list means removing finished entries below never changes the caller's
            // ArrayList.
            TN = new ArrayList(TN);

            if (TN.Contains(BasicInfoChange.Other))
            {
                #region 其他表格的数据表写入UP数据库
                // Other is removed from the list only when the write succeeds, so a failed write
                // is retried by the base call at the end.
                if (WriteOtherTablesToSqlite(DbName, typeid, xiwamaxnumber) == true)
                {
                    TN.Remove(BasicInfoChange.Other);
                    IsSuccess = true;
                }
                #endregion
            }

            DataTable dt = new DataTable();
            #region 写入商品信息表
            if (TN.Contains(BasicInfoChange.Ptype))
            {
                dt = WriteTableToSqlite(DbName, string.Empty);
                // This assignment replaces any earlier result, so the return value follows the
                // product write whenever Ptype was requested.
                IsSuccess = NewStockUpClass.DataTableToSqlite(dt, BasicInfoChange.Ptype, connectstr);
                if (IsSuccess == true)
                {
                    TN.Remove(BasicInfoChange.Ptype);
                }
            }
            #endregion

            // The method returns early only when the last write succeeded and nothing is left to
            // do; in every other case the base gets the remaining TN.
            if (IsSuccess && TN.Count == 0)
            {
                return true;
            }

            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }

        /// <summary>  
        /// 获取商品的成员
        /// </summary>
        public override DataTable GetPTypeCYList(string DbName, string strWhere)
        {
            // For example, "12, x" becomes " AND c.Ptypeid in(12,'x')", and an empty or blank
            // filter adds no condition.
            if (!string.IsNullOrWhiteSpace(strWhere))
            {
                strWhere = @" AND c.Ptypeid in(" + ToInList(strWhere) + ")";
            }
            else
            {
                strWhere = "";
            }
            string[] Values = new string[5];
            // The first half selects PCustomQty rows for products with no relation row where
            // IsStop is null or 0; the UNION ALL adds those relation rows joined to their custom
            // quantity rows.
            Values[0] = @" SELECT * FROM PCustomQty os WHERE   NOT EXISTS (SELECT * FROM ((SELECT * FROM PRelationQty WHERE ISNULL(IsStop,0)=0 ) c LEFT JOIN PCustomQty a on a.CustomTypeID= c.RelationTypeID ) WHERE c.Ptypeid = os.Ptypeid )  ";
            // The same filter is reused for the first half by moving it from alias c to alias os.
            Values[1] = strWhere.Replace("c.Ptypeid", "os.Ptypeid");
            Values[2] = @"
		    UNION ALL 
		    SELECT * FROM ((SELECT * FROM PRelationQty WHERE ISNULL(IsStop,0)=0 ) c LEFT JOIN PCustomQty a on a.CustomTypeID= c.RelationTypeID ) WHERE 1=1 ";
            Values[3] = strWhere;
            Values[4] = " ORDER BY Ptypeid ";
            string sql = string.Concat(Values);
            return GetDataTable(Get.GetDbString(DbName), sql);
        }

        /// <summary>
        /// Turns a comma-separated id string into SQL IN list items: whole numbers stay as they are
        /// and every other item is quoted, with embedded quotes doubled.
        /// </summary>
        private static string ToInList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string item = parts[i].Trim();
                long number;
                // An item that is already quoted is unwrapped and unescaped first, so "'A''B'"
                // comes out as 'A''B' again and is not quoted twice.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                else if (long.TryParse(item, out number))
                {
                    parts[i] = item;
                    continue;
                }
                // An empty item, such as the one made by a trailing comma, becomes ''.
                parts[i] = "'" + item.Replace("'", "''") + "'";
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 往来单位新增
        /// </summary>
        /// <param name="model"></param>
        /// <param name="UpdateReason">修改原因</param>
        /// <param name="Distance">距离</param>
        public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // A new dictionary is made on each call, holding one entry keyed by dt with an empty
            // value, before the base method runs.
            insertBtype = new Dictionary<string, object>();
            insertBtype.Add(dt, "");
            return base.AddBtype(model, UpdateReason, Distance, DataType);

        }
        /// <summary>
        /// 新增、修改商品，并且返回新商品ptypeid
        /// </summary>
        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            insertPtype = new Dictionary<string, object>();
            insertPtype.Add(dt, "");
            return base.InsertPtype(UPback);
        }
        /// <summary>
        /// 根据单据查询单据报表
        /// </summary>
        public override DataTable GetBillReportOfBillBody(GetBillReportOfBillBodyObject model)
        {
            string sql = string.Empty;
            string PtypeWhere = string.Empty;
            string PtypeID = GetUserPtypeIDs(model.UserID, model.DbName);
            string BillType = ConvertHelper.ToString(model.VchType);
            switch (BillType)
            {
                // These bill types always go to the base report.
                case "18":
                case "29":
                case "13":
                    return base.GetBillReportOfBillBody(model);
                case "20":
                    #region 进货通知单 出货通知单 q变更单
                    string[] keys = new string[2];
                    keys[0] = VipSG;
                    keys[1] = VipPFPrice;
                    // Types 20 and 812 run their own procedure only for users whose id equals
                    // VipSG or VipPFPrice; every other user gets the base report.
                    if (keys.Contains(model.UserID))
                    {
                        PtypeWhere = Ptype;
                        string orderby = "";
                        // When the user's product ids equal AllPtype, the procedure is given an
                        // ascending vchdate order clause.
                        sql = string.Format(@" exec [emp_ref_Get_BillReportOfBillBody_QTmap]
		                                '{0}','{1}'
		                                 ,'{2}','{3}'", model.VchType, PtypeID, PtypeWhere, PtypeID == AllPtype ? " ORDER BY vchdate asc " : orderby, orderby);
                    }
                    else
                    {
                        return base.GetBillReportOfBillBody(model);
                    }
                    #endregion
                    break;
                case "812":
                    #region 劳务费
                    string[] Okeys = new string[2];
                    Okeys[0] = VipSG;
                    Okeys[1] = VipPFPrice;
                    if (Okeys.Contains(model.UserID))
                    {
                        sql = string.Format(@" exec [emp_ref_Get_BillReportOfBillBody_QTmap]
		                                '{0}','{1}'", model.VchType, PtypeID);
                    }
                    else
                    {
                        return base.GetBillReportOfBillBody(model);
                    }
                    #endregion
                    break;
            }
            return GetDataTable(Get.GetDbString(model.DbName), sql);
        }

    }
}
