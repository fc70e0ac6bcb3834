/*
 * Exposes a mobile client's web-service calls for customer visits, notes, trip data, membership
 * cards and account-set lookup. Most methods deserialize a JSON string into a model object and
 * pass its fields to a data or business-layer class created for that call. They then serialize the
 * result back to JSON, so no state is shared between calls. Some methods first compare a hash of
 * the caller's id with a hash in the same request. GetZTData and TestZT share a registration-code
 * decode that chooses between the plain and the virtual account-set lookups.
 */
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
        /// 新增拜访接口 
        /// </summary>
        [WebMethod(Description = "新增拜访接口 ")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddBTypeVisit(string BelratorValue)
        {
            // A malformed or null BelratorValue fails here before any data-layer call is made.
            AddBTypeVisitRootObject AddBTypeVisitData = JsonHelper.DeserializeObj<AddBTypeVisitRootObject>(BelratorValue);

            Belrator_CustomerDal Cus = new Belrator_CustomerDal();
            // The eleven visit fields go to the data class as positional arguments, so their order
            // must match that method's parameter list exactly.
            ReturnList ResultString = Cus.AddBTypeVisit(AddBTypeVisitData.OptrId, AddBTypeVisitData.CusId, AddBTypeVisitData.VMark, AddBTypeVisitData.CusMarketName, AddBTypeVisitData.ZhandId, AddBTypeVisitData.ZdName, AddBTypeVisitData.TjOption1, AddBTypeVisitData.TjOption2, AddBTypeVisitData.TjOption3, AddBTypeVisitData.ZhuanTR, AddBTypeVisitData.Zhuanzhang);
            return JsonHelper.SerializeObjectInJson(ResultString);
        }

        /// <summary>
        /// 获取当前操作员今日需拜访的客户列表 
        /// </summary>
        [WebMethod(Description = "获取当前操作员今日需拜访的客户列表 ")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeVisitList(string BelratorValue)
        {
            GetBTypeVisitListRootObject VisitListData = JsonHelper.DeserializeObj<GetBTypeVisitListRootObject>(BelratorValue);
            // The operator id is run through MD5.MD5Encrypt and compared with the Hash field from
            // the same JSON.
            if (MD5.MD5Encrypt(VisitListData.OptrId) != VisitListData.Hash)
            {
              
                // A rejected request gets an empty string rather than serialized JSON, so callers
                // must treat "" as a refusal.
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
            // Works like the check in GetBTypeVisitList, but keys on UserID instead of OptrId.
            if (MD5.MD5Encrypt(NotSignData.UserID) != NotSignData.Hash)
            {
               
                return "";
            }
            Belrator_CustomerDal Cus = new Belrator_CustomerDal();
            return JsonHelper.SerializeObjectInJson(Cus.VisitNotSign(NotSignData.UserID, NotSignData.QhdId, NotSignData.ZdName, NotSignData.QhdType, NotSignData.BaiFData, NotSignData.QdTime, NotSignData.WeizX, NotSignData.WeizY, NotSignData.WeizDZ, NotSignData.WeizSD, NotSignData.WeizJD));

        }

        /// <summary>
        /// 读取账套
        /// </summary>
        [WebMethod(Description = "读取账套")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetZTData(string CodeWord)
        {
            TestZT testzt = new TestZT();

            // A CodeWord equal to Hash256 of the fixed literal short-circuits, returning that same
            // hash serialized without reading the registration code.
            if (CodeWord == Hash256("FSSfsdfs"))
            {
                return JsonHelper.SerializeObjectInJson(Hash256("FSSfsdfs"));
            }
            else
            {
                // Both strings are decrypted from the registration code with the same key and then
                // cut the same way, so JiamiData and JiamiHash come out of one source.
                string Resulstr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
                string Hashtr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
                // Trailing '￠' characters are removed first, so a separator at the very end does
                // not count as the split point.
                string Reservedstr1 = Resulstr.TrimEnd('￠');

                string Reservedstr2 = Hashtr.TrimEnd('￠');
                // For a decrypted value of "A￠B￠￠", trimming gives "A￠B", IndexOf gives 1, and
                // Substring(2) yields "B". With no separator, IndexOf returns -1 and Substring(0)
                // keeps the whole trimmed string.
                int Index1 = Reservedstr1.IndexOf("￠");
                int Index2 = Reservedstr2.IndexOf("￠");
                string JiamiData = Reservedstr1.Substring(Index1 + 1);
                string JiamiHash = Reservedstr2.Substring(Index2 + 1);
                // If the extracted text equals the fixed literal, the plain account-set list is
                // returned.
                if (JiamiData == "FSSfsdfs")
                {
                    return JsonHelper.SerializeObjectInJson(testzt.GetListData());
                }
                else
                {
                    // The virtual list, filtered by the extracted text, is returned only when both
                    // extracted values hash equal under Hash applied before Hash256. Otherwise the
                    // code falls back to the plain list.
                    if (Hash256(Hash(JiamiData)) == Hash256(Hash(JiamiHash)))
                    {

                        return JsonHelper.SerializeObjectInJson(testzt.GetListvirtualData(JiamiData));
                    }
                    else
                    {
                        return JsonHelper.SerializeObjectInJson(testzt.GetListData());
                    }
                }
            }

        }

        /// <summary>
        /// 检测账套
        /// </summary>
        [WebMethod(Description = "检测账套")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public bool TestZT(string ZTCode, string DbName)
        {
            // ZTCode passes through TestInput before it reaches any lookup.
            ZTCode = TestInput(ZTCode);
            DbName = TestInput(DbName);
            TestZT testzt = new TestZT();

            // This is the same decrypt, trim and split sequence as in GetZTData. A change to the
            // registration-code format must be made in both places.
            string Resulstr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
            string Hashtr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
            string Reservedstr1 = Resulstr.TrimEnd('￠');

            string Reservedstr2 = Hashtr.TrimEnd('￠');
            int Index1 = Reservedstr1.IndexOf("￠");
            int Index2 = Reservedstr2.IndexOf("￠");
            string JiamiData = Reservedstr1.Substring(Index1 + 1);
            string JiamiHash = Reservedstr2.Substring(Index2 + 1);
         

            // Mirrors GetZTData's branches: the literal match or a hash mismatch checks ZTCode
            // with GetList, and a hash match checks it against the extracted text with
            // GetListvirytual.
            if (JiamiData == "FSSfsdfs")
            {
                return testzt.GetList(ZTCode);

            }
            else
            {
                if (Hash256(Hash(JiamiData)) == Hash256(Hash(JiamiHash)))
                {
                    return testzt.GetListvirytual(ZTCode, JiamiData);

                }
                else
                {
                    return testzt.GetList(ZTCode);
                }
            }
        }

        /// <summary>
        /// 增加备忘功能
        /// </summary>
        [WebMethod(Description = "增加备忘功能")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string InsertBTypeNote(string BelratorValue)
        {
            InsertBTypeNoteRootObject InsertData = JsonHelper.DeserializeObj<InsertBTypeNoteRootObject>(BelratorValue);
            // ResID is always filled from the login layer for this service instance, overwriting
            // any value the client sent.
            InsertData.ResID = new Belrator_LoginBLL().ResID(this);

            // int.Parse throws on a null or non-numeric RemindStatus, and that exception is not
            // caught, so the note is not inserted.
            if (int.Parse(InsertData.RemindStatus) == 1)
            {
                var MicroBl = new BLL.Interface.SubmitBill();

                    // A reminder is added only when RemindStatus is 1, and it uses the note's
                    // date, description and remind time.
                    MicroBl.Add(InsertData.OptrId, InsertData.RiQi, InsertData.Describe, InsertData.RemindDateTime, 620, InsertData.Reserved1);
               

            }

            // The note itself is inserted whether or not a reminder was added.
            var BelratorBTypeNoteBll = new BLL.Interface.Belrator_BTypeNoteBLL();
            return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.InsertData(InsertData));


            }

        /// <summary>
        /// 完成备忘接口
        /// </summary>
        [WebMethod(Description = "完成备忘接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FinishBTypeNote(string BelratorValue)
        {
            FinishBTypeNoteRootObject FinishData = JsonHelper.DeserializeObj<FinishBTypeNoteRootObject>(BelratorValue);
            // Deserialization happens before this try, so bad JSON still propagates to the caller.
            // Only failures inside the business call are caught.
            try
            {
                var BelratorBTypeNoteBll = new BLL.Interface.Belrator_BTypeNoteBLL();
                return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.FinishData(FinishData.OptrId, FinishData.ZDName, FinishData.BTypeNoteId, FinishData.FinishDate, FinishData.ReturnDate));
            }
            catch (SystemException)
            {
                // The fallback value is returned as a raw string, not passed through the JSON
                // serializer as the success result is.
                return Hash256("FSSfsdfs");

            }
        }



        /// <summary>
        /// 查询备忘接口
        /// </summary>
        [WebMethod(Description = "查询备忘接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string LookBTypeNote(string BelratorValue)
        {
            LookBTypeNoteRootObject LookData = JsonHelper.DeserializeObj<LookBTypeNoteRootObject>(BelratorValue);
            var BelratorBTypeNoteBll = new BLL.Interface.Belrator_BTypeNoteBLL();

            return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.GetBelrator_BTypeNote(LookData));
         

        }

        /// <summary>
        /// 业务行程
        /// </summary>
        [WebMethod(Description = "业务行程")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBusinessTripData(string BelratorValue)
        {
            GetBusinessTripDataObject BusinessTripData = JsonHelper.DeserializeObj<GetBusinessTripDataObject>(BelratorValue);
            // As in FinishBTypeNote, deserialization errors escape. This catch covers only
            // building the BLL object and GetData, but it catches any Exception type.
            try
            {
                var GetBS = new BLL.Interface.GetBtypeSignDataBLL();

                 // Eleven trip and sign-in fields are passed positionally, including two GPS/date
                 // sign pairs, so their order must match GetData's parameters.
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

        /// <summary>
        /// 新增会员卡
        /// </summary>
        [WebMethod(Description = "新增会员卡")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string InsertVipCard(string DbName, string EditionName, string BelratorValue, string CodeWord)
        {
            // DbName, EditionName and CodeWord pass through TestInput, but BelratorValue is
            // deserialized as received.
            DbName = TestInput(DbName);
            EditionName = TestInput(EditionName);
            CodeWord = TestInput(CodeWord);
            InsertVip JsonData = JsonHelper.DeserializeObj<InsertVip>(BelratorValue);
            // The card is inserted only when Hash256 of the cleaned CodeWord equals the cleaned
            // DbName. A mismatch returns the serialized hash of the fixed literal.
            if (Hash256(CodeWord) != DbName)
            {
                return JsonHelper.SerializeObjectInJson(Hash256("FSSfsdfs"));
            }
            else
            {
                var BelratorBTypeNoteBll = new BLL.Interface.InsertVipCardBLL();
                // The DbName that passed the hash check is also the database argument given to
                // InsertVipCard.
                return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.InsertVipCard(DbName, EditionName, JsonData));
            }
        }


    }
}
