/*
 * Writes and reads bill and promotion data in the database named by DBName, building each SQL
 * statement as text from fixed fragments and SqlText-wrapped values and running it through
 * DbHelperSQL. InsertPtype turns detail rows into one batch of inserts, adding two values read by
 * a per-row lookup query. InsertBtype, InsertStock and InsertEtype each add one row to
 * mh55023_Commons tagged with an OrderNumberType code, switching to another template when the
 * given id is empty. CreatePromoBtype adds a bizId 100 business type unless the count check finds
 * it, and GetPromoRule returns one page of filtered rules plus the filtered total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Web;
using Model;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 按明细行插入商品记录
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int InsertPtype(DataTable dt, string DBName)
        {
            // sqlInsertPtype2 gathers every row's statement so the whole table goes to the
            // database in one ExecuteSql call; the other variables are overwritten on each pass.
            string sqlInsertPtype2 = string.Empty;
            string ptypeId = string.Empty;
            string ptypeNumber = string.Empty;
            string ptypeName = string.Empty;
            string pcate = string.Empty;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i = i + 1)
                {
                    // Column names for the input row come from Lookups.LiteralStrings by numeric
                    // key; this row's id and number then drive the lookup query below.
                    ptypeId = dt.Rows[i][Lookups.LiteralStrings.GetString(2984030)].ToString();
                    ptypeNumber = dt.Rows[i][Lookups.LiteralStrings.GetString(2984041)].ToString();

                    // Fixed fragments alternate with the SqlText-wrapped number and id, and
                    // SpliceStr joins them into a single query.
                    string[] strarray = { Lookups.LiteralStrings.GetString(2984056), SqlText(ptypeNumber), Lookups.LiteralStrings.GetString(2984274), SqlText(ptypeId), Lookups.LiteralStrings.GetString(7386) };
                    string sqlSelectPtype = CommService.SpliceStr(strarray);
                    DataTable ptypeTable = DbHelperSQL.Query(DBName, sqlSelectPtype).Tables[0];
                    // Only the first returned row is read, even if the lookup matches several.
                    if (ptypeTable.Rows.Count > 0)
                    {
                        pcate = ptypeTable.Rows[0][Lookups.LiteralStrings.GetString(104475)].ToString();
                        ptypeName = ptypeTable.Rows[0][Lookups.LiteralStrings.GetString(229574)].ToString();
                    }
                    else
                    {
                        // The reset matters because these variables outlive the loop pass; without
                        // it a row with no match would reuse the previous row's values.
                        pcate = string.Empty;
                        ptypeName = string.Empty;
                    }
                    // These eight values fill the placeholders of the template used below, in this
                    // order; the timestamp is local time formatted by the current culture.
                    object[] values = {
                        SqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(2982034)].ToString()),
                        SqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(2984783)].ToString()),
                        SqlText(pcate),
                        SqlText(ptypeName),
                        SqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804926)].ToString()),
                        SqlText(ptypeNumber),
                        SqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(2984804)].ToString()),
                        DateTime.Now.ToString()
                    };
                    // AppendString adds this row's statement to the batch built so far.
                    sqlInsertPtype2 = CommService.AppendString(sqlInsertPtype2, CommService.SpliceStrits(Lookups.LiteralStrings.GetString(2984303), values));
                }

            }
            // One call runs the whole batch and its result is returned; with an empty table the
            // text is still empty when it is passed here.
            return DbHelperSQL.ExecuteSql(DBName, sqlInsertPtype2);

        }
        /// <summary>
        /// 单据插入业务类型
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int InsertBtype(string billNumberID, string btypeid, string DBName)
        {
            string strSQL = string.Empty;
            // A non-empty id is stored as the order number; otherwise a fixed '0' is written in
            // its place.
            if (!CommService.IsNullOrEmpty(btypeid))
            { 
                // Maps to Com_parentid 0, the bill number, the btypeid as Com_orderNumber, the
                // BType code as Com_autoID, fanxianbz 0 and the current time as guizebz. The enum
                // is cast to char, so it is written as that character, not its number.
                strSQL = CommService.SpliceStr(@"insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES (0,'",
                    SqlText(billNumberID), "','" + SqlText(btypeid) + "'", ",", (char)OrderNumberType.BType, ",0,'",
                    DateTime.Now.ToString(),
                    "')");
                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
            else
            {
                 
                // The bill number uses an N'' literal so Unicode text is kept, and the BType code
                // fills the {1} placeholder as a character.
                strSQL = CommService.SpliceStrits("insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES " +
             " (0,N'{0}','0',{1},0,'" +
                     DateTime.Now.ToString() + "')", SqlText(billNumberID), (char)OrderNumberType.BType);
                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
        }
        /// <summary>
        /// 单据插入仓库
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="ktypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int InsertStock(string billNumberID, string ktypeid, string DBName)
        {
            string strSQL = string.Empty;
            // Same pattern as InsertBtype, but the row is tagged with the SupplyID code.
            if (!CommService.IsNullOrEmpty(ktypeid))
            {
                // The ktypeid becomes Com_orderNumber and the SupplyID character becomes
                // Com_autoID.
                strSQL = CommService.SpliceStr(@"insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES (0,'",
                    SqlText(billNumberID), "','" + SqlText(ktypeid) + "'" + ",", (char)OrderNumberType.SupplyID, ",0,'",
                    DateTime.Now.ToString(),
                    "')");
                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
            else
            {
                // Empty ktypeid: the bill number and SupplyID code fill placeholders {0} and {1}
                // of this template.
                strSQL = CommService.SpliceStrits("insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES " +
            " (0,0,N'{0}',{1} ,'0',0,'" +
                    DateTime.Now.ToString() + "')", SqlText(billNumberID), (char)OrderNumberType.SupplyID);
                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
        }
        /// <summary>
        /// 单据插入客户供应商
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="etypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int InsertEtype(string billNumberID, string etypeid, string DBName)
        {
            string strSQL = string.Empty;
            // Same pattern again, tagged with the ESCM code.
            if (!CommService.IsNullOrEmpty(etypeid))
            {
                // The etypeid becomes Com_orderNumber and the ESCM character becomes Com_autoID.
                strSQL = CommService.SpliceStr(@"insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES (0,'",
                    SqlText(billNumberID), "','" + SqlText(etypeid) + "'" + ",", (char)OrderNumberType.ESCM, ",0,'", DateTime.Now.ToString(),"')");

                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
            else
            {
                // Empty etypeid: the bill number and ESCM code fill placeholders {0} and {1}.
                strSQL = CommService.SpliceStrits("insert mh55023_Commons (Com_parentid,Com_billNumberID,Com_orderNumber,Com_autoID,fanxianbz,guizebz) VALUES " +
            " (0,0,N'{0}',{1} ,'0',0,'" +DateTime.Now.ToString() + "')", SqlText(billNumberID), (char)OrderNumberType.ESCM);
                return DbHelperSQL.ExecuteSql(DBName, strSQL);
            }
        }

        /// <summary>
        /// 创建促销业务
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoBtype(string DBName)
        {
            var list = new List<object>();
            // Counts business types that already use bizId 100.
            string icCount = "SELECT count(1) FROM [mh55023_BizType] where bizId=100";
            icCount = Convert.ToString(DbHelperSQL.GetSingle(DBName, icCount));
            // When CompareIntToOne accepts the count against "1", nothing is inserted and the
            // method reports success.
            if (CommService.CompareIntToOne(icCount, "1"))
            {
                return true;
            }
            else
            {
                list.Clear();
                // Each fragment begins with spaces, so joining them with no separator keeps SQL
                // keywords and values apart.
                list.Add("       INSERT INTO [MH55023_BizType] ");
                list.Add("             ([linkUrl],[BizNumber],[BizName],[BizId],[BizIcon]");
                list.Add("             ,[connectEdmMartixType] ,[docType] ,[linkedOrderType],[linkedOrderNumberID]");
                list.Add("             ,[isLinkedPrint],[orderNumberType],[printedDirectNumber],[linkedPrinter],[insertDate])");
                list.Add("       VALUES ");
                list.Add("             ('/System/web/edm/sales/edmpromotioncustomrule.aspx'");
                list.Add("             ,'666','促销政策单',100,'1'");
                list.Add("             ,'PROMOTION','ESCM_PROMOTION','AFTERORDER','CreatePromoRuleMH5502M'");
                // The 's' format gives the sortable yyyy-MM-ddTHH:mm:ss pattern, the same under
                // every culture, unlike the DateTime.Now.ToString() used by the other inserts.
                list.Add("             ,1,0,'CRPRMH55023','系统自动','" + DateTime.Now.GetDateTimeFormats('s')[0].ToString() + "')");
                string strSql2 = CommService.SpliceStr(list.ToArray());
                // The scalar from GetSingle is converted to int, and CompareInt against 0 gives
                // the result.
                int iSql2 = Convert.ToInt32(DbHelperSQL.GetSingle(DBName, strSql2));
                return iSql2.CompareInt(0);
            }
        }
        /// <summary>
        /// 促销政策查询
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="strDateLD"></param>
        /// <param name="endDateLD"></param>
        /// <param name="strDateCX"></param>
        /// <param name="endDateCX"></param>
        /// <param name="name"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="counts"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts, string DBName)
        {
            // str collects optional filters; each begins with "and", so it can follow the "where
            // 1=1" in both queries below.
            string str = string.Empty;
            if (!CommService.IsNullOrEmpty(ptypeId))
            {
                str = CommService.AppendString(str, CommService.SpliceStr("  and A.ptypeId='", SqlText(ptypeId) + "'"));
            }

            if (!CommService.IsNullOrEmpty(strDateLD))
            {
                // The date filters use strict > and <, so a value equal to a bound is left out;
                // begin_date and end_date each get their own window.
                str = CommService.AppendString(str, CommService.SpliceStr(" and  A.begin_date> '", SqlText(strDateLD) + "'"));

            }
            if (!CommService.IsNullOrEmpty(endDateLD))
            {
                str = CommService.AppendString(str, CommService.SpliceStr(" and A.begin_date < '", SqlText(endDateLD) + "'"));
            }
            if (!CommService.IsNullOrEmpty(strDateCX))
            {
                str = CommService.AppendString(str, CommService.SpliceStr(" and  A.end_date> '", SqlText(strDateCX) + "'"));
            }
            if (!CommService.IsNullOrEmpty(endDateCX))
            {
                str = CommService.AppendString(str, CommService.SpliceStr(" and  A.end_date< '", SqlText(endDateCX) + "'"));
            }
            if (!CommService.IsNullOrEmpty(name))
            {
                // Wildcards on both sides give a substring match, and the N prefix keeps Unicode
                // names intact.
                str = CommService.AppendStringits(str, " AND A.promotionName like N'%", SqlText(name), @"%' ");
            }
            // Rows are numbered by boundId and page is 1-based: page 3 with pageSize 20 keeps
            // RowNum 41 to 60, and page 0 gives the range -19 to 0, which matches no rows.
            string strSQL = CommService.SpliceStrits(@"with t as (
SELECT ROW_NUMBER() OVER (ORDER BY A.boundId) as RowNum, A.CommonID
      ,A.promotionName
      ,A.preferentialStatus
      ,A.begin_date
      ,A.end_date
      ,A.customerGrade
      ,A.schemeStatus
      ,A.associatedclass
      ,A.preferentialway
      ,A.ptypeId
      ,A.purchaseQuantity
      ,A.giveQuantity
      ,A.saleClass
      ,A.hasRebate
      ,A.rebateRate
      ,A.hasPresent
      ,A.presentType
      ,A.presentPtypeId
      ,A.presentPtypeQuantity
      ,A.hasCoup
      ,A.hasIntegral
      ,A.hasInvoice
      ,A.hasGift
      ,A.presentCoupType
      ,A.presentCoupQuantity
      ,A.unitPrice
      ,A.OAfleeNumberID
      ,A.OAcreateNumber
      ,A.OAfleeDate 
      ,A.boundId
      ,A.Field1
      ,B.ptypeName
      ,B.ptypeId  
    from [MH55023_EssentialBill] A 
    JOIN [MH55025_Ptype] B WITH(NOLOCK) ON A.ptypeId=B.ptypeId where 1=1 {0} 
		),
		w as (
		SELECT * FROM t WHERE RowNum BETWEEN (({2} - 1) * {1} + 1) AND ({2} * {1}) )  
         SELECT * FROM w ", str, pageSize, page);
            // The same filter string is reused so counts is the filtered total across all pages,
            // not the size of this page.
            string countSql = CommService.SpliceStrits(@"SELECT COUNT(1)
     FROM [MH55023_EssentialBill] A 
    JOIN [MH55025_Ptype] B WITH(NOLOCK) ON A.ptypeId=B.ptypeId where 1=1 {0} ", str);
            // The (int) unboxing works because SQL Server's COUNT returns int; counts is set
            // before the page query runs.
            counts = (int)DbHelperSQL.GetSingle(DBName, countSql);
            return DbHelperSQL.Query(DBName, strSQL).Tables[0];
        }

    }
}
