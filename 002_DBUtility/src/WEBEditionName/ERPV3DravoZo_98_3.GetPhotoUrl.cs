/*
 * Builds SQL Server queries for image listings and car-load bill data, and builds one insert
 * statement for source-bill storage. Each method puts its arguments into SQL text through
 * EscapeSqlText. Three methods run their query through DbHelperSQL.SS4Query, using a connection
 * string made from DBName, and return the first result table. InsertIntoCLSBS only returns its
 * text for the caller to run. The methods share no state and can be called in any order.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// ERPV3DravoZo_98_3
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        public override DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName)
        {
            string strSql = "";
            // Trim is called on billID, beginDate and endDate, so a null value for any of them
            // throws before a query is built.
            if (billID.Trim() != "")
            {
                if (beginDate.Trim() != "")
                {
                    // CONVERT style 120 turns TestDate into 'yyyy-mm-dd' text, so the bounds are
                    // compared as strings, include both ends and work by day.
                    strSql += " and CONVERT(nvarchar(10),TestDate,120) >='" + EscapeSqlText(beginDate) + "' ";
                }
                if (endDate.Trim() != "")
                {
                    strSql += " and CONVERT(nvarchar(10),TestDate,120) <='" + EscapeSqlText(endDate) + "' ";
                }
            }
            else
            {
                if (beginDate.Trim() != "")
                {
                    strSql += " and CONVERT(nvarchar(10),TestDate,120) >='" + EscapeSqlText(beginDate) + "' ";
                }
                if (endDate.Trim() != "")
                {
                    strSql += " and CONVERT(nvarchar(10),TestDate,120) <='" + EscapeSqlText(endDate) + "' ";
                }
            }
            // These three checks do not trim, so a value made only of spaces still adds a filter.
            // Each fragment starts with " and" because it is appended after "where 1=1".
            strSql += string.Format(" {0} {1} {2}", (btypeID != "") ? (" and FObjectID ='" + EscapeSqlText(btypeID) + "'") : ("")
                                              , (imgType != "") ? (" and ImgType ='" + EscapeSqlText(imgType) + "'") : ("")
                                              , (userID != "") ? (" and UID = '" + EscapeSqlText(userID) + "'") : (""));
            if (billID.Trim() != "")
            {
                strSql += " and NAME ='" + EscapeSqlText(billID) + "'";
            }
            string orderby = "";
            // Only these two page types sort by FileNo, newest first. Every other page type leaves
            // the rows unordered.
            switch (pagetype)
            {
                case "Wool in storage":
                    orderby = "order by FileNo Desc ";
                    break;
                case "Semi-finished product check and storage":
                    orderby = "order by FileNo Desc ";
                    break;
                default:
                    break;
            }
            // FilePath is cut to start after its second backslash. Its length is the path length
            // minus the position of the first backslash after 'ERP'. For example,
            // 'D:\ERP\img\a.jpg' has length 16 and its second backslash at 7, so the substring
            // starts at 8 with length 16-7=9 and gives 'img\a.jpg'.
            string SQL = string.Format(" select ImgType, SUBSTRING(FilePath, CHARINDEX('\\', FilePath, CHARINDEX('\\', FilePath) + 1) + 1, LEN(FilePath) - (CHARINDEX('\\', FilePath, CHARINDEX('ERP', FilePath) + 1))) as FilePath,FileNo from V_TestProduce_Img where 1=1 {0} {1}", strSql, orderby);

            DataTable dt = DbHelperSQL.SS4Query(DbHelperSQL.MakeConnectionStringSqlServer(DBName), SQL).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获得委料单源单单据来源
        /// </summary>
        public override DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName)
        {
            // When CLB.NUM equals 874142, the row takes its number, date, ID and fixed name from
            // the input bill joined on SourceBillNo. Otherwise it takes them from the stock-in
            // bill joined on RecoupType. ImgNum counts the image rows whose FormID matches that
            // chosen bill ID, excluding rows with the listed TestDate value. The GROUP BY gives
            // one row for each distinct source combination.
            string strSql = string.Format(
                    @"SELECT 
                        CASE WHEN CLB.NUM=874142 THEN 874142 ELSE C2.RecoupType END AS Pono, 
                        ISNULL(CASE WHEN CLB.NUM=874142 THEN InPut.DjDate ELSE C2.SourceBillNo END, '') AS BillNo,
                        ISNULL(CASE WHEN CLB.NUM=874142 THEN InPut.BId ELSE StockInBill.BId END, 0) AS PostBillID,
                        CASE WHEN CLB.NUM=874142 THEN '木材入库' ELSE StockInBill.FullName END as PostBillName,
                        (select count(1) 
                        from V_TestProduce_Img where TestDate <> '2000-01-01 00:00:00' and FormID = CASE WHEN CLB.NUM=874142 THEN InPut.BId ELSE StockInBill.BId END) AS ImgNum 
                     FROM T_LGT_CarLoadBill CLB   
				     left join T_LGT_CarLoadBillBody C2 on CLB.FID=C2.FID 
					 left join T_LGT_StockInBill StockInBill on(C2.RecoupType=StockInBill.NUM)
                     left join T_PMP_InputMainBill as InPut on InPut.DjBH=C2.SourceBillNo
                     where CLB.FID='{0}' group by C2.RecoupType,C2.SourceBillNo,StockInBill.BId,StockInBill.FullName,CLB.NUM,InPut.BId,InPut.DjDate ",
                     EscapeSqlText(carLoadBillID));
            DataTable dt = DbHelperSQL.SS4Query(DbHelperSQL.MakeConnectionStringSqlServer(DBName), strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 通过委料单号查询信息。
        /// </summary>
        public override DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName)
        {
            // The result is always a single row made of scalar subqueries over the body rows of
            // one FID. ISNULL treats a NULL column as 0 inside SUM. When no body rows exist, each
            // SUM is NULL and FName is NULL.
            string strSql = string.Format(
                    @"select (SELECT TOP (1)  [FName] FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                            AS FName,
                             (SELECT STR(SUM(ISNULL([FPCS],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                         AS FPCS,
                             (SELECT STR(SUM(ISNULL([FQTY],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                         AS FQTY,                                                          
                             (SELECT STR(SUM(ISNULL([FInWeight],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                    AS FInWeight,
                             (SELECT STR(SUM(ISNULL([FOutWeight],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                   AS FOutWeight,    
                             (SELECT STR(SUM(ISNULL([FNetWeight],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                   AS FNetWeight,
                             (SELECT STR(SUM(ISNULL([FBCBalance],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                   AS FBCBalance,
                             (SELECT STR(SUM(ISNULL([FStockPament],0)),38,6) FROM [T_LGT_CarLoadBillBody] where FID='{0}' )                 AS FStockPament
                             ", EscapeSqlText(carloadbillid));
            DataTable dt = DbHelperSQL.SS4Query(DbHelperSQL.MakeConnectionStringSqlServer(DBName), strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 插入生成委料单的单据数据
        /// </summary>
        /// <param name="billType">源单单据类型</param>
        /// <param name="billID">源单单据ID</param>
        /// <param name="guid">引用的guid</param>
        /// <param name="priority">单据的优先级/来源单据的行核对情况5已核对0未核对</param>
        public override string InsertIntoCLSBS(string billType, string accountBill, string billID, string guid, int priority, int rowNum
                                               , string volume,string weight)
        {
            string strSql = "";
            string sourceType = "";
            // Only the exact text 木材检尺单 maps to C_InspectionSheet. Any other billType, including
            // an empty one, maps to C_SemiFinishedDataSheet.
            if (billType.Equals("木材检尺单"))
            {
                sourceType = "C_InspectionSheet";
            }
            else
            {
                sourceType = "C_SemiFinishedDataSheet";
            }
            // FitemID is a new GUID with its hyphens removed, which gives 32 hex characters.
            // priority and rowNum go in unquoted as integers, while volume and weight go in as
            // quoted text. sourceType is not escaped because it is always one of the two constants
            // above.
            strSql = string.Format(@"INSERT INTO 
                                       [dbo].[T_LGT_CarLoadBillSourceBillStorage] ([FitemID],[SourceType],[BillType],[AccountBill],[BillID],[guid],[Priority],[RowNum],[Volume],[Weight])
                                     VALUES
                                       (REPLACE(NEWID(),'-',''),'{0}','{1}','{2}','{3}','{4}',{5},{6},'{7}','{8}') ", 
                                        sourceType, EscapeSqlText(billType), EscapeSqlText(accountBill), EscapeSqlText(billID), EscapeSqlText(guid), priority, rowNum, EscapeSqlText(volume), EscapeSqlText(weight));
            return strSql;
        }

    }
}
