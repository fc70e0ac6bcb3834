/*
 * Wraps three GraspPay operations: fetching a payment QR code, polling its payment status and
 * submitting a scanned payment. Each one starts from a SUCCESS code with empty messages and lets a
 * new Belrator_GraspPayAccountDAL set them through ref parameters. It then packs the code, the
 * messages and the returned dictionary into a HashObject. Unlike its neighbours, the class does
 * not derive from BaseInterfaceBLL.
 */
using System.Collections.Generic;
using Model.JsonClass;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;

namespace BLL.Interface
{
    //抓取支付宝微信支付记录
    public class Belrator_GraspPayAccount
    {
        public Belrator_GraspPayAccount()
        {
        }

        public HashObject GetGraspPayQrCode(GetGraspPayQrCode Model)
        {
            // This default outcome reaches the caller unchanged unless the DAL writes a different
            // code through the ref argument.
            string ErrCode = HTTP_RESULT.SUCCESS;
            string RetMsg = "";
            string ErrMsg = "";
            Belrator_GraspPayAccountDAL dal = new Belrator_GraspPayAccountDAL();
            Dictionary<string, object> result = dal.GetGraspPayQrCode(Model, ref ErrCode, ref RetMsg, ref ErrMsg);
            return new HashObject(ErrCode, RetMsg, ErrMsg, result);
        }
        public HashObject GetGraspPayQrCodePayStatus(GetGraspPayQrCodePayStatus Model)
        {
            string ErrCode = HTTP_RESULT.SUCCESS;
            string RetMsg = "";
            string ErrMsg = "";
            Belrator_GraspPayAccountDAL dal = new Belrator_GraspPayAccountDAL();
            Dictionary<string, object> result = dal.GetGraspPayQrCodePayStatus(Model, ref ErrCode, ref RetMsg, ref ErrMsg);
            return new HashObject(ErrCode, RetMsg, ErrMsg, result);
        }
        public HashObject SubmitGraspPayScan(SubmitGraspPayScan Model)
        {
            string ErrCode = HTTP_RESULT.SUCCESS;
            string RetMsg = "";
            string ErrMsg = "";
            Belrator_GraspPayAccountDAL dal = new Belrator_GraspPayAccountDAL();
            // The DAL method behind this call is named GraspPayScan.
            Dictionary<string, object> result = dal.GraspPayScan(Model, ref ErrCode, ref RetMsg, ref ErrMsg);
            return new HashObject(ErrCode, RetMsg, ErrMsg, result);
        }
    }
}
