using System.Collections.Generic;

namespace Model
{
    // Query types, reached as
    // Web_Query.Query_BillCheck and so on. Every query field is a string, so dates, states, flags
    // and numeric codes reach the caller unparsed. An unset field stays null, not empty, because
    // none of the string properties has an initializer.
    namespace Web_Query
    {
        /// <summary>
        /// 单据审核查询对象
        /// </summary>
        public class Query_BillCheck
        {
            /// <summary>
            /// Paired _Begin/_End strings carry a range per criterion. Bill date and update time
            /// are separate ranges, so both can be supplied at once. No check here enforces that
            /// Begin is not later than End, or that either value parses as a date.
            /// </summary>
            public Query_BillCheck()
            { }
            /// <summary>
            /// 查询条件-单据日期-开始
            /// </summary>
            public string BillDate_Begin { get; set; }
            /// <summary>
            /// 查询条件-单据日期-结束
            /// </summary>
            public string BillDate_End { get; set; }
            /// <summary>
            /// 查询条件-更新时间-开始
            /// </summary>
            public string Update_Begin { get; set; }
            /// <summary>
            /// 查询条件-更新时间-结束
            /// </summary>
            public string Update_End { get; set; }
            /// <summary>
            /// 查询-单据状态
            /// </summary>
            public string BillState { get; set; }
            /// <summary>
            /// 查询-客户标识
            /// </summary> 
            public string Btypeid { get; set; }
            /// <summary>
            /// 查询-仓库标识
            /// </summary>
            public string KtypeID { get; set; }
            /// <summary>
            /// 查询-人员标识
            /// </summary>
            public string ETypeID { get; set; }
            /// <summary>
            /// 查询-单据编号
            /// </summary> 
            public string BillCode { get; set; }
            /// <summary>
            /// 查询-单据类型
            /// </summary> 
            public string BillType { get; set; }
        }

