-- Tables of the program's SQL Server database, as the code's own INSERT and SELECT lists name them.
-- Daily work reports (mobile service): DBUtility.PhoneInterface.Daily.
IF OBJECT_ID(N'[dbo].[PhoneInterface_Daily]') IS NULL
CREATE TABLE [dbo].[PhoneInterface_Daily] (
    [nub] [int] IDENTITY(1,1) NOT NULL,
    [UserID] [nvarchar](50) NULL,
    [PublisherID] [nvarchar](50) NULL,
    [MyDailytime] [varchar](20) NULL,
    [IsToday] [varchar](10) NULL,
    [realname] [nvarchar](50) NULL,
    [company] [nvarchar](100) NULL,
    [unit] [nvarchar](100) NULL,
    [department] [nvarchar](100) NULL,
    [UserPhoto] [varchar](500) NULL,
    [colleagues] [nvarchar](500) NULL,
    [p_state] [nvarchar](50) NULL,
    [SpecialLabel] [nvarchar](200) NULL,
    [daily_type] [nvarchar](50) NULL,
    [MyDailybrvd] [nvarchar](500) NULL,
    [MyDailycooperateman] [nvarchar](500) NULL,
    [MyDailycontent] [nvarchar](max) NULL,
    [MyDailysummary] [nvarchar](max) NULL,
    [MyDailyplan] [nvarchar](max) NULL,
    [MyDailyhelp] [nvarchar](max) NULL,
    [MyDailyrelatedlink] [varchar](1000) NULL,
    [MyDailyiscollect] [int] NOT NULL DEFAULT (0),
    [MyDailyisdel] [int] NOT NULL DEFAULT (0),
    [Other1] [nvarchar](200) NULL,
    [Other2] [nvarchar](200) NULL,
    [Other3] [nvarchar](200) NULL,
    [Other4] [nvarchar](200) NULL,
    [optime] [datetime] NOT NULL DEFAULT (getdate()),
    CONSTRAINT [PK_PhoneInterface_Daily] PRIMARY KEY CLUSTERED ([nub] ASC)
);

-- Files attached to a daily report, joined by PublisherID; userid is the column the rights filter names.
IF OBJECT_ID(N'[dbo].[PhoneInterface_DailyFile]') IS NULL
CREATE TABLE [dbo].[PhoneInterface_DailyFile] (
    [nub] [int] IDENTITY(1,1) NOT NULL,
    [PublisherID] [nvarchar](50) NULL,
    [FileName] [nvarchar](200) NULL,
    [FilePath] [nvarchar](500) NULL,
    [userid] [nvarchar](50) NULL,
    CONSTRAINT [PK_PhoneInterface_DailyFile] PRIMARY KEY CLUSTERED ([nub] ASC)
);

-- Organisation users: who leads whom, and their department.
IF OBJECT_ID(N'[dbo].[Org_User]') IS NULL
CREATE TABLE [dbo].[Org_User] (
    [userid] [nvarchar](50) NOT NULL PRIMARY KEY,
    [leaderid] [nvarchar](50) NULL,
    [department] [nvarchar](100) NULL
);

-- Users of the account set; Admin = 1 sees every user's data (ImageQueryService.IsBelratorAdmin, IsFilterManVisitor).
IF OBJECT_ID(N'[dbo].[Users]') IS NULL
CREATE TABLE [dbo].[Users] (
    [loginid] [nvarchar](50) NOT NULL PRIMARY KEY,
    [Admin] [int] NOT NULL DEFAULT (0)
);

