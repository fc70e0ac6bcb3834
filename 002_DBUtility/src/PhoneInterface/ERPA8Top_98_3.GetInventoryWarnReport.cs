/*
 * Builds and runs the inventory warning report for a phone user. It returns one row per YWYHBS
 * record joined to its BMCP product, or one row per customer name when the report is aggregated.
 * The sale range is loaded first, and its PNum result together with the community list decides the
 * customer-type column and an MTID filter. SourceFilter decides whether a product-name condition
 * is added, PolymericAll picks one of three SELECT shapes, and SortType with AscOrDesc picks the
 * ordering. The finished SQL text goes to SQLHelper with the paging values, against the user's ERP
 * connection.
 */
using Model.JsonClass;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ERPA8合作商接口
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 库存预警
        /// </summary>
        public override DataTable GetInventoryWarnReport(GetInventoryWarnReportObject model, int pageSize, int pageIndex)
        {
            // SetSaleRange must run first because it fills PNum, which the community filter below
            // tests; its other outputs are not read here.
            SetSaleRange(model.PhoneUserGUID, model.CommunityGUID, out PNum, out BNum, out KNum, out ANum, out SNum, out ENum);

            #region WHERE条件

            string sw1 = "";
            string sw2 = "";
            // A null CommunityGUID also passes this test, and the ?? "" below then splits an empty
            // string.
            if (model.CommunityGUID != "")
            {
                if (PNum != "1")
                {
                    // sw1 becomes the literal value of the 客户类型 column, so it is "1" only when a
                    // community filter applies and empty otherwise.
                    sw1 = "1";
                    // Each '#,#'-separated item contributes the text before its first '||' as an
                    // MTID: for "A1||x", CharIndex gives 3 and Substring(Item, 0, 3) returns "A1".
                    // An item with no '||' yields an empty string. Single quotes are doubled so
                    // the list stays one SQL literal.
                    sw2 = " AND BMCPTop.MTID IN ( SELECT Substring(Item, 0, CharIndex('||', Item)) AS mtid FROM dbo.SplitToTable('" + (model.CommunityGUID ?? "").Replace("'", "''") + "', '#,#') )";
                }
            }
            // This filter is appended in every case, with or without a community list.
            sw2 += " AND LZBS = '0'";

            string OrderCondition = "";
            // With SortType "0" and an AscOrDesc other than "0" or "1", OrderCondition stays empty
            // and the rows come back in no set order.
            if (model.SortType == "0")//客户排序
            {
                if (model.AscOrDesc == "0")
                {
                    // Rows sort by each rate divided by its own warning value, so a rate of 0.1
                    // against a threshold of 0.2 gives 0.5 and ranks before 0.3/0.2 = 1.5. The
                    // outer SELECT * FROM (...) T lets these expressions use the column aliases.
                    OrderCondition = "ORDER BY 即时价格利润率/价格利润率预警值 ASC,即时价格顺价率/价格顺价率预警值 ASC";
                }
                if (model.AscOrDesc == "1")
                {
                    OrderCondition = "ORDER BY 即时价格利润率/价格利润率预警值 DESC,即时价格顺价率/价格顺价率预警值 DESC";
                }
            }
            else
            {
                // Any SortType other than "0" ignores AscOrDesc.
                OrderCondition = "ORDER BY 即时价格利润率 ASC,即时价格顺价率 ASC";
            }

            #endregion

            string sql = "";
            if (string.IsNullOrEmpty(model.SourceFilter))
            {
                // "0" returns detail rows with CCPMC fixed to 0, and "1" returns the same rows
                // with the product name.
                if (model.PolymericAll == "0")
                {
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	YWYHBSTop.rq AS 录入时间,
	even.enznm AS 录入人,
	dw.CDWMC AS 客户,
	YWYHBSTop.CCPBH AS 产品编号,
	0 AS CCPMC,
	ABS(YWYHBSTop.czbs7) AS 参考价格,
	YWYHBSTop.czbs11 AS 价格利润率预警值,
	YWYHBSTop.czbs12 AS 价格顺价率预警值,
	YWYHBSTop.czbs13 AS 价格库存预警值,
	YWYHBSTop.czbs31 AS 即时价格利润率,
	YWYHBSTop.czbs32 AS 即时价格顺价率,
	YWYHBSTop.czbs33 AS 即时价格库存金额
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN dbo.EVEN even WITH(NOLOCK) ON YWYHBSTop.czbs8 = even.EVENId
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1}
) T
{2}", sw1, sw2, OrderCondition);
                }
                else if (model.PolymericAll == "1")
                {
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	YWYHBSTop.rq AS 录入时间,
	even.enznm AS 录入人,
	dw.CDWMC AS 客户,
	YWYHBSTop.CCPBH AS 产品编号,
	BMCPTop.CCPMC AS CCPMC,
	ABS(YWYHBSTop.czbs7) AS 参考价格,
	YWYHBSTop.czbs11 AS 价格利润率预警值,
	YWYHBSTop.czbs12 AS 价格顺价率预警值,
	YWYHBSTop.czbs13 AS 价格库存预警值,
	YWYHBSTop.czbs31 AS 即时价格利润率,
	YWYHBSTop.czbs32 AS 即时价格顺价率,
	YWYHBSTop.czbs33 AS 即时价格库存金额
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN dbo.EVEN even WITH(NOLOCK) ON YWYHBSTop.czbs8 = even.EVENId
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1}
) T
{2}", sw1, sw2, OrderCondition);
                }
                else
                {
                    // Any other PolymericAll value groups by customer name, giving the count,
                    // total stock amount, averaged rates and highest thresholds. The Replace
                    // points the sort at the averaged aliases, while the 预警值 names match the MAX
                    // columns unchanged.
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	dw.CDWMC AS 客户,
	COUNT(1) AS 商品数,
	SUM(YWYHBSTop.czbs33) AS 即时价格库存金额,
	AVG(YWYHBSTop.czbs31) AS 平均价格利润率,
	AVG(YWYHBSTop.czbs32) AS 平均价格顺价率,
	MAX(YWYHBSTop.czbs11) AS 价格利润率预警值,
	MAX(YWYHBSTop.czbs12) AS 价格顺价率预警值
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1}
GROUP BY dw.CDWMC
) T
{2}", sw1, sw2, OrderCondition.Replace("即时价格", "平均价格"));
                }
            }
            else
            {
                if (model.PolymericAll == "0")
                {
                    // These are the same three shapes as above, with the GetLikeCondition text on
                    // BMCPTop.CCPMC placed as {2} after the other filters, which moves the ORDER
                    // BY to {3}.
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	YWYHBSTop.rq AS 录入时间,
	even.enznm AS 录入人,
	dw.CDWMC AS 客户,
	YWYHBSTop.CCPBH AS 产品编号,
	0 AS CCPMC,
	ABS(YWYHBSTop.czbs7) AS 参考价格,
	YWYHBSTop.czbs11 AS 价格利润率预警值,
	YWYHBSTop.czbs12 AS 价格顺价率预警值,
	YWYHBSTop.czbs13 AS 价格库存预警值,
	YWYHBSTop.czbs31 AS 即时价格利润率,
	YWYHBSTop.czbs32 AS 即时价格顺价率,
	YWYHBSTop.czbs33 AS 即时价格库存金额
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN dbo.EVEN even WITH(NOLOCK) ON YWYHBSTop.czbs8 = even.EVENId
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1} {2}
) T
{3}", sw1, sw2, GetLikeCondition("BMCPTop.CCPMC", model.SourceFilter), OrderCondition);
                }
                else if (model.PolymericAll == "1")
                {
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	YWYHBSTop.rq AS 录入时间,
	even.enznm AS 录入人,
	dw.CDWMC AS 客户,
	YWYHBSTop.CCPBH AS 产品编号,
	BMCPTop.CCPMC AS CCPMC,
	ABS(YWYHBSTop.czbs7) AS 参考价格,
	YWYHBSTop.czbs11 AS 价格利润率预警值,
	YWYHBSTop.czbs12 AS 价格顺价率预警值,
	YWYHBSTop.czbs13 AS 价格库存预警值,
	YWYHBSTop.czbs31 AS 即时价格利润率,
	YWYHBSTop.czbs32 AS 即时价格顺价率,
	YWYHBSTop.czbs33 AS 即时价格库存金额
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN dbo.EVEN even WITH(NOLOCK) ON YWYHBSTop.czbs8 = even.EVENId
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1} {2}
) T
{3}", sw1, sw2, GetLikeCondition("BMCPTop.CCPMC", model.SourceFilter), OrderCondition);
                }
                else
                {
                    sql = string.Format(@"
SELECT * FROM (
SELECT
	'{0}' AS 客户类型,
	dw.CDWMC AS 客户,
	COUNT(1) AS 商品数,
	SUM(YWYHBSTop.czbs33) AS 即时价格库存金额,
	AVG(YWYHBSTop.czbs31) AS 平均价格利润率,
	AVG(YWYHBSTop.czbs32) AS 平均价格顺价率,
	MAX(YWYHBSTop.czbs11) AS 价格利润率预警值,
	MAX(YWYHBSTop.czbs12) AS 价格顺价率预警值
FROM YWYHBS YWYHBSTop WITH(NOLOCK)
	INNER JOIN BMCP BMCPTop WITH(NOLOCK) ON YWYHBSTop.CCPBH = BMCPTop.CCPBH
	LEFT JOIN DW dw WITH(NOLOCK) ON dw.CDW = YWYHBSTop.CDW
WHERE 1 = 1 {1} {2}
GROUP BY dw.CDWMC
) T
{3}", sw1, sw2, GetLikeCondition("BMCPTop.CCPMC", model.SourceFilter), OrderCondition.Replace("即时价格", "平均价格"));
                }
            }

            DataTable Dt = new DataTable();
            // isAll, pageIndex and pageSize travel as parameters to SQLHelper; the SQL text itself
            // contains no paging clause.
            Dictionary<string, object> paras = new Dictionary<string, object>()
            {
                {"isAll", true},
                {"pageIndex", pageIndex},
                {"pageSize", pageSize}
            };

            // The connection string is chosen per phone user, and Dt is passed in empty.
            return SQLHelper.ExecuteDataTable(AppSetting.GetErpConnStr(model.PhoneUserGUID), sql.ToString(), Dt, paras);
        }
    }
}
