using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController
    {
        /// <summary>
        /// The signed-in user whose attendance groups are managed.
        /// </summary>
        private string psnid { get { return LoginId; } }

        private WebLoginUser LoginAccount { get { return CurrentUser; } }

        private string BranchID { get { return TypeUseruuID; } }

        private WebLoginUser currUser { get { return CurrentUser; } }

        private WebLoginUser UserInfo { get { return CurrentUser; } }

        /// <summary>
        /// The account set the promotion pages work in, and its code.
        /// </summary>
        private string OrgCode { get { return DBName; } }

        private string CliTCode { get { return ZTCode; } }

        private string CurrFirmID { get { return DBName; } }

        /// <summary>
        /// The tenant of the promotion tables: the user's TypeUseruuID.
        /// </summary>
        private string loginToken { get { return TypeUseruuID; } }

        private string IsExistMsg = "";

        private const string OprType = "OprType";
        private const string ProCode = "ProCode";
        private const string ProName = "ProName";
        private const string CodeA = "CodeA";
        private const string CodeB = "CodeB";

        private const string Discount = "Discount";
        private const string GiveQTY = "GiveQTY";
        private const string ActualDiscountValue = "ActualDiscountValue";
        private const string PromoDiscountValue = "PromoDiscountValue";

        private WebLoginUser DataContext { get { return CurrentUser; } }

        private string DbName { get { return DBName; } }

        private string CurrentAdmin() { return DBName; }

        private string CurrentConnection() { return DBName; }

        private string GetOperateID() { return LoginId; }

        private string EmpID { get { return LoginId; } }

        private IdSource GetIdWorker() { return new IdSource(); }

        private class IdSource
        {
            public long NextId() { return IdWorker.NextId(); }
        }

        /// <summary>
        /// A company setting of the account set (sysdata by number).
        /// </summary>
        private string GetCompanyValue(string subNo)
        {
            return Convert.ToString(DALHelper.GetSingle("select SubValue from sysdata where SubNo=@no", new SqlParameter("@no", subNo ?? "")));
        }

        private string YGBLSqlConnectionString() { return DBName; }

        private WebLoginUser GetCurEmployee() { return CurrentUser; }

        private static WebLoginUser GetManInfo(BaseController controller) { return controller.CurrentUser; }

        /// <summary>
        /// SQL text of the team pages kept with the hidden texts.
        /// </summary>
        private const string Undefined = "";

        private readonly StoreGuid store = new StoreGuid();

        private class StoreGuid
        {
            public Guid Guid { get { return Guid.NewGuid(); } }
        }

        private string getRequest(string name)
        {
            return Request[name];
        }

        private ActionResult ReturnMsg(string message)
        {
            return Content(message);
        }

        private static string SetSuccess()
        {
            return JsonConvert.SerializeObject(new { success = true });
        }

        private static string SetFail()
        {
            return JsonConvert.SerializeObject(new { success = false });
        }

        /// <summary>
        /// The records of an identity number (BOOK_CZRZ).
        /// </summary>
        private static int Exists(string idNumber, string dbName)
        {
            return Convert.ToInt32(new DbHelperSQL(dbName).GetSingle("select count(*) from BOOK_CZRZ where sfzh=@id", new SqlParameter("@id", idNumber ?? "")));
        }

        /// <summary>
        /// The audit catalogue: the table its bills are in and its audit option.
        /// </summary>
        private object GetWebEditionM(string catalogueId)
        {
            DataTable dt = DALHelper.Query("select TableName, After_AuditingoptionName from WLT_Catalogue where ID=@id", new SqlParameter("@id", catalogueId ?? "")).Tables[0];
            return new CatalogueModel
            {
                TableName = dt.Rows.Count > 0 ? dt.Rows[0]["TableName"].ToString() : "",
                After_AuditingoptionName = dt.Rows.Count > 0 && dt.Rows[0]["After_AuditingoptionName"] != DBNull.Value ? dt.Rows[0]["After_AuditingoptionName"].ToString() : null
            };
        }

        public class CatalogueModel
        {
            public string TableName { get; set; }
            public string After_AuditingoptionName { get; set; }
        }

        private WebLoginUser loginUser { get { return CurrentUser; } }

        private WebLoginUser userInfo { get { return CurrentUser; } }

        /// <summary>
        /// The database of the bill field settings: the account set's.
        /// </summary>
        private string ConnToSup { get { return DBName; } }

        private ActionResult WriteFinalResult(string message)
        {
            return Content(message);
        }

        private ActionResult Message(string message, string code = "")
        {
            return Content(JsonConvert.SerializeObject(new { msg = message, code = code }));
        }

        /// <summary>
        /// The image library of the account set.
        /// </summary>
        private ImageLibrary pubDB { get { return new ImageLibrary(DALHelper, DBName); } }

        private ImageLibrary pubServiceCls { get { return pubDB; } }

        private ImageLibrary pubCommCls { get { return pubDB; } }

        private ActionResult Success(string json)
        {
            return Content(json);
        }

        private static string JsonForPager(AjaxTableResult<object> table)
        {
            return table.ToJson();
        }

        /// <summary>
        /// Records the saving of a promotion (operation 1).
        /// </summary>
        private void SavePromoManage(string billNumberId, string operatorName)
        {
            BLL.WLT_SWHJ_SALEPROMOTIONMANAGE_OPERATE.ADD(new WLT_SWHJ_SALEPROMOTIONOPERATE
            {
                COMPANYCODE = ZTCode,
                OPERATEDATE = DateTime.Now,
                OPERATOR = operatorName,
                OPERATIONTYPE = 1,
                SALENUMBER = "",
                SOURCEBILLNUMBER = billNumberId
            });
        }

        private bool IsLogin()
        {
            return !IsOverdue();
        }

        /// <summary>
        /// 1 for a signed-in user (web users have no role number), 0 when nobody is signed in.
        /// </summary>
        private int LoginRole()
        {
            return IsOverdue() ? 0 : 1;
        }

        private string GetUserIDByCookies()
        {
            return LoginId;
        }

        private ActionResult Result(string message)
        {
            return Content(message);
        }

        private ActionResult WriteResult(string message)
        {
            return Content(message);
        }

        private static object AjaxResult(string code, string message = "")
        {
            return new { code = code, msg = message };
        }

        private static string Tips(int code, string message)
        {
            return JsonConvert.SerializeObject(new { code = code, msg = message });
        }

        private static void ItemsResult(AjaxTableResult<object> result, DataTable rows)
        {
            result.SetRows(rows);
        }

        private static void PageResult(AjaxTableResult<object> result, bool paged)
        {
            result.pager = paged;
        }

        private static void TotalCountResult(AjaxTableResult<object> result, int total)
        {
            result.total = total;
        }

        /// <summary>
        /// The next number of a numbering table (its highest IDNumber plus one).
        /// </summary>
        private static int GetIDNumber(SqlConnection connection, string table, bool keepOpen)
        {
            using (SqlCommand command = new SqlCommand("select isnull(max(IDNumber), 0) + 1 from [" + table.Replace("]", "]]") + "]", connection))
            {
                connection.Open();
                try
                {
                    return Convert.ToInt32(command.ExecuteScalar());
                }
                finally
                {
                    if (!keepOpen)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The delivery-day records of a customer (Belrator_DeliverDays).
        /// </summary>
        private static int GetDeliverDaysCount(string btypeId, string dbName)
        {
            return Convert.ToInt32(new DbHelperSQL(dbName).GetSingle("select count(*) from Belrator_DeliverDays where BtypeID=@id", new SqlParameter("@id", btypeId ?? "")));
        }

        /// <summary>
        /// The visit-frequency records of a customer (Belrator_CustomerVisitDay).
        /// </summary>
        private static int GetCustomerVisitDayCount(string btypeId, string dbName)
        {
            return Convert.ToInt32(new DbHelperSQL(dbName).GetSingle("select count(*) from Belrator_CustomerVisitDay where BtypeID=@id", new SqlParameter("@id", btypeId ?? "")));
        }

        /// <summary>
        /// The attendance groups a person is in (kq_intervalperson; SelDate holds the group).
        /// </summary>
        private int getattbytimeLimit(string personId)
        {
            return Convert.ToInt32(DALHelper.GetSingle("select count(*) from kq_intervalperson where PersonID=@p and SelDate<>''", new SqlParameter("@p", personId ?? "")));
        }

        /// <summary>
        /// Puts the persons into an attendance group.
        /// </summary>
        private int addattdtoday(string groupId, string[] persons, string[] names)
        {
            int count = 0;
            for (int i = 0; i < persons.Length; i++)
            {
                count += DALHelper.ExecuteSql("insert into kq_intervalperson(PersonID, PersonName, SelDate) values(@p, @n, @g)",
                    new SqlParameter("@p", persons[i]), new SqlParameter("@n", i < names.Length ? names[i] : ""), new SqlParameter("@g", groupId ?? ""));
            }
            return count;
        }

        /// <summary>
        /// A page of the attendance intervals of the account set.
        /// </summary>
        private DataTable getManageSchedual(int page, int pagesize, out int total)
        {
            DataTable all = getWEBEditionName().GetAttenIntervalList("", DBName);
            total = all.Rows.Count;
            return new BLL.Interface.BaseInterfaceBLL().GetPageTable(all, page - 1, pagesize);
        }

        /// <summary>
        /// Whether the attendance settings hold this company coordinate.
        /// </summary>
        private bool CheckIsExistAutoCoor(string coordinate)
        {
            DataTable setting = getWEBEditionName().GetAttendanceSetting(DBName);
            return setting.Columns.Contains("companylat") && setting.Rows.Cast<DataRow>().Any(r => r["companylat"].ToString() == coordinate);
        }

        /// <summary>
        /// Clears the promotions; "0" when all went, "1" otherwise.
        /// </summary>
        private string DeletePromotion(string ids)
        {
            bool ok = true;
            foreach (string id in ids.Split(','))
            {
                ok &= getWEBEditionName().ClearPromo(DBName, id, "", TypeUseruuID);
            }
            return ok ? "0" : "1";
        }

        /// <summary>
        /// Puts the customer into the user's area.
        /// </summary>
        private int SetAreaForCustomer(WebLoginUser user, string customerId)
        {
            return DALHelper.ExecuteSql("update btype set AreaTypeID=@area where typeId=@id", new SqlParameter("@area", LodeID ?? ""), new SqlParameter("@id", customerId ?? ""));
        }

        /// <summary>
        /// Appends the lines to the area log of the site (App_Data/AreaLog.txt).
        /// </summary>
        private int SaveAreaLog(string text)
        {
            System.IO.File.AppendAllText(Server.MapPath("~/App_Data/AreaLog.txt"), text);
            return text.Length;
        }
    }
}
