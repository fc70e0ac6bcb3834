/*
 * Builds a receivable report for one or more customer IDs. GetReceivableList first calls
 * GetReceivBeforeData, which returns the balance before the start date and passes back by ref a
 * filter fragment that the main query reuses. The main query then fetches Receivable rows in the
 * date range whose debit is not fully verified. All SQL is built by concatenation, with single
 * quotes doubled. QuoteIdList turns comma-separated IDs into a quoted IN list.
 */
using System.Data;
using System;
using System.Linq;
using System.Text;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {

        /// <summary>
        /// Receivable balance brought forward before the start date.
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="starttime"></param>
        /// <param name="BTypeID_"></param>
        /// <param name="STypeID_"></param>
        /// <param name="LoginID"></param>
        /// <param name="stypewhere"></param>
        /// <returns></returns>
        public decimal GetReceivBeforeData(string DbName, string starttime, string BTypeID_, string STypeID_, string LoginID, ref string stypewhere)
        {
            decimal TB = 0;
            string HaveyuID = "";
            BTypeID_ = QuoteIdList(BTypeID_);
            // An explicit STypeID list takes precedence. Only when it is empty is the login's own
            // SaleID filter used, and only if GetListLoginId leaves SNum at "1".
            if (string.IsNullOrEmpty(STypeID_) == false)
            {
                // For example, A,B becomes 'A','B'.
                STypeID_ = "'" + STypeID_.Replace("'", "''").Replace(",", "','") + "'";
                stypewhere = " AND STypeID IN (" + STypeID_ + ")";
                HaveyuID = " AND REC.STypeID IN (" + STypeID_ + ")";
            }
            else
            {
                if (LoginID != "system")
                {
                    this.GetListLoginId(DbName, LoginID);
                    if (SNum == "1")
                    {
                        stypewhere = " AND SaleID IN ('" + LoginID.Replace("'", "''") + "')";
                        HaveyuID = " AND REC.SaleID IN ('" + LoginID.Replace("'", "''") + "')";
                    }
                }
            }
            #region
            DataTable dt = new DataTable();
            StringBuilder Sql_Start = new StringBuilder();
            // This sums RebateMoney over all of the customers' Receivable rows, with no date
            // condition. It uses the REC-prefixed form of the same filter.
            string strWhere = "SELECT SUM(ISNULL(REC.RebateMoney,0)) RebateMoney FROM Receivable REC WHERE REC.BTypeID IN (" + BTypeID_ + ") " + HaveyuID;
            DataTable dt_str = new DataTable();
            dt_str = GetManyDataTable(GetMDB(DbName), strWhere, dt_str);
            Sql_Start.Length = 0;
            Sql_Start.Append("SELECT");
            Sql_Start.Append(" SUM(ISNULL(TotalDebitMoney,0)) TotalDebitMoney,");
            Sql_Start.Append(" SUM(ISNULL(TotalCreditMoney,0)) TotalCreditMoney");
            Sql_Start.Append(" FROM ReceivableDetail WHERE BTypeID IN (" + BTypeID_ + ")");
            Sql_Start.Append(" " + stypewhere + " ");
            // A null starttime becomes an empty string.
            Sql_Start.Append(" AND BillDate < '" + (starttime ?? "").Replace("'", "''") + "'");
            dt = GetManyDataTable(GetMDB(DbName), Sql_Start.ToString(), dt);
            decimal TBS = 0;
            // SUM over no rows returns NULL, which prints as "", so TBS stays zero.
            if (dt_str.Rows.Count > 0)
            {
                if (dt_str.Rows[0][0].ToString() != "")
                {
                    TBS = Convert.ToDecimal(dt_str.Rows[0][0].ToString());
                }
            }
            #endregion
            #region
            foreach (DataRow drCom in dt.Rows)
            {
                // Adds debit minus credit to the rebate total. For example, a rebate of 100, debit
                // of 500 and credit of 200 give 400.
                TBS = TBS + Convert.ToDecimal(drCom["TotalDebitMoney"].ToString()) - Convert.ToDecimal(drCom["TotalCreditMoney"].ToString());
            }
            #endregion
            TB = TBS;
            return TB;
        }
        public override DataTable GetReceivableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            string strStypeID = "";
            beforedata = GetReceivBeforeData(model.DbName, model.strStartTime, model.BTypeID, model.STypeID, model.LoginID, ref strStypeID);

            DataTable dt = new DataTable();
            // BETWEEN includes both ends. strStypeID carries the same filter used for the opening
            // balance, so both figures cover the same rows.
            string strWhere = string.Format(@"SELECT F.* FROM Receivable F WHERE F.BillDate BETWEEN '{0}' AND '{1}' AND F.BTypeID IN ({2}) " + strStypeID + @" AND (ISNULL(F.TotalDebitMoney, 0) - ISNULL(F.VerifyTotalDebitMoney, 0)) <> 0 ", (model.strStartTime ?? "").Replace("'", "''"), (model.strEndTime ?? "").Replace("'", "''"), QuoteIdList(model.BTypeID));
            return GetManyDataTable(GetMDB(model.DbName), strWhere, dt);
        }

        private static string QuoteIdList(string ids)
        {
            if (ids == null)
            {
                return "";
            }
            // Each item is trimmed, has outer quotes stripped and inner quotes doubled. For
            // example, " A ,'B'" becomes 'A','B'. A null input returns "".
            return string.Join(",", ids.Split(',').Select(s => "'" + s.Trim().Trim('\'').Replace("'", "''") + "'").ToArray());
        }
    }
}
