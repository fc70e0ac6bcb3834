/*
 * Builds SQL text for two data-access methods and runs it through DbHelperSQL against the database
 * named by DBName. GetCusPtypeAlarmSet first reads ctptypealarmset for the given SearchArea to
 * pick a target table name, falling back to GetTypeName(this). It then issues update statements
 * against that table, and finally returns a ptypecatalog query filtered by SearchArea.
 * GetExcelPtypeStock joins two detail/header/employee table sets and stacks them with UNION ALL
 * into one DataTable. Caller-supplied values pass through EscapeSql before being spliced into the
 * SQL strings.
 */
using System;
using System.Linq;
using System.Text;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// The steps run in a fixed order: look up the alarm-set row, update when none exists,
        /// optionally update once per matched product, then query the catalog. The returned table
        /// is built from the same pubStr and orgStr in both branches, so ptypeid only affects the
        /// update step.
        /// </summary>
        public override DataTable GetCusPtypeAlarmSet(string btypeid, string ptypeid, string DBName)
        {
            string cusStr = @"select:针对客户产品定义的报警数据A.*,产品编号最大限额按天检查与否最大限额,产品编号最大限额按周检查与否最大限额周期数单位,产品编号最大限额按月检查与否最大限额月数单位,产品编号最大限额按订单检查与否最大限额订单数单位,产品编号最大限额提前检查与否最大限额提前数单位,产品编号最大限额提前周检查与否最大限额提前周数单位,产品编号最大限额提前月检查与否最大限额提前月数单位,
产品编号最小限额按天检查与否最小限额,产品编号最小限额按周检查与否最小限额周期数单位,产品编号最小限额按月检查与否最小限额月数单位,产品编号最小限额按订单检查与否最小限额订单数单位,产品编号最小限额提前检查与否最小限额提前数单位,产品编号最小限额提前周检查与否最小限额提前周数单位,产品编号最小限额提前月检查与否最小限额提前月数单位,
产品编号标准库存量按天检查与否标准,产品编号标准库存量按周检查与否标准周期数单位,产品编号标准库存量按月检查与否标准月数单位,产品编号标准库存量按订单检查与否标准订单数单位,产品编号标准库存量提前检查与否标准提前数单位,产品编号标准库存量提前周检查与否标准提前周数单位,产品编号标准库存量提前月检查与否标准提前月数单位  from ctptypealarmset AS A where SearchArea='{0}'";
            string cusSqlStr = string.Format(cusStr, EscapeSql(btypeid));
            // Only the first result set of the query is used.
            DataTable dtCus = DbHelperSQL.Query(DBName,cusSqlStr).Tables[0];

            string typeCus = string.Empty;
            if (dtCus.Rows.Count > 0)
            {
                // Only the first matching row's TableName is used; any further rows are ignored.
                typeCus = dtCus.Rows[0]["TableName"].ToString();
            }
            else
            {
                typeCus = GetTypeName(this);

                //更新字段
                string[] Str = new string[5];
                // The statement is assembled from five pieces, with the escaped btypeid placed
                // between the quote opened in Str[2] and the one closed in Str[4]; for btypeid
                // "B01" it ends in "SearchArea='B01' ".
                Str[0] = "update ";
                Str[1] = typeCus;
                Str[2] = " set productid='产品编号',SearchArea='";
                Str[3] = EscapeSql(btypeid);
                Str[4] = "' ";
                cusStr = string.Concat(Str);

                int u = DbHelperSQL.ExecuteSql(DBName, cusStr);
            }
            string orgStr = "";
            // When btypeid is null or empty, orgStr stays empty, and pubStr's {0} adds no
            // SearchArea filter; otherwise it appends " and SearchArea='...'" after Status<>-1.
            if (!string.IsNullOrEmpty(btypeid))
            {
                orgStr = string.Concat(" and SearchArea='", EscapeSql(btypeid), "'");
            }

            string whereStr = string.Empty;     //是否包含产品ID


            string cus = string.Empty;
            // {0} receives orgStr; rows whose Status is -1 are excluded.
            string pubStr = @"select:产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号,产品编号 from ptypecatalog where Status<>-1 {0}";
            DataTable pubdt = new DataTable();
            // With no ptypeid the catalog query is returned at once, skipping the per-product
            // update pass.
            if (string.IsNullOrEmpty(ptypeid))
            {
                cus = string.Format(pubStr, orgStr);
                pubdt = DbHelperSQL.Query(DBName, cus).Tables[0];
                return pubdt;
            }
            else
            {
                // ptypeid is split on commas, and only the text before the first '|' of each entry
                // is used, so "P1|a,P2|b" yields " productid='P1'  or productid='P2' ". An entry
                // without '|' makes IndexOf return -1, and Substring throws
                // ArgumentOutOfRangeException.
                string[] ptypes = ptypeid.Split(new char[] { ',' });
                for (int i1 = 0; i1 < ptypes.Length; i1 = i1 + 1)  //产品类别
                {
                    string ptype = EscapeSql(ptypes[i1].Substring(0, ptypes[i1].IndexOf('|')));
                    // The first entry gets no leading "or", so the group built here stays valid
                    // SQL.
                    if (i1 == 0)
                    {
                        whereStr += string.Format(@" productid='{0}' ", ptype);
                    }
                    else
                    {
                        whereStr += string.Format(@" or productid='{0}' ", ptype);
                    }
                }
                // {0} is the or-group, wrapped in parentheses so it is ANDed with SearchArea as a
                // whole; {1} is btypeid, which can be empty here and then matches SearchArea=''.
                cus = string.Format(@"select * from ctptypealarmset where SearchArea='{1}' and ({0})", whereStr, EscapeSql(btypeid));
                DataTable dtcus = DbHelperSQL.Query(DBName, cus).Tables[0];
                if (dtcus.Rows.Count > 0)
                {
                    string updateStr = string.Empty;
                    for (int i2 = 0; i2 < dtcus.Rows.Count; i2 = i2 + 1)
                    {
                        string[] Str1 = new string[6];
                        // Str1[0] carries the text built so far, so updateStr grows by one
                        // ';'-terminated statement per matched row; two rows give a two-statement
                        // batch.
                        Str1[0] = updateStr;
                        Str1[1] = " update ";
                        Str1[2] = typeCus;
                        Str1[3] = " set productid='产品编号',SearchArea='";
                        // SearchArea is set from that row's ptypeid column, escaped like the other
                        // values.
                        Str1[4] = EscapeSql(dtcus.Rows[i2]["ptypeid"].ToString());
                        Str1[5] = "'; ";
                        updateStr = string.Concat(Str1);
                    }
                    // The whole batch goes to the database in a single ExecuteSql call.
                    var u1 = DbHelperSQL.ExecuteSql(DBName, updateStr);
                }
                cus = string.Format(pubStr, orgStr);
                pubdt = DbHelperSQL.Query(DBName, cus).Tables[0];
                return pubdt;
            }
        }

        /// <summary>
        /// Each non-empty filter argument adds one " and ..." clause, and empty ones are skipped.
        /// The result is one table made of two SELECTs joined by UNION ALL.
        /// </summary>
        public override DataTable GetExcelPtypeStock(string StartTime, string EndTime, string cusid, string empid, string DBName)
        {
            // The builder accumulates SQL text, not JSON, despite its name.
            StringBuilder jsonData = new StringBuilder();
            string where = "";
            // makedate is compared with the escaped value as a quoted literal; each clause begins
            // with " and " so it can follow the fixed join conditions.
            if (!string.IsNullOrEmpty(StartTime))
                where += string.Format(@" and makedate >='{0}' " , EscapeSql(StartTime));
            if (!string.IsNullOrEmpty(EndTime))
                where += string.Format(@" and makedate <='{0}' ", EscapeSql(EndTime));
            if (!string.IsNullOrEmpty(cusid))
                where += string.Format(@" and cusid ='{0}' ", EscapeSql(cusid));
            if (!string.IsNullOrEmpty(empid))
                where += string.Format(@" and B.empid ='{0}' ", EscapeSql(empid));
            // UNION ALL requires both SELECTs to keep the same column count and order, and the
            // result takes its column names from this first one. IFNULL turns missing numbers into
            // 0, while ' ' literals fill columns with no source.
            jsonData.Append(@" 
SELECT	A.autoid,
		A.ptypeid,
		' ' as isEND,
		' ' as update_flag,
		' ' as details_flag,
		' ' as delete_flag,
		IFNULL(A.stockfee, 0) AS AA,
		IFNULL(A.ForCusFee, 0) AS BB,
		IFNULL(B.DeliveryNumber, 0) AS CC,
		IFNULL(C.DeliveryNumber, 0) AS DD,
		A.ordno AS New1,
		A.ordno AS New2,
		A.ptypeid AS New3,		
		B.cusid as cusid,	
		B.cusname as cusname,
		B.companyname as companyname,
		C.empid as empid,	
		C.empname as empname,
		C.departname as departname,
		A.typenick as typenick,
		A.typemodel as typemodel,
		A.typereno as typereno,
		A.typeproducer as typeproducer,
		A.typeunit as typeunit,
		A.typeWarrantyType as typeWarrantyType,
		A.stockPTypeMemo as stockPTypeMemo,
		A.ParallelUnit as parallelUnit,
		A.Num as num,
		A.typejarordno as typejarordno,
		A.typerownumber as typerownumber,
		A.secondnumber1 as secondnumber1,
		A.secondNumber2 as secondNumber2,
		A.SecondRate as secondRate,
		A.thirdnumber1 as thirdnumber1,
		A.thirdNumber2 as thirdNumber2,
		A.ThirdRate as thirdRate,
		A.segmentFee as segmentFee,
		A.weight as weight,
		A.tcolorid as tcolorid,
		A.FID as FID,
		A.SortID as SortID,
		A.Funit as Funit,
		A.Fnumber as Fnumber,
		A.Funit1 as Funit1,
		A.SortID1 as SortID1,
		A.Funit2 as Funit2,
		A.SortID2 as SortID2,
		A.Notax as Notax,
		' ' AS fromBatchNumber,
		' ' AS fromFID,
		' ' AS warehouseid,
		' ' AS warehousename,
		' ' AS sampleeid,
		' ' AS exchangeid,
		' ' AS dispatchereid,
		IFNULL(A.Notax,0) AS parallelNotax,
		' ' AS sincerityrank,
		' ' AS exchangename,
		' ' AS sample,
		' ' AS employeename,
		' ' AS departname,
		IFNULL(A.omitType,0) AS omitType,
		' ' AS stamp,
		' ' AS linkCusNo,
		' ' AS linkCusName,		
		IFNULL(A.FnumberFree,0) AS FnumberFree,
		' ' AS outputTaxRate,
		' ' AS prepaidDepositRate,
		' ' AS inputTaxRate,
		IFNULL(A.logisticsFee, 0) AS logisticsFee,		
		' ' AS linkCusNo1,
		'' AS memo
		from " );
            // The three tables are listed comma-separated, with their join conditions given in the
            // WHERE clause below.
            jsonData.Append(@"stockPTypeForBatchSaleDetail AS A, ");
            jsonData.Append(@"stockPTypeForBatchSale AS B, ");
            jsonData.Append(@"employees AS C ");
            // This branch keeps only detail rows with confirmtag '1' whose autoid does not start
            // with "WX"; the optional filter text is appended here.
            jsonData.Append(@" where 
                A.confirmtag='1' and left(A.autoid,2) <> 'WX' 
                AND A.FID = B.AutoID
                AND B.empid = C.empid " + where);
            // The second branch maps the check-prefixed columns onto the same aliases, in the same
            // positions as the first SELECT.
            jsonData.Append(@" 

UNION ALL 

SELECT	A.checkstockdetailautoid as autoid,
		A.ptypeid,
		' ' as isEND,
		' ' as update_flag,
		' ' as details_flag,
		' ' as delete_flag,
		IFNULL(A.checkStockFee, 0) AS AA,
		IFNULL(A.checkForCusFee, 0) AS BB,
		IFNULL(B.CheckStockBackNumber, 0) AS CC,
		IFNULL(C.CheckStockNumber, 0) AS DD,
		A.ordno AS New1,
		A.ordno AS New2,
		A.ptypeid AS New3,		
		B.cusid as cusid,	
		B.cusname as cusname,
		B.companyname as companyname,
		C.empid as empid,	
		C.empname as empname,
		C.departname as departname,
		A.typenick as typenick,
		A.typemodel as typemodel,
		A.typereno as typereno,
		A.typeproducer as typeproducer,
		A.typeunit as typeunit,
		A.typeWarrantyType as typeWarrantyType,
		A.checkstockptypememo as stockPTypeMemo,
		A.checkParallelUnit as parallelUnit,
		A.checkStockNum as num,
		A.checkTypeJarOrdNO as typejarordno,
		A.checktyperownumber as typerownumber,
		A.checkSecondNumber1 as secondnumber1,
		A.checkSecondNumber2 as secondNumber2,
		A.checkSecondRate as secondRate,
		A.checkThirdNumber1 as thirdnumber1,
		A.checkThirdNumber2 as thirdNumber2,
		A.checkThirdRate as thirdRate,
		A.checkSegmentFee as segmentFee,
		A.checkWeight as weight,
		A.tcolorid as tcolorid,
		A.checkFID as FID,
		A.checkSortID as SortID,
		A.checkFunit as Funit,
		A.checkFnumber as Fnumber,
		A.checkFunit1 as Funit1,
		A.checkSortID1 as SortID1,
		A.checkFunit2 as Funit2,
		A.checkSortID2 as SortID2,
		A.checkNotax as Notax,
		' ' AS fromBatchNumber,
		' ' AS fromFID,
		' ' AS warehouseid,
		' ' AS warehousename,		
		' ' AS sampleeid,
		' ' AS exchangeid,
		' ' AS dispatchereid,
		IFNULL(A.checkNotax,0) AS parallelNotax,
		' ' AS sincerityrank,
		' ' AS exchangename,
		' ' AS sample,
		' ' AS employeename,
		' ' AS departname,
		IFNULL(A.checkOmitType,0) AS omitType,
		' ' AS stamp,
		' ' AS linkCusNo,
		' ' AS linkCusName,		
		IFNULL(A.checkFnumberFree,0) AS FnumberFree,
		' ' AS outputTaxRate,
		' ' AS prepaidDepositRate,
		' ' AS inputTaxRate,
		IFNULL(A.checkLogisticsFee, 0) AS logisticsFee,		
		' ' AS linkCusNo1,
		'' AS memo

		from " );
            // The same detail/header/employee shape is used for the check-stock-back tables.
            jsonData.Append(@"stockPTypeForCheckStockBackDetail AS A, ");
            jsonData.Append(@"stockPTypeForCheckStockBack AS B, ");
            jsonData.Append(@"employees AS C ");
            // Confirmation is tested on the header row B in this branch, and employees are joined
            // through B.empid.
            jsonData.Append(@" where 
                B.confirmtag='1' AND  A.checkstockdetailautoid = A.checkstockdetailautoid 
                AND A.FID = B.AutoID
                AND B.empid = C.empid " );

            // Only the first result set is returned.
            return DbHelperSQL.Query(DBName, jsonData.ToString()).Tables[0];
        }


    }

}
