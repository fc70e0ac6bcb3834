/*
 * Builds report and lookup queries against one named database per call. GetSaleTypeReport turns
 * the type filter into a WHERE fragment and lists rows matching it through
 * CDBUtility.SQLServerPage. It then runs a sales aggregate grouped by the chosen column and a
 * count of those groups. The listing, a dtype row count, the aggregates and the group count are
 * packed into one dictionary. GetBillSaleSelect reads the unit view under a condition from
 * GetBillSaleWhere and keeps a trimmed ID and vKind per row. GetAtypeBankList returns bank rows
 * whose Atype matches one enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 销售类别查询接口
        /// </summary>
        /// <param name="lastLevel">是否查最末级 true 是</param>
        public override Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate, string endDate, string ptypeName, string saleTypeID, string parID, int pageIndex, int pageSize, string dbName, bool isPage)
        {
            // Every query in this method runs through this one helper, chosen by dbName.
            DbHelperSQL dbh = DbHelperSQL.CreateDBHByDBName(dbName);
            parID = EscapeSql(parID);
            // graspField is spliced in as a column name in both built queries, so it is quoted as
            // an identifier rather than escaped as a value.
            graspField = QuoteIdentifier(graspField);
            beginDate = EscapeSql(beginDate);
            endDate = EscapeSql(endDate);
            //总的查询条件
            string productSql = string.Empty;
            string appendGraspField = string.Empty;


            //判断是否为产品类别
            if (isProductType(ptypeName))
            {
                //产品表查询时使用的类型，可能是产品类别或供应商类型
                int toType = string.IsNullOrEmpty(parID) ? Convert.ToInt32(EnumProductType.ProductCategory) : Convert.ToInt32(EnumProductType.SupplierCategory);

                // Last-level mode groups by the plain name column. With no parID the type filter
                // reduces to 1=1; otherwise it keeps rows whose PGuid equals parID plus the row
                // whose ID is parID.
                if (lastLevel)//查最末级
                {

                    if (string.IsNullOrEmpty(parID)) //没传入父级ID
                    {
                        productSql = "1=1";
                    }
                    else
                    {
                        // For parID P this yields: ID IN (SELECT ID FROM dtype WHERE PGuid='P'
                        // UNION ALL SELECT ID FROM dtype WHERE ID='P').
                        string[] strSql = new string[7];
                        strSql[0] = @"ID IN (SELECT ID FROM dtype WHERE ";
                        strSql[1] = "PGuid";
                        strSql[2] = "='";
                        strSql[3] = parID;
                        strSql[4] = @"' UNION ALL SELECT ID FROM dtype WHERE ";
                        strSql[5] = "ID";
                        strSql[6] = "='" + parID + "')";
                        productSql = string.Concat(strSql);
                    }
                    appendGraspField = "name";
                }
                else //查到指定级
                {
                    // Specified-level mode matches parID itself in dtype or dtype2 rows whose IDS
                    // equals parID, and groups by AllName(parID, toType) instead of name. toType
                    // is the product-category value when parID is empty, and then both conditions
                    // compare against ''.
                    string[] strSql = new string[6];
                    strSql[0] = @"ID IN (SELECT ID FROM dtype WHERE ";
                    strSql[1] = "ID";
                    strSql[2] = "='";
                    strSql[3] = parID;
                    strSql[4] = @"' UNION ALL SELECT ID FROM dtype2 WHERE ";
                    strSql[5] = "IDS";
                    productSql = string.Concat(strSql);
                    productSql = productSql + "='" + parID + "')";
                    string[] fieldSql = new string[5];
                    fieldSql[0] = "AllName('";
                    fieldSql[1] = parID;
                    fieldSql[2] = "','";
                    fieldSql[3] = toType.ToString();
                    fieldSql[4] = "')";
                    appendGraspField = string.Concat(fieldSql);
                }
            }
            else //非产品表类别
            {
                // Any other type name filters by exact name; ptypeName is escaped here because it
                // was not escaped at the top.
                productSql = string.Concat("name='", EscapeSql(ptypeName), "'");
                appendGraspField = "name";
            }


            //生成限定主表的条件
            string mainSql = "vrev=2 AND vAuditStatus=1 AND " + productSql;


            // The ID column of this listing becomes ids, which limits the aggregate query when
            // isPage is true.
            DataTable dt = CDBUtility.SQLServerPage(dbh,mainSql,pageIndex,pageSize,isPage);

             //将列表中类别编号字段名称筛选出来
             string[] strArr = (from d in dt.AsEnumerable() select d.Field<string>("ID")).ToArray();

             string ids = JoinArr(",", strArr);

            // Aggregate query: net sales (vMoney minus vDiscount) and quantity per group, within
            // the date range and limited to dtype IDs allowed by saleTypeID through
            // GetInCondition.
            string[] strSql1 = new string[20];
            strSql1[0] = @"SELECT d.";
            strSql1[1] = appendGraspField;
            strSql1[2] = @" AS keyName,CONVERT(decimal(18,4),SUM(vMoney-vDiscount))  AS salesMoney,CONVERT(DECIMAL(18,4),SUM(vQuantity)) AS salesCount FROM view_ProductAndSale AS a LEFT JOIN dtype AS d ON a.";
            strSql1[3] = graspField;
            strSql1[4] = "=d.ID WHERE a.";
            strSql1[5] = graspField;
            strSql1[6] = " IS NOT NULL AND vrev=2 AND vAuditStatus=1 AND vDate BETWEEN '";
            strSql1[7] = beginDate;
            strSql1[8] = "' AND '";
            strSql1[9] = endDate;
            strSql1[10] = "' AND a.";
            strSql1[11] = graspField;
            strSql1[12] = " IN (SELECT ID FROM dtype WHERE 1=1 ";
            strSql1[13] = GetInCondition(true, graspField, saleTypeID);
            strSql1[14] = ") GROUP BY a.";
            strSql1[15] = graspField;
            strSql1[16] = ",d.";
            strSql1[17] = appendGraspField;
            strSql1[18] = " HAVING ";
            // With paging, the HAVING clause keeps groups whose name is among the listed IDs;
            // without paging it reuses the whole mainSql condition.
            strSql1[19] = isPage ? GetInCondition(true, "name", ids) : string.Concat("(", mainSql, ")");
            string filterSql = string.Concat(strSql1);

            // Uses the same join, filters and grouping as filterSql but counts the groups, and
            // always uses mainSql in HAVING whatever isPage is.
            string[] strSql2 = new string[21];
            strSql2[0] = @"SELECT COUNT(*) AS TypeCount FROM (SELECT d.";
            strSql2[1] = appendGraspField;
            strSql2[2] = @" AS keyName FROM view_ProductAndSale AS a LEFT JOIN dtype AS d ON a.";
            strSql2[3] = graspField;
            strSql2[4] = "=d.ID WHERE a.";
            strSql2[5] = graspField;
            strSql2[6] = " IS NOT NULL AND vrev=2 AND vAuditStatus=1 AND vDate BETWEEN '";
            strSql2[7] = beginDate;
            strSql2[8] = "' AND '";
            strSql2[9] = endDate;
            strSql2[10] = "' AND a.";
            strSql2[11] = graspField;
            strSql2[12] = " IN (SELECT ID FROM dtype WHERE 1=1 ";
            strSql2[13] = GetInCondition(true, graspField, saleTypeID);
            strSql2[14] = ") GROUP BY a.";
            strSql2[15] = graspField;
            strSql2[16] = ",d.";
            strSql2[17] = appendGraspField;
            strSql2[18] = " HAVING (";
            strSql2[19] = mainSql;
            strSql2[20] = ")) AS t";
            string countSql = string.Concat(strSql2);

                // TblName holds the aggregate rows, and TblPageCount holds the one-row TypeCount
                // table rather than a page number.
                Dictionary<string, object> resultDic = new Dictionary<string, object>();
                CDataBind.AddItemToDic(resultDic, KeyName.DataTableKey.ListName, dt);
                // Counts dtype rows matching productSql alone, without the vrev and vAuditStatus
                // conditions of mainSql. The cast requires ExecuteScalar to return a boxed int.
                CDataBind.AddItemToDic(resultDic, KeyName.DataTableKey.TblRecordCount, (int)dbh.ExecuteScalar("SELECT COUNT(*) FROM dtype WHERE " + productSql));
                CDataBind.AddItemToDic(resultDic, KeyName.DataTableKey.TblName, dbh.ExecuteDataTable(filterSql));
                CDataBind.AddItemToDic(resultDic, KeyName.DataTableKey.TblPageCount, dbh.ExecuteDataTable(countSql));
            

            return resultDic;
        }

        /// <summary>
        /// 获取选择单位时的查询条件
        /// </summary>
        public override List<string[]> GetBillSaleSelect(string billType, string DBName)
        {
            List<string[]> list = new List<string[]>();

            string swhere = GetBillSaleWhere(billType, DBName);
            string sql = string.Format(@"SELECT *,'' as xid,'' as tdname,'' as TContact,'' as Tel,0 as Money FROM vw_UnitGL {0} ORDER BY vKind,id ", swhere);
            // Only the first result table is read.
            DataTable dt = DbHelperSQL.CreateDBHByDBName(DBName).ExecuteDataSet(sql).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                string[] strArr = new string[2];
                // Each entry is a two-element array, trimmed ID then trimmed vKind, kept in the
                // query's vKind, id order.
                strArr[0] = ConverHelper.ToTrim(dr.Field<string>("ID"));//ID
                strArr[1] = ConverHelper.ToTrim(dr.Field<string>("vKind"));//vKind
                list.Add(strArr);
            }
            return list;
        }



        public override DataTable GetAtypeBankList(string DBName)
        {
            // The Atype value is EnumATypeUsed.PersonalLPOS in the text form produced by
            // ConverHelper.ToTrim.
            string sql = string.Format(" select * from bank where Atype='{0}' ", ConverHelper.ToTrim(EnumATypeUsed.PersonalLPOS));

            DataTable dt = DbHelperSQL.CreateDBHByDBName(DBName).ExecuteDataSet(sql).Tables[0];

            return dt;
        }


    }
}
