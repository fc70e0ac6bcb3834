/*
 * Submits a retail money bill received as a model, reporting the outcome through the three ref
 * strings instead of a return value. It first runs a date check against the bill date and stops
 * with ERR99 if that query finds a row. Otherwise it reads the default customer's address and
 * account code, then builds one text batch: a header segment starting with "SubmitMoneyBill", one
 * "Addeduser" segment per audit user, and one "BillBody" segment per non-empty item after that
 * item is passed through ImageQueryService.MoneyImage. The whole batch is sent in a single
 * ExecuteSql call, so a failure before that point writes nothing.
 */
#region 命名空间

using System;
using System.Linq;
using System.Text;
using Support;

#endregion 命名空间

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// PDA相关
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 提交零售发票
        /// </summary>
        public void SubmitMoneyBill(Model.JsonClass.SubmitMoneyBillModel smbm, ref string Success, ref string MsgType, ref string Detail)
        {
            #region 校验

            // The check text comes from StringTable with the escaped bill date and a closing quote
            // appended; if any row exists, the method returns before anything else is read or
            // written.
            if (SqlHelper.GetDbHelper(smbm.DbName).Exists(StringTable.GetString(5238811) + EscapeSqlValue(smbm.BillDate) + "'"))
            {
                Success = "0";
                MsgType = "ERR99";
                Detail = "单据日期不在账套启用期间内！";
                return;
            }
            #endregion

            // Exceptions not handled by the per-item catch below, including those from the
            // customer lookup or the final ExecuteSql, are reported as ERR911 with the full
            // exception text.
            try
            {
                string xm = "";
                string strSql = string.Empty;
                // Only slots 2 and 3 are used, and they start as empty strings so the header still
                // gets values when the customer GUID matches no row. CUSTOMINFO refers to this
                // same array.
                string[] args1 = new string[5];
                args1[2] = "";
                args1[3] = "";
                string[] CUSTOMINFO = args1;
                System.Data.DataTable dt = new System.Data.DataTable();
                strSql = "Select CustomerName,CustomerCode,isnull(ContactAddress,'') as ContactAddress,DefCusAccountCode from T_Customer where guid = '" + EscapeSqlValue(smbm.DefCustom) + "'";

                // Only the first matching row is read: column 2 is the address, which isnull turns
                // into an empty string, and column 3 is the account code.
                dt = SqlHelper.GetDbHelper(smbm.DbName).ExecuteDataSet(strSql).Tables[0];
                if (dt.Rows.Count > int.Parse("0"))
                {
                    CUSTOMINFO[2] = dt.Rows[0][2].ToString();
                    CUSTOMINFO[3] = dt.Rows[0][3].ToString();
                }
                // One ImageQueryService instance is reused for every item.
                ImageQueryService pubr = new ImageQueryService();
                System.Text.StringBuilder hzbm = new System.Text.StringBuilder("SubmitMoneyBill");
                // hzbm2, and hzbm85 later, refer to the same StringBuilder as hzbm, so both Append
                // calls extend a single header string.
                System.Text.StringBuilder hzbm2 = hzbm;
                string[] hzbm3 = new string[13];
                hzbm3[0] = "BillDate";
                hzbm3[1] = EscapeSqlValue(smbm.BillDate);
                // Within a segment, fields are separated by the literal "<,>". Some separators and
                // terminators come from StringTable instead, and the slot order is the field order
                // the batch carries.
                hzbm3[2] = "<,>";
                hzbm3[3] = EscapeSqlValue(smbm.BillNo);
                hzbm3[4] = "<,>";
                hzbm3[5] = EscapeSqlValue(smbm.OPType);
                hzbm3[6] = StringTable.GetString(5239534);
                hzbm3[7] = EscapeSqlValue(smbm.BillType);
                hzbm3[8] = "<,>";
                hzbm3[9] = EscapeSqlValue(smbm.DefCustom);
                hzbm3[10] = "<,>";
                hzbm3[11] = EscapeSqlValue(smbm.DefCenter);
                hzbm3[12] = "'";
                hzbm2.Append(string.Concat(hzbm3));

                System.Text.StringBuilder hzbm85 = hzbm;
                string[] hzbm86 = new string[17];
                hzbm86[0] = StringTable.GetString(5239611);
                hzbm86[1] = EscapeSqlValue(smbm.ReceDate);
                hzbm86[2] = "<,>";
                hzbm86[3] = EscapeSqlValue(smbm.TaxId);
                hzbm86[4] = StringTable.GetString(5239628);
                hzbm86[5] = EscapeSqlValue(smbm.BillMaker);
                hzbm86[6] = "<,>";
                hzbm86[7] = EscapeSqlValue(smbm.DefWareHouse);
                hzbm86[8] = "<,>";
                hzbm86[9] = EscapeSqlValue(smbm.BalanceMode);
                hzbm86[10] = "<,>";
                hzbm86[11] = EscapeSqlValue(smbm.Remark);
                hzbm86[12] = "<,>";
                hzbm86[13] = EscapeSqlValue(CUSTOMINFO[2]);
                hzbm86[14] = "<,>";
                hzbm86[15] = EscapeSqlValue(CUSTOMINFO[3]);
                hzbm86[16] = StringTable.GetString(90400);
                hzbm85.Append(string.Concat(hzbm86));

                //审核人
                System.Text.StringBuilder AddedUserBuilder2 = new System.Text.StringBuilder("");
                // Each audit user adds its own segment that repeats the bill date. An empty list
                // adds nothing, while a null list throws and ends in the outer catch.
                foreach (Model.JsonClass.AuditUserList aul in smbm.AuditUserList)
                {
                    AddedUserBuilder2.Append("Addeduser");
                    System.Text.StringBuilder AddedUserBuilder7 = AddedUserBuilder2;
                    string[] AddedUserList8 = new string[7];
                    AddedUserList8[0] = "BillDate";
                    AddedUserList8[1] = EscapeSqlValue(smbm.BillDate);
                    AddedUserList8[2] = "<,>";
                    AddedUserList8[3] = EscapeSqlValue(aul.Empno);
                    AddedUserList8[4] = "<,>";
                    AddedUserList8[5] = EscapeSqlValue(aul.Checkdate);
                    AddedUserList8[6] = StringTable.GetString(5239859);
                    AddedUserBuilder7.Append(string.Concat(AddedUserList8));
                }

                System.Text.StringBuilder billBodyBuilder = new System.Text.StringBuilder("");
                if (smbm.LstItem.Count() > int.Parse("0"))
                {
                    int i = int.Parse("0");
                    for (; i < smbm.LstItem.Count(); i++)
                    {
                        // Null or empty items are skipped but still use up their index, so for
                        // items ["a", "", "b"] the body rows are numbered 1 and 3.
                        if (!string.IsNullOrEmpty(smbm.LstItem[i]))
                        {
                            try
                            {
                                // The key passed in is DefCenter with the zero-based index
                                // appended; for example, center "C01" at i = 2 gives "C012". Only
                                // element 0 of the result is used.
                                xm = pubr.MoneyImage(smbm.LstItem[i], smbm.DefCenter + i.ToString(), smbm.DbName)[0].ToString();

                                //商品body
                                billBodyBuilder.Append("BillBody");
                                System.Text.StringBuilder billBodyBuilder2 = billBodyBuilder;
                                string[] BillBodyList3 = new string[7];
                                BillBodyList3[0] = "BillDate";
                                BillBodyList3[1] = EscapeSqlValue(smbm.BillDate);
                                BillBodyList3[2] = StringTable.GetString(10934);
                                // Row numbers in the batch are one-based, while i is zero-based.
                                int num = i + int.Parse("1");
                                BillBodyList3[3] = num.ToString();
                                BillBodyList3[4] = StringTable.GetString(374485);
                                BillBodyList3[5] = EscapeSqlValue(xm);
                                BillBodyList3[6] = StringTable.GetString(5240046);
                                billBodyBuilder2.Append(string.Concat(BillBodyList3));

                            }
                            catch (Exception ex)
                            {
                                // A failing item ends the method before ExecuteSql, so no part of
                                // the bill is written; Detail gives the one-based item position
                                // and the exception.
                                Success = "0";
                                MsgType = "ERR99";
                                Detail = "提交商品业务时,第" + (i + 1).ToString() + "笔信息，" + ex;
                                return;
                            }
                        }
                    }
                }

                // Segments are joined in the order header, audit users, bodies, and sent in one
                // call.
                SqlHelper.GetDbHelper(smbm.DbName).ExecuteSql(hzbm.ToString() + AddedUserBuilder2.ToString() + billBodyBuilder.ToString());

                // Detail is not set on success, so it keeps whatever value the caller passed in.
                Success = "1";
                MsgType = "";
            }
            catch (Exception ex)
            {
                Success = "0";
                MsgType = "ERR911";
                Detail = ex.ToString();
                return;
            }
        }


    }
}