        /// <summary>
        /// Supplier filter over a tree. ParID names the parent node, and Sonnum is a string flag
        /// where "0" means no children and "1" means children exist. Leveal keeps the property name
        /// used by the data layer, so renaming it changes the serialized key.
        /// </summary>
        public class Query_Btype
        {
            /// <summary>
            /// 查询供应商实体
            /// </summary>
            public Query_Btype()
            { }
            /// <summary>
            /// 查询-供应商ID
            /// </summary>
            public string BtypeID { get; set; }
            /// <summary>
            ///查询-供应商用户编码
            /// </summary>
            public string UserCode { get; set; }
            /// <summary>
            ///查询-供应商名称
            /// </summary>
            public string FullName { get; set; }
            /// <summary>
            /// 查询-供应商电话
            /// </summary>
            public string Tel { get; set; }
            /// <summary>
            /// 查询-供应商手机
            /// </summary>
            public string Mobile { get; set; }
            /// <summary>
            /// 查询-供应商地址
            /// </summary>
            public string Address { get; set; }
            /// <summary>
            /// 查询-父级ID
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 查询-有无子级0无1有
            /// </summary>
            public string Sonnum { get; set; }
            /// <summary>
            /// 查询-级别
            /// </summary>
            public string Leveal { get; set; }
        }
        /// <summary>
        /// Staff filter built on the same tree shape as Query_Btype: ParID, Sonnum ("0"/"1") and
        /// Leveal. Department is an extra free-text criterion that the supplier filter lacks.
        /// </summary>
        public class Query_Etype
        {
            /// <summary>
            /// 查询员工实体
            /// </summary>
            public Query_Etype()
            { }
            /// <summary>
            /// 查询-员工ID
            /// </summary>
            public string EtypeID { get; set; }
            /// <summary>
            ///查询-员工用户编码
            /// </summary>
            public string UserCode { get; set; }
            /// <summary>
            ///查询-员工名称
            /// </summary>
            public string FullName { get; set; }
            /// <summary>
            /// 查询-所属部门
            /// </summary>
            public string Department { get; set; }
            /// <summary>
            /// 查询-父级ID
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 查询-有无子级0无1有
            /// </summary>
            public string Sonnum { get; set; }
            /// <summary>
            /// 查询-级别
            /// </summary>
            public string Leveal { get; set; }
        }
        /// <summary>
        /// Warehouse filter built on the same tree shape: ParID, Sonnum ("0" = no children, "1" =
        /// has children) and Leveal. The identifier is spelled KtypeID here, while the car-loading
        /// filters spell it KTypeID. Serializers that match names case-sensitively treat these as
        /// different keys.
        /// </summary>
        public class Query_Ktype
        {
            /// <summary>
            /// 查询仓库实体
            /// </summary>
            public Query_Ktype()
            { }
            /// <summary>
            /// 查询-仓库ID
            /// </summary>
            public string KtypeID { get; set; }
            /// <summary>
            ///查询-仓库用户编码
            /// </summary>
            public string UserCode { get; set; }
            /// <summary>
            ///查询-仓库名称
            /// </summary>
            public string FullName { get; set; }
            /// <summary>
            /// 查询-父级ID
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 查询-有无子级0无1有
            /// </summary>
            public string Sonnum { get; set; }
            /// <summary>
            /// 查询-级别
            /// </summary>
            public string Leveal { get; set; }
        }
        /// <summary>
        ///派送单设置查询对象
        /// </summary>
        public class Query_DispathBillSet
        {
            /// <summary>
            /// Dispatch filter with three independent date ranges: dispatch date, entry time and
            /// main-bill date. Overdue and OverdueDay are both strings, so a threshold such as "3"
            /// days arrives as text and is compared wherever it is consumed. SysID is described as
            /// a foreign table name, not a row key.
            /// </summary>
            public Query_DispathBillSet()
            { }
            /// <summary>
            /// 查询-派送单单据类型
            /// </summary>
            public string DispatchBillType { get; set; }
            /// <summary>
            ///查询-外键表名
            /// </summary>
            public string SysID { get; set; }
            /// <summary>
            ///查询-单据配送类型
            /// </summary>
            public string DispatchType { get; set; }
            /// <summary>
            ///查询-单据主单据类型
            /// </summary>
            public string BillType { get; set; }
            /// <summary>
            ///查询-主单据ID
            /// </summary>
            public string BillID { get; set; }
            /// <summary>
            ///查询-单据编号
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            ///查询-派送日期-开始
            /// </summary>
            public string DispatchDate_Begin { get; set; }
            /// <summary>
            ///查询-派送日期—结束
            /// </summary>
            public string DispatchDate_End { get; set; }
            /// <summary>
            ///查询-派送人
            /// </summary>
            public string UserID { get; set; }
            /// <summary>
            ///查询-录入人
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            ///查询-录入时间-开始
            /// </summary>
            public string CreateTime_Begin { get; set; }
            /// <summary>
            ///查询-录入时间-结束
            /// </summary>
            public string CreateTime_End { get; set; }
            /// <summary>
            ///查询-单据状态
            /// </summary>
            public string State { get; set; }
            /// <summary>
            ///查询-供应商ID
            /// </summary>
            public string BtypeID { get; set; }
            /// <summary>
            ///查询-仓库Id
            /// </summary>
            public string KtypeID { get; set; }
            /// <summary>
            ///查询-员工ID
            /// </summary>
            public string EtypeID { get; set; }
            /// <summary>
            ///查询-主单据日期-开始
            /// </summary>
            public string BillDate_Begin { get; set; }
            /// <summary>
            ///查询-主单据日期-结束
            /// </summary>
            public string BillDate_End { get; set; }
            /// <summary>
            ///查询-签收情况
            /// </summary>
            public string Delivery { get; set; }
            /// <summary>
            ///查询-是否超时
            /// </summary>
            public string Overdue { get; set; }
            /// <summary>
            ///查询-超时时间
            /// </summary>
            public string OverdueDay { get; set; }
        }

