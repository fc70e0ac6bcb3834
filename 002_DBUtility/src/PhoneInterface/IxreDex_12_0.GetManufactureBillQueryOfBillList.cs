/*
 * Builds SQL text for the manufacture-bill phone queries (list, head, body and order-call body), a
 * sub-system usage check and a partner balance lookup, and runs each against the database chosen
 * by the request's DB id. The list query is assembled from inline strings joined with UNION, then
 * re-encoded for that database. The head and body queries take stored SQL templates and fill their
 * placeholders with values read from the request model. The two submit overrides return a held
 * table without querying.
 */
namespace DBUtility.PhoneInterface
{
    using Model;
    using Model.JsonClass;
    using Support;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;

    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetManufactureBillQueryOfBillList(GetManufactureBillQueryOfBillList Model)
        {
            string text = "";
            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " +042"
            // becomes "42". Text that is not an integer, or is outside the Int32 range, throws
            // here before any SQL is built. tranType and operID are later spliced straight into
            // the SQL.
            string tranType = int.Parse(Model.TranType, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            string operID = int.Parse(Model.operID, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            // Only handle types 0, 1 and 2 get the bill-number and material-name branches. Any
            // other value leaves text empty, so the statement starts with the entry-line SELECT
            // built below.
            if (((Model.HandleType == "0") || (Model.HandleType == "1")) || (Model.HandleType == "2"))
            {
                string[] values = new string[10];
                // Each branch returns the same four columns: ClassName, a label (ClassName1), the
                // value (FunValue) and the bill id (FID). This is why the branches can be joined
                // with UNION.
                values[0] = " select '0' as ClassName,'单据号' as ClassName1,scom.mbillnumber as FunValue,scom.FManufactureID as FID from ICManufactureBill scom ";
                values[1] = " where scom.FUpperLimitDate <" + this.ApexSQLDate(Model.WorkDate);
                values[2] = " and scom.FTranType=";
                values[3] = tranType;
                values[4] = " Union ";
                values[5] = " select '0' as ClassName,'物料名称' as ClassName1,im.FName as FunValue,scom.FManufactureID as FID  from ICManufactureBill scom inner join t_ICItem im on scom.FItemID=im.FItemID ";
                values[6] = " where scom.FUpperLimitDate <" + this.ApexSQLDate(Model.WorkDate);
                values[7] = " and scom.FTranType=";
                values[8] = tranType;
                // The trailing " Union " lets the next appended SELECT follow directly, whether it
                // comes from MakeSQL or from the entry-line SELECT.
                values[9] = " Union ";
                text = string.Concat(values);
            }
            // The three checks are exclusive. Each passes MakeSQL a different label with the same
            // SProjectID value and the same "SProjectOrBomID" key.
            if (Model.HandleType == "0")
            {
                text = this.lib_BasePhoneInterface.MakeSQL(text, "项目名称", Model.SProjectID, "SProjectOrBomID");
            }
            if (Model.HandleType == "1")
            {
                text = this.lib_BasePhoneInterface.MakeSQL(text, "产品BOM", Model.SProjectID, "SProjectOrBomID");
            }
            if (Model.HandleType == "2")
            {
                text = this.lib_BasePhoneInterface.MakeSQL(text, "源单编号", Model.SProjectID, "SProjectOrBomID");
            }
            // This last SELECT has no trailing Union, so it closes the statement. Its WHERE clause
            // starts with only the upper-limit-date test.
            string strClass = text + " select '0' as ClassName,'订单分录行号' as ClassName1,cast (FApprovedQty as varchar(80)) as FunValue,scom.FManufactureID as FID from ICManufactureBill scom ";
            strClass = strClass + " where scom.FUpperLimitDate <" + this.ApexSQLDate(Model.WorkDate);
            strClass = this.lib_BasePhoneInterface.MakeSQL(strClass, "订单分录行号", Model.SProjectID, "SProjectOrBomID");
            // Correlated on scom.FDeptID. It takes the first operator row for this user in the
            // bill's department whose quit date is null.
            string str2 = " ParentOrganizationID=(select top 1 FOperID from v_ICUser where FUserID=" + operID + " and FDeptID=scom.FDeptID and FQuitDate is null) ";
            // Adds the transaction type, the not-cancelled and not-closed filters, the department
            // restriction from GetOwnDeptchildren and the organization test from str2, all at the
            // end of the text.
            strClass = strClass + " and scom.FTranType=" + tranType + " and scom.FCancellation=0 and FClosernov=0 and scom.FDeptID" + base._Other.GetOwnDeptchildren("ICLY", operID, "16394") + " and " + str2 + " ";
            Encoding iSONEncoding = this.lib_BasePhoneInterface.GetISONEncoding(Model.DBId);
            // The finished SQL is converted with the encoding looked up for Model.DBId. This must
            // happen after all fragments are appended so the whole statement is converted.
            strClass = this.lib_BasePhoneInterface.MBPMBPChinese(strClass, iSONEncoding);
            return this.sqlHelper.SearchFillData(this.lib_BasePhoneInterface.GetSqlString(Model.DBId), CommandType.Text, strClass, 0x54);
        }

        public override DataTable GetManufactureBillQueryOfBillHead(GetManufactureBillQueryOfBillHead Model)
        {
            string text = InstanceHolder0643.GetBillCondition(this, SingletonHolder1074.GetParameterId(Model), "scom.FManufactureID", "scom.mBillNumber", "ICManufactureBill", " and scom.FCancellation=0 and FClosernov=0 ");
            string str2 = StringTable.GetString(7851626);
            string str3 = "";
            // When IfEXistsBillcode is true, the two optional fragments are swapped for other
            // stored fragments. Otherwise str3 stays empty and adds nothing to the statement.
            if (this.IfEXistsBillcode(SingletonHolder1074.GetParameterId(Model), "scom.FManufactureID", "ICManufactureBill"))
            {
                str2 = StringTable.GetString(7851661);
                str3 = StringTable.GetString(7851716);
            }
            string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(313032));
            values[IntConstants.GetInt(313036)] = StringTable.GetString(7851821);
            values[IntConstants.GetInt(313040)] = text;
            values[IntConstants.GetInt(313044)] = str2;
            values[IntConstants.GetInt(313048)] = StringTable.GetString(7852389);
            values[IntConstants.GetInt(313052)] = str3;
            values[IntConstants.GetInt(313056)] = StringTable.GetString(7853575);
            // The six fragments are concatenated in index order into one format template. Its
            // placeholders are then filled from BillHeadJsonReader.Read(Model).
            string strSql = string.Format(string.Concat(values), BillHeadJsonReader.Read(Model));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetParameterId(Model)), strSql), IntConstants.GetInt(313060)));
        }

        public override DataTable GetManufactureBillQueryOfBillBody(GetManufactureBillQueryOfBillBody Model)
        {
            string strSql = string.Format(StringTable.GetString(7853707), InstanceHolder0223.Read(Model));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetParameterId(Model)), strSql), IntConstants.GetInt(313064)));
        }

        /// <summary>
        /// Returns DataTableHolder.Value without reading Model or touching the database.
        /// </summary>
        public override DataTable SubmitPickBillData(SubmitPickBillData Model)
        {
            return DataTableHolder.Value;
        }

        /// <summary>
        /// Returns DataTableHolder.Value without reading Model or touching the database, as
        /// SubmitPickBillData does.
        /// </summary>
        public override DataTable SubmitCompletionBillData(SubmitCompletionBillData Model)
        {
            return DataTableHolder.Value;
        }

        /// <summary>
        /// Returns true only when the first T_SubSystem row matching Model.ERPBillType has an
        /// FUseState that converts to 1. No row, another value, or any exception gives false.
        /// </summary>
        public override bool IsMonthProc(string DbName, Model.JsonClass.Billndex Model, string EditionName)
        {
            bool flag = false;
            string str = string.Empty;
            DataTable table = new DataTable();
            str = " Select top(1)a.FUseState from T_SubSystem a where a.FNumber = @FNumber";
            try
            {
                SqlParameter[] commandParameters = new SqlParameter[] { this.MDParameter.SqlParameters("@FNumber", Model.ERPBillType) };
                table = this.sqlHelper.SearchFillData(DbName, CommandType.Text, str, commandParameters);
                if (table.Rows.Count > 0)
                {
                    if (this.typeConverter.StrToInt(table.Rows[0]["FUseState"].ToString(), 0) == 1)
                    {
                        flag = true;
                    }
                }
                return flag;
            }
            catch (Exception)
            {
                // Every exception from the query or the conversion is swallowed, and the method
                // reports false.
                return flag;
            }
        }

        public override DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_)
        {
            // Reads FFeeStandard for the T_Organization rows with item class '4' whose parent is
            // bTypeID_. The parent id is passed as a parameter rather than concatenated.
            string strSql = " Select FFeeStandard from T_Organization where FItemClassID ='4' and FParentID=@FParentID";
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@FParentID", bTypeID_) };
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(QueryExecutor.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), strSql, commandParameters), IntConstants.GetInt(313148)));
        }

        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            string strSql = "";
            DataTable table = new DataTable();
            string identification = Billtype.GetBIllId(SingletonHolder1283.GetKey(json), SingletonHolder1074.GetParameterId(json));
            // The key read from json chooses the template. One branch fills two placeholders
            // (value and bill id). The other also fills a third with the contract-entry text.
            if (string.Equals(SingletonHolder1283.GetKey(json), StringTable.GetString(4665)))
            {
                strSql = string.Format(StringTable.GetString(7867514), SingletonHolder86.GetValue(json), identification);
            }
            else
            {
                string outContractEntry = "";
                // outContractEntry stays empty unless the key matches this second stored string.
                // In that case MainOutContractEntry supplies it.
                if (string.Equals(SingletonHolder1283.GetKey(json), StringTable.GetString(4078)))
                {
                    outContractEntry = DefaultHolder05.MainOutContractEntry(this, SingletonHolder1283.GetKey(json), SingletonHolder1074.GetParameterId(json));
                }
                strSql = string.Format(StringTable.GetString(7876402), SingletonHolder86.GetValue(json), identification, outContractEntry);
            }
            // The query result is written into the new empty table through ReplaceDataTable.
            return SingletonHolder0995.ReplaceDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetParameterId(json)), strSql.ToString(), table);
        }

        public override DataTable GetCheckPhoneBType(GetCheckPhoneBTypeObject back)
        {
            // The statement is a stored prefix, the value read from back, and a stored suffix,
            // joined with no separators added.
            string strSql = string.Concat(StringTable.GetString(2511015), BackModelReader.Read(back), StringTable.GetString(1928));
            return SingletonHolder0995.ReplaceDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetParameterId(back)), strSql.ToString(), new DataTable());
        }
    }
}
