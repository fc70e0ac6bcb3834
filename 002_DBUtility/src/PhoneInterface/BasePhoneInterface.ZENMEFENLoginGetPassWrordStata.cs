/*
 * Mobile-side data access for a customer login app and its bills, as part of BasePhoneInterface,
 * with every method running parameterized or composed SQL through CommonFunction.Query or
 * CommonFunction.ExecuteSql against the database named in its arguments. The methods keep no
 * shared state and need no call order. Each one builds its own statement, reads or writes
 * HY_VIR_WeChatAccount, HY_SYS_Limit or the HY_STO bill tables, and turns the outcome into a bool,
 * a list, a DataTable or ResCode/ResMessage values. The account and permission methods catch and
 * log exceptions. The bill methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using static Model.UserMgtClassModel;
using DBUtility;
using static Model.OrderClassModel;
using static Model.RalmevelZenmefenModel;
//
namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机端接口
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        #region//查询客户通登录密码状态
        /// <summary>
        /// 查询客户通登录密码状态
        /// </summary>
        /// <param name="Model">请求数据</param>
        /// <returns></returns>
        public bool ZENMEFENLoginGetPassWrordStata(ZENMEFENLoginGetInfoReqData Model)
        {
            // Res stays false unless a matching row holds the default password, so a failed query
            // and a changed password both give false to the caller.
            bool Res = false;
            try
            {
                // Rows with a NULL WeChatID are also left out, because NULL<>'' is not true in
                // SQL. Only accounts already bound to a WeChatID are checked.
                string sql = " SELECT PassWord FROM HY_VIR_WeChatAccount WHERE WeChatID<>'' AND OwnersMobile=@OwnersMobile ";
                SqlParameter[] parameters = new SqlParameter[1];
                parameters[0] = new SqlParameter("@OwnersMobile", Model.OwnerTel); //业户电话
                DataTable Dt = CommonFunction.Query(Model.DBName, CommandType.Text, sql, parameters).Tables[0];
                //
                if (Dt.Rows.Count > 0)
                {
                    // Only the first returned row is checked when several accounts share the
                    // mobile number. string.Equals compares ordinally, so case differences make
                    // the result false.
                    if (string.Equals(CommonFunction.ObjectToString(Dt.Rows[0]["PassWord"]), ConfigCommon.DEFAULT_PASSWORD)) Res = true;
                }
                //
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZENMEFENLoginGetPassWrordStata[ex]" + ex.Message);
            }
            //
            return Res;
        }
        #endregion
        //
        #region//设置客户通登录时间、上传客户通的WeChatID及设置密码
        /// <summary>
        /// 设置客户通登录时间、上传客户通的WeChatID及设置密码
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="WeChatID">WeChatID</param>
        /// <param name="Mobile">业户电话</param>
        /// <param name="PassWord">密码</param>
        /// <returns></returns>
        public bool ZENMEFENSetLoginTime(string DBName, string WeChatID, string Mobile, string PassWord)
        {
            // Res becomes true only when at least one row is updated. Exceptions are logged and
            // give false.
            bool Res = false;
            try
            {
                string UpdateSQL = string.Empty;
                // SET clauses are appended only for non-empty arguments, so an empty WeChatID or
                // PassWord leaves the stored value as it is. For example, WeChatID "w1" with an
                // empty PassWord yields "SET ModifyDate=GETDATE()  ,WeChatID=@WeChatID".
                if (CommonFunction.ObjectToString(WeChatID) != string.Empty)
                {
                    UpdateSQL = UpdateSQL + " ,WeChatID=@WeChatID ";
                }
                if (CommonFunction.ObjectToString(PassWord) != string.Empty)
                {
                    UpdateSQL = UpdateSQL + " ,PassWord=@PassWord ";
                }
                StringBuilder sb = new StringBuilder();
                // ModifyDate is refreshed on every matched row. Because of the OR, every row with
                // the given mobile is updated, plus any row already holding the non-empty
                // WeChatID, even when the two identify different accounts.
                sb.AppendFormat(" UPDATE HY_VIR_WeChatAccount SET ModifyDate=GETDATE() {0} WHERE (ISNULL(@WeChatID,'')<>'' AND WeChatID=@WeChatID) OR OwnersMobile=@OwnersMobile ", UpdateSQL);
                // All three parameters are always supplied, even when their SET clause was left
                // out, because @WeChatID is still referenced in the WHERE clause.
                SqlParameter[] parameters = new SqlParameter[3];
                parameters[0] = new SqlParameter("@WeChatID", WeChatID); //WeChatID
                parameters[1] = new SqlParameter("@OwnersMobile", Mobile); //业户电话
                parameters[2] = new SqlParameter("@PassWord", PassWord);  //密码值
                int Result = CommonFunction.ExecuteSql(DBName, CommandType.Text, sb.ToString(), parameters);
                //
                if (Result > 0) Res = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZENMEFENSetLoginTime[ex]" + ex.Message);
            }
            //
            return Res;
        }

        #endregion
        //
        #region//获取用户权限列表
        /// <summary>
        /// 获取用户权限列表
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="ZENMEFENUserID">用户登录名</param>
        /// <returns></returns>
        public IList<UserLimitList> UserLimitList(string DBName, string ZENMEFENUserID)
        {
            // An empty list, not null, is returned when the user has no limit rows or the query
            // throws.
            IList<UserLimitList> Res = new List<UserLimitList>();
            string ErrMes = string.Empty;
            try
            {
                string sqlstr = " SELECT LimitID,LimitName,LimitType,LimitState FROM HY_SYS_Limit WHERE LimitUserID=@LimitUserID ";
                SqlParameter[] parameters = new SqlParameter[1];
                parameters[0] = new SqlParameter("@LimitUserID", ZENMEFENUserID);
                DataTable Dt = CommonFunction.Query(DBName, CommandType.Text, sqlstr, parameters).Tables[0];
                if (Dt.Rows.Count > 0)
                {
                    // The four selected columns are mapped onto UserLimitList by
                    // JsonHelper.DataTableConverterList, so their names must match the model's
                    // properties.
                    Res = JsonHelper.DataTableConverterList<UserLimitList>(Dt);
                }
                //
            }
            catch (Exception ex)
            {
                Log.WriteLog("UserLimitList[ex]" + ex.Message);
            }
            //
            return Res;
        }
        #endregion
        //
        #region//修改密码
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public bool ZENMEFENModifyPassword(ZENMEFENModifyPasswordReqData Model, ref string ResCode, ref string ResMessage)
        {
            // The old password is verified by matching both WeChatID and PassWord. Note that
            // Model.ZENMEFENUserID is compared with the WeChatID column here.
            string sql = " SELECT PassWord FROM HY_VIR_WeChatAccount WHERE WeChatID=@WeChatID AND PassWord=@PassWord ";
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@WeChatID", Model.ZENMEFENUserID);
            parameters[1] = new SqlParameter("@PassWord", Model.OldPassWord);
            DataTable DT = new DataTable();
            //
            try
            {
                DT = CommonFunction.Query(Model.DBName, CommandType.Text, sql, parameters).Tables[0];
                if (DT.Rows.Count > 0)
                {
                    #region//修改密码
                    // The update runs only after the check above succeeds. The two statements are
                    // separate calls with no transaction between them.
                    sql = " UPDATE HY_VIR_WeChatAccount SET PassWord=@NewPassWord WHERE WeChatID=@WeChatID ";
                    parameters = new SqlParameter[2];
                    parameters[0] = new SqlParameter("@WeChatID", Model.ZENMEFENUserID);
                    parameters[1] = new SqlParameter("@NewPassWord", Model.NewPassWord);
                    int Result = CommonFunction.ExecuteSql(Model.DBName, CommandType.Text, sql, parameters);
                    if (Result > 0)
                    {
                        // On success only ResCode is set, so ResMessage keeps whatever the caller
                        // passed in.
                        ResCode = "0000";
                        return true;
                    }
                    else
                    {
                        ResCode = "2222";
                        ResMessage = "修改失败";
                        return false;
                    }
                    #endregion

                }
                else
                {
                    // Both failure paths use code 2222, and only ResMessage tells a wrong old
                    // password apart from an update that touched no rows.
                    ResCode = "2222";
                    ResMessage = "原密码错误";
                    return false;
                }

            }
            catch (Exception ex)
            {
                // After an exception ResCode and ResMessage are left unchanged, so the caller sees
                // false with its own initial values.
                Log.WriteLog("ZENMEFENModifyPassword[ex]" + ex.Message);
                return false;
            }
        }
        #endregion
        //
        /// <summary>
        /// 获取客户通单据信息列表
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public DataTable ZENMEFENGetOrderOfBillList(ZENMEFENGetOrderOfBillList Model, ref string ResCode, ref string ResMessage)
        {
            #region//SQL条件
            // The inner query only covers bills whose ReceiptsTime falls from the first day of the
            // current month up to the end of today. It numbers rows newest first as XH, and the
            // filters here apply to that outer derived table A. Because of the LEFT JOIN to bill
            // lines, one bill can appear in several rows, each with its own XH and OtherID.
            string WhereSQL = " WHERE 1=1 ";
            List<SqlParameter> parameters = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(Model.MinNum) && !string.IsNullOrEmpty(Model.MaxNum))
            {
                // The paging window is exclusive at MinNum and inclusive at MaxNum. For example,
                // MinNum 20 and MaxNum 40 return rows 21 to 40. If only one bound is given, no
                // paging is applied.
                WhereSQL += " AND XH>@MinNum AND XH<=@MaxNum ";
                parameters.Add(new SqlParameter("@MinNum", Model.MinNum));
                parameters.Add(new SqlParameter("@MaxNum", Model.MaxNum));
            }
            if (!string.IsNullOrEmpty(Model.TargetId))
            {
                WhereSQL += " AND A.ID = @TargetId ";
                parameters.Add(new SqlParameter("@TargetId", Model.TargetId));
            }
            // The dispatcher-name filter applies only to the dispatch bill type. For any other
            // BillType, RealName is ignored.
            if (string.Equals(Model.BillType, ConfigCommon.BILLTYPEID_DISPATCHS))
            {
                if (!string.IsNullOrEmpty(Model.RealName))
                {
                    WhereSQL += " AND A.DispatchPersonName = @RealName ";
                    parameters.Add(new SqlParameter("@RealName", Model.RealName));
                }
            }
            // Source "1" returns only category-1 bills. Any other value, including null, excludes
            // them, and ISNULL keeps bills with no category.
            if (string.Equals(Model.Source, "1"))
            {
                WhereSQL += " AND A.BillCategory = @Source ";
                parameters.Add(new SqlParameter("@Source", Model.Source));
            }
            else
            {
                WhereSQL += " AND ISNULL(A.BillCategory,'') <> '1' ";
            }
            //
            #endregion
            //
            #region//Sql语句组装
            string sqlstr = string.Format(" SELECT A.*,(select top 1 SendUnitCode from hy_sto_billlist where mid=A.ID) SendUnitCode ,A.BillCategory BillCategoryName" +
" FROM ( SELECT A.ID,A.OrderOfCode,A.BillTypeID AS BillType, CASE A.OrderState WHEN 0 THEN '正常' WHEN '-1' THEN '取消' ELSE A.OrderState END AS OrderState,A.ReceiptsTime AS ReceiptDate,A.SubUnitName," +
" A.SourceTrafficCode,A.TrafficCode,A.DispatchUnitName,E.MaterialHallName AS FromName,C.WarehouseName AS ToName,D.LHArea,A.Remark,A.RealName AS Name,A.DispatchPersonName,A.BillCategory," +
" A.BillSeqID AS BillSequence , CASE WHEN (select top 1 1 from hy_sto_bill where BillTypeID in('" + ConfigCommon.BILLTYPEID_MANUALPURCHASEORDER + "','" + ConfigCommon.BILLTYPEID_MANUALSLAORDER + "','" + ConfigCommon.BILLTYPEID_MANUALLABORDER + "') and ID=A.ID) =1 THEN ManualTotalWeight ELSE ISNULL((SELECT InQuantity FROM HY_STO_Operate_SubItems WHERE Mid IN (SELECT ID FROM HY_STO_Operate WHERE BillID = A.ID AND IsExistO = 0) AND BillTypeID IN('" + ConfigCommon.BILLTYPEID_PMIN + "','" + ConfigCommon.BILL_ORDERON + "')),0) END  AS TotalWeights," +
" CONVERT(VARCHAR(100),A.ID)+'-'+CONVERT(VARCHAR(100),XH) AS OtherID ,(SELECT 1 WHERE EXISTS (SELECT O.ID FROM HY_STO_BillList O WHERE O.MID =A.ID " +
" AND ISNULL(O.Weights,0) <=0))  AS IsDispatch  , " +
" ROW_NUMBER() OVER(ORDER BY A.ReceiptsTime DESC,A.OrderOfCode DESC) AS XH,A.RealName,countComputeFactor,BillTypePlatform,A.DataSource,A.OtherBillCode,carnumentername carname  " +
" ,(CASE WHEN A.OtherBillCode IS NOT NULL AND A.CarSQS IS NOT NULL AND CarSQS<>'' THEN '1' ELSE CASE WHEN A.DataSource IN ('18', '24') THEN '1' ELSE '0' END END) AS IsSQS" +
" , (select top 1 1 from HY_STO_Operate where BillID=A.ID and BillID in(" + "select MID from HY_STO_BillSigned where (SignedBy = '" + CommonAppSettings.SIGNEDBYLSLService + "' OR SignedBy = '" + CommonAppSettings.SIGNEDBYIRON + "' OR SignedBy = '" + CommonAppSettings.SIGNEDBYLABOR + "') and BillSubKey='EXITFACTORYCODE' AND SignedValue<>'1' AND SignedValue<>''" + ") and OrderSource='APP车辆签发') as IsPickUp, A.SendUnitCode, A.carInfo,A.carInfoJson,ManualTotalWeight ManuaWeight,TotalWeight " +
" ,(CASE WHEN  A.BillState=4 THEN 0 ELSE IsWeightSign END) AS IsWeightSign   FROM HY_STO_Bill AS A " +
" LEFT JOIN HY_STO_BillList AS B ON A.ID=B.MID LEFT JOIN HY_STO_WareHouse AS C ON B.WareHouseID=C.ID LEFT JOIN HY_MD_WareHouse_ExtendedFields AS D ON B.WareHouseID=D.WareHouseID " +
" LEFT JOIN HY_BD_MaterialHall AS E ON B.MaterialHallID=E.ID " +
" WHERE A.ReceiptsTime>=(CONVERT(nvarchar(7), GETDATE(), 120)+'-01') AND A.ReceiptsTime<CONVERT(date,GETDATE()+1) " +
" ) AS A {0} ", WhereSQL);
            #endregion
            //
            return CommonFunction.Query(Model.DBName, CommandType.Text, sqlstr, parameters.ToArray()).Tables[0];
        }
        //
        /// <summary>
        /// 获取客户通单据表头信息
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public DataTable ZENMEFENGetOrderOfBillHead(ZENMEFENGetOrderOfBillHead Model, ref string ResCode, ref string ResMessage)
        {
            #region//SQL条件
            // Unlike the list query there is no date window or paging. With neither BillID nor
            // Name given, every bill is returned, once per joined bill line. ResCode and
            // ResMessage are never set here, and query exceptions reach the caller.
            string WhereSQL = " WHERE 1=1 ";
            List<SqlParameter> parameters = new List<SqlParameter>();
            //
            if (!string.IsNullOrEmpty(Model.BillID))
            {
                WhereSQL += " AND A.ID = @BillID ";
                parameters.Add(new SqlParameter("@BillID", Model.BillID));
            }
            if (!string.IsNullOrEmpty(Model.Name))
            {
                // Name is compared with the RealName column, which is returned under the alias
                // Name.
                WhereSQL += " AND A.RealName = @Name ";
                parameters.Add(new SqlParameter("@Name", Model.Name));
            }
            //
            #endregion
            //
            #region//SQL语句组装
            string sqlstr = string.Format(" SELECT A.ID,A.OrderOfCode,A.BillTypeID AS BillType, CASE A.OrderState WHEN 0 THEN '正常' WHEN '-1' THEN '取消' ELSE A.OrderState END AS OrderState,A.ReceiptsTime AS ReceiptDate,A.SubUnitName,A.SubUnitCode ,A.SourceTrafficCode,A.TrafficCode,A.DispatchUnitName,E.MaterialHallName AS FromName,C.WarehouseName AS ToName,D.LHArea,A.Remark,A.RealName AS Name,A.BillSeqID AS BillSequence,IDCard,Idispatch,ReceiptState,A.RelOrderID,A.NextBillTypeID,A.BillState,BillStateNote,SerialNumber,IsAirLine ,E.GetCode,[DataSource],A.carnumentername carname " +
                     "  ,(CASE WHEN A.OtherBillCode IS NOT NULL AND A.CarSQS IS NOT NULL AND CarSQS<>'' THEN '1' ELSE CASE WHEN A.DataSource IN ('18', '24') THEN '1' ELSE '0' END END) AS IsSQS" +
                     "  , (select top 1 1 from HY_STO_Operate where BillID=A.ID and BillID in(select MID from HY_STO_BillSigned where (SignedBy = '" + CommonAppSettings.SIGNEDBYLSLService + "' OR SignedBy = '" + CommonAppSettings.SIGNEDBYIRON + "'  OR SignedBy = '" + CommonAppSettings.SIGNEDBYLABOR + "') and BillSubKey='EXITFACTORYCODE' AND SignedValue<>'1' AND SignedValue<>'') and OrderSource='APP车辆签发') as IsPickUp, A.SendUnitCode" +
                     "  ,A.carinfo" +
                     "  FROM HY_STO_Bill AS A " +
                     " LEFT JOIN HY_STO_BillList AS B ON A.ID=B.MID LEFT JOIN HY_STO_WareHouse AS C ON B.WareHouseID=C.ID LEFT JOIN HY_MD_WareHouse_ExtendedFields AS D ON B.WareHouseID=D.WareHouseID " +
                     " LEFT JOIN HY_BD_MaterialHall AS E ON B.MaterialHallID=E.ID {0} ", WhereSQL);
            #endregion
            //
            return CommonFunction.Query(Model.DBName, CommandType.Text, sqlstr, parameters.ToArray()).Tables[0];
        }
        //
        /// <summary>
        /// 供方调度确认操作
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public bool ZENMEFENOrderBillDispatchAffirm(ZENMEFENOrderBillDispatchAffirm Model, ref string ResCode, ref string ResMessage)
        {
            // The whole statement comes from the request model and is run as-is, apart from the
            // added surrounding spaces.
            string Sql = string.Format(" {0} ", Model.Sql);
            // There is no try/catch, so database exceptions reach the caller.
            int Result = CommonFunction.ExecuteSql(Model.DBName, Sql);
            //
            if (Result > 0)
            {
                ResCode = "0000";
                ResMessage = "操作成功";
            }
            else
            {
                // Zero affected rows is reported as code 2222 with a retry-later message.
                ResCode = "2222";
                ResMessage = "您刷新太快了,请稍后再试";
            }
            // true is returned in both branches, so callers must read ResCode to learn whether any
            // row changed.
            return true;
        }
    }
}
