/*
 * Builds SQL text for a promotion-give feature by filling CommonTxt templates with filter values
 * and form fields, then runs it against the database named by DBName through WarehouseDal and
 * SQLHelper. GetPromoGive assembles one WHERE fragment that feeds both a paged row query and a
 * count query. The save methods each format a single INSERT or UPDATE statement and report success
 * when the executor returns a positive value. Each database call opens its own connection through
 * SQLHelper.OpenSC.
 */
using System;
using System.Data;
using Model;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid, string promoName, int pageSize, int page, ref int counts, string DBName)
        {
            // wheresql starts empty and each non-empty filter appends one template fragment via
            // SqlAppend, with the filter value put in place of that fragment's placeholder. A null
            // or empty filter adds nothing, so with no filters both queries receive an empty
            // condition.
            string wheresql = string.Empty;
            if (!string.IsNullOrEmpty(ptypeId))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextSubPType.Replace("@TypecodeIDs", ptypeId));
            }
            if (!string.IsNullOrEmpty(strDateLD))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextWhereclistdateBEGIN.Replace("@promotiondatebegin_name", strDateLD));
            }
            if (!string.IsNullOrEmpty(endDateLD))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextWhereslistdateEND.Replace("@promotiondateend_name", endDateLD));
            }
            if (!string.IsNullOrEmpty(strDateCX))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextWherecxistdateBEGIN.Replace("@usedatebegin_name", strDateCX));
            }
            if (!string.IsNullOrEmpty(endDateCX))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextWherecxistdateEND.Replace("@usedateend_name", endDateCX));
            }
            if (!string.IsNullOrEmpty(saleitemid))
            {
                // The item name is passed through EscapeSqlLiteral before it replaces the
                // placeholder, and the promotion name below is treated the same way.
                wheresql = wheresql.SqlAppend(CommonTxt.TextWhereQPsaleitem.Replace("@itemName", EscapeSqlLiteral(saleitemid)));
            }
            if (!string.IsNullOrEmpty(promoName))
            {
                wheresql = wheresql.SqlAppend(CommonTxt.TextWhereQPpromotionname.Replace("@promotionname", EscapeSqlLiteral(promoName)));
            }
            //获取分页的单号集合
            string promoText = string.Format(CommonTxt.TextQPpromotionnameDH, wheresql, page, pageSize);
            // The count query reuses the same wheresql but carries no page or pageSize, so counts
            // reflects every matching row rather than just the current page.
            string selectpromotext = string.Format(CommonTxt.GetQPpromotion, wheresql);
            // counts is handed back through the ref parameter, and the row fetch that follows
            // opens a second connection.
            counts = WarehouseDal.GetDataCount(SQLHelper.OpenSC(DBName), selectpromotext);
            return WarehouseDal.GetDataTable(SQLHelper.OpenSC(DBName), promoText);
        }

        public override bool SetPtypeqty(string pqty, string billNumberID, string DBName)
        {
            // Both values are escaped and formatted into the Updatebarcodepqty template. The
            // method returns true only when the executor's result is greater than zero.
            string textsql = string.Format(CommonTxt.Updatebarcodepqty, EscapeSqlLiteral(pqty), EscapeSqlLiteral(billNumberID));
            return WarehouseDal.WeberplongTemp(SQLHelper.OpenSC(DBName), textsql) > 0;
        }

        public override bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            bool isChainHeadquarters = GetStoreIsChainHeadquarters(billnumberId, DBName, billType, TypeUseruuID);
            bool isRetailProm = GetIsRetailProm(billnumberId, DBName, billType, TypeUseruuID);
            bool isPos = GetIsPOS(billnumberId, DBName, billType, TypeUseruuID);
            bool isEffective = GetPromotype(billnumberId, DBName, billType, TypeUseruuID);
            // Split treats each character of TextqixzifuUP as a separator and keeps empty entries.
            // A check string holding two separator characters therefore yields three entries, and
            // an empty string yields one. That length is stored next to the raw check text.
            string[] promArr = check.Split(CommonTxt.TextqixzifuUP.ToCharArray());
            // Arguments must line up with the positional placeholders in PromoGiveSaveInset. The
            // current time is written twice: once as the default ToString output after the
            // BillDateReplace substitution, and once in ConstDateFormat.
            string insertpromotionText = string.Format(CommonTxt.PromoGiveSaveInset, EscapeSqlLiteral(billnumberId), EscapeSqlLiteral(billNid), EscapeSqlLiteral(txtbfullname), EscapeSqlLiteral(loginid), DateTime.Now.ToString().Replace(CommonTxt.BillDateReplaceFrom, CommonTxt.BillDateReplaceTo), EscapeSqlLiteral(pmStartDate), EscapeSqlLiteral(pmEndDate), promArr.Length, EscapeSqlLiteral(check), EscapeSqlLiteral(strdatename), EscapeSqlLiteral(enddatename), GetChainHeadquartersFlag(billnumberId, DBName, billType, TypeUseruuID).ToString(),EscapeSqlLiteral(rsRemark),DateTime.Now.ToString(CommonTxt.ConstDateFormat),EscapeSqlLiteral(sumqty),EscapeSqlLiteral(saleitem),EscapeSqlLiteral(giveqty));
            return WarehouseDal.WeberplongTemp(SQLHelper.OpenSC(DBName), insertpromotionText) > 0;
        }

        public override bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            string godSql = string.Format(CommonTxt.GetPromotionNameReference, EscapeSqlLiteral(billnumberId));
            int godCount = WarehouseDal.WeberplongTemp(SQLHelper.OpenSC(DBName), godSql);

            bool isChainHeadquarters = GetStoreIsChainHeadquarters(billnumberId, DBName, billType, TypeUseruuID);
            bool isRetailProm = GetIsRetailProm(billnumberId, DBName, billType, TypeUseruuID);
            bool isPos = GetIsPOS(billnumberId, DBName, billType, TypeUseruuID);
            bool isEffective = GetPromotype(billnumberId, DBName, billType, TypeUseruuID);
            string[] promArr = check.Split(CommonTxt.TextqixzifuUP.ToCharArray());
            // The current date is concatenated straight into the template text rather than passed
            // as a format argument. The indices 0 to 12 therefore refer only to the arguments
            // below, in an order different from the insert; billnumberId is index 9.
            string updateTemplate = CommonTxt.PromoGiveUpdate + DateTime.Now.ToString(CommonTxt.ConstDateFormat) + CommonTxt.PromoGiveUpdateWhere;
            string updatepromotionText = string.Format(updateTemplate, EscapeSqlLiteral(txtbfullname),
                        EscapeSqlLiteral(check), promArr.Length,  EscapeSqlLiteral(pmStartDate), EscapeSqlLiteral(pmEndDate), EscapeSqlLiteral(strdatename), EscapeSqlLiteral(enddatename),  EscapeSqlLiteral(rsRemark),
                        GetChainHeadquartersFlag(billnumberId, DBName, billType, TypeUseruuID).ToString(),
                        EscapeSqlLiteral(billnumberId),EscapeSqlLiteral(sumqty),EscapeSqlLiteral(saleitem),EscapeSqlLiteral(giveqty));  

            // As with the insert, a positive result from WeberplongTemp is reported as a
            // successful update.
            return WarehouseDal.WeberplongTemp(SQLHelper.OpenSC(DBName), updatepromotionText) > 0;
        }
    }
}
