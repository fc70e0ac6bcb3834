/*
 * Updates a bill's dispatch state and notifies users, and also lists VIP card types.
 * UpdateBIllDispatchState reads the bill's relation text and branches on whether it mentions
 * dispatch or return. It then probes whether the PKID links to a sales order through the dispatch
 * or reject tables. Each path loads two DataTables by PKID and builds an update statement. Only if
 * that update changes rows does it send messages built from the two tables.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3: BasePhoneInterface
    {

        public override void UpdateBIllDispatchState(GetDispatchBillListModel model)//发货
        {
            // Both tables start empty rather than null, so the message calls below get a table
            // even when no branch assigns one.
            string mkt = string.Empty;
            DataTable stuffData = new DataTable();
            DataTable billData2 = new DataTable();

            var strSql = "";
            var strSql2 = "";
            // The result is plain text searched for markers, and its content decides which branch
            // runs.
            var sql = MTPublicDataService.GetBillRelationAll(this, PublicSQLService.GetModel(model));

            // Dispatch is tested before return, so text containing both "发货" and "退货" takes this
            // branch.
            if (sql.Contains("发货"))//发货
            {

                // The probe inner-joins header to detail, so a dispatch header without detail rows
                // returns no row and falls through to the reject probe. A null PKID is sent as an
                // empty-string parameter instead of a null one.
                if (DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(model)).ExecuteDataSet("select top 1  ds.JoinYsSaleID 发货关联销售订单主键 from  LD_S_SaleDispatch as ds inner join LD_S_SaleDispatchDetail as dsd on ds.LPKID=dsd.LPKDID  where ds.LPKID=@pkid", new System.Data.SqlClient.SqlParameter("@pkid", model.PKID ?? "")).Tables[0].Rows.Count > 0)//有业务订单
                {
                    strSql = string.Format("", model.PKID);
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("", model.PKID);
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }
                else if (DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(model)).ExecuteDataSet("select top 1  bd.JoinYsSaleRejectID 退货关联销售订单主键 from  LD_S_SaleReject as bd inner join LD_S_SaleRejectDetail as bdd on bd.LPKID=bdd.LPKEID  where bd.LPKID=@pkid", new System.Data.SqlClient.SqlParameter("@pkid", model.PKID ?? "")).Tables[0].Rows.Count > 0)
                {
                    // This is reached when there is no dispatch link but the reject tables hold a
                    // row for this PKID.
                    strSql = string.Format("", model.PKID);
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("", model.PKID);
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }
                else//无业务订单
                {
                    // This is reached when neither the dispatch nor the reject tables link the
                    // PKID to an order.
                    strSql = string.Format("", model.PKID);
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("", model.PKID);
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }


            }
            else if (sql.Contains("退货"))//退货
            {
                // The return branch runs the same two probes in the same order as the dispatch
                // branch, with dispatch before reject.
                if (DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(model)).ExecuteDataSet("select top 1  ds.JoinYsSaleID 发货关联销售订单主键 from  LD_S_SaleDispatch as ds inner join LD_S_SaleDispatchDetail as dsd on ds.LPKID=dsd.LPKDID  where ds.LPKID=@pkid", new System.Data.SqlClient.SqlParameter("@pkid", model.PKID ?? "")).Tables[0].Rows.Count > 0)//有业务订单
                {
                    strSql = string.Format("");
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("");
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }
                else if (DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(model)).ExecuteDataSet("select top 1  bd.JoinYsSaleRejectID 退货关联销售订单主键 from  LD_S_SaleReject as bd inner join LD_S_SaleRejectDetail as bdd on bd.LPKID=bdd.LPKEID  where bd.LPKID=@pkid", new System.Data.SqlClient.SqlParameter("@pkid", model.PKID ?? "")).Tables[0].Rows.Count > 0)
                {
                    strSql = string.Format("");
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("");
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }
                else//无业务订单
                {
                    strSql = string.Format("");
                    stuffData = this.GetDataSet(strSql, PublicSQLService.GetModel(model));

                    strSql2 = string.Format("");
                    billData2 = this.GetDataSet(strSql2, PublicSQLService.GetModel(model));

                    mkt = string.Format("", model.PKID);
                }

            }





            // Messages go out only when the update reports at least one affected row, so
            // re-running it on a bill it no longer changes sends nothing.
            if (DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(model)).ExecuteSql(mkt) > 0)
            {

                // One message object is filled by both calls below, so the second call adds to
                // what the first set.
                SendMessageXG sendMessageXG = MDataService.SendMessageXGModel();

                // The two calls differ only in the table passed (stuffData here, billData2 next)
                // and the fifth argument (1 here, 2 next). The user name is looked up again for
                // each call.
                MDataService.SetSendMessageXG(sendMessageXG, stuffData, 0, 0/*供应商*/, 1, 0, model.PKID, this.GetUserNameSql(model.PKID, PublicSQLService.GetModel(model)), PublicSQLService.GetModel(model), model.AgentID, "");

                MDataService.SetSendMessageXG(sendMessageXG, billData2, 0, 0, 2, 0, model.PKID, this.GetUserNameSql(model.PKID, PublicSQLService.GetModel(model)), PublicSQLService.GetModel(model), model.AgentID, "");



            }

        }

        /// <summary>
        /// Returns only the first result table. The query adds customType again under the name
        /// CustomTypeName, so rows carry both columns.
        /// </summary>
        public override DataTable GetVipCardTypeList(GetGetVipCardTypeListObject m)
        {
            var sql = "select *,customType as CustomTypeName from dbo.V_ShowCusCardType where sType=-1";

            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(PublicSQLService.GetModel(m)), sql).Tables[0];
        }




    }
}