        /// <summary>
        /// 出车班次打卡统计表
        /// </summary>
        public class Query_AttenceAuditReport
        {
            /// <summary>
            /// Clock-in report filter for vehicle runs. BillDate_Begin/End bound the shift by bill
            /// date. BeginDate/EndDate and BeginTime/EndTime describe a single run separately from
            /// that. BeginDay, IntervalDay and EndDay are day counts held as strings, for example
            /// "1", "2" and "3".
            /// </summary>
            public Query_AttenceAuditReport()
            { }
            /// <summary>
            /// 查询-主键
            /// </summary>
            public string SysID { get; set; }
            /// <summary>
            /// 查询-单据标识
            /// </summary>
            public string BillID { get; set; }
            /// <summary>
            /// 查询-单据编号
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            /// 查询-班组标识
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-班组名称
            /// </summary>
            public string TitleName { get; set; }
            /// <summary>
            /// 查询-单据日期-班次条件-开始
            /// </summary>
            public string BillDate_Begin { get; set; }
            /// <summary>
            /// 查询-单据日期-班次条件-结束
            /// </summary>
            public string BillDate_End { get; set; }
            /// <summary>
            /// 查询-当次出车开始日期
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-当次出车结束日期
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// 查询-当次出车开始时间
            /// </summary>
            public string BeginTime { get; set; }
            /// <summary>
            /// 查询-当次出车结束时间
            /// </summary>
            public string EndTime { get; set; }
            /// <summary>
            /// 查询-出车开始天数
            /// </summary>
            public string BeginDay { get; set; }
            /// <summary>
            /// 查询-出车间隔天数
            /// </summary>
            public string IntervalDay { get; set; }
            /// <summary>
            /// 查询-出车结束天数
            /// </summary>
            public string EndDay { get; set; }
            /// <summary>
            /// 查询-登陆用户
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            /// 查询-起点
            /// </summary>
            public string StartOff { get; set; }
            /// <summary>
            /// 查询-终点
            /// </summary>
            public string Destination { get; set; }
            /// <summary>
            /// 查询-车辆标识
            /// </summary>
            public string VehicleID { get; set; }
            /// <summary>
            /// 查询-内容
            /// </summary>
            public string Content { get; set; }
            /// <summary>
            /// 查询-状态
            /// </summary>
            public string State { get; set; }
            /// <summary>
            /// 查询-是否删除
            /// </summary>
            public string Deleted { get; set; }
            /// <summary>
            /// 查询-说明
            /// </summary>
            public string Explain { get; set; }
            /// <summary>
            /// 查询-备注
            /// </summary>
            public string Comment { get; set; }
        }

        /// <summary>
        /// 打卡管理查询
        /// </summary>
        public class Query_UserKaoQinAuditType
        {
            /// <summary>
            /// Clock-in team filter, again tree-shaped, but with a differently named child flag:
            /// SonCount ("0"/"1"), where other types use Sonnum. IxveRixMaxTime is the latest
            /// clock-out time, carried as text.
            /// </summary>
            public Query_UserKaoQinAuditType()
            { }
            /// <summary>
            /// 查询-主键
            /// </summary>
            public string SysID { get; set; }
            /// <summary>
            /// 查询-班组标识
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-父级ID
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 查询-有无子级0无1有
            /// </summary>
            public string SonCount { get; set; }
            /// <summary>
            /// 查询-班组编码
            /// </summary>
            public string TeamCode { get; set; }
            /// <summary>
            /// 查询-班组名称
            /// </summary>
            public string TeamName { get; set; }
            /// <summary>
            /// 查询-排序码
            /// </summary>
            public string SortNum { get; set; }
            /// <summary>
            /// 查询-是否删除
            /// </summary>
            public string Deleted { get; set; }
            /// <summary>
            /// 查询-下班打卡最大时间
            /// </summary>
            public string IxveRixMaxTime { get; set; }
            /// <summary>
            /// 查询-说明
            /// </summary>
            public string Explain { get; set; }
            /// <summary>
            /// 查询-备注
            /// </summary>
            public string Comment { get; set; }
        }

        /// <summary>
        /// 出车打卡人员查询
        /// </summary>
        public class Query_UserKaoQinAuditSet
        {
            /// <summary>
            /// 查询-主键
            /// </summary>
            public string SysID { get; set; }
            /// <summary>
            /// 查询-班组标识
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-审核人标识
            /// </summary>
            public string AuditUseID { get; set; }
            /// <summary>
            /// 查询-排序号
            /// </summary>
            public string SortNum { get; set; }
            /// <summary>
            /// 查询-是否删除
            /// </summary>
            public string Deleted { get; set; }
            /// <summary>
            /// 查询-下班打卡最大时间
            /// </summary>
            public string IxveRixMaxTime { get; set; }
            /// <summary>
            /// 查询-说明
            /// </summary>
            public string Explain { get; set; }
            /// <summary>
            /// 查询-备注
            /// </summary>
            public string Comment { get; set; }
        }
        /// <summary>
        /// 统计出车打卡人员考勤
        /// </summary>
        public class Query_NewKaoQianCount
        {
            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// 录入人
            /// </summary>

