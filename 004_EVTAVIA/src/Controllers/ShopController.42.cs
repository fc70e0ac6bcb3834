using System.Web.Mvc;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Runtime.Serialization.Json;
using BLL;


using DBUtility;

using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.UI.HtmlControls;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Web.Security;
using System.Web.Configuration;


using System.Data.Common;



namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
    }
}
