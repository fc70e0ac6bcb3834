using System.Web;
using System.Web.Mvc;
using BLL;
using WLTGJ.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Model;
using System.Net.Http;
using WLTGJ.Model.Custom;
using WLTGJ.Model.Interface;
using DBUtility;
using System.Net.Http.Headers;
using Newtonsoft.Json.Converters;
using JLtools.Serialize;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.Web.UI;
using XYMessage.Utils;
using BLL.SDMessage;
using BLL.TiJian;
using WLTGJ.Model.Temp;
using System.Net.Http.Formatting;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using BllTool;
using BLL.IService;
using BLL.Service;
using BllSystem;
using DBUtility.Sql2005Helper;
using BLL.LRType;
using BLL.Service.BillCommon;
using BLL.ExportToExcel;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
    }
}
