/*
 * Builds SQL text for two phone-interface queries and returns the first table of each result.
 * BillBodyPTypeCheckSerial gathers the request's product ids, optional filters and version fields.
 * It then picks one of two SQL builders by invoice version and bill code, fills the returned
 * template with string.Format and runs it. GetBossOneTable fills a fixed report template with a
 * date range and a store type list, and passes the list's ids as SqlParameter objects beside the
 * formatted text. Both methods get their helper from the database name through GetDbHelperSQLP.
 */
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns the rows of the first table the query yields. back.ProductID must not be null,
        /// because it is enumerated directly.
        /// </summary>
        public override DataTable BillBodyPTypeCheckSerial(BillBodyPTypeCheckSerialObject back)
        {
            string Result = "";
            string ProductID = string.Empty;
            // Joins the ids with commas and then trims the trailing one, so ["A","B"] gives "A,B"
            // and an empty list gives an empty string.
            foreach (string d in back.ProductID)
            {
                ProductID += d+",";
            }
            
            ProductID = ProductID.TrimEnd(',');

            string pTypeWhere = "";
            string sTypeWhere = "";
            // Collects the like conditions. It is passed to the SQL builders and, in the GetNewSql
            // branches, also as format argument {10}.
            StringBuilder wherestr = new StringBuilder();
            // Filter fragments are added only when ConditionJson accepts the database name.
            // Otherwise pTypeWhere, sTypeWhere and wherestr stay empty and the builders get no
            // extra conditions.
            if (ConditionJson(back.DBName))
            {
                if (!string.IsNullOrEmpty(back.pTypeID))
                {
                    // The fragment holds the placeholder {3}, not the value. That index matches
                    // dParas[3], which holds pTypeID, so the later string.Format fills it wherever
                    // the builder places the fragment in its template.
                    pTypeWhere = @" and P.PTypeID = ({3})";
                }
                if (!string.IsNullOrEmpty(back.sTypeID))
                {
                    // Same scheme as above: placeholder {2} lines up with dParas[2], which holds
                    // sTypeID.
                    sTypeWhere = @" and P.STypeID = ({2})";
                }
                if (!string.IsNullOrEmpty(back.ProducerName))
                {
                    // These conditions name SQL parameters (@ProducerName and the two below)
                    // instead of embedding values. Each is appended only when its request field is
                    // non-empty, and each starts with " and " so they chain after an existing
                    // where clause.
                    wherestr.Append(" and P.Producer like @ProducerName");
                }
                if (!string.IsNullOrEmpty(back.OperatorName))
                {
                    wherestr.Append(" and Operator.OperatorName like @OperatorName");
                }
                if (!string.IsNullOrEmpty(back.PingPaiName))
                {
                    wherestr.Append(" and P.PPName like @PingPaiName");
                }
            }
            // Only the strings "1" and "2" select a query. Any other InvoiceVersion leaves Result
            // as the empty string it was given, and that is the text Query receives.
            if (back.InvoiceVersion == "1")
            {
                string[] dd = new string[] { "0101", "0201", "0101009" };
                // This is an exact, case-sensitive match against the three codes. A null BillCode
                // matches none of them and takes the inventory branch.
                if (dd.Contains(back.BillCode))
                {
                    string ssql = GetNewSql(wherestr.ToString(), sTypeWhere, pTypeWhere, ProductID);
                    // The 11 format arguments are bound by index: {0} StoreID, {1} OperatorID, {2}
                    // sTypeID, {3} pTypeID, {4} the joined product ids, on through {10} the
                    // combined like clauses. The version "2" branch uses the same layout.
                    object[] dParas = new object[11];
                    dParas[0] = back.StoreID;
                    dParas[1] = back.OperatorID;
                    dParas[2] = back.sTypeID;
                    dParas[3] = back.pTypeID;
                    dParas[4] = ProductID;
                    dParas[5] = back.ProducerName;
                    dParas[6] = back.TableVersion;
                    dParas[7] = back.SpecNum;
                    dParas[8] = back.OperatorName;
                    dParas[9] = back.PingPaiName;
                    dParas[10] = wherestr.ToString();
                    Result = string.Format(ssql, dParas);
                }
                else
                {
                    // Unlike the GetNewSql calls, this call passes pTypeWhere before sTypeWhere.
                    // Only five arguments ({0} to {4}) are supplied, so a template using a higher
                    // index would make string.Format throw FormatException.
                    string xsql = GetInventorySql(wherestr.ToString(), pTypeWhere, sTypeWhere, ProductID);
                    object[] dParas = new object[5];
                    dParas[0] = back.StoreID;
                    dParas[1] = back.OperatorID;
                    dParas[2] = back.sTypeID;
                    dParas[3] = back.pTypeID;
                    dParas[4] = ProductID;
                    Result = string.Format(xsql, dParas);
                }
            }
            else if (back.InvoiceVersion == "2")
            {
                string gsql = GetNewSql(wherestr.ToString(), sTypeWhere, pTypeWhere, ProductID);
                object[] dParas = new object[11];
                dParas[0] = back.StoreID;
                dParas[1] = back.OperatorID;
                dParas[2] = back.sTypeID;
                dParas[3] = back.pTypeID;
                dParas[4] = ProductID;
                dParas[5] = back.ProducerName;
                dParas[6] = back.TableVersion;
                dParas[7] = back.SpecNum;
                dParas[8] = back.OperatorName;
                dParas[9] = back.PingPaiName;
                dParas[10] = wherestr.ToString();
                Result = string.Format(gsql, dParas);
            }
            // Runs the formatted text on the helper for back.DBName and keeps only the first
            // result table.
            return GetDbHelperSQLP(back.DBName).Query(Result).Tables[0];
        }
        /// <summary>
        /// For each operator allowed to log in, counts distinct ProductInStock bills in the date
        /// range and store types under several log-date conditions, and returns the counts as text
        /// columns.
        /// </summary>
        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {       
            DbHelperSQL help = GetDbHelperSQLP(DBName);
            // The base set is every Operator with IfAllowLogin = 1, and each left join adds one
            // count of distinct FBillID per operator. ISNULL turns a missing count into 0, so an
            // operator with no bills still gets a row. Dates are compared as the first ten
            // characters of style 120 (yyyy-mm-dd) with an inclusive between, so a day equal to
            // endDate counts. The R_ProductInStock_Log subqueries keep only the earliest log row
            // per Number through ROW_NUMBER. The last join's condition does not refer to manager,
            // so each manager row repeats once for every non-9999 operator found in the union of
            // the two bill sets.
            string sql = @"SELECT manager.OperatorName ,isnull(manager.OperatorID,0) as OperatorID, zentao.OperatorName as zentaoOperatorName,zentao.OperatorID as zentaoOperatorID ,CONVERT ( VARCHAR ( 100 ), ISNULL( cast(managerBillDate.n AS VARCHAR(11)), 0 ) ) AS managerBillDate,
                        CONVERT ( VARCHAR ( 100 ), ISNULL( cast(managerBillCount.n AS VARCHAR(11)), 0 ) ) AS managerBillCount,
                        CONVERT ( VARCHAR ( 100 ), ISNULL( cast(zentaoBillDate.n AS VARCHAR(11)), 0 ) ) AS zentaoBillDate,CONVERT ( VARCHAR ( 100 ), ISNULL( cast(zentaoBillDateCount.n AS VARCHAR(11)), 0 ) ) AS zentaoBillDateCount,
                        CONVERT ( VARCHAR ( 100 ), ISNULL( cast(zentaoBillCount.n AS VARCHAR(11)), 0 ) ) AS zentaoBillCount,CONVERT ( VARCHAR ( 100 ), ISNULL( cast(zentaoBillCountCount.n AS VARCHAR(11)), 0 ) ) AS zentaoBillCountCount
                        FROM(--经办人
                        select OperatorName,OperatorID from Operator where IfAllowLogin = 1 ) manager 
                        left join
                        (-- 经办人 - 经办日期<= 台州
                        select count(DISTINCT FBillID) as n,manager.OperatorID from (select min(P.ModifyDate) as ModifyDate
                        ,h.FBillID ,l.OperatorID
                        from ProductInStock_Log AS P
                        inner join ProductInStock AS h on h.SNumber = P.Number
                        inner join Operator as l on l.OperatorID = h.OperatorID and l.IfAllowLogin = 1
                        where 1=1 and (CONVERT(VARCHAR(10),P.ModifyDate,120) between '{0}' and '{1}') and h.STypeID in ({2})
                        group by h.FBillID,l.OperatorID) manager
                        group by manager.OperatorID
                        ) managerBillDate
                        on manager.OperatorID = managerBillDate.OperatorID
                        --
                        left join 
                        (--经办人 - 经办日期  单据数量
                        select count(distinct(h.FBillID)) as n,OperatorID from ProductInStock as h where (CONVERT(VARCHAR(10),h.FDate,120) between '{0}' and '{1}') and h.STypeID in ({2})  group by OperatorID
                        )managerBillCount
                        on managerBillCount.OperatorID=manager.OperatorID
                        --
                        left join
                        (--禅道调度人 经办日期 <= 台州
                        select count(distinct(FBillID))  as n,OperatorID
                        from(select h.FBillID
                        from ProductInStock as h 
                        left join ProductInStock_Log AS L on L.Number = h.SNumber and L.ModeType = '验收' 
                        where (CONVERT(VARCHAR(10),h.FDate,120) between '{0}' and '{1}') and h.STypeID in ({2})
                        Group by h.FBillID ,h.OperatorID
                        having max(L.ModifyDate) <= min(CreateDate))inside
                        group by OperatorID)
                        zentaoBillDate
                        on manager.OperatorID = zentaoBillDate.OperatorID
                        left join 
                        (-- --禅道调度人 经办日期 单据数量
                        select count(distinct(FBillID)) as n,OperatorID from( select  h.FBillID,h.FDate,h.OperatorID from ProductInStock as h 
                        left join ProductInStock_Log AS p on p.Number = h.SNumber and p.ModeType = '验收' and h.CreateDate > p.ModifyDate 
                        where (CONVERT(VARCHAR(10),h.FDate,120) between '{0}' and '{1}') and h.STypeID in ({2})
                        GROUP BY h.FBillID,h.FDate,h.OperatorID
                        )inside
                        group by OperatorID)
                        zentaoBillDateCount
                        on zentaoBillDateCount.OperatorID = manager.OperatorID
                        left join
                        (--禅道调度人 qrm实际验收
                        select count(distinct(FBillID)) as n,OperatorID from (select h.FBillID,h.OperatorID,h.CreateDate as CreateDate
                        from ProductInStock as h
                        left join
                        (select Number,ModeType,modifydate,MTypeID from (SELECT Number,ModeType,modifydate,MTypeID,ROW_NUMBER ( ) OVER ( PARTITION BY Number ORDER BY modifydate asc ) AS ROW_NUM FROM R_ProductInStock_Log) inside where ROW_NUM = 1) AS p
                        on p.Number = h.SNumber and p.ModeType = '验收' and p.MTypeID = '1'
                        where (CONVERT(VARCHAR(10),h.FDate,120) between '{0}' and '{1}') and h.STypeID in ({2}) and p.modifydate > h.CreateDate) inside
                        GROUP BY OperatorID)
                        zentaoBillCountCount
                        on zentaoBillCountCount.OperatorID = manager.OperatorID
                        left join
                        (--禅道调度人 - 经办日期
                        select count(distinct(FBillID)) as n,OperatorID from( select  h.FBillID,h.OperatorID from ProductInStock as h 
                        left join ProductInStock_Log AS p on p.Number = h.SNumber and p.ModeType = '验收' and p.modifydate <= h.CreateDate
                        where (CONVERT(VARCHAR(10),h.FDate,120) between '{0}' and '{1}') and h.STypeID in ({2})
                        GROUP BY h.FBillID,h.OperatorID
                        )inside
                        group by OperatorID)
                        zentaoBillCount
                        on zentaoBillCount.OperatorID = manager.OperatorID
                        left join 
                        (-- 禅道调度人 
                        select OperatorID,OperatorName from Operator where OperatorID <> 9999
                        )zentao
                        on zentao.OperatorID in (select distinct(OperatorID) from (select h.FBillID,l.OperatorID  from ProductInStock_Log AS P inner join ProductInStock AS h on h.SNumber = P.Number inner join Operator as l on l.OperatorID = h.OperatorID and l.IfAllowLogin = 1 
                        where (CONVERT(VARCHAR(10),P.ModifyDate,120) between '{0}' and '{1}') and h.STypeID in ({2})group by h.FBillID,l.OperatorID
                        UNION 
                        select h.FBillID,h.OperatorID  from (select Number,ModeType,modifydate,MTypeID from (SELECT Number,ModeType,modifydate,MTypeID,ROW_NUMBER ( ) OVER ( PARTITION BY Number ORDER BY modifydate asc ) AS ROW_NUM FROM R_ProductInStock_Log) inside where ROW_NUM = 1)
                        as p inner join ProductInStock as h on p.Number = h.SNumber and p.ModeType = '验收' and p.MTypeID = '1' and p.modifydate > h.CreateDate 
                        where (CONVERT(VARCHAR(10),h.CreateDate,120) between '{0}' and '{1}') and h.STypeID in ({2}))unionIds
                        )";
            object[] dParas = new object[4];
            // Single quotes are doubled because the dates are pasted inside quoted SQL literals. A
            // null date stays null, and string.Format writes nothing in its place.
            dParas[0] = beginDate == null ? null : beginDate.Replace("'", "''");
            dParas[1] = endDate == null ? null : endDate.Replace("'", "''");
            // Each id of the store type list (trimmed, quotes around it taken off) is its own parameter.
            List<SqlParameter> sTypeParms = new List<SqlParameter>();
            // The returned text replaces {2} inside every in (...) clause of the template.
            // sTypeParms collects the matching parameters, which go to Query below.
            dParas[2] = ERPA8Top_98_3.BuildInParameterList("@STypeID", STypeID, sTypeParms);
            dParas[3] = OperatorID;
            // One parameter array serves all the in clauses, because each clause refers to the
            // same parameter names. The text, 600 and the parameters are passed to Query together,
            // and only the first result table is returned.
            return help.Query(string.Format(sql, dParas), 600, sTypeParms.ToArray()).Tables[0];
        }
    }
}
