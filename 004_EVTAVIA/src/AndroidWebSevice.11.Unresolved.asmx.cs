// The members of AndroidWebSevice.11.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using BLL;
using BLL.Interface;
using Model;
using Model.JsonClass;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using WlgjCommon;


namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 获取当前操作员今日需拜访的客户列表 
        /// </summary>
        [WebMethod(Description = "获取当前操作员今日需拜访的客户列表 ")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeVisitList(string BelratorValue)
        {
            GetBTypeVisitListRootObject VisitListData = JsonHelper.DeserializeObj<GetBTypeVisitListRootObject>(BelratorValue);
            if (MD5.MD5Encrypt(VisitListData.OptrId) != VisitListData.Hash)
            {
              
                return "";
            }
            Belrator_CustomerDal Cus = new Belrator_CustomerDal();
            return JsonHelper.SerializeObjectInJson(Cus.GetBTypeVisitList(VisitListData.OptrId, VisitListData.ZhandId, VisitListData.ZdName, VisitListData.CusBarCode, VisitListData.CusMarketBarCode, VisitListData.Fenq, VisitListData.Weeks));

        

        }

        /// <summary>
        /// 无法拜访签到接口（跳店）
        /// </summary>
        [WebMethod(Description = "无法拜访签到接口（跳店）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string VisitNotSign(string BelratorValue)
        {
            VisitNotSign NotSignData = JsonHelper.DeserializeObj<VisitNotSign>(BelratorValue);
            if (MD5.MD5Encrypt(NotSignData.UserID) != NotSignData.Hash)
            {
               
                return "";
            }
            Belrator_CustomerDal Cus = new Belrator_CustomerDal();
            return JsonHelper.SerializeObjectInJson(Cus.VisitNotSign(NotSignData.UserID, NotSignData.QhdId, NotSignData.ZdName, NotSignData.QhdType, NotSignData.BaiFData, NotSignData.QdTime, NotSignData.WeizX, NotSignData.WeizY, NotSignData.WeizDZ, NotSignData.WeizSD, NotSignData.WeizJD));

        }

        /// <summary>
        /// 增加备忘功能
        /// </summary>
        [WebMethod(Description = "增加备忘功能")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string InsertBTypeNote(string BelratorValue)
        {
            InsertBTypeNoteRootObject InsertData = JsonHelper.DeserializeObj<InsertBTypeNoteRootObject>(BelratorValue);
            InsertData.ResID = new Belrator_LoginBLL().ResID(this);

            if (int.Parse(InsertData.RemindStatus) == 1)
            {
                var MicroBl = new BLL.Interface.SubmitBill();

                    MicroBl.Add(InsertData.OptrId, InsertData.RiQi, InsertData.Describe, InsertData.RemindDateTime, 620, InsertData.Reserved1);
               

            }

            var BelratorBTypeNoteBll = new BLL.Interface.Belrator_BTypeNoteBLL();
            return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.InsertData(InsertData));


            }

        /// <summary>
        /// 业务行程
        /// </summary>
        [WebMethod(Description = "业务行程")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBusinessTripData(string BelratorValue)
        {
            GetBusinessTripDataObject BusinessTripData = JsonHelper.DeserializeObj<GetBusinessTripDataObject>(BelratorValue);
            try
            {
                var GetBS = new BLL.Interface.GetBtypeSignDataBLL();

                 return JsonHelper.SerializeObjectInJson(GetBS.GetData(
                    BusinessTripData.OptrId,
                    BusinessTripData.CusID,
                    BusinessTripData.RiQi,
                    BusinessTripData.ZhongZ,
                    BusinessTripData.RDate1,
                    BusinessTripData.RDate2,
                    BusinessTripData.RDate3,
                    BusinessTripData.GPS_Sign,
                    BusinessTripData.Date_Sign,
                    BusinessTripData.GPS_Sign2,
                    BusinessTripData.Date_Sign2
                   ));
                        }catch (System.Exception) {
                return Hash256("FSSfsdfs");
                        }
        }
    }
}
