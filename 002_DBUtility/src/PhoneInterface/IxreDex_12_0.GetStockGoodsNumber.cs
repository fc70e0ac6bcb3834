/*
 * Builds T-SQL text for stock totals, serial stock, serial tracking and bill-head serial lookups,
 * and runs it through SQLHelper.ExecuteDataTable against the connection string GetDBconstr returns
 * for the database name in the arguments or model. Each method starts from an empty filter string
 * and appends fragments only for the arguments that carry a value. User-supplied values go through
 * EscapeSqlValue before being concatenated into the command text. GetSerialTrackOnLine calls
 * SelectCKId before it reads KFullName and KNum for its warehouse filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Returns one row with xin, xout and xsum, totalled over a derived table named infoab that
        /// joins three branches with union all. The two id arguments must not be null, because
        /// ToString is called on them before the blank check.
        /// </summary>
        public override DataTable GetStockGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            DataTable dt = new DataTable();
            string _where = "";
            StringBuilder strSql = new StringBuilder();

            if (!string.Equals(PTypeid.ToString().Trim(), ""))
            {
                // The value is wrapped in % wildcards for a substring match, so PTypeid "A01"
                // becomes like '%A01%', and "O'K" becomes like '%O''K%' after escaping.
                _where = _where + (("when pti.number not like '%,%' and pt.shortnumber like '" + ("%") + EscapeSqlValue(PTypeid) + ("%'")));
            }
            if (!string.Equals(KTypeid.ToString().Trim(), ""))
            {
                // When both ids are given, this depot fragment is appended directly after the
                // product fragment.
                _where = _where + (("when pti.number not like '%,%' and st.shortNumber like '" + ("%") + EscapeSqlValue(KTypeid) + ("%'")));
            }


            // IsNull turns the NULL that sum gives over no rows into 0, so xsum is always a
            // number. For example, xin 10 and xout 3 give xsum 7.
            strSql.Append((("select IsNull(sum(xin),0) as xin, IsNull(sum(xout),0) as xout, "
                            + ("isnull(sum(xin),0)-isnull(sum(xout),0) as xsum ")) + ("from ( "))); //---剩余数量 
            // First branch: positive skuab quantities, summed per sku_id, count as incoming. Left
            // joins keep a sku whose product, sort type or depot row is missing.
            strSql.Append((("SELECT   Qty as xin, 0 as xout ")
                           + (("FROM ((select sku_Id, sum(Qty) as Qty from skuab where qty >0 group by sku_id) as ab  ")
                               + (" left join  PdtPnLink AS pti ON ab.sku_Id = pti.sku_Id left JOIN kvPdtProduct AS pt ON pti.PdtPnLinkId = pt.PdtPnLinkId   LEFT JOIN  "
                                   + ("  PDTSortType AS ps ON pt.PdaSortTypeID = ps.PDASortTypeID ")))) 
                           + (" left join  ktstk as ks on ab.sku_Id = ks.sku_Id  LEFT JOIN kvDepot AS st ON ks.depotid = st.depotid ")); 
            strSql.Append(("where 1=1 ")); 

            // union all keeps rows that repeat across branches, so equal quantities are all summed
            // instead of being collapsed.
            strSql.Append((("union all ")
                           + ((""))));
            // Second branch: outgoing quantity from icstkbilldetail rows of the listed bill type
            // ids. Some types negate qty while factor keeps the original qty, so Qty*Factor for
            // qty 5 is -25 under '880021' and 25 under '880023'. The inner plain Union drops
            // detail rows that are identical across the selects.
            strSql.Append((("SELECT  0 as xin,  Sum(Qty*Factor) as xout ")
                           + (("FROM             PdtPnLink AS pti inner JOIN ")
                               + (" kvPdtProduct AS pt ON pti.PdtPnLinkId = pt.PdtPnLinkId   LEFT JOIN  ")
                                   + ("  PDTSortType AS ps ON pt.PdaSortTypeID = ps.PDASortTypeID  ")) 
                           + (" left join  (select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880023' ")
                               + (" Union ")
                                   + (" select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880015' ")
                                       + (" Union ")
                                           + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880021'  ")
                                                 + (" Union ")
                                                     + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880001' ")
                                                         + (" Union ")
                                                             + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880007'  ")
                                                                 + (" Union ")
                                                                     + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880029' ")
                                                                         + (" Union ")
                                                                             + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880011'  ")
                                                                                 + (" Union ")
                                                                                     + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty*-1 as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880027' ")
                                                                                         + (" Union ")
                                                                                             + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='880009'  ")
                                                                                                 + (" Union ")
                                                                                                     + ("select StkBillId,detId,FKtypeID,FStktypeID,PDtPnLinkId,qty as qty,nbnum, qty as factor from icstkbilldetail where stkBilltypeid='780001'  ") + (") as tab on  pti.pdtpnlinkid = tab.pdtpnlinkid ")
                                                                                                                                                                                                                                        + (" left join ICStkbill as ics on tab.stkBillID = ics.stkBillID ")));
            // Grouping by PTypeid, PNumber and tab.FktypeID gives one xout row per group.
            strSql.Append((("where 1=1 ") + (( "Group By  PTypeid,PNumber,tab.FktypeID ")))); 

            // Third branch: per-sku skuab totals below zero are sign-flipped and added to xin, so
            // a total of -4 contributes xin 4.
            strSql.Append((("union all ")
                           + (("SELECT   -1 * Qty as xin, 0 as xout ")
                               + (("FROM ((select sku_Id, sum(Qty) as Qty from skuab where qty < 0 group by sku_id) as ab  ")
                                   + (" left join  PdtPnLink AS pti ON ab.sku_Id = pti.sku_Id left JOIN kvPdtProduct AS pt ON pti.PdtPnLinkId = pt.PdtPnLinkId   LEFT JOIN  ")
                                       + ("  PDTSortType AS ps ON pt.PdaSortTypeID = ps.PDASortTypeID ")))) 
                               + (" left join  ktstk as ks on ab.sku_Id = ks.sku_Id  LEFT JOIN kvDepot AS st ON ks.depotid = st.depotid ")
                                   + (("where 1=1 "))); 
            strSql.Append((") as infoab ")); 
            // When both ids are blank, only a space follows the infoab alias.
            strSql.Append((" ") + (_where));
            // The command is sent as plain text with no parameters.
            return SQLHelper.ExecuteDataTable(GetDBconstr(DbName), CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// The filter starts with the fragments that SelectDepotSQL and SelectPType return for the
        /// depot and type ids, followed by an optional product-number fragment.
        /// </summary>
        public override DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId)
        {

            DataTable dt = new DataTable();
            string _where = "";
            _where = ((SelectDepotSQL(KtypeId))) + 
            ((SelectPType(STypeID_)));

            // A PtypeId of "-1" means no product filter. Any other value is matched as a substring
            // of pt.shortnumber.
            if (DTcounter.StrToInt((((PtypeId)).Trim())) != int.Parse(("-1")))
            {
                _where = _where + 
                (("when pti.number not like '%,%' and pt.shortnumber like '" + ("%") + EscapeSqlValue(PtypeId) + ("%'")));
            }

            // Only the table name severst and the filter tail are passed to AppendSelectSQL, which
            // returns the full command.
            string cmdText = 
            AppendSelectSQL(((" severst WITH (NOLOCK) where 1=1 ") + (_where) + (" ")));
            return SQLHelper.ExecuteDataTable(GetDBconstr(DbName), CommandType.Text, cmdText);
        }

        public override DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model)
        {
            DataTable dt = new DataTable();
            string _where = "";
            // A CkNo of "-1" skips the warehouse condition entirely.
            if (!string.Equals(model.CkNo, "-1"))
            {

                // This call comes before the reads of KFullName and KNum below.
                SelectCKId(model.Dbconstr, model.CkNo);

                // Matches a warehouse by a substring of its name, a substring of its shortnumber,
                // or an exact ktype equal to CkNo.
                _where = _where + 
                (((((string.Concat(("and ktype in ( select ktypeid from KDKtype where name like '%"),
                                    EscapeSqlValue(Convert.ToString(KFullName)),
                                    "%' or shortnumber like '%",
                                    EscapeSqlValue(Convert.ToString(KNum))))
                            + (("%' or ktype = '")))
                            + (EscapeSqlValue(model.CkNo)))
                        + (("')")))
                    + (("")));
            }

            // The keyword is escaped once and reused in every like clause.
            string keyword = EscapeSqlValue(model.Keyword);
            // The keyword is matched as a substring across the listed columns, with the conditions
            // joined by or inside one parenthesis. It also matches products whose property name
            // contains it. The warehouse condition is appended after the closing parenthesis with
            // and, so it narrows every keyword match. An empty keyword produces '%%', which
            // matches any non-null value.
            string cmdText = AppendSelectSQL(
                    (((((((((((((((((((((((((((("ProfitAndLose  WITH (NOLOCK) where 1=1 and ( pdtNumber like '%" + keyword) + "%'  ") 
                    + (" or pdtName like '%")) + (keyword)) + ("%'  "))
                    + (" or batchNumber like '%")) + (keyword)) + ("%'  "))
                   + (" or pdtModel like '%")) + (keyword)) + ("%' "))
                  + (" or serialNumber like '%")) + (keyword)) + ("%' "))

                 + (" or ptypeName like '%")) + (keyword)) + ("%'  "))
                + (" or ptypeNumber like '%")) + (keyword)) + ("%' "))

               + (" or Stktype like '%")) + (keyword)) + ("%' "))
              + (" or ktype like '%")) + (keyword)) + ("%' "))

             + (" or pdtId in(select pdtId from kvPdtProduct where PdtPnId in (select PdtPnId from PdtProperty where name like '%")) + (keyword)) + ("%'))  ")) + ((_where)) + ((""));

            return SQLHelper.ExecuteDataTable(GetDBconstr(model.Dbconstr), CommandType.Text, cmdText.ToString());

        }
        /// <summary>
        /// Bill type "36000" adds a PNumber condition on detail rows with positive QTY of four bill
        /// types. "36001" adds a SerialNumber condition. Any other id leaves the text empty.
        /// </summary>
        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject m)
        {
            StringBuilder where = new StringBuilder();
            if (string.Equals(m.BillTypeId, "36000"))
                {
                    where.Append((("and pt.PNumber  in(select PNumber from icstkbilldetail as idt where ((idt.StkBillTypeID='880007' and idt.QTY>0)")
                      + (("or (idt.StkBillTypeID='880029' and idt.QTY>0) ")
                        + (("or (idt.StkBillTypeID='880011' and idt.QTY>0) ")
                         + (("or (idt.StkBillTypeID='880027' and idt.QTY>0) "
                                      + (")))")))))));
                }
                else if (string.Equals(m.BillTypeId, "36001"))
                {
                    where.Append((("and qu.SerialNumber  in (select SerialNumber from SerialBarCodeinf where createBillNumber  ='" + ("' and  godStatus <> '1') ")
                                       + (" ")
                                           + (")"))));
                }
           
            // The DbName and p_KeyWord_And_Parameter parameters are sent along with the built
            // text.
            var parameter = new SqlParameter[2];
            parameter[0] = new SqlParameter(("DbName"), m.project);
            parameter[1] = new SqlParameter(("p_KeyWord_And_Parameter"), m.Keyword);

            return SQLHelper.ExecuteDataTable(GetDBconstr(m.project),
                    CommandType.Text,
                    where.ToString(), parameter);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a T-SQL string literal, so "O'Neil"
        /// becomes "O''Neil". A null returns null, which string concatenation treats as empty.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
