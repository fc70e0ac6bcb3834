/*
 * Builds SQL text for phone-facing customer, visit, department and report queries, and runs it
 * against a database whose name arrives encrypted and is decoded with DESEncrypt.Decrypt on every
 * call. Query text is put together from fragments fetched out of Support.StringTable, with caller
 * values passed through EscapeSqlText between them. Paged lists go through NomalSQLExecute with a
 * parameters dictionary holding CountSQL, Start and Limit. The other methods go through
 * GetQueryData or DbHelperSQL. GetBaiFangCusinfo runs a write, read and clear sequence under
 * BaiFangCusinfoLock, so callers in this process take turns on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Model.JsonClass;
using System.Data.SQLite;
using Model;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// ConditionType is matched case-sensitively. An unrecognised value leaves TypeWhere empty,
        /// so the template below receives an empty filter in slot {0}.
        /// </summary>
        public override DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition, int CountNub, int PageSize)
        {
            string TypeWhere = "";
            StringBuilder sbSQL = new StringBuilder();
            System.Data.DataTable DtBTypeList = new System.Data.DataTable();


            if (ConditionType.Equals("TypeID"))
            {
                // Condition is placed four times, each time between table fragments, so one value
                // filters several places in the TypeID case.
                string[] arrStr = new string[9];
                arrStr[0] = Support.StringTable.GetString(5694474);
                arrStr[1] = EscapeSqlText(Condition);
                arrStr[2] = Support.StringTable.GetString(4263837);
                arrStr[3] = EscapeSqlText(Condition);
                arrStr[4] = Support.StringTable.GetString(4263886);
                arrStr[5] = EscapeSqlText(Condition);
                arrStr[6] = Support.StringTable.GetString(5694521);
                arrStr[7] = EscapeSqlText(Condition);
                arrStr[8] = Support.StringTable.GetString(4263978);
                TypeWhere = string.Concat(arrStr);
            }
            else if (ConditionType.Equals("Brand"))
            {
                TypeWhere = Support.StringTable.GetString(5694568) + EscapeSqlText(Condition) + Support.StringTable.GetString(267125);
            }
            else if (ConditionType.Equals("Series"))
            {
                TypeWhere = Support.StringTable.GetString(4264053) + EscapeSqlText(Condition) + Support.StringTable.GetString(267125);
            }
            else if (ConditionType.Equals("BarCode"))
            {
                TypeWhere = Support.StringTable.GetString(4264104) + EscapeSqlText(Condition) + Support.StringTable.GetString(267125);
            }
            else if (ConditionType.Equals("EmployeeID"))
            {
                TypeWhere = Support.StringTable.GetString(5694615) + EscapeSqlText(Condition) + Support.StringTable.GetString(267125);
            }


            // Template for string.Format: {0} takes the type filter, {1} the current time and {2}
            // the escaped LoginID. A placeholder above {2} in the template would make Format
            // throw.
            string strSQLInfo = Support.StringTable.GetString(5694662);


            DateTime dtNow = DateTime.Now;
            string strSQL = string.Format(strSQLInfo, TypeWhere, dtNow.ToString(Support.StringTable.GetString(29762)), EscapeSqlText(LoginID));


            Dictionary<string, object> parameters = new Dictionary<string, object>();

            // Whether a count query runs comes from a fixed constant compared with zero, not from
            // anything the caller passes.
            parameters["CountSQL"] = (Support.IntConstants.GetInt(275616) != 0);

            // CountNub is scaled by a constant rather than by PageSize, so with CountNub 3 and a
            // constant k, Start is 3k.
            parameters["Start"] = CountNub * Support.IntConstants.GetInt(275620);

            parameters["Limit"] = PageSize;
            return NomalSQLExecute(DBUtility.DESEncrypt.Decrypt(DbName), strSQL, DtBTypeList, parameters);

        }

        /// <summary>
        /// Appends six fixed fragments, then a filter built from Btypeid, BeginDate and EndDate,
        /// then two closing fragments. The dates are passed on as text, unparsed, so their format
        /// is whatever the caller sends.
        /// </summary>
        public override DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate)
        {
            StringBuilder sbSQL = new StringBuilder();
            System.Data.DataTable QueryInsertDtSql = new System.Data.DataTable();

            sbSQL.Append(Support.StringTable.GetString(5703846));
            sbSQL.Append(Support.StringTable.GetString(5704284));
            sbSQL.Append(Support.StringTable.GetString(5704484));
            sbSQL.Append(Support.StringTable.GetString(5704579));
            sbSQL.Append(Support.StringTable.GetString(5704759));
            sbSQL.Append(Support.StringTable.GetString(5704957));

            string[] arrStr = new string[7];
            arrStr[0] = Support.StringTable.GetString(5705157);
            arrStr[1] = EscapeSqlText(Btypeid);
            arrStr[2] = Support.StringTable.GetString(5705224);
            arrStr[3] = EscapeSqlText(BeginDate);
            arrStr[4] = Support.StringTable.GetString(5705259);
            arrStr[5] = EscapeSqlText(EndDate);
            // Closes the quoted literal that the preceding fragment opens before EndDate.
            arrStr[6] = "'";
            sbSQL.Append(string.Concat(arrStr));

            sbSQL.Append(Support.StringTable.GetString(5705292));
            sbSQL.Append(Support.StringTable.GetString(5705472));

            return GetQueryData(DBUtility.DESEncrypt.Decrypt(DbName), sbSQL.ToString(), QueryInsertDtSql);
        }

        //获取客户拜访信息

        public override DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            StringBuilder sbSQL = new StringBuilder();
            System.Data.DataTable QueryInsertDtSql = new System.Data.DataTable();
            StringBuilder sbBTypeInfo = new StringBuilder();

            // The whole sequence of check, batch, select and clear is held under one lock. If any
            // statement throws, the later steps, including the clear, are skipped, and the lock is
            // still released.
            lock (BaiFangCusinfoLock)
            {
            string strCheckSQL = Support.StringTable.GetString(4276203);
            string strCheckValue = DbHelperSQL.GetFieldValue(DBUtility.DESEncrypt.Decrypt(DbName), strCheckSQL, Support.IntConstants.GetInt(275656));
            // The extra statement runs only when the checked field value equals this table string.
            if (strCheckValue == Support.StringTable.GetString(913))
            {
                sbBTypeInfo = new StringBuilder();
                sbBTypeInfo.Append(Support.StringTable.GetString(4276298));
                DbHelperSQL.ExecuteSql(DBUtility.DESEncrypt.Decrypt(DbName), sbBTypeInfo.ToString());
            }

            sbSQL.Append(Support.StringTable.GetString(4276329));
            sbSQL.Append(Support.StringTable.GetString(5705654));
            sbSQL.Append(Support.StringTable.GetString(4276845));
            sbSQL.Append(Support.StringTable.GetString(5705888));
            sbSQL.Append(Support.StringTable.GetString(5706092));
            sbSQL.Append(Support.StringTable.GetString(5706288));
            sbSQL.Append(Support.StringTable.GetString(5706442));
            sbSQL.Append(Support.StringTable.GetString(5706642));
            sbSQL.Append(Support.StringTable.GetString(5706912));
            sbSQL.Append(Support.StringTable.GetString(4278672));
            // The ten fragments run as one ExecuteSql batch before the select below.
            DbHelperSQL.ExecuteSql(DBUtility.DESEncrypt.Decrypt(DbName), sbSQL.ToString());

            // Returns only the first result table. A KHCCL value is converted to varchar(20), and
            // a BTypeID that matches nothing gives an empty table.
            DataTable DtBTypeInfo = DbHelperSQL.Query(DBUtility.DESEncrypt.Decrypt(DbName), "select BTypeID,Tel,Charger,TypeName,Address,BusiCategory,UltimInventoryTime,UltimAccMoneyTime,Balance,BalanceLimit,KTypeName,SFGZSK,convert(varchar(20),KHCCL) KHCCL from USR_BATTER_CUSTOMER where BTypeID='" + EscapeSqlText(Btypeid) + "'").Tables[0];

            // Runs after the read, still inside the lock.
            string strClearSQL = Support.StringTable.GetString(4278804);
            DbHelperSQL.ExecuteSql(DBUtility.DESEncrypt.Decrypt(DbName), strClearSQL);

            return DtBTypeInfo;
            }
        }



        /// <summary>
        /// The ref count is only read here: a count query is asked for when it is 0.
        /// </summary>
        public override DataTable GetDepartmentList(string DBName, string loginid, string Parid, ref int count, int pageSize, int pageIndex)
        {
            System.Data.DataTable DtBillList = new System.Data.DataTable();

            string[] arrStr = new string[5];
            arrStr[0] = Support.StringTable.GetString(4282667);
            arrStr[1] = EscapeSqlText(Parid);
            arrStr[2] = Support.StringTable.GetString(4280426);
            arrStr[3] = EscapeSqlText(Parid);
            arrStr[4] = Support.StringTable.GetString(4282823);
            string cmdCombination = string.Concat(arrStr);


            Dictionary<string, object> parameters = new Dictionary<string, object>();

            parameters["CountSQL"] = (count == 0);

            // pageIndex becomes Start unchanged, unlike GetWeiBTypeVisitList, which scales its
            // page number.
            parameters["Start"] = pageIndex;

            parameters["Limit"] = pageSize;

            return NomalSQLExecute(DBUtility.DESEncrypt.Decrypt(DBName), cmdCombination, DtBillList, parameters);

        }

        /// <summary>
        /// Returns Support.DataTableHolder.Value whatever the arguments.
        /// </summary>
        public override DataTable GetSTypeList(PBSGetObject UPback, ref int count, int pageSize, int pageIndex)
        {
            return Support.DataTableHolder.Value;
        }

        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            // TelA falls back in order: TelA if its length is above zero, else MobileA, else
            // MobileB or an empty string. For example, an empty TelA with a non-empty MobileA
            // gives MobileA. A NULL length compares false, so NULL also falls through. The other
            // columns map NULL to an empty string.
            string strSQL = @"select  isnull(Tel,'') Tel,Case When len(TelA)>0 Then TelA Else Case When Len(MobileA)>0 Then MobileA Else isnull(MobileB,'') End End TelA,isnull(Charger,'') Charger,isnull(Address,'') Address From Base_BType Where ID = '" + EscapeSqlText(BTypeID) + "' ";
            return DbHelperSQL.Query(DBUtility.DESEncrypt.Decrypt(DbName), strSQL).Tables[0];
        }

    }
}
