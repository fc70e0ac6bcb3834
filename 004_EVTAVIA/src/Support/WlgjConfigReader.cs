// Call-forwarding classes the obfuscated files call.
namespace WlgjConfigReader.Concern
{
    public static class BasicDALBase
    {
        public static global::DBUtility.DbHelperSQL BasicDALResolution(System.Web.HttpRequestBase request) => new global::DBUtility.DbHelperSQL(EVTAVIA.Controllers.CurrentAccount.DBName);
    }
}
