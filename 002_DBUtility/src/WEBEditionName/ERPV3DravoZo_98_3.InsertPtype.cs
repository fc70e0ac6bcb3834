/*
 * Generates promotion codes in PromoBillDetailsTable and refreshes the Num3 counts on
 * BillPromotion, by building SQL text and running it through SqlHelper against the database named
 * by DBName. The paged override of SavePromoGive drives one flow: it first runs
 * CreatePromoPtype_List, a setup guarded by the PBtype flag, then, when type IDs are given, the
 * bool SavePromoGive that inserts code rows and numbers them in groups, and finally reads one page
 * of generated rows plus a total count. InsertPtype stands apart: it copies PromoExp2/PromoExp3
 * onto a bill's rows, or runs a fallback update when the bill has none. Every execution call is
 * handed a new SqlHelper.OpenConnection(DBName), and values are spliced in through EscapeSqlText.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Data.SqlClient;
using Model;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        #region |===============数据层的实现方法===============================|
        #region |===============自动生成单据方法===============================|
        #region 自动生成来单串码
        #region 自动生成来单串码 by 单据ID
        /// <summary>
        /// 自动生成来单串码 by 单据ID
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int InsertPtype(string BillNumberID, string DBName)
        {
            // These are declared outside the loop, so when a prefix lookup returns no rows the
            // values from the previous row are reused.
            string _ptype = string.Empty;
            string _promoExp2 = string.Empty;
            string _promoExp3 = string.Empty;
            string _selsql = string.Empty;
            // This SELECT text also starts the update batch: each UPDATE is appended to _selsql,
            // so the final batch runs this query again before the updates.
            _selsql = "SELECT * FROM PromoBillDetailsTable WHERE BillNumberID= '" + EscapeSqlText(BillNumberID) + "' ORDER BY ID ";

            DataTable dd_list = SqlHelper.ExecuteDataSet(SqlHelper.OpenConnection(DBName), _selsql).Tables[0];
            if (dd_list.Rows.Count > 0)
            {
                for (int i = 0; i < dd_list.Rows.Count; i = i + 1)
                {
                    _ptype = dd_list.Rows[i]["ptype"].ToString();
                    // A prefix match: ptype "AB" matches "AB", "AB1" and so on. The query has no
                    // ORDER BY, so which row comes first is left to the database.
                    string _ptypesql = "SELECT * FROM PromoBillDetailsTable WHERE ptype like '" + EscapeSqlText(_ptype) + "%'";
                    DataTable dd = SqlHelper.ExecuteDataSet(SqlHelper.OpenConnection(DBName), _ptypesql).Tables[0];
                    if (dd.Rows.Count > 0)
                    {
                        _promoExp2 = dd.Rows[0]["PromoExp2"].ToString();
                        _promoExp3 = dd.Rows[0]["PromoExp3"].ToString();
                    }
                    // Placeholders {1} and {4} are empty strings, so PromoExp2 and PromoExp3
                    // receive the looked-up values unchanged. BillDate gets
                    // DateTime.Now.ToString() in the current culture's format, and each UPDATE
                    // targets one row by ptype and ID.
                    string _insert_update_son = string.Format(" UPDATE PromoBillDetailsTable SET PromoBillNumberID='{0}',PromoExp2='{2}{1}',PromoExp3='{3}{4}',BillDate='{7}' WHERE ptype='{5}' AND ID='{6}' ",
                        EscapeSqlText(BillNumberID),
                        "",
                        EscapeSqlText(_promoExp2),
                        EscapeSqlText(_promoExp3),
                        "",
                        EscapeSqlText(_ptype),
                        EscapeSqlText(dd_list.Rows[i]["ID"].ToString()),
                        DateTime.Now.ToString());
                    _selsql = _selsql + _insert_update_son;
                }
                // Returns whatever ExecteNoQueryTypeDB reports for the whole batch, leading SELECT
                // included.
                return SqlHelper.ExecteNoQueryTypeDB(SqlHelper.OpenConnection(DBName), _selsql);
            }
            else
            {
                // Reached when the bill has no detail rows: each row's own BillNumberID is copied
                // into the three columns. The next statement sets Num3 on the type-26
                // BillPromotion record with this number to the count of type-2 details with a
                // non-empty PromoExp2; the LEFT JOIN with ISNULL gives 0 when there are none.
                _selsql = "UPDATE PromoBillDetailsTable SET PromoExp3=BillNumberID,PromoExp2=BillNumberID,PromoBillNumberID=BillNumberID WHERE BillNumberID= '" + EscapeSqlText(BillNumberID) + "'";
                _selsql = _selsql + " UPDATE BP SET BP.Num3=ISNULL(NumView,0) "
                            + " FROM BillPromotion BP LEFT JOIN  "
                            + " (  "
                            + " SELECT PromoNumberID,COUNT(id) NumView FROM PromoBillDetailsTable   "
                            + " WHERE isnull(PromoExp2,'')<>'' AND BillType=2 "
                            + " GROUP BY PromoNumberID  "
                            + " )  S "
                            + " ON S.PromoNumberID=BP.BillNumberID WHERE BP.BillType=26 AND BP.BillNumberID = '" + EscapeSqlText(BillNumberID) + "'";

                SqlHelper.ExecteNoQueryTypeDB(SqlHelper.OpenConnection(DBName), _selsql);
                // Returns 0 whatever the batch affected.
                return 0;
            }
        }
        #endregion

        #region 创建促销串码
        /// <summary>
        /// 创建促销串码
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoPtype_List(string DBName)
        {
            string sSQL = SqlHelper.GetFlag("PBtype");
            StringBuilder strSql = new StringBuilder();
            // Any flag value other than "0" skips the whole setup and reports success without
            // touching the database.
            if (sSQL.ToString() != "0")
                return true;
            else
            {
                strSql = new StringBuilder();
                strSql.Append(" update BillPromotion set Num2=1 where ID in(select ID from PromoBillDetailsTable where isnull(BillNumberID,'')='')");
                strSql.Append(" UPDATE SystemSetTable SET FieldName='PBtype' WHERE TypeName='PBtype'");
                // Unlike InsertPtype, this count is grouped by PromoNumberID and PromoExp2
                // together. A group only matches a BillPromotion record with the same PromoExp2,
                // since LEFT over a string's full length is the whole string.
                strSql.Append(" UPDATE BP SET BP.Num3=ISNULL(NumView,0) "
                            + " FROM BillPromotion BP LEFT JOIN  "
                            + " (  "
                            + " SELECT PromoNumberID,PromoExp2,COUNT(id) NumView FROM PromoBillDetailsTable   "
                            + " WHERE isnull(PromoExp2,'')<>'' AND BillType=2 "
                            + " GROUP BY PromoNumberID,PromoExp2  "
                            + " )  S WITH(NOLOCK) "
                            + " ON S.PromoNumberID=BP.BillNumberID WHERE BP.BillType=26 and left (s.PromoExp2, len(s.PromoExp2)) = left (BP.PromoExp2, len(BP.PromoExp2))");
                strSql.Append(" insert into SystemSetTable(TypeName,FieldName,Note)values('PBtype','PBtype',NULL)");
                // All four statements run as one batch; the method returns true when
                // ExecteNoQueryTypeDB reports a non-zero result.
                int rst = SqlHelper.ExecteNoQueryTypeDB(SqlHelper.OpenConnection(DBName), Tools.ParseToStr(strSql));
                return rst != 0;
            }
        }
        #endregion

        #region 申请串码
        /// <summary>
        /// 申请串码
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                #region ==================申请串码SQL=========================
                // btypeid is comma-separated. Each entry needs at least four characters: a shorter
                // or empty entry, such as after a trailing comma, makes Substring throw, and the
                // catch below returns false.
                string[] intList = btypeid.Split(',');
                string strHTML = string.Empty;
                string quotedBillNid = "'" + EscapeSqlText(billNid) + "'";
                for (int i = 0; i < intList.Length; i++)
                {
                    string strstr = intList[i].Substring(0, 4);
                    string strVipGrade = intList[i].Substring(intList[i].Length - 1);
                    if (strstr == "0001" && strVipGrade == "0")
                    {
                        // An entry starting "0001" and ending "0" yields type 1. Every other entry
                        // has its first four characters parsed as a number, so "0012ab3" yields 12
                        // and a non-numeric prefix throws FormatException.
                        strHTML = strHTML + "SELECT " + quotedBillNid + ",1" + (i != intList.Length - 1 ? " union all " : " ");
                    }
                    else
                    {
                        string typeNum = int.Parse(strstr, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        // Only the last entry omits the trailing "union all", in either branch.
                        if (i != intList.Length - 1)
                        {
                            strHTML = strHTML + " SELECT " + quotedBillNid + "," + typeNum + " union all ";
                        }
                        else
                        {
                            strHTML = strHTML + " SELECT " + quotedBillNid + "," + typeNum + " ";
                        }
                    }
                }

                // The rows built above become #TempPromo(B1,B2). For each distinct PromoNumberId
                // equal to billNid in type-2 PromoBillDetails, one type-26 row is inserted per
                // BillPromotion record per temp row, with empty PromoExp2 and BillNumberID. The
                // cursor then sets PromoExp2 to (B2-1+RN)/B2, integer division that rounds RN/B2
                // up: with B2=3, RN 1–3 give 1 and RN 4–6 give 2, so every B2 rows share a group
                // number; only rows with B2>1 are numbered. Rows still lacking PromoExp3 get the
                // bill ID, "-" and PromoExp2.
                string strup_ptype = @"
                                        DECLARE @PromoBillNumberId nvarchar(36)
                                        DECLARE @PromoExp3 nvarchar(500)
                                        SELECT B1,B2 INTO #TempPromo FROM ({0}) T0(B1,B2)
                                        INSERT INTO PromoBillDetailsTable
            (ID,PromoNumberID,Amount,SalesQuantity,TotalAmount,ptype,PromoExp2,BillNumberID,BillType,Type,DepartmentID,BillDate,CreateBy)  
                                        SELECT NewID(),A.PromoNumberId,A.PromoAmount,	0,0,ptypeid,'','',26,1,A.DepartmentID,GETDATE(),'{1}'
			                                        FROM (SELECT DISTINCT PromoNumberId FROM PromoBillDetails WHERE BillType=2 AND PromoNumberID={2}) O
			                                        CROSS APPLY
			                                        (SELECT * FROM BillPromotion WITH (NOLOCK) WHERE PromoNumberId=O.PromoNumberId) A
			                                        CROSS JOIN
			                                        (SELECT B1,B2 FROM  #TempPromo) C
                                        DECLARE CC CURSOR FOR
								                        SELECT PromoBillNumberId FROM PromoBillDetailsTable WHERE BillType=26 AND BillNumberID = {2}
								                        OPEN CC
								                        FETCH NEXT FROM CC
								                        INTO @PromoBillNumberId
								                        WHILE @@FETCH_STATUS = 0
								                        BEGIN
				                                        select top 1 @PromoExp3 = 'ID_0000'+promobillnumberid from promobilldetailstable where billtype = 26 and promobillnumberid= @PromoBillNumberId order by PromoExp2 desc
				                                        UPDATE PromoBillDetailsTable SET PromoExp2 = (B2-1+RN)/B2 ,PromoExp3=@PromoExp3
				                                        FROM
				                                        (SELECT ptypeid,A.ID,ROW_NUMBER() OVER(ORDER BY A.SerialNumber) RN FROM PromoBillDetailsTable A WITH (NOLOCK)
							                                        JOIN SJTableName B WITH (NOLOCK)
							                                        ON ISNULL(A.Exp2,'')=B.B1 
							                                         join table_sort  WITH (NOLOCK) t1 on  ptypeid = t1.memory  WHERE  A.BillType=26 and PromoBillNumberId=@PromoBillNumberId AND B2>1) A
                                        WHERE PromoBillDetailsTable.ID=A.ID
				                                        UPDATE PromoBillDetailsTable SET PromoExp3= @PromoBillNumberId+'-'+PromoExp2 WHERE PromoExp3 is null and BillNumberID = {2}
				                                        FETCH NEXT FROM CC
				                                        INTO @PromoBillNumberId
								                        END
								                        CLOSE CC
								                        DEALLOCATE CC
                                        UPDATE A  SET [A].[Num3]=ISNULL(NumView,0) FROM  (SELECT * FROM BillPromotion BP WITH(NOLOCK) WHERE  left ( PromoExp2,len(PromoExp2) ) in (select  left ( Exp2,2 ) from table_sort where Exp2<>'' and attribute<100)) A                                   
                                        LEFT JOIN 
									        (
									        SELECT PromoNumberID,PromoExp2,COUNT(ID) NumView FROM PromoBillDetailsTable WITH (NOLOCK)
										        WHERE ISNULL(PromoExp2,'')<>'' AND BillType=2
										        GROUP BY PromoNumberID,PromoExp2
									        ) S
                                        ON S.PromoNumberID=A.BillNumberID and left ( s.PromoExp2,len(s.PromoExp2) )=left ( a.PromoExp2,len(a.PromoExp2) ) WHERE A.BillType=26 and A.promonumberid = {2}
                                     ";

                // {0} takes the UNION ALL rows, {1} the user ID and {2} the bill number already
                // wrapped in quotes, which is why the template uses {2} without quotes.
                strup_ptype = string.Format(strup_ptype, strHTML, EscapeSqlText(TypeUseruuID), quotedBillNid);
                #endregion

                // Marks the bill's rows of this BillType as created (1), leaving rows already at 2
                // untouched.
                string strSql = "UPDATE PromoBillDetailsTable SET IsCreatePtype = 1 WHERE IsCreatePtype <> 2 AND BillType = '" + EscapeSqlText(BillType) + "' AND PromoBillNumberID = '" + EscapeSqlText(billNid) + "'";

                // The two statements run as separate calls. If the second updates no rows the
                // method returns false even though the insert batch has already run.
                SqlHelper.ExecteNoQueryTypeDB(SqlHelper.OpenConnection(DBName), strup_ptype);
                return (SqlHelper.ExecteNoQueryTypeDB(SqlHelper.OpenConnection(DBName), strSql) > 0);
            }
            catch
            {
                // Any exception, from parsing or from the database, is reported only as false.
                return false;
            }
        }
        #endregion

        #region 获取赠送菜品
        /// <summary>
        /// /获取赠送菜品
        /// </summary>
        /// <param name="count"></param>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
        {
            // Setup runs on every call. Its result is replaced by that of the code generation when
            // btypeid is not blank.
            bool rst = this.CreatePromoPtype_List(DBName);
            if (!string.IsNullOrWhiteSpace(btypeid))
            {

                rst = this.SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);

            }

            StringBuilder strSql = new StringBuilder();
            // startrow and endrow are returned as columns and bound the row number RN: with
            // page=20 and pagesize=10 they are 21 and 30, and rows 21 to 30 come back.
            strSql.Append("SELECT " + (page + 1));
            strSql.Append(" AS startrow ");
            strSql.Append(" ," + (page + pagesize));
            // The inner query numbers matching rows by PromoExp2 to produce RN, and joins
            // BillPromotion for the promotion name.
            strSql.Append(" as endrow,* FROM (SELECT BP.PromoName2 AS name,BP.BillNumberID promoBillNumberId,'0'as promoBillNum,P.ptype, ");
            strSql.Append(" p.PromoExp3,ROW_NUMBER() OVER(ORDER BY P.PromoExp2) AS RN FROM PromoBillDetailsTable P WITH(nolock) ");
            strSql.Append(" LEFT OUTER JOIN BillPromotion BP WITH(NOLOCK) ON P.PromoBillNumberID=BP.BillNumberID ");
            strSql.Append(" WHERE P.BillType = 26 AND ISNULL(P.PromoBillNumberID,'')='" + EscapeSqlText(billNid) + "' AND P.BillCheckSign >=0 AND ISNULL(P.ptype,'')<>'' AND ISNULL(P.BillType,'')='" + EscapeSqlText(BillType) + "' AND ISNULL(P.CreateBy,'')='" + EscapeSqlText(TypeUseruuID) + "') T WHERE T.RN BETWEEN " + (page + 1) + " AND " + (page + pagesize));

            string strSelSql = Tools.ParseToStr(strSql);

            // The total is filtered by Type=1, BillCheckSign, non-empty ptype, BillType and
            // CreateBy but not by the bill number, so it can differ from the number of rows the
            // paged query could return.
            count = (int)SqlHelper.ExecScalarTypeDB(SqlHelper.OpenConnection(
            DBName), CommandType.Text, string.Format("SELECT COUNT(ID) FROM PromoBillDetailsTable WITH(NOLOCK) WHERE Type=1 AND BillCheckSign>=0 AND ISNULL(ptype,'')<>'' AND ISNULL(BillType,'')='{0}' AND ISNULL(CreateBy,'')='{1}'", EscapeSqlText(BillType), EscapeSqlText(TypeUseruuID)));//统计总记录数

            // Each returned row also carries the startrow and endrow values as columns.
            return SqlHelper.ExecuteDataSet(SqlHelper.OpenConnection(DBName), strSelSql).Tables[0];


        }
        #endregion
        #endregion
        #endregion
        #endregion

    }
}
