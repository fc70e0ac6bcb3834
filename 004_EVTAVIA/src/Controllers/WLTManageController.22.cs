using System.Web;
using System.Web.Mvc;
using BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Model;
using System.Net.Http;
using DBUtility;
using System.Net.Http.Headers;
using Newtonsoft.Json.Converters;
using System.ServiceModel;
using System.Web.UI;
using System.Net.Http.Formatting;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Data.SqlClient;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
    }
}
