/*
 * Declares the data-access operations for reports, bill checks, stock, customers, VIP cards,
 * dispatch, dashboards and product catalogues, each taking a database name or a request model and
 * answering with a DataTable, DataSet, dictionary, list, string or bool. Every concrete derived
 * class must implement the abstract members. The virtual members have fallbacks that return an
 * empty DataTable or DataSet, null, false or an empty string, or do nothing, so a derived class
 * overrides only what it supports. Extra results such as totals, counts, status codes and second
 * tables come back through ref parameters, which no fallback ever writes. The static lock below is
 * one object shared by every derived class.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        private static double EARTH_RADIUS;//地球半径




        /// <summary>
        /// All arguments here are strings, including BillDate, so the implementation must parse and
        /// validate the date and the old bill code.
        /// </summary>
        public abstract DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate);

        /// <summary>
        /// Each filter is a separate string, and the contract sets no rule for empty values, so
        /// each implementation decides whether an empty filter means "match all".
        /// </summary>
        public abstract DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment);
        public abstract DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId);



        public abstract DataTable GetBTypeBrandYSTotal(BTypeBrandYSTotal uPback);


        //销售出库_根据仓位查询库存
        public abstract DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID);


        public abstract DataTable GetBillInfo(string BillTypeID, string BillID, string DBName);



        //获取查询详情/根据ID查询Btype表
        public abstract DataTable GetSendMessageEtypeInfo(DispatchUserGetBillObject model);
        //获取查询详情/查询物流单信息
        public abstract DataTable GetSendMessageDispatchInfo(DispatchUserGetBillObject model);




        /// <summary>
        /// The fallback returns an empty table and never touches the four ref sums or count, so the
        /// caller sees exactly the values it passed in. Seed them with values that still read
        /// correctly when an edition does not override this method.
        /// </summary>
        public virtual DataTable GetBTypeBrandYSArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }



        /// <summary>
        /// This abstract variant has the same parameter shape as the virtual SumTotal method above,
        /// but every concrete class must implement it.
        /// </summary>
        public abstract DataTable GetBTypeBrandYSArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex);


        /// <summary>
        /// The beforeTotal value comes back only by ref beside the page of detail rows, so a caller
        /// that reads only the table misses it.
        /// </summary>
        public abstract DataTable GetBTypeBrandYSArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex);




        /// <summary>
        /// Like GetBTypeBrandYSArApSumTotal, the fallback returns an empty table and leaves every
        /// ref sum and count unchanged.
        /// </summary>
        public virtual DataTable GetBTypeBrandArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }


        public abstract DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex);

        public abstract DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex);








        /// <summary>
        /// Returns a DataSet rather than a single table, so an implementation can hand back several
        /// result tables at once.
        /// </summary>
        public abstract DataSet GetBtypeLastUserSign(string DbName, string sqlstr, string SignType);




        public abstract bool ifDataTrue(string DbName, string billnumberid, string BillTypeID);





        //验证单据是否存在
        public abstract bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid);



        //检查单据号是否被使用
        public virtual bool ifoverExists(string DbName, string billtype, string vchcode)
        {
            // The fallback answers false whatever the arguments, which looks the same as a real
            // "not in use". A caller cannot tell an unsupported edition from a true negative.
            return false;
        }
        //检查单据号是否被使用
        public virtual bool ifusedExists(string DbName, string billtype, string vchcode)
        {
            return false;
        }
        //检查单据号是否正在使用
        public virtual bool ifztExists(string DbName, string billtype, string vchcode)
        {
            // Same fallback as the two checks above: false for every input unless overridden.
            return false;
        }




        public abstract DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model);



        //品名添加
        public virtual List<object> InsertPtype(PTypeRootObject UPback)
        {
            // The fallback returns null, not an empty list, so callers must check for null before
            // reading or enumerating the result.
            return null;
        }

        //更新品名
        public virtual string UpdatePTypeInfo(PTypeRootObject UPback)
        {
            // The fallback returns an empty string, and nothing marks it as different from a real
            // empty answer.
            return "";
        }

        //验证品名是否存在
        public virtual string CheckCommodity(PTypeRootObject UPback)
        {
            // Like UpdatePTypeInfo, the fallback returns an empty string for every input.
            return "";
        }



        //进销存报表
        public virtual DataTable GetCostReport(GetCostReportRootObject UPback)
        {
            // The fallback table has no columns and no rows, so a caller that indexes Rows[0]
            // without first checking Rows.Count will throw.
            return new DataTable();
        }
        //今日数据
        public virtual DataTable TodayDataa(TodayDataaRootObject UPback)
        {
            return new DataTable();
        }


        public virtual List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // The fallback returns null. Distance and DataType are plain strings, and only an
            // override gives them meaning.
            return null;
        }



        public abstract DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId);


        public abstract DataTable GetStockGoodsNumber(string DbName, string KTypeID, string PTypeID);




        //序列号流水账
        public virtual DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            // Returns an empty, column-less table unless an edition overrides it.
            return new DataTable();
        }


        //序列号库存查询
        public abstract DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId);



        //序列号跟踪查询
        public abstract DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model);





        /// <summary>
        /// Returns false for every database, employee and bill type unless overridden.
        /// </summary>
        public virtual bool GetIfAudit(string DbName, string ETypeID_, string BillType)
        {
            return false;
        }



        public abstract DataTable GetDepartmentCYList(string DbName, string strWhere);
        public abstract DataTable GetSTypeCYList(string DbName, string strWhere);

        public abstract DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere);

        public abstract DataTable GetGoodsstocksCYList(string DbName, string strWhere);

        /// <summary>
        /// The fallback ignores j and NotZero and leaves count, SumQty and SumTotal as passed. Only
        /// an override fills them beside the returned page.
        /// </summary>
        public virtual DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string DbName, int NotZero, ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            return new DataTable();
        }



        public abstract DataTable GetPTypeStockQty(GetPTypeStockQtyObject back);


        /// <summary>
        /// The fallback returns an empty table and ignores all filters, including the KNum and PNum
        /// strings.
        /// </summary>
        public virtual DataTable GetXNStockAreaReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, string KNum, string PNum, string LoginID, int NotZero) //无锡库存报表_分仓_自定义
        {
            return new DataTable();
        }




        /// <summary>
        /// The argument order differs from GetXNStockAreaReport: j and UserId come before PNum and
        /// KNum here. Match positions carefully when calling either one.
        /// </summary>
        public virtual DataTable GetXNStockReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, int j, string UserId, string PNum, string KNum, int NotZero) //库存汇总表_无锡
        {
            return new DataTable();
        }




        /// <summary>
        /// beforedata is a decimal by ref, unlike the string sums used elsewhere, so an
        /// implementation hands this figure back as a number.
        /// </summary>
        public abstract DataTable GetReceivableList(GetReceivableListReportRootObject model, ref decimal beforedata);


        public abstract DataTable GetPayableList(GetReceivableListReportRootObject model, ref decimal beforedata);


        public abstract DataTable GetXuyifang(string ename, string edate, string DbName);


        public abstract DataTable GetWeifang(string ename, string edate, string DbName);



        public abstract DataTable GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model);
        public abstract DataTable GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model);





        public virtual bool GetReview(string DbName, string STypeID_, string OperatorId, string nBillID, string AudStat, string AudExplain, string BillIndexType, string strReturnBillCode, GetReviewRootObject model)
        {
            // The fallback ignores both the loose arguments and the GetReviewRootObject and
            // returns false.
            return false;
        }



        public virtual DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillIndexType)
        {
            // The fallback returns an empty table, so a caller that checks Rows.Count sees no
            // rows.
            return new DataTable();
        }


        public virtual DataTable IsNoApproved(GetApprovedRootObject model)
        {
            return new DataTable();
        }


        public virtual DataTable GetAuditBillQty(GetAuditBillQty model) //获取所有待审核消息提示条数
        {
            // Unless overridden, the caller gets an empty table and so reads no counts.
            return new DataTable();
        }





        public virtual bool IsAudit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillType, string AudExplain)
        {
            // This six-argument IsAudit shares its name with the two-argument abstract overload
            // further down. The compiler picks one by argument list, and only the shorter one must
            // be implemented.
            return false;
        }






        public abstract DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback);






        /// <summary>
        /// Takes a GetStockARTotalReport model, while the virtual GetStockARTotalReport below takes
        /// loose strings; the two are separate members.
        /// </summary>
        public abstract DataTable GetSaleTotalReport(GetStockARTotalReport model);


        public virtual DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            // The fallback returns an empty table for every argument.
            return new DataTable();
        }



        public virtual DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            // Returns an empty table unless overridden.
            return new DataTable();
        }




        public abstract DataTable GetProcurementGoodsStat(GetProcurementGoodsStatObject back);//采购数据汇总表


        public abstract DataTable GetProcurementSupplierStat(GetProcurementSupplierStatObject back);//采购数据汇总表


        public abstract DataTable GetProcurementDetailStat(GetProcurementDetailObject back);


        public abstract string GetTimes(string DbName);



        public abstract DataTable GetGoodsNumber(GetGoodsNumberRootObject back);


        public abstract DataTable WeChatLoginGetInfo(PubInterModel model);


        /// <summary>
        /// count comes back by ref beside the requested page. Paging is driven only by pageSize and
        /// pageIndex.
        /// </summary>
        public abstract DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, ref int count, int pageSize, int pageIndex);


        /// <summary>
        /// PayMoney and Preferential arrive as strings, so the implementation must turn them into
        /// amounts and decide what to do with text that does not parse.
        /// </summary>
        public abstract string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode);


        public abstract DataTable GetVipCardRecharge(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex);


        public abstract DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex);




        public abstract DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_, string UCode, string UintRate);



        public abstract DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID);





        public virtual DataTable GetPhotoList(string DbName, string bdate, string edate, string imagetype, string userid, string loginid, string btypeid, string sortid, ref int count, int pageSize, int pageIndex)
        {
            // The fallback ignores every filter and leaves count unchanged.
            return new DataTable();
        }




        public virtual string InsertVipCard(string DbName, InsertVip back) //会员卡添加
        {
            // The fallback returns an empty string and stores nothing.
            return "";
        }





        /// <summary>
        /// The three sums are strings by ref, filled only by an implementation beside the returned
        /// rows.
        /// </summary>
        public abstract DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm, ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal);





        /// <summary>
        /// The body is empty, so Success, MsgType and Detail keep whatever the caller put in them.
        /// Preset them to a failure value if you read them afterwards.
        /// </summary>
        public virtual void GraspBillRedAccount(GraspBillRedAccountModel gbram, ref string Success, ref string MsgType, ref string Detail)
        {
        }



        public abstract bool UpdateOldBtype(BelratorUpdateCustomerObject cus);


        /// <summary>
        /// The fallback discards the coordinates and address without returning anything, so a
        /// caller gets no sign that nothing was stored.
        /// </summary>
        public virtual void SelectBtypeAddress(string DbName, string BtypeID, string Longitude, string Latitude, string Address)
        {
        }


        public virtual DataTable GetAllBaifangData(string DbName, string LoginID, string BeginDate, string EndDate, string BTypeID, string CountNub, string NoVistState, ref DataTable dtcount)
        {
            // Returns a new empty table and leaves dtcount as passed, so a second table reaches
            // the caller only when an override assigns it.
            return new DataTable();
        }


        // One visit-customer snapshot is built at a time: the editions that build it in a shared work table take this lock.
        protected static readonly object BaiFangCusinfoLock = new object();

        public abstract DataTable GetBaiFangCusinfo(string DbName, string Btypeid);



        public abstract DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate);




        /// <summary>
        /// CountNub is an int here but a string in GetAllBaifangData and GetDocuments, so callers
        /// convert it differently depending on the method.
        /// </summary>
        public abstract DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition, int CountNub, int PageSize);




        public virtual bool UpdateBtype(UpdateBTypeRootObject model)
        {
            // The fallback returns false for any model.
            return false;
        }
        public virtual DataTable LookBTypeNote(LookBTypeNoteRootObject Model)
        {
            return new DataTable();
        }



        /// <summary>
        /// count comes back by ref beside the page chosen by pageSize and pageIndex.
        /// </summary>
        public abstract DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId, string BtypeId, string loginid, ref int count, int pageSize, int pageIndex);


        public abstract DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model);




        public virtual DataTable GetDocuments(string DbName, string ClassID, string Condition, string CountNub)
        {
            // The fallback returns an empty table whatever ClassID, Condition or CountNub hold.
            return new DataTable();
        }




        public abstract DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID);
        /// <summary>
        /// Takes the same arguments as GetBillFileList plus FileID.
        /// </summary>
        public abstract DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID);


        #region 销售统计
        public abstract DataTable GetDaySaleList(GetDaySalePTypeList model);

        public virtual DataTable GetDaySaleBTypeList(GetDaySaleBTypeList back)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }
        public virtual DataTable GetDaySaleUserData(GetDaySaleBTypeList back)
        {
            // Takes the same GetDaySaleBTypeList model as GetDaySaleBTypeList, and also returns an
            // empty table by default.
            return new DataTable();
        }
        #endregion




        //应收应付汇总表
        public virtual DataTable GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }
        //应收应付汇总明细表
        public virtual DataSet GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
        {
            // Uses the same GetCollectionTotalSumReportObj as the summary above but returns a
            // DataSet, so an override can send several tables. The fallback DataSet holds none.
            return new DataSet();
        }
        //客户累计收款表
        public virtual DataSet GetATypeGatherListReport(GetCollectionTotalSumReportObj back)
        {
            // Like the detail report, the fallback DataSet has no tables, so Tables[0] throws
            // unless the caller checks Tables.Count.
            return new DataSet();
        }


        public virtual DataTable GetBTypeDaySaleSumReport(GetBTypeDaySaleModel Model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }


        public virtual DataTable GetBTypeDaySaleDetailReport(GetBTypeDaySaleModel Model)
        {
            // Shares GetBTypeDaySaleModel with the sum report above, and the fallback is the same
            // empty table.
            return new DataTable();
        }




        public virtual DataTable GetPtypeList(string DBName, string loginid, string Parid, string UserCode,
            string FullName, string PY, string Stand, string Type, ref int count, int pageSize, int pageIndex)
        {
            // count comes back by ref and is left unchanged by this fallback.
            return new DataTable();
        }




        public virtual DataTable GetStockList(string DBName, string loginid, string parid, ref int count,
            int pageSize, int pageIndex,string Searchstr)
        {
            // Searchstr comes after the paging arguments here, unlike GetPtypeList, where the
            // filters come first.
            return new DataTable();
        }




        public virtual DataTable GetCustomerList(string DBName, string loginid, string parid, string usercode,
            string fullname, string tel, string py, ref int count, int pageSize, int pageIndex, string IsOnleBtype)
        {
            // IsOnleBtype is a string flag, and only an override gives it meaning. The fallback
            // leaves count unchanged.
            return new DataTable();
        }




        public virtual DataTable GetEmployeeList(string DBName, string loginid, string parid, ref int count,
            int pageSize, int pageIndex, string SearchStr)
        {
            // The fallback returns an empty table and leaves count as passed.
            return new DataTable();
        }




        public abstract DataTable GetDepartmentList(string DBName, string loginid, string Parid, ref int count,
            int pageSize, int pageIndex);




        public virtual DataTable GetSTypeList(PBSGetObject UPback, ref int count, int pageSize, int pageIndex)
        {
            // The fallback returns an empty table and leaves count as passed.
            return new DataTable();
        }


        public abstract DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID);


        public abstract DataSet GetPtypeInfo(GetPTypeDetailInfoObject model);



        public virtual DataTable GetPTypeInfoList(string DbName, string LoginID, string Condition, string ParID,
            string KTypeID, ref int count, int pageSize, int pageIndex)
        {
            // Returns an empty table and leaves count unchanged unless overridden.
            return new DataTable();
        }
        //产品单位
        public abstract DataTable GetPTypeUnitList(string DbName, string LoginID, string PTypeID);





        /// <summary>
        /// Returns a ReportFrmPushData object rather than a table. The date arrives as a string.
        /// </summary>
        public abstract ReportFrmPushData GetReportFormPush(string dbName, string LoginID, string Date);





        /// <summary>
        /// The two-argument IsAudit overload. Unlike the six-argument one above, every concrete
        /// class must implement it.
        /// </summary>
        public abstract bool IsAudit(string DbName, string Billtype);






        public virtual bool SubmitDispatchBill(DispatchBill model)
        {
            // The fallback returns false without storing the DispatchBill.
            return false;
        }






        public abstract bool SetDispatchAssignmentFJImg(DispatchBill model, List<ImageLists> DisImgeList);







        public abstract DataSet GetDispatchBillDetail(GetDispatchBillDetailObject model);





        public virtual DataTable GetOrderCallListData(OrderCallList json, int pageSize, int pageIndex)
        {
            // There is no ref count, so this method gives a caller no total row count for its
            // pages.
            return new DataTable();
        }






        public abstract DataTable GetOrderCallBodyList(GetOrderCallBodyList json);





        public abstract DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_);






        public virtual DataTable GetCheckFillBillList(GetCheckFillBillListObject mode, int pageSize, int pageIndex)
        {
            // The fallback returns an empty table. Paging needs only pageSize and pageIndex.
            return new DataTable();
        }





        public virtual DataTable GetCheckFillBillDetail(GetCheckFillBillDetailObject mode)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }





        public abstract DataTable GetCheckPhoneBType(GetCheckPhoneBTypeObject back);






        /// <summary>
        /// pageSize and pageIndex are passed by value here. SumQty and SumTotal come back by ref.
        /// </summary>
        public abstract DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal);





        public abstract DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal);






        public abstract DataTable GetInventoryWarnReport(GetInventoryWarnReportObject back, int pageSize, int pageIndex);






        public virtual DataTable GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // The fallback leaves SumQty and SumTotal as passed and returns an empty table.
            return new DataTable();
        }





        public virtual bool IsMonthProc(string DbName, Billndex Model, string EditionName)
        {
            // The fallback returns false for any Billndex model and edition name.
            return false;
        }






        public virtual string IsOpeningAccounts(string DbName, string STypeID, string EditionName, string BillType, string BillID)
        {
            // The fallback returns an empty string whatever the bill type or ID.
            return "";
        }





        public abstract DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model);




        public abstract DataTable GetBillGatherData(GetBillGatherData model);









        public abstract DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName);


        /// <summary>
        /// pageSize and pageIndex are ref here, unlike the other paged methods, so an override may
        /// change them. Read them again after the call, together with the six order sums.
        /// </summary>
        public abstract DataTable GetOrderReportOfBType(GetOrderReportOfBTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal);


        public abstract DataTable GetOrderReportOfPType(GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal);


        public abstract DataTable GetOrderReportOfEType(GetOrderReportOfETypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal);





        public virtual Dictionary<string, object> GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {
            // The fallback returns null, not an empty dictionary, so check for null before
            // indexing.
            return null;
        }




        public abstract DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime);




        public abstract Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type);




        public abstract DataTable GetStatsBoardOfSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime);




        public abstract Dictionary<string, object> GetStatsBoardOfARAPTotalReport(GetStatsBoardOfInstantSumReportsObject model);





        public abstract DataTable GetStatsBoardOfBTypeSaleTopReport(GetStatsBoardOfInstantSumReportsObject model, string EndTime);




        public abstract DataTable GetStatsBoardOfPTypeSaleTopReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime);




        /// <summary>
        /// Takes two date ranges as strings, BeginTime/EndTime and LastBeginTime/LastEndTime. Each
        /// implementation parses both ranges.
        /// </summary>
        public abstract Dictionary<string, object> GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime);




        public abstract DataTable GetStatsBoardOfETypeVistReport(GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime);




        public abstract DataTable GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime);



        /// <summary>
        /// TN is a non-generic ArrayList, so the types of its elements are not checked at compile
        /// time. The implementation must cast each one.
        /// </summary>
        public abstract bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber,
            ArrayList TN);




        /// <summary>
        /// Each CY list takes a database name and a strWhere string. The three at the end of this
        /// group have empty-table fallbacks, and the rest must be implemented.
        /// </summary>
        public abstract DataTable GetBrandInfoCYList(string DbName, string strWhere);
        public abstract DataTable GetPTypeCYList(string DbName, string strWhere);
        public abstract DataTable GetKWTypeCYList(string DbName, string strWhere);
        public abstract DataTable GetPTypeKWTypeCYList(string DbName, string strWhere);
        public abstract DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere);
        public abstract DataTable GetPTypeUnitCYList(string DbName, string strWhere);
        public abstract DataTable GetPTypeBarCodeCYList(string DbName, string strWhere);
        public abstract DataTable GetBTypeCYList(string DbName, string strWhere);
        public abstract DataTable GetStockCYList(string DbName, string strWhere);
        public abstract DataTable GetCargoInfoCYList(string DbName, string strWhere);
        public abstract DataTable GetEmployeeCYList(string DbName, string strWhere);
        public virtual DataTable GetATypeCYList(string DbName, string strWhere)
        {
            // The fallback returns an empty table and ignores strWhere.
            return new DataTable();
        }
        public virtual DataTable GetFeiYongCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        public virtual DataTable GetIncomeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }




        /// <summary>
        /// Returns a plain object, so the caller must cast or convert whatever an implementation
        /// puts there.
        /// </summary>
        public abstract object GetARAPTotal(string DBName, string BillNumberID, string BillType);



        public virtual object GetCloudARAPTotal(BillSubmitGraspCloudPrintModel.Root subModel)
        {
            // The fallback returns null for any cloud print model.
            return null;
        }





        public abstract DataTable GetUserSignDataUserList(GetUserSignDataUserListObject model);





        /// <summary>
        /// SignCounts is a string by ref, filled only by an implementation beside the returned
        /// rows.
        /// </summary>
        public abstract DataTable GetOneUserSignData(GetOneUserSignDataObject model, ref string SignCounts);





        //获取全部客户的GPS坐标
        public abstract DataTable GetAllCustomerGps(PubInterModel model);





        public virtual DataTable GetBillReportOfBillList(GetBillReportOfBillListObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }




        public virtual DataTable GetDispatchReport(GetDispatchBillListModel model, Dictionary<string, object> list)
        {
            // The list dictionary is an input the fallback ignores; it returns an empty table.
            return new DataTable();
        }




        public virtual DataTable GetBillReportOfBillHead(GetBillReportOfBillHeadObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }





        public virtual DataTable GetBillReportOfBillBody(GetBillReportOfBillBodyObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }





        public abstract DataTable GetManufactureBillQueryOfBillList(GetManufactureBillQueryOfBillList Model);






        public abstract DataTable GetManufactureBillQueryOfBillHead(GetManufactureBillQueryOfBillHead Model);






        public abstract DataTable GetManufactureBillQueryOfBillBody(GetManufactureBillQueryOfBillBody Model);






        public abstract DataTable SubmitPickBillData(SubmitPickBillData Model);




        public abstract DataTable SubmitCompletionBillData(SubmitCompletionBillData Model);




        public virtual DataTable GetStockReport(GetStockReportRootObject model, ref string ReferencePriceType, ref string ReferencePriceName)
        {
            // ReferencePriceType and ReferencePriceName come back by ref, and the fallback leaves
            // both as passed.
            return new DataTable();
        }







        public virtual DataTable GetStockAreaReport(GetStockAreaReportRootObject model, ref string SumAuxUnitQty)
        {
            // SumAuxUnitQty is left unchanged when this method is not overridden.
            return new DataTable();
        }






        /// <summary>
        /// BeforeData comes back by ref beside the detail rows, so the table alone does not carry
        /// that value.
        /// </summary>
        public abstract DataTable GetStockDetailReport(GetStockDetailReportRootObject model, ref string BeforeData);






        public virtual DataTable GetATypeTotalReport(GetATypeTotalReportRootObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }






        public abstract DataTable GetATypeTotalDetailList(GetATypeTotalDetailReportRootObject model);






        public virtual DataTable GetPTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }






        public virtual DataTable GetEmployeeSaleReport(GetEmployeeSaleReportRootObject model)
        {
            // The fallback returns an empty table.
            return new DataTable();
        }






        public virtual DataTable GetBTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            // Takes the same GetPTypeSaleReportRootObject as GetPTypeSaleReport, and the fallback
            // is the same empty table.
            return new DataTable();
        }






        public virtual DataTable GetDTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            // Also reuses GetPTypeSaleReportRootObject and returns an empty table by default.
            return new DataTable();
        }





        public abstract DataTable GetSaleDetailReport(GetSaleDetailReportRootObject m);






        public abstract DataTable GetTaskScheduleReport(GetTaskScheduleReportObject back, string begindate, string enddate);





        public abstract DataTable LossCustomerReport(LossCustomerReportObject model);






        /// <summary>
        /// SumTotal is passed by value here, so nothing an implementation does to it reaches the
        /// caller, unlike the ref sums elsewhere.
        /// </summary>
        public abstract DataTable GetBTypeAPARTotal(GetBTypeAPARTotalObject model, string SumTotal);






        /// <summary>
        /// list is by ref, so an implementation may replace the whole list rather than add to it.
        /// Read it after the call, not through an earlier reference.
        /// </summary>
        public abstract DataTable GetSaleSummarylxReport(GetPTypeHistorySaleReportObject model, ref List<string> list);






        /// <summary>
        /// Same ref List&lt;string&gt; contract as GetSaleSummarylxReport.
        /// </summary>
        public abstract DataTable GetSaleDetaillxReport(GetPTypeHistorySaleReportObject model, ref List<string> list);






        public abstract DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject model);







        public abstract DataTable BillBodyPTypeCheckSerial(BillBodyPTypeCheckSerialObject back);






        public abstract DataTable BillBodyGetPTypeSerial(BillBodyGetPTypeSerialObject model);







        public abstract DataTable GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model);






        public abstract DataTable GetStockHasQtyCargoList(GetStockHasQtyCargoList model);






        public abstract Dictionary<string, object> GetBTypeBusinessReport(GetBTypeBusinessReportObject model);





        public abstract DataTable GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model);






        public abstract Dictionary<string, object> GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject model);





        public virtual Dictionary<string, object> GetBTypeLendPTypeReport(GetBTypeLendPTypeReportObject model)
        {
            // The fallback returns null, not an empty dictionary.
            return null;
        }






        /// <summary>
        /// Paged only by pageSize and pageIndex, with no ref count, so callers get no total.
        /// </summary>
        public abstract DataTable GetStockDeliveryOfUnallocatedBill(GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex);






        public abstract DataTable GetStockDeliveryOfAllocatedBill(GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex);






        public abstract DataTable GetStockDeliveryOfDeliveredBill(GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex);





        public abstract List<object> SubmitStockDeliveryByAllocated(SubmitStockDeliveryByAllocatedObject model);






        public abstract List<object> SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model);





        /// <summary>
        /// Returns a list of string dictionaries, unlike the two List&lt;object&gt; submit methods
        /// above.
        /// </summary>
        public abstract List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject model);






        public abstract DataTable GetStockDeliveryOfAreaAllocatedBill(GetStockDeliveryOfAreaAllocatedBillObject model);






        public abstract string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName);






        /// <summary>
        /// Returns nothing, so the caller gets no result or status back from this update.
        /// </summary>
        public abstract void UpdateBIllDispatchState(GetDispatchBillListModel model);






        public abstract DataTable GetVipCardTypeList(GetGetVipCardTypeListObject model);






        public abstract bool SubmitGraspBillPrintSuccess(SubmitGraspBillPrintSuccess model);






        /// <summary>
        /// Returns a RALMEVEL.HashObject.HashObject instead of a table or dictionary.
        /// </summary>
        public abstract RALMEVEL.HashObject.HashObject GetSignDetailBySignID(GetSignDetailBySignID model);






        public virtual DataTable GetUserPlatformReportFieldData(GetUserPlatformReportFieldDataObject Model)
        {
            return new DataTable();
        }






        public abstract bool IsLoginUser(RootObject mode);



        public abstract DataTable ZENMEFENGetPTypeClassLeftList(Model.ShoppingClassModel.GetPTypeClassLeftModel model);
        public abstract DataTable ZENMEFENGetPTypeClassTopList(Model.ShoppingClassModel.GetPTypeClassTopModel model);
        public abstract DataTable ZENMEFENGetPTypeListByClass(Model.ShoppingClassModel.GetPTypeListByClassModel model, ref int RowCount);
        /// <summary>
        /// The body is empty and nothing is returned, so a caller cannot tell whether anything
        /// happened.
        /// </summary>
        public virtual void SendMessageRalmevelOpenBillAssign(Model.JsonClass.SendMessageOpenBill model)
        {
        }
        public abstract DataTable GetDispatchBillStatusList(Model.JsonClass.GetDispatchBillStatusListModel model);
        /// <summary>
        /// The ZENMEFEN methods report status through ResCode and ResMessage by ref. The return value
        /// alone does not show success, so callers must check both.
        /// </summary>
        public abstract DataTable ZENMEFENLoginGetInfo(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData Model, ref string ResCode, ref string ResMessage);
        public abstract DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage);
        public virtual Boolean ZENMEFENSubmitBill(Model.ShoppingClassModel.ZENMEFENSubmitBillReqData Model, ref string ResCode, ref string ResMessage)
        {
            // Returns false without writing ResCode or ResMessage, so the caller still sees the
            // values it passed in for both.
            return false;
        }
        public abstract DataTable ZENMEFENGetShoppingCartPTypeData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData Model, ref string ResCode, ref string ResMessage);
        /// <summary>
        /// Besides ResCode and ResMessage, BeforeApArTotal and SumApArTotal also come back by ref.
        /// </summary>
        public abstract DataTable ZENMEFENGetAPARCheckReport(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal);
        public abstract Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage);
        public abstract DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage);
        public abstract Dictionary<string, object> ZENMEFENGetAPARCheckBillDataOfATypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage);
        /// <summary>
        /// Follows the same ResCode and ResMessage by-ref pattern as the ZENMEFEN methods around
        /// it.
        /// </summary>
        public abstract DataTable KHTPTypeSerialTrace(Model.GetAPARStrModel.KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage);
        public abstract Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage);
        /// <summary>
        /// Like the other ZENMEFEN queries, read ResCode and ResMessage as well as the returned
        /// table.
        /// </summary>
        public abstract DataTable ZENMEFENGetPTypeListBySearch(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage);
    }


}
