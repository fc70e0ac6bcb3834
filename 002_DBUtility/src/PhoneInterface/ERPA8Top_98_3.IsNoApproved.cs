/*
 * Runs approval queries for the phone interface against the database that GetDbHelper picks from
 * each model's ENum. IsNoApproved sends voucher type "913" to a stored procedure and leaves every
 * other type to the base class. GetAuditProgress builds a SQL statement from string-table
 * fragments and quote-escaped model values, runs it, and converts the first result table with
 * CreateDataToJSONTable. GetAuditBillQty calls the same stored procedure as IsNoApproved, with
 * most slots blank.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable IsNoApproved(GetApprovedRootObject model)
        {
            // CreateTable supplies the table that the procedure runner fills and returns.
            DataTable dt = CreateTable();
            // Only the exact string "913" takes this branch; any other value, including null, goes
            // to the base implementation.
            if (model.FVoucherType == "913")
            {
                // The model fields are bound to the procedure's generic slot names by position.
                // GetAuditBillQty calls the same procedure with the same twelve names.
                IDataParameter[] paramArray = new IDataParameter[]
                {
                     new SqlParameter("@S906",model.FApprovedType),
                     new SqlParameter("@S910",model.FVoucherID), 
                     new SqlParameter("@S911",model.FBillNo),
                     new SqlParameter("@S912",model.FDeptID),
                     new SqlParameter("@S913",model.FUserID), 
                     new SqlParameter("@S925",model.FAuditer),
                     new SqlParameter("@S926",model.FBillType),
                     new SqlParameter("@FVoucherID",model.FRelationID),
                     new SqlParameter("@FRelationID",model.FBeginDate),
                     new SqlParameter("@FBillNo",model.FEndDate),
                     new SqlParameter("@FVoucherType",model.FStatus),
                     new SqlParameter("@SBMC",StringTable.GetString(70850))
                };
                return GetDbHelper(model.ENum).RunProcedureReturnDt("Proc_InterfaceApprovedWork_JSon", paramArray, dt);
            }
            else
            {
                return base.IsNoApproved(model);
            } 
        }

        /// <summary>
        /// 获取审批-审核进度
        /// </summary> 
        public DataTable GetAuditProgress(GetApprovedRootObject model)
        {
            // The fixed fragments alternate with the escaped voucher id and bill number. They are
            // joined with no separator, so each fragment must carry its own spacing and quotes.
            var SqlStr = new string[5];
            SqlStr[0] = StringTable.GetString(4378445);
            SqlStr[1] = SqlValue(model.FVoucherID);
            SqlStr[2] = StringTable.GetString(4378528);
            SqlStr[3] = SqlValue(model.FBillNo);
            SqlStr[4] = StringTable.GetString(7386);
            string Fstr = String.Join("", SqlStr);
            // StyleCode keeps this default unless the bill type matches one of the two cases
            // further down.
            var StyleCode = StringTable.GetString(70850);
            // Each optional filter is appended only when its field is neither null nor empty. Each
            // value passes through SqlValue.
            if (!string.IsNullOrEmpty(model.FDeptID))
            {
                Fstr = Fstr + StringTable.GetString(4378621) + SqlValue(model.FDeptID) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.FUserID))
            {
                Fstr = Fstr + StringTable.GetString(4378652) + SqlValue(model.FUserID) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.FBeginDate))
            {
                Fstr = Fstr + StringTable.GetString(4378691) + SqlValue(model.FBeginDate) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.FEndDate))
            {
                Fstr = Fstr + StringTable.GetString(4378728) + SqlValue(model.FEndDate) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.FStatus))
            {
                Fstr = Fstr + StringTable.GetString(4378765) + SqlValue(model.FStatus) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.FAuditer))
            {
                // The auditor filter closes with a different fragment from the other filters.
                Fstr = Fstr + StringTable.GetString(4378802) + SqlValue(model.FAuditer) + StringTable.GetString(47756);
            }
            if (model.FBillType == StringTable.GetString(70850))
            {
                StyleCode = StringTable.GetString(4378851);
            }
            else if (model.FBillType == "913")
            {
                StyleCode = StringTable.GetString(4378896);
            } 
            Fstr = Fstr + StyleCode;
            // SqlStr1 stays empty unless the expert list differs from the string-table value it is
            // compared with.
            string SqlStr1 = "";
            if (model.ExpertList != StringTable.GetString(139170))
            {
                LoadExpert(model.ENum, model.ExpertList);
                SqlStr1 = SqlStr1 + GetExpertSql(ENum, StringTable.GetString(3813515), StringTable.GetString(4378941), model.ExpertList);
                // The extra expert filter is added only when the system parameter equals the given
                // fragment.
                if (GetSysParameter(model.ENum, StringTable.GetString(482342)) == StringTable.GetString(487087))
                {
                    Fstr = Fstr + StringTable.GetString(4378964) + GetExpertFilter(model.ENum, model.ExpertList) + StringTable.GetString(1928);
                }
            }
            // The statement is ordered as lead fragment, then expert SQL, then the filters and
            // style fragment.
            string sql = String.Concat(StringTable.GetString(4379001), SqlStr1, Fstr); 
            // Only the first table of the returned data set is converted.
            return CreateDataToJSONTable(GetDbHelper(model.ENum).ExecuteDataSet(sql).Tables[0]);
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string. Each single quote is doubled, so
        /// "O'Neil" becomes "O''Neil" and stays inside its quoted literal.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 获取审批-审批票数  
        /// </summary> 
        public override DataTable GetAuditBillQty(GetAuditBillQty model)
        {
            var dt = CreateTable(); 
            // Only bill type, id, number, serial number and temp table name come from the model.
            // Five slots are blank strings, and @SBMC is fixed at "913".
            IDataParameter[] paramArray = new IDataParameter[]
            {
                new SqlParameter("@S906",model.FBillType),
                new SqlParameter("@S910",model.FBillID), 
                new SqlParameter("@S911",model.FBillNo),
                new SqlParameter("@S912",""),
                new SqlParameter("@S913",""),
                new SqlParameter("@S925",""),
                new SqlParameter("@S926",model.FSerialNo),
                new SqlParameter("@FVoucherID",model.FTempTableName),
                new SqlParameter("@FRelationID",""),
                new SqlParameter("@FBillNo",""),
                new SqlParameter("@FVoucherType",""),
                new SqlParameter("@SBMC","913")
            };
            return GetDbHelper(model.ENum).RunProcedureReturnDt("Proc_InterfaceApprovedWork_JSon", paramArray, dt);
        }
    }
}
