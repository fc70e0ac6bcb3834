/*
 * Submits daily accounting data for up to four categories in a fixed order: the category derived
 * from the subid, then Sale, Cost and Assist. Each category is first checked with ExistSaleDly,
 * and is submitted through P_SubmitSaleData only when that check returns the string "True". Each
 * submitted category adds one result model to the caller's list, carrying a success or failure
 * flag, a message and a RESULTTYPE. Categories run independently, so a failed submission does not
 * stop the later ones. The caller's list is only appended to, never cleared.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using DBUtility;
using BLL.Interface;
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using Model;
using Common;


using System.Collections.Concurrent;
namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 生成会计日报
        /// </summary>
        /// <param name="back">日期是接口权限的判断条件</param>
        /// <param name="MsgModel"></param>
        private void ExecProduceColligateSaleData(RootObject back, ref List<ColligateSaleDlyAccount> MsgModel)
        {
            // QModel is reassigned in every block that runs; Flag carries the outcome of the
            // latest submission.
            ColligateSaleDlyAccount QModel = null;
            bool Flag = false;
            string clearStatType, create_time;
            // Only the first block uses this subid-derived category; the other three use fixed
            // BillIndexSubCon values.
            clearStatType = MyCommFun.GetDateTypeForSubID(back.subid);
            // The last character of subid is dropped and "Z" is prefixed, so a subid of "abc1"
            // gives "Zabc". An empty subid makes Substring(0, -1) throw before any check runs.
            create_time = ("Z" + back.subid.Substring(0, back.subid.Length - 1));

            Belrator_BillIndex wbiService = new Belrator_BillIndex();
            BLL.Interface.SubmitBill subBLL = new BLL.Interface.SubmitBill();
            // ExistSaleDly returns a string, not a bool; the ordinal comparison below is
            // case-sensitive, so "true" or null counts as not existing and the block is skipped.
            string Exist = wbiService.ExistSaleDly(back.sys, clearStatType, create_time);
            if ("True".Equals(Exist))
            {
                QModel = Belrator_BillIndex.GetSale();
                // The category passed here must match the one used in the check above and in
                // ErrMsg below.
                Flag = subBLL.P_SubmitSaleData(back.sys, clearStatType, back.userid, MstBillInDAO.BillDlyAccountType.SaleDaily, create_time);
                if (Flag == true)
                {
                    QModel.SUCCESS = "1";
                    QModel.MSG = "操作成功";
                    QModel.RESULT = "";
                }
                else
                {
                    QModel.SUCCESS = "-1";
                    QModel.MSG = "操作失败";
                    // On failure, RESULT holds the error text looked up for the same system and
                    // category.
                    QModel.RESULT = subBLL.ErrMsg(back.sys, clearStatType);
                }
                // RESULTTYPE is set on both branches, so the caller can tell which submission each
                // entry describes.
                QModel.RESULTTYPE = MstBillInDAO.BillDlyAccountType.SaleDaily;
                MsgModel.Add(QModel);
            }

            // The same check-submit-record pattern repeats for the Sale category with the
            // SaleSplitMonth type, reusing the same create_time.
            Exist = wbiService.ExistSaleDly(back.sys, BillIndexSubCon.Sale, create_time);
            if ("True".Equals(Exist))
            {
                QModel = Belrator_BillIndex.GetSale();
                Flag = subBLL.P_SubmitSaleData(back.sys, BillIndexSubCon.Sale, back.userid, MstBillInDAO.BillDlyAccountType.SaleSplitMonth, create_time);
                if (Flag == true)
                {
                    QModel.SUCCESS = "1";
                    QModel.MSG = "操作成功";
                    QModel.RESULT = "";
                }
                else
                {
                    QModel.SUCCESS = "-1";
                    QModel.MSG = "操作失败";
                    QModel.RESULT = subBLL.ErrMsg(back.sys, BillIndexSubCon.Sale);
                }
                QModel.RESULTTYPE = MstBillInDAO.BillDlyAccountType.SaleSplitMonth;
                MsgModel.Add(QModel);
            }

            // The Cost category is submitted with the CostSplitMonth type.
            Exist = wbiService.ExistSaleDly(back.sys, BillIndexSubCon.Cost, create_time);
            if ("True".Equals(Exist))
            {
                QModel = Belrator_BillIndex.GetSale();
                Flag = subBLL.P_SubmitSaleData(back.sys, BillIndexSubCon.Cost, back.userid, MstBillInDAO.BillDlyAccountType.CostSplitMonth, create_time);
                if (Flag == true)
                {
                    QModel.SUCCESS = "1";
                    QModel.MSG = "操作成功";
                    QModel.RESULT = "";
                }
                else
                {
                    QModel.SUCCESS = "-1";
                    QModel.MSG = "操作失败";
                    QModel.RESULT = subBLL.ErrMsg(back.sys, BillIndexSubCon.Cost);
                }
                QModel.RESULTTYPE = MstBillInDAO.BillDlyAccountType.CostSplitMonth;
                MsgModel.Add(QModel);
            }

            // The Assist category is submitted with the AssistCostSplitMonth type.
            Exist = wbiService.ExistSaleDly(back.sys, BillIndexSubCon.Assist, create_time);
            if ("True".Equals(Exist))
            {
                QModel = Belrator_BillIndex.GetSale();
                Flag = subBLL.P_SubmitSaleData(back.sys, BillIndexSubCon.Assist, back.userid, MstBillInDAO.BillDlyAccountType.AssistCostSplitMonth, create_time);
                if (Flag == true)
                {
                    QModel.SUCCESS = "1";
                    QModel.MSG = "操作成功";
                    QModel.RESULT = "";
                }
                else
                {
                    QModel.SUCCESS = "-1";
                    QModel.MSG = "操作失败";
                    QModel.RESULT = subBLL.ErrMsg(back.sys, BillIndexSubCon.Assist);
                }
                QModel.RESULTTYPE = MstBillInDAO.BillDlyAccountType.AssistCostSplitMonth;
                // After all four checks, between zero and four entries have been added, in block
                // order.
                MsgModel.Add(QModel);
            }

        }

    }
}
