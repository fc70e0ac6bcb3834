/*
 * Builds and runs SQL Server text queries over photo rows (P_imags), their types (P_type,
 * p_imagetype) and bill rows (p_basicinfo) in the database picked by DBName, through SqlHelper and
 * the base class's MDConnection. Caller strings go into quoted SQL literals after passing through
 * SqlEscape, and UpdataTypeName puts its id list in unquoted, after IsIdList has accepted it.
 * GetPhotoQueryList builds one filter fragment and one stop-flag clause, reuses them in three
 * queries and returns a page from the last one. The insert, update and delete methods report
 * success as a nonzero ExecuteNonQuery result.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using ClassLibraryMD;
using DBUtility;
using Model;

namespace DBUtility
{
    namespace WEBEditionName
    {
        public partial class IxreDex_12_0 : BaseWEBEditionName
        {
            /// <summary>
            /// 拍照需要修改的地方太多 查询重新写
            /// </summary>
            /// <param name="bdate">起始日期</param>
            /// <param name="edate">结束日期</param>
            /// <param name="etypeid">类型id</param>
            /// <param name="btypeid">类型id</param>
            /// <param name="imagetype">图片id</param>
            /// <param name="pagesize">页大小</param>
            /// <param name="page">页码</param>
            public override DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid,
                string imagetype, string chk1,
                    int pagesize, int page, ref int count, string DBName)
            {
                // dt gathers one " and ..." clause for each argument that is not blank after
                // trimming, and these arguments must be non-null because Trim is called on them.
                // btypeid filters typeid and etypeid filters imgtypeid; with only btypeid "5" set,
                // dt is " and typeid='5'".
                string dt = "";
                if (bdate.Trim() != "")
                {
                    dt += String.Format(" and uploaddate>='{0}'", SqlEscape(bdate));
                }
                if (edate.Trim() != "")
                {
                    dt += String.Format(" and uploaddate<='{0}'", SqlEscape(edate));
                }
                if (btypeid.Trim() != "")
                {
                    dt += String.Format(" and typeid='{0}'", SqlEscape(btypeid));
                }
                if (etypeid.Trim() != "")
                {
                    dt += String.Format(" and imgtypeid='{0}'", SqlEscape(etypeid));
                }
                if (imagetype.Trim() != "")
                {
                    dt += String.Format(" and imagetype='{0}'", SqlEscape(imagetype));
                }
                string isstop = string.Empty;
                // If chk1 contains "是", rows with a null isstop are left out; otherwise isnull
                // maps null to 0, so those rows count as not stopped.
                if (chk1.Contains("是"))
                {
                    isstop = "and isstop=0";
                }
                else
                    isstop = "and isnull(isstop,0)= 0";
                // This query pages all filtered rows, newest upload first, with no qfzt condition;
                // the mark and typename columns come from P_type, joined on imgtypeid.
                string[] arr = new string[15];
                arr[0] = "select * from (select ROW_NUMBER() OVER(ORDER BY uploaddate desc) as ROWID,id,idkey,typeid,imgtypeid,imagetype,qfzt,imageurl as bigimageurl,billid,uploaddate,isstop, ";
                arr[1] = "(select mark from P_type where P_type.typeid=P_imags.imgtypeid) as mark,";
                arr[2] = "(select name from P_type where P_type.typeid=P_imags.imgtypeid) as typename";
                arr[3] = " from P_imags where 1=1 " + isstop;
                arr[4] = dt;
                arr[5] = ") a where ROWID between ";
                // The page number starts at 1, and ROWID is 1-based with inclusive bounds: page 3
                // with pagesize 20 gives ROWID 41 through 60.
                arr[6] = (((page - 1) * pagesize) + 1).ToString();
                arr[7] = " and ";
                arr[8] = (page * pagesize).ToString();
                string sql = string.Concat(arr);
                DataTable dtb = SqlHelper.ExecuteDataTable(base.MDConnection(DBName), sql);
                // count is the number of rows on this first page, so it is at most pagesize, and
                // it is not taken from the count query below.
                count = dtb.Rows.Count;
                string[] arr1 = new string[17];
                arr1[0] = " select count(1) from  P_imags where 1=1 ";
                arr1[1] = isstop;
                arr1[2] = dt;
                // The count allows qfzt NotOpen or AuditNotPass as they are, and allows UnClosed,
                // ImageNotPass or ImagePass only when the type's condxx is 0 and the bill has no
                // p_basicinfo row.
                arr1[3] = " and (qfzt = '" + ((int)ImageState.NotOpen).ToString() + "'";
                arr1[4] = " or ( qfzt = '" + ((int)ImageState.UnClosed).ToString() + "' ";
                arr1[5] = " and (select top 1 condxx from p_type where p_type.typeid=p_imags.imgtypeid) = 0";
                arr1[6] = " and (select top 1 id from p_basicinfo where p_basicinfo.id=p_imags.billid) is null";
                arr1[7] = " ) or qfzt = '" + ((int)ImageState.AuditNotPass).ToString() + "'";
                arr1[8] = " or ( qfzt = '" + ((int)ImageState.ImageNotPass).ToString() + "' ";
                arr1[9] = " 	and (select top 1 condxx from p_type where p_type.typeid=p_imags.imgtypeid) = 0  ";
                arr1[10] = " 	and (select top 1 id from p_basicinfo where p_basicinfo.id=p_imags.billid) is null  ";
                arr1[11] = " 	) or ( qfzt = '" + ((int)ImageState.ImagePass).ToString() + "'";
                arr1[12] = "	and (select top 1 condxx from p_type where p_type.typeid=p_imags.imgtypeid) = 0  ";
                arr1[13] = "	and (select top 1 id from p_basicinfo where p_basicinfo.id=p_imags.billid) is null ";
                arr1[14] = "	)";
                arr1[15] = isstop;
                arr1[16] = ")";
                string strSql = string.Concat(arr1);
                // The count query returns one row, and its first cell is converted to int.
                int num = Convert.ToInt32(SqlHelper.ExecuteDataTable(base.MDConnection(DBName), strSql).Rows[0][0]);
                string[] arr2 = new string[20];
                arr2[0] = "select * from (";
                arr2[1] = " select";
                // The third query adds a datediff column on importdate, IsHandle with null read as
                // 0, and PileType to the columns of the first query.
                arr2[2] = " datediff(rr,importdate,getdate()) as dt,";
                arr2[3] = "ROW_NUMBER() OVER(ORDER BY uploaddate desc) as ROWID";
                arr2[4] = ",id,idkey,typeid,imgtypeid,imagetype,qfzt,imageurl as bigimageurl,billid,uploaddate,isstop,isnull(IsHandle,0) IsHandle,PileType, ";
                arr2[5] = "(select mark from P_type where P_type.typeid=P_imags.imgtypeid) as mark,";
                arr2[6] = "(select name from P_type where P_type.typeid=P_imags.imgtypeid) as typename";
                arr2[7] = " from P_imags where 1=1 ";
                arr2[8] = isstop;
                arr2[9] = dt;
                // Its qfzt condition is the one in the count query minus the ImagePass branch, and
                // the stop-flag clause is appended after the group is closed.
                arr2[10] = " and ( qfzt = '" + ((int)ImageState.NotOpen).ToString() + "'";
                arr2[11] = " or ( qfzt = '" + ((int)ImageState.UnClosed).ToString() + "' ";
                arr2[12] = " and (select top 1 condxx from p_type where p_type.typeid=p_imags.imgtypeid) = 0";
                arr2[13] = " and (select top 1 id from p_basicinfo where p_basicinfo.id=p_imags.billid) is null";
                arr2[14] = " ) or qfzt = '" + ((int)ImageState.AuditNotPass).ToString() + "'";
                arr2[15] = " or ( qfzt = '" + ((int)ImageState.ImageNotPass).ToString() + "' ";
                arr2[16] = " 	and (select top 1 condxx from p_type where p_type.typeid=p_imags.imgtypeid) = 0  ";
                arr2[17] = " 	and (select top 1 id from p_basicinfo where p_basicinfo.id=p_imags.billid) is null  ";
                arr2[18] = " 	) )" + isstop;
                // The ROWID range is the same as in the first query, so both queries return the
                // same page positions of their own result sets.
                arr2[19] = ") a where ROWID between " + (((page - 1) * pagesize) + 1).ToString() + " and " + (page * pagesize).ToString();
                string str3 = string.Concat(arr2);
                DataTable dtc = SqlHelper.ExecuteDataTable(base.MDConnection(DBName), str3);
                // Callers get this third result set; the first query only sets count.
                return dtc;
            }

            public override DataTable ImageType(string DBName)
            {
                // Returns the p_type rows whose typeid is in this fixed list, ordered by id, not
                // by their order in the list.
                string strSql = string.Format("select * from p_type where typeid in ({0}) order by id", @"'019',
'003',
'002',
'020',
'009',
'021',
'006',
'001',
'050',
'022',
'024',
'007',
'005',
'004',
'012',
'010',
'023'");
                return SqlHelper.ExecuteDataTable(base.MDConnection(DBName), strSql);
            }

            public override bool UpdateImgType(string isstop, string typeusercode, string DBName)
            {
                // Everything after "--" is a SQL comment, so the insert runs with no existence
                // check and each call adds a new type 020 row stamped with the local time.
                string strSql = string.Format(@"insert into p_type(TypeID,IsStop,mark,TPrice,sprice,BB,typeperson,updatetime)
select 020,'{0}','{1}','11','11',0,'友邦' ,'{2}'-- where not exists(select 1 from p_type where typeid=020)", SqlEscape(isstop), SqlEscape(typeusercode), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return SqlHelper.ExecuteNonQuery(base.MDConnection(DBName), strSql) != 0;
            }

            public override bool AddImgType(string typename, string DBName)
            {
                // Each new type gets a fresh GUID as uniqueid, and typename is written to both
                // typename and showname; no duplicate check is done here, which IsImgType
                // provides.
                string guid = System.Guid.NewGuid().ToString();
                string strsql = @"insert into p_imagetype (uniqueid,isstop,disorder,typename,showname,createtime)
            select '{0}',0,0,'{1}','{2}','{3}'";
                string check = string.Format(strsql, guid, SqlEscape(typename), SqlEscape(typename), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return SqlHelper.ExecuteNonQuery(base.MDConnection(DBName), check) != 0;
            }

            public override bool IsImgType(string typename, string DBName)
            {
                // True when any p_imagetype row has exactly this typename.
                string strSql = string.Format("select * from p_imagetype where typename='{0}'", SqlEscape(typename));
                DataTable dt = SqlHelper.ExecuteDataTable(base.MDConnection(DBName), strSql);
                return (dt.Rows.Count) != 0;
            }

            public override bool UpdataTypeName(string typename, string num, string DBName)
            {
                // The rename is refused if the new name is already in use or if num holds anything
                // but digits, commas and whitespace.
                if (IsImgType(typename, DBName))
                {
                    return false;
                }
                else
                {
                    if (!IsIdList(num))
                    {
                        return false;
                    }
                    // num goes into the IN list unquoted, so "3,7" updates ids 3 and 7, each
                    // getting the same name and update time.
                    string strSql = string.Format("update p_imagetype set typename='{0}',showname='{1}',updatetime='{2}' where id in ({3})"
                    , SqlEscape(typename), SqlEscape(typename), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), num);
                    return SqlHelper.ExecuteNonQuery(base.MDConnection(DBName), strSql) != 0;
                }
            }

            public override bool deleteImgData(string BillId, string typeid, string DBName)
            {
                // The lookup below runs before this delete, so it checks every image row of the
                // bill, not only those of typeid; the p_basicinfo row is dropped only when the
                // bill had no images at all.
                string strSql = string.Format("delete p_imags where BillId='{0}' and typeid='{1}'", SqlEscape(BillId), SqlEscape(typeid));
                //如果没图片数据
                if ((SqlHelper.ExecuteDataTable(base.MDConnection(DBName), string.Format("select top 1 id from p_imags where BillId='{0}'", SqlEscape(BillId))).Rows.Count) <= 0)
                {
                    // The two deletes are joined with ";" and sent as a single batch.
                    strSql += String.Format(";delete p_basicinfo where id = '{0}'", SqlEscape(BillId));
                }
                return SqlHelper.ExecuteNonQuery(base.MDConnection(DBName), strSql) != 0;
            }

            private static string SqlEscape(string value)
            {
                // Doubles each single quote so the value stays inside a quoted SQL literal: a'b
                // becomes a''b; null is returned as null.
                return value == null ? null : value.Replace("'", "''");
            }

            private static bool IsIdList(string ids)
            {
                // A null list counts as valid, and so does an empty string, since the loop finds
                // nothing to reject.
                if (ids == null)
                {
                    return true;
                }
                foreach (char ch in ids)
                {
                    // Any character other than a digit, comma or whitespace makes the list
                    // invalid: "1, 2" passes and "1;2" fails.
                    if (!char.IsDigit(ch) && ch != ',' && !char.IsWhiteSpace(ch))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
