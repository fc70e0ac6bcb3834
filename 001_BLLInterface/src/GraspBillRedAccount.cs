/*
 * Handles a bill red-account request. It fills in a bill number when the request has none, then
 * checks the transaction number, enterprise code and ptype source. Only if all three pass does it
 * hand the request to the phone interface version chosen by EditionName. Either way the outcome
 * goes into a HashObject under "win", "marsg" and "Syspara".
 */
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Newtonsoft.Json;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class GraspBillRedAccount:BaseInterfaceBLL
    {
        public HashObject BillRedAccountMath(GraspBillRedAccountModel gbRam)
        {
            string bg = string.Empty;
            string marsg = string.Empty;
            string ls_sysPara = string.Empty;

            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(gbRam.EditionName);
            // The number is written back to the model before validation, so it is set even when
            // the request is rejected.
            string gbid = (string.IsNullOrEmpty(gbRam.BillNumber) ? GetBillNumber(gbRam.LoginID, gbRam.BillName, gbRam.BillDate) : gbRam.BillNumber);
            gbRam.BillNumber = gbid;
            int ptypeSourceNum;
            // PtypeSource only has to parse as an int; the parsed value is not used here.
            if (string.IsNullOrEmpty(gbRam.TransactionNumber) || string.IsNullOrEmpty(gbRam.EnterpriseCode) || int.TryParse(gbRam.PtypeSource, out ptypeSourceNum) == false)
            {
                // These three values come back in place of the interface's answer when validation
                // fails.
                bg = "-10";
                marsg = "参数错误。";
                ls_sysPara = "锁定页面失败，请检查！";
            }
            else
            {
                bpI.GraspBillRedAccount(gbRam, ref bg, ref marsg, ref ls_sysPara);
            }

            HashObject hs = new HashObject();
            hs.Add("win", bg);
            hs.Add("marsg", marsg);
            hs.Add("Syspara", ls_sysPara);
            return hs;
        }

        /// <summary>
        /// 生成单号：单据名 + 单据日期（去掉分隔符）+ 操作员
        /// </summary>
        private static string GetBillNumber(string loginID, string billName, string billDate)
        {
            // Dashes, colons and spaces are stripped from the date. For example, name "X", date
            // "12-34 56:78" and login "u1" give "X12345678u1". A null date adds nothing.
            return string.Concat(billName, (billDate ?? "").Replace("-", "").Replace(":", "").Replace(" ", ""), loginID);
        }
    }
}
