namespace EVTAVIA.Controllers
{
    /// <summary>
    /// What the pages keep of the signed-in user, read from the controller's forms ticket.
    /// </summary>
    public static class SessionHelper
    {
        /// <summary>
        /// The account-set database of the signed-in user.
        /// </summary>
        public static string GetConnProject(BaseController controller)
        {
            return controller.DBName;
        }

        public static string GetLoginUserRoleID(BaseController controller)
        {
            return controller.RoleID;
        }

        public static string GetCompanyIDSession(BaseController controller)
        {
            return controller.DBName;
        }

        public static string GetUserIDSession(BaseController controller)
        {
            return controller.LoginId;
        }

        /// <summary>
        /// The kind of the signed-in user (the ticket's system type).
        /// </summary>
        public static string GetRoleTypeSession(BaseController controller)
        {
            return controller.SysType;
        }

        public static object GetSession(string name)
        {
            return System.Web.HttpContext.Current.Session[name];
        }
    }
}
