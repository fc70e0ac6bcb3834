// The members of AndroidWebSevice.16.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using System;
using System.Web;
using System.Web.Services;
using System.Data;
using BLL;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;
using System.Data.SqlClient;
using DBUtility;
using System.Web.Script.Serialization;
using BLL.Interface;
using System.Data.Linq;
using System.Web.Script.Services;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        [WebMethod(Description = "提交兑奖券单据接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitExchangePrizeBill(string BelratorValue)
        {
            SubmitExchangePrizeBillObject BelratorObject = JsonConvert.DeserializeObject<SubmitExchangePrizeBillObject>(BelratorValue);
            var _bll = Extensions.IGetService<Belrator_ExchangePrizeBillBLL>();
            if (!string.IsNullOrEmpty(MMessage.String.GetValue(BelratorObject.state)))
            {
                var _Interface = Extensions.IGetService<SubmitBill>();
                var Thread = _Interface.SubmitCommonBill(BelratorObject.RegBill, BelratorObject.BrchNo, MMessage.String.GetValue(BelratorObject.state), BaseTypeVersion.EXCHANGE_PRIZE_ORDER, BelratorObject.UserID);
            }
            return MMessage.JsonSerializerBySingleData(_bll.SubmitExchangePrizeBill(BelratorObject));
        }

        [WebMethod(Description = "7.5 单据提交云打印进行打印")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BillSubmitGraspCloudPrint(string BelratorValue)
        {
            BillSubmitGraspCloudPrintModel.Root BelratorObject = JsonConvert.DeserializeObject<BillSubmitGraspCloudPrintModel.Root>(BelratorValue);
            var _db = Extensions.IGetService<BillSubmitGraspCloudPrintBLL>();
            return MMessage.JsonSerializerBySingleData(_db.GraspCloudPrintByBelrator(BelratorObject));

        }
    }
}
