// The members of AndroidWebSevice.6.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BLL.Interface;
using Model.JsonClass;
using Singletons;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        /// <summary>
        /// 获取百度地图签到
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取百度地图签到")]
        public string GetBaiduSign(string BelratorValue)
        {
            GetBaiduSignRootObject model = FJson.FormToClass<GetBaiduSignRootObject>(BelratorValue, typeof(GetBaiduSignRootObject));
            Belrator_UserSignData bll = FObject.CreateInterfaceObject<Belrator_UserSignData>();
            string BTypeType = string.Empty;
            if (FString.IsNullOrWhiteSpace(model.UserName) || FString.IsNullOrWhiteSpace(model.Zt))
            {
                return FJson.ClassToJson(StringTable.GetString(61628));
            }
            else
            {
                BTypeType = StringTable.GetString(62013) + model.Top + StringTable.GetString(62070) + model.pageCust + StringTable.GetString(62137);

                #region 组成客户类型字符串

                if (model.BTypeType.Length > 0)
                {
                    BTypeType = BTypeType + StringTable.GetString(62142) + model.BTypeType + StringTable.GetString(62137);
                }

                #endregion
                return FJson.ClassToJson(bll.GetBaiduSign(model.UserName, model.Zt, BTypeType));
            }
        }
    }
}
