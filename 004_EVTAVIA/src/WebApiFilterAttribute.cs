/*
 * Web API action filter that, after an action runs, adds CORS headers to the response allowing any
 * origin and method and the X-PINGOTHER request header.
 */
using System.Net.Http;

using System.Web.Http;
using System.Web.Http.Filters;



namespace EVTAVIA
{
    public class WebApiFilterAttribute : System.Web.Http.Filters.ActionFilterAttribute
    {
        #region Fields

        static string AccessControlAllowOrigin;
        static string AccessControlAllowHeaders;
        static string AccessControlAllowMethods;



        static string originHeaderdefault;


        #endregion

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            // When the action produced no response, for example because it threw, no headers are
            // added.
            if (actionExecutedContext.Response != null)
            {
                actionExecutedContext.Response.Headers.TryAddWithoutValidation("Access-Control-Allow-Origin", "*");
                actionExecutedContext.Response.Headers.TryAddWithoutValidation("Access-Control-Allow-Headers", "X-PINGOTHER");
                actionExecutedContext.Response.Headers.TryAddWithoutValidation("Access-Control-Allow-Methods", "*");
            }

        }
    }
}
