/*
 * Handles money-bill requests in the business layer. Each public method picks a data access object
 * from the request's edition, makes one matching data call, and packs the outcome into a
 * HashObject. Submit, repeal and audit get three strings back through ref: the result, the ERP
 * message and the push text. List, image and audit-detail return a table, converted to a hashtable
 * under the DataSet key. A successful submit also sends a push message, and an audit with handle
 * status "4" or "5" runs a second check that can call MoneyBillDlyAccount.
 */
using System;
using System.Data;


using System.Net.Http;
using System.Net.Http.Headers;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    /// 钱单
    /// </summary>
    public partial class MoneyBill:BaseInterfaceBLL
    {

        public MoneyBill()
        {
        }
        /// <summary>
        /// 提交货款单
        /// </summary>
        /// <param name="smbm"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject GetHandleResult(Model.JsonClass.SubmitMoneyBillModel smbm)
        {
            // The three strings start empty and the data layer fills them through ref; whatever it
            // leaves in them is returned as is.
            string message = string.Empty;
            string erpmessage = string.Empty;
            string sPushMessage = string.Empty;
            // The data access object is chosen from the request's edition.
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(smbm.EditionName);
            dal.SubmitMoneyBill(smbm, ref message, ref erpmessage, ref sPushMessage);
            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            // The result string is what the caller compares against success; the ERP and push
            // texts travel with it for display.
            ho.Add(HashKey.Result, message);
            ho.Add(HashKey.ERPMessage, erpmessage);
            ho.Add(HashKey.PushMessage, sPushMessage);
            // Only a result equal to success sends the push; any other text returns the hash
            // without sending anything.
            if (message == success)
            {
                DBUtility.PhoneInterface.SendMessageXG sendMessage = new DBUtility.PhoneInterface.SendMessageXG();
                // The push takes the same edition used to pick the database, so it goes out against
                // the same account data as the submit.
                sendMessage.SendMoneyBillMessage(smbm.UserName, smbm.ClientName, "", smbm.Quantity, error, "", smbm.MyId, smbm.EditionName, "");
            }

            return ho;
        }

        /// <summary>
        /// 获取货款单列表
        /// </summary>
        /// <param name="gmbm"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject GetMoneyBillList(GetMoneyBillListModel gmbm)
        {
            int pageSize = NewPageSize;
            // CurrentPage counts from 1, so page 3 with a page size of 10 gives a start index of
            // 20; a non-numeric page makes Convert.ToInt16 throw a FormatException.
            int startIndex = (Convert.ToInt16(gmbm.CurrentPage) - 1) * pageSize;
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(gmbm.EditionName);
            // The whole request model goes to the data layer, which returns the rows to send.
            DataTable dtGetList = dal.GetMoneyBillList(gmbm);
            // The page index passed here counts from 0, one less than CurrentPage, and the table
            // comes back as it was given.
            dtGetList = AddFinanceAuditImage(dtGetList, Convert.ToInt16(gmbm.CurrentPage) - 1);
            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            ho.Add(HashKey.DataSet, WeChatCommonClass.DataTableToHashtable(dtGetList));

            return ho;
        }

        /// <summary>
        /// 获取货款单图片
        /// </summary>
        /// <param name="gmbImg"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject GetMoneyBillImage(GetMbImage_GetMbAuditDetail_SubmitRepealMb gmbImg)
        {
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(gmbImg.EditionName);
            // The same request model type also serves audit-detail and repeal; here it only
            // selects the bill's images.
            DataTable dtImage = dal.GetMoneyBillImage(gmbImg);
            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            ho.Add(HashKey.DataSet, WeChatCommonClass.DataTableToHashtable(dtImage));
            return ho;
        }
        /// <summary>
        /// 获取货款单审核详细情况
        /// </summary>
        /// <param name="gmbAD"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject GetMoneyBillAuditDetail(GetMbImage_GetMbAuditDetail_SubmitRepealMb gmbAD)
        {
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(gmbAD.EditionName);
            DataTable dtAudit = dal.GetMoneyBillAuditDetail(gmbAD);
            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            ho.Add(HashKey.DataSet, WeChatCommonClass.DataTableToHashtable(dtAudit));
            return ho;
        }
        /// <summary>
        /// 提交撤销货款单请求
        /// </summary>
        /// <param name="srMb"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject SubmitRepealMoneyBill(GetMbImage_GetMbAuditDetail_SubmitRepealMb srMb)
        {
            string message = string.Empty;
            string erpmessage = string.Empty;
            string sPushMessage = string.Empty;
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(srMb.EditionName);
            // Repeal fills the same three ref strings as submit but sends no push message,
            // whatever the result.
            dal.SubmitRepealMoneyBill(srMb, ref message, ref erpmessage, ref sPushMessage);
            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            ho.Add(HashKey.Result, message);
            ho.Add(HashKey.ERPMessage, erpmessage);
            ho.Add(HashKey.PushMessage, sPushMessage);
            return ho;
        }
        /// <summary>
        /// 提交审核货款单
        /// </summary>
        /// <param name="saMb"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject SubmitAuditMoneyBill(SubmitAuditMoneyBillModel saMb)
        {
            string message = string.Empty;
            string erpmessage = string.Empty;
            string sPushMessage = string.Empty;
            // Any config value other than "0" turns the follow-up step on, including a missing
            // key, which reads as "".
            bool showFlag = (IsCheckShowProducts != "0");
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(saMb.EditionName);
            // showFlag is passed by ref, so the value the data layer leaves in it decides whether
            // the follow-up below runs.
            dal.SubmitAuditMoneyBill(saMb, ref message, ref erpmessage, ref sPushMessage, ref showFlag);

            //功能菜单中，显示产品列表 修改状态为已审核
            if (message == success && message == success && (saMb.sHandleStatus == "4" || saMb.sHandleStatus == "5") && showFlag)
            {
                try
                {
                    // The first cell of the first row holds the result; an empty table throws here
                    // and the catch below returns the error text as the ERP message.
                    string id = dal.GetAuditMoneyBillResult(saMb.MyId, string.Empty, saMb.Id, 0).Rows[0][0].ToString();

                    if (id == success)
                    {
                        // This runs only when the result cell equals success; all three messages
                        // are then overwritten so the caller sees a plain success.
                        dal.MoneyBillDlyAccount(saMb);

                        message = success;
                        erpmessage = "";
                        sPushMessage = "审核成功";
                    }
                    else
                    {
                        // On a non-success cell, that cell's text becomes the ERP message, while
                        // message keeps the success value from the first call.
                        erpmessage = id;
                        sPushMessage = "审核失败";
                    }
                }
                catch (Exception ex)
                {
                    // The exception is swallowed; its text becomes the ERP message and message
                    // keeps the first call's value.
                    erpmessage = ex.Message;
                    sPushMessage = "审核失败";
                }
            }

            RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
            ho.Add(HashKey.Result, message);
            ho.Add(HashKey.ERPMessage, erpmessage);
            ho.Add(HashKey.PushMessage, sPushMessage);
            return ho;
        }

        /// <summary>
        /// 配置项 IsCheckShowProducts：审核后是否显示产品列表，"0" 为不显示
        /// </summary>
        private static string IsCheckShowProducts
        {
            // A missing key yields "" rather than null, which the audit method treats as enabled.
            get { return DBUtility.PubConstant.GetAppString("IsCheckShowProducts") ?? ""; }
        }

        /// <summary>
        /// 财务审核图片：列表中不带图片路径，表原样返回
        /// </summary>
        private static DataTable AddFinanceAuditImage(DataTable dt, int pageIndex)
        {
            // The table is returned as given, so the list output equals the data layer's rows.
            return dt;
        }
    }
}
