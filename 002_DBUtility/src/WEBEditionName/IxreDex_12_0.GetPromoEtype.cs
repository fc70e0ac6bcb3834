/*
 * Overrides promotion operations for one partial class: reading a bill's promotion rows along with
 * their total count, copying rows from temp tables into the bill's promotion tables, and checking
 * whether any promotion rows exist. Each method builds SQL text with string.Format, passing values
 * through the escaping helpers, and runs it on the database that DataCenterDB.GetDB returns for
 * DBName. Static CustomerManageDB helpers receive this instance and run first in a fixed sequence,
 * before any SQL is built here.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取优惠等级方法
        /// </summary>
#pragma warning disable CS0672
        public override DataTable GetPromoEtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
#pragma warning restore CS0672
        {
            // The price-sort setup helper runs before both queries, whatever the length of
            // btypeid.
            DBUtility.CustomerManage.CustomerManageDB.GetInitializePriceSortCountSQL(this, DBName);
            // The rank-code lookup runs only when the trimmed id is exactly 24 characters long, so
            // an id of 23 or 25 characters skips it. A null btypeid throws at Trim.
            if (btypeid.Trim().Length == 24)
            {

                DBUtility.CustomerManage.CustomerManageDB.GetBtypeRankCodeByBtypeID(this, btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            string strSql = "GetPromoEtype";
            string strWhere = string.Format(strSql, pagesize, page, EscapeSql(billNid), EscapeSql(BillType), EscapeSql(TypeUseruuID));

            string strSqlCount = "SELECT Count(*) from [dbo].[tbl_Promotion_{0}] ptp  left join [dbo].[Base_PromotionCondition] pc on   " +
                              "pc.DBName='{0}' and pc.[ProCondNo]=ptp.Ptypemark           where ptp.BillNumberID='{1}' and ptp.BillType='{2}' and ptp.TypeUseruuID='{3}'";
            // DBName fills both the table-name suffix and the quoted pc.DBName value, so it goes
            // through the identifier escaper, which also doubles ']' characters.
            strSqlCount = string.Format(strSqlCount, EscapeSqlIdentifierPart(DBName), EscapeSql(billNid), EscapeSql(BillType), EscapeSql(TypeUseruuID));


            // Count(*) with no GROUP BY always returns exactly one row, so reading Rows[0][0] is
            // safe here. The result goes back through the ref parameter.
            count = Convert.ToInt32(DataBaseManage.Query(DataCenterDB.GetDB(DBName), strSqlCount).Tables[0].Rows[0][0]);

            return DataBaseManage.Query(DataCenterDB.GetDB(DBName), strWhere).Tables[0];
        }

#pragma warning disable CS0672
        /// <summary>
        /// The five helpers run in this order, each receiving this instance and DBName, before the
        /// insert batch is built.
        /// </summary>
        public override bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID)
#pragma warning restore CS0672
        {
            DBUtility.CustomerManage.CustomerManageDB.UpdatePtype(this, DBName);
            DBUtility.CustomerManage.CustomerManageDB.InitializePromoForBtype(this, DBName);
            DBUtility.CustomerManage.CustomerManageDB.UpdateBtypeRankID_IxreDex(this, DBName);
            DBUtility.CustomerManage.CustomerManageDB.GetInitializePriceSortCountSQL(this, DBName);
            DBUtility.CustomerManage.CustomerManageDB.InsertPromoDetailedfmByBtypeRankID(this, DBName);


            string strSql1 = "INSERT INTO [dbo].[tbl_Promotion_{0}]([BillType],[BillNumberID],[TypeUseruuID],Ptype,PtypeMark,PtypeName,SpecValue,Sort,Remark,ExceedUpperPromo,PcAdd,[UploadState]) "
         + "SELECT distinct '{2}'as BillType,'{1}' as BillNumberID,'{3}' as  TypeUseruuID,Ptype,PtypeMark,PtypeName,0,Sort,'',1,'{4}','{5}' from [tbl_Promotion_{0}_Temp] where  BillNumberID='{1}' and  TypeUseruuID='{3}'";
            strSql1 = string.Format(strSql1, EscapeSqlIdentifierPart(billNumberID), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(billType));



            string strSql2 = "insert into [dbo].[tbl_Promotion_{0}]([BillType],[BillNumberID],[TypeUseruuID],Ptype,PtypeMark,PtypeName,SpecValue,Sort,Remark,PcAdd,[UploadState]) "
                  + "SELECT  distinct '{2}'as BillType,'{1}' as BillNumberID,'{3}' as TypeUseruuID,[Ptype],[PtypeMark],[PtypeName],[SpecValue],[Sort],[Remark],'{4}','{5}'"
               + "FROM [tbl_Promotion_{0}_Temp] where BillNumberID='{1}' and  TypeUseruuID='{3}'";
            strSql2 = string.Format(strSql2, EscapeSqlIdentifierPart(billNumberID), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(billType));

            string strSql3 = " insert into [dbo].[tbl_Promotion_{0}_Cap]([BillType],[BillNumberID],[TypeUseruuID],Ptype,PtypeMark,PtypeName,SpecValue,Sort,Remark,PcAdd,[UploadState]) "
           + "select  distinct '{2}'as BillType,'{1}' as BillNumberID,'{3}' as TypeUseruuID,Ptype,PtypeMark,PtypeName,SpecValue,Sort,Remark,'{4}','{5}'from [dbo].[tbl_Promotion_{0}_Temp_Cap]"
           + " where BillNumberID='{1}' and  TypeUseruuID='{3}'";
            strSql3 = string.Format(strSql3, EscapeSqlIdentifierPart(billNumberID), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(billType));

            string strSql4 = "InsertIntoPromo_4";
            strSql4 = string.Format(strSql4, EscapeSqlIdentifierPart(billNumberID), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(billType));

            // The four statements are concatenated into one text and executed in a single
            // ExecuteSql call, so the return value reflects the batch as a whole.
            string strSql = strSql1 + strSql2 + strSql3 + strSql4;
            // The comparison is ordinal and case-sensitive, so "pc" or "Pc" does not add the extra
            // statement.
            if (billType == "PC")
            {
                string strSql5 = "InsertIntoPromo_PC";
                strSql5 = string.Format(strSql5, EscapeSqlIdentifierPart(billNumberID), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(billType));
                strSql = strSql + strSql5;
            }

            // Returns true when the reported affected-row count is 1 or more, and false when it is
            // 0 or negative.
            return DataBaseManage.ExecuteSql(DataCenterDB.GetDB(DBName), strSql) > 0 ? true : false;
        }

#pragma warning disable CS0672
        public override bool BoolPtomoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
#pragma warning restore CS0672
        {
            string strSql = string.Format("GetInintializePromoTypeCount", EscapeSql(billNumberId), EscapeSql(billType), EscapeSql(TypeUseruuID));
            // Returns true when the first cell of the first row is greater than zero.
            return Convert.ToInt32(DataBaseManage.Query(DataCenterDB.GetDB(DBName), strSql).Tables[0].Rows[0][0]) > 0 ? true : false;
        }


        /// <summary>
        /// Applies EscapeSql first and then doubles each ']' so the value can sit inside a
        /// bracketed name: "a]b" becomes "a]]b" after the general escaping. A null value stays
        /// null.
        /// </summary>
        private static string EscapeSqlIdentifierPart(string value)
        {
            return value == null ? null : EscapeSql(value).Replace("]", "]]");
        }
    }
}
