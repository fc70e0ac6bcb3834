/*
 * Reads permission and lookup tables from the database chosen by DbName and returns each as a
 * DataTable. Every method builds a SQL string, gets a helper from SQLDBManger.getDbHelper(DbName),
 * runs the query through ExecuteDataSet, and converts one table of the result with
 * SelectFirstTable and Marker009.ToDataTable. The six right wrappers all route into
 * Belrator_Right. Belrator_Right first checks job-level rows and can return an empty table before
 * its customer-level query runs. The other methods either filter on XW or LoginId by splicing
 * quote-escaped values into the SQL text, or read a whole table with no filter.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class UpdateRalmevelCYDatabase
    {
        /// <summary>
        /// 调度权的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_ERightCYH(string DbName, string XW, string LoginId)
        {
            // Each right type is kept in its own table with the same layout, so all of these
            // wrappers share Belrator_Right and differ only in the table name.
            return Belrator_Right(DbName, XW, LoginId, "tErovlerightCYH");
        }

        /// <summary>
        /// 拍照的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_PRightCYH(string DbName, string XW, string LoginId)
        {
            // Photo right: the same query path as the other wrappers, reading tPovlerightCYH.
            return Belrator_Right(DbName, XW, LoginId, "tPovlerightCYH");
        }

        /// <summary>
        /// 开口罩的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_KRightCYH(string DbName, string XW, string LoginId)
        {
            // Same path, reading tKovlerightCYH.
            return Belrator_Right(DbName, XW, LoginId, "tKovlerightCYH");
        }

        /// <summary>
        /// 终审的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_ARightCYH(string DbName, string XW, string LoginId)
        {
            // Same path, reading tAovlerightCYH.
            return Belrator_Right(DbName, XW, LoginId, "tAovlerightCYH");
        }

        /// <summary>
        /// 终审的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_SRightCYH(string DbName, string XW, string LoginId)
        {
            // Shares its summary text with SqliteBelrator_ARightCYH but reads a separate table,
            // tSovlerightCYH, so the two methods can return different rows.
            return Belrator_Right(DbName, XW, LoginId, "tSovlerightCYH");
        }

        /// <summary>
        /// 点检的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_DRightCYH(string DbName, string XW, string LoginId)
        {
            // Same path, reading tDovlerightCYH.
            return Belrator_Right(DbName, XW, LoginId, "tDovlerightCYH");
        }

        /// <summary>
        /// 取得权限信息
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <param name="TableName">权限Sqlite表名称</param>
        /// <returns></returns>
        internal static DataTable Belrator_Right(string DbName, string XW, string LoginId, string TableName)
        {
            // Stays empty when XW is empty, because the job-level query below is then skipped
            // entirely.
            string SqlStr = string.Empty;

            //LoginId人员不为空,必须判断人员的权限
            if (string.IsNullOrEmpty(LoginId) == false)
            {
                // Turns LoginId into an extra AND clause: the cLoginId prefix, then the value with
                // each single quote doubled as SQL string literals require, then string-table
                // entry 1928. When LoginId is null or empty the variable is left as is and adds
                // nothing to either query, since + concatenation treats null as empty.
                LoginId = string.Concat(" and cLoginId='", LoginId.Replace("'", "''"), StringTable.GetString(1928));
            }

            //岗位不为空,必须首先判断岗位权限
            if (string.IsNullOrEmpty(XW) == false)
            {
                // Built after the login clause and appended after it, so both queries filter on
                // login first and then job. An empty XW skips the job-level check below and also
                // leaves the later query without a job filter.
                XW = string.Concat(" and cJobName='", XW.Replace("'", "''"), StringTable.GetString(1928));

                // Job-level rows are those whose right-trimmed cCusName has zero length; the login
                // clause, if present, narrows them to that person.
                SqlStr = "Select * FROM " + TableName + " Where len('' || Rtrim(cCusName) || '') = 0 " + LoginId + XW;
                // ExecuteScalar yields the first column of the first matching row. If its text
                // equals string-table entry 70850, the method returns an empty DataTable and the
                // customer-level query never runs.
                if (string.Equals(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr).ToString(), StringTable.GetString(70850)) == true)
                    return new DataTable();
            }

            //岗位权限正常或是为空
            SqlStr = "Select * FROM " + TableName + " Where len('' || Rtrim(cCusName) || '') > 0 " + LoginId + XW;

            // Runs the query on the helper for DbName and converts the table picked by
            // SelectFirstTable with this method's IntConstants key; each method below repeats this
            // pattern with its own key.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338708)));
        }

        /// <summary>
        /// Sqlite[自动签名设置]
        /// </summary>
        public static DataTable SqliteBelrator_AutoSignSetCYH(string DbName, string XW)
        {
            // Adds the constant empty columns cUserXW and cUserName, as most queries below do, so
            // their result tables share those leading columns.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cCompetenceXW,cCompetenceName,cIsSign From tAutoSignSetChild";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338712)));
        }

        /// <summary>
        /// 申请金额的权限
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="XW">权限岗位</param>
        /// <param name="LoginId">权限人员(为空是不给人员权限判断)</param>
        /// <returns></returns>
        public static DataTable SqliteBelrator_UserPriceLimitCYH(string DbName, string XW, string LoginId)
        {
            if (string.IsNullOrEmpty(XW) == false)
            {
                // Job clause: prefix from entry 6602189, the escaped job value, then suffix 1928.
                // Left untouched when XW is empty, so no job filter is added.
                XW = string.Concat(StringTable.GetString(6602189), XW.Replace("'", "''"), StringTable.GetString(1928));
            }
            if (string.IsNullOrEmpty(LoginId) == false)
            {
                // Login clause built the same way with prefix 8870348; it is appended after the
                // job clause in the final SQL.
                LoginId = string.Concat(StringTable.GetString(8870348), LoginId.Replace("'", "''"), StringTable.GetString(1928));
            }
            // The base statement comes from entry 8872132, followed by the job clause and then the
            // login clause; with both parameters empty the base statement runs unchanged.
            string SqlStr = string.Concat(StringTable.GetString(8872132), XW, LoginId);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338724)));
        }

        /// <summary>
        /// 费用类型[类型查询]
        /// </summary>
        public static DataTable SqliteBelrator_PtypeClassCYH(string DbName, string XW)
        {
            // Alongside the class code and name, returns a constant 0 in Num and an empty stitle
            // column.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cpTypeCodeClass,cpTypeClass,0 As Num,'' As stitle From tpTypeClassCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338728)));
        }

        /// <summary>
        /// 费用类型[相关]
        /// </summary>
        public static DataTable SqliteBelrator_PtypeClass_RelatedCYH(string DbName, string XW)
        {
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cpTypeCode From tpTypeClass_RelatedCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338732)));
        }

        /// <summary>
        /// 费用类型[集合]
        /// </summary>
        public static DataTable SqliteBelrator_PtypeCollectionCYH(string DbName, string XW)
        {
            // Unfiltered read of every type code with its bill type and cErrNo.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cpTypeCode,cpTypeName,cBillTypeCode,cBillTypeName,cErrNo From tpTypeCollectionCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338736)));
        }

        /// <summary>
        /// 申请类型查询[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_BTypeClassCYH(string DbName, string XW)
        {
            // XW becomes the body of the IN list: string-table entry 8861939 when XW is empty,
            // otherwise prefix 8861896, the escaped job value, and suffix 1928.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : string.Concat(StringTable.GetString(8861896), XW.Replace("'", "''"), StringTable.GetString(1928)));

            // Rows come back sorted by cYear.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cCustomerID,cCompanyUser,iQuickShow,'' As cUserXW,'' As cUserName From tBTypeRelated Where cXW in (" + XW + ") Order By cYear";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338740)));
        }

        /// <summary>
        /// 申请类型区域年限[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_BTypeAreaCYH(string DbName, string XW)
        {
            // Same IN-list construction as SqliteBelrator_BTypeClassCYH, but the closing piece is
            // entry 7386 instead of 1928.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : string.Concat(StringTable.GetString(8861896), XW.Replace("'", "''"), StringTable.GetString(7386)));

            // Sorted by ascending iMin.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,iArea,iMin,iMax,cNameAS From tBTypeArea Where cXW in (" + XW + ") Order By iMin";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338744)));
        }

        /// <summary>
        /// 申请类型扩展信息[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_BTypeExtendInfoCYH(string DbName, string XW)
        {
            // An empty XW uses entry 14143 rather than 8861939 as the IN-list body; a supplied XW
            // is built as in SqliteBelrator_BTypeAreaCYH.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(14143) : string.Concat(StringTable.GetString(8861896), XW.Replace("'", "''"), StringTable.GetString(7386)));

            string SqlStr = "Select '' As cUserXW,'' As cUserName,cFieldName,cFieldValue From tBTypeExtend Where cXW in (" + XW + ")";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338748)));
        }

        /// <summary>
        /// 用户定制考勤时间
        /// </summary>
        public static DataTable SqliteBelrator_UserKaoQinTimeCYH(string DbName, string XW)
        {
            // Only an empty XW inserts a string-table value (8861939) into the IN list. A supplied
            // XW is replaced by an empty string, so its text never reaches the query.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : ""); //例外条件

            // The IN filter applies to cCompanyLeader, not cXW as in the neighbouring queries.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cOffClass,cStartAm,iLastAm,cStartPm,iLastPm,cTimeType,cCompanyLeader From tUserKaoQinTimeCYH Where cCompanyLeader in (" + XW + ")";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338752)));
        }

        /// <summary>
        /// 客户到访原因[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_CusVisitReasonCYH(string DbName, string XW)
        {
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cCusVisitReason From tCusVisitReasonCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338756)));
        }

        /// <summary>
        /// 申请客户联系人
        /// </summary>
        public static DataTable SqliteBelrator_ContactsCYH(string DbName, string XW)
        {
            // Same rule as SqliteBelrator_UserKaoQinTimeCYH: the IN list on cXW gets entry 8861939
            // only when XW is empty, and is empty otherwise.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : "");

            string SqlStr = "Select '' As cUserXW,'' As cUserName,cFieldName,cFieldValue From tContactsInfoCYH Where cXW in (" + XW + ")";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338760)));
        }

        /// <summary>
        /// 申请类型[Sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_BTypeLevelCYH(string DbName, string XW)
        {
            // Same IN-list construction as SqliteBelrator_BTypeClassCYH with suffix 1928; the
            // query also returns a constant empty Num column.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : string.Concat(StringTable.GetString(8861896), XW.Replace("'", "''"), StringTable.GetString(1928))); //例外条件
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cCustomerID,iCusType,iStart,iEnd,iCusTypeAs,'' As Num From tBTypeLevelCYH Where cXW in (" + XW + ")";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338764)));
        }

        /// <summary>
        /// 货币类型[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_MoneyTypeCYH(string DbName, string XW)
        {
            // Unfiltered read of tMoneyTypeCYH, returned in table order with no ORDER BY.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cMoneyType,cMoneyTypeName,iLawful,cMoneyTypeNameAs,iOrderBy,iDigit,iMoneyRate From tMoneyTypeCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338768)));
        }

        /// <summary>
        /// 货币类型[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_MoneyAuditSetCYH(string DbName, string XW)
        {
            // Shares its summary text with SqliteBelrator_MoneyTypeCYH but reads tMoneyAuditSetCYH
            // and returns a different set of columns.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cMoneyType,iOrder,cMoneyTypeName,cErrNo From tMoneyAuditSetCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338772)));
        }

        /// <summary>
        /// 申请类型[图片类型]
        /// </summary>
        public static DataTable SqliteBelrator_BTypeImageTypeCYH(string DbName, string XW)
        {
            // IN list built as in SqliteBelrator_BTypeAreaCYH, with suffix 7386.
            XW = (string.IsNullOrEmpty(XW) == true ? StringTable.GetString(8861939) : string.Concat(StringTable.GetString(8861896), XW.Replace("'", "''"), StringTable.GetString(7386)));

            // Sorted by iOrder after the cXW filter.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,iorder,iImageType,cImageText From tBTypeImageTypeCYH Where cXW in (" + XW + ")Order By iOrder";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338776)));
        }

        /// <summary>
        /// 用户签到审核类型[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_UserKaoQinAuditTypeCYH(string DbName, string XW)
        {
            // Unfiltered read of the check-in audit type codes and names.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cQianDaoTypeCode,cQianDaoTypeName,cErrNo From tUserKaoQinAuditTypeCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338780)));
        }

        /// <summary>
        /// 用户签到审核设置[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_UserKaoQinAuditSetCYH(string DbName, string XW)
        {
            // Unfiltered read; rows are not sorted by iOrder, so any ordering is left to the
            // caller.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cQianDaoType,iOrder,cPostName From tUserKaoQinAuditSetCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338784)));
        }

        /// <summary>
        /// 用户签到审核用车[sqlite]
        /// </summary>
        public static DataTable SqliteBelrator_UserKaoQinAuditVehicleCYH(string DbName, string XW)
        {
            // Unfiltered read of the vehicle rows, including the iDefault column.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cQianDaoType,cStartPlace,cEndPlace,cVehicleMode,iDefault,cErrNo From tUserKaoQinAuditVehicleCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338788)));
        }

        /// <summary>
        /// 单据称呼扼要
        /// </summary>
        public static DataTable SqliteBelrator_BillNameGraspCYH(string DbName, string XW)
        {
            // Reads every row of tBillNameGraspCYH; like the other unfiltered lookups, the result
            // depends only on the database chosen through DbName.
            string SqlStr = "Select '' As cUserXW,'' As cUserName,cBillNameGrasp,iTab,cTabName,cPrintID,iBillClass,cBillClass From tBillNameGraspCYH";
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr.ToString()), IntConstants.GetInt(338792)));
        }
    }
}
