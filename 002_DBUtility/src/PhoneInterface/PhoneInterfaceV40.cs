/*
 * Overrides the base phone-interface members for this edition. Most overrides are placeholders
 * that answer with an empty DataTable, null, false, an empty string or a NotSupportedException, so
 * callers must handle each of those outcomes. The members that do reach a database build SQL text
 * with StringBuilder or string.Format and run it through DBHelperSQLP, either on the helper chosen
 * by database name or on its static GetDataTable. Quoted user values go through SqlEscape first,
 * while the where-fragment parameters are spliced in verbatim. No member reads or writes instance
 * state, so the methods are independent and can be called in any order.
 */
using System;
using System.Text;
using System.Data;
using DBUtility;
using Model.JsonClass;
using Model;

namespace DBUtility.PhoneInterface
{
    //单据版本
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// Adds nothing to the base construction; every member builds its SQL and tables afresh on
        /// each call.
        /// </summary>
        public PhoneInterfaceV40()
            : base()
        {

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input is returned as null, and string concatenation then inserts
        /// it as nothing between the quotes.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region 销售护照

        /// <summary>
        /// 获取销售单据列表
        /// </summary>
        public override DataTable GetBillReportOfBillList(GetBillReportOfBillListObject m)
        {
            // Placeholder: hands back a new DataTable with no columns and no rows, so callers see
            // an empty list rather than null. The catch only rethrows whatever was raised.
            try
            {
                DataTable dt = new DataTable();
                return dt;
            }
            catch (Exception q)
            {
                throw q;
            }
        }

        /// <summary>
        /// 单据查询销售单头信息
        /// </summary>
        public override DataTable GetBillReportOfBillHead(GetBillReportOfBillHeadObject model)
        {
            // Same placeholder shape as the bill list: an empty, column-less table for the bill
            // head.
            try
            {
                DataTable dt = new DataTable();
                return dt;
            }
            catch (Exception q)
            {
                throw q;
            }
        }
        /// <summary>
        /// 单据查询销售单明细信息
        /// </summary>
        public override DataTable GetBillReportOfBillBody(GetBillReportOfBillBodyObject model)
        {
            // Same placeholder for the bill body: an empty table, never null.
            try
            {
                DataTable dt = new DataTable();
                return dt;
            }
            catch (Exception q)
            {
                throw q;
            }
        }

        #endregion

        #region 生产领料填报
        /// <summary>
        /// 根据条件获取生产领料单列表数据
        /// </summary>
        public override DataTable GetManufactureBillQueryOfBillList(GetManufactureBillQueryOfBillList Model)
        {
            // Unlike the sales queries above, the manufacturing queries return null rather than an
            // empty table, so any caller must null-check before touching Rows.
            return null;
        }

        /// <summary>
        /// 根据单号获取生产领料单单头数据
        /// </summary>
        public override DataTable GetManufactureBillQueryOfBillHead(GetManufactureBillQueryOfBillHead Model)
        {
            return null;
        }

        /// <summary>
        /// 根据单号获取生产领料单单身数据
        /// </summary>
        public override DataTable GetManufactureBillQueryOfBillBody(GetManufactureBillQueryOfBillBody Model)
        {
            return null;
        }
        #endregion

        #region 生产领料
        //生产领料填报
        public override DataTable SubmitPickBillData(SubmitPickBillData Model)
        {
            // Submitting pick or completion data writes nothing and returns null, for both submit
            // methods.
            return null;
        }
        //生产完工填报
        public override DataTable SubmitCompletionBillData(SubmitCompletionBillData Model)
        {
            return null;
        }
        #endregion

        #region  APP暂留方法- 歪门邪道 挖坑 埋地雷
        //检查是否有结账
        public override bool IsMonthProc(string DbName, Billndex Model, string EditionName)
        {
            // Always reports that no closing exists, so any check built on this never blocks a
            // bill for a closed period.
            return false;
        }

        //检查传入的单据在红冲时，是否已做期初 return "" 则不做期初
        public override string IsOpeningAccounts(string DbName, string STypeID, string EditionName, string BillType, string BillID)
        {
            // Always returns the empty string, which callers take as the no-opening-balance answer
            // for every bill.
            return "";
        }

        #endregion

        #region 经销存-基础数据下载
        //商品-Cargo
        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            // The base-data downloads here return a table with no columns, so a caller that reads
            // columns by name will not find them.
            return new DataTable();
        }
        //品牌-CargoBrand
        public override DataTable GetBrandInfoCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        #endregion

