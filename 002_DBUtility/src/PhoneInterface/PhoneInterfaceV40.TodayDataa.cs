/*
 * Builds a sales summary SQL SELECT from the request's top, ShopID and BillID values, runs it
 * through DbHelperSQL.Query and returns the first result table. Text goes into one StringBuilder
 * in a fixed order: the top clause, the summary columns, the FROM text, then the closing of the
 * derived table and the group clause. The card recharge override always throws, and the category
 * update returns "0" without doing any work.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        public override DataTable TodayDataa(Model.JsonClass.TodayDataaRootObject UPback)
        {        
            #region
            StringBuilder sb = new StringBuilder();

        string top = "";
        // A null or empty top is passed to Top as "0".
        top =          this.Top( (UPback.top == null || UPback.top == string.Empty) ? "0" : UPback.top 
        );
           // Append returns the same builder, so sbTop, sbField, sbFrom and sbGroup all refer to
           // sb, and the order of these appends is the order of the SQL text.
           StringBuilder sbTop = sb.Append("SELECT " + top + " ");

            // ShopID and BillID are inserted as literal column values, with '' used when they are
            // empty. Rows with a null BillID count as gifts: their net money and quantity go into
            // the Gift columns as absolute values, and BillCount counts only distinct non-null
            // BillIDs.
            StringBuilder sbField = sb.Append("TypeID," + 
                "ETypeID," + 
                "Orderby," + 
                "TypeCode," + 
                "PayTypeID," + 
                ((UPback.ShopID == null || UPback.ShopID == string.Empty) ? "''" : UPback.ShopID) + " as  ShopID," + 
                ((UPback.BillID == null || UPback.BillID == string.Empty) ? "''" : UPback.BillID) + " as  BillID," + 
                "isnull(cast(COUNT(distinct  (case when BillID is not null  then BillID  else null  end)) as  float),0)  AS   BillCount," + 
                "isnull(SUM(isnull(BillMoney, 0)), 0) - isnull(SUM(isnull(ChangeMoney, 0)), 0) AS BillMoney," + 
                "isnull(SUM(isnull(Qty, 0)), 0) AS XSQty," + 
                "ABS(isnull(SUM(case when BillID is   null  then (  isnull(BillMoney, 0) - isnull(ChangeMoney, 0) ) else 0 end), 0)) AS GiftBillMoney," + 
                "ABS(isnull(SUM(case when BillID is   null  then     isnull(Qty, 0) else 0 end), 0)) AS GiftXSQty," + 
                "isnull(SUM(isnull(GCBillMoney, 0)), 0) AS GCBillMoney," + 
                "isnull(SUM(isnull(GCQty, 0)), 0) AS GCQty," + 
                "isnull(SUM(isnull(ZSBillMoney, 0)), 0) AS ZSBillMoney," + 
                "isnull(SUM(isnull(ZSQty, 0)), 0) AS ZSQty ");

        string from = "";
        from =            this.From( (UPback.ShopID == null || UPback.ShopID == string.Empty) ? "''" : UPback.ShopID, 
               (UPback.BillID == null || UPback.BillID == string.Empty) ? "''" : UPback.BillID
        );
        StringBuilder sbFrom = sb.Append(from);

        string group = "";
        group =            this.Group(UPback
        );
         // Adds a closing parenthesis and the alias temp ahead of the grouping clause.
         StringBuilder sbGroup = sb.Append(@")temp " + group);

            return DBUtility.DbHelperSQL.Query(sb.ToString()).Tables[0];
            #endregion
        }                                                                                                                        
                                                                                  
        public override string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
        {
        	// Card recharge is not available through this interface.
        	throw new NotSupportedException();
        }

        #region 更新電商商品類別
        /// <summary>
        /// 更新電商商品類別
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public override string UpdatePTypeInfo(Model.JsonClass.PTypeRootObject UPback)
        {
            // Always reports "0" without updating anything.
            return "0";
        }
        #endregion           
    }
}
