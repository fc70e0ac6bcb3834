using System;
using System.Collections.Generic;
using static Model.Web_Query;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Every edition of the database layer derives from this class and must implement every member
    /// here, because each one is abstract. Adding a member here breaks every existing edition until
    /// it supplies its own override. Almost every operation takes the target database name as a
    /// parameter rather than holding it as state, so one instance can serve several databases. The
    /// few members without that parameter are noted where they appear.
    /// </summary>
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 获取用户的当前功能模块权限
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public abstract int Permissions(string limit, string loginid, string  DBname);

        /// <summary>
        /// 获取月促销规则列表,会去根据月促销事件来查询规则记录
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoRule_List(string BillNumberID, string DBName);

        /// <summary>
        /// The four GetPromoRule* lookups below share one shape: a bill number ID and a database
        /// name in, a DataTable out. Callers can swap among them for the commodity, customer, stock
        /// and employee sides of one rule without changing arguments.
        /// </summary>
        public abstract DataTable GetPromoRulePtype(string BillNumberID, string DBName);

        public abstract DataTable GetPromoRuleBtype(string BillNumberID, string DBName);

        public abstract DataTable GetPromoRuleStock(string BillNumberID, string DBName);

        public abstract DataTable GetPromoRuleEmployee(string BillNumberID, string DBName);

        /// <summary>
        /// 获取物料列表
        /// </summary>
        /// <returns></returns>
        public abstract DataTable GetBelratorEmployeeTable(BelratorSelector model, ref int count, string DBName);
        /// <summary>
        /// Each Belrator*Table lookup takes the same BelratorSelector model. Through the ref count
        /// the implementation hands back a number to the caller alongside the table, so the caller
        /// must pass a variable, not a value.
        /// </summary>
        public abstract DataTable GetBelratorStockTable(BelratorSelector model, ref int count, string DBName);

        /// <summary>
        /// The ref count contract is the same as for the other BelratorSelector lookups.
        /// </summary>
        public abstract DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName);

        /// <summary>
        /// The ref count contract is the same as for the other BelratorSelector lookups.
        /// </summary>
        public abstract DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName);

        /// <summary>
        /// The four *ByUserSelect lookups each take a single ID string plus the database name. The
        /// ID's parameter name differs per type, but the shape is identical.
        /// </summary>
        public abstract DataTable GetEmployeeByUserSelect(string etypeid, string DBName); 
        public abstract DataTable GetStockByUserSelect(string ktypeid, string DBName);

        /// <summary>
        /// This one is keyed by a btypeid string, in the same shape as the neighbouring
        /// *ByUserSelect lookups.
        /// </summary>
        public abstract DataTable GetBTypeByUserSelect(string btypeid, string DBName);
        /// <summary>
        /// This one is keyed by a ptypeid string, in the same shape as the neighbouring
        /// *ByUserSelect lookups.
        /// </summary>
        public abstract DataTable GetPTypeByUserSelect(string ptypeid, string DBName);

        /// <summary>
        /// The date range and the customer IDs all arrive as strings, so parsing and format checks
        /// are up to the implementation. The bool result is the only outcome the caller sees.
        /// </summary>
        public abstract bool ImportCMPeriodPromotionData(string staDate, string endDate, string btypeids, string LoginId, string DBName);

        public abstract DataTable GetDepartmentSelect(string DBName);

        public abstract DataTable GetImagesZipFromBtype(string where, string DBName);

        /// <summary>
        /// Here page comes before pageSize. Several other paged members in this class put pageSize
        /// first. Both are plain ints, so passing them in the wrong order still compiles and
        /// silently asks for the wrong page.
        /// </summary>
        public abstract DataTable GetBelratorWorkBenchUnfinishedBody(WorkBenchUnfinishedBody wufb, ref int count, int page, int pageSize, string DBName);

        /// <summary>
        /// Parameter order here is count, page, pageSize. Check each paged signature separately,
        /// because the order is not uniform across this class.
        /// </summary>
        public abstract DataTable GetBelratorWorkBenchUnfinishedIndex(WorkBenchUnfinishedIndex wufi, ref int count, int page, int pageSize, string DBName);

        public abstract DataTable GetBelratorCarLoadBillBody(string billid, string DBName);
        public abstract DataTable GetBelratorCarLoadBillBodyDetailExcel(string billid, string DBName);

        /// <summary>
        /// In this member page and pageSize come before the ref count, unlike
        /// GetBelratorWorkBenchUnfinished*, where count comes first.
        /// </summary>
        public abstract DataTable GetBelratorCarLoadBillIndex(Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName);
        /// <summary>
        /// The dispatch bill type is the last parameter, after DBName. This differs from most
        /// members, where DBName closes the list.
        /// </summary>
        public abstract DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType);

        /// <summary>
        /// The argument order is DBName then stypeId, the reverse of GetStockSelect just below.
        /// Both are strings, so swapping them compiles.
        /// </summary>
        public abstract DataTable GetStockSelectN(string DBName, string stypeId);
        /// <summary>
        /// The type ID comes first and DBName second here, the opposite of GetStockSelectN.
        /// </summary>
        public abstract DataTable GetStockSelect(string STypeID, string DBName);

        /// <summary>
        /// The paging arguments come before the ref count, and the dispatch bill type trails after
        /// DBName.
        /// </summary>
        public virtual DataTable GetCarLoadSourceBillLoading(Query_CarLoadSourceBillLoading csbl, int page, int pageSize, ref int count, string DBName, string dispatchBillType)
        {
            return new DataTable();
        }

        /// <summary>
        /// 配送站点修改
        /// </summary>
        public abstract int UpdateBtypeAddress(string address, string btypeid, string DBName);


        /// <summary>
        /// DBName comes first here, followed by a type selector and an ID. GetTreeSelect and
        /// GetParentsByTypeID use the same three-string order.
        /// </summary>
        public abstract DataTable GetTree(string DBName, string TypeT, string id);


        /// <summary>
        /// Both map lookups are keyed by a single customer ID. The Submit variant adds the submit
        /// date as a string after DBName.
        /// </summary>
        public abstract DataTable GetTodayBillTotalWithMap(string btypeid, string DBName);

        /// <summary>
        /// submitDate arrives as a string after DBName, so the date format is whatever the
        /// implementation accepts.
        /// </summary>
        public abstract DataTable GetTodayBillTotalWithMapSubmit(string btypeid, string DBName, string submitDate);

        /// <summary>
        /// This lookup is keyed by the same btypeid as the two GetTodayBillTotalWithMap members
        /// above.
        /// </summary>
        public abstract DataTable GetCustomerInfoWithMap(string btypeid, string DBName);
        /// <summary>
        /// 获取月促销适用商品列表
        /// </summary>
        /// <param name="billnumberid">月促销主题ID</param>
        /// <returns></returns>
        public abstract DataTable GetPromoPtype(string billnumberid, string DBName);

        /// <summary>
        /// A single product ID selects the row set.
        /// </summary>
        public abstract DataTable GetPtypeByPtypeID(string PtypeID, string DBName);

        /// <summary>
        /// The summary takes the same Query_SaleGiftExchangeGiveBackReport model as the paged
        /// report below but no paging or count. It can therefore be called for totals without a
        /// page.
        /// </summary>
        public abstract DataTable GetExchangePrizeReportSummary(Query_SaleGiftExchangeGiveBackReport sgb, string DBName);

        /// <summary>
        /// pageSize comes before page here. The ref count reports a number alongside the current
        /// page.
        /// </summary>
        public abstract DataTable GetExchangePrizeReport(Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName);

        /// <summary>
        /// 获取职员数据
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetEmployeeSelect(string DBName);

        /// <summary>
        /// The ...N variants take only DBName, like their unsuffixed counterparts. Both forms exist
        /// side by side, and callers pick by name.
        /// </summary>
        public abstract DataTable GetEmployeeSelectN(string DBName);
        /// <summary>
        /// This is the parameterless overload of GetBtypeSelect. Two more overloads below take
        /// paging and filter arguments, and overload resolution picks among them by argument list.
        /// </summary>
        public abstract DataTable GetBtypeSelect(string DBName);
        /// <summary>
        /// This is the N variant of the customer selection, with the same single-parameter shape.
        /// </summary>
        public abstract DataTable GetBtypeSelectN(string DBName);
        /// <summary>
        /// This detail query takes the same query model as the paged report below but returns the
        /// unpaged rows.
        /// </summary>
        public abstract DataTable GetSaleGiftExchangeGiveBackReportDetails(Query_SaleGiftExchangeGiveBackReport qsg, string DBName);

        /// <summary>
        /// pageSize comes before page, and the ref count is set by the implementation.
        /// </summary>
        public abstract DataTable GetSaleGiftExchangeGiveBackReport(Query_SaleGiftExchangeGiveBackReport qsg, int pageSize, int page, ref int count, string DBName);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetPtypeSelect(string DBName);
        /// <summary>
        /// pageSize comes first, then page, then the ticket type. There is no ref count, so the
        /// caller cannot learn the total from this call.
        /// </summary>
        public abstract DataTable GetBelrator_LotteryTicketType(int pageSize, int page, string ticketType, string DBName);

        /// <summary>
        /// 获取资金账号
        /// </summary>
        /// <param name="LoginId"></param>
        /// <returns></returns>
        public virtual DataTable GetCollectionAccount(string TypeID, String DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 获取费用科目
        /// </summary>
        /// <param name="LoginId"></param>
        /// <returns></returns>
        public virtual DataTable GetExpenseSubject(string TypeID, String DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 根据BillId 获取出此单据的明细 BillId
        /// </summary>
        /// <returns></returns>
        public abstract DataTable GetBillBodyByBillId(string DBName, string BillId);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetStypeSelect(string DBName);

        /// <summary>
        /// DBName comes first and the query model last, with the paging and ref count in between.
        /// </summary>
        public abstract DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Query_TaskSchedule qt);

        #region 获取人员
        /// <summary>
        /// 新增获取人员多选框
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="STypeID"></param>
        /// <returns></returns>
        public abstract DataTable GetEmployeeCheckBoxGroup(string DBName, string STypeID);
        #endregion

        /// <summary>
        /// page comes before pageSize, then the ref count, then DBName.
        /// </summary>
        public abstract DataTable GetUploadImages(Query_UploadImages qu, int page, int pageSize, ref int count, string DBName);

        /// <summary>
        /// One string carries either a name or a code, so the implementation decides how to match
        /// it.
        /// </summary>
        public abstract DataTable GetBtypeByCodeOrName(string name_code, string DBName);

        /// <summary>
        /// 获取某天新增客户数
        /// </summary>
        public abstract int GetNewCustomerCount(string date, string DBName);

        /// <summary>
        /// Paging here is by start offset and length rather than page number and size. A caller
        /// converting from page numbers must compute start itself, for example page 3 of size 20
        /// gives start 40.
        /// </summary>
        public abstract DataTable GetDispatchBill(int start, int length, ref int count, Query_DispathBillSet db, string DBName);
        /// <summary>
        /// This uses the same start/length paging and query model as GetDispatchBill.
        /// </summary>
        public abstract DataTable GetDispatchRate(int start, int length, ref int count, Query_DispathBillSet db, string DBName);
        /// <summary>
        /// 获取代送标准自动带出内容
        /// </summary>
        public virtual string GetDispatchAutoContent(object data, string LoginId, string DBName,string EditionName)
        {
            return "";
        }

        /// <summary>
        /// This overload of GetBtypeSelect is paged with page then pagesize and filtered by a
        /// Query_Btype model.
        /// </summary>
        public virtual DataTable GetBtypeSelect(int page, int pagesize, ref int count, Query_Btype qb, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// The paged employee selection follows the same page, pagesize, ref count order as the
        /// customer version.
        /// </summary>
        public virtual DataTable GetEtypeSelect(int page, int pagesize, ref int count, Query_Etype qe, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// The paged stock selection follows the same order as the customer and employee versions.
        /// </summary>
        public virtual DataTable GetKtypeSelect(int page, int pagesize, ref int count, Query_Ktype qk, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This has the same argument order as GetTree: DBName, type selector, ID.
        /// </summary>
        public abstract DataTable GetTreeSelect(string DBName, string TypeT, string id);
        /// <summary>
        /// This has the same argument order as GetTree: DBName, type selector, ID.
        /// </summary>
        public abstract DataTable GetParentsByTypeID(string DBName, string TypeT, string id);

        /// <summary>
        /// This uses start/length paging like GetDispatchBill.
        /// </summary>
        public abstract DataTable GetBillCheckSourceList(int start, int length, ref int count, Query_BillCheck qbc, string DBName);

        /// <summary>
        /// The customer information arrives as object, so its shape is defined only by what the
        /// implementation reads. The result is a string.
        /// </summary>
        public virtual string ToExamineCustomer(object cusinfo, string loginid, string DBName)
        {
            return "";
        }

        /// <summary>
        /// The bool answers a check of the mobile number against the customer being updated.
        /// </summary>
        public abstract bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName);

        /// <summary>
        /// These take only DBName and carry no filter.
        /// </summary>
        public abstract DataTable GetStockAll(string DBName);
        /// <summary>
        /// This takes only DBName and carries no filter.
        /// </summary>
        public abstract DataTable GetEmployeeAll(string DBName);



        /// <summary>
        /// Every filter arrives as a string, including the date bounds and state. page, pagesize
        /// and the ref count come after the last filter and before DBName.
        /// </summary>
        public abstract DataTable GetMoneyBillTableList(string beginbilldate, string endbilldate, string beginusedate, string endusedate, string loginid, string btypeid, string moneyname, string ExplainName, string billtypeid, string state, string atypeid, string accountid, int page, int pagesize, ref int count, string DBName);


        #region 微商城

        /// <summary>
        /// 根据导购员编码获取导购员的typeid
        /// </summary>
        /// <param name="usercode">导购员编码</param>
        /// <param name="DBName">数据库</param>
        /// <returns>
        ///  大于0 返回此导购员的typeid;
        ///  -1 返回此导购员不存在;
        /// -2 返回此导购员已经注册微商城账户;
        /// </returns>
        public abstract string GetTypeIDByUserCode(string usercode, string DBName);

        /// <summary>
        /// excel导入呼叫计划
        /// </summary>
        /// <param name="plan">呼叫计划主单表</param>
        /// <param name="dt">excel一行行容表中的数据</param>
        /// <param name="loginid">登录账号</param>
        /// <param name="EditionName">版本名称</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>
        ///  1 导入成功;
        ///  -4 系统预置、公共计划、导购员编码不存在、越权的导购组，不能导入;
        ///  -5 第 条UserCode不存在;
        ///  -6 计划录入异常;
        ///  -7 客户预置、配送商账户、不是该导购团队的客户、客户编码不存在，不能导入;
        ///  -10 计划日期为空
        ///  -11 计划日期格式不正确
        /// </returns>
        public virtual int  ExcelCallPlanning(DataTable plan,DataTable dt, string loginid, string EditionName, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// 根据   导购员编码	导购员名称	登录账号	导入状态
        ///         1             2          3            4
        /// =~=这种格式获取 typeid 导购员是否已经修改账号=~=导购员是否存在
        /// </summary>
        /// <param name="busercode"></param>
        /// <param name="logincode"></param>
        /// <param name="DBName"></param>
        /// <returns>如果已经修改账号 就返回 0 并且不走导入表 
        ///          没有修改 并且是第一次导入 就返回 typeid 并且根据typeid执行导入表
        ///          
        /// </returns>
        public abstract int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName);

        #endregion

        #region 厂家拜访
        /// <summary>
        /// 根据  导购员编码	导购员名称	登录账号	数量	商品金额  导入状态
        ///         1             2          3         4       5       6
        /// =~=这种格式获取 typeid
        /// </summary>
        /// <param name="busercode"></param>
        /// <param name="logincode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int GetNumByBUserCode(string busercode, string DBName);

        /// <summary>
        /// billdate arrives as a string.
        /// </summary>
        public abstract DataTable GetCusVisitedInfo(string billdate, string DBName);
        #endregion

        /// <summary>
        /// The where argument is a string passed through to the implementation.
        /// </summary>
        public abstract DataTable GetMailList(int page, int pagesize, ref int count, string where, string DBName);


        #region 账号余额查询
        /// <summary>
        /// 获取账号对账的数据
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName);

        /// <summary>
        /// Two values come back by ref besides the returned table: the sum table dtSum and the
        /// total count. The caller must supply variables for both.
        /// </summary>
        public virtual DataTable GetAccountListData(string beginDate, string endDate, string userID, string ktypeID, ref DataTable dtSum, ref int total, int page, int pageSize, string DBName)
        {
            return new DataTable();
        }

        #endregion

        #region 实盘盘点导出
        /// <summary>
        /// 获取盘点的数据
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCheckTableList(string sql, string DBName);
        /// <summary>
        /// 获取盘点的数据
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="ktypeID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetCheckTableListData(string Date, string userID, string ktypeID, String DBName)
        {
            return new DataTable();
        }
        #endregion

        #region 打印模板
        /// <summary>
        /// 开发人员登陆
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual bool DeveloperLogin(string username, string password, string DBName)
        {
            return false;
        }
        /// <summary>
        /// 判断表里是否有数据
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int IfCommoditiesImagesExists(string ptypeid,string nubcount, string DBName);
        /// <summary>
        /// 更新商品图片
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int UpdateCommoditiesImages(String ptypeid, string nub, Byte[] imageBytes, string DBName);
        /// <summary>
        /// 加载二维码图片
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int NewQRCodeImg(Byte[] imageBytes, string DBName);
        /// <summary>
        /// 加载图片印章
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int NewSeal(string url, string ptypeid, string nub, Byte[] imageBytes, string DBName);

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int NewCommoditiesPhotoes(string url, String ptypeid, Byte[] imageBytes, string DBName);
        /// <summary>
        /// 图片列表
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotosList(string numcount,string ptypeid, string DBName);

        /// <summary>
        /// This takes a product ID only, unlike GetWallShowPhotoes, which also takes numcount.
        /// </summary>
        public abstract DataTable GetPhotosWallList(string ptypeid, string DBName);
        /// <summary>
        /// 展示图片相册墙
        /// </summary>
        /// <param name="numcount"></param>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetWallShowPhotoes(string numcount, string ptypeid, string DBName);
        /// <summary>
        /// 插入图片 
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract int InsertImages(string typeid, string DBName);

        /// <summary>
        /// This lookup is keyed by a type ID string.
        /// </summary>
        public abstract DataTable GetUnitName(string typeid, string DBName);

        /// <summary>
        /// The int result is the only outcome the caller sees.
        /// </summary>
        public virtual int DelAliOrWeChat(string typename, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// This returns a string rather than a table.
        /// </summary>
        public virtual string GetPayImageSrc(string type, string DBName)
        {
            return "";
        }

        /// <summary>
        /// The image bytes and a src string are both passed, so the caller supplies the binary and
        /// its location together.
        /// </summary>
        public virtual int UpdateAliOrWeChat(string type, byte[] imagebyte, string src, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// 保存商品尺寸等规格标准
        /// </summary>
        /// <param name="value1">长</param>
        /// <param name="value2">宽</param>
        /// <param name="typeid">对应商品typeid</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public virtual int SaveStockStandard(string value1, string value2, string typeid, string DBName)
        {
            return 0;
        }

        #endregion

        #region 商品管理
        /// <summary>
        /// 商品管理
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="typeid"></param>
        /// <param name="contion"></param>
        /// <param name="fullname"></param>
        /// <param name="code"></param>
        /// <param name="tag"></param>
        /// <param name="hasimg"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetCommoditiesInfo(int page, int pagesize, ref int count, string parid, string typeid, string contion, string fullname, string code, string tag, string hasimg, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// DBName comes first here and the TypeID second.
        /// </summary>
        public virtual DataTable GetWLTCommoditiesTreeList(string DBName, string TypeID)
        {
            return new DataTable();
        }
        #endregion

        #region 标签管理
        /// <summary>
        /// This returns the tag names for one product as a single string.
        /// </summary>
        public virtual string GetTagsName(string ptypeid, string DBName)
        {
            return "";
        }

        /// <summary>
        /// strWhere is passed through as a string.
        /// </summary>
        public virtual DataTable GetTagsList(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 解析判断标签名是否存在
        /// </summary>
        /// <param name="classname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int TagsIsExitsts(string classname, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 修改标签
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="nub"></param>
        /// <param name="classname"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int UpdateTags(string operation, string nub, string classname, string comment, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// The int result is the only outcome reported.
        /// </summary>
        public virtual int DeleteTags(string nub, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// This takes only the product ID, so it is not limited to one class ID, unlike
        /// ExistsRelationship.
        /// </summary>
        public abstract int  DeleteRelationship(String ptypeid, string DBName);

        /// <summary>
        /// The product ID and class ID together identify the relationship being checked.
        /// </summary>
        public abstract int ExistsRelationship(string ptypeid, string classid, string DBName);

        /// <summary>
        /// 新建商品标签关系
        /// </summary>
        /// <param name="nub"></param>
        /// <param name="ptypeid"></param>
        /// <param name="classid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int NewRelationship(string nub, string ptypeid, string classid, string DBName);
        /// <summary>
        /// The count parameter is a string here, not a ref int, so nothing is returned through it.
        /// </summary>
        public abstract int DeleteCommoditiesPhotoes(string ptypeid, string count, string DBName);
               
        #endregion

        #region 客户管理

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetBtypecuslodeExcel(string DBName);
        /// <summary>
        /// 客户管理      
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetWLTCustomersTreeList(string DBName, string TypeID);

        /// <summary>
        /// All filters are strings, and the month bounds use String, which is the same type. Paging
        /// comes first and DBName last. An unused filter still has to be passed positionally.
        /// </summary>
        public abstract DataTable GetCustomersInfo(int page, int pagesize, ref int count, string typeid, string leveal, string begindate, string enddate, string fullname, string tel, string address, string lodeid, string btypeclass, string levelid, string bfbegindate, string bfenddate,String beginVisitOfMonth,String endVisitOfMonth,String areaID,String etypeID, string DBName);
        #endregion

        #region 地图定位
        /// <summary>
        /// Latitude and longitude arrive as strings, so numeric parsing is left to the
        /// implementation.
        /// </summary>
        public abstract int SaveLatLong(string Lat, string Long, string typeid, string DBName);
        /// <summary>
        /// 解析图片并返回并修改   
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName);
        /// <summary>
        /// 根据经纬度在那个区域
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName);
        /// <summary>
        /// 查看手动解析过的客户
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int isResolutionAddress(string btypeid, string DBName);

        /// <summary>
        /// The ref count lets the implementation report a number besides the int result.
        /// </summary>
        public abstract int RemoveResolution(string btypeid, ref int count, string DBName);
        #endregion

        #region 路线管理

        /// <summary>
        /// 获取所有路线
        /// </summary>
        public abstract DataTable GetAllLinesForSelect(string DBName);

        #endregion

        #region 客户信息
        /// <summary>
        /// This is keyed by a customer ID.
        /// </summary>
        public abstract int ExistBtypeExtendInfo(string btypeid, string DBName);
        /// <summary>
        /// Several customer IDs travel in one string, customerids, so the separator format is fixed
        /// by the implementation.
        /// </summary>
        public abstract int SetCustomerEmployee(string employeeid, string customerids, string DBName);
        /// <summary>
        /// This is keyed by a customer ID.
        /// </summary>
        public abstract DataTable GetLastThreeTimes(string btypeid, string DBName);
        /// <summary>
        /// This is paged with a ref count and takes no filter.
        /// </summary>
        public abstract DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName);
        /// <summary>
        /// 获取拜访计划最新的两条,以及手持端走访状态
        /// </summary>
        /// <param name="type"></param>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetPlanOrNote(string type, string btypeid, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// The customer ID comes first, then the name.
        /// </summary>
        public abstract int SetProducer(string btypeid, string fullname, string DBName);
        #endregion

        #region 权限设置
        /// <summary>
        /// The where argument is a plain string, and paging is page then pagesize.
        /// </summary>
        public abstract DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName);

        /// <summary>
        /// 用户登录验证，查看账号是否启用
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName);

        /// <summary>
        /// 允许新机和老机自动更换，并将老IMEI存到更新表里
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="guid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool updateBindingPnoneMode(string loginid, string guid, string DBName);

        /// <summary>
        /// 不允许新机和老机自动更换，并将老IMEI和更新表里的IMEI都清空
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool delBindingPnoneMode(string loginid, string DBName);

        #endregion

        #region 职员管理
        /// <summary>
        /// 职员管理导入职员
        /// <para>返回0:日期格式不正确</para>
        /// <para>返回1:性别格式不正确</para>
        /// <para>返回2:职位名称不正确</para>
        /// <para>返回3:登录账号已存在，系统自动生成登录账号。</para>
        /// <para>返回4:登录账号已存在，</para>
        /// <para>返回5:登录账号已存在，系统自动生成登录账号。员工密码已存在，系统自动生成密码。</para>
        /// <para>返回6:登录账号已存在，员工密码已存在，系统自动生成密码。</para>
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="fullName"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public virtual int PLImportEmploee(string DBName, ref string fullName, string typeid)
        {
            return 0;
        }
        #endregion

        #region 基础权限设置
        /// <summary>
        /// This takes only DBName and returns a string.
        /// </summary>
        public abstract string IsUserPower(string DBName);

        /// <summary>
        /// This is keyed by a login ID.
        /// </summary>
        public abstract DataTable IsUserLimit(string loginid,string DBName);

        /// <summary>
        /// Here pagesize comes before page, and DBName is first.
        /// </summary>
        public abstract DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count);
        
        /// <summary>
        /// pagesize comes before page, then LimitId, then the ref count.
        /// </summary>
        public virtual DataTable GetLimitGroupSet(int pagesize, int page, string LimitId, ref int count, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// DBName comes first, followed by a second string argument.
        /// </summary>
        public virtual DataTable GetTreeTabel(string DBName, string sql)
        {
            return new DataTable();
        }

        /// <summary>
        /// The order is unusual: sort, DBName, ref count, pagesize, page, LimitId.
        /// </summary>
        public virtual DataTable GetBelrator_UserLimitType(string sort,string DBName,ref int count,int pagesize,int page, string LimitId)
        {
            return new DataTable();
        }

        /// <summary>
        /// 判断权限名称是否存在
        /// </summary>
        /// <param name="limitname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool ExistLimitGroup(string limitCode,string limitName, string DBName); 
        /// <summary>
        /// 新增权限组
        /// </summary>
        /// <param name="limitname"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool AddLimitGroup(string limitCode,string limitName, string comment, string DBName,string LoginID);

        /// <summary>
        /// 修改权限组   先判断权限名称存不存在
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool ExistEditLimitGroup(string LimitId, string limitCode,string limitName, string DBName);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment, string DBName);

        /// <summary>
        /// 成本中心设置
        /// </summary>
        /// <param name="fullNameOrUserCode"></param>
        /// <param name="parid"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="dBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string dBName);

        /// <summary>
        /// 删除权限组
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool DelLimitGroup(string LimitId, string DBName);

        /// <summary>
        /// 更新权限组List
        /// </summary>
        /// <param name="LimitValue"></param>
        /// <param name="LimitId"></param>
        /// <param name="Sort"></param>
        /// <param name="LimitType"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual bool UpdateLimitGroupSet(string LimitValue, string LimitId, string Sort, string LimitType, string DBName)
        {
            return false;
        }


        /// <summary>
        /// pagesize comes before page.
        /// </summary>
        public virtual DataTable GetPtypeGroup(int pagesize, int page, ref int count, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// The product code comes first, then pagesize before page.
        /// </summary>
        public virtual DataTable GetPtypeGroupSet(string PtypeCode, int pagesize, int page, ref int count, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// This returns bool only.
        /// </summary>
        public virtual bool AddPtypeGroup(string ptypeCode, string ptypeName, string comment, string DBName)
        {
            return false;
        }

        /// <summary>
        /// The insert check and the edit check below differ by the ptypeId argument. The edit check
        /// needs it so the row being edited can be told apart.
        /// </summary>
        public virtual bool InsertCheckPtypeCode(string ptypeCode, string ptypeName, string DBName)
        {
            return false;
        }






        /// <summary>
        /// This matches UpdateLimitGroupSet but has no Sort argument.
        /// </summary>
        public virtual bool UpdateLimitGroupSetList(string LimitValue, string LimitId, string LimitType, string DBName)
        {
            return false;
        }

        /// <summary>
        /// strWhere is passed through as a string.
        /// </summary>
        public abstract DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere, string DBName);

        /// <summary>
        /// Both tree lists take only DBName.
        /// </summary>
        public abstract DataTable GetWLTMobileTreeList(string DBName);
        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetWLTServTreeList(string DBName);

        /// <summary>
        /// 获取权限组
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetFastSetRightsGroup(string DBName);

        /// <summary>
        /// 根据权限组时间获取权限信息
        /// </summary>
        /// <returns></returns>
        public abstract DataTable GetRightsByRightsGroupId(string id, string DBName);


        /// <summary>
        /// 复制权限组
        /// </summary>
        /// <returns></returns>
        public abstract string AddFastSetRightsGroup(string userid, string limitType, string limitValue);


        /// <summary>
        /// 更新修改。。。。限制类型
        /// </summary>
        /// <returns></returns>
        public abstract int UpdateFastSetRightsGroup(string sql, string DBName);


        /// <summary>
        /// This is keyed by a user ID.
        /// </summary>
        public abstract DataTable GetWLTPriceRightsList(string userid, string DBName);
        /// <summary>
        /// This overload takes five strings and is separate from the three-string overload below.
        /// The compiler picks between them by argument count.
        /// </summary>
        public virtual int UpdateWLTPriceRights(string userid, string pricetypeid, string pricetypename, string operation, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 批量获取商品权限下拉框数据
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetFastSetCommoditiesRights(string DBName)
        {
            return new DataTable();
        }
        
        /// <summary>
        /// 获取指定用户的商品权限列表
        /// </summary>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetWLTCommoditiesRightsList(string sqlWhere,string order,string ParId, string UserId, string DBName,string search)
        {
            return new DataTable();
        }
        /// <summary>
        /// 根据商品类型查询
        /// </summary>
        /// <param name="PtypeCode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetCommoditiesByGroup(string PtypeCode,string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 获取公司权限
        /// </summary>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetWTCompaniesRights(string  sqlWhere, string order, string ParId, string UserId, string DBName,string search);
        /// <summary>
        /// 获取仓库权限
        /// </summary>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetWLTWarehousesRights(string sqlWhere,string order, string ParId, string UserId, string DBName, string search);
        /// <summary>
        ///获取银行权限
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="UserId"></param>
        /// <param name="aparidd"></param>
        /// <param name="type"></param>
        /// <param name="DBName"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual DataTable GetWLTBankRights(string typeId, string UserId, string aparidd, string type, string DBName,string search)
        {
            return new DataTable();
        }

        /// <summary>
        /// Unlike its neighbours, there are no sqlWhere or order arguments.
        /// </summary>
        public virtual DataTable GetWLTStaffMemberRights(string ParId, string UserId, string DBName,string search)
        {
            return new DataTable();
        }
        /// <summary>
        /// This follows the same sqlWhere, order, ParId, UserId, DBName, search order as the other
        /// rights list methods.
        /// </summary>
        public abstract DataTable GetWLTBranchList(string sqlWhere,string order, string ParId, string UserId, string DBName, string search);
        /// <summary>
        /// 获取部门权限
        /// </summary>
        /// <param name="RightID"></param>
        /// <param name="ParId"></param>
        /// <param name="UserId"></param>
        /// <param name="DBName"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual DataTable GetRALMEVELDepartmenthList(string RightID, string ParId, string UserId, string DBName, string search)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取复制权限四个表的数据
        /// </summary>
        /// <param name="where"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetWLTCopyRightsList(string where, string DBName);
        /// <summary>
        /// 执行删除
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        /// <returns>这里返回的是影响的行数</returns>
        public abstract int DeleteWLTRights(string _LoginID, string FromID, string DBName);
        /// <summary>
        /// 复制基础权限
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        public virtual int CopyWLTBasicRights(string _LoginID, string FromID, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 复制价格权限
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        public virtual int UpdateWLTPriceRights(string _LoginID, string FromID, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 批量设置商品权限下拉框
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetFastCommodities(string DBName)
        {
            return new DataTable();
        }

        #endregion

        #region 客户路线管理
        /// <summary>
        /// The lode ID comes first, then a where string.
        /// </summary>
        public abstract DataTable GetCusByLodeList(string lodeid, string where, string DBName);

        /// <summary>
        /// linenums and str are strings whose format is fixed by the implementation.
        /// </summary>
        public abstract int CopyeCustomerLodes(string etypeid, string str, string linenums, string DBName);

        /// <summary>
        /// strWhere is passed through.
        /// </summary>
        public abstract DataTable GetCustomeresByLode(string strWhere, string DBName);
        #endregion

        #region 高级呼叫计划

        /// <summary>
        /// 新增计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="name"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int NewSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// 修改计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int UpdateSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            return 0;
        }


        /// <summary>
        /// The bill ID and customer ID together select the rows.
        /// </summary>
        public virtual DataTable SelectCustomersByCusId(string billid, string customerid, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 获取呼叫计划列表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetAllCallPlanningList(string DBName);

        #endregion

        #region 简易呼叫计划
        /// <summary>
        /// 删除未保存的简易呼叫计划
        /// </summary>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DelNoSaveSimpleCallPlanning(string count, string issave, string DBName);
        /// <summary>
        /// 获取保存的简易呼叫计划
        /// </summary>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetSimpleCustomeres(string customerid, string DBName);
        /// <summary>
        /// 根据客户路线上下架客户
        /// </summary>
        /// <param name="lodeid"></param>
        /// <param name="sort"></param>
        /// <param name="num"></param>
        /// <param name="operation"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName);

        #endregion

        #region 手持机专区
        /// <summary>
        /// 手持机新增文件夹或者文件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="typeid"></param>
        /// <param name="parid"></param>
        /// <param name="classid"></param>
        /// <param name="loginid"></param>
        /// <param name="fileid"></param>
        /// <param name="filesize"></param>
        /// <param name="fileurl"></param>
        /// <param name="leveal"></param>
        /// <param name="fullname"></param>
        /// <param name="namepy"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int NewDocumentClassOrFiles(string type, string typeid, string parid,
            string classid, string loginid, string fileid, double filesize, string fileurl,
            string leveal, string fullname, string namepy, string DBName);

        /// <summary>
        /// 手持机文件夹修改名字 删除 
        /// </summary>
        /// <param name="type"></param>
        /// <param name="operation"></param>
        /// <param name="typeid"></param>
        /// <param name="newname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName);

        /// <summary>
        /// 手持机文件夹修改名字 删除 
        /// </summary>
        /// <param name="type"></param>
        /// <param name="typeid"></param>
        /// <param name="parid"></param>
        /// <param name="classid"></param>
        /// <param name="loginid"></param>
        /// <param name="fileid"></param>
        /// <param name="filesize"></param>
        /// <param name="fileurl"></param>
        /// <param name="leveal"></param>
        /// <param name="fullname"></param>
        /// <param name="namepy"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetDocumentBySrc(string type, string src,string fullname, string leveal, string DBName);

        /// <summary>
        /// This renames by file ID.
        /// </summary>
        public abstract int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName);
        #endregion

        /// <summary>
        /// This deletes by num.
        /// </summary>
        public abstract int DelTeam(string num, string DBName);

        /// <summary>
        /// 获取排班
        /// </summary>
        /// <param name="teamid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetAttenIntervalList(string teamid, string DBName);

        /// <summary>
        /// 获取人员
        /// </summary>
        /// <param name="typeids"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetCusBySelect(string typeids, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="empids"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int ImportEmployee(string empids, string DBName);

        #region 手持机备忘录
        /// <summary>
        /// 备忘录列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetMemoList(int page,int pagesize,ref int count,string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName);
        #endregion

        /// <summary>
        /// 将沟通计划转化为沟通记录
        /// </summary>
        /// <param name="billnumberid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName);

        #region 手持机业务专区重做
        /// <summary>
        /// This is paged with a ref count, followed by date and user filters.
        /// </summary>
        public abstract DataTable GetScheduleList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string DBName);
        #endregion

        #region 手持机销售商拜访报告重构
        /// <summary>
        /// 获取商家列表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBtypeFinishTableList(int page, int pagesize, ref DataTable count, string begindate, string enddate, string loginid, string lode, string DBName);
        /// <summary>
        /// 根据商家ID，到拜访开始时间的排序获取所要的数据
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public virtual DataTable GetSaleDataTableList(string begindate, string enddate,string btypeid, string loginid, string lode, string showtype, string parid,string dotype, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetBtypeidToSelect(string DBName);
        #endregion

        #region 当年目标
        /// <summary>
        /// The date range comes as strings.
        /// </summary>
        public abstract DataTable  GetBossOneTable(string beginDate, string endDate, string STypeID,string OperatorID, string DBName);
        #endregion
        #region 基础权限复制
        /// <summary>
        /// 重复登录账户
        /// </summary>
        /// <param name="LoginID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int RepeatLoginID(string LoginID, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 在线验证用户数、启用或停用
        /// </summary>
        /// <param name="loginsetOrIsStop">sql语句</param>
        /// <param name="LoginID">登录账户</param>
        /// <param name="OperationType">操作类型 1：启用 2：停用 3：验证数量</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int OnlineVerificationAndRevOrStop(string loginsetOrIsStop, string LoginID, string OperationType, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 新增用户、修改用户
        /// </summary>
        /// <param name="OperationType">操作类型 new：新增 update：修改 revise：编辑</param>
        /// <param name="SysType"></param>
        /// <param name="LoginCode"></param>
        /// <param name="LoginID"></param>
        /// <param name="LoginName"></param>
        /// <param name="PassWord"></param>
        /// <param name="empore"></param>
        /// <param name="loginset"></param>
        /// <param name="Comment"></param>
        /// <param name="DBName"></param>
        /// <param name="LimitGroupID"></param>
        /// <param name="LimitAutoSync"></param>
        /// <param name="empid"></param>
        /// <param name="empname"></param>
        /// <param name="defstockin"></param>
        /// <param name="defstockinname"></param>
        /// <param name="defstockout"></param>
        /// <param name="defstockoutname"></param>
        /// <param name="begintime"></param>
        /// <param name="endtime"></param>
        /// <param name="defstockmove"></param>
        /// <param name="defstockmovename"></param>
        /// <param name="distribution"></param>
        /// <returns></returns>
        public virtual int NewOrUpdateUser(string OperationType, int SysType, string LoginCode,string LoginID,string LoginName,string PassWord, string empore, string loginset, string Comment, string DBName,string LimitGroupID, string LimitAutoSync,string empid,string empname,string defstockin,string defstockinname,string defstockout,string defstockoutname,string begintime,string endtime,
            string defstockmove,string defstockmovename,string distribution)
        {
            return 0;
        }
        #endregion


        #region 自动签到权限组
        /// <summary>
        /// 自动签到权限组列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        public virtual DataTable GetAutoCheckInList(int page, int pagesize, ref int count, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取系统中的全部自动签到权限组
        /// </summary>
        public virtual DataTable GetALLAutoCheckInList(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取系统时间范围
        /// </summary>
        /// <param name="db"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetTimeSpanSign(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 保存控制时间
        /// </summary>
        public virtual int UpdateTimeSpanSign(string tine, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 获取不同签到的时间范围
        /// </summary>
        /// <param name="db"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetTimeset(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 保存周期设定
        /// </summary>
        public virtual int UpdateTimeset(string tine, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 删除列表的特定人员和权限
        /// </summary>
        /// <param name="LoginID"></param>
        /// <param name="Num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int DeleteAutoCheckInPerson(string LoginID, string Num, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 更新人员登录账户
        /// </summary>
        /// <param name="LoginID"></param>
        /// <param name="LoginName"></param>
        /// <param name="Operation"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int UpdateAutoCheckInPerson(string Operation, string[] LoginID, string[] LoginName, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 更新签到日期
        /// </summary>
        public virtual int updatedata(string begindate, string enddate, string weeks, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 判断节假日配置表中是否存在日期星期
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int isrecord(string LoginID, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 根据方式查找对应信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetNewAutoCheckInPersonList(int page, int pagesize, ref int count, string where, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取自定义权限账户表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="count"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetUserList(string DBName)
        {
            return new DataTable();
        }
        #endregion

        #region 配置管理
        /// <summary>
        /// 获取弹窗提醒参数设置表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetAlertUserConfiguration(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取用户参数配置表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetUserConfiguration(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 根据配置名称获取用户参数配置表
        /// </summary>
        /// <param name="ConfigurationName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetUserConfigurationByHtml(string DBName, string ConfigurationName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 获取前台全局配置表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetFrontDeskGlobalConfiguration(string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 保存配置方法
        /// </summary>
        public virtual bool SaveSetting(string DBName, string[] setData)
        {
            return false;
        }
        #endregion

        #region 特殊配置
        /// <summary>
        /// This overload of SaveSetting takes a type name and values as strings. The other overload
        /// takes a string array. They are told apart by the argument types.
        /// </summary>
        public abstract bool SaveSetting(string DBName, string TypeName, string TypeValues);

        #endregion


        #region 订单价格设置
        
        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetDefPriceID(string DBName);
        #endregion

        #region 客户修改
        /// <summary>
        /// 获取修改客户列表
        /// </summary>
        /// <param name="datatype">审核状态</param>
        /// <param name="uploadliginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetModifyCustomerList(string datatype, string uploadliginid, string shnehezt, string uploadzt, string stardate, string enddate, string customerId, string loginUser, string DBName);
        /// <summary>
        /// 删除修改客户
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DeleteModifyBtype(string id, string DBName);
        /// <summary>
        /// 通过audit审核、deleted过滤，更新客户状态
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable UpdateBtypeModify(string typeid, string DBName);
        /// <summary>
        /// 保存修改客户
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int SaveModifyBtype(string typeid, string newPerson, string newTel, string newPhone, string newAddress, string btypeName, string btypeClass, string btypeArea, string Etypeid, string VisitDay, string ARCredit, string DBName);
        /// <summary>
        /// 查看现场照片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetUpdateCustomerImage(string id, string DBName);
       
        #endregion
        
        #region 线路里的客户列表
        /// <summary>
        /// The parameter is DbName, with different casing but the same role as DBName.
        /// </summary>
        public virtual DataTable GetLoginUserList(string DbName)
        {
            return new DataTable();
        }

        /// <summary>
        /// This is filtered by login user.
        /// </summary>
        public virtual DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
        {
            return new DataTable();
        }
        #endregion

        #region  简易呼叫计划
        /// <summary>
        /// This returns one page of rows. The int-returning overload with the same leading
        /// arguments, minus the paging, returns a count.
        /// </summary>
        public virtual DataTable GetcustomerSelect(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 简易呼叫计划客户选择
        /// </summary>
        /// <param name="selectType"></param>
        /// <param name="search"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public virtual DataTable GetSimpleCallPlanBtype(string selectType, string search, string parid, int pageSize, int page, ref int total, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// This overload returns int. It takes the same selection arguments without paging, for use
        /// alongside the paged table.
        /// </summary>
        public virtual int GetcustomerSelect(string selType, string nameORcode, string parid, string DBName)
        {
            return 0;
        }
        #endregion

        #region  呼叫计划客户选择
        /// <summary>
        /// This returns a page of rows.
        /// </summary>
        public virtual DataTable GetBackcustomerSelect(int pagesize, int page, string parid, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This overload returns int, without paging.
        /// </summary>
        public virtual int GetBackcustomerSelect(string parid, string DBName)
        {
            return 0;
        }
        #endregion

        #region 拜访签名
        /// <summary>
        /// The accuracy bounds arrive as strings after DBName, followed by the sign type and the
        /// system type.
        /// </summary>
        public virtual DataTable GetBtypeSignList(string loginid, string EtypeId, string BtypeId, string BeginTime, string EndTime, int page, int pagesize, ref int count, string DBName, string maxAccuracy, string minAccuracy, string signType, string SysType)
        {
            return new DataTable();
        }
        #endregion

        #region 费用科目指定及资金账号指定
        /// <summary>
        /// This deletes by nub.
        /// </summary>
        public virtual int DelCollection(string nub, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// These filters are strings.
        /// </summary>
        public virtual DataTable GetCollectionInfoList(string fullname, string loginname, string usercode, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This deletes by nub.
        /// </summary>
        public virtual int DeleteCollectionInfo(string nub, string DBName)
        {
            return 0;
        }
        #endregion

        #region 客户拜访签名
        /// <summary>
        /// The string argument named zero sits among the filters before the paging.
        /// </summary>
        public virtual DataTable GetCustomerSignBillImage(string btypeid, string etypeid, string begindate, string enddate, string zero, int page, int pagesize, ref int count, string DBName)
        {
            return new DataTable();
        }
        #endregion

        #region 拜访照数量统计
        /// <summary>
        /// These two overloads differ only by the trailing sonnum. Callers that omit it reach this
        /// overload.
        /// </summary>
        public virtual DataTable GetCusSignimageCountList(string starttime, string endtime, string customerId, string flag, string chk1, string chk2, string lodeid, string loginid, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This is the overload with sonnum as the last argument, after DBName.
        /// </summary>
        public virtual DataTable GetCusSignimageCountList(string starttime, string endtime, string customerId, string flag, string chk1, string chk2, string lodeid, string loginid, string DBName,string sonnum)
        {
            return new DataTable();
        }
        #endregion


        #region 客户线路管理
        /// <summary>
        /// 分页获取客户线路列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="where"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetTableBtypeLode(int page, int pagesize, ref int count, string where, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// 判断名称是否存在
        /// </summary>
        /// <param name="lodeName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int ifExistLodeName(string lodeName, string lodecode, string DBName);
        /// <summary>
        /// 新增客户线路
        /// </summary>
        /// <param name="lodeusercode"></param>
        /// <param name="lodename"></param>
        /// <param name="lodecomment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int NewBtypeLode(string lodeusercode, string lodename, string lodecomment, string linecolor, string DBName)
        {
            return 0;
        }
        /// <summary>
        /// 删除客户线路
        /// </summary>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DeleteBtypeLode(string num, string DBName);
        /// <summary>
        /// 修改客户线路
        /// </summary>
        /// <param name="lodeusercode"></param>
        /// <param name="lodename"></param>
        /// <param name="lodecomment"></param>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual int UpdateBtypeLode(string lodeusercode, string lodename, string lodecomment, string num, string linecolor, string DBName)
        {
            return 0;
        }
        #endregion

        #region 线路客户管理
        /// <summary>
        /// 线路客户管理GetTableBtypeLodeBysale
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere, string DBName);
        /// <summary>
        /// 线路客户管理
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName);

        /// <summary>
        /// The filter, login ID and lode are passed, and the result is an int.
        /// </summary>
        public abstract int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName);

        /// <summary>
        /// This has the same arguments as GetOneAreaSelectByLode and also returns int.
        /// </summary>
        public abstract int GetAreaSelectoneByLode(string strWhere, string loginid, string BtypeLode, string DBName);

        /// <summary>
        /// 删除某线路里的某客户
        /// </summary>
        /// <param name="num"></param>
        /// <param name="lodeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DelCusLode(string num, string lodeid, string DBName);
        #endregion

        #region 客户拜访报告
        /// <summary>
        /// This is paged with a ref count, then user and date filters.
        /// </summary>
        public abstract DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid, string begindate, string enddate, string DBName);
        #endregion

        #region 拜访详细
        /// <summary>
        /// This is paged with a ref count, then state and bill ID.
        /// </summary>
        public abstract DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName);
        #endregion

        #region 载具、客户、账号维护
        /// <summary>
        /// 首次加载时，查出登录用户和最大的载具号
        /// </summary>
        /// <param name="type"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName);
        /// <summary>
        /// 根据搜索条件查询匹配的载具号
        /// </summary>
        /// <param name="usertype"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName);
        /// <summary>
        /// 获取可选的权限
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetNotInRights(string loginid, string DBName);
        /// <summary>
        /// 保存权限至数据库
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="sqlstr"></param>
        /// <param name="DBName"></param>
        public abstract int UpdateJurisdiction(string loginid, string sqlstr, string DBName);
        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="num"></param>
        /// <param name="rightid"></param>
        /// <param name="DBName"></param>
        public abstract int DelJurisdiction(string num, string rightid, string DBName);
        #endregion

        #region 呼叫计划
        /// <summary>
        /// 获取计划列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="aParID"></param>
        /// <param name="aUserID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCallPlanningList(int page, int pagesize, ref int count,
            string loginid, string date, string endDate, string DBName);

        /// <summary>
        /// This deletes by bill ID.
        /// </summary>
        public abstract int DelCallPlanning(string billid, string DBName);

        /// <summary>
        /// This is paged with a ref count and keyed by bill ID.
        /// </summary>
        public abstract DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName);

        /// <summary>
        /// 根据Billid获取数据
        /// </summary>
        /// <param name="Billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetNewCallPlanningList(string Billid, ref string etypeid, ref string date, string DBName);
        /// <summary>
        /// 删除呼叫计划单身
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="customerid"></param>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName);
        /// <summary>
        /// 上下移客户
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="sort"></param>
        /// <param name="customerid"></param>
        /// <param name="newcustomerid"></param>
        /// <param name="operation"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName);

        /// <summary>
        /// strWhere is passed through.
        /// </summary>
        public abstract DataTable GetCusByLode(string strWhere, string DBName);

        /// <summary>
        /// 保存客户线路
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int SaveCustomerLine(string sql, string DBName);

        /// <summary>
        /// 判断选择的日期是否已住其他呼叫玩法中存在
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable IfExistDate(string etypeid, string date, string DBName);

        /// <summary>
        /// 获取详细信息
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetEmBaiCusPlanById(string billid, ref int sort,string DBName);

        /// <summary>
        /// lode comes first, then billid.
        /// </summary>
        public abstract DataTable GetCustomersdByloginid(string lode, string billid, string DBName);

        /// <summary>
        /// This takes no DBName and no other parameter, so an ID can be produced without choosing a
        /// database.
        /// </summary>
        public abstract string GenerateId();

        /// <summary>
        /// 获取某个线路的客户信息
        /// </summary>
        /// <param name="lode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetLodeCusList(string lode, string DBName);
        #endregion

        #region 获取商品信息
        /// <summary>
        /// "商品选择" 控件获取数据列表
        /// </summary>
        /// <param name="aSel">要取的字段</param>
        /// <param name="aCondition">查询条件</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public abstract DataTable GetPtypeList(string aSel, string aCondition, string parid, string DBName);
        /// <summary>
        /// 根据商品编码获取商品ParID
        /// </summary>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract string GetPtypeParid(string parid, string DBName);
        #endregion

        #region 手持机仓库选择
        /// <summary>
        /// This is paged, with pagesize before page. GetStoreCount below gives the count for the
        /// same filter.
        /// </summary>
        public abstract DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This takes the same filter as GetStore without the paging.
        /// </summary>
        public abstract int GetStoreCount(string selType, string nameORcode, string parid, string DBName);
        #endregion

        #region 手持机仓库库存选择
        /// <summary>
        /// pagesize comes before page. GetStoreCountBack gives the count.
        /// </summary>
        public abstract DataTable GetStoreBack(int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This is the count counterpart of GetStoreBack.
        /// </summary>
        public abstract int GetStoreCountBack(string parid, string DBName);
        #endregion

        #region 获取分点信息
        /// <summary>
        /// pagesize comes before page. GetBranchCount gives the count for the same filter.
        /// </summary>
        public abstract DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This is the count counterpart of GetBranch.
        /// </summary>
        public abstract int GetBranchCount(string selType, string nameORcode, string parid, string DBName);
        #endregion

        #region 回显分点信息
        /// <summary>
        /// pagesize comes before page.
        /// </summary>
        public abstract DataTable GetBranchBack(int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This is the count counterpart of GetBranchBack.
        /// </summary>
        public abstract int GetBranchCountBack(string parid, string DBName);
        #endregion

        #region 获取职员信息
        /// <summary>
        /// "职员选择" 控件获取数据列表
        /// </summary>
        /// <param name="aSel">要取的字段</param>
        /// <param name="aCondition">查询条件</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public virtual DataTable GetEmployeeList(string aSel, string aCondition, string parid, string DBName)
        {
            return new DataTable();
        }
        #endregion

        #region 回显职员信息
        /// <summary>
        /// This has the same signature shape as GetEmployeeList with string arguments.
        /// </summary>
        public virtual DataTable GetEmployeeListReturn(string aSel, string aCondition, string parid, string DBName)
        {
            return new DataTable();
        }
        #endregion

        #region 回显发起人信息
        /// <summary>
        /// There is no parid argument, unlike GetEmployeeList.
        /// </summary>
        public abstract DataTable GetOriginatorSList(string aSel, string aCondition, string DBName);
        #endregion

        #region 获取用户信息
        /// <summary>
        /// "用户列表" 控件获取数据列表
        /// </summary>
        /// <param name="aSel">要取的字段</param>
        /// <param name="aCondition">查询条件</param>
        /// <param name="aRow">显示行数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public abstract DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName);
        #endregion

        #region 手持机考勤统计
        /// <summary>
        /// 考勤统计
        /// </summary>
        /// <param name="month"></param>
        /// <param name="employeeid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName);
        #endregion

        #region 手持机考勤列表
        /// <summary>
        /// This takes only DBName and returns an int.
        /// </summary>
        public abstract int GetWorkDay(string DBName);

        /// <summary>
        /// This takes weeks as a string.
        /// </summary>
        public abstract bool ifdate(string weeks, string DBName);

        /// <summary>
        /// weeks arrives as a string.
        /// </summary>
        public abstract bool IsWeekMatch(string weeks, string DBName);

        /// <summary>
        /// This takes no DBName, so the name is produced from the days argument alone.
        /// </summary>
        public abstract string GetWeekdayName(string days);

        /// <summary>
        /// This returns a string.
        /// </summary>
        public abstract string GetCyclePeriod(string DBName);

        public abstract DataTable GetAttendanceList(string starttime, string endtime,
            string employee, string zt, string rg, int pagesize, int page, ref int count, string cusname,string DBName);


        /// <summary>
        /// 手持机客户拜访签到图片统计列表（图片查询）
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="loginid">登陆人ID</param>
        /// <param name="btypeid">客户ID</param>
        /// <param name="pagesize">每页条数</param>
        /// <param name="page">当前页</param>
        /// <param name="count">总页数</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public abstract DataTable ShowCusAttendanceList(string starttime, string endtime,
            string loginid, string btypeid, int pagesize, int page,
            ref int count, string DBName);

        /// <summary>
        /// 获取人员表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetUserDataTable(string DBName);

        /// <summary>
        /// pagesize comes before page, then the ref count.
        /// </summary>
        public abstract DataTable GetAttendanceStatisticsList(string starttime, string endtime,
            string employee, int pagesize, int page, ref int count, string DBName);
        /// <summary>
        /// 手持机签到经纬度查询
        /// </summary>
        /// <param name="employee"></param>
        /// <param name="btypeid"></param>
        /// <param name="starttime"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetAttendanceStatLat(string employee, string btypeid, string starttime, string DBName);

        /// <summary>
        /// This takes no DBName. It works on the supplied DataTable using three column names: the
        /// row key, the column to spread and the value column.
        /// </summary>
        public virtual DataTable GetCrossTable(DataTable Dt, string OnlyColumn, string CvrtColumn, string ValueColumn)
        {
            return new DataTable();
        }

        /// <summary>
        /// This returns a string, not a count type.
        /// </summary>
        public abstract string ifdatecount(string weeks, string DBName);

        /// <summary>
        /// weeks arrives as a string.
        /// </summary>
        public abstract bool ifdatejiaban(string weeks, string DBName);
        #endregion

        #region 手机端-图片查询
        /// <summary>
        /// 图片查询列表
        /// </summary>
        /// <param name="typef"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid,string imagetype, string chk1,
            int pagesize, int page, ref int count, string DBName);

        /// <summary>
        /// 手机端-拜访门店签到图片 图片预览
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="btypeId">门店ID</param>
        /// <param name="etypeId">营业员ID</param>
        /// <param name="pagesize">页数</param>
        /// <param name="page">当前页</param>
        /// <param name="count">总数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public abstract DataTable ShowCusPhotoList(int pagesize, int page,
            string begindate, string enddate, string btypeid, string loginid,
            ref int count, string DBName);

        /// <summary>
        /// This takes the same filters as GetPhotoQueryList without the paging.
        /// </summary>
        public abstract DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid,
            string btypeid, string imagetype, string chk1, string DBName);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable ImageType(string DBName);

        /// <summary>
        /// isstop arrives as a string.
        /// </summary>
        public abstract bool UpdateImgType(string isstop, string typeusercode, string DBName);

        /// <summary>
        /// This adds by type name.
        /// </summary>
        public abstract bool AddImgType(string typename, string DBName);

        /// <summary>
        /// This checks by type name.
        /// </summary>
        public abstract bool IsImgType(string typename, string DBName);

        /// <summary>
        /// This renames by num.
        /// </summary>
        public abstract bool UpdataTypeName(string typename, string num, string DBName);

        /// <summary>
        /// This deletes by bill ID and type ID.
        /// </summary>
        public abstract bool deleteImgData(string BillId, string typeid, string DBName);

        /// <summary>
        /// This looks up by bill ID and type name.
        /// </summary>
        public abstract DataTable GetPhotosById(string BillId, string typename, string DBName);
        #endregion

        #region 领取产品序列号生成
        /// <summary>
        /// 查询所有信息变化
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetAllRegisterInfo(string virtualname, string DbName);

        /// <summary>
        /// 修改已经注册过但是实际信息有调整的临时注册码
        /// </summary>
        /// <param name="Cusercode"></param>
        /// <param name="Company"></param>
        /// <param name="Sheng"></param>
        /// <param name="Shi"></param>
        /// <param name="RegisterType"></param>
        /// <param name="Person"></param>
        /// <param name="Tel"></param>
        /// <param name="Usercount"></param>
        /// <param name="Payfor"></param>
        /// <param name="banben"></param>
        /// <param name="id"></param>
        /// <param name="virtualname"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName);

        /// <summary>
        /// This has the same argument list as UpdateGetRegisterID.
        /// </summary>
        public abstract bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName);

        /// <summary>
        /// This is keyed by virtual name.
        /// </summary>
        public abstract DataTable GetRegisterIDIstop(string virtualname, string DbName);

        /// <summary>
        /// type comes first and selects the operation.
        /// </summary>
        public abstract bool UpdateRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName);

        #endregion

        #region  客户选择
        /// <summary>
        /// 新的单据客户选择
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCustomer(string name, int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This is the count counterpart of GetCustomer, taking the same name and parid.
        /// </summary>
        public abstract int GetCustomerCount(string name, string parid, string DBName);

        /// <summary>
        /// 回显客户（新）
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="aSel"></param>
        /// <param name="aCondition"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCustomerBack(int pagesize, int page, string parid, string DBName);

        /// <summary>
        /// This is the count counterpart of GetCustomerBack.
        /// </summary>
        public abstract int GetCustomerCountBack(string parid, string DBName);
        #endregion

        #region 行业类别管理
        /// <summary>
        /// 查询行业类型
        /// </summary>
        /// <param name="DataBaseName"></param>
        /// <returns></returns>
        public abstract DataTable GetIndustryType(string DBName);
        /// <summary>
        /// 删除客户类别
        /// </summary>
        /// <param name="Nub"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool DelTrade(int Nub, string DBName);
        /// <summary>
        /// 新增客户类别
        /// </summary>
        /// <param name="tradeName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool AddTrade(string tradeName, string DBName);
        #endregion

        #region 手持机拜访明细
        /// <summary>
        /// 客户拜访产品汇总
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="cusname"></param>
        /// <param name="nub"></param>
        /// <param name="aPageIndex"></param>
        /// <param name="aPageRecordCount"></param>
        /// <param name="aTotalCount"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName);
        /// <summary>
        /// 获取客户名字
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCusName(string DBName);
        /// <summary>
        /// 导出客户拜访产品汇总
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="date"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual DataTable GetExcelData(string loginId, string cusname, string nub, string DBName)
        {
            return new DataTable();
        }
        /// <summary>
        /// This has the same arguments as GetData(loginId, cusname, nub, ...).
        /// </summary>
        public abstract DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName);
        #endregion

        #region 手持机客户拜访卡
        /// <summary>
        /// pageSize comes before page.
        /// </summary>
        public abstract DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName);

        /// <summary>
        /// The title table comes back by ref as dtTitle, alongside the returned rows.
        /// </summary>
        public abstract DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName);

        /// <summary>
        /// This takes the same filters as GetCustomerCard without paging.
        /// </summary>
        public abstract DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName);
        #endregion

        #region 手持机客户信息卡明细
        /// <summary>
        /// pageSize comes before page.
        /// </summary>
        public abstract DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName);
        #endregion

        #region 送货快结路径设置
        /// <summary>
        /// The page index is pIndex and the count is recordCount, with pageSize first.
        /// </summary>
        public abstract DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName);

        /// <summary>
        /// Both take only DBName.
        /// </summary>
        public abstract DataTable GetTableSet(string DBName);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetTableSetAll(string DBName);


        /// <summary>
        /// Two rows are named by Num/Sort and Numon/Sorton, so a move names both rows involved.
        /// </summary>
        public abstract bool TabSetMove(string Num, string Sort, string Numon, string Sorton, string DBName);

        /// <summary>
        /// isHide arrives as a string.
        /// </summary>
        public abstract bool UpdatSetIsHide(string isHide, string BillName, string DBName);
        #endregion

        #region 月促销规则查询
        /// <summary>
        /// 月促销规则列表查询
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="strDateLD"></param>
        /// <param name="endDateLD"></param>
        /// <param name="strDateCX"></param>
        /// <param name="endDateCX"></param>
        /// <param name="name"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="counts"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts, string DBName);

        /// <summary>
        /// 删除特价促销规则
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool DelPrmnotionData(string Id, string DBName);

        #endregion

        #region 简易呼叫计划
        /// <summary>
        /// 获取基本信息
        /// </summary>
        /// <param name="begindate"></param>
        /// <param name="enddate"></param>
        /// <param name="etypeid"></param>
        /// <param name="customerid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName);
        /// <summary>
        /// 删除列表数据
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract int DelSimpleCallPlanning(string billid, string DBName);

        /// <summary>
        /// This is keyed by bill ID.
        /// </summary>
        public abstract DataTable GetSimpleCallPlanningDetailList(string billid, string DBName);

        /// <summary>
        /// This is keyed by bill ID.
        /// </summary>
        public abstract DataTable GetNewSimpleCallPlanningList(string billid, string DBName);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetSimpleCallPlannings(string DBName);

        /// <summary>
        /// The bill ID, customer ID and num identify the row.
        /// </summary>
        public abstract int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName);

        /// <summary>
        /// where comes first, then billid.
        /// </summary>
        public abstract DataTable GetLodeCusListByLodeid(string where, string billid, string DBName);

        /// <summary>
        /// 获取值全部选择的客户
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetSelectCustomersToSimple(string customerid, string billid, string DBName);

        /// <summary>
        /// The date range arrives as strings.
        /// </summary>
        public abstract int SaveCallPlanning(string billid, string strdate, string enddate,
            string etypeid, string LoginId, string DBName);
        #endregion

        #region 手持机照片查询
        /// <summary>
        /// 根据单据号查询对应得照片，传入0可以查询所有0的照片
        /// </summary>
        /// <param name="Billid"></param>
        /// <param name="typeName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable ImageViewShow(string Billid,string typeName, string DBName);
        #endregion

        #region 假日名称设定
        /// <summary>
        /// The date arrives as a string.
        /// </summary>
        public abstract int SaveHoliday(string KaoqinDate, string type, string DBName);

        /// <summary>
        /// This deletes by num.
        /// </summary>
        public abstract int DelHolidayData(string num, string DBName);

        /// <summary>
        /// This is filtered by type and team.
        /// </summary>
        public abstract DataTable GetHolidayList(string aType, string teamid, string DBName);
        #endregion

        #region 人员范围
        /// <summary>
        /// This is filtered by team.
        /// </summary>
        public abstract DataTable GetPersonList(string teamid, string DBName);

        /// <summary>
        /// The two arrays are passed side by side. Entry i of LoginID is read with entry i of
        /// LoginName, so the arrays are expected to have the same length.
        /// </summary>
        public virtual int SavePersonData(string[] LoginID, string[] LoginName, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// This deletes by login ID.
        /// </summary>
        public virtual int DelPersonData(string LoginID, string DBName)
        {
            return 0;
        }

        /// <summary>
        /// This checks by login ID.
        /// </summary>
        public abstract int IsHavePerson(string LoginID, string DBName);
        #endregion

        #region 考勤设置
        /// <summary>
        /// 设置部门导出地址
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="lonLat"></param>
        /// <returns></returns>
        public virtual bool UpdateLatitudeLongitude(string DBName, string lonLat)
        {
            return false;
        }

        /// <summary>
        /// All attendance settings arrive as strings, including times, range and coordinates, so
        /// parsing and format checks are up to the implementation.
        /// </summary>
        public virtual bool SaveAttendanceData(string KaoqinWeeks,
            string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2,
            string KaoqinoverTime, string KaoqinoverTime2,
            string Kaoqincompanyaddress, string kaoqincompanylat, string Kaoqinrange,
            string ifPhoto, string DBName)
        {
            return false;
        }

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public virtual DataTable GetAttendanceSetting(string DBName)
        {
            return new DataTable();
        }

        #endregion

        #region 员工离职

        /// <summary>
        /// This is keyed by imie and virtual name.
        /// </summary>
        public abstract bool UpdateOne(string imie, string VirualName, string DbName);

        /// <summary>
        /// deleted arrives as a string.
        /// </summary>
        public abstract bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName);

        #endregion

        #region 报表分析
        #region 用户及登录地信息
        /// <summary>
        /// 获取用户名及登录地信息
        /// </summary>
        /// <param name="virtualname"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetDataBy(string virualname, string DbName);
        #endregion

        #region 用户账号生命周期
        /// <summary>
        /// 用户账号生命周期列表
        /// </summary>
        /// <param name="VirualName"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetUserLife(string VirualName, string DbName);
        #endregion

        #region 拜访照分析
        #region 拜访照统计列表
        /// <summary>
        /// 按客户
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public abstract DataTable GetDataByCus(string contion, string DbName);

        /// <summary>
        /// 按职员
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public abstract DataTable GetDataByEmp(string contion, string DbName);

        /// <summary>
        /// 按拍照类型
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public abstract DataTable GetDataByImgType(string contion, string DbName);

        /// <summary>
        /// 按拜访日期
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public abstract DataTable GetDataByDate(string contion, string DbName);

        /// <summary>
        /// 获取可查询的拜访照6种模式表头
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetImgType(string DbName);
        #endregion

        #region 拜访照统计详细
        /// <summary>
        /// 按客户
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract List<Model.Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType, string pagetype, string DbName);

        /// <summary>
        /// 按职员
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public virtual List<Model.Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
        {
            return null;
        }

        /// <summary>
        /// 按照片类型
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract List<Model.Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName);

        /// <summary>
        /// 按日期
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract List<Model.Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName);

        /// <summary>
        /// 按客户查询拜访照片
        /// </summary>
        /// <param name="BTYPEID"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype, string DbName);

        /// <summary>
        /// 按职员查询拜访照片
        /// </summary>
        /// <param name="ETYPEID"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetImageByEmpDetail(string ETYPEID,string choosetype, string DbName);

        /// <summary>
        /// 按照片类型查询拜访照片
        /// </summary>
        /// <param name="TYPEID"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetImageByTypeDetail(string TYPEID, string choosetype, string DbName);

        /// <summary>
        /// 按拜访日期查询拜访照片
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetImageByDateDetail(string Date, string choosetype, string DbName);
        #endregion

        #region 拜访照片查阅
        /// <summary>
        /// 拜访详细中查阅图片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dateType"></param>
        /// <param name="pagetype"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName);
        #endregion
        #endregion
        #endregion

        #region 月促销

        /// <summary>
        /// 修改促销商品库存数量
        /// </summary>
        /// <param name="pqty"></param>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SetPtypeqty(string pqty, string billNumberID, string DBName);

        /// <summary>
        /// 获取月促销适用商品库存列表
        /// </summary>
        /// <param name="billNid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoStock(string btypeid, string billNid, int pagesize,
               int page, ref int count, string DBName, string BillType, string TypeUseruuID);

        /// <summary>
        /// 获取月促销适用客户列表
        /// </summary>
        /// <param name="billNid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoBtype(string btypeid, string billNid, int pagesize,
            int page, ref int count, string DBName, string BillType, string TypeUseruuID);
        /// <summary>
        /// 获取月促销适用客服列表
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoEtype(string btypeid, string billNid, int pagesize,
             int page, ref int count, string DBName, string BillType, string TypeUseruuID);

        /// <summary>
        /// 赠品查询
        /// </summary>
        /// <param name="count"></param>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID);

        /// <summary>
        /// 编辑保存促销规则
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="LoginId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual bool EditSavePeriod(string check, string pmStartDate, string pmEndDate,
            string strdatename, string enddatename, string txtbfullname, string rsRemark, string billNid, string billnumberId, string LoginId, string DBName,
            string billType, string TypeUseruuID, string PtypeData)
        {
            return false;
        }

        /// <summary>
        /// 保存添加的促销规则
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public virtual bool AddSavePeriod(string check, string pmStartDate, string pmEndDate,
             string strdatename, string enddatename, string txtbfullname, string rsRemark, string billNid, string billnumberId,
            string loginid, string DBName, string billType, string TypeUseruuID, string PtypeData)
        {
            return false;
        }

        /// <summary>
        /// 赠送促销规则列表查询
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="strDateLD"></param>
        /// <param name="endDateLD"></param>
        /// <param name="strDateCX"></param>
        /// <param name="endDateCX"></param>
        /// <param name="name"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="counts"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid, string promoName, int pageSize, int page, ref int counts, string DBName);

        /// <summary>
        /// 导入赠送月促销规则
        /// </summary>
        /// <param name="LoginId"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate1"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName);

        /// <summary>
        /// 特价促销单号更新
        /// </summary>
        /// <param name="LoginId"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate1"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName);

        /// <summary>
        /// 赠送月促销单规则保存
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="saleitem"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <param name="sumqty"></param>
        /// <param name="giveqty"></param>
        /// <param name="billType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public abstract bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate,
           string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId,
           string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID);

        /// <summary>
        /// This has the same argument list as AddSavePromoGive.
        /// </summary>
        public abstract bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate,
           string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId,
           string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID);

        /// <summary>
        /// 月促销适用商品查询
        /// </summary>
        /// <param name="billNid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPromoPtype(string btypeid, string billNid, int pagesize,
            int page, ref int count, string DBName, string BillType, string TypeUseruuID);

        /// <summary>
        /// 批量插入商品数据
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID);
        /// <summary>
        /// 全部清除客户
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool BoolPtomoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID);

        /// <summary>
        /// type comes first.
        /// </summary>
        public abstract DataTable GetMaxBIllcode(string type, string DBName);
        #endregion

        #region 考勤打卡查询、考勤打卡
        /// <summary>
        /// Here pageSize comes before page, with the ref count named recordCount. order and teamid
        /// follow.
        /// </summary>
        public abstract DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName);

        /// <summary>
        /// This takes the same filters as GetPunchListByUser without paging.
        /// </summary>
        public abstract DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid,string DBName);
        #endregion

        #region 商品库存查询
        /// <summary>
        /// pageSize comes before page.
        /// </summary>
        public abstract DataTable GetPtypeStock(string StartTime, string EndTime, string cusid, string empid, int pageSize, int page, ref int count, string DBName);
        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract bool DelPtypeAlarmSetNull(string DBName);

        /// <summary>
        /// This is keyed by customer ID and product ID.
        /// </summary>
        public abstract DataTable GetCusPtypeAlarmSet(string btypeid, string ptypeid, string DBName);

        /// <summary>
        /// This is keyed by customer ID.
        /// </summary>
        public abstract DataTable CheckCusPtypeAlarmSet(string btypeid, string DBName);

        /// <summary>
        /// The customer ID and bill number ID together select the rows.
        /// </summary>
        public abstract bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName);

        /// <summary>
        /// Two field values are passed with a type selector.
        /// </summary>
        public abstract int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid, string DBName);

        /// <summary>
        /// EXCEL导出商品库存查询
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="cusid"></param>
        /// <param name="empid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetExcelPtypeStock(string StartTime, string EndTime, string cusid, string empid,string DBName);
        #endregion 

        #region 企业网站管理系统专有函数 

        /// <summary>
        /// 首页考勤人员图片状态
        /// </summary>
        /// <param name="loginID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName);
        /// <summary>
        /// 刷新图片库
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract DataTable RefreshImage(string DbName);
        /// <summary>
        /// 删除单个图片
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract int DeleteImage(string typeid,string num, string DbName);

        #endregion

        #region APP价格优先级设置

        /// <summary>
        /// 获取价格优先级
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPricePriority(string DBName);
        /// <summary>
        /// 上移下移
        /// </summary>
        /// <param name="Num"></param>
        /// <param name="Sort"></param>
        /// <param name="Numon"></param>
        /// <param name="Sorton"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName);

        #endregion

        #region 客户校验人
        /// <summary>
        /// This is keyed by customer ID and login ID.
        /// </summary>
        public abstract bool CustomerCheck(string cid, string loginId, string DBName);
        #endregion

        #region 批量同价 (批量修改商品零售价为参考零售价)
        /// <summary>
        /// This is keyed by type ID.
        /// </summary>
        public virtual bool PLTJData(string typeid, string DBName)
        {
            return false;
        }
        
        #endregion

        #region 地图标记
        /// <summary>
        /// This is keyed by parid.
        /// </summary>
        public abstract DataTable GetCustomerAdds(string parid, string DBName);
        /// <summary>
        /// This is keyed by type ID.
        /// </summary>
        public abstract DataTable GetPtypeById(string typeId, string DBName);
        #endregion

        #region CRM的企业微站一些Api
        /// <summary>
        /// Both the image source string and the bytes are passed.
        /// </summary>
        public abstract bool UploadImageSeals(string imgsrc, Byte[] imgimageBytes, string DBName);

        #endregion

        #region  CRM的企业微站一些Api

        /// <summary>
        /// Both the image source string and the bytes are passed.
        /// </summary>
        public abstract bool UploadImageSealsGy(string imgsrc, Byte[] imgimageBytes, string DBName);

        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract bool DelImageSealsGy(string DBName);

        /// <summary>
        /// DbName comes first here.
        /// </summary>
        public abstract int BytePtypeImg(string DbName, string ptypeId);
        #endregion

        #region 通用版价格导入设置
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool delHttpBill(string billid, string DBName);
        /// <summary>
        /// 复制价格生成单据
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <returns></returns>
        public abstract bool CopyHttpbill(string btypeid, string billNid, string DBName);
        /// <summary>
        /// 复制价格主单
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="date"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count, string DBName);
        /// <summary>
        /// 价格单商品单据查询
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string TypeuseruuID);
        /// <summary>
        /// 查询商品销售额
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName);
        /// <summary>
        ///  设置商品单价，数量
        /// </summary>
        /// <param name="price"></param>
        /// <param name="pmid"></param>
        /// <param name="Ptypeid"></param>
        /// <param name="Qty"></param>
        /// <param name="btypeid"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID);
        /// <summary>
        /// TAB键下更新字段值
        /// </summary>
        /// <param name="pmid"></param>
        /// <param name="tyepid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string TypeUseruuID);
        /// <summary>
        /// 清除单据客户
        /// </summary>
        /// <param name="billnumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool BoolHttpBillBtype(string billnumberId, string DBName);
        /// <summary>
        /// 保存增加的价格单
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string TypeUseruuID);
        /// <summary>
        /// 保存修改价格单
        /// </summary>
        /// <param name="check"></param>
        /// <param name="pmStartDate"></param>
        /// <param name="pmEndDate"></param>
        /// <param name="strdatename"></param>
        /// <param name="enddatename"></param>
        /// <param name="txtbfullname"></param>
        /// <param name="rsRemark"></param>
        /// <param name="billNid"></param>
        /// <param name="billnumberId"></param>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string TypeUseruuID);
        /// <summary>
        /// 根据单据号全部清除带出商品
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID);
        /// <summary>
        /// 单据中逐个删除商品
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="billnid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID);
        /// <summary>
        /// 清空中间表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool ClearHttpPromoPtype(string DBName, string typeuseruuID);
        /// <summary>
        /// 创建中间表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool CreateHttpPromoPtype(string DBName);
        /// <summary>
        /// 根据开始和结束时间以及单据名称、客户带出商品
        /// </summary>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID);
        /// <summary>
        /// 单单据保存商品
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string TypeuseruuID);
        #endregion

        #region 高模式带出价格
        /// <summary>
        /// 判断是否为高模式数据库
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract bool isHighModle(string DbName);
        /// <summary>
        /// 从业绩价格表SaleStatisticalData中查询数据返回相屏幕的列表集合
        /// 该处为条形码、电脑上条形码
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="ptypeId"></param>
        /// <returns></returns>
        public abstract DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string DbName);
        /// <summary>
        /// 点击客户时，核查该案户业绩价格表是否已有数据
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public abstract bool IsCheckReport(string billid, string DbName);
        /// <summary>
        /// 查询某商品5天的价格和销量
        /// </summary>
        /// <param name="btypeId"></param>
        /// <param name="ptypeId"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public virtual DataTable GetSaleReportPriceDetail(string billid, string DbName)
        {
            return new DataTable();
        }
        
        /// <summary>
        /// 根据线路更新某个商品完成度
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="loginUser"></param>
        /// <param name="line"></param>
        /// <param name="submitDate"></param>
        /// <returns></returns>
        public abstract DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate);

        /// <summary>
        /// This returns a string. The order is DBName, loginUser, line, submitDate, unlike
        /// GetLinesPtypeBySome, which puts line before loginUser.
        /// </summary>
        public abstract string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate);
        #endregion 

        #region 拜访照查询新代码
        /// <summary>
        /// 拜访照统计表
        /// </summary>
        /// <param name="pagetype"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="btypeID"></param>
        /// <param name="imgType"></param>
        /// <param name="userID"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName);

        /// <summary>
        /// 拜访照详细表
        /// </summary>
        /// <param name="pagetype"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="btypeID"></param>
        /// <param name="imgType"></param>
        /// <param name="userID"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName);

        /// <summary>
        /// 获取拜访照表头列表菜单
        /// </summary>
        /// <param name="pagetype"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="btypeID"></param>
        /// <param name="imgType"></param>
        /// <param name="userID"></param>
        /// <param name="billID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName);
        #endregion

        #region 客户拜访查询
        /// <summary>
        /// 获取客户拜访查询动态数据
        /// </summary>
        /// <param name="searchData"></param>
        /// <param name="cusData"></param>
        /// <param name="areaData"></param>
        /// <param name="levelData"></param>
        /// <param name="visitPersonData"></param>
        /// <param name="stateData"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <param name="dataTable"></param>
        /// <param name="loginid"></param>
        /// <param name="SysType"></param>
        /// <returns></returns>
        public abstract DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData, string visitPersonData, string stateData, int page, int pageSize, ref int count, string DBName, ref DataTable dataTable,string loginid,string SysType);
        
        #endregion

        #region 拜访不同单据借的拜访计划维护人
        /// <summary>
        /// 获取单据设置中的拜访计划维护人字段
        /// </summary>
        /// <param name="type"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>

        public abstract DataTable GetAllGraspFieldByBillType(string type, string DBName);
        /// <summary>
        /// 判断单据类型下，拜访计划维护人字段不同名称
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>

        public abstract string GetDifBillUserField(string DBName);
        #endregion

        #region 大屏拆单复核
        /// <summary>
        /// 获取装车单明细数据
        /// </summary>
        /// <param name="carLoadBillID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName);
        /// <summary>
        /// EXCEL明细表
        /// </summary>
        /// <param name="carloadbillid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName);
        #endregion

        #region 大屏拆单复核
        /// <summary>
        /// 插入配送快结拆单单号
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="accountBill"></param>
        /// <param name="billID"></param>
        /// <param name="guid"></param>
        /// <param name="priority"></param>
        /// <param name="rowNum"></param>
        /// <param name="volume"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        public abstract string InsertIntoCLSBS(string billType, string accountBill, string billID,
            string guid, int priority, int rowNum, string volume, string weight);
        /// <summary>
        /// 路线确认
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="billID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCarLoadLode(string billType, string billID, string DBName);
        #endregion

        #region 大屏拆单复核
        /// <summary>
        /// 获取装车单对应销售订单类型的主单ID
        /// </summary>
        /// <param name="BillID"></param>
        /// <param name="BillType"></param>
        /// <param name="BillTypeID"></param>
        /// <param name="DBName"></param>
        public abstract DataTable GetBelratorCarLoadBillTypeID(string BillID, string BillType, ref string BillTypeID, string DBName);

        /// <summary>
        /// 更新来源单送货方式
        /// </summary>
        public abstract void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName);
        #endregion

        #region 车辆装载看板
        /// <summary>
        /// 分页显示数据
        /// </summary>
        /// <param name="clbs"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCarLoadMapBtypeTableSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, int page, int pageSize, string DBName);
        /// <summary>
        /// 不分页显示数据（统计用）
        /// </summary>
        /// <param name="clbs"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetCarLoadMapBtypeListSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, string DBName);
        /// <summary>
        /// 单个客户查询
        /// </summary>
        /// <param name="clbs"></param>
        /// <param name="BtypeID"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetMapBtypeBillInfo(Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName);

        #endregion

        #region 装车单打印
        /// <summary>
        /// 装车单明细打印
        /// </summary>
        /// <param name="type"></param>
        /// <param name="carLoadBillID"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName);
        /// <summary>
        /// 装车单商品明细打印
        /// </summary>
        /// <param name="type"></param>
        /// <param name="carLoadBillID"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName);
        
        #endregion

        #region 商品销售类别统计
        /// <summary>
        /// 获取商品销售类别统计
        /// </summary>
        /// <param name="lastLevel"></param>
        /// <param name="graspField"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="ptypeName"></param>
        /// <param name="saleTypeID"></param>
        /// <param name="parID"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="dbName"></param>
        /// <param name="isPage"></param>
        /// <returns></returns>
        public abstract Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate, string endDate, string ptypeName, string saleTypeID,
            string parID, int pageIndex, int pageSize, string dbName, bool isPage);
        #endregion

        #region 银行账户
        /// <summary>
        /// This takes only DBName.
        /// </summary>
        public abstract DataTable GetAtypeBankList(string DBName);

        #endregion

        #region 带出收款方式
        /// <summary>
        /// 收款方式
        /// </summary>
        /// <param name="Business_ID">业务类型</param>
        /// <param name="STypeID">账套</param>
        /// <param name="ATypeID">银行账户</param>
        /// <param name="UserID">职员</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <param name="DBName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName, string EditionName);
        #endregion

        #region 发货分账统计
        /// <summary>
        /// 发货分账统计
        /// </summary>
        /// <param name="Business_ID"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="ShareUser"></param>
        /// <param name="BtypeID"></param>
        /// <param name="PayStatus"></param>
        /// <param name="total"></param>
        /// <param name="dtSum"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate,
            string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum,
            int page, int pageSize, string DBName);
        #endregion

        #region 签收件金额品项统计

        /// <summary>
        /// 发货配送未完成订单
        /// </summary>
        /// <param name="dispatchDate_begin"></param>
        /// <param name="dispatchDate_end"></param>
        /// <param name="userid"></param>
        /// <param name="dispatchState"></param>
        /// <param name="dispatchUnCom"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public abstract DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName);
        /// <summary>
        /// 商品明细表
        /// </summary>
        /// <param name="dispatchDate_begin"></param>
        /// <param name="dispatchDate_end"></param>
        /// <param name="userid"></param>
        /// <param name="dispatchState"></param>
        /// <param name="dispatchUnCom"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public abstract DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName);
        /// <summary>
        /// 配送商订单单据明细表
        /// </summary>
        /// <param name="Vchcode"></param>
        /// <param name="BillCode"></param>
        /// <param name="BillTypeID"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID, ref int total, int page, int pageSize, string DBName);

        #endregion

        #region 比邻验证

        #region 比邻商品维护

        #region 获取商品列表
        /// <summary>
        /// 客户表管客户商品
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Total"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetZENMEFENPtype(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, ref int Total, string DBName);
        #endregion

        #region 获取客户列表
        /// <summary>
        /// 客户表管客户商品
        /// </summary>
        /// <param name="StypeId"></param>
        /// <param name="BtypeName"></param>
        /// <param name="Mobile"></param>
        /// <param name="Person"></param>
        /// <param name="Total"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetZENMEFENUser(string StypeId, string BtypeName, string Mobile, string Person, ref int Total, int Page, int PageSize, string DBName);
        #endregion


        #region 管理客户商品表判断是否有子级
        /// <summary>
        /// 管理客户商品表判断是否有子级
        /// </summary>
        /// <param name="ParID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract string BoolZENMEFENPtypeHaveSon(string ParID, string From, string DBName);
        #endregion

        #endregion

        #region 客户管理商品
        /// <summary>
        /// 客户管理商品
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Total"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetZENMEFENUserPtype(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model, ref int Total, string DBName);
        #endregion

        #region 导入客户
        /// <summary>
        /// 导入客户
        /// </summary>
        public virtual string ImportZENMEFENUser(string BtypeID, ref string sameMobile, string Registcode, string ZTCode, string DBName)
        {
            return "";
        }
        #endregion

        #endregion

        #region 表头维护

        #endregion

        #region 基础资料选择


        /// <summary>
        /// 客户选择
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <param name="searchData"></param>
        /// <param name="Dbname"></param>
        /// <param name="SearchKeyEtypeID"></param>
        /// <returns></returns>
        public virtual DataTable GetBtypeList(Model.Belrator_Select_Model.BtypeListModel data, ref int Total, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 职员选择
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <param name="searchData"></param>
        /// <param name="Dbname"></param>
        /// <param name="SearchKeyEtypeID"></param>
        /// <returns></returns>
        public virtual DataTable GetEmployeeList(Model.Belrator_Select_Model.EmployeeListModel data, ref int Total, string DBName)
        {
            return new DataTable();
        }

        /// <summary>
        /// 仓库选择
        /// </summary>
        /// <param name="aPageIndex"></param>
        /// <param name="aPageRecordCount"></param>
        /// <param name="aSelect"></param>
        /// <param name="aTotalCount"></param>
        /// <param name="searchData"></param>
        /// <param name="Dbname"></param>
        /// <param name="SearchKeyKType"></param>
        /// <returns></returns>
        public virtual DataTable GetStockList(Model.Belrator_Select_Model.StockListModel data, ref int Total, string DBName)
        {
            return new DataTable();
        }

        #endregion


        #region 代送规则设置

        /// <summary>
        /// 获取代送规则主界面数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetDispatchBillSetData(Model.Web_Query.GetDispatchBillSetDataModel data, ref int Total, string DBName);

        #endregion

        #region 实销数据查询

        /// <summary>
        /// 获取实销数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Total"></param>
        /// <param name="dtSum"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract DataTable GetPtypeSaleData(Model.Web_Query.GetPtypeSaleDataModel data, ref int Total, ref DataTable dtSum, string DBName);
        #endregion

        #region 盈销差价
        /// <summary>
        /// 获取单据类型集合
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract List<string[]> GetBillSaleSelect(string billType, string DBName);
        /// <summary>
        /// 根据单据配置类型获取单据类型ID
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public abstract string GetBillTypeID(string billType, string DBName);
        #endregion

    }
}
