/*
 * Both lookups turn a category name into a key and bind `id` as the only SQL parameter. They run
 * the statement that DbHelperSQL builds for that key on the connection named by `DBName`, and
 * return the rows as a DataTable. The methods share no state, so either can be called in any
 * order.
 */
using BaseHash;
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using Ionic.Zip;


namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// V40版
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 树结构
        /// <summary>
        /// 树结构
        /// </summary>
        /// <param name="DBName">连接库名</param>
        /// <param name="TypeT">父级分类信息</param>
        /// <param name="id">ID</param>
        /// <returns>树结构数据</returns>
        public override DataTable GetTreeSelect(string DBName, String TypeT, String id)
        {
            // If `TypeT` matches no case below, this stays String.Empty and is still passed to
            // DbHelperSQL.GetTreeSelect.
            string pdmsg = String.Empty;

            // The id is bound as @ParentID, not spliced into the SQL text, so the statement
            // returned for `pdmsg` must use that name.
            SqlParameter parmMC = new SqlParameter("@ParentID", id);

            String type = TypeT;
            switch (type)
            {
                case "Customer":
                    pdmsg = "Customer";
                    break;
                case "Supplier":
                    pdmsg = "Supplier";
                    break;
                case "Role":
                    pdmsg = "Role";
                    break;
                // Only this case changes the name: "Summary" gives "ProTypeSummary", while every
                // other case passes its input through.
                case "Summary":
                    pdmsg = "ProTypeSummary";
                    break;
                case "Product":
                    pdmsg = "Product";
                    break;
                case "Enterprise":
                    pdmsg = "Enterprise";
                    break;
                case "Branch":
                    pdmsg = "Branch";
                    break;
                case "Warehouse":
                    pdmsg = "Warehouse";
                    break;
            }
            var par = new SqlParameter[] { parmMC };
            // `DBName` picks the connection, `pdmsg` picks the statement text, and `par` supplies
            // the id value.
            DataTable tt = DbHelperSQL.
            QueryDataTable(DbHelperSQL.DBCon(DBName), DbHelperSQL.GetTreeSelect(pdmsg), par);

            return tt;
        }
        #endregion

        #region 获得数据列表
        /// <summary>
        /// 获得数据树结构
        /// </summary>
        /// <param name="DBName">连接库名</param>
        /// <param name="TypeT">档案分类类型</param>
        /// <param name="id">ID</param>
        /// <returns>数据集</returns>
        public override DataTable GetParentsByTypeID(string DBName, String TypeT, String id)
        {
            // Only five categories are accepted here. "Role", "Summary" and "Product" leave this
            // empty, unlike in GetTreeSelect.
            string pdmsg = String.Empty;

            // The parameter name here is @ID, not @ParentID as in GetTreeSelect.
            SqlParameter parmMC = new SqlParameter("@ID", id);

            String type = TypeT;
            switch (type)
            {
                // Each key is the input with "Type" in front, so "Branch" becomes "TypeBranch".
                case "Enterprise":
                    pdmsg = "TypeEnterprise";
                    break;
                case "Branch":
                    pdmsg = "TypeBranch";
                    break;
                case "Warehouse":
                    pdmsg = "TypeWarehouse";
                    break;
                case "Customer":
                    pdmsg = "TypeCustomer";
                    break;
                case "Supplier":
                    pdmsg = "TypeSupplier";
                    break;
            }
            var par = new SqlParameter[] { parmMC };
            DataTable tt = DbHelperSQL.
            QueryDataTable(DbHelperSQL.DBCon(DBName), DbHelperSQL.GetParentsByTypeID(pdmsg), par);

            return tt;
        }
        #endregion

    }
}
