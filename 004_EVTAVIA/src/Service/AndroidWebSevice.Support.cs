using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Web.Security;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA
{
    public partial class AndroidWebSevice
    {
        /// <summary>
        /// True when the ticket fails the check the mode names: BusParam.ValidTicket (no ticket) or
        /// BusParam.OverTime (expired; the ticket carries no time, so none is).
        /// </summary>
        private bool VeryToKenToList(string keyValue, string mode)
        {
            if (mode == BusParam.ValidTicket)
            {
                return string.IsNullOrEmpty(keyValue);
            }
            return false;
        }

        /// <summary>
        /// The result as a JSON array (a single object becomes a one-element array).
        /// </summary>
        private string GetJsonArray(object value)
        {
            if (value is DataTable || value is DataSet || (value is IEnumerable && !(value is string)))
            {
                return JsonConvert.SerializeObject(value);
            }
            return JsonConvert.SerializeObject(new object[] { value });
        }

        /// <summary>
        /// SHA-256 of the text, lower-case hex.
        /// </summary>
        private string Hash256(string text)
        {
            byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// MD5 of the text, lower-case hex.
        /// </summary>
        private string Hash(string text)
        {
            return text.GetMD5Hash();
        }

        private string TestInput(string value)
        {
            return FilterVal(value);
        }

        /// <summary>
        /// The user id of the forms ticket that came with the request, or "".
        /// </summary>
        private string GetLoginUserId()
        {
            FormsIdentity identity = Context.User == null ? null : Context.User.Identity as FormsIdentity;
            return identity == null ? "" : new Controllers.CustomIdentity(identity).id;
        }

        /// <summary>
        /// Refuses the call when no signed-in user came with it.
        /// </summary>
        private static void WebServiceCheckCurrentRightForJson(AndroidWebSevice service, int formRight)
        {
            if (string.IsNullOrEmpty(service.GetLoginUserId()))
            {
                throw new UnauthorizedAccessException(((EnumFormRightType)formRight).ToString());
            }
        }
    }

    public partial class FJson
    {
        public static void CallHeadLog(AndroidWebSevice service, bool firstflag, string content)
        {
            service.WriteLog(firstflag, content);
        }
    }
}
