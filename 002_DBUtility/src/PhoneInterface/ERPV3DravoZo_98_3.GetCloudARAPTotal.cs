/*
 * Builds the phone-interface results for this ERP interface class. GetCloudARAPTotal sums selected
 * bill-detail prices and looks up a record through PhoneDBHelperV2. If a record is found, it hands
 * a filled PrintARAP to PhonePrintHelper; otherwise it returns a placeholder CloudPrintARAP.
 * GetStockDeliveryOfUnallocatedBill builds a WHERE fragment from the request's optional filters
 * and its date range, inserts it into a template, and passes it with paging options to
 * PhoneDBHelperV2. Neither method writes state that outlives the call.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns object because the result is either the PhonePrintHelper.PrintARAP output or a
        /// CloudPrintARAP, so callers must handle both types.
        /// </summary>
        public override object GetCloudARAPTotal(BillSubmitGraspCloudPrintModel.Root subModel)
        {
            decimal sum = 0;
            // Adds the totalPrice of every ninth detail, starting at index 9. With 20 details it
            // sums indices 9 and 18; with 10 it sums only index 9; with 9 or fewer the sum stays
            // 0. Index 0 is never included.
            if (subModel.billDetail.Count > 9)
            {
                for (int i = 9; i < subModel.billDetail.Count; i = i + 9)
                {
                    sum += Convert.ToDecimal(subModel.billDetail[i].totalPrice);
                }
            }
            // The depositor name is wrapped on both sides by the same string-table entry before
            // the lookup. Only the first returned row is read below.
            DataTable dt = PhoneDBHelperV2.GetCloudARAPTotal(this, subModel.EID, subModel.contactId, subModel.PayProjectInfo.businessId, string.Concat(Support.StringTable.GetString(1928), subModel.PayProjectInfo.depositarName, Support.StringTable.GetString(1928)));
            PrintARAP model;
            if (dt.Rows.Count > 0)
            {
                var signARAP = new PrintARAP();
                signARAP.BillNumber = subModel.PayProjectInfo.billNumber;
                signARAP.EID = subModel.EID;
                signARAP.Title = Support.StringTable.GetString(913);
                signARAP.Value = subModel.PayProjectInfo.signArap;
                signARAP.Name = subModel.PayProjectInfo.depositarName;
                // Here and in the four row columns below, an empty source value is replaced by
                // string-table entry 70850.
                signARAP.Funds = string.IsNullOrEmpty(subModel.PayProjectInfo.returnArap) ? Support.StringTable.GetString(70850) : subModel.PayProjectInfo.returnArap;
                // ARAPtotal comes from the loop sum above, not from the queried row.
                signARAP.ARAPtotal = sum.ToString();
                signARAP.ExCheque = string.IsNullOrEmpty(subModel.PayProjectInfo.detailArap) ? Support.StringTable.GetString(70850) : subModel.PayProjectInfo.detailArap;
                signARAP.ChequeDate = string.IsNullOrEmpty(dt.Rows[0][Support.StringTable.GetString(4241072)].ToString()) ? Support.StringTable.GetString(70850) : dt.Rows[0][Support.StringTable.GetString(4241072)].ToString();
                signARAP.SignDate = string.IsNullOrEmpty(dt.Rows[0][Support.StringTable.GetString(4241087)].ToString()) ? Support.StringTable.GetString(70850) : dt.Rows[0][Support.StringTable.GetString(4241087)].ToString();
                signARAP.Address = string.IsNullOrEmpty(dt.Rows[0][Support.StringTable.GetString(4660844)].ToString()) ? Support.StringTable.GetString(70850) : dt.Rows[0][Support.StringTable.GetString(4660844)].ToString();
                signARAP.ReturnDate = string.IsNullOrEmpty(dt.Rows[0][Support.StringTable.GetString(4649463)].ToString()) ? Support.StringTable.GetString(70850) : dt.Rows[0][Support.StringTable.GetString(4649463)].ToString();
                model = signARAP;
                return PhonePrintHelper.PrintARAP(this, model);
            }
            else
            {
                // With no matching row, nothing is sent to PhonePrintHelper. Instead the method
                // returns a CloudPrintARAP whose Name, Value and Title all hold the fallback
                // entry.
                CloudPrintARAP cloudARAP = new CloudPrintARAP();
                cloudARAP.Name = Support.StringTable.GetString(70850);
                cloudARAP.Value = Support.StringTable.GetString(70850);
                cloudARAP.Title = Support.StringTable.GetString(70850);
                return cloudARAP;
            }
        }

        /// <summary>
        /// 未结算单获取送货量明细
        /// </summary>
        public override DataTable GetStockDeliveryOfUnallocatedBill(GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex)
        {
            string sqlWhere = "";
            // The ID filter is added only when both IDs and SerialProductIDs are non-empty; either
            // one alone adds nothing.
            if ((string.IsNullOrEmpty(model.IDs) ? false : string.IsNullOrEmpty(model.SerialProductIDs) == false) == true)
            {
                string[] strParArray =
                {
                    sqlWhere,
                    Support.StringTable.GetString(3813855),
                    EscapeSqlText(model.IDs),
                    Support.StringTable.GetString(3813902),
                    EscapeSqlText(model.SerialProductIDs),
                    Support.StringTable.GetString(7386)
                };
                sqlWhere = String.Concat(strParArray);
            }

            if (string.IsNullOrEmpty(model.IsPrintCase) == false)
            {
                // IsPrintCase is split on a configured separator, and each piece is escaped and
                // wrapped. The characters left after the last piece are trimmed before the group
                // is closed. An empty piece, such as one produced by a trailing separator, is
                // still appended.
                string[] caseArray = model.IsPrintCase.Split((char)Support.IntConstants.GetInt(305252));
                sqlWhere += Support.StringTable.GetString(4098602);
                foreach (var str in caseArray)
                {
                    sqlWhere += Support.StringTable.GetString(4660859) + EscapeSqlText(str) + Support.StringTable.GetString(1196787);
                }
                sqlWhere = sqlWhere.TrimEnd((char)Support.IntConstants.GetInt(305272), (char)Support.IntConstants.GetInt(305280)) + Support.StringTable.GetString(88472);
            }

            // The date range is always appended after any optional filters, so BeginDate and
            // EndDate apply to every query.
            string[] parArray =
            {
                sqlWhere,
                Support.StringTable.GetString(4660900),
                EscapeSqlText(model.BeginDate),
                Support.StringTable.GetString(4660941),
                EscapeSqlText(model.EndDate),
                Support.StringTable.GetString(47756)
            };
            sqlWhere = string.Concat(parArray);
            // The finished fragment fills placeholder {0} of the template. Values are inlined
            // through EscapeSqlText, so an empty parameter list is passed below.
            string dmlText = string.Format(Support.StringTable.GetString(4660994), sqlWhere);
            
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Each flag is true only when its configured integer constant is non-zero.
            dic.Add(P.IsTransformCasesToPreset, Support.IntConstants.GetInt(305312) != 0);
            dic.Add(P.IsSetStyleProperties, Support.IntConstants.GetInt(305316) != 0);
            dic.Add(Pm.PageIndex, pageIndex);
            dic.Add(Pm.PageShowCount, pageSize);
            return PhoneDBHelperV2.GetStockDeliveryOfUnallocatedBill(model.EID, dmlText, new List<string>(), dic);
        }
    }
}
