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
    }
}