            public string LoginID { get; set; }
        }

        /// <summary>
        /// App上传图片自定义查询
        /// </summary>
        public class Query_UploadImages
        {
            /// <summary>
            /// 开始时间-【跟服务器中时间比对】
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 结束时间-【跟服务器中时间比对】
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            ///查询标识-门店ID
            /// </summary>
            public string BtypeID { get; set; }
            /// <summary>
            /// 登录账户
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            /// 是否删除
            /// </summary>
            public string Deleted { get; set; }
        }


        /// <summary>
        /// 查询-任务进度
        /// </summary>
        public class Query_TaskSchedule
        {
            /// <summary>
            /// 查询-任务名称
            /// </summary>
            public string TaskName { get; set; }
            /// <summary>
            /// 查询-年度标识
            /// </summary>
            public string YearID { get; set; }
            /// <summary>
            /// 查询-供应商类型标识
            /// </summary>
            public string STypeID { get; set; }
        }
        /// <summary>
        /// 查询-赠品兑换返利赠品统计报表
        /// </summary>
        public class Query_SaleGiftExchangeGiveBackReport
        {
            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// 查询-员工标识
            /// </summary>
            public string ETypeID { get; set; }
            /// <summary>
            /// 查询-产品标识
            /// </summary>
            public string PtypeID { get; set; }
        }
        /// <summary>
        /// 查询-专用限制
        /// </summary>
        public class Query_BelratorUserLimitMain
        {
            /// <summary>
            /// 查询-登录账户
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            /// 查询-班组标识
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-班组名称
            /// </summary>
            public string TeamName { get; set; }
        }


        #region 专用查询
        /// <summary>
        /// 划区装车-来源单据查询
        /// </summary>
        public class Query_CarLoadSourceBillLoading
        {
            #region 明细查询

            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            ///查询-单据编号
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            ///查询-供应商类型标识串
            /// </summary>
            public string STypeID { get; set; }
            /// <summary>
            ///查询-仓库标识串
            /// </summary>
            public string KTypeID { get; set; }
            /// <summary>
            ///查询-业务员标识串
            /// </summary>
            public string BTypeID { get; set; }
            /// <summary>
            ///查询-业务员标识
            /// </summary>
            public string ETypeID { get; set; }
            /// <summary>
            ///查询-线路标识串
            /// </summary>
            public string LodeID { get; set; }
            /// <summary>
            ///查询-单据状态
            /// </summary>
            public string BillState { get; set; }
            /// <summary>
            ///查询-单据类型
            /// </summary>
            public string BillType { get; set; }
            #endregion
        }

        /// <summary>
        /// 装车安排
        /// </summary>
        public class Query_CarLoadBillIndex
        {
            #region 查询明细获得来源单据参数
            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            ///查询-仓库标识串
            /// </summary>
            public string KTypeID { get; set; }
            /// <summary>
            ///查询-单据编号
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            ///查询-线路标识串
            /// </summary>
            public string LodeID { get; set; }
            /// <summary>
            /// 配货状态
            /// </summary>
            public string DistributeState { get; set; }
            /// <summary>
            /// 配送状态
            /// </summary>
            public string DispatchState { get; set; }
            #endregion 查询明细获得来源单据参数
            #region 装车安排查询参数
            /// <summary>
            ///查询-配送车辆标识
            /// </summary>
            public string CarID { get; set; }
            /// <summary>
            ///查询-配送业务员标识串
            /// </summary>
            public string DispatchUserID { get; set; }
            /// <summary>
            ///查询-卸货员标识串
            /// </summary>
            public string DischargerUserIDs { get; set; }
            /// <summary>
            ///查询-派送开始时间
            /// </summary>
            public string DispatchBeginDate { get; set; }
            /// <summary>
            ///查询-派送结束时间
            /// </summary>
            public string DispatchEndDate { get; set; }
            /// <summary>
            /// 查询-是否抢单派送状态 
            /// </summary>
            public string IsGraspSameMove { get; set; }
            #endregion
        }

