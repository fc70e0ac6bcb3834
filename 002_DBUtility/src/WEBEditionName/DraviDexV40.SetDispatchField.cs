/*
 * Sends a dispatched bill to an outside unit by running stored procedures registered in
 * db_master.dbo.ProcedureList. SetDispatchField first refreshes the bill's RetreatCost in
 * purchasemain and runs the procedure for billType with the bill's cost row. When the car-load
 * table links the bill to a PutInBillID bill, it then runs the 调度单 procedure for that bill. Both
 * calls are repeated using WEBExternalFlag rows for billType, and the method ends by counting the
 * bill's PurchaseDetails rows. The parent-bill calls use dt4 and run only when it holds a row.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using Model;
using System.Security.Cryptography;
using System.Web.Security;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        

        //发往外单位
        public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        {
            // Finds the procedure id registered under billType as Title; only the first matching
            // row's Id is used below.
            string strSql = " Select id FROM   db_master.dbo.ProcedureList Where  Title ='" + billType + "' AND [Type]=1 ";

            DataTable dt = DBCommonFun.ExecuteDataTable(DBName,strSql);
            string strFlag = "";
            // Starts as an empty table. If no procedure is registered for billType, both later 调度单
            // steps then see zero rows and are skipped.
            DataTable dt4 = new DataTable();
            if (dt.Rows.Count > 0)
            {
                //保存存储过程
                string strBaseSql = dt.Rows[0]["Id"].ToString();

                #region 修货金额更新

                strSql = " Update  purchasemain ";
                strSql += " SET RetreatCost=";
                // The summed detail RetreatCost passes through decimal(IntDot), then text, and
                // ends as decimal(IntDot,2). ISNULL turns a null sum into 0.
                strSql += "(cast(convert(nvarchar(100),CONVERT(decimal(" + IntDot + "), ISNULL(sum(C.RetreatCost),0)), 2) as decimal(" + IntDot + ",2)))  ";
                strSql += "from purchasemain B ";
                strSql += "Inner Join   PurchaseDetails C On B.ID=C.ParentID ";
                // Only this bill is updated, and only if its Del is not 1.
                strSql += "Where   B.ID ='" + billID + "'  And  B.Del<>1 ";
                DBCommonFun.ExecuteNonQuery(DBName,strSql);

                //修改后重新查询,保证数据的正确性
                strSql = "SELECT ParentID,EffectiveDate,formatdate, ";
                strSql += "cast(convert(nvarchar(100),CONVERT(decimal(" + IntDot + "), isnull(B.Cost,0.0)), 2) as decimal(" + IntDot + ",2)) as Cost,";
                strSql += "CarriageCost,cast(convert(nvarchar(100),CONVERT(decimal(" + IntDot + "), isnull(RetreatCost,0.0)), 2) as decimal(" + IntDot + ",2)) as RetreatCost ";
                // Pairs the '发货单' flag rows with the bill's purchasemain row. Because the Where
                // tests B.ID, rows with no matching, undeleted bill are dropped despite the left
                // join.
                strSql += "FROM  (SELECT * FROM db_master.dbo.WEBExternalFlag WHERE BillType='发货单') A ";
                strSql += "Left Join purchasemain B On B.Del<>1 ";
                strSql += " Where    B.ID=" + billID + " ";



                #endregion
                dt4 = DBCommonFun.ExecuteDataTable(DBName,strSql);
                // Passes only the first row and the procedure id found above, with the fixed type
                // '发货单' rather than billType.
                if (dt4.Rows.Count > 0)

                    strFlag = new WEBEditonFun().ExecCommonStoredProceduresString(dt4.Rows[0], billID, "发货单", strBaseSql, DBName);
                
            }
            // carLoadBillID is used as a table name, not a value. The lookup reads the PutInBillID
            // linked to this bill through CarryBillID.
            strSql = " Select  PutInBillID from   " + carLoadBillID + "  Where   CarryBillID=" + billID;
            DataTable dt2 = DBCommonFun.ExecuteDataTable(DBName,strSql);
            //主磅
            if (dt2.Rows.Count > 0)
            {
                string strMainSql = " Select id FROM   db_master.dbo.ProcedureList Where  Title ='" + Enum.GetName(typeof(DBEnumType.BillMainType), DBEnumType.BillMainType.调度单) + "' AND [Type]=1 ";

                DataTable dt1 = DBCommonFun.ExecuteDataTable(DBName,strMainSql);
                

                strFlag = "";
                // Runs only if a 调度单 procedure is registered and the first step filled dt4 with
                // the bill's cost row.
                if (dt1.Rows.Count > 0 && dt4.Rows.Count>0 )
                {
                    string strMainBillID = dt2.Rows[0]["PutInBillID"].ToString();
                    
                    {
                        //保存主磅存储过程
                        string strMainBaseSql = dt1.Rows[0]["Id"].ToString();

                        strSql = " Select ";
                        // Only ParentID and formatdate are read from the first '发货单' flag row. The
                        // bill passed on is strMainBillID from the car-load table.
                        strSql += "ParentID,formatdate FROM  (SELECT * FROM db_master.dbo.WEBExternalFlag WHERE BillType='发货单') A ";


                        DataTable dt5 = DBCommonFun.ExecuteDataTable(DBName, strSql);

                        if (dt5.Rows.Count > 0)
                            strFlag = new WEBEditonFun().ExecMainStoredProceduresString(dt5.Rows[0], strMainBillID, Enum.GetName(typeof(DBEnumType.BillMainType), DBEnumType.BillMainType.调度单), strMainBaseSql, DBName);
                        
                    }

                }
            }



            #region 统计时更改结算信息

            //发货单
            strSql = "SELECT * FROM  ";
            // Here the flag row is chosen by billType and by an ID equal to billID. Its own Id
            // column then serves as the procedure id.
            strSql += "(SELECT * FROM db_master.dbo.WEBExternalFlag WHERE BillType='" + billType + "') A ";
            strSql += " Where    ID=" + billID + " ";
            DataTable dt3 = DBCommonFun.ExecuteDataTable(DBName,strSql);
            string queryConds = "";


            // strFlag is cleared before each call, so it holds only the latest step's result.
            strFlag = "";
            if (dt3.Rows.Count > 0)
            {
                //保存存储过程
                string strBaseSql = dt3.Rows[0]["Id"].ToString();
                strFlag = new WEBEditonFun().ExecCommonStoredProceduresString(dt3.Rows[0], billID, billType, strBaseSql, DBName);
            
            
             
            }
            


            //更改调度单信息

            strSql = " Select  ";
            // Repeats the car-load lookup so this pass has its own PutInBillID rows.
            strSql += " PutInBillID from   " + carLoadBillID + "  Where   CarryBillID=" + billID;
            DataTable dt6 = DBCommonFun.ExecuteDataTable(DBName,strSql);
            //主磅
            if (dt4.Rows.Count > 0 && dt6.Rows.Count >0)
            {
                // Same 调度单 call as the earlier one, except that the flag row is selected by
                // billType instead of the fixed '发货单'.
                string strMainBillType = Enum.GetName(typeof(DBEnumType.BillMainType), DBEnumType.BillMainType.调度单);
                strSql = " Select id FROM   db_master.dbo.ProcedureList Where  Title ='" + strMainBillType + "' AND [Type]=1 ";

                DataTable dt1 = DBCommonFun.ExecuteDataTable(DBName,strSql);
                

                
                strFlag = "";
               if ( dt1.Rows.Count >0)
                {
                    string strMainBillID = dt6.Rows[0]["PutInBillID"].ToString(); 
                    //保存主磅存储过程
                    string strMainBaseSql = dt1.Rows[0]["Id"].ToString();
                    strSql = " Select ";
                    strSql += "ParentID,formatdate FROM  (SELECT * FROM db_master.dbo.WEBExternalFlag WHERE BillType='" + billType + "') A ";
                       

                    DataTable dt5=DBCommonFun.ExecuteDataTable(DBName,strSql);
                    if (dt5.Rows.Count > 0)
                        strFlag = new WEBEditonFun().ExecMainStoredProceduresString(dt5.Rows[0], strMainBillID, strMainBillType, strMainBaseSql, DBName);
                             
                }


            }


            #endregion
            




            // Builds, through the enum-name helpers, a PurchaseDetails condition for ParentID
            // equal to billID. ExecuteCount then counts the matching rows.
            queryConds = EnumNameFromFunName.EnumNameFromFunNameValue(Enum.GetName(typeof(DBEnumType.MainTableType), DBEnumType.MainTableType.PurchaseDetails), BaseCommonFun.QueryConds("" + DBEnumType.SearchType.ParentIDEqualTo + "", "" + billID + ""));

            int Cnt = DBCommonFun.ExecuteCount(DBName,queryConds);

            
        
        }
    }
}
