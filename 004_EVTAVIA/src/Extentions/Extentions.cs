using EVTAVIA.Controllers;

namespace Extentions
{
    /// <summary>
    /// What the WeChat assistant pages take from the signed-in user's ticket.
    /// </summary>
    public static class Extentions
    {
        public static string ReturnWEBEditionName(BaseController controller)
        {
            return controller.EditionName;
        }

        public static string ReturnLoginCompanyCode(BaseController controller)
        {
            return controller.ZTCode;
        }

        public static string getUserCode(BaseController controller)
        {
            return controller.LoginId;
        }
    }
}