        /// <summary>
        /// 提交模块记录用户使用数据
        /// </summary>
        public class SubmitModuleUseDataModel
        {
            /// <summary>
            /// 方法
            /// </summary>
            public string Method { get; set; }
            /// <summary>
            /// 时间
            /// </summary>
            public string Date { get; set; }
            /// <summary>
            /// 身份验证
            /// </summary>
            public string Token { get; set; }
            /// <summary>
            /// 请求参数
            /// </summary>
            public ReqDataModel ReqData { get; set; }
        }
        /// <summary>
        /// Payload nested inside SubmitModuleUseDataModel.ReqData. Portrayal is null until
        /// assigned, so a sender with no usage rows must either set an empty list or expect a null
        /// field to be serialized. UseCount is a string per row, for example "5", not an integer.
        /// </summary>
        public class ReqDataModel
        {
            /// <summary>
            /// 产品码
            /// </summary>
            public string ProductCode { get; set; }
            /// <summary>
            /// 卡号
            /// </summary>
            public string CodeNumber { get; set; }
            /// <summary>
            /// 部门码
            /// </summary>
            public string ZTCode { get; set; }
            /// <summary>
            /// 设备ID
            /// </summary>
            public string DeviceID { get; set; }
            /// <summary>
            /// 设备信息
            /// </summary>
            public string AppDevice { get; set; }
            /// <summary>
            /// 画像
            /// </summary>
            public List<PortrayalModel> Portrayal { get; set; }
        }

        /// <summary>
        /// 画像
        /// </summary>
        public class PortrayalModel
        {
            /// <summary>
            /// 模块ID
            /// </summary>
            public string ModuleID { get; set; }
            /// <summary>
            /// 使用日期
            /// </summary>
            public string UseDate { get; set; }
            /// <summary>
            /// 使用次数
            /// </summary>
            public string UseCount { get; set; }
        }


        /// <summary>
        /// 操作返回记录
        /// </summary>
        public class SubmitModuleUseDataRtuModel
        {
            /// <summary>
            /// 是否成功返回200，失败返回-201
            /// </summary>
            public string ResCode { get; set; }
        }


        /// <summary>
        /// 工作台查询--未完成商店数
        /// </summary>
        public class WorkBenchUnfinishedIndex
        {
            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// 查询-班组ID
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-登录账号
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            /// 查询-门店标识
            /// </summary>
            public string BTypeID { get; set; }
            /// <summary>
            /// 查询-未销售原因
            /// </summary>
            public string Reason { get; set; }
        }


        /// <summary>
        /// 工作台查询--未完成商店数果
        /// </summary>
        public class WorkBenchUnfinishedBody
        {
            /// <summary>
            /// 查询-班组ID
            /// </summary>
            public string TeamID { get; set; }
            /// <summary>
            /// 查询-业务员ID
            /// </summary>
            public string UserID { get; set; }
            /// <summary>
            /// 查询-客户标识
            /// </summary>
            public string BTypeID { get; set; }
            /// <summary>
            /// 查询-时间
            /// </summary>
            public string BillDate { get; set; }
        }

        /// <summary>
        /// 汇总门店
        /// </summary>
        public class Query_CarLoadBtypeSummary
        {
            /// <summary>
            /// 查询-开始时间
            /// </summary>
            public string BillBeginDate { get; set; }
            /// <summary>
            /// 查询-结束时间
            /// </summary>
            public string BillEndDate { get; set; }
            /// <summary>
            ///查询-供应商类型标识串
            /// </summary>
            public string STypeID { get; set; }
            /// <summary>
            ///查询-线路标识串
            /// </summary>
            public string LodeID { get; set; }
            /// <summary>
            ///查询-仓库标识串
            /// </summary>
            public string KTypeID { get; set; }
            /// <summary>
            ///查询-门店状态
            /// </summary>
            public string BillStatus { get; set; }
        }

        /// <summary>
        /// 供应商控件
        /// </summary>
        public class BelratorSelector
        {
            /// <summary>
            /// 带-查询-每页大小
            /// </summary>
            public int PageSize { get; set; }

            /// <summary>
            /// 带-查询-当前页
            /// </summary>
            public int Page { get; set; }

            /// <summary>
            /// 带-查询-上级ID
            /// </summary>
            public string ParID { get; set; }

            /// <summary>
            /// 带-查询-查询口令
            /// </summary>
            public string SearchStr { get; set; }

            /// <summary>
            /// 带-查询-是否数据权限
            /// </summary>
            public string IsOnlyData { get; set; }
        }




