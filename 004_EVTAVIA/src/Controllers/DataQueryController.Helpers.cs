using System;
using System.Data;
using System.IO;
using System.Web.Mvc;
using DBUtility;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController
    {
        /// <summary>
        /// The latest date of the attendance statistics page: today.
        /// </summary>
        private readonly EndDateSource bllEndDate = new EndDateSource();

        private class EndDateSource
        {
            public string GetContent()
            {
                return DateTime.Now.ToString(BLL.BASEFUNC.DATEFORMAT);
            }
        }

        /// <summary>
        /// The account set of the signed-in user, as the attendance helpers name it.
        /// </summary>
        private string operatorCode { get { return DBName; } }

        /// <summary>
        /// The edition of the signed-in user's account set.
        /// </summary>
        private string serverCode { get { return EditionName; } }

        private WebLoginUser Login { get { return CurrentUser; } }

        private WebLoginUser Loginfo { get { return CurrentUser; } }

        private WebLoginUser CurUser { get { return CurrentUser; } }

        private StoreLoginUser loginUser { get { return new StoreLoginUser(Session); } }

        private string GCent() { return DBName; }

        private string GetMobile() { return DBName; }

        private string GetUserConnStr() { return DBName; }

        private string GetShopCode() { return GetShopId(); }

        private string GetLoginId() { return LoginId; }

        private string UserId() { return LoginId; }

        private string GetManageIDs() { return LoginId; }

        private string ReturnUserStock() { return LoginId; }

        private string GetCurrUserName() { return LoginName; }

        private string CurrentDBName() { return DBName; }

        private string BaseEditionName() { return EditionName; }

        /// <summary>
        /// The product rights text of the user; none is kept for web users.
        /// </summary>
        private string CurrentPtypeAuth() { return ""; }

        private bool IsWebLogin { get { return !string.IsNullOrEmpty(LoginId); } }

        private bool CheckAuth() { return User != null && User.Identity.IsAuthenticated && !string.IsNullOrEmpty(LoginId); }

        /// <summary>
        /// The consignment line the loss report is for, from the request.
        /// </summary>
        private string ConsignmentLineID { get { return Request["ConsignmentLineID"] ?? ""; } }

        /// <summary>
        /// The customer the finish data is for, from the request.
        /// </summary>
        private string M_CUSTOMER_ID { get { return Request["M_CUSTOMER_ID"] ?? ""; } }

        private string AMIS_CLASS_ID { get { return Request["AMIS_CLASS_ID"] ?? ""; } }
        private string ORGANIZATION_CLASS_ID { get { return Request["ORGANIZATION_CLASS_ID"] ?? ""; } }
        private string PINPAI_CLASS_ID { get { return Request["PINPAI_CLASS_ID"] ?? ""; } }
        private string USRE_LIMITCITY_CLASS_ID { get { return Request["USRE_LIMITCITY_CLASS_ID"] ?? ""; } }

        private DbHelperSQL getPointDateInitDB(ControllerContext context) { return DALHelper; }

        /// <summary>
        /// The data rights condition of the check tables for a kind of bill; web users have none
        /// beyond the store conditions the actions add.
        /// </summary>
        private string AuthorityWhere(string billKind)
        {
            return "";
        }

        private ActionResult Success(string json)
        {
            return Content(json);
        }

        private string JsonData(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        private static void Fail(ResponseData data, int code)
        {
            data.success = false;
            data.code = code;
        }

        private static ResponseData Fail(ResponseData data)
        {
            return data;
        }

        private static void Succeed(ResponseData data, DataTable table)
        {
            data.success = true;
            data.data = table;
        }

        private static ResponseData Succeed(ResponseData data)
        {
            return data;
        }

        private static void Msg(ResponseData data, string message)
        {
            data.msg = message;
        }

        private static object GetPaginationData(ResponseData data)
        {
            return new { total = data.TotalRecords, rows = data.ResponseJsonData, code = data.ResponseCode, msg = data.ResponseMessage };
        }

        private static object ReturnJson(int code, DataTable rows, DataTable sum, int total)
        {
            return new { code = code, rows = rows, sum = sum, total = total };
        }

        /// <summary>
        /// This month's attendance count of one employee, the given page of one row.
        /// </summary>
        private DataTable NewKaoQianCount(string employeeId, int page)
        {
            int count = 0;
            return getWEBEditionName().GetKaoQianCountList(DateTime.Now.ToString("yyyy-MM"), employeeId, 1, page, ref count, "", DBName);
        }

        /// <summary>
        /// The attendance count rows as the export shows them (every fifth row).
        /// </summary>
        private DataTable AfterColums(DataTable dt)
        {
            DataTable columns = new DataTable();
            columns.Columns.Add("id");
            columns.Columns.Add("EmployeeName");
            columns.Columns.Add("WorkCount");
            columns.Columns.Add("AllDay");
            columns.Columns.Add("IsPCount");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i = i + 5)
                {
                    DataRow row = columns.NewRow();
                    row["id"] = i + 2;
                    row["EmployeeName"] = dt.Rows[i]["Name"].ObjToString();
                    row["WorkCount"] = GetWorkDay();
                    row["AllDay"] = dt.Rows[i]["AllDayCount"].ObjToString();
                    row["IsPCount"] = GetWorkDay() - Convert.ToInt32(dt.Rows[i]["AllDayCount"].ObjToString());
                    columns.Rows.Add(row);
                }
            }
            return columns;
        }

        /// <summary>
        /// Adds the files of the Temp folder to the zip.
        /// </summary>
        private void ZipFileDictory(string[] files, ZipOutputStream s)
        {
            byte[] buffer = new byte[4096];
            foreach (string file in files)
            {
                string path = Server.MapPath("Temp\\" + file);
                s.PutNextEntry(new ZipEntry(Path.GetFileName(path)) { DateTime = DateTime.Now });
                using (FileStream fs = System.IO.File.OpenRead(path))
                {
                    int read;
                    while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        s.Write(buffer, 0, read);
                    }
                }
            }
        }
    }
}
