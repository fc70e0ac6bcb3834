/*
 * Runs the pay-account export with the caller's filters and answers with text looked up from the
 * string table rather than the file.
 */
using System.Text;
using Model;
using BLL;
using System.Web;
using DBUtility;
using System.Net.Http;
using EVTAVIA.Models;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers {
    public partial class WLTManageController : BaseController {
        public string ExportPayAccountData1(string Business_ID, string Date, string TradeBillID, string Pay_Type, string Status, string BusinessName, string TypeName, string StatusName) {
            FileResult excelfile;
            // Every argument is passed through unchanged and in order, so the export sees exactly
            // these filters.
            excelfile = this.ExportPayAccountData(Business_ID, Date, TradeBillID, Pay_Type, Status, BusinessName, TypeName, StatusName);
            return StringTable.GetString(537167);
        }
    }
}