        #endregion
        /// <summary>
        /// 获取派送单设置数据
        /// </summary>
        public class GetDispatchBillSetDataModel
        {
            /// <summary>
            ///查询-单据配送类型
            /// </summary>
            public int DistributionState { get; set; } = Binding.Literals.GetInt32(8);

            /// <summary>
            ///查询-单据配送类型
            /// </summary>
            public int DispathState { get; set; } = Binding.Literals.GetInt32(12);

            /// <summary>
            ///查询-单据配送类型
            /// </summary>
            public int OverdueState { get; set; } = Binding.Literals.GetInt32(16);
            /// <summary>
            /// 查询-派送单编号
            /// </summary>
            public string  DispatchBillType { get; set; }

            /// <summary>
            /// 订单日期-开始
            /// </summary>
            public string  BillDate_Begin { get; set; }
            /// <summary>
            /// 订单日期-结束
            /// </summary>
            public string BillDate_End { get; set; }

            /// <summary>
            /// 签收日期-开始
            /// </summary>
            public string DispatchDate_Begin { get; set; }
            /// <summary>
            /// 签收日期-结束
            /// </summary>
            public string DispatchDate_End { get; set; }

            /// <summary>
            /// 签收天数
            /// </summary>
            public string OverdueDay { get; set; }
            /// <summary>
            /// 查询-客户标识串数组
            /// </summary>
            public string[] BtypeID { get; set; }
            /// <summary>
            /// 查询-员工标识串数组
            /// </summary>
            public string[] EtypeID { get; set; }
            /// <summary>
            /// 查询-仓库标识串数组
            /// </summary>
            public string[] KtypeID { get; set; }
            /// <summary>
            /// 查询-业务员标识
            /// </summary>
            public string DispatchUserID { get; set; }
            /// <summary>
            /// 查询-单据编号
            /// </summary>
            public string BillCode { get; set; }

            /// <summary>
            /// 带-查询-当前页
            /// </summary>
            public int Page { get; set; } = Binding.Literals.GetInt32(20);
            /// <summary>
            /// 带-查询-每一页大小
            /// </summary>
            public int PageSize { get; set; } = Binding.Literals.GetInt32(24);
        }


        /// <summary>
        /// 派送单设置入参
        /// </summary>
        public class CheckDispatchBillInfo
        {
            /// <summary>
            /// 派送单单据类型
            /// </summary>
            public string DispatchBillType { get; set; }
            /// <summary>
            /// 主单据标识
            /// </summary>
            public string Vchcode { get; set; }
            /// <summary>
            /// 主单据类型
            /// </summary>
            public string VchType { get; set; }
            /// <summary>
            /// 单据编号
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            /// 业务员
            /// </summary>
            public string EtypeID { get; set; }
        }

        /// <summary>
        /// 设置派送
        /// </summary>
        public class SetDispatchInfo
        {
            /// <summary>
            /// 确定后设置派送
            /// </summary>
            public List<CheckDispatchBillInfo> CheckData { get; set; }
            /// <summary>
            /// 派送日期
            /// </summary>
            public string DispatchDate { get; set; }
            /// <summary>
            /// 派送人
            /// </summary>
            public string DispatchUserID { get; set; }
            /// <summary>
            /// 操作类型
            /// </summary>
            public string Type { get; set; }
        }

        /// <summary>
        /// 获取销售数据
        /// </summary>
        public class GetPtypeSaleDataModel
        {
            /// <summary>
            /// 数据类型
            /// </summary>
            public string Type { get; set; }
            /// <summary>
            /// 日期-始
            /// </summary>
            public string Date_Begin { get; set; }
            /// <summary>
            /// 日期-末
            /// </summary>
            public string Date_End { get; set; }

            /// <summary>
            /// 带-查询-当前页
            /// </summary>
            public int Page { get; set; } = Binding.Literals.GetInt32(28);
            /// <summary>
            /// 带-查询-每一页大小
            /// </summary>
            public int PageSize { get; set; } = Binding.Literals.GetInt32(32);

            /// <summary>
            /// 客户标识串
            /// </summary>
            public string BtypeID { get; set; }
            /// <summary>
            /// 员工标识串
            /// </summary>
            public string UserID { get; set; }


            /// <summary>
            /// 线路
            /// </summary>
            public string LodeID { get; set; }
        }
    }
}
