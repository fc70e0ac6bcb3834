/*
 * Overrides of an ERP phone-interface layer built on HHERP_13_0 that assemble SQL text against a
 * named site database and return the result table, or copy basic-info tables into a SQLite file.
 * The query methods share one pattern: an optional filter becomes an " and ..." suffix after
 * "where 1 =1", the statement is concatenated, the database is opened by name through
 * Server.SqlDataBase, and a table comes back. Request values pass through EscapeSqlText before
 * they go inside quoted literals. Some overrides handle only the case they change and then hand
 * the same arguments to the base implementation.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Model;
using System.Data.SqlClient;
using Model.JsonClass;
using System.Data.SQLite;
using System.Net.Cache;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using Ionic.Zip;
namespace DBUtility.PhoneInterface
{
    partial class HHERPH5_13_1 : HHERP_13_0
    {
        public HHERPH5_13_1() { }
        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // With no table list from the caller, the source table names come from
            // Belrator_Get_TN, and that same list is later handed to the base method.
            if (TN == null)
            {
                TN = Belrator_Get_TN();
            }
            bool isok = false;
            //如果传回的源表名称list 包含 BasicInfoDepartment ,且 BasicInfoDepartment 的找不到
            if ((TN.Contains("BasicInfoDepartment") ? 1 : 0) == 1)
            {
                int number = TN.IndexOf("BasicInfoDepartment");
                if ((PriceType_BasicInfoData_FoundNewKeyBasicInfoDepartment(DbName, typeid, xiwamaxnumber) ? 1 : 0) == 0)
                {
                    return true;
                }
            }
            // Only price type "311" copies the packing-specification and article-unit tables here,
            // each saved under the name taken from TN; a failed save returns false before the base
            // fill runs.
            if (typeid.Equals("311"))
            {

                DataTable dt = new DataTable();
                if ((TN.Contains("BasicInfoPackingSpecification") ? 1 : 0) == 1)
                {
                    int number = TN.IndexOf("BasicInfoPackingSpecification");
                    dt = BasicInfoPackingSpecification(DbName, string.Empty);
                    isok = SaveTableToSqlite(dt, TN[number].ToString(), connectstr);
                    if (!isok)
                    {
                        return false;
                    }
                }
                if ((TN.Contains("BasicInfoArticleunit") ? 1 : 0) == 1)
                {
                    int number = TN.IndexOf("BasicInfoArticleunit");
                    dt = BasicInfoArticleunit(DbName, string.Empty);
                    isok = SaveTableToSqlite(dt, TN[number].ToString(), connectstr);
                    if (!isok)
                    {
                        return false;
                    }
                }
            }

            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }
        public override DataTable GetATypeCYList(string DbName, string strWhere)
        {
            // A non-empty filter is a bare condition that gets " and " in front, e.g. "WHID=3"
            // ends as "where 1 =1   and WHID=3"; an empty one leaves just "where 1 =1".
            if ((strWhere != "" ? 1 : 0) == 1)
            {
                strWhere = " and " + strWhere;
            }
            else
            {
                strWhere = " ";
            }
            // The left joins keep archives that have no article or no order unit; ArticleName is
            // the article number and name joined by a hyphen.
            string sql = "select BasicInfoArchives.ArchivesName,BasicInfoArchives.SafetyStockUnionFlag, BasicInfoArchives.ArticleNumber,BasicInfoArchives.WHID,BasicInfoArchives.HuoJiaID,BasicInfoArchives.HuoWeiID,BasicInfoArchives.ProjectGroupID,BasicInfoArchives.ArticleNumber+'-'+BasicInfoArchives.ArchivesName as ArticleName,BasicInfoMeasureunit.Measureunitname as OrderUnitName, BasicInfoArchives.Specification,BasicInfoArticle.Suppliers,BasicInfoArchives.PurchasePrice  from BasicInfoArchives LEFT JOIN BasicInfoArticle ON BasicInfoArticle.ArticleID=BasicInfoArchives.ArticleID " +
                "LEFT JOIN BasicInfoMeasureunit ON BasicInfoArchives.OrderUnitID = BasicInfoMeasureunit.MeasureunitID" +
                (" where 1 =1  "  + strWhere);
            // Rows come out grouped by warehouse, shelf and slot, then by name and number.
            sql += " order by  BasicInfoArchives.WHID,BasicInfoArchives.HuoJiaID,BasicInfoArchives.HuoWeiID,BasicInfoArchives.ArchivesName ,BasicInfoArchives.ArticleNumber";
            return Server.SqlDataBase.Open(DbName).ExecuteDataSet(sql).Tables[0];
        }
        public override DataTable GetPTypeCYList(string DbName, string strWhere)
        {
            string projectgroupid = string.Empty;
            if ((strWhere != "" ? 1 : 0) == 1)
            {
                strWhere = " and " + strWhere;
            }
            else
            {
                strWhere = " ";
            }
            // The stored PayCodeProjectGroupID text is placed verbatim inside IN (...), so it has
            // to read as a list of ids.
            projectgroupid = Server.SqlDataBase.Open(DbName).ExecuteValue("select PayCodeProjectGroupID from SystemAttribute ").ToString();
            // The result is a complement: archives in those project groups whose ArchivesID is not
            // among those matching the caller's filter. With an empty filter the subquery matches
            // every archive, so no rows come back.
            string[] t = { "select BasicInfoArchives.ArchivesName,BasicInfoArchives.SafetyStockUnionFlag,BasicInfoArchives.ArticleNumber,BasicInfoArchives.WHID,BasicInfoArchives.HuoJiaID,BasicInfoArchives.HuoWeiID,BasicInfoArchives.ProjectGroupID,BasicInfoArchives.ArticleNumber+'-'+BasicInfoArchives.ArchivesName as ArticleName,BasicInfoMeasureunit.Measureunitname as OrderUnitName, BasicInfoArchives.Specification,BasicInfoArticle.Suppliers,BasicInfoArchives.PurchasePrice  from BasicInfoArchives LEFT JOIN BasicInfoArticle ON BasicInfoArticle.ArticleID=BasicInfoArchives.ArticleID " ,
                "LEFT JOIN BasicInfoMeasureunit ON BasicInfoArchives.OrderUnitID = BasicInfoMeasureunit.MeasureunitID", 
                " where  1 =1  and  BasicInfoArchives.ProjectGroupID in (",
                projectgroupid ,
                ") and  BasicInfoArchives.ArchivesID NOT IN(select BasicInfoArchives.ArchivesID FROM BasicInfoArchives where 1 =1  " ,
                strWhere ,
                ")"};
            string sql = String.Concat(t);
            return Server.SqlDataBase.Open(DbName).ExecuteDataSet(sql).Tables[0];
        }
        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            string sqll = "";
            DataTable data = new DataTable();
            // The execution id is looked up before the branch but is used only as the ASSID value
            // in the print-header query.
            string inslipExecid = SystemControl.GetInslipExcID(json.ASSID, json.DBSite);
            // start_ASSID documents are answered by GetOrderCallBodyList_BasePrice; every other
            // ASSID reads from BillOfLADINGPrint.
            if (json.ASSID.Equals(start_ASSID))
            {
                return GetOrderCallBodyList_BasePrice(json);
            }
            else
            {
                string size = "";
                if (json.ASSID.Equals(GetOut_ASSID))//出库单
                {
                    size = Print_GetArchivesSpecificationField(json.ASSID, json.DBSite); //获取需打印档案规格内容
                }
                // Selects the print header fields (type, phone, company, date, title, reference,
                // remarks, bill number) for the escaped PID and the execution id.
                sqll = string.Format(@"select PrintLx,Phone,BillCompany,BillDate,BillTitle,REFERENCENO,REMARKS ,BillOfLADING from BillOfLADINGPrint where VIPCID='{0}' and ASSID='{1}'", EscapeSqlText(json.PID), inslipExecid, size);
                return Server.SqlDataBase.Open(json.DBSite).ExecuteDataTable(sqll, data);
            }
        }
        public override string InsertVipCard(string DbName, InsertVip back)
        {
            // The shared insertVipCard field is rebuilt on every call and is fully filled before
            // base.InsertVipCard runs.
            insertVipCard = new GoodsAdditionalCondition();
            insertVipCard.Add(field_YSSum, YSSum.ToString());
            insertVipCard.Add(field_SReceived, back.SReceived);
            insertVipCard.Add(field_SPayable, back.SReceivable.ToString());
            insertVipCard.Add(field_PreferentialSum, PreferentialSum.ToString());
            int plusMinus = 0;
            // start_ASSID gives PlusMinus 1; any other ASSID gives -1.
            if (back.ASSID.Equals(start_ASSID))
            {
                plusMinus = 1;
            }
            else
            {
                plusMinus = -1;
            }
            insertVipCard.Add("PlusMinus", plusMinus);
            return base.InsertVipCard(DbName, back);
        }
        public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            DataTable dataSource = new DataTable();
            string strWhere = "";
            string where = "";
            // Each non-blank parameter adds one AND clause. ARCHIVESID is inserted without quotes,
            // while ARTICLENUMBER is quoted and compared with LIKE, so any % wildcards the caller
            // sends take effect.
            if (back.GetGoodsNumberparams.ARCHIVESID.ToString().IsNullOrEmptyOrWhiteSpace() != true)
            {
                strWhere = strWhere.SpliceString(" AND ART.ARCHIVESID = ", back.GetGoodsNumberparams.ARCHIVESID, " ");
            }
            if (back.GetGoodsNumberparams.ARTICLENUMBER.ToString().IsNullOrEmptyOrWhiteSpace() != true)
            {
                strWhere = strWhere.SpliceString(" AND ART.ARTICLENUMBER LIKE '", EscapeSqlText(back.GetGoodsNumberparams.ARTICLENUMBER), "' ");
            }
            string sqlWIRE = String.Format(@" ASSID='{0}' ", EscapeSqlText(back.ASSID));
            dataSource = Server.SqlDataBase.Open(back.DBSite).ExecuteDataTable(sqlWIRE, dataSource);
            // Reads the first row's SOURCEBILLCODE. When it is empty, warehouses are limited by
            // WIRE, ASSID, PANDLING (TYPE cast to byte, then to int) and LoginID. Otherwise the
            // same limits apply, plus a match on that source bill code.
            if (dataSource.Rows[0]["SOURCEBILLCODE"].ToString() == "")
            {
                where = where.SpliceString(
                    " AND MAX.MAXWHID IN (SELECT WHID FROM GoodsStockflagactivityWHInfo WHERE WIRE = '", EscapeSqlText(back.GetGoodsNumberparams.WIRE), "' ",
                    " AND ASSID = '", EscapeSqlText(back.ASSID), "' ",
                    " AND PANDLING = ", ((byte)back.GetGoodsNumberparams.TYPE).ObjectToInt(), " ",
                    " AND LoginID = '", EscapeSqlText(back.LoginID), "'", ")");
            }
            else
            {
                where = where.SpliceString(
                " AND MAX.MAXWHID IN ( SELECT WHID FROM GoodsStockflagactivityWHInfo WHERE WIRE = '", EscapeSqlText(back.GetGoodsNumberparams.WIRE), "' ",
                " AND ASSID = '", EscapeSqlText(back.ASSID), "' ",
                " AND SOURCEBILLCODE= '", EscapeSqlText(dataSource.Rows[0]["SOURCEBILLCODE"]), "' ",
                " AND PANDLING = ", ((byte)back.GetGoodsNumberparams.TYPE).ObjectToInt(), " ",
                " AND LoginID = '", EscapeSqlText(back.LoginID), "')");
            }
            // WH is joined ON 1=1, so each archive row repeats once per warehouse, and DENSE_RANK
            // numbers the warehouses without gaps, e.g. WHIDs 10 and 20 give WH_INDEX 1 and 2. The
            // MAX subquery keeps, per archive, the largest WHID, unit, ASSID and source bill code
            // from GoodsStockflagactivity, and the where clause built above then restricts
            // MAXWHID.
            string[] t = { "SELECT DENSE_RANK() OVER( ORDER BY WH.WHID)AS WH_INDEX,ART.* FROM BasicInfoArchives AS ART LEFT JOIN BasicInfoArticle AS BIA ON BIA.ArticleID = ART.ArticleID LEFT JOIN BasicInfoArchivesType AS BAT ON BAT.ArchivesTypeID = BIA.ArticleType LEFT JOIN BasicInfoMeasureunit AS OMUN ON ART.OrderUnitID = OMUN.MeasureunitID LEFT JOIN BasicInfoMeasureunit AS PUMUN ON ART.ProductionUnitID = PUMUN.MeasureunitID LEFT JOIN BasicInfoMeasureunit AS INMUN ON ART.InventoryUnitID = INMUN.MeasureunitID INNER JOIN BasicInfoWarehouse AS WH ON 1=1 INNER JOIN BasicInfodwpz AS DWPZ ON DWPZ.ArchivesID = ART.ArchivesID INNER JOIN(SELECT ARCHIVESID, MAX(WHID)AS MAXWHID, MAX(Unit) AS MAXWHUNIT, MAX(ASSID) AS MAXASSID, MAX(SourceBillCode) AS SourceBillCode FROM GoodsStockflagactivity ",
                " GROUP BY ARCHIVESID ",
                ")AS MAX ON DWPZ.ArchivesID = MAX.ARCHIVESID ",
                " INNER JOIN BasicInfoMeasureunit AS WHUNIT ON WHUNIT.MeasureunitID = MAX.MAXWHUNIT ",
                " INNER JOIN BasicInfoArchives AS WHART ON MAX.ARCHIVESID = WHART.ArchivesID LEFT JOIN BasicInfoHuoJia AS HUO ON HUO.HuoJiaID=ART.HuoJiaID " ,
                "LEFT JOIN BasicInfoArchives AS FAMILYART ON FAMILYART.ArchivesID= ART.FamilyArchivesID WHERE ISUSING = 1 ", 
                where ," ", strWhere, " " };
            string sql = String.Concat(t);
            return Server.SqlDataBase.Open(back.DBSite).ExecuteDataTable(sql, dataSource);
        }
    }
}
