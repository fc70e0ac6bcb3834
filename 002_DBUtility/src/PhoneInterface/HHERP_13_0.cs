/*
 * Extends the previous interface class with group-sale product types and two extra SQLite tables.
 * The fill method may insert group-sale type data first. When typeid is "inAll", it also copies
 * the sale VIP adjustment view and the coupon view into SQLite, then hands the same arguments to
 * the base fill. Two query methods read product rows straight from the ptype table. InsertPtype
 * adds two default fields to the post field map before the post is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 接口业务逻辑实现类
    /// </summary>
    internal partial class HHERP_13_0 : HHERP_12_8
    {
        public HHERP_13_0()
        {

        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <returns></returns>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, System.Collections.ArrayList TN)
        {

            // With no table list given, the default list from IDAtable is used, and every later
            // Contains check reads that list.
            if(TN==null)
            {
                TN=IDAtable();
            }
            bool Flag=false;
            // When the list names groupsaletype and that insert reports true, Flag is set and the
            // later steps and the base fill still run.
            if(TN.Contains("groupsaletype")==true)
            {
                int GroupSaleTypeColNum=TN.IndexOf("groupsaletype");
                if(InsertGroupSalePType(DbName,typeid,xiwamaxnumber)==true)
                {
                    Flag=true;
                }

            }

            // Only the exact, case-sensitive "inAll" loads the two view tables below; any other
            // typeid goes straight to the base fill.
            if (typeid.Equals("inAll"))
            {
                DataTable table=new DataTable();
                if(TN.Contains("salevipajust")==true)
                {
                    int SaleVistAjustNum=TN.IndexOf("salevipajust");
                    // The view is read with a null filter, and its rows are written into the
                    // SQLite table of the same name.
                    table = GetViewPTypeSaleVipAjustList(DbName,null,EditionName);
                    // Whatever the result here, curycoupon and the base fill still run.
                    Flag = InputSQLiteTable(table, "salevipajust", connectstr);
                }

                if (TN.Contains("curycoupon")==true)
                {
                    int CurryCouponNum=TN.IndexOf("curycoupon");
                    table=GetViewPTypeCollCPList(DbName,null,EditionName);
                    Flag=InputSQLiteTable(table,"curycoupon",connectstr);
                }
            }
            // The caller gets the base fill's result; it runs with the same table list, including
            // a default chosen above.
            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName,connectstr,typeid,EditionName,xiwamaxnumber,TN);
        }

        /// <summary>
        /// 获取区域商品分类信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere,string EditionName)
        {
            string strSql="";
            // Reads only enabled rows whose f_pttype is 0.
            strSql="select dbo.ptype.f_id, dbo.ptype.f_parcode, dbo.ptype.f_ptname, dbo.ptype.f_pttype,dbo.ptype.f_enabled,dbo.ptype.f_groupsaletype "
            + "from dbo.ptype  where dbo.ptype.f_enabled=1 and dbo.ptype.f_pttype=0 ";
            return DBHelperFactory.GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];  
        }

        /// <summary>
        /// 获取区域类别商品信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeDetailCYList(string DbName,string strWhere,string EditionName)
        {
            string strSql = "";
            // The inner join drops products whose f_groupsaletype matches no f_gstcode; unlike the
            // query above, disabled products are kept.
            strSql = "SELECT dbo.ptype.f_id,dbo.ptype.f_parcode,dbo.ptype.f_ptname,dbo.ptype.f_pttype,dbo.ptype.f_ptbarcode,dbo.ptype.f_enabled,dbo.ptype.f_groupsaletype,"
            + " dbo.groupsaletype.f_gstname FROM dbo.ptype join dbo.groupsaletype on dbo.ptype.f_groupsaletype=dbo.groupsaletype.f_gstcode WHERE f_pttype=0";
            return DBHelperFactory.GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];

        }

        /// <summary>
        /// 组合POST的Json串
        /// </summary>
        /// <param name="UPback"></param>
        public override List<Object> InsertPtype(Model.JsonClass.PTypeRootObject UPback)
        {
            insertPtype = IInsertPtype();

            // groupsaletype defaults to 0 and spell to empty before HandlePost builds the post
            // from UPback.
            insertPtype.Add("groupsaletype", Convert.ToInt32(0));
            insertPtype.Add("spell","");
            return HandlePost(UPback);

        }

    }
}
