/*
 * Holds query and request shapes as plain classes nested inside Web_Query, each a set of public
 * auto-properties with no logic, so a caller fills the fields it needs and passes the object on.
 * Most filters, dates and identifiers are strings left null until set, while the few int, bool,
 * DateTime and int? members start at 0, false, DateTime.MinValue and null. Several classes hold
 * names that differ only in letter case, such as BillCode and Billcode, and these are separate
 * properties that never share a value. GetDispatchBillSetDataModel and GetPtypeSaleDataModel take
 * their starting state, page and page-size values from Binding.Literals.GetInt32 when constructed.
 * Some classes nest others: SubmitModuleUseDataModel holds a ReqDataModel with a list of
 * PortrayalModel, and SetDispatchInfo holds a list of CheckDispatchBillInfo.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// Serves only as a container: it has no fields or properties of its own, and every query type
    /// is reached as Web_Query followed by the nested class name.
    /// </summary>
    public class Web_Query
    {
        /// <summary>
        /// An instance of the outer class carries no data, since every property lives on the nested
        /// classes.
        /// </summary>
        public Web_Query()
        { }

        /// <summary>
        /// 单据审核查询对象
        /// </summary>
        public class Query_BillCheck
        {
            /// <summary>
            /// Every filter starts null, so a caller sets only the criteria it fills in and the
            /// rest stay null.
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

            /// <summary>
            /// The members from here on have no doc comments; BillNO is a separate property from
            /// BillCode above, so each must be set on its own.
            /// </summary>
            public string BillNO { get; set; }
            /// <summary>
            /// The bk-prefixed strings form one group of text filters, and each one stays null
            /// unless the caller assigns it.
            /// </summary>
            public string bkBillCode { get; set; }
            public string bkCustomerName { get; set; }
            public string bkFilterItems { get; set; }
            public string bkMaterialName { get; set; }
            public string bkPlateNumCar { get; set; }
            public string bkRemark { get; set; }
            /// <summary>
            /// CheckStartTime and CheckEndTime are a pair of range bounds held as text; nothing
            /// here parses or orders them, so a start later than the end is kept as given.
            /// </summary>
            public string CheckEndTime { get; set; }
            public string CheckStartTime { get; set; }
            public string ColumnVal { get; set; }
            public string Competent_SelectUnitID { get; set; }
            /// <summary>
            /// End, EndDate and EndTime are three separate end bounds, matched by Start, StartDate
            /// and StartTime further down; setting one bound leaves the other two null.
            /// </summary>
            public string End { get; set; }
            public string EndDate { get; set; }
            public string EndTime { get; set; }
            public string OrderName { get; set; }
            public string ProdCode { get; set; }
            /// <summary>
            /// ProdProperties0 to ProdProperties2 are three independent numbered slots with no
            /// shared storage.
            /// </summary>
            public string ProdProperties0 { get; set; }
            public string ProdProperties1 { get; set; }
            public string ProdProperties2 { get; set; }
            public string ProductNO { get; set; }
            public string QueryBillCheckRemark { get; set; }
            public string Remark { get; set; }
            public string sBorrowerName { get; set; }
            public string sBorrowerNo { get; set; }
            public string sCreator { get; set; }
            public string sErpOrgCode { get; set; }
            public string sErpOrgName { get; set; }
            public string sErpProjectCode { get; set; }
            public string sErpSubjectsCode { get; set; }
            /// <summary>
            /// The Set-prefixed names contain non-ASCII characters, which C# allows in identifiers;
            /// any code that names them must spell them exactly as declared.
            /// </summary>
            public string Set外协工厂 { get; set; }
            public string Set外协工厂编号 { get; set; }
            public string Set外协类别 { get; set; }
            public string Set委外工厂 { get; set; }
            /// <summary>
            /// Set工厂日期_Start and Set工厂日期_End, like Set日期_Start and Set日期_End below, are range
            /// bounds stored as unchecked text.
            /// </summary>
            public string Set工厂日期_End { get; set; }
            public string Set工厂日期_Start { get; set; }
            public string Set工厂编号 { get; set; }
            public string Set日期_End { get; set; }
            public string Set日期_Start { get; set; }
            public string Set类别 { get; set; }
            public string sPSR { get; set; }
            public string Start { get; set; }
            public string StartDate { get; set; }
            public string StartTime { get; set; }
            public string Supplier_SelectUnitID { get; set; }
            public string TakeGoodsEnd { get; set; }
            public string TakeGoodsStart { get; set; }
            /// <summary>
            /// Token015 is stored as a plain string like the filters around it, with no check on
            /// its content.
            /// </summary>
            public string Token015 { get; set; }
            /// <summary>
            /// VouDate1 to VouDate4 are four independent date strings, and the class sets no
            /// pairing or order between them.
            /// </summary>
            public string VouDate1 { get; set; }
            public string VouDate2 { get; set; }
            public string VouDate3 { get; set; }
            public string VouDate4 { get; set; }
        }

        /// <summary>
        /// Shares the ParID, Sonnum and Leveal trio with Query_Etype and Query_Ktype, so code
        /// walking one tree can read the same three names on each; all three are strings, so any
        /// numeric comparison needs parsing first.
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

            /// <summary>
            /// areano, cityno, countryno and provinceno are four independent location codes held as
            /// text; the class does not check that they agree with one another.
            /// </summary>
            public string areano { get; set; }
            public string cityno { get; set; }
            public string countryno { get; set; }
            /// <summary>
            /// ctype is a free string, and no set of allowed values is declared for it.
            /// </summary>
            public string ctype { get; set; }
            public string provinceno { get; set; }
        }
        /// <summary>
        /// Has the same shape as Query_Ktype, down to its extra dtSearchBegin, dtSearchEnd, isUsed
        /// and sBusinessType members, but keeps Department in the documented part and sDepartName
        /// below.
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

            /// <summary>
            /// dtSearchBegin and dtSearchEnd bound a range as raw strings, so an empty or reversed
            /// range is kept exactly as assigned.
            /// </summary>
            public string dtSearchBegin { get; set; }
            public string dtSearchEnd { get; set; }
            /// <summary>
            /// isUsed is text rather than bool, so its value is whatever the caller writes, and it
            /// stays null when the filter was never set.
            /// </summary>
            public string isUsed { get; set; }
            public string sBusinessType { get; set; }
            /// <summary>
            /// sDepartName is a separate property from Department above; filling one does not fill
            /// the other.
            /// </summary>
            public string sDepartName { get; set; }
        }
        /// <summary>
        /// Keyed by KtypeID, which matches the spelling in Query_BillCheck and Query_DispathBillSet
        /// but not KTypeID in the car-load query classes; C# treats the two spellings as different
        /// names.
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

            /// <summary>
            /// dtSearchBegin and dtSearchEnd repeat the Query_Etype pair, but each class holds its
            /// own copy.
            /// </summary>
            public string dtSearchBegin { get; set; }
            public string dtSearchEnd { get; set; }
            public string isUsed { get; set; }
            public string sBusinessType { get; set; }
            /// <summary>
            /// sCompanyName takes the place that sDepartName holds in Query_Etype.
            /// </summary>
            public string sCompanyName { get; set; }
        }
        /// <summary>
        ///派送单设置查询对象
        /// </summary>
        public class Query_DispathBillSet
        {
            /// <summary>
            /// A new instance starts with every string null, BillStatus2 at 0 and IsCheck false.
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

            /// <summary>
            /// The undocumented members below extend the filter; several differ from documented
            /// ones only in case or suffix, and each has its own storage.
            /// </summary>
            public string BeCR { get; set; }
            /// <summary>
            /// BeCR_User and BeCRUser on the next line differ by one underscore and are two
            /// different properties; a value put in one is not visible through the other.
            /// </summary>
            public string BeCR_User { get; set; }
            public string BeCRUser { get; set; }
            public string BeiZhuF { get; set; }
            public string BeiZhuF_Value { get; set; }
            /// <summary>
            /// The colour members repeat a base, _User and _Value pattern for BilledColor and
            /// CheckedColor, while UncheckedColor has only the base and _User forms.
            /// </summary>
            public string BilledColor { get; set; }
            public string BilledColor_User { get; set; }
            public string BilledColor_Value { get; set; }
            public string BillNo3 { get; set; }
            /// <summary>
            /// BillStatus is text while BillStatus2 is an int; the two share no storage, and
            /// BillStatus2 reads 0 when never set, which looks the same as an explicit 0.
            /// </summary>
            public string BillStatus { get; set; }
            public int BillStatus2 { get; set; }
            public string CarLoadIDs { get; set; }
            public string CheckedColor { get; set; }
            public string CheckedColor_User { get; set; }
            public string CheckedColor_Value { get; set; }
            public string CompanyCode { get; set; }
            public string Compid { get; set; }
            /// <summary>
            /// DateTime1 and DateTime2 are strings despite their names, so no date parsing or
            /// validation happens here.
            /// </summary>
            public string DateTime1 { get; set; }
            public string DateTime2 { get; set; }
            public string DeptControl { get; set; }
            /// <summary>
            /// dispatchDate_begin and dispatchDate_end differ from DispatchDate_Begin and
            /// DispatchDate_End above only in letter case, and C# treats them as four separate
            /// properties.
            /// </summary>
            public string dispatchDate_begin { get; set; }
            public string dispatchDate_end { get; set; }
            public string Driver { get; set; }
            public string EndValue { get; set; }
            public string ExtensionNu { get; set; }
            /// <summary>
            /// IsCheck is a non-nullable bool, so an unset value and an explicit false cannot be
            /// told apart.
            /// </summary>
            public bool IsCheck { get; set; }
            public string isDaoRu { get; set; }
            public string MulDept { get; set; }
            public string Owner { get; set; }
            public string PandianBillNo { get; set; }
            /// <summary>
            /// Parastr1 and Parastr26 to Parastr29 are independent numbered strings, and no slots
            /// between them are declared.
            /// </summary>
            public string Parastr1 { get; set; }
            public string Parastr26 { get; set; }
            public string Parastr27 { get; set; }
            public string Parastr28 { get; set; }
            public string Parastr29 { get; set; }
            public string Pasteurize { get; set; }
            public string ProductKID { get; set; }
            public string SalesControl { get; set; }
            public string ThirdFilterValue { get; set; }
            public string UncheckedColor { get; set; }
            public string UncheckedColor_User { get; set; }
            /// <summary>
            /// userid is a separate property from UserID above, differing only in case.
            /// </summary>
            public string userid { get; set; }
            public string ZhiDanRen { get; set; }
            /// <summary>
            /// Mobiles is a single string rather than a list, so it holds only whatever one text
            /// the caller assigns.
            /// </summary>
            public string Mobiles { get; set; }
        }

        /// <summary>
        /// 出车班次打卡统计表
        /// </summary>
        public class Query_AttenceAuditReport
        {
            /// <summary>
            /// PageIndex, PageSize and DataGenre start at 0 and every string at null.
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

            /// <summary>
            /// applyTimeB and applyTimeE, like effectTimeB and effectTimeE below, pair a begin and
            /// an end bound by their last letter and hold them unparsed.
            /// </summary>
            public string applyTimeB { get; set; }
            public string applyTimeE { get; set; }
            public string AskForMan { get; set; }
            public string AuditCustomerID { get; set; }
            public string AuditDeptID { get; set; }
            public string AuditMan { get; set; }
            public string AuditProjectID { get; set; }
            public string AuditProjectType { get; set; }
            public string AuditProjectTypeClass { get; set; }
            public string Biz_TableName { get; set; }
            public string CustomerSign { get; set; }
            /// <summary>
            /// DataGenre is a non-nullable int, so a missing value is read as 0.
            /// </summary>
            public int DataGenre { get; set; }
            public string DepartmentID { get; set; }
            public string effectTimeB { get; set; }
            public string effectTimeE { get; set; }
            public string InputSearchParam { get; set; }
            public string LoginAccount { get; set; }
            /// <summary>
            /// PageIndex and PageSize default to 0, so a request that omits paging arrives with
            /// both at 0 rather than null.
            /// </summary>
            public int PageIndex { get; set; }
            public int PageSize { get; set; }
            /// <summary>
            /// The Query_-prefixed strings form their own group beside the documented filters;
            /// Query_BeginTime and Query_EndTime are separate from BeginTime and EndTime above.
            /// </summary>
            public string Query_ApplyBeginDate { get; set; }
            public string Query_ApplyEndDate { get; set; }
            public string Query_ApplyStatus { get; set; }
            public string Query_BeginTime { get; set; }
            public string Query_CarryDayBegin { get; set; }
            public string Query_CarryDayEnd { get; set; }
            public string Query_DepartmentID { get; set; }
            public string Query_DepartNo { get; set; }
            public string Query_EndTime { get; set; }
            public string Query_LeaveBeginDate { get; set; }
            public string Query_LeaveEndDate { get; set; }
            public string Query_SectionID { get; set; }
            public string Query_SubCompanyID { get; set; }
            public string Query_UCompanyID { get; set; }
            public string Query_UserName { get; set; }
            public string ReportingMan { get; set; }
            /// <summary>
            /// SearchDateStart and SearchDateEnd bound a range, while SearchDates is a third,
            /// separate string.
            /// </summary>
            public string SearchDateEnd { get; set; }
            public string SearchDates { get; set; }
            public string SearchDateStart { get; set; }
            /// <summary>
            /// SearchGoOutDateStart and SearchGoOutDateEnd are a second, independent range pair.
            /// </summary>
            public string SearchGoOutDateEnd { get; set; }
            public string SearchGoOutDateStart { get; set; }
            public string SearchGoOutEmployee { get; set; }
            public string SearchParamEmployeeNumber { get; set; }
            /// <summary>
            /// StartTime is distinct from BeginTime above, and both stay null until assigned.
            /// </summary>
            public string StartTime { get; set; }
            /// <summary>
            /// Status and State above are two separate string properties.
            /// </summary>
            public string Status { get; set; }
            /// <summary>
            /// teamid and TeamID above differ only in case and do not share a value.
            /// </summary>
            public string teamid { get; set; }
            /// <summary>
            /// UserName is separate from Query_UserName and LoginAccount, so each must be set on
            /// its own.
            /// </summary>
            public string UserName { get; set; }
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

            /// <summary>
            /// Auditor and Auditor2 are two separate slots, as are Validatper and Validatper2
            /// below, and the class keeps no order between them.
            /// </summary>
            public string Auditor { get; set; }
            public string Auditor2 { get; set; }
            public string DeptID { get; set; }
            /// <summary>
            /// id is distinct from SysID and TeamID above; nothing in the class ties the three
            /// together.
            /// </summary>
            public string id { get; set; }
            public string KID { get; set; }
            public string Reviewer { get; set; }
            /// <summary>
            /// TypeCode, TypeID and TypeName form a set independent of the TeamCode, TeamID and
            /// TeamName trio above.
            /// </summary>
            public string TypeCode { get; set; }
            public string TypeID { get; set; }
            public string TypeName { get; set; }
            public string Validatper { get; set; }
            public string Validatper2 { get; set; }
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

            /// <summary>
            /// Unlike the classes above, this one declares no constructor, so C# supplies the
            /// default parameterless one; AuditType and UserIDs are its only undocumented members,
            /// and UserIDs is one string, not a list.
            /// </summary>
            public string AuditType { get; set; }
            public string UserIDs { get; set; }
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

            /// <summary>
            /// The undocumented members below widen the query; IsSmallHelper is a bool that starts
            /// false, and every other one is a string that starts null.
            /// </summary>
            public string AccountId { get; set; }
            public string BillID { get; set; }
            public string ExportDescriptionId { get; set; }
            public string FileName { get; set; }
            /// <summary>
            /// fileType and FileName are separate properties, and the lowercase start of fileType
            /// is part of its exact name.
            /// </summary>
            public string fileType { get; set; }
            public string ImageState { get; set; }
            public string ImageType { get; set; }
            public string InputUserName { get; set; }
            public string InputUserNumber { get; set; }
            public string ISLock { get; set; }
            public bool IsSmallHelper { get; set; }
            public string MachiningModeBillCode { get; set; }
            public string ModuleID { get; set; }
            public string ModuleKey { get; set; }
            /// <summary>
            /// name and number are lowercase and share no storage with any similarly named
            /// property.
            /// </summary>
            public string name { get; set; }
            public string number { get; set; }
            /// <summary>
            /// queryUploadImages_XMLParameter holds its text as given, and this class does not
            /// parse it.
            /// </summary>
            public string queryUploadImages_XMLParameter { get; set; }
            public string SaveType { get; set; }
            /// <summary>
            /// StartDate is separate from BeginDate above, so setting one leaves the other null.
            /// </summary>
            public string StartDate { get; set; }
            public string STypeID { get; set; }
            public string SUID { get; set; }
            public string SystemCode { get; set; }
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

            /// <summary>
            /// beginDate and endDate differ from StartDate and EndDate in case or wording, which
            /// gives two independent date ranges on one object.
            /// </summary>
            public string beginDate { get; set; }
            public string endDate { get; set; }
            /// <summary>
            /// EndDate and endDate above are different properties because C# member names are
            /// case-sensitive.
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// Month and Year are strings, so no range such as 1 to 12 is enforced here.
            /// </summary>
            public string Month { get; set; }
            public string OperatorID { get; set; }
            public string PersonName { get; set; }
            public string ProtectedHolder130 { get; set; }
            public string StartDate { get; set; }
            public string TaskMainTypeID { get; set; }
            public string TaskObjectTypeID { get; set; }
            public string TaskTerm { get; set; }
            public string Year { get; set; }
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

            /// <summary>
            /// The undocumented members below add to the four documented filters; all are strings
            /// except Sid.
            /// </summary>
            public string ArtNoText { get; set; }
            public string BackCardID { get; set; }
            /// <summary>
            /// BeginSubmitDate and EndSubmitDate form a range separate from BeginDate and EndDate.
            /// </summary>
            public string BeginSubmitDate { get; set; }
            public string BuyerTypeName { get; set; }
            public string Changpin { get; set; }
            public string Changpin2 { get; set; }
            public string ClientName { get; set; }
            public string Code { get; set; }
            /// <summary>
            /// compid is lowercase here, while Query_DispathBillSet spells it Compid; each is a
            /// member of its own class.
            /// </summary>
            public string compid { get; set; }
            public string DepartmentNo { get; set; }
            public string empname { get; set; }
            /// <summary>
            /// End, EndTime, Start, StartDate and StartTime are separate bounds alongside BeginDate
            /// and EndDate, and filling one does not fill the rest.
            /// </summary>
            public string End { get; set; }
            public string EndSubmitDate { get; set; }
            public string EndTime { get; set; }
            public string FlagTwo { get; set; }
            public string GUID { get; set; }
            public string Id { get; set; }
            public string LJZJE { get; set; }
            public string OrderId { get; set; }
            /// <summary>
            /// P_brand_ids, P_gift_type_id and P_unit_ids are single strings, not lists.
            /// </summary>
            public string P_brand_ids { get; set; }
            public string P_gift_type_id { get; set; }
            public string P_unit_ids { get; set; }
            /// <summary>
            /// P_year and pYear below are separate properties and share no value, just as pMonth
            /// has no P_-prefixed twin.
            /// </summary>
            public string P_year { get; set; }
            public string pMonth { get; set; }
            public string PrimaryKey { get; set; }
            public string product { get; set; }
            public string Promotion { get; set; }
            public string PTClass { get; set; }
            public string PTClass_T { get; set; }
            public string PtypeBigClassNo { get; set; }
            public string pYear { get; set; }
            public string QueryType { get; set; }
            public string SaleGiftExchangeGiveBackTypeId { get; set; }
            public string scode { get; set; }
            /// <summary>
            /// Sid is a nullable int, so it stays null until set, unlike the non-nullable ints in
            /// other classes that start at 0.
            /// </summary>
            public int? Sid { get; set; }
            public string Start { get; set; }
            public string StartDate { get; set; }
            public string StartTime { get; set; }
            public string StorName { get; set; }
            public string stype { get; set; }
            public string Supply { get; set; }
            /// <summary>
            /// Time and TimeEnd form one more pair of unparsed bounds.
            /// </summary>
            public string Time { get; set; }
            public string TimeEnd { get; set; }
            public string VipClassName { get; set; }
            public string VipClassNo { get; set; }
            public string wartype { get; set; }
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

            /// <summary>
            /// Billcode, Btypeid and Stypeid differ only in case from BillCode, BTypeID and STypeID
            /// above, so this object carries two independent copies of each filter.
            /// </summary>
            public string Billcode { get; set; }
            public string Btypeid { get; set; }
            public string CarNumber { get; set; }
            public string Ekindid { get; set; }
            public string FAssistID { get; set; }
            /// <summary>
            /// FBegDate and FEndDate are a further date range, separate from BeginDate and EndDate
            /// above.
            /// </summary>
            public string FBegDate { get; set; }
            public string FBTypeID { get; set; }
            public string FCarID { get; set; }
            public string FDriID { get; set; }
            public string FEndDate { get; set; }
            public string FOrgID { get; set; }
            public string FState { get; set; }
            public string FType { get; set; }
            /// <summary>
            /// k1 and k15 are plain string members, and no other k-numbered members are declared.
            /// </summary>
            public string k1 { get; set; }
            public string k15 { get; set; }
            public string Kindid { get; set; }
            public string Lodingid { get; set; }
            /// <summary>
            /// State is separate from BillState and FState, and each of the three is set on its
            /// own.
            /// </summary>
            public string State { get; set; }
            public string Stypeid { get; set; }
            public string ThirdRange { get; set; }
            /// <summary>
            /// XS and the numbered XS members are independent strings; the numbers run XS1 and then
            /// XS9 to XS13, with no members for XS2 to XS8.
            /// </summary>
            public string XS { get; set; }
            public string XS1 { get; set; }
            public string XS10 { get; set; }
            public string XS11 { get; set; }
            public string XS12 { get; set; }
            public string XS13 { get; set; }
            public string XS9 { get; set; }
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

            /// <summary>
            /// begintime is separate from StartTime and BeginDate, and endtime below is separate
            /// from EndTime, differing only in case.
            /// </summary>
            public string begintime { get; set; }
            public string billno { get; set; }
            public string Btype { get; set; }
            public string CarLine { get; set; }
            public string CarNumber { get; set; }
            public string cInvNumbers { get; set; }
            public string dep { get; set; }
            public string DepartIDs { get; set; }
            public string EmployeeIDs { get; set; }
            /// <summary>
            /// EndTime and endtime on the next line are two separate properties that differ only in
            /// case.
            /// </summary>
            public string EndTime { get; set; }
            public string endtime { get; set; }
            /// <summary>
            /// h_CLBStatus and h_IsClosed are strings, so their values are free text rather than
            /// bool.
            /// </summary>
            public string h_CLBStatus { get; set; }
            public string h_IsClosed { get; set; }
            public string Id { get; set; }
            public string InvAddress { get; set; }
            public string IsApprove { get; set; }
            public string OCardIDs { get; set; }
            public string ProtectedHolder026 { get; set; }
            public string StartTime { get; set; }
            public string Status { get; set; }
            public string STypes { get; set; }
            /// <summary>
            /// THStartTime and THEndTime are another unparsed range, independent of the dispatch
            /// range above.
            /// </summary>
            public string THEndTime { get; set; }
            public string THStartTime { get; set; }
            public string THType { get; set; }
            public string Username { get; set; }
            /// <summary>
            /// warehouseTypes, like STypes above, is one string rather than a collection.
            /// </summary>
            public string warehouseTypes { get; set; }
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

            /// <summary>
            /// CommandName and UserGuid sit beside Method and Token above without replacing them,
            /// so both pairs exist side by side.
            /// </summary>
            public string CommandName { get; set; }
            /// <summary>
            /// Datas has the same type as ReqData above but is a separate reference, so filling
            /// ReqData leaves Datas null and the other way round.
            /// </summary>
            public Web_Query.ReqDataModel Datas { get; set; }
            public string UserGuid { get; set; }
        }
        /// <summary>
        /// Request body nested inside SubmitModuleUseDataModel; Portrayal is null until a list is
        /// assigned, and an assigned list may still be empty.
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

            /// <summary>
            /// ReqData here is a string, while ReqData on SubmitModuleUseDataModel is a
            /// ReqDataModel, so the same name holds different types at the two levels.
            /// </summary>
            public string ReqData { get; set; }
            /// <summary>
            /// SCode and UCode are plain strings beside ProductCode and CodeNumber.
            /// </summary>
            public string SCode { get; set; }
            public string UCode { get; set; }
            /// <summary>
            /// ZtCode differs from ZTCode above only in case and holds its own value.
            /// </summary>
            public string ZtCode { get; set; }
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

            /// <summary>
            /// OptionID, QID and TemplCode extend each usage entry, and like UseCount above every
            /// value is a string, so counts are not numeric here.
            /// </summary>
            public string OptionID { get; set; }
            public string QID { get; set; }
            public string TemplCode { get; set; }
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

            /// <summary>
            /// Code is a separate property from ResCode; both are strings, and nothing in this
            /// class sets either.
            /// </summary>
            public string Code { get; set; }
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

            /// <summary>
            /// The members below widen the workbench query; all are strings except v_type and the
            /// four List&lt;string&gt; members.
            /// </summary>
            public string BigClassName { get; set; }
            public string BillDate { get; set; }
            public string BrandName { get; set; }
            public string btypectype { get; set; }
            public string ClassName { get; set; }
            public string CONTACT { get; set; }
            public string Departmen { get; set; }
            /// <summary>
            /// ExportBadEvaluateState, ExportGoodEvaluateState and ExportRefundState are lists that
            /// stay null until assigned, and an empty list and a null one are different values to
            /// any code that reads them.
            /// </summary>
            public List<string> ExportBadEvaluateState { get; set; }
            public List<string> ExportGoodEvaluateState { get; set; }
            public List<string> ExportRefundState { get; set; }
            public string fineBill { get; set; }
            public string From_LocationName { get; set; }
            public string GOODS_NAME { get; set; }
            public string Id { get; set; }
            public string IndexIdKey { get; set; }
            public string MignonetteKeyOfBusiness { get; set; }
            public string MignonetteKeyOfDefaultCondition { get; set; }
            public string mtype { get; set; }
            /// <summary>
            /// OrderStatus is another list that stays null until assigned.
            /// </summary>
            public List<string> OrderStatus { get; set; }
            /// <summary>
            /// OrderTimeBegin and OrderTimeEnd are an unparsed range beside BeginDate and EndDate.
            /// </summary>
            public string OrderTimeBegin { get; set; }
            public string OrderTimeEnd { get; set; }
            public string PO_TYPE_ID { get; set; }
            public string pricecondition { get; set; }
            public string PSysBrandName { get; set; }
            /// <summary>
            /// PTypeID is separate from BTypeID above, and each is set independently.
            /// </summary>
            public string PTypeID { get; set; }
            public string QueryStringKey { get; set; }
            public string sdate { get; set; }
            public string SHOP_COMPANY_ID { get; set; }
            public string SHOP_TS { get; set; }
            public string SHOP_WHERE { get; set; }
            public string SPDef10Name { get; set; }
            public string SPDef9Name { get; set; }
            /// <summary>
            /// v_id is a string while v_type is an int that defaults to 0, so an unset v_type looks
            /// the same as an explicit 0.
            /// </summary>
            public string v_id { get; set; }
            public int v_type { get; set; }
            public string WuCode { get; set; }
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

            /// <summary>
            /// billid is lowercase and is a property of this class only, beside BillType and the
            /// documented BillDate.
            /// </summary>
            public string billid { get; set; }
            public string BillType { get; set; }
            public string BRegionName { get; set; }
            public string CityName { get; set; }
            public string CountryName { get; set; }
            public string Departmen { get; set; }
            /// <summary>
            /// earliestTime and latestTime, like sdate and edate, are separate bounds held as text.
            /// </summary>
            public string earliestTime { get; set; }
            public string edate { get; set; }
            public string KeyWord { get; set; }
            public string Labelxxx { get; set; }
            public string latestTime { get; set; }
            public string ProvinceName { get; set; }
            public string PTypeID { get; set; }
            /// <summary>
            /// ptypename and PTypeID are independent, so setting one never fills the other.
            /// </summary>
            public string ptypename { get; set; }
            public string QueryInformation { get; set; }
            public string sdate { get; set; }
            public string sTypeName { get; set; }
            public string v_id { get; set; }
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

            /// <summary>
            /// The members below extend the store summary; IsHasWayBillOrDevice is the only int and
            /// starts at 0, and the rest are strings that start null.
            /// </summary>
            public string BillNo { get; set; }
            public string CarBrand { get; set; }
            public string CarDispatchBillMode { get; set; }
            /// <summary>
            /// CarID and CLID are separate identifiers, and neither is derived from the other.
            /// </summary>
            public string CarID { get; set; }
            public string CLID { get; set; }
            public string containersID { get; set; }
            public string Customer { get; set; }
            public string EndTime { get; set; }
            public string ETypeID { get; set; }
            public string GPSDevice { get; set; }
            public int IsHasWayBillOrDevice { get; set; }
            /// <summary>
            /// loadID and strLoadBillIDs are distinct members, and strLoadBillIDs is a single
            /// string, not a list.
            /// </summary>
            public string loadID { get; set; }
            public string Search_Client_Group { get; set; }
            public string Search_Client_ProcessWay { get; set; }
            public string Search_Client_Type { get; set; }
            public string Search_Driver_Name { get; set; }
            public string SignStatus { get; set; }
            public string SMarkContent { get; set; }
            /// <summary>
            /// StartTime and EndTime form a range separate from BillBeginDate and BillEndDate.
            /// </summary>
            public string StartTime { get; set; }
            public string StationProject { get; set; }
            public string strIsSaveGroup { get; set; }
            public string strLoadBillIDs { get; set; }
            public string type { get; set; }
            /// <summary>
            /// where2 and where3 are plain strings, and this class neither inspects nor builds
            /// their content.
            /// </summary>
            public string where2 { get; set; }
            public string where3 { get; set; }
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

            /// <summary>
            /// The members below widen the selector; several repeat a name in a different case, and
            /// each copy is independent.
            /// </summary>
            public string billname { get; set; }
            public string bTypeName { get; set; }
            public string chuser { get; set; }
            public string Code { get; set; }
            public string Departmentname { get; set; }
            public string DoPerson { get; set; }
            public string Employee { get; set; }
            /// <summary>
            /// EndDate and StartDate are non-nullable DateTime, so unset values read as
            /// DateTime.MinValue rather than null, unlike the string dates in the other classes.
            /// </summary>
            public DateTime EndDate { get; set; }
            public string ExportModuleType { get; set; }
            public string Fid { get; set; }
            public string flagID { get; set; }
            public string Fnumber { get; set; }
            public string IS_FAMILYDEVELOPMENTCENTER { get; set; }
            public string key { get; set; }
            public string KeyName { get; set; }
            public string Keyword { get; set; }
            public string ModeSQLCorr { get; set; }
            /// <summary>
            /// Name and name on the next line are two different properties.
            /// </summary>
            public string Name { get; set; }
            public string name { get; set; }
            public string Number { get; set; }
            /// <summary>
            /// offset is text, not a number, even though it sits beside the paging ints.
            /// </summary>
            public string offset { get; set; }
            /// <summary>
            /// pageindex, PageIndex and Pagesize, together with the documented Page and PageSize,
            /// are five separate ints that are each 0 until set; setting PageSize does not set
            /// Pagesize.
            /// </summary>
            public int pageindex { get; set; }
            public int PageIndex { get; set; }
            public int Pagesize { get; set; }
            /// <summary>
            /// Rows and rows differ only in case and hold separate values.
            /// </summary>
            public string Rows { get; set; }
            public string rows { get; set; }
            public DateTime StartDate { get; set; }
            public string starttime { get; set; }
            public string Str { get; set; }
            public string strOrder { get; set; }
            public string timeZone { get; set; }
            public string Token095 { get; set; }
            /// <summary>
            /// type is a nullable int, so null marks it as unset, unlike the page ints above that
            /// start at 0.
            /// </summary>
            public int? type { get; set; }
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

            /// <summary>
            /// The members below get no Binding.Literals defaults, so each int starts at 0, each
            /// string at null, and LoginUserInfo at null.
            /// </summary>
            public string AllocationType { get; set; }
            public string BillNo { get; set; }
            public string cbyFAuditor { get; set; }
            public string CodeType { get; set; }
            public string customerID { get; set; }
            /// <summary>
            /// DataType, DepartmentId, FType and the other non-nullable ints here read 0 when the
            /// caller supplies nothing.
            /// </summary>
            public int DataType { get; set; }
            public string DBName { get; set; }
            public string DeliveryType { get; set; }
            public int DepartmentId { get; set; }
            public string DispatchNo { get; set; }
            public string dtpFendDate { get; set; }
            public string dtpFStartDate { get; set; }
            /// <summary>
            /// EndDate and StartDate are a third range beside the BillDate and DispatchDate pairs
            /// above, all held as strings.
            /// </summary>
            public string EndDate { get; set; }
            public int FType { get; set; }
            public int GetDispatchPrice { get; set; }
            public string GpBalTime { get; set; }
            public string GpEndTime { get; set; }
            /// <summary>
            /// iPage and iPageSize are separate from Page and PageSize above; only Page and
            /// PageSize are seeded from Binding.Literals, so these two start at 0.
            /// </summary>
            public int iPage { get; set; }
            public int iPageSize { get; set; }
            public string KeyWord { get; set; }
            /// <summary>
            /// LoginUserInfo is null until a LoginUserInfoModel is assigned, so reading its members
            /// on a fresh instance throws a NullReferenceException.
            /// </summary>
            public LoginUserInfoModel LoginUserInfo { get; set; }
            public string McId { get; set; }
            public string OutletCode { get; set; }
            /// <summary>
            /// PageIndex and StartPage below add two more page counters, both 0 by default.
            /// </summary>
            public int PageIndex { get; set; }
            public string PiId { get; set; }
            public string PriceListLs { get; set; }
            public string PriceListTc { get; set; }
            public string PtId { get; set; }
            public string PtypeInnerJoin { get; set; }
            public string PtypeWhere { get; set; }
            public int QueryType { get; set; }
            public string SelWhere { get; set; }
            public string SendEndDate { get; set; }
            public string SendStartDate { get; set; }
            /// <summary>
            /// SignState and State are ints here, while similarly named state members in other
            /// classes are strings.
            /// </summary>
            public int SignState { get; set; }
            public string Sname { get; set; }
            public int SourceOrgID { get; set; }
            public string StaffId { get; set; }
            public string StartDate { get; set; }
            public int StartPage { get; set; }
            public int State { get; set; }
            public string StockInnerJoin { get; set; }
            public int TargetOrgID { get; set; }
            public string txtFnumber { get; set; }
            public int Type { get; set; }
            public string Type1 { get; set; }
            public string UserId { get; set; }

            /// <summary>
            /// Nested login details; FishOrg and IsMobileLogin start false, and FShopID and
            /// SaleOrgId start at 0.
            /// </summary>
            public class LoginUserInfoModel
            {
                public string CustomizeType { get; set; }
                public bool FishOrg { get; set; }
                public int FShopID { get; set; }
                public bool IsMobileLogin { get; set; }
                /// <summary>
                /// login_name keeps its underscored, lowercase form exactly as declared.
                /// </summary>
                public string login_name { get; set; }
                public int SaleOrgId { get; set; }
            }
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
