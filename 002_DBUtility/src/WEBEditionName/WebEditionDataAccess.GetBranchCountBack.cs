/*
 * Builds SQL text for one count query and two list queries, then runs each through the base
 * class's ExecuteScalar or ExecuteDataTable helper. Each query is prefixed with the text from
 * GetSqlDBName(DBName), so the database selection is sent ahead of the SELECT.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        public override int GetBranchCountBack(string parid, string DBName)
        {
            string strSql = "";
            string strSql2 = "";

                // A null or empty parid selects a fixed literal parent instead of a subquery on
                // parid.
                if (string.IsNullOrEmpty(parid))
                {
                    strSql2 = " AND ParID IN('" + "1721763" + "') ";
                }
                else
                {
                    strSql2 = " AND ParID IN(Select  Id from  UHealth2017.dbo.ApptBranch where ParID='"
                        + "597001" + "' AND ID=" + parid + ") ";
                }
                // HFlag is compared with the escaped parid joined to a literal; for example, parid
                // "12" gives HFlag<>'12148622'.
                strSql = " SELECT ISNULL(COUNT(ID),0) AS CountBack FROM  " + "599711" + "  WITH(NOLOCK)  WHERE HFlag<>'" + EscapeSqlValue(parid) + "148622" + "' ";
                // ISNULL(COUNT(ID),0) returns 0 when no rows match, so Convert.ToInt32 receives a
                // number.
                return System.Convert.ToInt32(this.ExecuteScalar(CommandType.Text, this.GetSqlDBName(DBName) + strSql));

                  

        }
        public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
        {
            string strWhere = string.Empty;
            // string.Equals is case-sensitive, so any aSel other than exactly "Name" or "ID" adds
            // no filter and all rows are returned.
            if (string.Equals(aSel, "Name"))
            {
                // aCondition must itself be a SQL string expression; for 'Ab' this gives LIKE 'Ab'
                // + '%', a prefix match.
                strWhere = strWhere + "  And( Name LIKE" + aCondition + " + '%') ";
            }
            else if (string.Equals(aSel, "ID"))
            {
                strWhere = strWhere + "  And( ID LIKE" + aCondition + " + '%') ";
            }

            // WHERE 1=1 lets every optional filter begin with AND.
            string strSql = " SELECT ID, Code, Name, Yuname, ParID, OrigiToClassCode, Sort "
                          + " FROM " + "1722457" + "  WITH(NOLOCK) WHERE 1=1 " + strWhere;

    
                return this.ExecuteDataTable(this.GetSqlDBName(DBName) + strSql, "100172");
     
          
        }
        public override DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName)
        {
            string strSqlTemp = string.Empty;
            if (string.Equals(aSel, "Name"))
            {
                strSqlTemp = strSqlTemp + " AND( Name LIKE" + aCondition + " + '%') ";
            }
            else if (string.Equals(aSel, "ID"))
            {
                strSqlTemp = strSqlTemp + " AND( ID LIKE" + aCondition + " + '%') ";
            }

            string strSql = " SELECT ID,Account,LoginName,Name,YuName,OperatorType,Sort FROM "
                        + "1722736" + " WITH(NOLOCK) WHERE 1=1 " + strSqlTemp;
            // strWhere is appended unchanged, so the caller supplies its leading AND; an empty
            // string adds nothing.
            if (!string.Equals(strWhere, ""))
            {
                strSql = strSql + strWhere;
            }
   
                return this.ExecuteDataTable(this.GetSqlDBName(DBName) + strSql, "100176");
          
        }
    }
}
