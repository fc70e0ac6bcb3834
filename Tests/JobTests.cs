using System;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using DBUtility;
using EVTAVIA;
using EVTAVIA.Controllers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    /// <summary>
    /// Jobs whose SQL is plain, from the web app's entry through the SQL Server stand-in.
    /// </summary>
    public class JobTests : IClassFixture<StandInFixture>
    {
        private readonly AndroidWebSevice service = new AndroidWebSevice();

        public JobTests(StandInFixture standIn)
        {
        }

        private JObject Call(Func<string, string> method, object request)
        {
            return JObject.Parse(method(JsonConvert.SerializeObject(request)));
        }

        private sealed class Query : HttpRequestBase
        {
            private readonly NameValueCollection values;
            public Query(NameValueCollection values)
            {
                this.values = values;
            }
            public override string this[string key] => values[key];
        }

        private sealed class SignedIn : HttpContextBase
        {
            private IPrincipal user;
            private readonly HttpRequestBase request;
            private readonly HttpResponseBase response = new Reply();
            public SignedIn(string userId, NameValueCollection query = null)
            {
                user = new GenericPrincipal(new FormsIdentity(new FormsAuthenticationTicket(1, "admin", DateTime.Now, DateTime.Now.AddHours(1), false, userId)), null);
                request = new Query(query ?? new NameValueCollection());
            }
            public override IPrincipal User { get => user; set => user = value; }
            public override HttpSessionStateBase Session => null;
            public override HttpRequestBase Request => request;
            public override HttpResponseBase Response => response;
        }

        private sealed class Reply : HttpResponseBase
        {
            private readonly HttpCookieCollection cookies = new HttpCookieCollection();
            public override HttpCookieCollection Cookies => cookies;
        }

        /// <summary>
        /// The name of the ticket that signing in writes (the forms settings need the site's virtual path, which the host gives).
        /// </summary>
        private static string TicketName(string password)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            SignedIn context = new SignedIn("");
            LoginController login = new LoginController();
            login.ControllerContext = new ControllerContext(context, new RouteData(), login);
            login.FormsAuthen("7", "admin", "IxreDex_12_0", "jobs760", "01", password, "G1", "1", "CS");
            return FormsAuthentication.Decrypt(context.Response.Cookies[FormsAuthentication.FormsCookieName].Value).Name;
        }

        // Signing in (LoginController.FormsAuthen): the ticket's name, which the pages read the user from, does not carry the password.
        [Fact]
        public void SignInTicketDoesNotCarryThePassword()
        {
            string name = TicketName("secret");
            Assert.StartsWith("admin", name);
            Assert.DoesNotContain("secret", name);
        }

        private sealed class Home : HomeController
        {
            public Home(string userId)
            {
                Initialize(new RequestContext(new SignedIn(userId), new RouteData()));
            }
        }

        private sealed class DailyOffice : DailyOfficeController
        {
            public DailyOffice(NameValueCollection query)
            {
                Initialize(new RequestContext(new SignedIn("7", query), new RouteData()));
            }
        }

        private static string MainMenus(string userId)
        {
            return Assert.IsType<System.Web.Mvc.ContentResult>(new Home(userId).getUserLimitMain()).Content;
        }

        // W2: the signed-in user's visible top menus (with a page) in their order, and their show flags.
        [Fact]
        public void HomeMenuRightsListTheUsersVisibleTopMenus()
        {
            Sql("", "insert into Sys_RightB(Menu_ID, UserID, Show, Menu_URL, relationMenu, sortid) values"
                + "('15', 7, 1, '/b', null, 2), ('12', 7, 1, '/a', '', 1), ('13', 7, 0, '/c', null, 3), ('14', 7, 1, '', null, 4),"
                + "('16', 7, 1, '/d', '12', 5), ('17', 8, 1, '/e', null, 6), ('18', 9, 1, '/f', null, 1)");

            Assert.Equal("12,15", MainMenus("7"));
            Assert.Equal("OneMenu", MainMenus("9"));
            Assert.Equal("USERERROR", MainMenus("10"));

            JObject limits = JObject.Parse(new Home("7").GetUserLimits("13,15,17"));
            Assert.Equal(new JObject { ["13"] = false, ["15"] = true }, limits, JToken.EqualityComparer);
        }

        // W9: one page of the documents sent, newest first or in the column the grid sorts by, with the count of all.
        [Fact]
        public void MailListPagesTheDocumentsSent()
        {
            Sql("", "insert into BG_PH_DispatchRegistration(gwid, MainSend, DispatchTitle, SubmitDate) values"
                + "('G1', 'Sales', 'Old', '2026-01-01'), ('G2', 'Stock', 'New', '2026-03-01'), ('G3', 'Admin', 'Mid', '2026-02-01')");

            Func<string, string, string> page = (number, sort) =>
            {
                JObject reply = JObject.Parse((string)Assert.IsType<JsonResult>(new DailyOffice(new NameValueCollection { ["sidx"] = sort, ["sord"] = "asc" })
                    .GetMailList(int.Parse(number), 2)).Data);
                return reply["total"] + ":" + string.Join(",", reply["rows"].Select(r => (string)r["gwid"]));
            };
            Assert.Equal("3:G2,G3", page("1", null));
            Assert.Equal("3:G1", page("2", null));
            Assert.Equal("3:G3,G1", page("1", "MainSend"));
        }

        // M2: a customer's class check answers its parent and itself with their parents' codes, itself again, and the top classes.
        [Fact]
        public void CheckPhoneBTypeAnswersTheCustomerWithItsParentsCode()
        {
            Sql("jobs1", "insert into Btype(TypeID, Parentid, Code, EnumType, i1, b3) values"
                + "('0001', '', 'TOP', 'btype', 100, 0), ('00010001', '0001', 'C1', 'btype', 0, 0)");

            JObject reply = Call(service.GetCheckPhoneBType, new { DbName = "jobs1", EditionName = "ERPV3DravoZo_98_3", TypeID = "00010001" });
            Assert.Equal("1", (string)reply["RETURNFLAG"]);
            JArray rows = (JArray)reply["DATAINFO"];
            Assert.Equal(new[] { "0001:", "00010001:TOP", "00010001:00010001", "0001:" }, rows.Select(r => r["TypeID"] + ":" + r["baseUPCode"]));
        }

        // M4: a customer's details for its photo page come from the account book the request names.
        [Fact]
        public void BTypeImageListAnswersTheCustomersDetails()
        {
            Sql("jobs3", "insert into BTypeInfo(BtypeID, BAddress, Longitude, Latitude) values('B1', 'Main St 1', '116.4', '39.9'), ('B2', 'Side St', '1', '2')");

            JToken row = Call(service.GetBTypeImageList, new { AccBook = "jobs3", Account = "B1", EditionName = "ERPV3DravoZo_98_3" })["DATAINFO"].Single();
            Assert.Equal("Main St 1", (string)row["BAddress"]);
            Assert.Equal("116.4", (string)row["Longitude"]);
        }

        // M10: the member card types of the account set, without the table they come from.
        [Fact]
        public void VipCardTypeListAnswersTheCardTypes()
        {
            Sql("jobs4", "insert into V_ShowCusCardType(customType, sType, DBTable) values('Gold', -1, 'T1'), ('Staff', 0, 'T2')");

            JToken row = Call(service.GetVipCardTypeList, new { DbName = "jobs4", EditionName = "ERPV3DravoZo_98_3" })["DATAINFO"].Single();
            Assert.Equal("Gold", (string)row["CustomTypeName"]);
            Assert.Null(row["DBTable"]);
        }

        // M6: a sale below the lowest price passes only with the valid password of the highest sort.
        [Fact]
        public void BelowMinSalePricePasswordMustMatchTheValidEntry()
        {
            Sql("jobs2", "insert into com_dictionary(DictionaryCode, DictionaryDetail, isvalid, Sort) values"
                + "('ST_SaleBillBelowMinSalePrice_OfPasswordPwd', 'old', '1', 1), ('ST_SaleBillBelowMinSalePrice_OfPasswordPwd', 'abc', '1', 2),"
                + "('ST_SaleBillBelowMinSalePrice_OfPasswordPwd', 'off', '0', 3)");

            Func<string, string> check = pwd => (string)Call(service.SaleBillBelowMinSalePriceOfPassword, new { DbName = "jobs2", EditionName = "ERPV3DravoZo_98_3", PwdMd5 = pwd })["RETURNFLAG"];
            Assert.Equal("0", check(" abc "));
            Assert.Equal("1", check("old"));
            Assert.Equal("1", check("off"));
        }

        // M15: the desktop's open notices and tasks, and the customer's task bills joined into one list.
        [Fact]
        public void DesktopUndoneMessageListsOpenNoticesAndTheCustomersBills()
        {
            Sql("jobs5", "insert into kis.F_MANAGE_COMNOTICE(FCommentNo, FTransactionTypeID, FIsOper, FBTypeID) values"
                + "('N1', 2, 0, '91079'), ('N2', 2, 1, '91079'), ('N3', 3, 0, '91079')");
            Sql("jobs5", "insert into kis.F_manage_comnotice_one_stand(BillID, BillFNumber, TransactionTypeIDName, BTypeID) values"
                + "(5, 'T5', 'visit', '91079'), (7, 'T7', 'visit', '91079'), (9, 'T9', 'visit', 'B2')");

            JToken data = Call(service.GetDesktopUndoneMessage, new { DbName = "jobs5", EditionName = "ERPV3DravoZo_98_3", BTypeID = "91079" })["DATAINFO"];
            Assert.Equal("5,7", (string)data["AuditMessage"]);
            Assert.Equal(new[] { "N1", "T5", "T7" }, data["AppData"].Select(r => (string)r["BillNo"]));
        }

        // M19 (A8 edition): stock by cargo area in the named warehouses and period, with the totals of all that match.
        [Fact]
        public void StockCargoAreaReportFiltersByWarehouseAndPeriod()
        {
            Sql("jobs7", "insert into Wh_Info(Wh_Id, Price) values('W1', 2), ('W2', 5)");
            Sql("jobs7", "insert into Stock_CargoArea(Wh_Id, Prod_Id, Period, None_Qty, Sum_Qty) values"
                + "('W1', 'P1', '2026-03-05', 1, 10), ('W2', 'P2', '2026-03-06', 0, 3), ('W1', 'P3', '2026-01-01', 0, 7)");

            JToken data = Call(service.GetStockCargoAreaReport, new { EditionName = "ERPA8Top_98_3", PCode = "jobs7", CountNub = "1",
                Display = "Wh_Group", PriceType = "Price", Wh = "W1,W2", BeginPeriod = "2026-03-01", EndPeriod = "2026-03-31" })["DATAINFO"];
            Assert.Equal(13m, (decimal)data["PageCount"]);
            Assert.Equal(35m, (decimal)data["lrqty"]);
            JArray rows = JArray.Parse((string)data["DataCollection"]);
            Assert.Equal(new[] { "P1:20", "P2:15" }, rows.Select(r => r["Prod_Id"] + ":" + (decimal)r["Price_Sum_Amount"]));
        }

        // M12 (IxreDex_12_0 edition): the signed records a role may see: the user's own, everyone's for an administrator.
        [Fact]
        public void UserSignDataUserListShowsOwnRecordsOrAllToAnAdministrator()
        {
            Sql("jobs8", "insert into UserSignMaster(UsmNo, UserNo, BillType, ServiceTypeName, UsdNo_Master) values('M1', 'U1', 'B', 'S', 'D1'), ('M2', 'U2', 'B', 'S', 'D2')");
            Sql("jobs8", "insert into SignMasterUserData(UsdNo, UsmNo, needmgr) values('D1', 'M1', 'm/a'), ('D2', 'M2', 'm/a'), ('D3', 'M1', 'm/b')");
            Sql("jobs8", "insert into UserInfo(UserNo, LoginName) values('U1', 'ann'), ('U2', 'bob')");
            Sql("jobs8", "insert into SysName56_FindBill(ServiceTypeName, TranType, ViewBill) values('S', 'B', 'v')");
            Sql("jobs8", "insert into Sys56SubMainName_FindName_OBDEVAN(val, BillTypename) values('B', 'Sale')");
            Sql("jobs8", "insert into RoleResources(RowID, RoleNo, Flag) values(1, 'R1', 1); insert into Resources(RowID, resUrl) values(1, 'm/a')");

            Func<string[]> list = () => Call(service.GetUserSignDataUserList, new { EditionName = "IxreDex_12_0", RealName = "jobs8", compNo = "U1", roleNo = "R1", EstateMgrNo = "" })["DATAINFO"]
                .Select(r => r["xh"] + ":" + r["UsdNo"] + ":" + r["LoginName"] + ":" + r["BillTypenameEx"] + ":" + r["WLFlag"]).ToArray();
            Assert.Equal(new[] { "1:D1:ann:Sale:" }, list());
            Sql("jobs8", "insert into Users(loginid, Admin) values('U1', 1)");
            Assert.Equal(new[] { "1:D2:bob:Sale:", "2:D1:ann:Sale:" }, list());
        }

        // M4 (IxreDex_12_0 edition): the customers not deleted, in number order, each with the area its relationship of value code 7 or 6 names.
        [Fact]
        public void AllCustomerGpsListsLiveCustomersWithTheirArea()
        {
            Sql("jobs9", "insert into Btype(BTypeNo, BTypeName, Status, BtypeKindSub) values('C2', 'Two', 0, 1), ('C1', 'One', 0, 1), ('C3', 'Gone', 2, 1)");
            Sql("jobs9", "insert into Relationship(RelationshipNo, MainId, SubId, RelType) values('R1', 'C1', 'X', 1), ('R2', 'C2', 'X', 1)");
            Sql("jobs9", "insert into RelationshipVT(RelationshipNo, ValType, ValCode, ValNo) values('R1', 5, '71', 'A1'), ('R2', 5, '81', 'A2')");
            Sql("jobs9", "insert into Area(AreaNo, AreaName, AreaKindSub) values('A1', 'North', 5), ('A2', 'South', 5)");

            JToken rows = Call(service.GetAllCustomerGps, new { EditionName = "IxreDex_12_0", RealName = "jobs9", compNo = "" })["DATAINFO"];
            Assert.Equal(new[] { "C1:One:North", "C2:Two:" }, rows.Select(r => r["BTypeNo"] + ":" + r["BTypeName"] + ":" + r["area"]));
        }

        // M4 (ReportPhoneInterface edition): the notes on customers, the employees' ones filtered by the note text, then the CRM ones closed with a memo.
        [Fact]
        public void LookBTypeNoteListsMatchingNotesOfTheNamedAccountBook()
        {
            Sql("jobs10", "insert into hrm_office(keyid, dname) values('O1', 'Sales'); insert into hrm_emp(KeyID, empname) values('E1', 'QYFF Li'), ('E2', 'Wang')");
            Sql("jobs10", "insert into v_WK_EmpBType(Keyid, empid, BUSETYPE, Memo) values('K1', 'E1', 'O1', 'call back'), ('K2', 'E1', 'O1', 'visit'), ('K3', 'E2', 'O1', 'call')");
            Sql("jobs10", "insert into S_UserInfo(KeyID, Name) values('U1', 'QYFF Zhao'); insert into v_WK_CRMBusiness(Keyid, UserID, BUSETYPE, State, Memo) values('C1', 'U1', 'O1', 3, 'deal'), ('C2', 'U1', 'O1', 2, 'open')");

            JToken rows = Call(service.LookBTypeNote, new { EditionName = "ReportPhoneInterface", DataBaseName = "jobs10", note = "call" })["DATAINFO"];
            Assert.Equal(new[] { "K1:QYFF Li:Sales", "C1:QYFF Zhao:Sales" }, rows.Select(r => r["Keyid"] + ":" + r["empname"] + ":" + r["PBname"]));
        }

        // M4 (ERPV3DravoZo_98_3 edition): the explanations of the codes of the bill type the phone names, with no user-set type.
        [Fact]
        public void LookBTypeNoteOfTheERPV3EditionExplainsTheCodesOfTheBillType()
        {
            Sql("jobs61", "create table v9hr_usercchrset(CID nvarchar(50), CCCSName nvarchar(50)); create table CT_CodeExplain(CodeScope nvarchar(50), CodeExplain nvarchar(100), DataSourceTable nvarchar(50))");
            Sql("jobs61", "insert into v9hr_usercchrset values('True', 'Own set'); insert into CT_CodeExplain values('1', 'Visited', 'Visit'), ('2', 'Called', 'Visit'), ('1', 'Paid', 'Pay')");

            JToken rows = Call(service.LookBTypeNote, new { EditionName = "ERPV3DravoZo_98_3", DbName = "jobs61", BillType = "Visit" })["DATAINFO"];
            Assert.Equal(new[] { "1:Visited", "2:Called" }, rows.Select(r => r["BTypeScope"] + ":" + r["BTypeExplain"]).OrderBy(x => x));
        }

        // M19 (ERPV3DravoZo_98_3 edition): the stock summed by store type for the head office's admin, in the store types' order.
        [Fact]
        public void StockARTotalReportOfTheERPV3EditionSumsTheAdminsStockByStoreType()
        {
            Sql("jobs62", "create table t_StockType(SType int, Name nvarchar(50), FuzerenID nvarchar(50)); create table t_Stock(GoodsID nvarchar(50), sType int, Qty decimal(18,2), SalesMan nvarchar(50), ObjID nvarchar(50));"
                + " create table t_GoodsPrice(GoodsID nvarchar(50), MinUnitCost decimal(18,2)); create table S_Goods(GoodsID nvarchar(50), SalePrice1 decimal(18,2), Field02 int);"
                + " create table t_UserInfo(UserID nvarchar(50), BrenchID nvarchar(50)); create table t_BaseProfile(Number nvarchar(50), Type nvarchar(10))");
            Sql("jobs62", "insert into t_StockType values(1, 'North', ''), (2, 'South', ''); insert into t_GoodsPrice values('G1', 10), ('G2', 4); insert into S_Goods values('G1', 15, 0), ('G2', 5, 0);"
                + " insert into t_Stock values('G1', 1, 2, '', ''), ('G2', 1, 3, '', ''), ('G1', 2, 1, '', ''), ('G2', 2, 0, '', '')");

            JArray rows = JArray.Parse(service.GetStockARTotalReport(JsonConvert.SerializeObject(new { EditionName = "ERPV3DravoZo_98_3", DbName = "jobs62", LoginID = "Admin", UserId = 1 })));
            Assert.Equal(new[] { "North:5:32:45", "South:1:10:15" }, rows.Select(r => r["Name"] + ":" + (decimal)r["qty"] + ":" + (decimal)r["FundsMoney"] + ":" + (decimal)r["salemoney"]));
        }

        // M2: the phone signs in with an employee code and its password, in the account set it names.
        [Fact]
        public void LoginAcceptsOnlyTheEmployeesOwnPassword()
        {
            Sql("jobs11", "insert into Personnel(EmployeeCode, UsePWD) values('E1', 'pw1'), ('E2', 'pw2')");

            Func<string, string, bool> login = (user, pwd) => (bool)Call(service.Login, new { Vod = "jobs11", UserName = user, PassWord = pwd })["state"];
            Assert.True(login("E1", "pw1"));
            Assert.False(login("E1", "pw2"));
            Assert.False(login("E3", "pw1"));
        }

        // M2 (ApprovalDataProvider edition): the phone login check holds only for the account's own password.
        [Fact]
        public void ApprovalLoginCheckHoldsOnlyForTheAccountsOwnPassword()
        {
            Sql("jobs680", "create table CRMEmployee(UserCode nvarchar(50), Username nvarchar(50), Passwd_ nvarchar(50), title nvarchar(50));"
                + " create table employee(nEmployeeID int, cEmployeeNumber nvarchar(50)); create table vUserEmpList(UserCode nvarchar(50));"
                + " insert into CRMEmployee values('E1', 'Ann', 'pw1', ''), ('E2', 'Bob', 'pw2', ''); insert into employee values(1, 'E1'), (2, 'E2');"
                + " insert into vUserEmpList values('E1'), ('E2')");

            Func<string, string, bool> login = (account, pwd) => new BLL.Interface.LoginIF().IsLoginUser(
                new Model.JsonClass.RootObject { EditionName = "ApprovalDataProvider", DbName = "jobs680", account = account, Pwd = pwd });
            Assert.True(login("E1", "pw1"));
            Assert.False(login("E1", "pw2"));
            Assert.False(login("E1", ""));
            Assert.False(login("E3", "pw1"));
        }

        // M20: the phone brands under the parent the request names.
        [Fact]
        public void BTypeBrandYSTotalListsTheBrandsOfTheParent()
        {
            Sql("jobs12", "insert into appconfig(EnumType, ParID) values('brand', 'P1'), ('brand', 'P2'), ('color', 'P1'), ('brand', 'P1')");

            JArray rows = JArray.Parse(service.GetBTypeBrandYSTotal(JsonConvert.SerializeObject(new { DBName = "jobs12", EditionName = "ERPV3DravoZo_98_3", ParID = "P1", tokenID = "t", userCode = "u" })));
            Assert.Equal(new[] { 1, 4 }, rows.Select(r => (int)r["ID"]));
        }

        // M17 (A8 edition): the dispatch order whose code matches the column its length names.
        [Fact]
        public void StockDeliveryOfAreaAllocatedBillFindsTheOrderByItsCode()
        {
            Sql("jobs13", "insert into org.MFStockDispatchOrder(DDZL, AppOrderNo, DDLBH, ProdOrder) values('Z1', 'A0000000000000000001', 'D00000001', 'P0001'), ('Z2', 'A0000000000000000002', 'D00000002', 'P0002')");

            Func<string, string> find = code => (string)Call(service.GetStockDeliveryOfAreaAllocatedBill, new { DBName = "jobs13", EditionName = "ERPA8Top_98_3", DeliveryBillCode = code })["DATAINFO"].Single()["DDZL"];
            Assert.Equal("Z2", find("A0000000000000000002"));
            Assert.Equal("Z2", find("D00000002"));
            Assert.Equal("Z2", find("P0002"));
        }

        // M17 (A8 edition): an eighteen-character code is the DDZL of the order.
        [Fact]
        public void StockDeliveryOfAreaAllocatedBillFindsTheOrderByItsDdzl()
        {
            Sql("jobs13z", "insert into org.MFStockDispatchOrder(DDZL, AppOrderNo) values('Z00000000000000001', 'A1'), ('Z00000000000000002', 'A2')");

            JToken row = Call(service.GetStockDeliveryOfAreaAllocatedBill, new { DBName = "jobs13z", EditionName = "ERPA8Top_98_3", DeliveryBillCode = "Z00000000000000002" })["DATAINFO"].Single();
            Assert.Equal("A2", (string)row["AppOrderNo"]);
        }

        // M21 (ERPV3DravoZo_98_3 edition): the sales board's leading company by profit, with its sales and its margin counted by the bill details' share.
        [Fact]
        public void StatsBoardOfSaleReportShowsTheCompanyOfMostProfit()
        {
            Sql("jobs14", "insert into JCompany(CompanyCode, CompanyName) values('C1', 'One'), ('C2', 'Two')");
            Sql("jobs14", "insert into Erpinventory(Id, FormNo, CompanyCode, BCustomerCode, Uprice, Nums, Ncoporation) values"
                + "(1, 'F1', 'C1', 'B1', 10, 3, 4), (2, 'F1', 'C1', 'B1', 5, 2, 1), (3, 'F2', 'C2', 'B2', 100, 1, 3)");
            Sql("jobs14", "insert into ArBillDetail(sheetNo, DetailID, shareBillNum, DataFlag) values('F1', 1, 2, 0), ('F1', 2, 5, 1)");

            JToken data = Call(service.GetStatsBoardOfSaleReport, new { DataFlag = "jobs14", EditionName = "ERPV3DravoZo_98_3", Phone = "p", Verifycode = "v" })["DATAINFO"];
            Assert.Equal("C1", (string)data["CompanyCode"]);
            Assert.Equal(40m, (decimal)data["saleTotal"]);
            Assert.Equal(61m, (decimal)data["GrossMargin"]);
        }

        // M21 (ERPV3DravoZo_98_3 edition): this month's paid-in money for the users and the customers' payment bookings.
        [Fact]
        public void StatsBoardOfARAPTotalReportSumsThisMonthsPayments()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), old = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
            Sql("jobs15", "insert into finance.mpaybusiness(totalsPayMoney, OKTime, PayStatus, dataFlag) values"
                + "(30, '" + now + "', 1, 0), (7, '" + now + "', 1, 1), (9, '" + old + "', 1, 0), (5, '" + now + "', 0, 0), (12, '" + now + "', 1, 0)");
            Sql("jobs15", "insert into finance.accountdetail(Debit, CreateTime, TableName, classID, dataFlag) values"
                + "(8, '" + now + "', 'MPayBusiness', 4, 0), (3, '" + now + "', 'Other', 4, 0), (6, '" + old + "', 'MPayBusiness', 4, 0)");

            JToken data = Call(service.GetStatsBoardOfARAPTotalReport, new { DataFlag = "jobs15", EditionName = "ERPV3DravoZo_98_3", Phone = "p", Verifycode = "v" })["DATAINFO"];
            Assert.Equal(42m, (decimal)data["user"]["Yes"]);
            Assert.Equal(8m, (decimal)data["cust"]["Yes"]);
        }

        // M9: asked again for the code of an order already sent to the payment gateway, the phone gets the order's stored link.
        [Fact]
        public void GraspPayQrCodeGivesTheStoredLinkOfAKnownOrder()
        {
            Sql("jobs16", "insert into Belrator.Order_PayLog(UserId, ClientSN, LinkAdd) values('U1', 'S1_GP', 'https://pay/1'), ('U2', 'S1_GP', 'https://pay/2'), ('U1', 'S1', 'https://pay/3')");

            string reply = HttpUtility.UrlDecode(service.GetGraspPayQrCode(JsonConvert.SerializeObject(new { AppId = "jobs16", UserId = "U1", ClientSN = "S1", Money = "5" })));
            Assert.Equal("https://pay/1", (string)JObject.Parse(reply)["DATAINFO"]["LinkAdd"]);
        }

        // M5 (IxreDex_12_0 edition): the shop's items whose code or name holds the text, at the member's price system, a missing price as 0.
        [Fact]
        public void PTypeStockQtyFindsItemsByCodeOrNameAtTheMembersPrices()
        {
            Sql("jobs17", "insert into V_PTypeStockQty(item_code, item_name, Member_price_system_code, item_price) values"
                + "('A100', 'Shirt', 'V1', 50), ('B200', 'A100 pants', 'V1', null), ('C300', 'Hat', 'V1', 9), ('A100', 'Shirt', 'V2', 60)");

            JArray rows = JArray.Parse(service.GetPTypeStockQty(JsonConvert.SerializeObject(new { EditionName = "IxreDex_12_0", shopcode = "jobs17", UserId = 1, item_code = "A100", vip_sort = "V1" })));
            Assert.Equal(new[] { "A100:50", "B200:0" }, rows.Select(r => r["item_code"] + ":" + (decimal)r["item_price"]).OrderBy(x => x));
        }

        // M17 (ERPV3DravoZo_98_3 edition): each scanned frame is marked sent to the server unless it was uploaded or downloaded already or is unknown.
        [Fact]
        public void StockDeliveryByDeliveryMarksEachOpenFrameSent()
        {
            Sql("jobs18", "insert into DravoZoK(条码, PDAState) values('K1', '已上传'), ('K2', '已下载'), ('K3', '')");

            JToken rows = Call(service.SubmitStockDeliveryByDelivery, new { DatabaseName = "jobs18", EditionName = "ERPV3DravoZo_98_3", UserCode = "U9", BillFrame = new[] { "K1", "K2", " K3 ", "K4" } })["DATAINFO"];
            Assert.Equal(new[] { "K1:提交失败", "K2:提交失败", "K3:已提交服务器", "K4:提交失败" }, rows.Select(r => r["Barcode"] + ":" + r["PDAState"]));
            Assert.Equal("U9", Db("jobs18").GetSingle("select 修改人 from DravoZoK where 条码 = 'K3'"));
        }

        // M17 (ERPV3DravoZo_98_3 edition): an allocated delivery of an order marked 00031_01 is refused with its code.
        [Fact]
        public void AnAllocatedDeliveryOfAnOrderMarked00031_01IsRefusedWithItsCode()
        {
            Sql("jobs19", "INSERT INTO SEOrder (FID, FNumber) VALUES (5, '00031_01')");

            JObject reply = Call(service.SubmitStockDeliveryByAllocated, new
            {
                EditionName = "ERPV3DravoZo_98_3", connection_str = "jobs19", user_name = "Ann", vouchertype = "1", EmployeeNo = "E1", PowerCode = "P",
                details = new[] { new { fentryid = "5", voucher_no = "V5" } }
            });

            JToken voucher = Assert.Single((JArray)reply["DATAINFO"]);
            Assert.Equal("70850", (string)voucher["FNumber"]);
            Assert.Equal("498496", (string)voucher["api_code"]);
            Assert.Equal("V5", (string)voucher["voucher_no"]);
        }

        // M10 (A8 edition): a member card's recharge records come back with their details.
        [Fact]
        public void VipCardRechargeListsTheRecordsOfTheCard()
        {
            Sql("jobs41", "create table d_VipCardDataClear(VipCardID nvarchar(50), IsInvalid nvarchar(1), OrderTypeID int, SettlementDate datetime, VipCardAmount decimal(18, 2))");
            Sql("jobs41", "insert into d_VipCardDataClear values('C1', '0', 1, '2026-03-02', 100), ('C1', '0', 1, '2026-03-09', 50)");

            JToken rows = JArray.Parse(service.GetVipCardRecharge(JsonConvert.SerializeObject(new { User_Id = "jobs41", Ent_ID = "ERPA8Top_98_3", StyleName = "1" })))[0]["DataObject"];
            Assert.Equal(new[] { "C1:100", "C1:50" }, rows.Select(r => r["VipCardID"] + ":" + (decimal?)r["VipCardAmount"]));
        }

        // M10 (A8 edition): a member card's consumption records, with the remark of its department's gift.
        [Fact]
        public void VipCardConsumptionListsTheRecordsOfTheCard()
        {
            Sql("jobs42", "create table d_VipCardAmount(VipCardAmountID int, VipCardID nvarchar(50), IsInvalid nvarchar(1), VipCardAmountTypeID int, CheckPerson nvarchar(50), OrderType nvarchar(50), VipCardBaseAmount decimal(18, 2), SettlementDate datetime,"
                + " VipCardAmountTypeName nvarchar(50), CustomerID int, VipCardSendAmount decimal(18, 2), VipCardAmount decimal(18, 2), UpdateVipCardAmount decimal(18, 2), DepartMentID int, MyOperator nvarchar(50), OrderTypeID int, InputDate datetime)");
            Sql("jobs42", "create table d_Customers(CustomerID int, CustomerName nvarchar(50)); create table d_DepartMent_BasicInfor(DepartMentID int, DepartMentName nvarchar(50), DBDiskName nvarchar(50))");
            Sql("jobs42", "create table d_VipCardAmountSendType(VipCardAmountID int, AmountSendTypeID int, DepartMentID int, VipCardAmountRemark nvarchar(50)); create table d_AmountSendType(AmountSendTypeID int, AmountSendUser int); create table D_StaffInformation(StaffID int, StaffName nvarchar(50))");
            Sql("jobs42", "insert into d_VipCardAmount(VipCardAmountID, VipCardID, IsInvalid, OrderTypeID, VipCardAmount, CustomerID, DepartMentID) values(1, 'C1', '0', 2, 30, 7, 3), (2, 'C1', '0', 6, 20, 7, 3)");
            Sql("jobs42", "insert into d_Customers values(7, 'Bo'); insert into d_DepartMent_BasicInfor values(3, 'Shop', 'D'); insert into d_VipCardAmountSendType values(1, 5, 3, 'gift')");
            Sql("jobs42", "insert into d_AmountSendType values(5, 9); insert into D_StaffInformation values(9, 'Ann')");

            JToken rows = JArray.Parse(service.GetVipCardConsumption(JsonConvert.SerializeObject(new { User_Id = "jobs42", Ent_ID = "ERPA8Top_98_3", StyleName = "1" })))[0]["DataObject"];
            Assert.Equal(new[] { "1:Bo:30:Ann(gift)", "2:Bo:20:" }, rows.Select(r => r["VipCardAmountID"] + ":" + r["CustomerName"] + ":" + (decimal?)r["VipCardAmount"] + ":" + r["OrderTempRemv"]));
        }

        // M20 (A8 edition): a customer's stock of one brand counts the bill types it has, the missing ones as none.
        [Fact]
        public void BTypeBrandYSTotalCountsTheStockOfACustomerWithoutReturns()
        {
            Sql("jobs43", "create table t_BType(BTypeID nvarchar(50), Number nvarchar(50), ETypeID nvarchar(50)); create table t_Emp(ETypeID nvarchar(50), FullName nvarchar(50))");
            Sql("jobs43", "create table t_StockBill(InterID int, BillTypeID nvarchar(10), BTypeID nvarchar(50), Qty decimal(18, 2), Cost decimal(18, 2), BillDate datetime); create table t_StockBillExt(BillID int, Total decimal(18, 2), FAUXPrice decimal(18, 2), FXPrice decimal(18, 2))");
            Sql("jobs43", "insert into t_BType values('B1', 'N1', 'E1'); insert into t_Emp values('E1', 'Ann'); insert into t_StockBill values(1, '25303', 'B1', 5, 0, '2026-03-02')");

            JToken row = JArray.Parse(service.GetBTypeBrandYSTotal(JsonConvert.SerializeObject(new { EditionName = "ERPA8Top_98_3", tokenID = "t", userCode = "u",
                GetBTypeBrandYSTotalJsonClasEx = new { DbNameT = "jobs43", UserIDT = "E1", IDsT = "B1" } }))).Single();
            Assert.Equal("N1:Ann", row["客户编号"] + ":" + row["OperID"]);
            Assert.Equal(5m, (decimal?)row["库存数量"]);
        }

        // M17 (ERPV3DravoZo_98_3 edition): an allocated delivery of an order marked 00031 passes when more is picked than its quantity, else it is refused.
        [Fact]
        public void AnAllocatedDeliveryOfAnOrderMarked00031PassesWhenMoreIsPickedThanItsQuantity()
        {
            Sql("jobs20", "create table SEDeliveryNoticeEntry(FInterID int, FEntryID int)");
            Sql("jobs20", "create table SEDELIVERYDetail(FSEOutStockID int, FDNDEID int, FInterID int)");
            Sql("jobs20", "create table SEDeliveryNoticeEntry1(FSEOutStockID int, FPickingQuantity decimal(18, 2), FQty decimal(18, 2))");
            Sql("jobs20", "INSERT INTO SEOrder (FID, FNumber) VALUES (6, '00031'), (7, '00031')");
            Sql("jobs20", "insert into SEDeliveryNoticeEntry(FInterID, FEntryID) values(60, 6), (70, 7)");
            Sql("jobs20", "insert into SEDELIVERYDetail(FSEOutStockID, FDNDEID, FInterID) values(600, 1, 60), (700, 1, 70)");
            Sql("jobs20", "insert into SEDeliveryNoticeEntry1(FSEOutStockID, FPickingQuantity, FQty) values(600, 5, 3), (700, 2, 4)");

            JObject reply = Call(service.SubmitStockDeliveryByAllocated, new
            {
                EditionName = "ERPV3DravoZo_98_3", connection_str = "jobs20", user_name = "Ann", vouchertype = "1", EmployeeNo = "E1", PowerCode = "P",
                details = new[] { new { fentryid = "6", voucher_no = "V6" }, new { fentryid = "7", voucher_no = "V7" } }
            });

            Assert.Equal(new[] { "V6:00031", "V7:70850" }, ((JArray)reply["DATAINFO"]).Select(v => v["voucher_no"] + ":" + v["FNumber"]));
        }

        // M10 (IxreDex_12_0 edition): a member card's consumption and recharge records, found by the card's number.
        [Fact]
        public void VipCardRecordsOfTheIxreDexEditionAreFoundByTheCardNumber()
        {
            Sql("jobs44", "insert into Accounting.dbo.t_VipCardConsumption(CardNO, CDate, CFee) values('X1', '2026-03-02', 30), ('X2', '2026-03-03', 20)");
            Sql("jobs44", "insert into Accounting.dbo.t_VipCardRecharge(CardNO, CDate) values('X1', '2026-03-01'), ('X2', '2026-03-04')");

            string request = JsonConvert.SerializeObject(new { User_Id = "jobs44", Ent_ID = "IxreDex_12_0", _LoginId = "X1", StyleName = "1" });
            JToken consumption = JArray.Parse(service.GetVipCardConsumption(request))[0]["DataObject"];
            Assert.Equal(new[] { "X1:30" }, consumption.Select(r => r["AWLSB"] + ":" + (decimal?)r["CFee"]));
            Assert.Equal(new[] { "X1" }, JArray.Parse(service.GetVipCardRecharge(request))[0]["DataObject"].Select(r => (string)r["CardNO"]));
        }

        // M5 (IxreDex_12_0 edition): without an item code, all the shop's items at the member's price system.
        [Fact]
        public void PTypeStockQtyWithoutAnItemCodeListsAllItemsAtTheMembersPrices()
        {
            Sql("jobs45", "insert into V_PTypeStockQty(item_code, item_name, Member_price_system_code, item_price) values('A1', 'Shirt', 'V1', 50), ('B2', 'Hat', 'V1', 9), ('A1', 'Shirt', 'V2', 60)");

            JArray rows = JArray.Parse(service.GetPTypeStockQty(JsonConvert.SerializeObject(new { EditionName = "IxreDex_12_0", shopcode = "jobs45", UserId = 1, vip_sort = "V1" })));
            Assert.Equal(new[] { "A1:50", "B2:9" }, rows.Select(r => r["item_code"] + ":" + (decimal)r["item_price"]).OrderBy(x => x));
        }

        // DraviDexV40 edition: one page of a user's schedule entries, newest first, page 1 the first, with the count of all of them.
        [Fact]
        public void ScheduleListOfTheDraviDexEditionPagesTheUsersEntries()
        {
            Sql("g3schedule", "create table CT_Schedule(ID int, [创建人] nvarchar(50), [姓名] nvarchar(50), [记录时间] datetime)");
            Sql("g3schedule", "insert into CT_Schedule(ID, [创建人]) values(1, 'U1'), (2, 'U2'), (3, 'U1'), (4, 'U1')");

            int count = 0;
            Func<int, string> page = number => string.Join(",", DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40")
                .GetScheduleList(number, 2, ref count, "", "", "U1", "", "g3schedule").Rows.Cast<System.Data.DataRow>().Select(r => r["ID"]));
            Assert.Equal("4,3", page(1));
            Assert.Equal("1", page(2));
            Assert.Equal(3, count);
        }

        // DraviDexV40 edition: the day's customer visit records, each with its customer's name and mobile number.
        [Fact]
        public void CusVisitedInfoOfTheDraviDexEditionListsTheDaysVisitsWithTheirCustomers()
        {
            Sql("g3visits", "alter table Btype add fid int; alter table Btype add ftypeid int; alter table Btype add ftel nvarchar(50); alter table Btype add fmobiletel nvarchar(50)");
            Sql("g3visits", "create table Mk(fbtypeid int, fdtlstype int, fbilldate datetime, fdesc nvarchar(50), floccur nvarchar(50), floginid nvarchar(50), nextdate datetime, ftel nvarchar(50), floginname nvarchar(50), cusadress nvarchar(50))");
            Sql("g3visits", "insert into Btype(fid, ftypeid, ftel, fmobiletel) values(1, 18, 'Shop A', '139'), (1, 17, 'Maker A', '138')");
            Sql("g3visits", "insert into Mk(fbtypeid, fdtlstype, fbilldate, fdesc) values(1, 1050, '2026-03-05 10:00', 'call'), (1, 1050, '2026-03-04 10:00', 'old'), (1, 7, '2026-03-05 11:00', 'other')");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40").GetCusVisitedInfo("2026-03-05", "g3visits");
            Assert.Equal(new[] { "call:Shop A:139" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["回访原因"] + ":" + r["客户名称"] + ":" + r["手机号码"]));
        }

        // DraviDexV40 edition: the user rights list gives the whole page after the rows it skips, with the count of all.
        [Fact]
        public void UserRightsListOfTheDraviDexEditionGivesWholePages()
        {
            Sql("g3rights", "create table a_userrights(ITEMID int, MENUNUMBER int, Loginid nvarchar(50))");
            Sql("g3rights", "insert into a_userrights values(1, 10, 'a'), (2, 20, 'b'), (3, 30, 'c')");

            int count = 0;
            Func<int, string> page = skip => string.Join(",", DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40")
                .GetWLTUserRightsList(skip, 2, ref count, "", "g3rights").Rows.Cast<System.Data.DataRow>().Select(r => r["ITEMID"]));
            Assert.Equal("3,2", page(0));
            Assert.Equal("1", page(2));
            Assert.Equal(3, count);
        }

        // DraviDexV40 edition (ShopController.DelNewSimpleCallPlanning): a plan's stop is deleted and only the stops after it move up one.
        [Fact]
        public void DelNewSimpleCallPlanningDeletesTheStopAndMovesUpTheLaterOnes()
        {
            Sql("jobs91", "create table T_CallPlanningDetail(CCCTID nvarchar(50), CustomerID nvarchar(50), sort int)");
            Sql("jobs91", "insert into T_CallPlanningDetail values('P1', 'C1', 1), ('P1', 'C2', 2), ('P1', 'C3', 3)");

            Assert.Equal(1, DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40").DelNewSimpleCallPlanning("P1", "C2", "2", "jobs91"));
            var rows = Db("jobs91").Query("select CustomerID, sort from T_CallPlanningDetail order by sort").Tables[0].Rows;
            Assert.Equal(new[] { "C1:1", "C3:2" }, rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        // DraviDexV40 edition (DataQueryController.GetAttendanceStatisticsList): the page of attendance statistics holds only the asked employee's rows, as its count does.
        [Fact]
        public void AttendanceStatisticsListPagesOnlyTheAskedEmployee()
        {
            Sql("jobs92", "create table t_bsEmployee(aeNumber nvarchar(50), aeState int, aeType int)");
            Sql("jobs92", "create table t_dlatestat(dsNumber int, dsDepart nvarchar(50), dsEmployee nvarchar(50), dsDate nvarchar(20), dsStartTime nvarchar(20), dsEndTime nvarchar(20),"
                + " dsWorktime nvarchar(20), dsNotes nvarchar(50), dsuser nvarchar(50), dsRemarks nvarchar(50), employee nvarchar(50), aeState int)");
            Sql("jobs92", "insert into t_bsEmployee values('E1', 1, 0), ('E2', 1, 0); insert into t_dlatestat(dsNumber, employee, aeState) values(1, 'E1', 1), (2, 'E2', 1)");

            int count = 0;
            var rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40").GetAttendanceStatisticsList("", "", "E1", 10, 1, ref count, "jobs92").Rows;
            Assert.Equal(1, count);
            Assert.Equal(new[] { "E1" }, rows.Cast<System.Data.DataRow>().Select(r => (string)r["employee"]));
        }

        // GetOrderCallList (PhoneAuditGateway edition): a comma-separated status filter lists the bills in those audit states.
        [Fact]
        public void OrderCallListFiltersTheBillsByTheListedAuditStates()
        {
            Sql("jobs51", "create table t_BillNumber(BillNumberID nvarchar(50), STypeID nvarchar(10), DrugTypeID nvarchar(10), BillingPersonID nvarchar(50), NDate datetime, NType int, Stat int, USERID nvarchar(50), CreatEmpID nvarchar(50), AuditStat int)");
            Sql("jobs51", "insert into t_BillNumber(BillNumberID, AuditStat) values('B1', 1), ('B2', 2), ('B3', 3)");

            JArray rows = JArray.Parse(service.GetOrderCallList(JsonConvert.SerializeObject(new { ProCode = "PhoneAuditGateway", DataBase = "jobs51", PageIndex = "1", Stype = "list", DeCode = "1666", IFilter = "1,3" })));
            Assert.Equal(new[] { "B1", "B3" }, rows.Select(r => (string)r["BillNumberID"]).OrderBy(b => b));
        }

        private sealed class Selector : CommonSelectorController
        {
            public Selector()
            {
                Initialize(new RequestContext(new SignedIn("7"), new RouteData()));
            }
        }

        // Area selector (CommonSelector GetBTypeAreaList): one page of a parent's areas, or of the areas whose name has the text, with the count of all.
        [Fact]
        public void AreaSelectorPagesTheAreasOfAParentOrOfANameSearch()
        {
            Sql("", "insert into Brasadex_BTypeArea(TypeID, ParentTypeID, NName, FieldState) values"
                + "('10001', '1', 'North', 0), ('10002', '1', 'South', 0), ('10003', '1', 'East', 0), ('20001', '2', 'West', 0)");

            Func<string, string, int, string> page = (selType, name, number) =>
            {
                JObject reply = JObject.Parse(Assert.IsType<System.Web.Mvc.ContentResult>(new Selector().GetBTypeAreaList(selType, name, "1", 2, number)).Content);
                return reply["total"] + ":" + string.Join(",", reply["rows"].Select(r => (string)r["TypeID"]));
            };
            Assert.Equal("3:10001,10002", page("", "", 1));
            Assert.Equal("3:10003", page("", "", 2));
            Assert.Equal("2:10001,10002", page("1", "th", 1));
        }

        private sealed class Business : DataQueryController
        {
            public Business(NameValueCollection query)
            {
                Initialize(new RequestContext(new SignedIn("7", query), new RouteData()));
            }
        }

        // DataQueryController.GetShowBusiness by principal: the business of the stores assigned to the signed-in user, whatever id the request names.
        [Fact]
        public void ShowBusinessByPrincipalListsTheStoresOfTheSignedInUser()
        {
            Sql("", "create table t_business(BusinessID nvarchar(50), CustomerID int); create table t_assigned(assigned_StoreId int, status int, etype int, assigned_type int, pid int)");
            Sql("", "insert into t_business values('B1', 101), ('B2', 102); insert into t_assigned values(101, 0, 59764, 56704, 7), (102, 0, 59764, 56704, 8)");

            Func<string, string> rows = id => string.Join(",", ((AjaxTableResult<object>)Assert.IsType<JsonResult>(new Business(new NameValueCollection { ["Auth_IsLook"] = "1", ["Auth_ID"] = id })
                .GetShowBusiness()).Data).dTable.Rows.Cast<System.Data.DataRow>().Select(r => r["BusinessID"]));
            Assert.Equal("B1", rows(null));
            Assert.Equal("B1", rows("8"));
        }

        // W11 (DraviDexV40 edition, WLTManageController.SavePromoGive): the bill's gift promotions come a page at a time after the rows skipped, with the count of all.
        [Fact]
        public void PromoGiveListOfTheDraviDexEditionPagesTheBillsPromotions()
        {
            Sql("jobs101", "create table P_PromoType_List(UUID_P_PromoType_List int); insert into P_PromoType_List values(0)");
            Sql("jobs101", "create table Pretemp_Promolist(promotionsName nvarchar(50), BillID nvarchar(50), BillType int, CreateUserID nvarchar(50))");
            Sql("jobs101", "insert into Pretemp_Promolist values('A', 'B1', 1, 'U1'), ('B', 'B1', 1, 'U1'), ('C', 'B1', 1, 'U1'), ('D', 'B2', 1, 'U1')");

            int count = 0;
            Func<int, string> page = skip => string.Join(",", DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40")
                .SavePromoGive(ref count, "", "B1", 2, skip, "jobs101", "1", "U1").Rows.Cast<System.Data.DataRow>().Select(r => r["promotionsName"]));
            Assert.Equal("A,B", page(0));
            Assert.Equal("C", page(2));
            Assert.Equal(3, count);
        }

        // W31 (DraviDexV40 edition, WLTManageController.GetShareAccountData): the pay status 66558 keeps only the shared accounts with a balance left, in the count, the sums and the page.
        [Fact]
        public void ShareAccountDataOfTheDraviDexEditionKeepsTheAccountsWithABalanceLeft()
        {
            Sql("jobs102", "create table RalmevelVip_Business(Business_ID int, Business_Num nvarchar(50), Business_Name nvarchar(50), [Date] datetime, Balance float, Business_NO nvarchar(50), Business_ShareNO nvarchar(50))");
            Sql("jobs102", "create table RalmevelVip_Business_DTl(BeMadeBillID int, TQty float, TMoney float, PaidMoney float)");
            Sql("jobs102", "insert into RalmevelVip_Business values(1, 'T1', 'Shop A', '2026-03-01', 5, 'D1', 'S1'), (2, 'T2', 'Shop B', '2026-03-02', 0, 'D2', 'S2')");
            Sql("jobs102", "insert into RalmevelVip_Business_DTl values(1, 2, 10, 5), (2, 1, 8, 8)");

            int total = 0;
            System.Data.DataTable sums = new System.Data.DataTable();
            var rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40")
                .GetShareAccountData("", "", "", "", "", "66558", ref total, ref sums, 1, 10, "jobs102").Rows;
            Assert.Equal(1, total);
            Assert.Equal(new[] { "T1" }, rows.Cast<System.Data.DataRow>().Select(r => (string)r["TradeNo"]));
            Assert.Equal(5m, Convert.ToDecimal(sums.Rows[0]["Balance"]));
        }

        // W11 (DraviDexV40 edition, WLTManageController.GetPtypeByPtypeID): the suppliers (pprop 2) whose ptype holds one of the asked item codes.
        [Fact]
        public void PtypeByPtypeIDOfTheDraviDexEditionFindsTheSuppliersOfTheAskedItems()
        {
            Sql("jobs103", "create table person(ptype nvarchar(50), pprop nvarchar(10))");
            Sql("jobs103", "create table ptypesuppler(listid int, ptype nvarchar(50))");
            Sql("jobs103", "create table ptypesuppleratio(listid int, pkind nvarchar(50), dataareanum1 float, dataareanum2 float, dataareanum3 float, dataareanum4 float, dataareanum5 float,"
                + " dataareanum6 float, dataareanum7 float, dataareanum8 float, dataareanum9 float, dataareanum10 float)");
            Sql("jobs103", "insert into person values('A01|Shirt', '2'), ('B02|Hat', '2'), ('A01|Shirt', '1')");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("DraviDexV40").GetPtypeByPtypeID("A01|0,C03|1", "jobs103");
            Assert.Equal(1, rows.Rows.Count);
        }

        // W36 (A8 edition, CommonSelectorController.GetcustomerSelect): the customer lookup pages the last-level customers of class 0103, of a parent or matching the search, and counts them.
        [Fact]
        public void CustomerLookupOfTheA8EditionPagesAndCountsTheLastLevelCustomersOfTheClass()
        {
            DbHelperSQLite.ExecuteSql("jobs111", "CREATE TABLE BASE_SALESCUSTOMER (BSCM_ID INTEGER, BSCM_CODE TEXT, BSCM_NAME TEXT, BSCM_ALLNAME TEXT, BSCM_ISLASTLEV TEXT, BSCM_CLASSID TEXT, BSCM_PARENTID TEXT, BSCM_STATE TEXT, CUID TEXT, COM_CODE TEXT)");
            DbHelperSQLite.ExecuteSql("jobs111", "INSERT INTO BASE_SALESCUSTOMER (BSCM_ID, BSCM_CODE, BSCM_ISLASTLEV, BSCM_CLASSID, BSCM_PARENTID, BSCM_STATE) VALUES "
                + "(7, 'C1', '1', '0103', 'P1', '1'), (8, 'C2', '1', '0103', 'P2', '1'), (9, 'X5', '1', '0103', 'P1', '0'), (10, 'C3', '0', '0103', 'P1', '1'), (11, 'C4', '1', '0200', 'P1', '1')");

            DBUtility.WEBEditionName.BaseWEBEditionName edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3");
            Func<string, string, int, string> page = (search, parid, skip) => string.Join(",", edition.GetcustomerSelect("TEST", search, 2, skip, parid, "jobs111")
                .Rows.Cast<System.Data.DataRow>().Select(r => r["BSCM_CODE"]));
            Assert.Equal("C1,C2", page("", "", 0));
            Assert.Equal("X5", page("", "", 2));
            Assert.Equal("C1,X5", page("", "P1", 0));
            Assert.Equal("C1,C2", page("C", "", 0));
            Assert.Equal(2, edition.GetcustomerSelect("TEST", "C", "", "jobs111"));
            Assert.Equal(2, edition.GetBackcustomerSelect("0103", "jobs111"));
        }

        // W26 (A8 edition, ShopController.GetBelratorWorkBenchUnfinishedBody): the unchecked stock-count lines of both sheet tables are paged together, a page holding at most its size, with the count of all.
        [Fact]
        public void WorkBenchUnfinishedLinesOfTheA8EditionArePagedAcrossBothSheetTables()
        {
            Sql("jobs112", "create table sheet(sheetid int, btypeid nvarchar(50), billtype nvarchar(10), remark nvarchar(50), isauditing int, date datetime, MngCode nvarchar(50), SendCode nvarchar(50), billno nvarchar(50));"
                + " create table treasurysheet(sheetid int, btypeid nvarchar(50), billtype nvarchar(10), remark nvarchar(50), isauditing int, date datetime, MngCode nvarchar(50), SendCode nvarchar(50), billno nvarchar(50))");
            Sql("jobs112", "create table Sheetbody(id int, SheetId int, pcode nvarchar(50), pname nvarchar(50), szsdg nvarchar(50), producea nvarchar(50));"
                + " create table treasurysheetbody(id int, SheetId int, pcode nvarchar(50), pname nvarchar(50), szsdg nvarchar(50), producea nvarchar(50)); create table mantissa(btypeid nvarchar(50), FTypeName nvarchar(50))");
            Sql("jobs112", "insert into sheet values(1, 'B1', '91', 'r', 0, '2026-03-02', 'M', 'S', 'N1'); insert into treasurysheet values(2, 'B2', '91', 'r', 0, '2026-03-03', 'M', 'S', 'N2')");
            Sql("jobs112", "insert into Sheetbody values(1, 1, 'A', 'a', '1', 'p'), (2, 1, 'B', 'b', '2', 'p'); insert into treasurysheetbody values(3, 2, 'C', 'c', '3', 'p'), (4, 2, 'D', 'd', '4', 'p')");

            int count = 0;
            Func<int, string[]> page = number => DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3")
                .GetBelratorWorkBenchUnfinishedBody(new Model.Web_Query.WorkBenchUnfinishedBody(), ref count, number, 2, "jobs112")
                .Rows.Cast<System.Data.DataRow>().Select(r => (string)r["ptypename"]).ToArray();
            string[] first = page(1), second = page(2);
            Assert.Equal(2, first.Length);
            Assert.Equal(2, second.Length);
            Assert.Equal(new[] { "A,a", "B,b", "C,c", "D,d" }, first.Concat(second).OrderBy(x => x));
            Assert.Equal(4, count);
        }

        // W15 (A8 edition, ShopController.GetNewCallPlanningList): a shared plan's customers are numbered into the plan in their order, and the plan's day gives its employee and date.
        [Fact]
        public void NewCallPlanningListNumbersTheCustomersOfASharedPlan()
        {
            Sql("jobs121", "create table vw_GetCall(Billid nvarchar(50), Code nvarchar(50), Name nvarchar(50), Sort int, bz nvarchar(50), EmpShare bit)");
            Sql("jobs121", "create table xxxZB8(SortBy int, billid nvarchar(50), customer nvarchar(100)); create table xxxDay8(Billid nvarchar(50), EmpID nvarchar(50), thedate nvarchar(20))");
            Sql("jobs121", "insert into vw_GetCall values('P1', 'C1', 'Ann', 1, '', 1), ('P1', 'C2', 'Bo', 2, '', 1), ('P2', 'C3', 'Cy', 1, '', 1); insert into xxxDay8 values('P1', 'E1', '2026-03-05')");

            string etypeid = "", date = "";
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3").GetNewCallPlanningList("P1", ref etypeid, ref date, "jobs121");
            Assert.Equal(new[] { "1:C1,Ann", "2:C2,Bo" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["SortBy"] + ":" + r["customer"]).OrderBy(x => x));
            Assert.Equal("E1:2026-03-05", etypeid + ":" + date);
        }

        // W23 (ERPA8Top_98_3 edition, ShopController.IntoHttpBill): a return-bill request finds the customer's allotments of the user type in the period.
        [Fact]
        public void IntoHttpBillOfTheERPA8EditionFindsTheCustomersAllotmentsInThePeriod()
        {
            Sql("jobs131", "create table HS_CO_ALLOT(LsNum nvarchar(50), FowID int, HierarchyID int, ORI_PARENT_ID_2 int, HANDLE int, OP_GUID nvarchar(50), ALLOT_DATE datetime, SPEC_ID_2 nvarchar(50))");
            Sql("jobs131", "create table StockBillImage(IDS nvarchar(50)); create table WEB_WORK_FLOW(FowID int, HierarchyID int, param1 nvarchar(100))");
            Sql("jobs131", "create table WEBEdition(CustomerCode nvarchar(50), EmployeeCode int, OrderAttchPath nvarchar(100), IsAllowRead nvarchar(1)); create table CD_WAREHOUSE(ID int, SH_NONE9 nvarchar(50))");
            Sql("jobs131", "create table RTDataRight(lID int, fID int, BillType int, RelType int); create table rtEmployee(ID int, ParentCode int)");
            Sql("jobs131", "insert into HS_CO_ALLOT values('L1', 1, 1, 5, 9, 'U1', '2026-03-10', 'W1'); insert into WEB_WORK_FLOW values(1, 1, 'a,b')");
            Sql("jobs131", "insert into WEBEdition values('C5', 70, 'p', '1'); insert into CD_WAREHOUSE values(5, 'C5'); insert into RTDataRight values(3, 9, 1370, 0); insert into rtEmployee values(70, 3)");

            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3");
            Assert.True(edition.IntoHttpBill("2026-03-01", "2026-03-31", "W1", "B1", "jobs131", "U1"));
            Assert.False(edition.IntoHttpBill("2026-04-01", "2026-04-30", "W1", "B1", "jobs131", "U1"));
        }

        // W33 (ERPA8Top_98_3 edition, WltZenmefenWebController.GetZENMEFENUser): without a person filter, one page of the customers with the count of all.
        [Fact]
        public void ZenmefenUserListOfTheERPA8EditionWithoutAPersonListsTheCustomers()
        {
            Sql("jobs133", "create table Bw_BaseType(BTypeID nvarchar(50), BTypeMCode nvarchar(50), FullName nvarchar(50), Address nvarchar(50), MNemoCode nvarchar(50), Mobile nvarchar(50), CpTypeID nvarchar(50),"
                + " BlowOutKind int, BlowOutName nvarchar(50), BlowOutMobile nvarchar(50), BlowOutAddress nvarchar(50), BlowOutPerson nvarchar(50), WebOrder int, Area nvarchar(50), InnerBalance decimal(18,2),"
                + " WebCreateTime datetime, Status int, ETypeID nvarchar(50))");
            Sql("jobs133", "create table Bw_CpType(CpTypeID nvarchar(50), FullName nvarchar(50))");
            Sql("jobs133", "insert into Bw_BaseType(BTypeID, BTypeMCode, FullName, WebOrder, InnerBalance) values('B1', '01001', 'Shop A', 1, 0), ('B2', '01002', 'Shop B', 2, 5), ('B0', '00001', 'Head', 0, 0)");

            int total = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3").GetZENMEFENUser("", "", "", null, ref total, 1, 10, "jobs133");
            Assert.Equal(2, total);
            Assert.Equal(new[] { "B2", "B1" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["BTypeID"]));
        }

        // PhotoSummaryController.GetPhotoSummaryDataList and GetPhotoDataList (ERPA8Top_98_3 edition): the photos counted are those dated between the begin and end dates sent.
        [Fact]
        public void PhotoSummaryOfTheERPA8EditionCountsThePhotosBetweenTheDates()
        {
            Sql("jobs600", "create table SignInOut(ID int, btypeID nvarchar(50), UserID nvarchar(50), BillDate datetime); create table Photo(ID int, btypeID nvarchar(50), UserID nvarchar(50), BillDate datetime)");
            Sql("jobs600", "create table Stock(btypeID nvarchar(50), imgType nvarchar(50))");
            Sql("jobs600", "insert into SignInOut values(1, 'B1', 'U1', '2024-04-20'), (2, 'B1', 'U1', '2024-05-10'), (3, 'B1', 'U1', '2024-06-02'); insert into Photo values(1, 'B1', 'U1', '2024-05-10')");

            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPA8Top_98_3");
            int summary = -1, photos = -1;
            // The pages' own SQL needs the paging text of PagingDataWEBEditionName_A8 and the photo type numbers of EnumWEBEditionName, which are not in the repository: only the counts are read.
            try { edition.GetPhotoSummaryDataList("SIGN", "2024-05-01", "2024-05-31", "", "", "", 1, 10, ref summary, "jobs600"); } catch (System.Data.SqlClient.SqlException) { }
            try { edition.GetPhotoDataList("", "2024-05-01", "2024-05-31", "", "", "", 1, 10, ref photos, "jobs600"); } catch (System.Data.SqlClient.SqlException) { }
            Assert.Equal(1, summary);
            Assert.Equal(1, photos);
        }

        // W22 (ERPV3DravoZo_98_3 edition, DataQueryController.GetAccountList): the account list keeps the order partners of every partner with receipts, not of the first one only.
        [Fact]
        public void AccountListOfTheERPV3EditionKeepsEveryPartnerWithReceipts()
        {
            Sql("jobs143", "create table res_orderbill(billunid nvarchar(50), bizpartner nvarchar(50), billdate datetime)");
            Sql("jobs143", "create table ban_finereceivebill(billbaseunid nvarchar(50), bizpartner nvarchar(50), writeoffamt decimal(18,2), billdate datetime)");
            Sql("jobs143", "insert into res_orderbill values('U1', 'Partner A1', '2026-03-01'), ('U2', 'Partner B1', '2026-03-01'), ('U3', 'Partner C1', '2026-03-01')");
            Sql("jobs143", "insert into ban_finereceivebill values('U1', 'Partner A1', 10, '2026-03-02'), ('U2', 'Partner B1', 5, '2026-03-02')");

            var rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").GetAccountList("1=1", "", "", "jobs143").Rows;
            Assert.Equal(new[] { "Partner A1", "Partner B1" }, rows.Cast<System.Data.DataRow>().Select(r => (string)r["bizpartner"]).OrderBy(p => p));
        }

        // ERPV3DravoZo_98_3 edition, GetUserConfigurationByHtml: the configuration of the name asked, a text name.
        [Fact]
        public void UserConfigurationByHtmlOfTheERPV3EditionFindsTheNamedConfiguration()
        {
            Sql("jobs601", "create table Base_UserConfiguration(Erp_ConfigurationName nvarchar(50), Erp_Value nvarchar(50), Erp_RowExists int)");
            Sql("jobs601", "insert into Base_UserConfiguration values('PrintSetting', 'A4', 1), ('PrintSetting', 'A5', 0), ('Other', 'x', 1)");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").GetUserConfigurationByHtml("jobs601", "PrintSetting");
            Assert.Equal(new[] { "A4" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Erp_Value"]));
        }

        // W17 (ERPV3DravoZo_98_3 edition, DataQueryController.GetCustomerInfoWithMap): the selected customer is found by its id.
        [Fact]
        public void BTypeByUserSelectOfTheERPV3EditionFindsTheSelectedCustomer()
        {
            Sql("jobs151", "drop table Btype");
            Sql("jobs151", "create table Btype(BTypeId nvarchar(50), SortName nvarchar(50), BTypeCode nvarchar(50), ClientTel nvarchar(50), ClientContact nvarchar(50), Class nvarchar(50), Remark nvarchar(50),"
                + " OtherTel nvarchar(50), OtherContact nvarchar(50), Address nvarchar(50), SPID int, CountryID int, Active int, ExpiredDate datetime)");
            Sql("jobs151", "insert into Btype(BTypeId, SortName, BTypeCode) values('B1', 'Shop A', 'C1'), ('B2', 'Shop B', 'C2')");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").GetBTypeByUserSelect("B1", "jobs151");
            Assert.Equal(new[] { "Shop A:C1" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["SortName"] + ":" + r["BTypeCode"]));
        }

        // W17 (ERPV3DravoZo_98_3 edition, DataQueryController.ShowCusAttendanceList): with only a start date, the field visits from that date on, newest first, without deleted ones, and their count.
        [Fact]
        public void CusAttendanceListWithOnlyAStartDateListsTheVisitsFromThatDate()
        {
            Sql("jobs153", "create table ICO_HYQD_M(ID int, RZ_FSSJ datetime, RZ_WKNR nvarchar(50), RZ_TKCS nvarchar(50), RZ_btypeid nvarchar(50), ABC nvarchar(50), RZ_FXGL nvarchar(50), RZ_hyzt nvarchar(50),"
                + " RZ_CJ nvarchar(50), RZ_CHK nvarchar(50), GPS_PL_ID nvarchar(50), RZ_FSZ nvarchar(50), Deleted int)");
            Sql("jobs153", "insert into ICO_HYQD_M(ID, RZ_FSSJ, Deleted) values(1, '2026-03-01', 0), (2, '2026-03-05', 0), (3, '2026-03-06', 1), (4, '2026-03-08', 0)");

            int count = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").ShowCusAttendanceList("2026-03-04", "", "", "", 10, 0, ref count, "jobs153");
            Assert.Equal(new[] { "4", "2" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["ID"].ToString()));
            Assert.Equal(2, count);
        }

        // W11 (ERPV3DravoZo_98_3 edition, WLTManageController.GetPromoRule): the promotion rules come a page at a time after the rows skipped, newest first, with the count of all.
        [Fact]
        public void PromoRuleListOfTheERPV3EditionPagesTheRules()
        {
            Sql("jobs200", "create table PromoBtype(id int, ptypeid int, Name nvarchar(50))");
            Sql("jobs200", "insert into PromoBtype values(1, 0, 'A'), (2, 1, 'B'), (3, 0, 'C')");

            int counts = 0;
            Func<int, string> page = skip => string.Join(",", DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3")
                .GetPromoRule("", "", "", "", "", "", 2, skip, ref counts, "jobs200").Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
            Assert.Equal("C,B", page(0));
            Assert.Equal("A", page(2));
            Assert.Equal(3, counts);
        }

        // W20 (ERPV3DravoZo_98_3 edition, DataQueryController.GetContent): the stock in other warehouses is the stock of the row's product.
        [Fact]
        public void ContentListOfTheERPV3EditionSumsTheStockOfTheRowsProduct()
        {
            Sql("jobs201", "create table BOfferDiscountStatic(MainID int, BusiID int, FType int, Users nvarchar(50), DDate datetime, BTypeId int, PTypeId int, BtypeName nvarchar(50), Mobile nvarchar(50),"
                + " SalesName nvarchar(50), BillNumber nvarchar(50), PTypeName nvarchar(50), Brand nvarchar(50), StockQty float, WLNumber nvarchar(50), unit nvarchar(10), PriceUnit float, Qty float, Price float,"
                + " STOCKAMOUNT float, OrderQty float, CheckBuyAmount float, FQty float, NeedQty float, fPurQty float, BillFlag int, IsArr int, ArrFinished int, Scraped int, Stopped int, RStopCode int,"
                + " MailRStop int, FormID int)");
            Sql("jobs201", "create table ProductQty(PTypeID int, STOCKQTY float); create table P_UploadFile(FCODE int, BillTypeID int)");
            Sql("jobs201", "create table BPTypeGroupLink(PTypeId int, PGroupId int); create table BPTypeGroup(innerid int, name nvarchar(50))");
            Sql("jobs201", "insert into BOfferDiscountStatic(MainID, DDate, PTypeId, BillNumber, BillFlag, Qty, OrderQty, PriceUnit, MailRStop, RStopCode, FormID) values(10, '2026-03-01', 5, 'N1', 1, 1, 1, 1, 0, 0, 8100)");
            Sql("jobs201", "insert into ProductQty values(5, 3), (5, 4), (10, 100)");

            int count = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").GetContent("", "", "", 10, 1, ref count, "jobs201");
            Assert.Equal(1, count);
            Assert.Equal(new[] { 7m }, rows.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r["fromOthers"])));
        }

        // W19 (ERPV3DravoZo_98_3 edition, DataQueryController.UpdataTypeName): an image type name is found taken or free, a free one without an error.
        [Fact]
        public void ImageTypeNameCheckOfTheERPV3EditionTellsATakenNameFromAFreeOne()
        {
            Sql("jobs202", "create table s_basephoto(Id int, PhotoName nvarchar(50))");
            Sql("jobs202", "insert into s_basephoto values(1, 'Shelf')");

            DBUtility.WEBEditionName.BaseWEBEditionName edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3");
            Assert.True(edition.IsImgType("Shelf", "jobs202"));
            Assert.False(edition.IsImgType("Door", "jobs202"));
        }

        // W11 (ERPV3DravoZo_98_3 edition, WLTManageController.GetPromoGive): the next-purchase gift promotions come a page at a time, ordered by start date, with the count of all.
        [Fact]
        public void PromoGiveOfTheERPV3EditionPagesTheGiftPromotions()
        {
            Sql("jobs220", "create table tsPromoBill(PromoBillNID nvarchar(50), PromoBillNumberID nvarchar(50), PromoRequestTypeUUID nvarchar(50), PromoRequestDateStart datetime, PromoRequestDateEnd datetime, PromoCategory nvarchar(10), PromoName nvarchar(50))");
            Sql("jobs220", "create table tsPromoBillBusiness(PromoBillNID nvarchar(50), PromoID nvarchar(50), ExeState int); create table tsPromoBillReceiveNum(PromoBillNID nvarchar(50), StateFlag int)");
            Sql("jobs220", "create table assPromoBusinessForIT(PromoBillNumberID nvarchar(50), PromoRequestTypeUUID nvarchar(50)); create table tcPromoTypeProp(PromoRequestTypeUUID nvarchar(50), PromoTypeID nvarchar(50), PromoType int)");
            Sql("jobs220", "create table assPromoITForRuleSaleForIT(PromoRequestTypeUUID nvarchar(50), SaleItemID nvarchar(50), SaleItemNID nvarchar(50), SumPromoSaleQty int, SumPromoMoney decimal(18,2), PromoDiscount decimal(18,2), Remark nvarchar(50), PGiveQty int)");
            Sql("jobs220", "create table tsItem(ItemNID nvarchar(50), ItemNo nvarchar(50), ItemFullName nvarchar(50), ItemClassID nvarchar(50))");
            Sql("jobs220", "insert into tsPromoBill values('N1', 'B1', 'U1', '2026-03-01', '2026-04-01', '2', 'A'), ('N2', 'B2', 'U2', '2026-03-02', '2026-04-01', '2', 'B'), ('N3', 'B3', 'U3', '2026-03-03', '2026-04-01', '2', 'C')");
            Sql("jobs220", "insert into tsPromoBillBusiness values('N1', 'P1', 3), ('N2', 'P2', 3), ('N3', 'P3', 3); insert into tsPromoBillReceiveNum values('N1', 1), ('N2', 1), ('N3', 1)");
            Sql("jobs220", "insert into assPromoBusinessForIT values('B1', 'U1'), ('B2', 'U2'), ('B3', 'U3'); insert into tcPromoTypeProp values('U1', 'T1', 7), ('U2', 'T2', 7), ('U3', 'T3', 7)");
            Sql("jobs220", "insert into assPromoITForRuleSaleForIT values('U1', 'S1', 'I1', 1, 1, 0, '', 1), ('U2', 'S2', 'I2', 1, 1, 0, '', 1), ('U3', 'S3', 'I3', 1, 1, 0, '', 1)");
            Sql("jobs220", "insert into tsItem values('I1', 'X1', 'Item 1', '0201'), ('I2', 'X2', 'Item 2', '0201'), ('I3', 'X3', 'Item 3', '0201')");

            int counts = 0;
            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3");
            Func<int, string> page = number => string.Join(",", edition.GetPromoGive("", "", "", "", "", "", "", 2, number, ref counts, "jobs220")
                .Rows.Cast<System.Data.DataRow>().Select(r => r["PromoID"]));
            Assert.Equal("P1,P2", page(1));
            Assert.Equal("P3", page(2));
            Assert.Equal(3, counts);
        }

        // W31 (ERPV3DravoZo_98_3 edition, WLTManageController.GetShareAccountData): the totals count a paid shared bill once, whatever its number of detail lines.
        [Fact]
        public void ShareAccountTotalsOfTheERPV3EditionCountEachPaidBillOnce()
        {
            Sql("jobs221", "create table T_Stock_FeeBill(BillID nvarchar(50), BillCode nvarchar(50), SumMoney decimal(18,2), OpenBalance decimal(18,2), State int, Type int, PayStatus nvarchar(10), BtypeID nvarchar(50),"
                + " EmployeeID nvarchar(50), ManagerID nvarchar(50), BusinessID nvarchar(50), Date datetime, ShareAccountNo nvarchar(50), Remark nvarchar(50), OuterContactMan nvarchar(50), OuterContactTel nvarchar(50),"
                + " Maker nvarchar(50), DispatchAddr nvarchar(50), StartDate datetime, EndDate datetime, WeixinDateTime datetime, WxOrderNo nvarchar(50), WxTradeNo nvarchar(50))");
            Sql("jobs221", "create table T_Stock_FeeBillDetail(BillID nvarchar(50), SrcBillCode nvarchar(50), Money decimal(18,2)); create table T_DataList_BaseInfo(TypeID nvarchar(50), Type nvarchar(50), Addr nvarchar(50), Tel nvarchar(50), ContacterName nvarchar(50))");
            Sql("jobs221", "create table T_DataList_Employees(TypeID nvarchar(50), Type nvarchar(50)); create table T_DataList_Manager(TypeID nvarchar(50))");
            Sql("jobs221", "insert into T_Stock_FeeBill(BillID, BillCode, SumMoney, OpenBalance, State, Type, PayStatus, BtypeID, Date) values('F1', 'FY1', 100, 10, 1, 3, '已支付', 'C1', '2026-03-01')");
            Sql("jobs221", "insert into T_Stock_FeeBillDetail values('F1', 'S1', 30), ('F1', 'S2', 20); insert into T_DataList_BaseInfo(TypeID, Type) values('C1', 'Shop A')");

            int total = 0;
            System.Data.DataTable sums = new System.Data.DataTable();
            DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("ERPV3DravoZo_98_3").GetShareAccountData("", "", "", "", "", "", ref total, ref sums, 1, 10, "jobs221");
            System.Data.DataRow sum = sums.Rows[0];
            Assert.Equal("100:10:50:50", string.Join(":", new[] { "SumMoney", "OpenBalance", "Money", "NoPayMoney" }.Select(c => Convert.ToDecimal(sum[c]).ToString("0"))));
        }

        // W35 (IxreDex_12_0 edition, SelectController.BelratorPtypeSelect): the vouchers dated in the period, and their count, come back from the batch.
        [Fact]
        public void BelratorPtypeTableOfTheIxreDexEditionListsTheVouchersOfThePeriod()
        {
            Sql("jobs240", "create table v_bank_vouchour(bench nvarchar(50), vchcode int, bdate datetime, mtype nvarchar(50), blank nvarchar(50), xskh decimal(18,2), yshk decimal(18,2), charge decimal(18,2),"
                + " eid nvarchar(50), parsercode nvarchar(50), explanation nvarchar(50))");
            Sql("jobs240", "insert into v_bank_vouchour(vchcode, bdate, xskh, yshk, eid, parsercode) values(1, '2026-03-02', 10, 0, 'E1', 'P1'), (2, '2026-03-05', 0, 4, 'E2', 'P2'), (3, '2026-04-01', 1, 0, 'E1', 'P1')");

            int count = 0;
            var model = new Model.Web_Query.BelratorSelector { StartDate = new DateTime(2026, 3, 1), EndDate = new DateTime(2026, 3, 31) };
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0").GetBelratorPtypeTable(model, ref count, "jobs240");
            Assert.Equal(new[] { 1, 2 }, rows.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["vchcode"])).OrderBy(v => v));
            Assert.Equal(2, count);
        }

        // W21 (IxreDex_12_0 edition, DataQueryController.GetExchangePrizeReport): the gifts given back come a page at a time with the count of all, and the summary adds them up by gift.
        [Fact]
        public void ExchangePrizeReportOfTheIxreDexEditionPagesAndSumsTheGiftsGivenBack()
        {
            Sql("jobs241", "create table GiftGiveBack(ID int, PTypeno nvarchar(50), Num int, salenum int, check1 int, Flag int, [Date] datetime, Promotion nvarchar(50))");
            Sql("jobs241", "create table ptype(sortcode nvarchar(50), PTypename nvarchar(50), CashGift decimal(18,2)); create table stock(id int)");
            Sql("jobs241", "insert into GiftGiveBack values(1, 'G1', 2, 5, 0, 0, '2026-03-01', ''), (2, 'G1', 3, 5, 0, 0, '2026-03-02', ''), (3, 'G2', 1, 6, 0, 0, '2026-03-03', ''), (4, 'G2', 9, 6, 0, 1, '2026-03-04', '')");
            Sql("jobs241", "insert into ptype values('G1', 'Cup', 2), ('G2', 'Pen', 1)");

            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0");
            var query = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
            int count = 0;
            Func<int, string> page = number => string.Join(",", edition.GetExchangePrizeReport(query, 2, number, ref count, "jobs241").Rows.Cast<System.Data.DataRow>().Select(r => r["ID"]));
            Assert.Equal("1,2", page(1));
            Assert.Equal("3", page(2));
            Assert.Equal(3, count);
            Assert.Equal(new[] { "G1:5", "G2:1" }, edition.GetExchangePrizeReportSummary(query, "jobs241").Rows.Cast<System.Data.DataRow>().Select(r => r["PTypeno"] + ":" + r["GNum"]).OrderBy(x => x));
        }

        // W25 (IxreDex_12_0 edition, ShopController.GetMemoList): the memos a page at a time from page 1, newest first, with the count of all.
        [Fact]
        public void MemoListOfTheIxreDexEditionPagesTheMemosFromPageOne()
        {
            Sql("jobs242", "create table T_MemoRecord(recordId int, memoDate nvarchar(20), memoAssigner nvarchar(50), memoState nvarchar(1), memoInitiator nvarchar(50), memoTypeName nvarchar(50), customerId nvarchar(50), userid nvarchar(50), fullname nvarchar(50))");
            Sql("jobs242", "insert into T_MemoRecord(recordId, memoDate, memoState) values(1, '2026-03-01', 'N'), (2, '2026-03-02', 'N'), (3, '2026-03-03', 'Y')");

            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0");
            int count = 0;
            Func<int, string> page = number => string.Join(",", edition.GetMemoList(number, 2, ref count, "", "", "", "", "", "", "jobs242").Rows.Cast<System.Data.DataRow>().Select(r => r["recordId"]));
            Assert.Equal("3,2", page(1));
            Assert.Equal("1", page(2));
            Assert.Equal(3, count);
        }

        // W25 (IxreDex_12_0 edition, ShopController.GetScheduleList): with only a begin date, the user's schedule entries from that date on, and their count.
        [Fact]
        public void ScheduleListOfTheIxreDexEditionWithOnlyABeginDateListsTheEntriesFromThatDate()
        {
            Sql("jobs243", "create table T_MemoRecord(recordId int, memoDate nvarchar(20), memoTypeName nvarchar(50), userid nvarchar(50), fullname nvarchar(50))");
            Sql("jobs243", "insert into T_MemoRecord values(1, '2026-03-01', '[日程安排]', 'U1', 'Ann'), (2, '2026-03-05', '[日程安排]', 'U1', 'Ann'), (3, '2026-03-06', '[拜访记录]', 'U1', 'Ann'), (4, '2026-03-08', '[日程安排]', 'U2', 'Bo')");

            int count = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0").GetScheduleList(0, 10, ref count, "2026-03-04", "", "U1", "", "jobs243");
            Assert.Equal(new[] { "2" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["recordId"].ToString()));
            Assert.Equal(1, count);
        }

        // W7 (IxreDex_12_0 edition, DataQueryController.GetAttendanceList): without a list type, the sign-ins of the customer named in the search, newest first, with their count.
        [Fact]
        public void AttendanceListOfTheIxreDexEditionFindsTheSignInsOfTheNamedCustomer()
        {
            Sql("jobs260", "create table MICHECKIN(CHECKINGID int, USERID nvarchar(50), CHECKINGNUM nvarchar(50), DDATE datetime, RDATE datetime, KETIME int, OFFTIME int, REASON nvarchar(50), BFROM nvarchar(10))");
            Sql("jobs260", "create table CUUSER(USERID nvarchar(50), USERNAME nvarchar(50)); create table TMELOGIN(LOGINID nvarchar(50), CLIENTID nvarchar(50));"
                + " create table TMECLIENT(CLIENTID nvarchar(50), IDENTIFICATION nvarchar(50)); create table TMECLIENTCONTACTS(IDENTIFICATION nvarchar(50), CLIENTNAME nvarchar(50))");
            Sql("jobs260", "insert into MICHECKIN(CHECKINGID, USERID) values(1, 'U1'), (2, 'U2'), (3, 'U1'); insert into CUUSER values('U1', 'Ann'), ('U2', 'Bo');"
                + " insert into TMELOGIN values('U1', 'C1'), ('U2', 'C2'); insert into TMECLIENT values('C1', 'I1'), ('C2', 'I2'); insert into TMECLIENTCONTACTS values('I1', 'Shop A'), ('I2', 'Shop B')");

            int count = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0").GetAttendanceList("", "", "", "", "", 10, 1, ref count, "Shop A", "jobs260");
            Assert.Equal(new[] { "3", "1" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["CHECKINGID"].ToString()));
            Assert.Equal(2, count);
        }

        // W33 (IxreDex_12_0 edition, WltZenmefenWebController.GetLoginData): the users not deleted, a page at a time in UserCode order, with the count of all.
        [Fact]
        public void LoginDataOfTheIxreDexEditionPagesTheUsersByCode()
        {
            Sql("jobs280", "create table Login(UserCode nvarchar(50), fullname nvarchar(50), loginDepartment nvarchar(50), sex nvarchar(10), phone nvarchar(50), UserType nvarchar(10), IsDelete nvarchar(1))");
            Sql("jobs280", "create table logindetail(UserCode nvarchar(50), DepartmentName nvarchar(50)); create table logindepartment(LoginDeP nvarchar(50))");
            Sql("jobs280", "insert into Login(UserCode, fullname, IsDelete) values('U3', 'Cy', ''), ('U1', 'Ann', ''), ('U2', 'Bo', '1'), ('U4', 'Di', null); insert into logindetail values('U1', 'Sales')");

            int total = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0").GetLoginData("", 2, 2, ref total, "jobs280");
            Assert.Equal(new[] { "U4" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["UserCode"]));
            Assert.Equal(3, total);
        }

        // W17 (WebEditionDataAccess edition, DataQueryController.GetCustomer): the customers of the chosen groups a page at a time after the rows skipped, highest group id first, with the count of all.
        [Fact]
        public void CustomerListOfTheWebEditionPagesTheCustomersOfTheGroups()
        {
            Sql("jobs320", "create table CMCustomer(ID int, name nvarchar(50), Customercode nvarchar(50), sex nvarchar(10), telephone nvarchar(50), mobile nvarchar(50), email nvarchar(50), fax nvarchar(50), log nvarchar(50),"
                + " address nvarchar(50), dob datetime, Postcode nvarchar(10), rdate datetime, uid nvarchar(50), idcard nvarchar(50), Nationality nvarchar(50), Nation nvarchar(50), Salutation nvarchar(50), Tyalling nvarchar(50),"
                + " Nature nvarchar(50), Educated nvarchar(50), Calling nvarchar(50), Marriage nvarchar(50), Hobby nvarchar(50), HomPage nvarchar(50), Company nvarchar(50), Branch nvarchar(50), PYShort nvarchar(50),"
                + " cgid int, CITypeID int, Customername nvarchar(50))");
            Sql("jobs320", "create table cusg(id int, parid int); create table CMIndustryType(CITypeID int, CIName nvarchar(50), Customername nvarchar(50));"
                + " create table CMCustomerGroupList(CustomerGroupId int, CustomerGroupName nvarchar(50), CustomerName nvarchar(50))");
            Sql("jobs320", "insert into cusg values(1, 5), (2, 5), (3, 6), (4, 5); insert into CMCustomer(ID, name, cgid) values(1, 'A', 1), (2, 'B', 2), (3, 'C', 3), (4, 'D', 4)");

            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("WebEditionDataAccess");
            Func<int, string> page = skip => string.Join(",", edition.GetCustomer("", 2, skip, "5", "jobs320").Rows.Cast<System.Data.DataRow>().Select(r => r["name"]));
            Assert.Equal("D,B", page(0));
            Assert.Equal("A", page(2));
            Assert.Equal(3, edition.GetCustomerCount("", "5", "jobs320"));
        }

        // W28 (WebEditionDataAccess edition, WltDispatchController.GetDetailDispatchPtypeList): without dates or employee, the products of the dispatch bills, summed per bill and product, with the count of those rows.
        [Fact]
        public void DispatchProductListOfTheWebEditionWithoutFiltersSumsTheProductsOfTheDispatchBills()
        {
            Sql("jobs321", "create table billmain(ID int, BillDate datetime, BillNumber nvarchar(50), EmployeeName nvarchar(50), BillStatus nvarchar(10), BillType nvarchar(50));"
                + " create table billdetail(HeadID int, PType_ID nvarchar(50), RateBatch nvarchar(50), Qty float, TotalAmount float); create table productinfo(PTypeID nvarchar(50), PTypeName nvarchar(50))");
            Sql("jobs321", "insert into billmain values(1, '2026-03-01', 'B1', 'Ann', '1', 'SendHead'), (2, '2026-03-02', 'B2', 'Ann', '2', 'SendHead'), (3, '2026-03-03', 'B3', 'Bo', '1', 'Other');"
                + " insert into billdetail values(1, 'P1', '', 2, 20), (1, 'P1', '', 3, 30), (1, 'P2', '', 1, 5), (3, 'P1', '', 9, 90); insert into productinfo values('P1', 'Cup'), ('P2', 'Pen')");

            int total = 0;
            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("WebEditionDataAccess").GetDetailDispatchPtypeList("", "", "", "", "", ref total, 1, 10, "jobs321");
            Assert.Equal(new[] { "B1:P1:5", "B1:P2:1", "B2::" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["BillNumber"] + ":" + r["PType_ID"] + ":" + r["QTY"]));
            Assert.Equal(3, total);
        }

        // W28 (WebEditionDataAccess edition, WltDispatchController.GetBelratorCarLoadBillBody): the unpaid checked bills of the id list, each id a parameter.
        [Fact]
        public void CarLoadBillBodyOfTheWebEditionReadsTheBillsOfTheIdList()
        {
            Sql("jobs640", "create table REG_Reconciliation(v_id int, v_type int, vend_code nvarchar(50), vend_full_name nvarchar(50), v_paystatus int, v_checkstatus int);"
                + " create table REG_ReconciliationDetail(v_id int, soorderid nvarchar(50), v_num nvarchar(50), detailid nvarchar(50), v_type int, stockid nvarchar(50), stock_num float, v_money float);"
                + " create table REG_ReconciliationDetailBeginning(v_id int, soorderid nvarchar(50), v_num nvarchar(50), detailid nvarchar(50), v_type int, stockid nvarchar(50), stock_num float, v_money float)");
            Sql("jobs640", "create table CRM_SaleOrderDetail(detailid nvarchar(50)); create table ARChkBillWithSpecialInvoice(v_id int); create table PUB_StockData(stockid nvarchar(50), stockname nvarchar(50), bao nvarchar(50));"
                + " create table PUB_BAO(id nvarchar(50), appid nvarchar(50)); create table REG_ReconciliationPayMent(v_id int); create table REG_ReconciliationPayMentB(v_id int)");
            Sql("jobs640", "insert into REG_Reconciliation values(1, 1, 'V1', 'Ann', 0, 1), (2, 1, 'V2', 'Bo', 0, 1), (3, 1, 'V3', 'Cy', 0, 1);"
                + " insert into REG_ReconciliationDetail values(1, '', 'N1', 'D1', 1, 'P1', 2, 20), (2, '', 'N2', 'D2', 1, 'P1', 3, 30), (3, '', 'N3', 'D3', 1, 'P1', 4, 40); insert into PUB_StockData values('P1', 'Cup', '')");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("WebEditionDataAccess").GetBelratorCarLoadBillBody("1,3", "jobs640");
            Assert.Equal(new[] { "1:N1:Cup", "3:N3:Cup" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["v_id"] + ":" + r["v_num"] + ":" + r["stockname"]).OrderBy(s => s));
        }

        // W11 (WebEditionDataAccess edition, WLTManageController.GetPromoGive): the gift promotions of the asked promotion types and sale item codes, newest first, with their count.
        [Fact]
        public void PromoGiveOfTheWebEditionKeepsThePromotionsOfTheAskedTypesAndItemCodes()
        {
            Sql("jobs641", "create table promotion0(pmid int, pmNumberID nvarchar(50), pmname nvarchar(50), pmStartDate datetime, pmEndDate datetime, pstartdatename nvarchar(50), penddatename nvarchar(50),"
                + " remark nvarchar(50), saleitemid nvarchar(50), ptypeid int); create table promotion1(pmid int)");
            Sql("jobs641", "insert into promotion0(pmid, pmNumberID, pmname, saleitemid, ptypeid) values(1, 'M1', 'A', 'S1', 1), (2, 'M2', 'B', 'S2', 1), (3, 'M3', 'C', 'S1', 2);"
                + " insert into promotion1 values(1), (2), (3)");

            int counts = 0;
            var edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("WebEditionDataAccess");
            Func<string, string, string> promotions = (ptypeIds, saleitemIds) => string.Join(",", edition.GetPromoGive(ptypeIds, "", "", "", "", saleitemIds, "", 20, 1, ref counts, "jobs641")
                .Rows.Cast<System.Data.DataRow>().Select(r => r["pmNumberID"]));
            Assert.Equal("M1", promotions("1", "S1"));
            Assert.Equal(1, counts);
            Assert.Equal("M3,M1", promotions("1,2", "S1"));
            Assert.Equal(2, counts);
        }

        // IxreDex_12_0 edition, GetModifyCustomerList: the customer changes of the asked customer and approval states, each filter value a parameter.
        [Fact]
        public void ModifyCustomerListOfTheIxreDexEditionFindsTheChangesOfTheCustomer()
        {
            Sql("jobs740", "create table sainomodify(id nvarchar(50), modifyid nvarchar(50), personid nvarchar(50), bumenid int, shperson nvarchar(50), modifyperson nvarchar(50), shzt int, shdate datetime,"
                + " oldbtype nvarchar(50), newbtype nvarchar(50), modifydate datetime, modifystat int, PhotoFiles nvarchar(50), type nvarchar(10), customerid nvarchar(50));"
                + " create table sh(id int, zt nvarchar(50)); create table shbumen(id int, name nvarchar(50)); drop table Users; create table users(number nvarchar(50), name nvarchar(50))");
            Sql("jobs740", "insert into sainomodify(id, modifyid, shzt, customerid) values('1', 'M1', 1, 'C1'), ('2', 'M2', 2, 'C1'), ('3', 'M3', 3, 'C1'), ('4', 'M4', 1, 'C2')");

            System.Data.DataTable rows = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0").GetModifyCustomerList("", "", "1,2", "", "", "", "C1", "", "jobs740");
            Assert.Equal(new[] { "M1", "M2" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["modifyid"]).OrderBy(s => s));
        }

        private sealed class AuditTypes : DailyOfficeController
        {
            public AuditTypes(NameValueCollection form)
            {
                Initialize(new RequestContext(new SignedIn("7", form), new RouteData()));
                ValueProvider = new NameValueCollectionValueProvider(form, System.Globalization.CultureInfo.InvariantCulture);
            }

            // As the pages encrypt the approvers for HashHelper.DecryptString (key "123").
            public static string Encrypt(string text)
            {
                byte[] key = System.Text.Encoding.ASCII.GetBytes(BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("123"))).Replace("-", "").Substring(0, 8));
                using (System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider())
                {
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
                    return Convert.ToBase64String(des.CreateEncryptor(key, key).TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        // W8 (DailyOfficeController.UpdateAttenceAuditType): a new audit type keeps the name, code and department the page sends, with its approvers in order.
        [Fact]
        public void NewAttendanceAuditTypeKeepsTheSentNameCodeAndDepartment()
        {
            Sql("", "create table Query_UserKaoQinAuditType(KID int, AuditType nvarchar(50), DeptID nvarchar(50), TypeName nvarchar(50), TypeCode nvarchar(50), Sort nvarchar(10), UpdateTime nvarchar(20))");
            Sql("", "create table Query_UserKaoQinAuditSet(AuditType nvarchar(50), DeptID nvarchar(50), UserID nvarchar(50), Sort nvarchar(10), UpdateTime nvarchar(20))");

            NameValueCollection form = new NameValueCollection { ["DeptID"] = "D01", ["TypeName"] = "Leave", ["TypeCode"] = "L1",
                ["EncryptUray4"] = AuditTypes.Encrypt("U3"), ["EncryptUray6"] = AuditTypes.Encrypt("U4"), ["EncryptUray5"] = AuditTypes.Encrypt("U1,U2") };
            Assert.Equal("1", Assert.IsType<System.Web.Mvc.ContentResult>(new AuditTypes(form).UpdateAttenceAuditType()).Content);

            System.Data.DataRow type = Db("").Query("select * from Query_UserKaoQinAuditType").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("D010001:D01:Leave:L1", type["AuditType"] + ":" + type["DeptID"] + ":" + type["TypeName"] + ":" + type["TypeCode"]);
            Assert.Equal(new[] { "D010001:U1:1", "D010001:U2:2" }, Db("").Query("select * from Query_UserKaoQinAuditSet order by Sort").Tables[0].Rows
                .Cast<System.Data.DataRow>().Select(r => r["AuditType"] + ":" + r["UserID"] + ":" + r["Sort"]));
        }

        // W28 (WltDispatchController.GetDistinct): with no end points to put in order, the answer is a success with empty data.
        [Fact]
        public void DispatchRouteOrderOfNoEndPointsIsASuccessWithEmptyData()
        {
            JObject reply = JObject.Parse(new WltDispatchController().GetDistinct("121.47,31.23", new System.Collections.Generic.List<WltDispatchController.CusAddress>(), ""));
            Assert.Equal(1, (int)reply["errorcode"]);
            Assert.Equal("", (string)reply["data"]);
        }

        // M12 (ReportPhoneInterface edition, GetUserSignDataUserList's administrator check): a user is an administrator only with Admin = 1.
        [Fact]
        public void SignDataAdministratorIsOnlyAUserWithAdminOne()
        {
            Sql("jobs500", "insert into Users(loginid, Admin) values('U1', 1), ('U2', 0)");
            Assert.Equal(new[] { true, false }, new[] { "U1", "U2" }.Select(u => new ImageQueryService().IsBelratorAdmin("jobs500", u)));
        }

        // IxreDex_12_0 edition, DeleteModifyBtype and GetUpdateCustomerImage: a change record with a text id such as C1 is marked deleted, and its photos are read.
        [Fact]
        public void ModifyRecordOfTheIxreDexEditionWithATextIdIsDeletedAndItsPhotosRead()
        {
            Sql("jobs800", "create table sainomodify(id nvarchar(50), is_del nvarchar(5), oldbtype nvarchar(50), modifytype nvarchar(10));"
                + " create table sainomodifyphoto(fileID int, FileName nvarchar(50), FilePath nvarchar(50), FileSiz int, PhotoFiles nvarchar(50), is_del nvarchar(5), modifyId nvarchar(50))");
            Sql("jobs800", "insert into sainomodify values('C1', '0', 'B1', '1'), ('C2', '0', 'B2', '1'); insert into sainomodifyphoto values(1, 'a.jpg', 'p', 10, 'f', '0', 'C1')");

            DBUtility.WEBEditionName.BaseWEBEditionName edition = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion("IxreDex_12_0");
            System.Data.DataRow photo = edition.GetUpdateCustomerImage("C1", "jobs800").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("a.jpg:B1", photo["FileName"] + ":" + photo["oldcustomerId"]);
            Assert.Equal(1, edition.DeleteModifyBtype("C1", "jobs800"));
            Assert.Equal(new[] { "3", "0" }, Db("jobs800").Query("select is_del from sainomodify order by id").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["is_del"]));
        }
    }
}
