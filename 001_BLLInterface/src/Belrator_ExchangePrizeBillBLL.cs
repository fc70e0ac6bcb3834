/*
 * Submits a prize exchange bill through the phone interface chosen by the bill's own EditionName
 * and turns the outcome into a HashObject. The result is SUCCESS when the call returns true, FAULT
 * with a fixed message when it returns false, and FAULT with the exception text when it throws.
 */
using System;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;
using RALMEVEL.HashObject;
using Newtonsoft.Json;

namespace BLL.Interface
{
    /// <summary>
    /// 奖品兑换
    /// </summary>
    public class Belrator_ExchangePrizeBillBLL : BaseInterfaceBLL
    {
        public Belrator_ExchangePrizeBillBLL()
        {
        }

        /// <summary>
        /// 提交奖品兑换单
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObject SubmitExchangePrizeBill(SubmitExchangePrizeBillObject back)
        {
            // The implementation is resolved outside the try block, so an exception from the
            // edition lookup reaches the caller instead of becoming a FAULT result.
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            try
            {
                bool result = bpi.SubmitExchangePrizeBill(back);
                if (result)//成功
                {
                    return new HashObject(HTTP_RESULT.SUCCESS, "","", "");
                }
                else
                {
                    return new HashObject(HTTP_RESULT.FAULT, "提交失败", "提交失败", "");
                }
            }
            catch (Exception e)
            {
                // The full exception text, stack trace included, goes in the second argument, and
                // a fixed server-error message goes in the third.
                return new HashObject(HTTP_RESULT.FAULT, e.ToString(), "服务器错误:兑换奖品提交失败", "");
            }
        }
    }
}
