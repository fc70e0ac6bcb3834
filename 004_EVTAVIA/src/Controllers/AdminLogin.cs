using System;
using System.Data.SqlClient;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The signed-in user and the organisation the UserInfo table gives him.
    /// </summary>
    public static class AdminLogin
    {
        public static string UserId(BaseController controller)
        {
            return controller.LoginId;
        }

        public static string UserOrgId(BaseController controller)
        {
            return UserInfoColumn(controller, "UserOrgId");
        }

        public static string UserTypeId(BaseController controller)
        {
            return UserInfoColumn(controller, "UserTypeId");
        }

        private static string UserInfoColumn(BaseController controller, string column)
        {
            return Convert.ToString(controller.DALHelper.GetSingle("select " + column + " from UserInfo where UserId=@UserId", new SqlParameter("@UserId", controller.LoginId ?? "")));
        }
    }
}
