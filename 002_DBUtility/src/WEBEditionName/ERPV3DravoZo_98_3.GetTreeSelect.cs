/*
 * Reads tree rows from ShareTreeView for a named business type and returns the first table of each
 * query's result. Both methods map the caller's TypeT word to an "Atb"-prefixed TreeType literal.
 * Each binds the id string as the @id parameter and runs the query through a DbHelperSQL built
 * from the given database name. GetTreeSelect filters rows by TreeDataType, while
 * GetParentsByTypeID returns only the TreeParentIDs column of rows whose TreeDataID matches.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// 根据类型和节点获取树
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="TypeT"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public override DataTable GetTreeSelect(string DBName, string TypeT, string id)
        {
            string strSql = string.Empty;
            string TypeS = TypeT;
            // Each of the eight accepted words picks the same query with its own TreeType literal;
            // for example, "Item" gives TreeType='AtbItem'. Any other value, including null,
            // leaves strSql empty.
            switch (TypeS)
            {
                case "VipCard":
                    strSql = "select * from ShareTreeView where TreeType='AtbVipCard' and TreeDataType in (@id)";
                    break;
                case "Item":
                    strSql = "select * from ShareTreeView where TreeType='AtbItem' and TreeDataType in (@id)";
                    break;
                case "Department":
                    strSql = "select * from ShareTreeView where TreeType='AtbDepartment' and TreeDataType in (@id)";
                    break;
                case "Customer":
                    strSql = "select * from ShareTreeView where TreeType='AtbCustomer' and TreeDataType in (@id)";
                    break;
                case "Supplier":
                    strSql = "select * from ShareTreeView where TreeType='AtbSupplier' and TreeDataType in (@id)";
                    break;
                case "Contact":
                    strSql = "select * from ShareTreeView where TreeType='AtbContact' and TreeDataType in (@id)";
                    break;
                case "Sales":
                    strSql = "select * from ShareTreeView where TreeType='AtbSales' and TreeDataType in (@id)";
                    break;
                case "Branch":
                    strSql = "select * from ShareTreeView where TreeType='AtbBranch' and TreeDataType in (@id)";
                    break;
            }
            // The whole id string is bound as one parameter value, so the IN list holds a single
            // item and matches only rows whose TreeDataType equals that string.
            SqlParameter para = new SqlParameter("@id", id);
            //获取TreeView属性
            return new DbHelperSQL(DBName).Query(strSql, para).Tables[0];
        }

        /// <summary>
        /// 根据子节点获取所有父节点
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="TypeT"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public override DataTable GetParentsByTypeID(string DBName, string TypeT, string id)
        {
            string strSql = string.Empty;
            // Only five types are mapped here. Contact, Sales and Branch, which GetTreeSelect
            // accepts, leave strSql empty, as does any other value.
            switch (TypeT)
            {
                case "Supplier":
                    strSql = "select TreeParentIDs from ShareTreeView where TreeType='AtbSupplier' and TreeDataID=@id";
                    break;
                case "Customer":
                    strSql = "select TreeParentIDs from ShareTreeView where TreeType='AtbCustomer' and TreeDataID=@id";
                    break;
                case "Item":
                    strSql = "select TreeParentIDs from ShareTreeView where TreeType='AtbItem' and TreeDataID=@id";
                    break;
                case "Department":
                    strSql = "select TreeParentIDs from ShareTreeView where TreeType='AtbDepartment' and TreeDataID=@id";
                    break;
                case "VipCard":
                    strSql = "select TreeParentIDs from ShareTreeView where TreeType='AtbVipCard' and TreeDataID=@id";
                    break;
            }
            // The id is compared with TreeDataID rather than TreeDataType, and TreeParentIDs comes
            // back as stored, without being split into separate ids.
            SqlParameter para = new SqlParameter("@id", id);
            return new DbHelperSQL(DBName).Query(strSql, para).Tables[0];
        }
    }
}
