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
            AddBTypeVisitRootObject AddBTypeVisitData = JsonHelper.DeserializeObj<AddBTypeVisitRootObject>(BelratorValue);

            Belrator_CustomerDal Cus = new Belrator_CustomerDal();
            ReturnList ResultString = Cus.AddBTypeVisit(AddBTypeVisitData.OptrId, AddBTypeVisitData.CusId, AddBTypeVisitData.VMark, AddBTypeVisitData.CusMarketName, AddBTypeVisitData.ZhandId, AddBTypeVisitData.ZdName, AddBTypeVisitData.TjOption1, AddBTypeVisitData.TjOption2, AddBTypeVisitData.TjOption3, AddBTypeVisitData.ZhuanTR, AddBTypeVisitData.Zhuanzhang);
            return JsonHelper.SerializeObjectInJson(ResultString);
        }

        /// <summary>
        /// 读取账套
        /// </summary>
        [WebMethod(Description = "读取账套")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetZTData(string CodeWord)
        {
            TestZT testzt = new TestZT();

            if (CodeWord == Hash256("FSSfsdfs"))
            {
                return JsonHelper.SerializeObjectInJson(Hash256("FSSfsdfs"));
            }
            else
            {
                string Resulstr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
                string Hashtr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
                string Reservedstr1 = Resulstr.TrimEnd('￠');

                string Reservedstr2 = Hashtr.TrimEnd('￠');
                int Index1 = Reservedstr1.IndexOf("￠");
                int Index2 = Reservedstr2.IndexOf("￠");
                string JiamiData = Reservedstr1.Substring(Index1 + 1);
                string JiamiHash = Reservedstr2.Substring(Index2 + 1);
                if (JiamiData == "FSSfsdfs")
                {
                    return JsonHelper.SerializeObjectInJson(testzt.GetListData());
                }
                else
                {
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
            ZTCode = TestInput(ZTCode);
            DbName = TestInput(DbName);
            TestZT testzt = new TestZT();

            string Resulstr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
            string Hashtr = DESEncrypt.Decrypt(new RegisterInfo().GetRegisterCode(), "0AD82727");
            string Reservedstr1 = Resulstr.TrimEnd('￠');

            string Reservedstr2 = Hashtr.TrimEnd('￠');
            int Index1 = Reservedstr1.IndexOf("￠");
            int Index2 = Reservedstr2.IndexOf("￠");
            string JiamiData = Reservedstr1.Substring(Index1 + 1);
            string JiamiHash = Reservedstr2.Substring(Index2 + 1);
         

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
        /// 完成备忘接口
        /// </summary>
        [WebMethod(Description = "完成备忘接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FinishBTypeNote(string BelratorValue)
        {
            FinishBTypeNoteRootObject FinishData = JsonHelper.DeserializeObj<FinishBTypeNoteRootObject>(BelratorValue);
            try
            {
                var BelratorBTypeNoteBll = new BLL.Interface.Belrator_BTypeNoteBLL();
                return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.FinishData(FinishData.OptrId, FinishData.ZDName, FinishData.BTypeNoteId, FinishData.FinishDate, FinishData.ReturnDate));
            }
            catch (SystemException)
            {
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
        /// 新增会员卡
        /// </summary>
        [WebMethod(Description = "新增会员卡")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string InsertVipCard(string DbName, string EditionName, string BelratorValue, string CodeWord)
        {
            DbName = TestInput(DbName);
            EditionName = TestInput(EditionName);
            CodeWord = TestInput(CodeWord);
            InsertVip JsonData = JsonHelper.DeserializeObj<InsertVip>(BelratorValue);
            if (Hash256(CodeWord) != DbName)
            {
                return JsonHelper.SerializeObjectInJson(Hash256("FSSfsdfs"));
            }
            else
            {
                var BelratorBTypeNoteBll = new BLL.Interface.InsertVipCardBLL();
                return JsonHelper.SerializeObjectInJson(BelratorBTypeNoteBll.InsertVipCard(DbName, EditionName, JsonData));
            }
        }


    }
}
