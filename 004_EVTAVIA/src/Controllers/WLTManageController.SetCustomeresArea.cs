/*
 * Reads a JSON body holding a userToken and a data array, calls SetAreaForCustomer with the
 * current user for each entry's CustomerId, and builds a text log of every attempt. The log is
 * passed to SaveAreaLog once after the loop, and the reply is plain text.
 */
using System;
using System.Linq;
using System.Text;  
using System.Web.Mvc; 
using System.Web;
using System.IO;

using System.Net.Http;
using System.ServiceModel.Security;
using Newtonsoft.Json;
using Microsoft.VisualBasic; 
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;

using DBUtility;
using ICSharpCode.SharpZipLib.Zip;
using System.Resources;
using Model;



namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult SetCustomeresArea()
        {
            try
            {
                // The raw body is parsed by hand, so it must carry the userToken and data keys
                // indexed below.
                StreamReader streamReader = new StreamReader(Request.InputStream);
                var parms = streamReader.ReadToEnd();
                var q=Newtonsoft.Json.Linq.JObject.Parse(parms);
                var userToken = q["userToken"].ToString();
                StringBuilder s = new StringBuilder();
                var data = q["data"];
                foreach (var item in data)
                {
                    DateTime now;
                    var user=CurrentUser;

                    // A result above zero counts as success; only success lines label the time and
                    // CustomerId.
                    if (SetAreaForCustomer(user, item["CustomerId"].ToString()) > 0)
                    {
                        now = DateTime.Now;
                        s.Append(string.Concat(new string[] { "userToken=", userToken,
                            ",time=", now.ToString("yyyy-MM-dd HH:mm:ss"),
                            ",CustomerId=", item["CustomerId"].ToString(),
                            "\r\n" }));
                    }
                    else
                    {
                        now = DateTime.Now;
                        s.Append(string.Concat(new string[] { "userToken=", userToken,
                            ",", item["CustomerId"].ToString(),
                            ",", now.ToString("yyyy-MM-dd HH:mm:ss"),
                            "\r\n" }));
                    }

                    // Appended for every entry whatever the outcome, so each customer yields two
                    // log lines.
                    now = DateTime.Now;
                    s.AppendFormat("CustomerId={0},time={1}\r\n",
                        item["CustomerId"].ToString(),
                        now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // An empty data array still reaches this call, with an empty string.
                if (SaveAreaLog(s.ToString()) > 0)
                {
                    return Content("保存成功");
                }
                return Content("无");
            }
            catch (Exception ex)
            {
                // Malformed JSON or a missing key returns the exception message as normal content.
                return Content(ex.Message);
            }
        }
         
    }
}
