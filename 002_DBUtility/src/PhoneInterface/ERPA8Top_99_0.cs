/*
 * Fills local SQLite tables and builds SQL Server reports over
 * Belrator_PriceType_CustomerPayShip_BasicInfo, overriding the ERPA8Top_98_5 versions. The SQLite
 * fill handles its own table cases first and then hands the same arguments to the base class, so
 * more tables can be written by the base. GetBTypeCYList returns rows only for databases whose
 * source type passes Comm.isChairmanType. GetBTypeAPARTotal reads a few settings rows from the
 * same table, uses them to choose sum or max aggregation and extra filters, and then runs one
 * grouped query per jmVendorPartNo.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 工厂流程用的接口
    /// </summary>
    partial class ERPA8Top_99_0 : ERPA8Top_98_5
    {
        public ERPA8Top_99_0() : base()
        {
        }

        //Sqlite数据库中插入数据
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid,string EditionName,string xiwamaxnumber,ArrayList TN)
        {
            // A null table list means every table from Comm.GetTables is a candidate.
            if (TN == null)
            {
                TN = Comm.GetTables();
            }

            bool ok = true;

            // When the Ixverix fill succeeds, the method returns true at once and the base fill is
            // never reached for this call.
            if (Comm.arraylistIsOrIfContain(TN, "Ixverix_MaxNumber") && Belrator_PriceType_BasicInfoData_FillSqlite_Ixverix(DbName, typeid,  xiwamaxnumber))
            {
                return true;
            }

            // The BelratorSupplierEdition table is only written for this typeid, and only if TN
            // names it; other typeids fall straight through to the base.
            if (typeid.Equals("BelratorSupplierEdition_Name"))
            {
                DataTable dtMergeProductList = new DataTable();
                
                if (Comm.arraylistIsOrIfContain(TN, "BelratorSupplierEdition"))
                {
                    //取满足条件的数据
                    dtMergeProductList = GetBelratorSupplierEdition(DbName, string.Empty);
                    // A failed SQLite write returns false before the base fill runs, so later
                    // tables are not written.
                    ok = ConverterHelper.SqliteFillData(dtMergeProductList, "BelratorSupplierEdition", connectstr);
                    if (!ok)
                    {
                        return false;
                    }
                }

            }



            // Runs after the cases above so the base class still fills its own tables with the
            // same arguments.
            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid,EditionName,xiwamaxnumber,TN);
        }

        /// <summary>
        /// 获取中间客供料报价表有数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            // A usable filter is appended with a leading " and ", because the query below already
            // starts its where clause with a condition.
            if (Comm.IfContine(strWhere) == true)
            {
                strWhere = " and " + strWhere;
            }
            else
            {
                strWhere = " ";
            }


            string islp = "";

            // For sources other than the chairman type, " 1<>1 " makes the query return no rows
            // while keeping the table's columns.
            if (Comm.isChairmanType(DbSource.soruceType(DbName)))
            {
                islp = " 1=1 ";
            }
            else
            {
                islp = " 1<>1 ";
            }

            string sqlstr = string.Format(@" select * from Belrator_PriceType_CustomerPayShip_BasicInfo where {0} {1}
            ", islp, strWhere);
            return GetDbHelper(DbName).ExecuteDataSet(sqlstr).Tables[0];

        }

        /// <summary>
        /// 计算客户付运费的费用，工装模的费用
        /// </summary>
        /// <param name="m"></param>
        /// <param name="SumTotal"></param>
        /// <returns></returns>
        public override DataTable GetBTypeAPARTotal(Model.JsonClass.GetBTypeAPARTotalObject m,string SumTotal)
        {
            string selectsql = string.Empty;
            string sumwheres = string.Empty;
            string tmpwheres = string.Empty;
            string syssql = string.Empty;
            string sqlstr = string.Empty;
            string wheresql = string.Empty;
            string sysDateTimeString, strcategory, querysql;
            DataTable dt;
            string maxSetUpD, aryDateHC, AryDateHCMerge, joinsql;


            DateTime sysdate = DateUtile.sysDateTime();
            sysDateTimeString = sysdate.ToString("yyyy-MM-dd");

            strcategory = string.Empty;
            querysql = string.Empty;
            dt = new DataTable();

            // The two filters exclude each other: with no SJTCODES the date filter from SetUpD is
            // used, otherwise the filter restricts by part numbers.
            if (string.IsNullOrEmpty(m.SJTCODES))
            {
                //不存在删除，存在插入，必须是有数据的
                if (Comm.IfContine(m.SetUpD))
                {
                    // Runs before the date filter is built, so the filter can find the rows it
                    // relies on.
                    insertIfNoData(m.DbName, m.SetUpD);
                    tmpwheres = GetSNumCustomerPayShipDate(SNum, "P6.SetUpD", "L1.Customer_ID", m.SetUpD);

                }
            }
            else
            {
                wheresql = DbUtilityCommon.Comm.GetWhereSQLString(wheresql, "L1.jmVendorPartNo", Comm.WhereIn(m.SJTCODES, "'", ","), "in");

            }

            if (string.IsNullOrEmpty(m.removeD) == false)
            {
                wheresql = DbUtilityCommon.Comm.GetWhereSQLString(wheresql, "P6.removeD", Comm.WhereIn(m.removeD, "'", ","), "BigThan");
            }

            // maxSetUpD stays "1" unless Customer_ID holds a comma and the newest row by SetUpD
            // and Autoie gives another AryDate.
            maxSetUpD = "1";
            if (m.Customer_ID.Contains(","))
            {
                querysql = "select top 1 P6.AryDate as AryDateHC from Belrator_PriceType_CustomerPayShip_BasicInfo as P6 order by P6.SetUpD desc,P6.Autoie desc";
                dt = GetDbHelper(m.DbName).ExecuteDataTable(querysql);
                if (dt.Rows.Count > 0) maxSetUpD = dt.Rows[0]["AryDateHC"].ToString();
            }

            if (maxSetUpD == "0")
            {
                strcategory = "'0'";
            }
            else
            {
                strcategory = "'1'";
            }

            aryDateHC = string.Empty;
            querysql = "select top 1 P6.AryDateHC from Belrator_PriceType_CustomerPayShip_BasicInfo as P6 where P6.SetUpD<>'F' order by P6.Autoie desc";
            dt = GetDbHelper(m.DbName).ExecuteDataTable(querysql);
            if (dt.Rows.Count > 0) aryDateHC = dt.Rows[0]["AryDateHC"].ToString();

            AryDateHCMerge = string.Empty;
            querysql = "select top 1 P6.AryDate as AryDateHC from Belrator_PriceType_CustomerPayShip_BasicInfo as P6 where P6.removeD<>'' order by P6.Autoie desc";
            dt = GetDbHelper(m.DbName).ExecuteDataTable(querysql);
            if (dt.Rows.Count > 0) AryDateHCMerge = dt.Rows[0]["AryDateHC"].ToString();

            // Sum or max is chosen from the newest AryDateHC with SetUpD not 'F', and MergeIE from
            // the newest AryDate with a non-empty removeD; "{0}" is left in the text for the
            // column name.
            if (aryDateHC.Equals("0"))
            {
                if (AryDateHCMerge.Equals("0")) AryDateHCMerge = ",str(isnull(sum(P6.{0}),0),18,6) as APPUnit,'-1' as MergeIE"; else AryDateHCMerge = ",str(isnull(sum(P6.{0}),0),18,6) as APPUnit,'0' as MergeIE";
            }
            else
            {
                if (AryDateHCMerge.Equals("0")) AryDateHCMerge = ",str(isnull(max(P6.{0}),0),18,6) as APPUnit,'-1' as MergeIE"; else AryDateHCMerge = ",str(isnull(max(P6.{0}),0),18,6) as APPUnit,'0' as MergeIE";
            }

            // The totals are only computed when the quoted Customer_ID appears in strcategory; for
            // example Customer_ID "1" with maxSetUpD "1" matches "'1'", and any other case returns
            // '0' for both totals.
            if (strcategory.Contains("'" + m.Customer_ID + "'"))
            {
                selectsql = string.Format("select a.* from (select L1.jmVendorPartNo", new object[0]);
                // SumTotal fills the "{0}" column; with aryDateHC "0" and SumTotal "X" this gives
                // sum(P6.X) as APPUnit.
                sumwheres = string.Format(AryDateHCMerge + ",str(isnull(sum(P6.APEXDT),0),18,6) as APPTotal", SumTotal);
                syssql = GetDbHelper(m.DbName).TabExists("Belrator_PriceType_CustomerPayShip_BasicInfo") ? " and isnull(P6.AryDateHC,'')<>'' " : "";
                // Limits rows to SetUpD on or before today's date in yyyy-MM-dd form, and to a
                // non-empty AryDateHC when the table exists.
                tmpwheres = tmpwheres + string.Format(" and P6.SetUpD<='{0}' {1}", sysDateTimeString, syssql);
            }
            else
            {
                selectsql = "select a.* from (select L1.jmVendorPartNo";
                sumwheres = ",'0' as APPUnit,'0' as APPTotal";
            }

            joinsql = "";
            // Chairman-type sources start from view_ProductDefineTotalISYS, so only parts in that
            // view are listed; other sources start from ERPA9.
            if (Comm.isChairmanType(DbSource.soruceType(m.DbName)))
            {
                joinsql = " from view_ProductDefineTotalISYS as P7 inner join ERPA9 AS L1 on P7.jmVendorPartNo=L1.jmVendorPartNo left join Belrator_PriceType_CustomerPayShip_BasicInfo as P6 on P7.jmVendorPartNo=P6.ICMO_cINVCode ";
            }
            else
            {
                joinsql = " from ERPA9 AS L1 left join Belrator_PriceType_CustomerPayShip_BasicInfo as P6 on L1.jmVendorPartNo=P6.ICMO_cINVCode ";
            }

            // The "1=1" lets each filter in tmpwheres and wheresql begin with " and "; the group
            // by yields one row per jmVendorPartNo.
            string sqlformat = "{0} {1} " + joinsql + " where 1=1 {2} {3} group by L1.jmVendorPartNo ) as a ";
            object[] args = new object[4];
            args[0] = selectsql;
            args[1] = sumwheres;
            args[2] = tmpwheres;
            args[3] = wheresql;
            sqlstr = string.Format(sqlformat, args);
            return GetDbHelper(m.DbName).ExecuteDataSet(sqlstr).Tables[0];

        }
    }
}
