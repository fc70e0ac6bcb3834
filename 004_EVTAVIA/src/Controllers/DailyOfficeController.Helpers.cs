using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController
    {
        /// <summary>
        /// The documents' folder on disk (appSettings FilePath under the site).
        /// </summary>
        private string DBGetDocumentPath()
        {
            return Server.MapPath("~/" + (ConfigurationManager.AppSettings["FilePath"] ?? ""));
        }

        /// <summary>
        /// Makes the folder (a path under the documents' folder); "" when done, else the error.
        /// </summary>
        private string createFolderByPath(string path)
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(DBGetDocumentPath(), path.TrimStart('/')));
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private string CreateWebEditionName()
        {
            return EditionName;
        }

        private string GetRequestString(string name)
        {
            return Request[name] ?? "";
        }

        /// <summary>
        /// The audit-man condition: the parts joined in order.
        /// </summary>
        private static string GetTravelAuditString(string[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// The user the reports are asked for (the signed-in one).
        /// </summary>
        private string CallCenter
        {
            get { return LoginId; }
        }

        /// <summary>
        /// The company the page works for: the signed-in account set's code.
        /// </summary>
        private string CorpToken
        {
            get { return ZTCode; }
        }

        private string LoginUserID
        {
            get { return LoginId; }
        }

        private string UserInfoGUID
        {
            get { return LoginId; }
        }

        private WebLoginUser CurUser()
        {
            return CurrentUser;
        }

        /// <summary>
        /// Whether the signed-in user is of the kind: the admin account is the manager, everyone else staff.
        /// </summary>
        private bool GetIsManager(STaffType type)
        {
            return (type == STaffType.manager) == (LoginName == "admin");
        }

        private ActionResult MessageSuccess(string message)
        {
            return Content(JsonConvert.SerializeObject(new { success = true, msg = message }), "application/json");
        }

        private static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        private static object CheckExceedMaxJsonLength(object data)
        {
            return data;
        }

        private static string JsonString(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// The users that receive pushes (device bindings, Belrator_DevicePigeon) and the rights list over them.
        /// </summary>
        private PushTokenUsers GetPushTokenOldBLL()
        {
            return new PushTokenUsers();
        }

        private class PushTokenUsers
        {
            public DataTable GetReciveUser(BaseController controller)
            {
                return controller.DALHelper.Query("select * from Belrator_DevicePigeon").Tables[0];
            }

            public int GetReciveUserCount(BaseController controller)
            {
                return GetReciveUser(controller).Rows.Count;
            }

            public DataTable GetUserRightList(BaseController controller, string filter)
            {
                return controller.DALHelper.Query("select * from Belrator_DevicePigeon" + (string.IsNullOrWhiteSpace(filter) ? "" : " where " + filter)).Tables[0];
            }

            public int GetUserRightListCount(BaseController controller, string filter)
            {
                return GetUserRightList(controller, filter).Rows.Count;
            }
        }
    }

    public enum STaffType
    {
        staff,
        manager
    }
}
