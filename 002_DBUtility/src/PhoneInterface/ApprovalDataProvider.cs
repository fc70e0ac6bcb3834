/*
 * Serves the phone approval endpoints by overriding gateway members with queries against a
 * database whose name arrives encrypted and is decrypted by Base.Common.DecryptDataBase before
 * each direct query. The methods that query directly build T-SQL text with single quotes in user
 * values doubled and run it through Base.SqlConnect, returning a scalar, the first result table or
 * a flag. Several overrides only replace an identity value with the result of createUrl and then
 * delegate to the base implementation, so the base sees the replaced value. GetOrderCallListData
 * turns optional JSON filters into SQL fragments and splices them into a paged bill query.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Model.JsonClass;

namespace DBUtility.PhoneInterface {
    partial class ApprovalDataProvider : SerialBillGateway {
        /// <summary>
        /// Looks up a person's sName in a table chosen by enums: "3" reads ICEmp by Usercode, "0"
        /// reads CRMEmployee by UserCode and "1" reads Customer by Linkman1.
        /// </summary>
        public string GetLoginName(string dbName, string loginId, string enums) {
            string si = "";
            string ssqlcurrLogin = enums;
            // A null loginId becomes an empty string, and each quote is doubled so that O'Neil is
            // sent as 'O''Neil' inside the literal.
            string safeLoginId = (loginId ?? string.Empty).Replace("'", "''");
            if (ssqlcurrLogin == "3") {
                si = string.Format(@" SELECT sName FROM ICEmp WHERE Usercode = '{0}' ", safeLoginId);
            }
            if (ssqlcurrLogin == "0") {
                si = string.Format(@" SELECT sName FROM CRMEmployee WHERE UserCode = '{0}' ", safeLoginId);
            }
            if (ssqlcurrLogin == "1") {
                si = string.Format(@" SELECT sName FROM Customer WHERE Linkman1 = '{0}' ", safeLoginId);
            }
            // Any other enums value, including null, returns an empty string without touching the
            // database.
            if (string.IsNullOrEmpty(si)) return string.Empty;
            // Convert.ToString turns a null result into an empty string, so a missing row gives ""
            // rather than an exception.
            return Convert.ToString(Base.SqlConnect.ExecuteScalar(Base.Common.DecryptDataBase(dbName), si));
        }
        public override DataTable IsNoApproved(Model.JsonClass.GetApprovedRootObject model) {
            // The createUrl result is written into model.flag before delegating, so the base query
            // runs with that value instead of the caller's flag.
            model.flag = createUrl(model.DbName, model.userId, "3");
            return base.IsNoApproved(model);
        }
        public override DataTable GetAuditBillQty(Model.JsonClass.GetAuditBillQty model) {
            // Same pattern as IsNoApproved: flag is rebuilt from DbName and userId with "3" before
            // the base call.
            model.flag = createUrl(model.DbName, model.userId, "3");
            return base.GetAuditBillQty(model);
        }
        public override DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillIndexType) {
            StringBuilder sql = new StringBuilder();
            string smapBillIndexType = string.Empty;
            // Types 8 and 11 are sent to the procedure as 2 and 4. Type 20 keeps its value for the
            // procedure but sets the returned BillIndexType column to "5". For example, "8" calls
            // the procedure with '2' and returns an empty BillIndexType, while "20" calls it with
            // '20' and returns '5'.
            if (BillIndexType == "8") { BillIndexType = "2"; }
            if (BillIndexType == "11") { BillIndexType = "4"; }
            if (BillIndexType == "20") { smapBillIndexType = "5"; }

            // The variables are declared in the same batch, because the EXEC below fills them as
            // output parameters and the final SELECT reads them.
            sql.AppendLine(@"
                                SET ARITHABORT ON
                                DECLARE @BillDateVolume varchar(12)
                                DECLARE @BillStatus varchar(4)
                            ");
            sql.AppendLine(string.Format(@"
                                EXEC  dbo.EIS_GetBillStatus '{0}','{1}',@BillDateVolume output,@BillStatus output
                               ", (BillNumberId ?? string.Empty).Replace("'", "''"), (BillIndexType ?? string.Empty).Replace("'", "''")));
            sql.AppendLine("SELECT * FROM (");
            sql.Append(string.Format(@"
                            SELECT @BillDateVolume AS Result, '{0}' AS BillIndexType", smapBillIndexType));

            sql.AppendLine(@"
                            ) AA ");
            // The whole batch runs as one command, so the declared variables stay in scope across
            // the EXEC and the SELECT.
            return Base.SqlConnect.disposeConnection(Base.Common.DecryptDataBase(DbName), sql.ToString()).Tables[0];
        }
        public override bool GetReview(string DbName, string STypeID_, string OperatorId, string nBillID, string AudStat, string AudExplain, string BillIndexType, string strReturnBillCode, Model.JsonClass.GetReviewRootObject model) {
            // The incoming OperatorId is discarded and replaced with createUrl(model.flag,
            // model.userId, "3") before the base review runs.
            OperatorId = createUrl(model.flag, model.userId, "3");
            return base.GetReview(DbName, STypeID_, OperatorId, nBillID, AudStat, AudExplain, BillIndexType, strReturnBillCode, model);
        }
        public override bool IsAudit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillType, string AudExplain) {
            // OperatorId is passed through createUrl with "0" and then handed to the base audit.
            OperatorId = createUrl(DbName, OperatorId, "0");
            return base.IsAudit(DbName, STypeID_, OperatorId, BillNumberId, BillType, AudExplain);
        }
        /// <summary>
        /// Builds optional AND fragments from the request. $$FMBTableName$$ is left as literal text
        /// in the fragments.
        /// </summary>
        public override DataTable GetBillDateorPerson(Model.JsonClass.GetBillDateorPersonRootObject UPback) {
            string sqlwhere = "";
            if (UPback.BillDateWhere.IsNotNullStringTrim() == true)
                sqlwhere += string.Format(" and ($$FMBTableName$$.BillDate_ like '%{0}%')", UPback.BillDateWhere.Replace("'", "''"));

            if (UPback.CusWhere.IsNotNullStringTrim() == true) {
                // createUrl supplies the customer column name that is searched next to c.sName. It
                // is inserted as an identifier, not as a quoted value.
                string CompanyType = createUrl(UPback.STypeID_, UPback.OperatorId);
                // Latin1_general_CI_AS makes both LIKE tests case-insensitive whatever the column
                // collation is.
                sqlwhere += string.Format(@" and  (c.sName COLLATE Latin1_general_CI_AS like '%{0}%' or c.{1} COLLATE Latin1_general_CI_AS like '%{0}%') ", UPback.CusWhere.Replace("'", "''"), CompanyType);
            }
            if (UPback.WhName_Where.IsNotNullStringTrim() == true)
                sqlwhere += string.Format(" and  ( wh.sName COLLATE Latin1_general_CI_AS like '%{0}%' ) ", UPback.WhName_Where.Replace("'", "''"));
            // BillBack "3" limits the rows to InOutFlag_ = '2'. Other values add no condition.
            if (UPback.BillBack == "3") {
                sqlwhere += string.Format(" and $$FMBTableName$$.InOutFlag_ = '2'");
            }

            // CONCAT_NULL_YIELDS_NULL OFF makes concatenating NULL yield the other operand.
            // ARITHIGNORE ON together with ARITHABORT OFF makes overflow and divide-by-zero return
            // NULL without an error.
            string SQLStr = string.Format(@"SET CONCAT_NULL_YIELDS_NULL OFF set ARITHIGNORE ON set ARITHABORT OFF {0}  ", sqlwhere);
            return Base.SqlConnect.disposeConnection(Base.Common.DecryptDataBase(UPback.DbName), SQLStr).Tables[0];
        }
        public override DataTable GetOrderCallListData(Model.JsonClass.OrderCallList json, int pageSize, int pageIndex) {
            string where = string.Empty;
            string sqlmap = string.Empty;
            string usrwhere = string.Empty;
            string iswhere = string.Empty;
            string isTruck_where = string.Empty;
            string catgwhere = string.Empty;
            string sqlbrand = string.Empty;
            string sqltype = string.Empty;

            string occwhere = string.Empty;
            string sqlroute = string.Empty;
            string sqlrate = string.Empty;
            string sqlrouteNumber = string.Empty;

            string OTBillDateenddate = "";
            string selectPageDatasql = @" SELECT ROW_NUMBER() OVER (ORDER BY billdate desc) AS RowNumber, COUNT(*) OVER () AS RecordCount, ";

            string[] catgarray = new string[1];
            string ssma = string.Empty;
            // The numbered-field filters are added only when nStatus maps to "0". The return value
            // of createUrl here is not kept.
            if (BaseHash.Hash.Type.GetTypeValue(json.nStatus) == "0") {

                createUrl(json.sTypeId_, json.userId);

                sqlrate += GetSqlwhereStr(BNum, "BN.cBillNumber ", "", "like", json.sTypeId_);
                sqlmap += GetSqlwhereStr(ENum, "E.cEmployeeNumber ", "', '", "=", json.sTypeId_);
                sqlmap += GetSqlwhereStr(KNum, "C.cCustomerNumber", "', '", "=", json.sTypeId_);
                sqlmap += GetSqlwhereStr(PNum, "P.cNumber", "', '", "=", json.sTypeId_);
                sqlmap += GetSqlwhereStr(DNum, "dpt.cDepartmentNumber  ", "', '", "=", json.sTypeId_);

                where = sqlrate + sqlmap + usrwhere + iswhere + isTruck_where + catgwhere + occwhere;
                where = Common.PublicHelper.WhereSqlToStrWhere(where);
            }
            // mType (capital T) filters by brand. It is a separate member from mtype below, which
            // filters by bill type, because C# member names are case-sensitive.
            if (Common.PublicHelper.IsStringNullOrEmpty(json.mType) == false) {
                // Values are separated by "--". For example, "B1--B2" yields two conditions joined
                // by or.
                string[] dizu = json.mType.Split(new string[] { "--", "--" }, StringSplitOptions.None);
                sqlbrand += "and (";
                foreach (string item in dizu) {
                    sqlbrand += string.Format(@" a.nBillID in ( select ivabrandmulti.nvillbillid from ivabrandmulti  where ivabrandmulti.nbrandid_ 
                      = '{0}' union select autocoding2032.nvillbillid from autocoding2032 join autocoding2031 on autocoding2032.ncodingid_=autocoding2031.nid_ 
                      where autocoding2031.sKeyName_='IVA_ADD_BRAND' and nvalueid_='{0}')   or", item.Replace("'", "''"));
                }
                // Each loop pass leaves a trailing "or", so the string goes through DelLastChar
                // with "or" before the parenthesis is closed.
                sqlbrand = Base.Common.DelLastChar(sqlbrand, "or");

                sqlbrand += ")  ";

            }
            if (Common.PublicHelper.IsStringNullOrEmpty(json.mtype) == false) {
                string[] dizu = json.mtype.Split(new string[] { "--", "--" }, StringSplitOptions.None);
                sqltype += "and (";
                foreach (string item in dizu) {
                    // Each type value matches bills whose nbilltype appears among the
                    // autocoding2032 rows with that nValueId_.
                    sqltype += string.Format(@" 	a.nbilltype IN (SELECT z.nid_ FROM autocoding2032 z WHERE z.nValueId_ ='{0}')   or", item.Replace("'", "''"));
                }
                sqltype = Base.Common.DelLastChar(sqltype, "or");
                sqltype += ")   ";
            }

            if (Common.PublicHelper.IsStringNullOrEmpty(json.sCommunityCate) == false) {
                string spzm = "";
                catgwhere += " and (";
                // For example, "Park--Lake" gives "u.sName LIKE '%Park%' OR u.sName LIKE '%Lake%'
                // OR", which is then passed through WhereSqlToStrWhere and closed with ")".
                catgarray = json.sCommunityCate.Split(new string[] { "--", "--" }, StringSplitOptions.None);

                foreach (var item in catgarray) {
                    catgwhere += string.Format(@" u.sName LIKE '%{0}%' OR ", item.Replace("'", "''"));
                    spzm = spzm + item;
                }
                // If every piece is empty, for example when sCommunityCate is "--", an empty page
                // is returned without querying. It is sized from json.PageIndex and json.PageSize,
                // not from the method parameters.
                if (spzm == "")
                    return Common.PublicHelper.ChangeToDataTable(RowIsNotNull(0, json.PageIndex, json.PageSize));
                catgwhere = Common.PublicHelper.WhereSqlToStrWhere(catgwhere);
                catgwhere += ")";
            }

            if (Common.PublicHelper.IsStringNullOrEmpty(json.sOccDoorNo) == false) {
                occwhere += " AND";
                // The door number is matched as a substring of the customer address
                // c.sAddress_cv_.
                occwhere += string.Format(" c.sAddress_cv_ LIKE '%{0}%' ", json.sOccDoorNo.Replace("'", "''"));
            }

            string dtpsql = @" select ROW_NUMBER() over(order by  nfuncsort_ desc, BillDate  desc ) as RowNumber,count(*) over () AS RecordCount  ";
            string mapsql = @" , * ";

            string where123 = string.Empty;
            // The query text references @BillIndexType. Each aggregate subquery reapplies the
            // filter fragments, so a bill's brand and category summaries are built only from rows
            // that pass the same filters.
            where123 = @" FROM(SELECT a.* 
					,STUFF((SELECT '\' + brand+'-'+LTRIM(bb.nBillQty)                                          
                    FROM   ( 
								   SELECT br.sName brand, A.nBillID, ss.cUnitName nBillQty FROM ivabrand br (NOLOCK) JOIN ivabrandmulti bra (NOLOCK) ON br.nid_ = bra.nbrandid_ 
								   JOIN ICBillD a ( NOLOCK ) on a.nBillID=bra.nvillbillid 
									 LEFT JOIN (SELECT min(z.nid_) nid, z.nBillDID , z.nBillId  FROM ivabrandmulti z GROUP BY z.nBillDID , z.nBillId  ) bznbdid ON a.nBillID = bznbdid.nBillId and ISNULL(a.nBillDID,1) = ISNULL(bznbdid.nBillDID,1)  and ISNULL(bznbdid.nid, bra.nid_) = bra.nid_
									 JOIN icbillm b ON A.nBillID = B.nBillID   JOIN ICBillD k ON A.nBillID = k.nBillID and ISNULL(a.nBillDID,1) = ISNULL(k.nBillDID,1)  JOIN ivadoor l ON k.cIVADoorHeadNumber = l.cNumber_  JOIN inventory m ON A.nInventoryID = m.nInventoryID JOIN employee e ON b.nEmployeeID = e.nEmployeeID  JOIN department f ON B.nDepartmentID = f.nDepartmentID  LEFT JOIN customer c ON B.nCustomerID = c.nCustomerID  									   LEFT JOIN supplytype ss ON ISNULL(k.nOrderUnitID,m.nSaleKeepUnit) = ss.nid_ 
									 
                            WHERE b.BillIndexType_ =  @BillIndexType "
                + occwhere + catgwhere + usrwhere + iswhere + where + isTruck_where + @" ) AS bb WHERE bb.nBillID= a.nBillID ORDER BY bb.nBillID            
                            FOR  XML PATH(''))                 
                    ,1,1,'') ivabrand_sName
					,STUFF((SELECT '\' + catg+'-'+LTRIM(bb.nBillQty)                                 
                        FROM    ( 
						SELECT ic.sName catg, A.nBillID, ss.cUnitName nBillQty FROM IVACommunityCate ic JOIN IVACommunityCateMulti icm ON ic.nID = icm.nCommunityCateID 
							JOIN ICBillD a ( NOLOCK ) on a.nBillID=icm.nBillID JOIN ICBillM b ( NOLOCK ) on b.nBillID=a.nBillID  
							 LEFT JOIN (SELECT min(z.nid_) nid, z.nBillDID , z.nBillId  FROM IVACommunityCateMulti z GROUP BY z.nBillDID , z.nBillId  ) iczybd ON a.nBillID = iczybd.nBillId and ISNULL(a.nBillDID,1) = ISNULL(iczybd.nBillDID,1)  and ISNULL(iczybd.nid, icm.nid) = icm.nid
							JOIN ivadoor l ON a.cIVADoorHeadNumber = l.cNumber_ JOIN inventory m ON A.nInventoryID = m.nInventoryID JOIN employee e ON b.nEmployeeID = e.nEmployeeID  JOIN department f ON B.nDepartmentID = f.nDepartmentID  LEFT JOIN customer c ON B.nCustomerID = c.nCustomerID  
																 LEFT JOIN supplytype ss ON ISNULL(a.nOrderUnitID,m.nSaleKeepUnit) = ss.nid_ 
                            WHERE b.BillIndexType_ =  @BillIndexType "
                        + occwhere + catgwhere + usrwhere + iswhere + where + isTruck_where + @" )    
                            AS bb WHERE bb.nBillID= a.nBillID ORDER BY bb.nBillID FOR  XML PATH(''))                 
                ,1,1,'') sCommunityCate
                FROM (  
					SELECT  ISNULL(k.nid_,a.nid_) a_nid,  ISNULL(km.nid_, mm.nid_) m_nid ,ReceiveDate_, 
                    b.nBillID, b.cBillNumber  cBillNumber, FORMAT(b.BillDate_, 'yyyy-MM-dd') BillDate, b.cPreferentialContractNumber,
                    cast(cast((ISNULL(k.nBillQty,0) + ISNULL(km.nReceiveQty,0)) as int) as nvarchar) nBillQty,
                    b.sAccNum, b.nbillstatus,CASE b.nbillstatus WHEN 0 THEN '新建' WHEN 1 THEN '已审核' WHEN 2 THEN '已审核' END AS sBillStatus, 
                    m.sBarCode barcode, m.cBarCode cBarCode, m.cInvCode, m.cInvName,f.sName sName, f.cDepartmentNumber ddnumber, b.cEmployeeName userName,
                    c.sName khName, c.cCustomerNumber cCustomerNumber, l.cNumber, l.sName DoorName ,k.sDemo , A.sDemo msDemo,m.nInventoryID ,m.cSpecification,
                    b.cTranspotationNumber,b.cTranspotationName,b.cDeliveryAddr,A.nNum TruckNum,round(b.nMoney,2) nMoney,
                    convert(decimal(18, 2), mm.sInventoryRate_ * A.nPackageQty) sInventoryRate, 
					l.nFbrand, ss.cUnitName nUnit, ss.nid_ ssnid_, s.sectionkeeper ,l.nFirstLevelFlag_ 
                FROM ICBillM b (NOLOCK) LEFT JOIN ICBillD k ON b.nBillID = k.nBillID and ISNULL(a.nBillDID,k.nBillDID)  = ISNULL(k.nBillDID,1)  LEFT JOIN ICBillD a ON b.nBillID = a.nOrderMasterID_ and ISNULL(a.nBillDID,k.nBillDID)  = ISNULL(k.nBillDID,1)  JOIN ivadoor l ON k.cIVADoorHeadNumber = l.cNumber_ 
						  LEFT JOIN ICBillm bm ON bm.sOrderBillID = b.nBillID AND bm.BillIndexType_ = 6 LEFT JOIN ICBillD km ON bm.nBillID = km.nBillID and ISNULL(a.nBillDID,km.nBillDID)  = ISNULL(km.nBillDID,1) 
						  LEFT JOIN ICBillD mm ON bm.nBillID = mm.nOrderMasterID_ and ISNULL(a.nBillDID,km.nBillDID)  = ISNULL(km.nBillDID,1)  JOIN inventory m ON A.nInventoryID = m.nInventoryID 
                          LEFT JOIN department f ON b.nDepartmentID = f.nDepartmentID  LEFT JOIN customer c ON b.nCustomerID = c.nCustomerID  
						 LEFT JOIN supplytype ss ON ISNULL(k.nOrderUnitID,m.nSaleKeepUnit) = ss.nid_ 
						 				LEFT JOIN (SELECT replace(replace(replace(STUFF((SELECT ',' + txt6 + '[' + CAST(nsectionsnbr AS VARCHAR) + ']' FROM (
					  SELECT DISTINCT sec.txt6 , xw.nsectionsnbr FROM icemp ic 
LEFT JOIN section sec ON ic.juntozl = sec.sectioncode 
JOIN x_worksite xw ON xw.nsectionsid = sec.cid  WHERE  sec.txt6 IS NOT NULL AND dBeginDate <= GETDATE() AND  dEndDate >= GETDATE()
        )  foo FOR XML PATH('')), 1, 1, ''), ',' ,  CHAR(13) ) , '</', ''), '<VALUE>' , '' )  sectionkeeper

	  ) s ON s.sectionkeeper LIKE '%[' + CAST(cSectionsNbr AS VARCHAR) + ']%'
                WHERE b.BillIndexType_ = @BillIndexType
                    " + where + occwhere + catgwhere + usrwhere + iswhere + @" " + sqlbrand + sqltype + sqlroute + sqlrouteNumber + sqlrate + isTruck_where + ") A";


            // ssml closes the paged wrapper with the same nfuncsort_ and BillDate ordering that
            // dtpsql uses for RowNumber.
            string ssml = @"   order by  nfuncsort_ desc, BillDate  desc
             ) AS DATA ";


            // The pieces are concatenated in the order dtpsql, where123, dtpsql, mapsql, where123,
            // ssml. The returned DataSet is converted through ChangeToDataTable.
            return Common.PublicHelper.ChangeToDataTable(Base.SqlConnect.disposeConnection(Base.Common.DecryptDataBase(json.DbName), dtpsql + where123 + dtpsql + mapsql + where123 + ssml));
        }
        public override bool IsLoginUser(Model.JsonClass.RootObject mode) {
            // The account and the password are matched together in CRMEmployee. If nothing
            // matches, @cUserCode stays NULL, the vUserEmpList count is 0, and the batch returns
            // only result -1. A user found in CRMEmployee but absent from vUserEmpList also gets
            // -1.
            string sql = string.Format(@" 
            DECLARE @cUserName_ VARCHAR(50)  -- 账号
            --@sPassword_ VARCHAR(50),	-- 密码
            DECLARE @result INT         -- 1000、客户   -1 失败   2 成功
            BEGIN

                DECLARE @nCount_ INT
	            DECLARE @cUserCode VARCHAR(50)
                DECLARE @userDefine1 VARCHAR(50)
                DECLARE @cName VARCHAR(50)
                DECLARE @EMPsPassword_ VARCHAR(50)
				DECLARE @Remark VARCHAR(50)
                SELECT
                     @cUserCode = UserCode, 
                     @userDefine1 = (select nEmployeeID from employee where cEmployeeNumber = UserCode),
                     @cName = Username, 
                     @EMPsPassword_ = Passwd_ ,
                     @Remark = title
                FROM CRMEmployee
                WHERE UserCode = '{0}' AND Passwd_ = '{1}'	

                SELECT @nCount_ = COUNT(1) FROM vUserEmpList WHERE UserCode = @cUserCode      
	            -- 用户名或密码错误
                IF @nCount_ = 0
	            BEGIN		
	                SET @result = -1 	
	                SELECT @result result
	                RETURN 	
	            END
	            -- 正确 登录成功 
	            SET @result = 2
	            -- 返回数据集
	            SELECT	
	                @cUserCode cUserCode,	
	                @userDefine1 userDefine1,
	                @cName cName,	
	                @EMPsPassword_ EMPsPassword_,
				    @Remark Remark,
	                2 result
            END", (mode.account ?? string.Empty).Replace("'", "''"), (mode.Pwd ?? string.Empty).Replace("'", "''"));
            // Both branches of the batch return a first table with a result column, so Rows[0]
            // exists whether the login succeeds or fails.
            System.Data.DataTable dt = Base.SqlConnect.disposeConnection(Base.Common.DecryptDataBase(mode.DbName), sql).Tables[0];

            // Only a result of 2 or more counts as success. For example, a -1 row returns false.
            if (Convert.ToInt32(dt.Rows[0]["result"].ToString()) >= 2)
                return true;
            else
                return false;
        }
    }
}