-- Menu rights of the web users (web administration's home page: HomeController).
IF OBJECT_ID(N'[dbo].[Sys_RightB]') IS NULL
CREATE TABLE [dbo].[Sys_RightB] (
    [id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Menu_ID] [nvarchar](50) NULL,
    [Menu_Name] [nvarchar](100) NULL,
    [Menu_URL] [nvarchar](500) NULL,
    [relationMenu] [nvarchar](50) NULL,
    [UserID] [int] NULL,
    [Show] [bit] NOT NULL DEFAULT (0),
    [sortid] [int] NULL
);

-- Customers and their classes (mobile service: GetCheckPhoneBType); i1 = 100 and b3 = 0 mark a top class.
-- The IxreDex_12_0 edition keys them by BTypeNo (GetAllCustomerGps: status 2 = deleted).
IF OBJECT_ID(N'[dbo].[Btype]') IS NULL
CREATE TABLE [dbo].[Btype] (
    [TypeID] [nvarchar](50) NULL,
    [Parentid] [nvarchar](50) NULL,
    [Code] [nvarchar](50) NULL,
    [EnumType] [nvarchar](20) NULL,
    [i1] [int] NULL,
    [b3] [int] NULL,
    [BTypeNo] [nvarchar](40) NULL,
    [BTypeName] [nvarchar](100) NULL,
    [Address] [nvarchar](200) NULL,
    [Mobile1] [nvarchar](50) NULL,
    [NearPhone] [nvarchar](50) NULL,
    [Lxr1] [nvarchar](50) NULL,
    [CreateUserNo] [int] NULL,
    [ModifyUserNo] [int] NULL,
    [Status] [int] NULL,
    [ClientLevel] [nvarchar](50) NULL,
    [InvoiceTMail] [nvarchar](100) NULL,
    [DeliveryAddress] [nvarchar](200) NULL,
    [InvoiceTAddress] [nvarchar](200) NULL,
    [InvoiceTPhone] [nvarchar](50) NULL,
    [InvoiceTUnit] [nvarchar](100) NULL,
    [InvoiceTTaxID] [nvarchar](50) NULL,
    [InvoiceTBank] [nvarchar](100) NULL,
    [InvoiceTBankNo] [nvarchar](50) NULL,
    [SalesMgrNo] [nvarchar](50) NULL,
    [PidStuffNo] [nvarchar](40) NULL,
    [SmsPin] [nvarchar](50) NULL,
    [BtypeKindSub] [int] NULL
);

-- Settings dictionary (mobile service: SaleBillBelowMinSalePriceOfPassword).
IF OBJECT_ID(N'[dbo].[com_dictionary]') IS NULL
CREATE TABLE [dbo].[com_dictionary] (
    [DictionaryCode] [nvarchar](100) NULL,
    [DictionaryDetail] [nvarchar](200) NULL,
    [isvalid] [varchar](1) NULL,
    [Sort] [int] NULL
);

-- Customers' extra details shown with their photos (mobile service: GetBTypeImageList).
IF OBJECT_ID(N'[dbo].[BTypeInfo]') IS NULL
CREATE TABLE [dbo].[BTypeInfo] (
    [BtypeID] [nvarchar](50) NOT NULL PRIMARY KEY,
    [BComment] [nvarchar](500) NULL,
    [BAddress] [nvarchar](200) NULL,
    [BPhone] [nvarchar](50) NULL,
    [Longitude] [varchar](30) NULL,
    [Latitude] [varchar](30) NULL
);

-- Member card types (a view in the account database; mobile service: GetVipCardTypeList lists sType = -1).
IF OBJECT_ID(N'[dbo].[V_ShowCusCardType]') IS NULL
CREATE TABLE [dbo].[V_ShowCusCardType] (
    [ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [customType] [nvarchar](100) NULL,
    [sType] [int] NULL,
    [DBTable] [nvarchar](100) NULL
);

-- Notices to act on and open tasks of a customer (mobile service: GetDesktopUndoneMessage, GetComNotice, NoticeRead).
IF OBJECT_ID(N'[kis].[F_MANAGE_COMNOTICE]') IS NULL
CREATE TABLE [kis].[F_MANAGE_COMNOTICE] (
    [SID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FCommentNo] [nvarchar](50) NULL,
    [FDate] [datetime] NULL,
    [FDateLine] [datetime] NULL,
    [FRemainDay] [datetime] NULL,
    [FIsAppraiseEvent] [int] NOT NULL DEFAULT (0),
    [FContent] [nvarchar](500) NULL,
    [FTransactionTypeID] [int] NULL,
    [FIsOper] [int] NOT NULL DEFAULT (0),
    [FBTypeID] [nvarchar](50) NULL,
    [FSTATE] [nvarchar](20) NULL
);

IF OBJECT_ID(N'[kis].[F_manage_comnotice_one_stand]') IS NULL
CREATE TABLE [kis].[F_manage_comnotice_one_stand] (
    [TaskID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BillID] [int] NULL,
    [BillFNumber] [nvarchar](50) NULL,
    [Title] [nvarchar](200) NULL,
    [FormLdFormText] [nvarchar](50) NULL,
    [BillDate] [datetime] NULL,
    [BillBalanceDate] [datetime] NULL,
    [BillFocusDate] [datetime] NULL,
    [FocusTypeIDName] [nvarchar](50) NULL,
    [FocusTypeID] [nvarchar](50) NULL,
    [MoveTypeIDName] [nvarchar](50) NULL,
    [MoveTypeID] [nvarchar](50) NULL,
    [ForecastTypeIDName] [nvarchar](50) NULL,
    [ForecastTypeID] [nvarchar](50) NULL,
    [FRemainDay] [datetime] NULL,
    [IsAppraiseEvent] [int] NOT NULL DEFAULT (0),
    [TransactionTypeIDName] [nvarchar](50) NULL,
    [FTransactionTypeID] [int] NULL,
    [CountDate] [datetime] NULL,
    [BTypeID] [nvarchar](50) NULL
);

-- Stock by cargo area, warehouses and products (mobile service, A8 edition: GetStockCargoAreaReport).
IF OBJECT_ID(N'[dbo].[Stock_CargoArea]') IS NULL
CREATE TABLE [dbo].[Stock_CargoArea] (
    [Wh_Id] [nvarchar](50) NULL,
    [Prod_Id] [nvarchar](50) NULL,
    [Period] [datetime] NULL,
    [None_Qty] [decimal](18, 4) NULL,
    [Sum_Qty] [decimal](18, 4) NULL
);

IF OBJECT_ID(N'[dbo].[Wh_Info]') IS NULL
CREATE TABLE [dbo].[Wh_Info] (
    [Wh_Id] [nvarchar](50) NOT NULL PRIMARY KEY,
    [Price] [decimal](18, 4) NULL
);

IF OBJECT_ID(N'[dbo].[Prod]') IS NULL
CREATE TABLE [dbo].[Prod] (
    [Prod_Id] [nvarchar](50) NOT NULL PRIMARY KEY,
    [ProdPrice] [decimal](18, 4) NULL
);

-- Sign-in templates of users, their signed records, and what roles may see (mobile service, IxreDex_12_0 edition:
-- GetUserSignDataUserList).
IF OBJECT_ID(N'[dbo].[UserSignMaster]') IS NULL
CREATE TABLE [dbo].[UserSignMaster] (
    [UsmNo] [nvarchar](50) NOT NULL PRIMARY KEY,
    [UserNo] [nvarchar](50) NULL,
    [TemplateNo] [nvarchar](50) NULL,
    [BillType] [nvarchar](50) NULL,
    [RefBillType] [nvarchar](50) NULL,
    [ServiceTypeName] [nvarchar](100) NULL,
    [UsdNo_Master] [nvarchar](50) NULL,
    [CnType] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[SignMasterUserData]') IS NULL
CREATE TABLE [dbo].[SignMasterUserData] (
    [UsdNo] [nvarchar](50) NULL,
    [UsmNo] [nvarchar](50) NULL,
    [Bnum] [nvarchar](50) NULL,
    [EstateMgrNo] [nvarchar](50) NULL,
    [needmgr] [nvarchar](200) NULL,
    [ModifyTime] [datetime] NULL,
    [CreateTime] [datetime] NULL
);

IF OBJECT_ID(N'[dbo].[UserInfo]') IS NULL
CREATE TABLE [dbo].[UserInfo] (
    [UserNo] [nvarchar](50) NOT NULL PRIMARY KEY,
    [LoginName] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[UserSign56Link]') IS NULL
CREATE TABLE [dbo].[UserSign56Link] (
    [BillType] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[SysName56_FindBill]') IS NULL
CREATE TABLE [dbo].[SysName56_FindBill] (
    [ServiceTypeName] [nvarchar](100) NULL,
    [TranType] [nvarchar](50) NULL,
    [ViewBill] [nvarchar](200) NULL
);

IF OBJECT_ID(N'[dbo].[Sys56SubMainName_FindName_OBDEVAN]') IS NULL
CREATE TABLE [dbo].[Sys56SubMainName_FindName_OBDEVAN] (
    [val] [nvarchar](50) NULL,
    [BillTypename] [nvarchar](100) NULL
);

IF OBJECT_ID(N'[dbo].[RoleResources]') IS NULL
CREATE TABLE [dbo].[RoleResources] (
    [RowID] [int] NULL,
    [RoleNo] [nvarchar](50) NULL,
    [Flag] [int] NULL
);

IF OBJECT_ID(N'[dbo].[Resources]') IS NULL
CREATE TABLE [dbo].[Resources] (
    [RowID] [int] NOT NULL PRIMARY KEY,
    [resUrl] [nvarchar](200) NULL
);

-- Customers' price objects, serial settings, indents, and their areas through relationships (mobile service,
-- IxreDex_12_0 edition: GetAllCustomerGps).
IF OBJECT_ID(N'[dbo].[BTypeUser]') IS NULL
CREATE TABLE [dbo].[BTypeUser] (
    [BTypeNo] [nvarchar](40) NULL,
    [BqPriceObjNo] [nvarchar](40) NULL
);

IF OBJECT_ID(N'[dbo].[btypeSerial]') IS NULL
CREATE TABLE [dbo].[btypeSerial] (
    [BTypeNo] [nvarchar](40) NULL,
    [SetUpType] [int] NULL,
    [WinSerial] [nvarchar](100) NULL
);

IF OBJECT_ID(N'[dbo].[BTypeIndent]') IS NULL
CREATE TABLE [dbo].[BTypeIndent] (
    [BTypeNo] [nvarchar](40) NULL,
    [Status] [int] NULL,
    [ValidSpace] [nvarchar](10) NULL,
    [CreateDate] [datetime] NULL
);

IF OBJECT_ID(N'[dbo].[Relationship]') IS NULL
CREATE TABLE [dbo].[Relationship] (
    [RelationshipNo] [nvarchar](40) NULL,
    [MainId] [nvarchar](40) NULL,
    [SubId] [nvarchar](40) NULL,
    [RelType] [int] NULL
);

IF OBJECT_ID(N'[dbo].[RelationshipVT]') IS NULL
CREATE TABLE [dbo].[RelationshipVT] (
    [RelationshipNo] [nvarchar](40) NULL,
    [ValType] [int] NULL,
    [ValCode] [nvarchar](40) NULL,
    [ValNo] [nvarchar](40) NULL
);

IF OBJECT_ID(N'[dbo].[Area]') IS NULL
CREATE TABLE [dbo].[Area] (
    [AreaNo] [nvarchar](40) NULL,
    [AreaName] [nvarchar](100) NULL,
    [AreaKindSub] [int] NULL
);

-- Notes on customers by employees and by CRM users, with offices, types and trades (mobile service,
-- ReportPhoneInterface edition: LookBTypeNote).
IF OBJECT_ID(N'[dbo].[v_WK_EmpBType]') IS NULL
CREATE TABLE [dbo].[v_WK_EmpBType] (
    [Keyid] [nvarchar](40) NULL,
    [Begindate] [datetime] NULL,
    [Number] [nvarchar](50) NULL,
    [empid] [nvarchar](40) NULL,
    [Name] [nvarchar](50) NULL,
    [BUSETYPE] [nvarchar](40) NULL,
    [type] [nvarchar](40) NULL,
    [Trade] [nvarchar](40) NULL,
    [Memo] [nvarchar](500) NULL,
    [SJAbbr] [nvarchar](50) NULL,
    [BRAND] [nvarchar](100) NULL,
    [Linkman] [nvarchar](50) NULL,
    [Tel] [nvarchar](50) NULL,
    [Mobile] [nvarchar](50) NULL,
    [Email] [nvarchar](100) NULL,
    [Title] [nvarchar](100) NULL,
    [ZW] [nvarchar](50) NULL,
    [CJDATE] [datetime] NULL,
    [CreateBy] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[v_WK_CRMBusiness]') IS NULL
CREATE TABLE [dbo].[v_WK_CRMBusiness] (
    [Keyid] [nvarchar](40) NULL,
    [Begindate] [datetime] NULL,
    [Number] [nvarchar](50) NULL,
    [UserID] [nvarchar](40) NULL,
    [empname] [nvarchar](50) NULL,
    [State] [int] NULL,
    [BUSETYPE] [nvarchar](40) NULL,
    [type] [nvarchar](40) NULL,
    [Trade] [nvarchar](40) NULL,
    [Memo] [nvarchar](500) NULL,
    [SJAbbr] [nvarchar](50) NULL,
    [BRAND] [nvarchar](100) NULL,
    [Linkman] [nvarchar](50) NULL,
    [Tel] [nvarchar](50) NULL,
    [Mobile] [nvarchar](50) NULL,
    [Email] [nvarchar](100) NULL,
    [Title] [nvarchar](100) NULL,
    [ZW] [nvarchar](50) NULL,
    [CJDATE] [datetime] NULL,
    [CreateBy] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[hrm_emp]') IS NULL
CREATE TABLE [dbo].[hrm_emp] (
    [KeyID] [nvarchar](40) NULL,
    [empname] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[S_UserInfo]') IS NULL
CREATE TABLE [dbo].[S_UserInfo] (
    [KeyID] [nvarchar](40) NULL,
    [Name] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[hrm_office]') IS NULL
CREATE TABLE [dbo].[hrm_office] (
    [keyid] [nvarchar](40) NULL,
    [dname] [nvarchar](100) NULL,
    [Checkdate] [datetime] NULL,
    [Taskdate] [datetime] NULL,
    [Date2] [datetime] NULL
);

IF OBJECT_ID(N'[dbo].[V_BussinessType]') IS NULL
CREATE TABLE [dbo].[V_BussinessType] (
    [keyid] [nvarchar](40) NULL,
    [TYPE] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[V_BussinessTradeName]') IS NULL
CREATE TABLE [dbo].[V_BussinessTradeName] (
    [Keyid] [nvarchar](40) NULL,
    [TradeName] [nvarchar](100) NULL
);

-- Employees who may sign in on the phone (mobile service: Login).
IF OBJECT_ID(N'[dbo].[Personnel]') IS NULL
CREATE TABLE [dbo].[Personnel] (
    [EmployeeCode] [nvarchar](50) NOT NULL PRIMARY KEY,
    [UsePWD] [nvarchar](100) NULL
);

-- Settings by kind and parent, e.g. the phone brands (mobile service: GetBTypeBrandYSTotal, EnumType 'brand').
IF OBJECT_ID(N'[dbo].[appconfig]') IS NULL
CREATE TABLE [dbo].[appconfig] (
    [ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EnumType] [nvarchar](50) NULL,
    [ParID] [nvarchar](50) NULL
);

-- Dispatch orders of the stock, found by order code (mobile service, A8 edition: GetStockDeliveryOfAreaAllocatedBill).
IF OBJECT_ID(N'[org].[MFStockDispatchOrder]') IS NULL
CREATE TABLE [org].[MFStockDispatchOrder] (
    [DDZL] [nvarchar](50) NULL,
    [AppOrderNo] [nvarchar](50) NULL,
    [DDLBH] [nvarchar](50) NULL,
    [ProdOrder] [nvarchar](50) NULL
);

-- Sold stock lines with their companies and the share of their bill details (mobile service, ERPV3DravoZo_98_3
-- edition: GetStatsBoardOfSaleReport).
IF OBJECT_ID(N'[dbo].[Erpinventory]') IS NULL
CREATE TABLE [dbo].[Erpinventory] (
    [Id] [int] NOT NULL PRIMARY KEY,
    [FormNo] [nvarchar](50) NULL,
    [CompanyCode] [nvarchar](50) NULL,
    [BCustomerCode] [nvarchar](50) NULL,
    [Uprice] [decimal](18, 4) NULL,
    [Nums] [decimal](18, 4) NULL,
    [Ncoporation] [decimal](18, 4) NULL,
    [CreateTime] [datetime] NULL
);
IF OBJECT_ID(N'[dbo].[JCompany]') IS NULL
CREATE TABLE [dbo].[JCompany] (
    [CompanyCode] [nvarchar](50) NOT NULL PRIMARY KEY,
    [CompanyName] [nvarchar](100) NULL
);
IF OBJECT_ID(N'[dbo].[ArBillDetail]') IS NULL
CREATE TABLE [dbo].[ArBillDetail] (
    [sheetNo] [nvarchar](50) NULL,
    [DetailID] [int] NULL,
    [shareBillNum] [decimal](18, 4) NULL,
    [DataFlag] [int] NOT NULL DEFAULT (0)
);

-- Payments, account details, acceptances and account bills (mobile service, ERPV3DravoZo_98_3 edition:
-- GetStatsBoardOfARAPTotalReport).
IF OBJECT_ID(N'[finance].[mpaybusiness]') IS NULL
CREATE TABLE [finance].[mpaybusiness] (
    [totalsPayMoney] [decimal](18, 4) NULL,
    [RecPayment] [decimal](18, 4) NULL,
    [OKTime] [datetime] NULL,
    [OKStatus] [int] NULL,
    [PayStatus] [int] NULL,
    [dataFlag] [int] NOT NULL DEFAULT (0)
);
IF OBJECT_ID(N'[finance].[accountdetail]') IS NULL
CREATE TABLE [finance].[accountdetail] (
    [Debit] [decimal](18, 4) NULL,
    [CreateTime] [datetime] NULL,
    [TableName] [nvarchar](50) NULL,
    [classID] [int] NULL,
    [dataFlag] [int] NOT NULL DEFAULT (0)
);
IF OBJECT_ID(N'[finance].[bacceptreceipt]') IS NULL
CREATE TABLE [finance].[bacceptreceipt] (
    [Payable] [decimal](18, 4) NULL,
    [billstate] [int] NULL,
    [BillingDate] [datetime] NULL,
    [dataFlag] [int] NOT NULL DEFAULT (0)
);
IF OBJECT_ID(N'[finance].[accountbill]') IS NULL
CREATE TABLE [finance].[accountbill] (
    [Money] [decimal](18, 4) NULL,
    [PayTime] [datetime] NULL,
    [dataFlag] [int] NOT NULL DEFAULT (0)
);
IF OBJECT_ID(N'[finance].[arpacceptreceipt]') IS NULL
CREATE TABLE [finance].[arpacceptreceipt] (
    [totalMoney] [decimal](18, 4) NULL,
    [PayState] [int] NULL,
    [OKtime] [datetime] NULL,
    [CreateTime] [datetime] NULL,
    [dataFlag] [int] NOT NULL DEFAULT (0)
);

-- The account set's database version (mobile service: the version gate of the day-sale and dispatch reports).
IF OBJECT_ID(N'[dbo].[cmSystem]') IS NULL
CREATE TABLE [dbo].[cmSystem] (
    [DBVersion] [nvarchar](50) NULL
);

-- Payment orders sent to the payment gateway and their links and results (mobile service: GetGraspPayQrCode,
-- GetGraspPayQrCodePayStatus, SubmitGraspPayScan).
IF OBJECT_ID(N'[Belrator].[Order_PayLog]') IS NULL
CREATE TABLE [Belrator].[Order_PayLog] (
    [UserId] [nvarchar](50) NULL,
    [ClientSN] [nvarchar](100) NULL,
    [LinkAdd] [nvarchar](500) NULL,
    [PayCode] [nvarchar](100) NULL,
    [sendStatus] [nvarchar](50) NULL,
    [PayStatus] [nvarchar](50) NULL,
    [extTransId] [nvarchar](100) NULL,
    [Tipfee] [nvarchar](50) NULL,
    [PayMoney] [nvarchar](50) NULL,
    [PayTime] [nvarchar](50) NULL,
    [DiscAmt] [nvarchar](50) NULL
);

-- System settings by code (mobile service: whether a login's stock area is limited, GetPTypeDetailInfo).
IF OBJECT_ID(N'[dbo].[PUB_SYSCONFIG]') IS NULL
CREATE TABLE [dbo].[PUB_SYSCONFIG] (
    [PARACODE] [nvarchar](50) NULL,
    [PARAVALUE] [nvarchar](200) NULL
);

-- Stock of the shop's items by colour and size, with their prices by member price system (mobile service,
-- IxreDex_12_0 edition: GetPTypeStockQty).
IF OBJECT_ID(N'[dbo].[V_PTypeStockQty]') IS NULL
CREATE TABLE [dbo].[V_PTypeStockQty] (
    [item_code] [nvarchar](50) NULL,
    [model_code] [nvarchar](50) NULL,
    [item_name] [nvarchar](200) NULL,
    [item_brand] [nvarchar](100) NULL,
    [item_year] [nvarchar](20) NULL,
    [item_season] [nvarchar](20) NULL,
    [item_category] [nvarchar](100) NULL,
    [item_subcategory] [nvarchar](100) NULL,
    [item_sex] [nvarchar](20) NULL,
    [item_price] [decimal](18, 4) NULL,
    [item_buyprice] [decimal](18, 4) NULL,
    [discount_price] [decimal](18, 4) NULL,
    [affirmcos] [decimal](18, 4) NULL,
    [Item_file] [nvarchar](500) NULL,
    [FIRST_FILE] [nvarchar](500) NULL,
    [item_fabric1] [nvarchar](100) NULL,
    [color_no] [nvarchar](50) NULL,
    [color_code] [nvarchar](50) NULL,
    [color_name] [nvarchar](100) NULL,
    [size_no] [nvarchar](50) NULL,
    [size_code] [nvarchar](50) NULL,
    [size_name] [nvarchar](100) NULL,
    [color_size_id] [nvarchar](50) NULL,
    [item_status] [nvarchar](20) NULL,
    [unit_name] [nvarchar](50) NULL,
    [unit_code] [nvarchar](50) NULL,
    [Color_price_system_code] [nvarchar](50) NULL,
    [Member_price_system_code] [nvarchar](50) NULL
);

-- Delivery frames by barcode and their handheld state (mobile service, ERPV3DravoZo_98_3 edition:
-- SubmitStockDeliveryByDelivery).
IF OBJECT_ID(N'[dbo].[DravoZoK]') IS NULL
CREATE TABLE [dbo].[DravoZoK] (
    [条码] [nvarchar](100) NOT NULL PRIMARY KEY,
    [PDAState] [nvarchar](50) NULL,
    [修改人] [nvarchar](50) NULL,
    [修改时间] [datetime] NULL
);

-- Official documents sent (web administration: DailyOfficeController.MailList, GetMailList).
IF OBJECT_ID(N'[dbo].[BG_PH_DispatchRegistration]') IS NULL
CREATE TABLE [dbo].[BG_PH_DispatchRegistration] (
    [gwid] [nvarchar](50) NULL,
    [MainSend] [nvarchar](200) NULL,
    [DispatchTitle] [nvarchar](200) NULL,
    [SubmitDate] [datetime] NULL
);

-- The installer's account-set registry and registration records (005 SetIntercalate: ZTinfo,
-- Sysinfo; Register and Install.GetModel: install; HistoricalVersion77.TableData: PhoneMethod_Ser).
IF OBJECT_ID(N'[dbo].[ZTinfo]') IS NULL
CREATE TABLE [dbo].[ZTinfo] (
    [ZTCode] [nvarchar](50) NULL,
    [ZTName] [nvarchar](100) NULL,
    [EditionType] [nvarchar](50) NULL,
    [EditionName] [nvarchar](50) NULL,
    [ShowEditionName] [nvarchar](50) NULL,
    [Database] [nvarchar](100) NULL,
    [VirtualName] [nvarchar](100) NULL
);
IF OBJECT_ID(N'[dbo].[Sysinfo]') IS NULL
CREATE TABLE [dbo].[Sysinfo] (
    [AccNum] [nvarchar](50) NULL,
    [AccName] [nvarchar](100) NULL,
    [Version] [nvarchar](50) NULL,
    [SubsidiaryName] [nvarchar](100) NULL,
    [Fzid] [nvarchar](50) NULL
);
IF OBJECT_ID(N'[dbo].[install]') IS NULL
CREATE TABLE [dbo].[install] (
    [PCID] [nvarchar](200) NULL,
    [virtualname] [nvarchar](100) NULL,
    [logindate] [int] NULL,
    [usedate] [datetime] NULL
);
IF OBJECT_ID(N'[dbo].[PhoneMethod_Ser]') IS NULL
CREATE TABLE [dbo].[PhoneMethod_Ser] (
    [PlatFormType] [nvarchar](50) NULL,
    [PhoneType] [int] NULL,
    [PhoneName] [nvarchar](100) NULL,
    [_1_1] [int] NULL,
    [_1_2] [int] NULL,
    [_1_3] [int] NULL,
    [_1_4] [int] NULL,
    [_1_5] [int] NULL,
    [_1_6] [int] NULL,
    [_2_1] [int] NULL,
    [_2_2] [int] NULL,
    [_2_3] [int] NULL,
    [_2_4] [int] NULL,
    [_2_5] [int] NULL,
    [_2_6] [int] NULL
);

-- The account-set registry and the WeChat ids bound to operators (mobile service: the mini-program lists
-- through GetPtypeInfoBLL.GetServiceMsg), users by WeChat id (GetUserInfoList), bill types (GetBillTypeList),
-- photo comments (SubmitPhotoReply, GetPhotoReplyList), document classes (GetDocumentClass).
IF OBJECT_ID(N'[dbo].[Belrator_UserWeChat]') IS NULL
CREATE TABLE [dbo].[Belrator_UserWeChat] (
    [SysID] [varchar](50) NOT NULL,
    [WeChatID] [varchar](1000) NOT NULL,
    [LoginID] [varchar](50) NULL,
    [Mobile] [varchar](50) NULL,
    [Person] [varchar](50) NULL,
    [State] [varchar](50) NULL,
    [cfilldt] [varchar](50) NULL,
    [Comment] [varchar](50) NULL
);
IF OBJECT_ID(N'[dbo].[belrator_user]') IS NULL
CREATE TABLE [dbo].[belrator_user] (
    [id] [nvarchar](50) NULL,
    [name] [nvarchar](100) NULL,
    [CorpId] [nvarchar](50) NULL,
    [BelratorCode] [nvarchar](100) NULL
);
IF OBJECT_ID(N'[dbo].[asst_Corp]') IS NULL
CREATE TABLE [dbo].[asst_Corp] (
    [id] [nvarchar](50) NULL,
    [FullName] [nvarchar](200) NULL
);
IF OBJECT_ID(N'[dbo].[asst_BillType1]') IS NULL
CREATE TABLE [dbo].[asst_BillType1] (
    [BillType] [nvarchar](50) NULL,
    [billTypeName] [nvarchar](100) NULL,
    [OrderType] [int] NULL,
    [UsedOrder] [nvarchar](50) NULL,
    [BillTypeHeadSource] [nvarchar](50) NULL,
    [BillDetailPrinType] [nvarchar](50) NULL,
    [BillPrinPreType] [nvarchar](50) NULL,
    [BillDetailPManyAccas] [nvarchar](50) NULL,
    [distriContralType] [nvarchar](50) NULL,
    [negativeOfGoalTol] [nvarchar](50) NULL,
    [moneyIsZero] [nvarchar](50) NULL,
    [totalError] [nvarchar](50) NULL,
    [hasTaxStyle] [nvarchar](50) NULL,
    [billTheirObject] [nvarchar](50) NULL,
    [BillAddMiscCheck] [nvarchar](50) NULL,
    [BillAddReviewStatus] [nvarchar](50) NULL,
    [BillDetailDiscountCal] [nvarchar](50) NULL,
    [BillDetailTaxCal] [nvarchar](50) NULL,
    [MI_AutoGoalZero] [nvarchar](50) NULL,
    [BillDetailCanDelete] [nvarchar](50) NULL
);
IF OBJECT_ID(N'[dbo].[Belrator_UpLoadImage_Reply]') IS NULL
CREATE TABLE [dbo].[Belrator_UpLoadImage_Reply] (
    [ImageId] [nvarchar](50) NULL,
    [BillIdValue] [nvarchar](50) NULL,
    [IntoBillType] [nvarchar](50) NULL,
    [IntoBillTypeLevel] [nvarchar](50) NULL,
    [Reply_Text] [nvarchar](1000) NULL,
    [ReplyTreis] [nvarchar](50) NULL,
    [UserId] [nvarchar](50) NULL,
    [UserName] [nvarchar](50) NULL,
    [ReplyTime] [datetime] NULL
);
IF OBJECT_ID(N'[dbo].[tdocument]') IS NULL
CREATE TABLE [dbo].[tdocument] (
    [parentid] [nvarchar](50) NULL,
    [deleted] [int] NOT NULL DEFAULT (0),
    [TypeID] [nvarchar](50) NULL,
    [FullName] [nvarchar](200) NULL
);
-- The day's sales, returns and sales costs (mobile service: GetReportDaySumMary through GetToDayReport).
IF OBJECT_ID(N'[dbo].[app_Order]') IS NULL
CREATE TABLE [dbo].[app_Order] (
    [ID] [int] NULL,
    [DJLX] [int] NULL,
    [Date] [datetime] NULL
);
IF OBJECT_ID(N'[dbo].[app_OrderDetail]') IS NULL
CREATE TABLE [dbo].[app_OrderDetail] (
    [DHId] [int] NULL,
    [InventoryId] [int] NULL,
    [Qty] [decimal](18, 4) NULL
);
IF OBJECT_ID(N'[dbo].[asst_Inventory]') IS NULL
CREATE TABLE [dbo].[asst_Inventory] (
    [ID] [int] NULL
);
IF OBJECT_ID(N'[dbo].[Fina_Daybook]') IS NULL
CREATE TABLE [dbo].[Fina_Daybook] (
    [InventoryId] [int] NULL,
    [TheirObject] [int] NULL,
    [PayoutCategory] [int] NULL,
    [Money] [decimal](18, 4) NULL,
    [dayDate] [datetime] NULL
);

-- The phone's product collection and its uploaded images (mobile service: AddPtypeCollection, UpMoreImage).
IF OBJECT_ID(N'[dbo].[Belrator_PtypeCollection]') IS NULL
CREATE TABLE [dbo].[Belrator_PtypeCollection] (
    [pTypeId] [int] NULL,
    [ucretime] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[UploadImage]') IS NULL
CREATE TABLE [dbo].[UploadImage] (
    [OpTime] [datetime] NULL,
    [PtID] [nvarchar](100) NULL,
    [Phone] [nvarchar](100) NULL,
    [CARDName] [nvarchar](200) NULL,
    [SuppName] [nvarchar](200) NULL,
    [PClass] [nvarchar](200) NULL,
    [BrandName] [nvarchar](200) NULL
);

IF OBJECT_ID(N'[dbo].[UploadImage_list]') IS NULL
CREATE TABLE [dbo].[UploadImage_list] (
    [BillindexImage] [nvarchar](max) NULL,
    [checksumvalue] [nvarchar](100) NULL,
    [LxCode] [nvarchar](100) NULL,
    [LxId] [nvarchar](100) NULL
);

-- Tables that the plain SQL of the mobile service's web methods names.
-- Module rights of the account's users: one column per module (a, b, k, d, s, e) and login id, here those of login 1
-- (BasePhoneInterface.getUserPower: GetBTypeBrandArApSumTotal, GetBTypeBrandYSArApSumTotal).
IF OBJECT_ID(N'[dbo].[TeamPartUser]') IS NULL
CREATE TABLE [dbo].[TeamPartUser] (
    [a1] [nvarchar](50) NULL,
    [b1] [nvarchar](50) NULL,
    [k1] [nvarchar](50) NULL,
    [d1] [nvarchar](50) NULL,
    [s1] [nvarchar](50) NULL,
    [e1] [nvarchar](50) NULL
);

-- Attachments of a bill by its number (mobile service, ERPV3DravoZo_98_3 edition: GetBillLookFujin).
IF OBJECT_ID(N'[dbo].[BillEnclosure]') IS NULL
CREATE TABLE [dbo].[BillEnclosure] (
    [PartnerFullName] [nvarchar](100) NULL,
    [Payload] [nvarchar](max) NULL
);

-- Car-load bills of the dispatch database, their deliveries and loading lists (mobile service: GetDispatchCarLoadBillList).
IF OBJECT_ID(N'[dbo].[dispatch_centralizedloadbill]') IS NULL
CREATE TABLE [dbo].[dispatch_centralizedloadbill] (
    [loadbillcode] [nvarchar](50) NULL,
    [carryingtype] [int] NULL,
    [vehiclecode] [nvarchar](50) NULL,
    [carryingquantity] [decimal](18, 2) NULL,
    [runremark] [nvarchar](200) NULL,
    [prop1] [nvarchar](100) NULL,
    [distributionloadbillcode] [nvarchar](50) NULL,
    [LoginID] [nvarchar](50) NULL,
    [AccessToken] [nvarchar](200) NULL
);
IF OBJECT_ID(N'[dbo].[dispatch_delivery]') IS NULL
CREATE TABLE [dbo].[dispatch_delivery] (
    [dispatchcode] [nvarchar](50) NULL,
    [drivercode] [nvarchar](50) NULL
);
IF OBJECT_ID(N'[dbo].[dispatch_loading_list]') IS NULL
CREATE TABLE [dbo].[dispatch_loading_list] (
    [loadbillcode] [nvarchar](50) NULL,
    [drivercode] [nvarchar](50) NULL,
    [materialareacode] [nvarchar](50) NULL,
    [isvalid] [nvarchar](10) NULL
);

-- The storage unit of the account set; the code reads the first column of its first row, the current week
-- (mobile service: ZtUnique). The column's name is not in the code.
IF OBJECT_ID(N'[kis].[zt_storageunit]') IS NULL
CREATE TABLE [kis].[zt_storageunit] (
    [CurrentWeek] [nvarchar](50) NULL
);

-- Sales orders by id (mobile service, ERPV3DravoZo_98_3 edition: SubmitStockDeliveryByAllocated).
IF OBJECT_ID(N'[dbo].[SEOrder]') IS NULL
CREATE TABLE [dbo].[SEOrder] (
    [FID] [int] NOT NULL PRIMARY KEY,
    [FNumber] [nvarchar](50) NULL
);

-- Serial numbers in stock and the products' categories (mobile service, ERPV3DravoZo_98_3 edition:
-- BillHeadGetPTypeBySerial, GetSerialStock).
IF OBJECT_ID(N'[dbo].[StockSerialNumberInfo]') IS NULL
CREATE TABLE [dbo].[StockSerialNumberInfo] (
    [StockSerialNumberId] [nvarchar](50) NULL,
    [SerialNumber] [nvarchar](100) NULL,
    [PTypeId] [int] NULL,
    [SerialStatus] [int] NULL,
    [ReduceId] [int] NULL
);
IF OBJECT_ID(N'[dbo].[ProductCategories]') IS NULL
CREATE TABLE [dbo].[ProductCategories] (
    [PTypeId] [int] NULL,
    [ProductPC] [nvarchar](100) NULL
);
-- (belrator_user and asst_Corp, which GetWltUser reads, stand in the block of the account-set registry and the
-- WeChat ids above.)

-- Tables of the data classes' inserts (Add of the model's fields) and the V40 edition's stock view

-- Bill lines (Belrator_BillIndex_List.Add; Exists, Delete, belrator_cusstock.gETsTATE read BillNumberID, State).
IF OBJECT_ID(N'[dbo].[B0006_M_BELRATOR_BILLINDEX_LIST]') IS NULL
CREATE TABLE [dbo].[B0006_M_BELRATOR_BILLINDEX_LIST] (
    [PriceType] [nvarchar](200) NULL,
    [StockQty] [nvarchar](200) NULL,
    [UsedType] [nvarchar](200) NULL,
    [DistTotal] [nvarchar](200) NULL,
    [PreferenTotal] [nvarchar](200) NULL,
    [PackQty] [nvarchar](200) NULL,
    [ParBarcode] [nvarchar](200) NULL,
    [Stockuniqueid] [nvarchar](200) NULL,
    [SizeID] [nvarchar](200) NULL,
    [ColorID] [nvarchar](200) NULL,
    [ColorName] [nvarchar](200) NULL,
    [SizeName] [nvarchar](200) NULL,
    [Num] [int] NULL,
    [BrandTypeID] [nvarchar](200) NULL,
    [DetailType_] [nvarchar](200) NULL,
    [BillNumberID] [nvarchar](200) NULL,
    [DetailRowID] [nvarchar](200) NULL,
    [STypeID_] [nvarchar](200) NULL,
    [PTypeID_] [nvarchar](200) NULL,
    [PTypeName] [nvarchar](200) NULL,
    [KTypeID_] [nvarchar](200) NULL,
    [KTypeID2_] [nvarchar](200) NULL,
    [UnitID_] [nvarchar](200) NULL,
    [UintNum] [nvarchar](200) NULL,
    [UintName] [nvarchar](200) NULL,
    [UintRate] [nvarchar](200) NULL,
    [PDAQty] [nvarchar](200) NULL,
    [PDAPrice] [nvarchar](200) NULL,
    [PDADiscount] [nvarchar](200) NULL,
    [PDADistPrice] [nvarchar](200) NULL,
    [GoodSorder] [nvarchar](200) NULL,
    [GoodsNumber] [nvarchar](200) NULL,
    [ProduceDate] [nvarchar](200) NULL,
    [ValidDate] [nvarchar](200) NULL,
    [Serial] [nvarchar](200) NULL,
    [Comment] [nvarchar](200) NULL,
    [OrderID] [nvarchar](200) NULL,
    [GroupPType] [nvarchar](200) NULL,
    [GroupPTypeID] [nvarchar](200) NULL,
    [PromoUUID] [nvarchar](200) NULL,
    [OrderCode] [nvarchar](200) NULL,
    [CargoID] [nvarchar](200) NULL,
    [CargoID2] [nvarchar](200) NULL,
    [BASEGuid] [nvarchar](200) NULL,
    [BillCode] [nvarchar](200) NULL,
    [CargoName] [nvarchar](200) NULL,
    [CargoWeight] [nvarchar](200) NULL,
    [CarryGoodsName] [nvarchar](200) NULL,
    [CarryGoodsNum] [nvarchar](200) NULL,
    [CBillCode] [nvarchar](200) NULL,
    [DestinationName] [nvarchar](200) NULL,
    [DispatchCode] [nvarchar](200) NULL,
    [DropWaybillDate] [nvarchar](200) NULL,
    [InfoNo] [nvarchar](200) NULL,
    [KaHaoNum] [nvarchar](200) NULL,
    [LoadName] [nvarchar](200) NULL,
    [OneLoadGuid] [nvarchar](200) NULL,
    [OperatorId] [nvarchar](200) NULL,
    [OriginName] [nvarchar](200) NULL,
    [Packages] [nvarchar](200) NULL,
    [ParentGuid] [nvarchar](200) NULL,
    [PrintType] [nvarchar](200) NULL,
    [ReceiptPerson] [nvarchar](200) NULL,
    [ReceiveDetails] [nvarchar](200) NULL,
    [ReceiveName] [nvarchar](200) NULL,
    [remark] [nvarchar](200) NULL,
    [Shipper] [nvarchar](200) NULL,
    [ShipperBillCode] [nvarchar](200) NULL,
    [SortC] [nvarchar](200) NULL,
    [TelePhone] [nvarchar](200) NULL,
    [TPackages] [nvarchar](200) NULL,
    [TypeDepartureCode] [nvarchar](200) NULL,
    [UploadType] [nvarchar](200) NULL,
    [Volume] [nvarchar](200) NULL,
    [WaybillStatus] [nvarchar](200) NULL,
    [State] [nvarchar](200) NULL
);

-- Customer stock lines (belrator_cusstock_list.Add; belrator_cusstock.Exists reads BillNumberID).
IF OBJECT_ID(N'[dbo].[B0006_BELRATOR_CUSSTOCK_LIST]') IS NULL
CREATE TABLE [dbo].[B0006_BELRATOR_CUSSTOCK_LIST] (
    [aprice] [nvarchar](200) NULL,
    [aprice2] [nvarchar](200) NULL,
    [cprice] [nvarchar](200) NULL,
    [cprice2] [nvarchar](200) NULL,
    [money] [nvarchar](200) NULL,
    [mprice] [nvarchar](200) NULL,
    [ntaxamount] [nvarchar](200) NULL,
    [qty] [nvarchar](200) NULL,
    [BillNumberID] [nvarchar](200) NULL
);

-- Customer stock bill heads (belrator_cusstock.Add).
IF OBJECT_ID(N'[dbo].[belrator_cusstock]') IS NULL
CREATE TABLE [dbo].[belrator_cusstock] (
    [ERPBillType] [nvarchar](200) NULL,
    [BASEGUID] [nvarchar](200) NULL,
    [InfoNo] [nvarchar](200) NULL,
    [ONELOADGUID] [nvarchar](200) NULL,
    [OperatorId] [nvarchar](200) NULL
);

-- Customer card batches and their lines (Belrator_CusCard.Add, Belrator_CusCard_list.Add).
IF OBJECT_ID(N'[dbo].[Belrator_CusCard]') IS NULL
CREATE TABLE [dbo].[Belrator_CusCard] (
    [ERPBillType] [nvarchar](200) NULL,
    [BASEGUID] [nvarchar](200) NULL,
    [InfoNo] [nvarchar](200) NULL,
    [ONELOADGUID] [nvarchar](200) NULL,
    [OperatorId] [nvarchar](200) NULL
);

IF OBJECT_ID(N'[dbo].[Belrator_CusCard_list]') IS NULL
CREATE TABLE [dbo].[Belrator_CusCard_list] (
    [aprice] [nvarchar](200) NULL,
    [aprice2] [nvarchar](200) NULL,
    [cprice] [nvarchar](200) NULL,
    [cprice2] [nvarchar](200) NULL,
    [money] [nvarchar](200) NULL,
    [mprice] [nvarchar](200) NULL,
    [ntaxamount] [nvarchar](200) NULL,
    [qty] [nvarchar](200) NULL
);

-- Customer network and communication records (mobile service M4: MyCustomerNetwork, MyCustomerCommunicate).
IF OBJECT_ID(N'[dbo].[MyCustomerNetwork]') IS NULL
CREATE TABLE [dbo].[MyCustomerNetwork] (
    [AddressC] [nvarchar](200) NULL,
    [Businessmodel] [nvarchar](200) NULL,
    [ImportantInformation] [nvarchar](200) NULL,
    [KeyWord] [nvarchar](200) NULL,
    [Kxmodel] [nvarchar](200) NULL,
    [MY] [nvarchar](200) NULL,
    [Remark] [nvarchar](200) NULL,
    [TheDam] [nvarchar](200) NULL,
    [ThoughtChange] [nvarchar](200) NULL,
    [UserName] [nvarchar](200) NULL,
    [Xsidentity] [nvarchar](200) NULL
);

IF OBJECT_ID(N'[dbo].[MyCustomerCommunicate]') IS NULL
CREATE TABLE [dbo].[MyCustomerCommunicate] (
    [ClientID] [nvarchar](200) NULL,
    [Communication_attitude] [nvarchar](200) NULL,
    [Communication_Content] [nvarchar](200) NULL,
    [Communication_Effect] [nvarchar](200) NULL,
    [Communication_People] [nvarchar](200) NULL,
    [Communication_type] [nvarchar](200) NULL,
    [Industry_Type] [nvarchar](200) NULL,
    [Next_visit] [datetime] NULL
);

-- Submitted bill lines for the stock check (Insert_BillSubmitOfInventoryControl; DeleteTableIsBillTag clears it).
IF OBJECT_ID(N'[dbo].[B0006_M_BELRATOR_BILLINDEX_ISBILLTAG]') IS NULL
CREATE TABLE [dbo].[B0006_M_BELRATOR_BILLINDEX_ISBILLTAG] (
    [SysID] [int] NULL,
    [BillNumberID] [nvarchar](200) NULL,
    [BillTag] [nvarchar](200) NULL,
    [UsedType] [nvarchar](200) NULL,
    [GroupPType] [nvarchar](200) NULL,
    [KTypeID] [nvarchar](200) NULL,
    [CargoID] [nvarchar](200) NULL,
    [KWTypeID] [nvarchar](200) NULL,
    [PTypeID] [nvarchar](200) NULL,
    [GoodsNumber] [nvarchar](200) NULL,
    [ProduceDate] [nvarchar](200) NULL,
    [ValidDate] [nvarchar](200) NULL,
    [CostPrice] [nvarchar](200) NULL,
    [GoodsOrder] [nvarchar](200) NULL,
    [StockUniqueID] [nvarchar](200) NULL,
    [GoodsBatchID] [nvarchar](200) NULL,
    [InventoryControl] [nvarchar](200) NULL,
    [BaseQty] [nvarchar](200) NULL,
    [StockQty] [nvarchar](200) NULL,
    [Comment] [nvarchar](200) NULL,
    [OrderID] [nvarchar](200) NULL
);

-- Visit plans and their customers (BasePhoneInterface.VisitPlan through Add; Num is the identity the
-- LINQ mapping names).
IF OBJECT_ID(N'[dbo].[Belrator_EmBaiCusPlan]') IS NULL
CREATE TABLE [dbo].[Belrator_EmBaiCusPlan] (
    [Num] [int] IDENTITY(1,1) NOT NULL,
    [Address] [nvarchar](200) NULL,
    [xiwamaxtime] [nvarchar](200) NULL,
    [Billid] [nvarchar](200) NULL,
    [ETypeid] [nvarchar](200) NULL,
    [Name] [nvarchar](200) NULL,
    [ETypeName] [nvarchar](200) NULL,
    [BillDate] [nvarchar](200) NULL,
    [Comment] [nvarchar](200) NULL,
    [Deleted] [nvarchar](200) NULL,
    [Isstop] [nvarchar](200) NULL,
    [BillNumberId] [nvarchar](200) NULL,
    [File_Pass] [nvarchar](200) NULL,
    [File_Status] [nvarchar](200) NULL,
    [LoginId] [nvarchar](200) NULL,
    [LoginName] [nvarchar](200) NULL
);

IF OBJECT_ID(N'[dbo].[Belrator_EmBaiCusPlan_list]') IS NULL
CREATE TABLE [dbo].[Belrator_EmBaiCusPlan_list] (
    [Num] [int] IDENTITY(1,1) NOT NULL,
    [Sort] [nvarchar](200) NULL,
    [xiwamaxtime] [nvarchar](200) NULL,
    [Billid] [nvarchar](200) NULL,
    [Customerid] [nvarchar](200) NULL,
    [CustomerName] [nvarchar](200) NULL,
    [Image] [nvarchar](200) NULL,
    [Comment] [nvarchar](200) NULL,
    [Deleted] [nvarchar](200) NULL,
    [Isstop] [nvarchar](200) NULL,
    [BillNumberId] [nvarchar](200) NULL,
    [Cfyid] [nvarchar](200) NULL,
    [CusId] [nvarchar](200) NULL,
    [Ver] [nvarchar](200) NULL
);

-- Stock by store and item with the day's movements (mobile service M5, PhoneInterfaceV40 edition: GetGoodsNumber).
IF OBJECT_ID(N'[dbo].[v_goodsstocks]') IS NULL
CREATE TABLE [dbo].[v_goodsstocks] (
    [KTypeName] [nvarchar](100) NULL,
    [KTypeID] [nvarchar](100) NULL,
    [ItemNo] [nvarchar](100) NULL,
    [ItemName] [nvarchar](100) NULL,
    [Standard] [nvarchar](100) NULL,
    [spgg] [nvarchar](100) NULL,
    [UnitName] [nvarchar](100) NULL,
    [Property1] [nvarchar](100) NULL,
    [SpellCode] [nvarchar](100) NULL,
    [BatchNo] [nvarchar](100) NULL,
    [cstypeid] [nvarchar](100) NULL,
    [CStype1] [nvarchar](100) NULL,
    [ItemID] [decimal](18, 4) NULL,
    [gostocks] [decimal](18, 4) NULL,
    [num0] [decimal](18, 4) NULL,
    [num1] [decimal](18, 4) NULL,
    [num2] [decimal](18, 4) NULL,
    [num3] [decimal](18, 4) NULL,
    [num4] [decimal](18, 4) NULL,
    [num5] [decimal](18, 4) NULL,
    [num6] [decimal](18, 4) NULL,
    [num7] [decimal](18, 4) NULL,
    [InCost0] [decimal](18, 4) NULL,
    [InCost1] [decimal](18, 4) NULL,
    [InCost3] [decimal](18, 4) NULL,
    [InCost4] [decimal](18, 4) NULL,
    [InCost5] [decimal](18, 4) NULL,
    [InCost6] [decimal](18, 4) NULL,
    [OutCost2] [decimal](18, 4) NULL,
    [OutCost7] [decimal](18, 4) NULL,
    [NumTotal] [decimal](18, 4) NULL,
    [CostTotal] [decimal](18, 4) NULL,
    [price] [decimal](18, 4) NULL,
    [yfkbl] [decimal](18, 4) NULL,
    [InCostPrice] [decimal](18, 4) NULL,
    [OutPrice] [decimal](18, 4) NULL
);

-- The web pickers' areas and the delivery bills' sale count (DBOperation.GetSqlParameters,
-- DBUtilityComm.GetDBmapping: IxreDex_12_0.GetBtypeSelect, DraviDexV40.GetHttpPtypeSaleNum).
IF OBJECT_ID(N'[dbo].[Minor_Factory]') IS NULL
CREATE TABLE [dbo].[Minor_Factory] (
    [ParentId] [nvarchar](100) NULL,
    [NameOne] [nvarchar](100) NULL,
    [FullName] [nvarchar](200) NULL,
    [NameFour] [nvarchar](100) NULL,
    [NameTwoCode] [nvarchar](100) NULL
);

IF OBJECT_ID(N'[dbo].[BillMaster_new]') IS NULL
CREATE TABLE [dbo].[BillMaster_new] (
    [UserCode] [nvarchar](50) NULL,
    [BillID] [nvarchar](50) NULL,
    [BTypeID] [nvarchar](50) NULL,
    [TypeCode] [nvarchar](50) NULL,
    [Etag] [int] NULL,
    [qty] [decimal](18, 4) NULL,
    [InDate] [nvarchar](20) NULL,
    [filid] [nvarchar](50) NULL
);

IF OBJECT_ID(N'[dbo].[BillDtl]') IS NULL
CREATE TABLE [dbo].[BillDtl] (
    [UserCode] [nvarchar](50) NULL,
    [BillID] [nvarchar](50) NULL,
    [qty] [decimal](18, 4) NULL,
    [AddTime] [nvarchar](30) NULL,
    [Remark] [nvarchar](200) NULL
);

-- The payment pages' merchants (refund password, pay mark) and the refunds made (WLTManage: SubmitRefundPw,
-- ExportPayAccountData through Common.GetPayMarkID).
IF OBJECT_ID(N'[dbo].[dt_seller]') IS NULL
CREATE TABLE [dbo].[dt_seller] (
    [ID] [nvarchar](50) NOT NULL,
    [RefundPw] [nvarchar](100) NULL,
    [PayMark] [nvarchar](100) NULL
);

IF OBJECT_ID(N'[dbo].[dt_backfee]') IS NULL
CREATE TABLE [dbo].[dt_backfee] (
    [BackFeeRecord] [nvarchar](50) NULL,
    [TradeBillID] [nvarchar](50) NULL,
    [Total_Fee] [decimal](18, 2) NULL
);

-- Member cards' consumption and recharge records, read from the Accounting database (mobile service, IxreDex_12_0
-- edition: GetVipCard, GetVipCardConsumption, GetVipCardRecharge).
IF OBJECT_ID(N'[dbo].[t_VipCardConsumption]') IS NULL
CREATE TABLE [dbo].[t_VipCardConsumption] (
    [CardNO] [nvarchar](50) NULL,
    [CDate] [datetime] NULL,
    [SType] [nvarchar](50) NULL,
    [CFee] [decimal](18, 2) NULL,
    [GPoints] [decimal](18, 2) NULL,
    [FPoints] [decimal](18, 2) NULL,
    [GMoney] [decimal](18, 2) NULL,
    [SMoney] [decimal](18, 2) NULL,
    [PayTypeName] [nvarchar](50) NULL,
    [Comment] [nvarchar](200) NULL,
    [Prefer] [decimal](18, 2) NULL,
    [CardFMoney] [decimal](18, 2) NULL,
    [CardDate] [datetime] NULL
);

IF OBJECT_ID(N'[dbo].[t_VipCardRecharge]') IS NULL
CREATE TABLE [dbo].[t_VipCardRecharge] (
    [CardNO] [nvarchar](50) NULL,
    [CDate] [datetime] NULL
);

-- The areas of the area selector (Belrator_BTypeArea: added, edited, deleted, listed by parent and page).
IF OBJECT_ID(N'[dbo].[Brasadex_BTypeArea]') IS NULL
CREATE TABLE [dbo].[Brasadex_BTypeArea] (
    [TypeID] [nvarchar](50) NOT NULL,
    [ParentTypeID] [nvarchar](50) NULL,
    [LoginName] [nvarchar](50) NULL,
    [NName] [nvarchar](100) NULL,
    [PYCode] [nvarchar](100) NULL,
    [Remark] [nvarchar](200) NULL,
    [NParent] [nvarchar](100) NULL,
    [SysDel] [int] NULL,
    [DelState] [int] NULL,
    [FieldTime] [datetime] NULL,
    [FieldState] [int] NULL,
    [DocMan] [nvarchar](50) NULL,
    [DocTime] [datetime] NULL,
    [DelMan] [nvarchar](50) NULL,
    [DelTime] [datetime] NULL
);

-- The stores an area is joined to by its id (Belrator_BTypeArea: the area's delivery man, the area count).
IF OBJECT_ID(N'[dbo].[chaindoc_ChainStore]') IS NULL
CREATE TABLE [dbo].[chaindoc_ChainStore] (
    [OperatorID] [nvarchar](50) NULL,
    [DocMan] [nvarchar](50) NULL
);
