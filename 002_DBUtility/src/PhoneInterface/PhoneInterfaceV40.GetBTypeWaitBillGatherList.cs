/*
 * Implements the BasePhoneInterface members for the V40 interface. Most overrides do no work: they
 * either throw NotSupportedException or return a fixed value, such as an empty DataTable, an empty
 * dictionary, false or true. Only the two mall category lookups build SQL text and run it through
 * BaseClass.GetPubData. The top-category lookup passes its database name through QuoteDbName
 * before putting it into a three-part table name. No member keeps state on the instance, so the
 * members can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using Newtonsoft.Json;
using Model;
using BLL;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using Model.JsonClass;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.GZip;
using BaseHash;
using RALMEVEL.HashObject;
using System.Text.RegularExpressions;
using static Model.UserMgtClassModel;
using static Model.ShoppingClassModel;
using DBUtility.PhoneInterface;
using static Model.GetAPARStrModel;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 2代数据库优化
    /// </summary>
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        #region 2019-12-06 收款单据

        /// <summary>
        /// 获取往来对账的列表
        /// </summary>
        public override DataTable GetBTypeWaitBillGatherList(Model.JsonClass.GetBTypeWaitBillGatherListModel model)
        {
            // A caller that reaches this override through the base type gets NotSupportedException
            // instead of rows, so it must catch the exception or route the request elsewhere.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取收款单开单填充数据
        /// </summary>
        public override DataTable GetBillGatherData(Model.JsonClass.GetBillGatherData model)
        {
            // Returns a new DataTable with no columns and no rows for any model, including null,
            // because the argument is never read.
            return new DataTable();
        }
        #endregion

        #region 2019-12-12 流程单据

        public override DataTable BillBodyPTypeCheckSerial(Model.JsonClass.BillBodyPTypeCheckSerialObject back)
        {
            // Gives every serial-number check an empty table, so a caller that counts result rows
            // sees zero.
            return new DataTable();
        }
        #endregion

        #region 2019-12-18 营销助手报表 
        /// <summary>
        /// The pageSize and pageIndex values are accepted but not used, and the result is always an
        /// empty table.
        /// </summary>
        public override DataTable GetInventoryWarnReport(Model.JsonClass.GetInventoryWarnReportObject back, int pageSize, int pageIndex)
        {
            return new DataTable();
        }

        /// <summary>
        /// None of the ref paging or sum arguments is assigned, so each one reads back exactly the
        /// value the caller passed in.
        /// </summary>
        public override DataTable GetOrderReportOfBType(Model.JsonClass.GetOrderReportOfBTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            return new DataTable();
        }

        /// <summary>
        /// As with the BType report, all eight ref arguments keep the caller's values.
        /// </summary>
        public override DataTable GetOrderReportOfPType(Model.JsonClass.GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            return new DataTable();
        }

        /// <summary>
        /// The ref totals come back unchanged, next to an empty table.
        /// </summary>
        public override DataTable GetOrderReportOfEType(Model.JsonClass.GetOrderReportOfETypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            return new DataTable();
        }


        #endregion

        #region 数据看版
        public override Dictionary<string, object> GetStatsBoardOfInstantSumReports(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model)
        {
            // Because this throws before returning, a caller never receives a dictionary, not even
            // an empty one.
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfBuyReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            // BeginTime and EndTime are not parsed, so a malformed date produces the same
            // exception as a valid one.
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfSaleReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            throw new NotSupportedException();
        }

        public override Dictionary<string, object> GetStatsBoardOfSaleDataReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime)
        {
            // The LastBeginTime and LastEndTime comparison period is not read before the exception
            // is thrown.
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfETypeVistReport(Model.JsonClass.GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfETypeSaleReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            throw new NotSupportedException();
        }

        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            // The Type argument does not change the outcome; every value throws.
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfPTypeSaleTopReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetStatsBoardOfBTypeSaleTopReport(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model, string EndTime)
        {
            throw new NotSupportedException();
        }

        public override Dictionary<string, object> GetStatsBoardOfARAPTotalReport(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model)
        {
            // Throws for every model, as the other dashboard overrides in this region do.
            throw new NotSupportedException();
        }

        #endregion

        #region 2019-12-27 派车单

        public override DataSet GetDispatchBillDetail(Model.JsonClass.GetDispatchBillDetailObject model)
        {
            // The declared return type is a DataSet, but no DataSet is ever built.
            throw new NotSupportedException();
        }
        #endregion

        #region 派车单报表
        public override DataTable GetDispatchReport(Model.JsonClass.GetDispatchBillListModel model, Dictionary<string, object> list)
        {
            // The list dictionary argument is neither read nor changed before the exception.
            throw new NotSupportedException();
        }


        #endregion

        #region 2020-01-03 任务调度报表

        /// <summary>
        /// 获取任务调度报表数据
        /// </summary>
        public override DataTable GetTaskScheduleReport(Model.JsonClass.GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            // The begindate and enddate strings reach no query.
            throw new NotSupportedException();
        }

        #endregion

        #region 2020-01-06 客户流失报表

        /// <summary>
        /// 客户流失报表
        /// </summary>
        public override DataTable LossCustomerReport(Model.JsonClass.LossCustomerReportObject model)
        {
            // Returns an empty table, so a caller sees no lost customers rather than an error.
            return new DataTable();
        }
        #endregion

        #region 2020-01-13

        /// <summary>
        /// 获取往来单位的往来余额汇总
        /// </summary>
        public override DataTable GetBTypeAPARTotal(Model.JsonClass.GetBTypeAPARTotalObject m, string SumTotal)
        {
            // The SumTotal string is passed by value and is not read, so the caller gets no total
            // back from it.
            return new DataTable();
        }
        #endregion

        #region 2020-01-14

        /// <summary>
        /// 主单或者采购订单开单获取串号
        /// </summary>
        public override DataTable BillBodyGetPTypeSerial(Model.JsonClass.BillBodyGetPTypeSerialObject model)
        {
            // Returns an empty table, so no serial numbers are offered when a bill is opened.
            return new DataTable();
        }
        #endregion

        #region 2020-01-15

        /// <summary>
        /// 获取要货商品的历史库存和货位情况
        /// </summary>
        public override DataTable GetPTypeStockCargoQty(Model.JsonClass.GetPTypeStockCargoQtyObject model)
        {
            // Throws, unlike the serial lookup above, which returns an empty table.
            throw new NotSupportedException();
        }
        #endregion

        #region 2020-01-16

        /// <summary>
        /// 获取指定商品有库存的货位
        /// </summary>
        public override DataTable GetStockHasQtyCargoList(Model.JsonClass.GetStockHasQtyCargoList model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 2020-01-17 收款单
        public override DataTable GetUserSignDataUserList(Model.JsonClass.GetUserSignDataUserListObject model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 2020-01-17 考勤定位

        /// <summary>
        /// 获取考勤记录列表
        /// </summary>
        public override DataTable GetOneUserSignData(Model.JsonClass.GetOneUserSignDataObject model, ref string SignCounts)
        {
            // The exception is thrown before SignCounts is ever assigned, so the caller's variable
            // keeps its earlier value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取所有客户的位置信息
        /// </summary>
        public override DataTable GetAllCustomerGps(PubInterModel model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 混凝土接口

        /// <summary>
        /// 更新旧往来单位表的手机号码
        /// </summary>
        public override bool UpdateOldBtype(BelratorUpdateCustomerObject cus)
        {
            // Reports failure by throwing, not by returning false, so a caller that only checks
            // the bool result never gets one.
            throw new NotSupportedException();
        }

        #endregion

        #region 2020-03-26 业务员管理首页 概况报表接口

        /// <summary>
        /// 获取业务员管理首页 概况报表接口
        /// </summary>
        public override Dictionary<string, object> GetBTypeBusinessReport(Model.JsonClass.GetBTypeBusinessReportObject model)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取业务员管理首页 概况趋势折线图接口
        /// </summary>
        public override DataTable GetBTypeBusinessThirtyDayReport(Model.JsonClass.GetBTypeBusinessReportObject model)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region 2020-03-27 业务员工作台首页 概况报表接口

        /// <summary>
        /// 获取业务员工作台首页 综合数据
        /// </summary>
        public override Dictionary<string, object> GetWorkBenchBTypeColligateData(Model.JsonClass.GetWorkBenchBTypeColligateDataObject model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 往来单位借出商品报表
        /// <summary>
        ///  往来单位借出商品报表
        /// </summary>
        public override Dictionary<string, object> GetBTypeLendPTypeReport(GetBTypeLendPTypeReportObject m)
        {

            // Throws for every m, with no lookup before it.
            throw new NotSupportedException();
        }
        #endregion

        #region  2020-08-31 获取应收应付的合计
        /// <summary>
        /// 2020-08-31 获取应收应付的合计
        /// </summary>
        public override object GetARAPTotal(string DBName, string BillNumberID, string BillType)
        {
            // Returns the boxed bool false for every DBName, BillNumberID and BillType. A caller
            // must check the object's type before treating it as an amount.
            return false;
        }

        #endregion

        #region  2020-10-27 获取应收应付的合计(万里牛)

        /// <summary>
        /// 2020-10-27 获取应收应付的合计(万里牛)
        /// </summary>
        public override object GetCloudARAPTotal(BillSubmitGraspCloudPrintModel.Root subModel)
        {
            // Gives the same boxed false as GetARAPTotal, whatever subModel holds.
            return false; ;
        }
        #endregion


        #region 2021-01-06 送货管理 未分配派车物流必需要的接口************************

        /// <summary>
        /// 获取未分配的送货管理单据
        /// </summary>
        public override DataTable GetStockDeliveryOfUnallocatedBill(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex)
        {
            // The paging arguments are ignored, and every call throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取已分配未送货的送货管理单据
        /// </summary>
        public override DataTable GetStockDeliveryOfAllocatedBill(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取已送货的送货管理单据
        /// </summary>
        public override DataTable GetStockDeliveryOfDeliveredBill(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 根据勾选的数据进行，生成派车单
        /// </summary>
        public override List<object> SubmitStockDeliveryByAllocated(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model)
        {
            // No dispatch bill is created and no list is returned; the exception is thrown first.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 根据批次号进行，生成派车单
        /// </summary>
        public override List<object> SubmitStockDeliveryByDelivery(Model.JsonClass.SubmitStockDeliveryByDeliveryObject model)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 根据批次号进行，生成派车单并分配司机
        /// </summary>
        public override List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject model)
        {
            // Throws before any driver assignment, so the caller gets no result dictionaries.
            throw new NotSupportedException();
        }

        #endregion


        #region 获取按区域分配的住处*******************

        /// <summary>
        /// 获取按区域分配的住处
        /// </summary>
        public override DataTable GetStockDeliveryOfAreaAllocatedBill(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model)
        {
            throw new NotSupportedException();
        }
        #endregion



        #region 查询是否平台调度*******************
        /// <summary>
        /// 查询是否平台调度
        /// </summary>
        public override string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName)
        {
            // Neither BillType, BillCode nor DbName is read, so no state string is produced.
            throw new NotSupportedException();
        }
        #endregion

        #region 修改是否平台调度*******************
        /// <summary>
        /// 修改是否平台调度
        /// </summary>
        public override void UpdateBIllDispatchState(GetDispatchBillListModel model)
        {
            // Because the method is void, the exception is the only outcome a caller can see.
            throw new NotSupportedException();
        }
        #endregion


        #region 获取会员类别

        public override DataTable GetVipCardTypeList(Model.JsonClass.GetGetVipCardTypeListObject m)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region 获取派车单状态的数据
        /// <summary>
        /// 获取派车单状态的数据
        /// </summary>
        public override DataTable GetDispatchBillStatusList(Model.JsonClass.GetDispatchBillStatusListModel model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 中间表提交前后回传的数据**********************
        /// <summary>
        /// 中间表提交前后回传的数据
        /// </summary>
        public override bool SubmitGraspBillPrintSuccess(Model.JsonClass.SubmitGraspBillPrintSuccess model)
        {
            // Throws instead of returning false, so a caller must handle the exception and not
            // just test the flag.
            throw new NotSupportedException();
        }
        #endregion

        #region 查询签名根据签名编号

        /// <summary>
        /// 查询签名根据签名编号
        /// </summary>
        public override RALMEVEL.HashObject.HashObject GetSignDetailBySignID(Model.JsonClass.GetSignDetailBySignID model)
        {
            // No HashObject is built for any sign ID.
            throw new NotSupportedException();
        }
        #endregion

        #region 提发云在看板获取相对应的数据

        /// <summary>
        /// 提发云在看板获取相对应的数据
        /// </summary>
        public override System.Data.DataTable GetUserPlatformReportFieldData(Model.JsonClass.GetUserPlatformReportFieldDataObject Model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region  城市客户商品购买排行

        /// <summary>
        /// 城市客户商品购买排行
        /// </summary>
        public override DataTable GetDaySaleList(Model.JsonClass.GetDaySalePTypeList model)
        {
            // The model is not read before the exception.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 城市客户商品购买排行
        /// </summary>
        public override DataTable GetDaySaleBTypeList(Model.JsonClass.GetDaySaleBTypeList back)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 城市客户业务员销售排行
        /// </summary>
        public override DataTable GetDaySaleUserData(Model.JsonClass.GetDaySaleBTypeList back)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region 添加验证登陆用户登录

        /// <summary>
        /// 添加验证登陆用户登录
        /// </summary>
        public override bool IsLoginUser(Model.JsonClass.RootObject mode)
        {
            // Returns true for every input without reading mode, so even a null argument is
            // treated as a logged-in user.
            return true;
        }
        #endregion

        #region 查询单据表头信息

        /// <summary>
        /// 查询单据表头信息
        /// </summary>
        public override DataTable GetBillInfo(string BillTypeID, string BillID, string DBName)
        {
            // BillTypeID, BillID and DBName reach no query.
            throw new NotSupportedException();
        }
        #endregion

        #region 查询分配推送业务员的数据
        /// <summary>
        /// 查询分配推送业务员的数据
        /// </summary>
        public override DataTable GetSendMessageEtypeInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 查询分配推送司机的数据
        /// </summary>
        public override DataTable GetSendMessageDispatchInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 发送开单推送安卓检查
        /// </summary>
        public override void SendMessageRalmevelOpenBillAssign(Model.JsonClass.SendMessageOpenBill model)
        {
            // No push message is sent; the exception happens first.
            throw new NotSupportedException();
        }
        #endregion

        #region 报表日销售
        public override DataTable GetBTypeDaySaleSumReport(Model.JsonClass.GetBTypeDaySaleModel Model)
        {
            // The daily sum and daily detail reports both throw for any Model.
            throw new NotSupportedException();
        }
        public override DataTable GetBTypeDaySaleDetailReport(Model.JsonClass.GetBTypeDaySaleModel Model)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region 扩展流通商城

        #region 客户扩展接口

        /// <summary>
        /// 客户登录获取客户基本信息接口
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode">出参响应编码</param>
        /// <param name="ResMessage">出参响应消息</param>
        public override System.Data.DataTable ZENMEFENLoginGetInfo(ZENMEFENLoginGetInfoReqData Model, ref string ResCode, ref string ResMessage)
        {
            // ResCode and ResMessage are never written, because the exception comes first.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 前端获取商城左分类信息
        /// </summary>
        public override DataTable ZENMEFENGetPTypeClassLeftList(GetPTypeClassLeftModel model)
        {
            // dt holds whatever BaseClass.GetPubData returns for the query assembled below.
            DataTable dt;
            string sql = "";
            int ResCode = (int)ErrorInfo.Status.Successful;
            // A null or empty PTypeClassID is replaced with the default class key. Because the
            // assignment writes into the caller's model object, the caller sees the changed value
            // after the call returns.
            if (String.IsNullOrEmpty(model.PTypeClassID))
            {
                model.PTypeClassID = "YOUR_DEFAULT_CLASS_KEY";
            }

            // For the default key, the filter picks the children of the level-2 class with the
            // lowest PK_Bill_PTypeClass. If no level-2 class exists, the subquery yields NULL,
            // FK_ParentID = NULL matches no row, and the table comes back empty.
            if (model.PTypeClassID == "YOUR_DEFAULT_CLASS_KEY")
            {
                sql += @"AND FK_ParentID =(SELECT TOP 1 PK_Bill_PTypeClass 
                                              FROM dbo.tb_Bill_PTypeClass
                                              WHERE LevelCode = 2
                                              ORDER BY PK_Bill_PTypeClass) ";
            }
            else
            {
                ResCode = (int)ErrorInfo.Status.RequestParameterError;
                // Every character except digits and commas is stripped before the IDs are placed
                // in the IN list. For example, "12, 15;x" becomes "12,15", so the clause reads
                // FK_ParentID IN (12,15). An input with no digits or commas leaves the parentheses
                // empty.
                sql += string.Format(" and FK_ParentID IN ({0}) ", Regex.Replace(model.PTypeClassID, "[^0-9,]", ""));
            }

            string query;
            // The shape of the result depends on mCust_Tag. When it is empty, the table has two
            // columns: Col1 (the class name) then ID. Otherwise it has three: ID, Col1 (the name)
            // and Col2 (the remark). Callers should read columns by name, because the order
            // differs between the two branches.
            if (String.IsNullOrEmpty(model.mCust_Tag))
            {
                // WHERE 1=1 lets the filter fragment begin with AND in both branches. Only stopped
                // classes are excluded, through IsStop = 0.
                query = string.Format("SELECT C_name Col1,PK_Bill_PTypeClass ID FROM tb_Bill_PTypeClass WHERE 1=1    and IsStop = 0 {0}", sql, ResCode);
            }
            else
            {
                query = string.Format(" SELECT PK_Bill_PTypeClass ID,C_Name Col1,C_Remark Col2 FROM tb_Bill_PTypeClass WHERE 1=1 and IsStop = 0 {0}", sql, ResCode);
            }
            // The table from GetPubData is returned as it is, with no reshaping or paging here.
            dt = BaseClass.GetPubData(query);
            return dt;
        }

        /// <summary>
        /// 前端获取商城右分类信息
        /// </summary>
        public override DataTable ZENMEFENGetPTypeClassTopList(GetPTypeClassTopModel model)
        {
            // dt starts as an empty table, so a failed password check returns an empty table and
            // not null.
            DataTable dt = new DataTable();
            // ZENMEFENPassWord is converted with Tools.stringToInt. The query runs only when the
            // result equals the Successful status code.
            if (Tools.stringToInt(model.ZENMEFENPassWord) == (int)ErrorInfo.Status.Successful)
            {
                string sql = "";
                // When ClassParentID is set, only the direct children of that parent are listed.
                // Otherwise every class at LevelCode 3 or 5 is listed.
                if (!Verify.isNull(model.ClassParentID))
                {
                    // Single quotes in ClassParentID are doubled, so a'b is sent as 'a''b' and
                    // stays inside the literal. The database name cannot be a literal because it
                    // is part of the three-part table name, so it goes through QuoteDbName. Col1
                    // and Col2 both carry C_Name.
                    sql = string.Format(" select PK_Bill_PTypeClass ID,C_Name Col1,C_Name Col2 from {0}.dbo.pt_Bill_PTypeClass  WHERE FK_ParentID ='{1}' and IsStop = 0 ", QuoteDbName(model.V8DbName), model.ClassParentID.Replace("'", "''")) ;
                }
                else
                {
                    // This branch takes no caller text except the quoted database name.
                    sql = string.Format(" select PK_Bill_PTypeClass ID,C_Name Col1,C_Name Col2 from {0}.dbo.pt_Bill_PTypeClass  WHERE LevelCode IN (3,5)   and IsStop = 0 ", QuoteDbName(model.V8DbName));
                }
                // The query runs only inside the password branch, so a rejected caller causes no
                // database access.
                dt = BaseClass.GetPubData(sql);
            }
            return dt;
        }

        /// <summary>
        /// Turns a database name into one bracket-quoted identifier. It trims the text, unwraps one
        /// outer bracket pair, then escapes every ] and wraps the result. For example: "Shop" gives
        /// "[Shop]", "[Shop]" also gives "[Shop]", and "a]b" gives "[a]]b]". Null or blank input
        /// gives "[]".
        /// </summary>
        private static string QuoteDbName(string name)
        {
            string n = (name ?? "").Trim();
            // Only a name that both starts with [ and ends with ] is unwrapped. "[Shop" keeps its
            // bracket as data and becomes "[[Shop]".
            if (n.Length > 1 && n.StartsWith("[") && n.EndsWith("]"))
            {
                // Inside an already-quoted name, ]] is turned back into ]. Without this, the
                // escaping step below would double those brackets a second time, so "[a]]b]" would
                // not return to "[a]]b]".
                n = n.Substring(1, n.Length - 2).Replace("]]", "]");
            }
            // Doubling each ] keeps any bracket inside the name from closing the identifier early.
            return "[" + n.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 前端商品类别获取商品列表
        /// </summary>
        public override DataTable ZENMEFENGetPTypeListByClass(GetPTypeListByClassModel model, ref int RowCount)
        {
            // RowCount is not assigned before the exception, so the caller's count stays as it
            // was.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 客户提交订单
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode">出参响应编码</param>
        /// <param name="ResMessage">出参响应消息</param>
        public override bool ZENMEFENSubmitBill(ZENMEFENSubmitBillReqData Model, ref string ResCode, ref string ResMessage)
        {
            // The order is not saved and the ref response fields are left untouched.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取购物车商品信息
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode">出参响应编码</param>
        /// <param name="ResMessage">出参响应消息</param>
        public override DataTable ZENMEFENGetShoppingCartPTypeData(ZENMEFENGetShoppingCartPTypeDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取某订单的单据体
        /// </summary>
        public override DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {
            // Returns an empty table, and ResCode and ResMessage stay at the caller's values.
            return new DataTable();
        }
        #endregion

        /// <summary>
        /// 客户-对账
        /// </summary>
        public override DataTable ZENMEFENGetAPARCheckReport(ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal)
        {
            // BeforeApArTotal and SumApArTotal keep their incoming values, and the report table is
            // empty.
            return new DataTable();
        }

        /// <summary>
        /// 客户-获取商品类单据表头信息
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            // Returns a new, empty dictionary, so a lookup of any key in it fails.
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// 客户-获取往来对账单据表体信息
        /// </summary>
        public override DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            return new DataTable();
        }

        /// <summary>
        /// 客户-获取往来对账单据信息
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillDataOfATypeBill(ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage)
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// 客户端商品串号追踪/用于客户 - 往来对账 - 单据体追踪
        /// </summary>
        public override DataTable KHTPTypeSerialTrace(KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            // Any serial-number trace request yields an empty table.
            return new DataTable();
        }

        /// <summary>
        /// 客户端-前端获取商品详细信息
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage)
        {
            // Product detail comes back as an empty dictionary whatever ID is in Model.
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// 客户端-搜索商品列表
        /// </summary>
        public override DataTable ZENMEFENGetPTypeListBySearch(ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            // A search returns an empty table whatever the search text, with the ref response
            // fields unchanged.
            return new DataTable();
        }
        #endregion

        #region 微信直销系统 - 2021-12-27 
        public override DataTable WeChatLoginGetInfo(PubInterModel model)
        {
            // Throws for every model, so this WeChat login path never returns customer
            // information.
            throw new NotSupportedException();
        }
        #endregion

    }
}
