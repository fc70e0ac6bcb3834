/*
 * Static readers that each pull one Belrator_ configuration table from the database named by
 * DbName and return it as a single DataTable. Most methods build a Select statement, optionally
 * add the caller's XW text as a Where condition plus a fixed Order By so rows arrive in a stable
 * sequence, then get a connection helper from SQLDBManger.getDbHelper and run the text through
 * SingletonHolder022.ExecuteDataSet. The returned table is taken from the DataSet by an index read
 * from IntConstants.GetInt. The methods share no state and can be called in any order;
 * SqliteBelrator_BRightCYH instead forwards to InstanceHolder1482.DataTableSelect.
 */
#pragma warning disable

namespace DBUtility.PhoneInterface
{
    using System.Data;
    using Support;

    /// <summary>
    /// 用于PDA拉单的函数
    /// </summary>
    public partial class UpdateRalmevelCYDatabase
    {
        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_IndustryTypeCYH(string DbName, string XW)
        {
            // When XW is null or empty the rows are ordered by Sys_Id; any non-empty XW is
            // replaced by an empty string, so the caller's text never reaches the query and the
            // rows come back with no Order By.
            XW = string.IsNullOrEmpty(XW) ? " Order By Sys_Id " : "";
            string sqlJuri = "Select * From Belrator_IndustryType " + XW;
            // The connection helper is looked up by DbName on every call; this class keeps no
            // cached connection between calls.
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            // The table is picked by position from the DataSet, so an index beyond the tables the
            // query produced makes the indexer throw instead of returning null.
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338576)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_MyCustomerCommunicateCYH(string DbName, string XW)
        {
            string sqlJuri = " Order By Sys_Id ";
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338580)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PromoRuleCYH(string DbName, string XW)
        {
            // XW is inserted verbatim after Where, so it must be a bare condition without the
            // Where keyword; for example XW = "ChildID > 2" gives Select * From Belrator_PromoRule
            // Where ChildID > 2 Order By Job_SerialNum.
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum " : " Where " + XW + " Order By Job_SerialNum ";
            string sqlJuri = "Select * From Belrator_PromoRule " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338588)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PromoRule_listCYH(string DbName, string XW)
        {
            // Sorting by Job_SerialNum and then ChildID keeps each rule's child lines together and
            // in child order, following the same rule order as SqliteBelrator_PromoRuleCYH.
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum,ChildID " : " Where " + XW + " Order By Job_SerialNum,ChildID ";
            string sqlJuri = "Select * From Belrator_PromoRule_list " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338596)];
        }

        /// <summary>
        /// Returns Belrator_PromoPtype rows, optionally filtered by XW, sorted by Job_SerialNum,
        /// ChildID and PtypeChildID so they group under the same rule and child keys as the
        /// PromoRule_list query.
        /// </summary>
        public static DataTable SqliteBelrator_PromoPtypeCYH(string DbName, string XW)
        {
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum,ChildID,PtypeChildID " : " Where " + XW + " Order By Job_SerialNum,ChildID,PtypeChildID ";
            string sqlJuri = "Select * From Belrator_PromoPtype " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338604)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PromoEtypeCYH(string DbName, string XW)
        {
            // Sys_Id is the last sort key, so rows that share rule, child and EtypeID still come
            // back in the same sequence on every pull.
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum,ChildID,EtypeID,Sys_Id " : " Where " + XW + " Order By Job_SerialNum,ChildID,EtypeID,Sys_Id ";
            string sqlJuri = "Select * From Belrator_PromoEtype " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338612)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PromoStockCYH(string DbName, string XW)
        {
            // StockSysId orders the stock rows within each rule, child and PtypeChildID group.
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum,ChildID,PtypeChildID,StockSysId " : " Where " + XW + " Order By Job_SerialNum,ChildID,PtypeChildID,StockSysId ";
            string sqlJuri = "Select * From Belrator_PromoStock " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338620)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PromoBtypeCYH(string DbName, string XW)
        {
            // Within one PtypeChildID the rows ascend by BtypeBeginAmount, so a reader scanning in
            // order meets the lowest starting amount first.
            XW = string.IsNullOrEmpty(XW) ? " Order By Job_SerialNum,ChildID,PtypeChildID,BtypeBeginAmount " : " Where " + XW + " Order By Job_SerialNum,ChildID,PtypeChildID,BtypeBeginAmount ";
            string sqlJuri = "Select * From Belrator_PromoBtype " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338628)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_BillSaleItemCYH(string DbName, string XW)
        {
            XW = string.IsNullOrEmpty(XW) ? " Order By Item_Preferential " : " Where " + XW + " Order By Item_Preferential ";
            // Only the listed columns are read: EName is exposed under the alias Key and a null
            // SelectType comes back as 0; the text from StringTable.GetString(8867539) is appended
            // after the Order By clause, so it has to be valid SQL in that position.
            string sqlJuri = "Select Sys_Id,CName,EName Key,Type,Glass_Type,Print_Switch,Isnull(SelectType,0) SelectType From Belrator_BillSaleItem " + XW + StringTable.GetString(8867539);
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338636)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_SignTypeCYH(string DbName, string XW)
        {
            // XW is not used here; the whole table is returned with no filter and no Order By.
            string sqlJuri = "Select * From Belrator_SignType";
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338640)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_ImageTypeCYH(string DbName, string XW)
        {
            XW = string.IsNullOrEmpty(XW) ? " Order By Sys_Id " : " Where " + XW + " Order By Sys_Id ";
            string sqlJuri = "Select * From Belrator_ImageType " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338644)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_HttpBillindexCYH(string DbName, string XW)
        {
            XW = string.IsNullOrEmpty(XW) ? " Order By Web_Show_Order " : " Where " + XW + " Order By Web_Show_Order ";
            // Besides every stored column, each row gets a computed CSellNewG text column: '新增'
            // where SellNewG is 0 and '非新增' for any other value; a null SellNewG fails the
            // equality test and so also gets '非新增'.
            string sqlJuri = "Select *,Case When SellNewG=0 Then '新增' Else '非新增' End CSellNewG From Belrator_HttpBillindex " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338652)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_HttpBillindex_listCYH(string DbName, string XW)
        {
            // Web_ChildId orders the child rows within each Web_Show_Order group.
            XW = string.IsNullOrEmpty(XW) ? " Order By Web_Show_Order,Web_ChildId " : " Where " + XW + " Order By Web_Show_Order,Web_ChildId ";
            string sqlJuri = "Select * From Belrator_HttpBillindex_list " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338660)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_UserCYH(string DbName, string XW)
        {
            XW = string.IsNullOrEmpty(XW) ? " Order By Sys_id " : " Where " + XW + " Order By Sys_id ";
            string sqlJuri = "Select * From Belrator_User " + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338668)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_UserLimitMainCYH(string DbName, string XW, string LoginID)
        {
            // XW and LoginID are each turned into a Where clause ending with the suffix from
            // StringTable.GetString(1928) only when non-empty; a null or empty value adds nothing,
            // so with both empty the whole Belrator_UserLimitMain table is returned.
            if (!string.IsNullOrEmpty(XW))
            {
                XW = " Where " + XW + StringTable.GetString(1928);
            }

            if (!string.IsNullOrEmpty(LoginID))
            {
                LoginID = " Where " + LoginID + StringTable.GetString(1928);
            }

            // No space follows the table name because each clause built above starts with a space,
            // and concatenating a null string in C# adds nothing.
            string sqlJuri = "Select * From Belrator_UserLimitMain" + XW + LoginID;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338680)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_BillNameCYH(string DbName, string XW)
        {
            // XW is not used; every row of Belrator_BillName is returned unordered.
            string sqlJuri = "Select * From Belrator_BillName";
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338684)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_UnitsCYH(string DbName, string XW)
        {
            // A non-empty XW becomes a Where clause followed by the suffix text from
            // StringTable.GetString(7386); a null or empty XW leaves the query unfiltered and with
            // no Order By.
            if (!string.IsNullOrEmpty(XW))
            {
                XW = " Where " + XW + StringTable.GetString(7386);
            }

            string sqlJuri = "Select * From Belrator_Units" + XW;
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338692)];
        }

        /// <summary>
        /// 用于PDA拉单的函数
        /// </summary>
        public static DataTable SqliteBelrator_PriceTypeCYH(string DbName, string XW)
        {
            // XW is not used; every row of Belrator_PriceType is returned unordered.
            string sqlJuri = "Select * From Belrator_PriceType";
            var conn = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName);
            return SingletonHolder022.ExecuteDataSet(conn, sqlJuri.ToString()).Tables[IntConstants.GetInt(338696)];
        }

        /// <summary>
        /// Unlike the other readers this one builds no SQL here: it forwards DbName, XW and LoginId
        /// to InstanceHolder1482.DataTableSelect with an empty string as the last argument and
        /// returns whatever table that call yields.
        /// </summary>
        public static DataTable SqliteBelrator_BRightCYH(string DbName, string XW, string LoginId)
        {
            return InstanceHolder1482.DataTableSelect(DbName, XW, LoginId, "");
        }
    }
}
