/*
 * Builds the data for one client's check bills: a summary of the bill head plus a list of that
 * client's bills, and the body lines of a single bill. Each query is composed as text. Client and
 * user values pass through EscapeCheckBillSqlValue before being placed in quoted literals, while
 * the extra filter returned by CheckLoginInfo is appended to the SQL unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface

    {
        /// <summary>
        /// Returns the first unfinished head row's columns as string entries, plus a "dtList" entry
        /// holding every head of the client and the user's group.
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> dicReturn = Common.CreateResultDictionary();
            //检查登陆是否过期
            string sqlWhere = "";
            // The extra filter returned here is appended to the end of the head query's WHERE
            // clause.
            sqlWhere = CheckLoginInfo(Model.SysType, "cvencode", Model.UserId);
            // For each head, iCNum is the checked quantity summed from either source table.
            // Example: iCQuantity 10 and iCNum 4 give wait_Num 6 and list_Rate 40. A head with no
            // summed rows gets a NULL iCNum, so iCQuantity != iCNum is not true and that head
            // drops out. Rows are ordered by wait_Num descending, so the first row has the most
            // left to check.
            string dbSql = string.Format(@"
            SELECT apar_CCF_cus_head.cVenCode,cVenName,dbo.Fun_FormatDate(dDate,'yyyy-MM-dd') AS dDate,iCQuantity  ,iCNum ,areaShort , cCheckCode,cMemo,
            case when iCQuantity != iCNum then (iCQuantity- iCNum) else 0 end as wait_Num ,
             case when iCQuantity != iCNum then  CAST(CAST(iCNum as decimal(10,2)) / CAST(iCQuantity as decimal(10,2)) * 100 as decimal(10,0)) else 0 end as list_Rate
             FROM dbo.apar_CCF_cus_head left join apar_vendor on cVen = cVenCode
             left join codetoname on areacode = cVenRegion and codeclass = '208' left join (
            select CCFId AS aid ,  sum(CheckNum) as iCNum from apar_CCF_cus_body where  isCheckAllNumByQA = 'T' and source != 'localDB' and OutClientCode = '{0}' 
            group by CCFId
            union all select PurOrderFId as aid ,  sum(CheckNum + num_dump) as iCNum from apar_Add2CF00A10Src where OutClientCode = '{0}'   group by PurOrderFId ) as t 

            on t.aid = CCFId WHERE OutClientCode = '{0}' and GroupID in (Select GroupID from T_SYS_USERINFO where UserID = '{1}' ) and 
           iCQuantity != iCNum " + sqlWhere + @" order by wait_Num desc,list_Rate desc",
                EscapeCheckBillSqlValue(Model.ClientCode), EscapeCheckBillSqlValue(Model.UserId));
            DataTable dtHead = DbHelperSQL.GetDbHelper(Model.SysType).ExecuteDataSet(dbSql).Tables[0];
            // This list is filtered by the group id looked up for the user, not by the head
            // query's subselect, and sorted newest first.
            dbSql = string.Format(@"
            SELECT apar_CCF_cus_head.CCFId,apar_CCF_cus_head.cVenCode,cCheckCode,dbo.Fun_FormatDate(dDate,'yyyy-MM-dd') AS dDate,iCQuantity,cMemo
             FROM dbo.apar_CCF_cus_head WHERE OutClientCode = '{0}' and GroupID = '{1}' order by dDate desc",
                EscapeCheckBillSqlValue(Model.ClientCode), EscapeCheckBillSqlValue(SqlSugarHelper.GetUserGroupId(Model.UserId, Model.SysType)));
            DataTable dtList = DbHelperSQL.GetDbHelper(Model.SysType).ExecuteDataSet(dbSql).Tables[0];
            #region 处理表头数据

            // Only row 0 is copied, so an empty result adds no head keys at all.
            if (dtHead.Rows.Count > 0)
            foreach (DataColumn column in dtHead.Columns)
            {
                dicReturn.Add(column.ColumnName, dtHead.Rows[0][column.ColumnName].ToString());
            }
            // The list is added even when no head row was found.
            dicReturn.Add("dtList", dtList);

            return dicReturn;
            #endregion

        }


        public override DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            // The body query uses this client code, not a client code from the model.
            string clientCode = GetClientCode(Model.SysType);
            //检查登陆是否过期
            string sqlWhere = "";
            sqlWhere = CheckLoginInfo(Model.SysType, "cvencode", Model.UserId);
            string sqlCheckJoin = "";

            // The UserId value decides whether QA-checked ('T') or unchecked ('F') body quantities
            // are summed into iCNum.
            if (Model.UserId == "T")
            {
                sqlCheckJoin = @"  LEFT JOIN (
               select CCFId AS aid ,  sum(CheckNum) as iCNum from apar_CCF_cus_body  where isCheckAllNumByQA = 'T'
               and OutClientCode = '{1}'  and source != 'localDB' group by CCFId) t
            on t.aid = CCFId ";
            }
            else
            {
                sqlCheckJoin = @"  LEFT JOIN (
               select CCFId AS aid ,  sum(CheckNum) as iCNum from apar_CCF_cus_body  where isCheckAllNumByQA = 'F'
               and OutClientCode = '{1}'  and source != 'localDB' group by CCFId) t
            on t.aid = CCFId ";
            }

            // The five pieces are concatenated and then formatted together, so {0} becomes the
            // escaped DocId and {1} becomes the escaped client code in both the join and the WHERE
            // clause.
            string[] temp = new string[5];
            temp[0] = @" SELECT V1.*, V1.CCFId AS iOfficialdFromsId FROM ( 
                SELECT apar_CCF_cus_body.* ,apar_CCF_cus_body.CheckNum as WaitCheck ,t.iCNum FROM  apar_CCF_cus_body 
              INNER JOIN dbo.t_inventory ON dbo.t_inventory.cInvCode = dbo.apar_CCF_cus_body.cInvCode    
              INNER JOIN dbo.v_Inventory ON dbo.apar_CCF_cus_body.cInvCode = dbo.v_Inventory.cInvCode 
               ";
            temp[1] = sqlCheckJoin;
            temp[2] = @"
            left join CodeToName on CodeClass = '004' and cUomCode = CodeCode
          WHERE dbo.apar_CCF_cus_body.CCFId = '{0}'
                    ) as V1 WHERE 1=1  ";
            temp[3] = sqlWhere;
            temp[4] = @" order by cInvCode";
            // Every fragment, including sqlWhere, becomes part of the format string here.
            string sqlFromWhere_root = string.Format(string.Concat(temp), EscapeCheckBillSqlValue(Model.DocId), EscapeCheckBillSqlValue(clientCode));
            return DbHelperSQL.GetDbHelper(Model.SysType).ExecuteDataSet(sqlFromWhere_root).Tables[0];

        }

        private static string EscapeCheckBillSqlValue(object value)
        {
            // Doubles each single quote so the value stays inside a '...' literal. For example,
            // O'Neil becomes O''Neil. A null value returns null, which string.Format writes as
            // empty text.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

    }
}