        #region 经销存- 进销存- 业务管理-往来统计查询
        //往来统计表top
        public override DataTable GetBTypeBrandYSTotal(BTypeBrandYSTotal uPback)
        {
            // The contact-statistics overrides return empty tables and leave every ref argument
            // (totals, count) exactly as the caller passed it in; pageSize and pageIndex are not
            // read.
            return new DataTable();
        }
        //往来统计表
        public override DataTable GetBTypeBrandYSArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
        //往来统计表查询合计
        public override DataTable GetBTypeBrandYSArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
        #endregion

        #region 经销存-基础数据下载
        //库位-KWType 
        public override DataTable GetKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        //商品分配库位-PTypeKWType
        public override DataTable GetPTypeKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        //商品默认调出库区-PTypeDefaultStockCargo
        public override DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        #endregion

        #region 经销存-单据录入-往来对象期初余额获取
        /// <summary>
        /// Looks up the opening balance for one contact object within one store; loginID does not
        /// take part in the filter.
        /// </summary>
        public override DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_)
        {
            // Placeholder {0} takes the store ID and {1} the contact ID, both escaped; the filter
            // also requires BType.MDBTypeRight to be 0.
            string sqlWhere = string.Format("BType.MDBTypeRight = 0 and BType.BTypeID='{1}' and BType.STypeID='{0}'", SqlEscape(sTypeID_), SqlEscape(bTypeID_));
            // Only the first table of the returned DataSet is handed back; the helper is picked by
            // dbName.
            DataTable dt = DBHelperSQLP.GetDbHelper(dbName).Query(sqlWhere).Tables[0];
            return dt;
        }
        #endregion

        #region 单据录入-单据出货
        //单据出货查询细表的
        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            // Placeholder returning null, like the manufacturing queries.
            return null;
        }
        #endregion
        #region 单据查询— 地址选择
        //9.20.30	地址选择
        public override void SelectBtypeAddress(string DbName, string BtypeID, string Longitude, string Latitude, string Address)
        {
            // These address, customer-update and production members raise NotSupportedException
            // instead of returning, so callers in this edition must catch it or avoid calling
            // them.
            throw new NotSupportedException();
        }
        #endregion
        #region 经销存-客户资料查询
        /// <summary>
        /// 客户资料查询
        /// </summary>
        /// <param name="model">参数模型</param>
        /// <returns>是否修改成功</returns>
        public override bool UpdateBtype(UpdateBTypeRootObject model)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 生产-生产单填报-获取生产单流水
        /// <summary>
        /// 获取生产单流水 id
        /// </summary>
        public override DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 生产-生产单查询
        /// <summary>
        /// 获取生产单列表
        /// </summary>      
        public override DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 生产-生产单查询-单据详情
        /// <summary>
        /// 获取单据详情
        /// </summary>
        public override DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 经销存-基础数据下载
        /// <summary>
        /// 往来对象-BTYpe
        /// </summary>
        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            // Returns contact objects that carry a group barcode, read from BType on the helper
            // for DbName.
            DataTable dt = new DataTable();

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select BTypeID,BTypeCode,BTypeName,BTypeShortName,BTypeGroupID,BTypeGroupName,BTypeGroupBarCode,STypeID,STypeName,BTypeEMail,BTypeArAmount ");
            strSql.Append(" ,BTypeArArr,BTypeApAmount,BTypeApArr,BTypeCDAmount,BTypeCDArr,BtypeDebit,BTypeBillCount,BtypePrice,BtypeClosingDate ");
            strSql.Append(" ,BtypeState,BTypeDiscount,BTypeBarCode,BTypeConnectMan,BTypeTel from BType ");
            // isnull maps a NULL group barcode to '', so both NULL and empty barcodes are
            // excluded. strWhere is appended verbatim and must therefore be empty or start with a
            // connector such as " and ...".
            strSql.Append(" where isnull(BTypeGroupBarCode,'') <> '' " + strWhere);      //匹配条形码编码

            // GetDataTable receives the empty dt created above and returns the filled table.
            return DBHelperSQLP.GetDbHelper(DbName).GetDataTable(strSql.ToString(), dt);
        }
        #endregion

        #region 经销存 - 单据录入 - 商务概要 

        /// <summary>
        /// 业务费用统计查询表
        /// </summary>
        /// <returns>返回单据列表</returns>
        public override DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId, string BtypeId, string loginid, ref int count, int pageSize, int pageIndex)
        {
            // The business-summary, contact-reconciliation and bill-query overrides below return
            // null.
            return null;
        }

        #region 经销存-单据录入-往来查询
        //往来对账查询-分页
        public override DataTable GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model)
        {
            return null;
        }
        #endregion

        #region 经销存-往来对账单
        /// <summary>
        /// 往来对账单
        /// </summary>
        public override DataTable GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model)
        {
            return null;
        }
        #endregion

        #region 共用业务接口-单据查看附件
        //单据查看附件-BillLookFuJin表
        public override DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            // Viewing bill attachments is not supported here and raises NotSupportedException.
            throw new NotSupportedException();
        }
        #endregion

        #region  经销存-单据查询

        /// <summary>
        /// 经销存-单据查询
        /// </summary>
        /// <param name="UPback">单据查询参数模型</param>
        /// <returns>DataTable</returns>
        public override DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback)
        {
            return null;
        }
        #endregion

        #region 单据统计-客户拜访客户销售统计（增加采购）
        /// <summary>
        /// 单据统计-客户拜访客户销售统计查询
        /// </summary>
        /// <param name="Btypeid">客户代码</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        public override DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate)
        {
            // Produces one row per customer with counts, amounts and costs for the four bill types
            // 1501, 1502, 1601 and 1602, each summed from the inner derived table T.
            StringBuilder strSql = new StringBuilder();
            DataTable result = new DataTable();
            strSql.Append(" Select BTypeID, ");
            // Each count column adds +1 for a detail row with a non-negative amount (or quantity)
            // and -1 for a negative one. Three 1501 rows, one of them negative, give SaleCnt 1.
            // Rows count per BillQty line, not per bill. A count CASE has no ELSE, so a customer
            // with no rows of that type gets NULL rather than 0, while the money and cost columns
            // use ELSE 0.
            strSql.Append(" Sum(case when BillType = 1501 then case when totalmoney >=0 then 1 else -1 end end) ");
            strSql.Append(" SaleCnt,Sum(case when BillType = 1501 then case when Qty >=0 then 1 else -1 end end) ");
            strSql.Append(" SalePcCnt,Sum(case when BillType = 1501 then TotalMoney else 0 end) SaleMoney,sum(case when BillType = 1501 then Cost else 0 end) SaleCost, ");
            strSql.Append(" Sum(case when BillType = 1502 then case when totalmoney >=0 then 1 else -1 end end) ");
            strSql.Append(" SaleBackCnt,Sum(case when BillType = 1502 then case when Qty >=0 then 1 else -1 end end) ");
            strSql.Append(" SaleBackPcCnt,Sum(case when BillType = 1502 then TotalMoney else 0 end) SaleBackMoney,sum(case when BillType = 1502 then Cost else 0 end) SaleBackCost, ");
            strSql.Append(" Sum(case when BillType = 1601 then case when totalmoney >=0 then 1 else -1 end end) ");
            strSql.Append(" BuyCnt,Sum(case when BillType = 1601 then case when Qty >=0 then 1 else -1 end end) ");
            strSql.Append(" BuyPcCnt,Sum(case when BillType = 1601 then TotalMoney else 0 end) BuyMoney,sum(case when BillType = 1601 then Cost else 0 end) BuyCost, ");
            strSql.Append(" Sum(case when BillType = 1602 then case when totalmoney >=0 then 1 else -1 end end) ");
            strSql.Append(" BuyBackCnt,Sum(case when BillType = 1602 then case when Qty >=0 then 1 else -1 end end) ");
            strSql.Append(" BuyBackPcCnt,Sum(case when BillType = 1602 then TotalMoney else 0 end) BuyBackMoney,sum(case when BillType = 1602 then Cost else 0 end) BuyBackCost ");
            strSql.Append(" from ");
            strSql.Append(" ( ");
            strSql.Append(" SELECT BillDate, Billhead.BillID,BillHead.BillType,Billhead.STypeID,Billhead.BTypeID, ");
            strSql.Append(" PTypeID,BillQty.Units,Billqty.Scale, ");
            // For 1501 and 1502 the amount comes from Reserve16, for other types from the head
            // TotalMoney, and either value is multiplied by the head exchange rate; isnull turns a
            // missing amount into 0.
            strSql.Append(" case when Billhead.BillType in (1501,1502) then isnull(Reserve16,0) * BillHead.RateOfExchange ");
            strSql.Append(" else isnull(BillHead.TotalMoney,0) * BillHead.RateOfExchange end TotalMoney, ");
            strSql.Append(" case when Billhead.BillType in (1501,1502) then isnull(Reserve17,0) ");
            strSql.Append(" else isnull(BillHead.TotalMoney,0) end MyTotalMoney, ");
            // Cost is LockCost times (QtyLeft + Qty), plus a tax share: the same product scaled by
            // StdTaxRate/(StdTaxRate+100) and by Scale/100. Each term becomes 0 through isnull
            // when any of its inputs is NULL.
            strSql.Append(" isnull(LockCost * (QtyLeft + Qty),0)  ");
            strSql.Append(" + isnull(LockCost * (StdTaxRate / (StdTaxRate + 100)) * (Scale / 100) * (QtyLeft + Qty),0) as cost, ");
            strSql.Append(" TaxAmount,Qty from BillHead,BillQty ");
            // Skips head and detail rows with bit 2 of Cut set, and keeps only heads whose
            // CheckState is '1'.
            strSql.Append(" Where billhead.cut & 2 != 2 and BillQty.Cut & 2 != 2 and Billhead.CheckState = '1' ");
            // Btypeid is spliced in verbatim between two And clauses, so it must be empty or begin
            // with a connector. The date range includes BeginDate and runs up to, but not
            // including, the day after EndDate, so a plain EndDate date covers that whole day.
            strSql.Append(" And BillHead.BillType in (1501, 1502, 1601, 1602) " + Btypeid + " And BillHead.BillTypeID = BillQty.BillTypeID and BillHead.BillID = BillQty.BillID AND BillDate >='" + SqlEscape(BeginDate) + "' AND BillDate < dateadd(day,1,'" + SqlEscape(EndDate) + "') ");
            strSql.Append(" ) T ");
            strSql.Append(" group by BTypeID  ");
            result = DBHelperSQLP.GetDbHelper(DbName).GetDataTable(strSql.ToString(), result);
            return result;
        }
        #endregion

        #region 单据统计-客户拜访客户信息查询
        /// <summary>
        /// 单据统计-客户拜访客户信息查询
        /// </summary>
        /// <param name="Btypeid">客户代码</param>
        public override DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            // Returns customer profile rows from Btype joined to Organ, with optional cost and
            // contact columns decided by the settings read first.
            StringBuilder strSql = new StringBuilder();
            DataTable result = new DataTable();
            StringBuilder strTabName = new StringBuilder();
            // Comma-separated integer values of eight BusObject members, used as an IN list
            // against Organ.OInfoID.
            string Stopname = (int)BusObject.MDOBTypeTax + "," + (int)BusObject.MDOBTypeDebit + ","
              + (int)BusObject.MDOBTypeArAmount + "," + (int)BusObject.MDOBTypeApAmount + ","
              + (int)BusObject.MDOBTypeArArr + "," + (int)BusObject.MDOBTypeApArr + ","
              + (int)BusObject.MDOBTypeCDAmount + "," + (int)BusObject.MDOBTypeCDArr;

            // notgetcost becomes true when at least one of those Organ rows holds '1' or 'True';
            // when it is true the LockCost column is left out of both SELECT branches.
            bool notgetcost = DataType.GetInt(DbHelperSQL.GetSingle("select count(*) from Organ Where OInfoID in (" + Stopname + ") and (OInfoContent='1' or OInfoContent='True')")) > 0;
            string Btype = DataType.GetString(SysParameter.GetValue(DbName, "按客户限制权限", "1=客户使用 0=客户编号"));
            bool checkBTyp = false;
            if (Btype == "1") checkBTyp = false;
            // This assignment alone decides checkBTyp: a 客户简称 setting greater than 0 selects
            // BTypeShortName for the name column of the first branch.
            checkBTyp = DataType.GetInt(SysParameter.GetValue(DbName, "客户简称", "0=客户编号 1=客户简称")) > 0;
            strSql.Length = 0;
            // The first SELECT, with Where 1!=1, yields no rows; it fixes the result's column
            // names and types for the UNION ALL. Any column added to one branch must be added at
            // the same position in the other.
            strSql.Append(" select BType.BTypeID," + (checkBTyp ? "BTypeShortName" : "BType.BTypename") + " BTypename,BTypeSpell,BTypeLinkMan,BTypeTel,BTypeFax,BTypeEmail ");
            strSql.Append(" ,BTypeAddress,convert(varchar(100),'')PidCodeName,EtypeID,BTypeMan,BTypeDebit,BTypeTax ");
            strSql.Append(" ,BTypeArAmount,BTypeArArr,BTypePRic,BTypeApAmount,BTypeApArr,BTypeState,BTypeCDAmount,BTypeCDArr ");
            strSql.Append(" ,BtypeRem0,BtypeRem1,BtypeRem2,BtypeRem3,BTypeSpell,BTypeUseLastCost ");
            strSql.Append(" ,BTypeBailAmount,BTypeBailArAmount,BTypeBailApAmount ");
            // In the empty branch LockCost is the constant 0, and the real column is read in the
            // second branch; both appear only when notgetcost is false.
            strSql.Append(" ,convert(decimal(23,2),InitArrears)InitArrears " + (notgetcost ? "" : ",0 LockCost "));
            strSql.Append(" ,BTypeconnectMan,BTypeOfficeTel " + DbCreateFieldUlity.GetMdBtypeField(DbName, "BType"));
            strSql.Append(" from " + strTabName.ToString() + "Btype");
            strSql.Append(" Where 1!=1 ");
            strSql.Append(" UNION ALL SELECT BType.BTypeID,BTypename,BTypeSpell");
            strSql.Append(" ,BTypeLinkMan,BTypeTel,BTypeFax,BTypeEmail ");
            strSql.Append(" ,BTypeAddress,convert(varchar(100),'')PidCodeName ");
            strSql.Append(" ,EtypeID,BTypeMan,BTypeDebit,BTypeTax,BTypeArAmount,BTypeArArr ");
            strSql.Append(" ,BTypePRic,BTypeApAmount,BTypeApArr,BTypeState,BTypeCDAmount,BTypeCDArr,BtypeRem0 ");
            strSql.Append(" ,BtypeRem1,BtypeRem2,BtypeRem3,BTypeSpell,BTypeUseLastCost ");
            strSql.Append(" ,BTypeBailAmount,BTypeBailArAmount,BTypeBailApAmount ");
            strSql.Append(" ,convert(decimal(23,2),InitArrears)InitArrears " + (notgetcost ? "" : ",LockCost "));
            // The contact-person columns are either read from Btype or replaced by empty
            // varchar(100) values under the same names, so the column count matches the first
            // branch either way.
            strSql.Append(Model.Form.BaiFangConnectPerson.connectMan ? ",BTypeconnectMan,BTypeOfficeTel " : ",convert(varchar(100),'') as BTypeconnectMan,convert(varchar(100),'')as BTypeOfficeTel");

            // The same extra field list is appended to both branches to keep them aligned.
            strSql.Append(DbCreateFieldUlity.GetMdBtypeField(DbName, "BType"));
            strSql.Append(" from " + strTabName.ToString() + "Btype inner join Organ On Btype.BTypeID = Organ.OrganID ");
            // Excludes rows with bit 1 of BTypeflag set, treating NULL as 0; Btypeid is appended
            // verbatim and must be empty or start with a connector.
            strSql.Append(" Where isnull(BTypeflag, 0) & 1 = 0 " + Btypeid);
            // Runs through the static GetDataTable, not the helper chosen by DbName.
            result = DBHelperSQLP.GetDataTable(strSql.ToString());
            return result;
        }

        #endregion

        #region 单据统计-业务拜访记录
        /// <summary>
        /// 单据统计-业务拜访记录
        /// </summary>
        /// <param name="strGUID">拜访GUID</param>
        public DataTable GetAccessRecord(string DbName, string strGUID)
        {
            // Returns the visit records whose AccessGuidLeft equals strGUID, newest AccessGuid
            // first; this method is not an override.
            StringBuilder strSql = new StringBuilder();
            DataTable result = new DataTable();
            strSql.Length = 0;
            strSql.Append(" select AccessTime, ");
            // The correlated subquery yields NULL when no Personnel row matches, and SQL Server
            // raises an error if more than one row matches the same etypeid.
            strSql.Append(" AccessBtypeID,(select Namename from Personnel where etypeid = BusinessAccess.Etypeid) EtypeName, ");
            strSql.Append(" AccessLinkMan,AccessTel,AccessRemark ");
            strSql.Append(" from BusinessAccess ");
            // The GUID is escaped before being quoted, so a value containing a quote still yields
            // valid SQL.
            strSql.Append(" Where AccessGuidLeft = '" + SqlEscape(strGUID) + "' Order by AccessGuid Desc ");
            result = DBHelperSQLP.GetDataTable(strSql.ToString());
            return result;
        }

        #endregion
        #endregion

        #region 经销存 - 单据录入 - 金额概要 

        #region 往来统计-商品销售
        /// <summary>
        /// 往来统计-商品销售
        /// </summary>
        public override DataTable GetATypeTotalReport(GetATypeTotalReportRootObject back)
        {
            // Placeholder returning null for the goods-sales contact statistics.
            return null;
        }
        #endregion

        #endregion
    }
}
