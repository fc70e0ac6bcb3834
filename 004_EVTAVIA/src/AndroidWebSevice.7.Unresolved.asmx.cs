// The members of AndroidWebSevice.7.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using Model.JsonClass;
using System.Data.Linq;
using WlgjCommon;
using NPOI.SS.UserModel;
using ICSharpCode.SharpZipLib.Zip;
using WlgjCommon.Common;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 客户基本信息新增
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户基本信息新增"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddBTypeInfo(String BelratorValue)
        {
            Model.JsonClass.AddNewBtypeRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddNewBtypeRootObject>(BelratorValue);
            BLL.Interface.AddBtypeBLL Query = new BLL.Interface.AddBtypeBLL();
            return JsonConvert.SerializeObject(Query.AddBTypeMessage(entity));
        }

        /// <summary>
        /// 7.3的客户修改
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "7.3的客户修改"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateBTypeInfo(String BelratorValue)
        {
            BLL.Interface.AddBtypeBLL addbtypeBLL = new BLL.Interface.AddBtypeBLL();
            Model.JsonClass.UpdateBTypeRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.UpdateBTypeRootObject>(BelratorValue);
            #region 添加图片初始化
            entity.base64 = entity.base64.ToString().Replace(ConstUtil.BASE64HEAD, "");
            #endregion
            return JsonConvert.SerializeObject(addbtypeBLL.UpdateBTypeMessage(entity));
        }
    }
}
