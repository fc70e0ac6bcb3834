/*
 * Two query methods each run SQL text taken from StringTable through
 * SingletonHolder022.ExecuteDataSet, using the helper that getDbHelper returns for Model.OptUser.
 * The first builds a customer/supplier filter and runs a header query and a row query, both with
 * Model.OrgId. It copies nine header fields into the result dictionary as strings and attaches the
 * row table whole. The second returns one table for Model.DataOid.
 */
using System.Collections.Generic;
using System.Data;
using Model;
using static Model.GetAPARStrModel;
using Support;


namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 客户通-获取客户未核销单据主数据-ZENMEFENGetAPARCheckBillDataOfATypeBill
        /// </summary>
        /// <param name="Model">查询条件Model</param>
        /// <param name="ResCode">结果状态码</param>
        /// <param name="ResMessage">结果状态消息</param>
        /// <returns></returns>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillDataOfATypeBill(ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage)
        {
            #region 创建返回、错误、执行参数
            Dictionary<string, object> ResultClass = Tools.CreateResultClass();
            string SqlOid = "";//客户、供应商筛选限制(临时表)
            // SqlOid must be built before the row query below, which splices it in; IsWhere and
            // OptUser are only passed through here.
            SqlOid = BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(this, Model.OptUser, StringTable.GetString(1231415), Model.IsWhere);
            string SqlWhere = StringAddOne(StringTable.GetString(5062627), Model.OrgId);//单据主数据条件
            #endregion

            // The table index comes from IntConstants, not a literal.
            DataTable data = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Model.OptUser), SqlWhere).Tables[IntConstants.GetInt(308348)];

            // The filter text sits between two StringTable fragments, and the same OrgId is
            // applied as in the header query.
            SqlWhere = StringAddOne(string.Concat(StringTable.GetString(5063951), SqlOid, StringTable.GetString(5064299)), Model.OrgId);
            DataTable OriginalRow = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Model.OptUser), SqlWhere).Tables[IntConstants.GetInt(308352)];//单据行数据

            #region 输出赋值
            // The two arrays are parallel: entry i gives both the column key and the row index
            // read for it. Add throws on a duplicate key, and a missing row or column also fails.
            int[] keyIds = { 5059018, 3874012, 1231415, 1277888, 740713, 5059112, 4763821, 4097893, 229778 };
            int[] rowIds = { 308356, 308360, 308364, 308368, 308372, 308376, 308380, 308384, 308388 };
            for (int i = 0; i < keyIds.Length; i++)
            {
                string key = StringTable.GetString(keyIds[i]);
                ResultClass.Add(key, data.Rows[IntConstants.GetInt(rowIds[i])][key].ToString());
            }
            // The row DataTable is stored as the value itself, not converted to a string.
            ResultClass.Add(StringTable.GetString(4569375), OriginalRow);
            #endregion

            return ResultClass;
        }

        /// <summary>
        /// 客户通-生产通-单据序列号跟踪-KHTPTypeSerialTrace
        /// </summary>
        /// <param name="Model">查询条件Model</param>
        /// <param name="ResCode">结果状态码</param>
        /// <param name="ResMessage">结果状态消息</param>
        /// <returns></returns>
        public override DataTable KHTPTypeSerialTrace(KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            // Model.DataOid is the only value put into this query text.
            string SqlWhere = StringAddOne(StringTable.GetString(5064621), Model.DataOid);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Model.OptUser), SqlWhere).Tables[IntConstants.GetInt(308392)];
        }
    }
}
