/*
 * Queries and maintains photo records in the database chosen by DBName: photo rows in
 * PhotoItemInfo, photo types in PhotoInfo, bills in BillItemInfo and customers in CustInfo. Each
 * method gets its connection string from DbHelperSQL.GetConnectionString(DBName), and the class
 * keeps no fields, so calls share no state. Most methods run SQL text built by CommonServer, while
 * IsImgType uses a parameterized SqlCommand. The list and URL queries build the same optional
 * filter. UpdataTypeName calls IsImgType first and writes only when no type already has the new
 * name.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace DBUtility.WEBEditionName
{
   internal partial class ERPA8Top_98_3:BaseWEBEditionName
    {
       /// <summary>
       /// Returns one page of photo rows that match the filters and sets count to the number of
       /// rows matching without paging. The page is numbered over all filtered rows by descending
       /// PHotoID.
       /// </summary>
       public override DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, int pagesize, int page, ref int count,string DBName)
       {
           // Each filter value is added only when CommonServer.ChkIsDate returns 0 for it, so any
           // mix of filters can be left out.
           string wheresql = "";
           if (CommonServer.ChkIsDate(bdate) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "bi.BillDate>=", bdate);
           }
           if (CommonServer.ChkIsDate(edate) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "bi.BillDate<=", edate);
           }
           if (CommonServer.ChkIsDate(btypeid) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "ci.CustNumber=", btypeid);
           }
           if (CommonServer.ChkIsDate(etypeid) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "phi.PhotographerID=", etypeid);
           }
           if (CommonServer.ChkIsDate(imagetype) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "phi.ImageType=", imagetype);
           }
           // With no filter the WHERE clause still needs a condition, so "1=1" keeps the SQL valid
           // and matches every row.
           if (wheresql == "") wheresql = "1=1";
           string c1str = string.Empty;
           // When IntTobool(chk1, "成功") is false, the BillItemInfo join also requires phi.binid =
           // bi.BIItemID. When it is true, a blank is used and only BillId links the two tables.
           if (CommonServer.IntTobool(chk1, "成功"))
           {
               c1str = " ";
           }
           else c1str = " and phi.binid = bi.BIItemID ";

           string[] cmd = new string[10];
           // The inner query filters rows and numbers them with Row_Number. The outer query joins
           // BillItemInfo and CustInfo again to add the customer FullName as ciname, then keeps
           // only the rows in the requested range.
           cmd[0] = "select PHotoID,phi.LastUpDated,phi.LastUpdatedBy,rname,pbak,paddbuser,date ,Carno,CarType,BillDate,phi.CompanyID,phItemID,Direction,CreateDate,CreateBy,rBillId,rbilltype,bi.BillType,b.FullName as ciname,binAdress,phname,flevel,pliFileName,phi.stateflag,phi.PhotographerID,pmanundcode,pBdueDate,phi.ImageType from ("
               + "SELECT PHotoID,phi.LastUpDated,phi.LastUpdatedBy,rname,pbak,paddbuser,date,Carno,CarType,BillDate,phi.CompanyID,phItemID,Direction,CreateDate,CreateBy,  rBillId, rbilltype,phi.BillId,phi.binid,bi.BillType,phihjar,ph.ImageType as phname,flevel,pliFileName,phi.stateflag,phi.PhotographerID,Row_Number()over(order by photoid desc) as rownum FROM dbo.PhotoItemInfo phi left JOIN dbo.PhotoInfo ph  ON phi.PhotoType = ph.ImageTypeCode left JOIN dbo.BillItemInfo bi ON phi.BillId = bi.BillId";
           // c1str follows the BillItemInfo join here and again in the outer query, so both joins
           // use the same rule.
           cmd[1] = c1str;
           cmd[2] = " left join  dbo.CustInfo ci on ci.CustCode = bi.BillType   where ";
           cmd[3] = wheresql;
           cmd[4] = ")phi  left JOIN dbo.BillItemInfo bi ON phi.BillId = bi.BillId";
           cmd[5] = c1str;
           cmd[6] = " left join CustInfo b on bi.BillType=b.CustCode where rownum between ";
           // page is a row offset, not a page number. With page=20 and pagesize=10 the range is
           // rownum 21 to 30.
           int by=page+1;
           cmd[7] = CommonServer.ChangeType(by);
           cmd[8] = " and ";
           by = page + pagesize;
           cmd[9] = CommonServer.ChangeType(by);
           string sql = CommonServer.Bulid(cmd);


           string[] cmd2 = new string[7];
           // Uses the same joins and filter as the list query but has no row numbers or range, so
           // its row count is the full total.
           cmd2[0] = "select PHotoID from (SELECT PHotoID,phi.BillId,phi.binid FROM dbo.PhotoItemInfo phi  LEFT JOIN dbo.PhotoInfo ph  ON phi.PhotoType = ph.ImageTypeCode left JOIN dbo.BillItemInfo bi ON phi.BillId = bi.BillId";
           cmd2[1] = c1str;
           cmd2[2] = " left join  dbo.CustInfo ci on ci.CustCode = bi.BillType where ";
           cmd2[3] = wheresql;
           cmd2[4] = ")phi  left JOIN dbo.BillItemInfo bi ON phi.BillId = bi.BillId";
           cmd2[5] = c1str;
           cmd2[6] = " left join CustInfo b on bi.BillType=b.CustCode";
           string chksql = CommonServer.Bulid(cmd2);

           // The count query runs first and fills count. The paged query runs second, and its
           // table is returned.
           DataTable pdata = CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName), chksql, "Boopdata");
           count = pdata.Rows.Count;
           return CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName),sql, "pdat");
       }
       /// <summary>
       /// Uses the same filters as GetPhotoQueryList without paging or the chk1 join rule, and
       /// returns only PHotoID and pliUrl for every match.
       /// </summary>
       public override DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, string DBName)
       {
           string wheresql = "";
           if (CommonServer.ChkIsDate(bdate) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "bi.BillDate>=", bdate);
           }
           if (CommonServer.ChkIsDate(edate) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "bi.BillDate<=", edate);
           }
           if (CommonServer.ChkIsDate(btypeid) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "ci.CustNumber=", btypeid);
           }
           if (CommonServer.ChkIsDate(etypeid) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "phi.PhotographerID=", etypeid);
           }
           if (CommonServer.ChkIsDate(imagetype) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "phi.ImageType=", imagetype);
           }

           if (wheresql == "") wheresql = "1=1";
           string sql = CommonServer.Bulid("SELECT PHotoID,pliUrl FROM dbo.PhotoItemInfo phi left JOIN dbo.PhotoInfo ph  ON phi.PhotoType = ph.ImageTypeCode left JOIN dbo.BillItemInfo bi ON phi.BillId = bi.BillId left join  dbo.CustInfo ci on ci.CustCode = bi.BillType where ", wheresql);
           return CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName), sql, "Boopdata");

       }

       public override DataTable ImageType(string DBName)
       {
           // AddStringBuild gets no values, so the SQL text is used as it is.
           string sql = CommonServer.AddStringBuild("Select num,ImageType,STOP from PhotoInfo", new object[0]);
           return CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName), sql, "Bo");
       }
       public override bool UpdateImgType(string isstop, string typeusercode, string DBName)
       {
           // The values fill {0} to {2} in the order they are passed: isstop, typeusercode, then
           // the current time.
           string sqlupdate = "update  PhotoInfo set stop ={0},usercode={1},LastUpDated = {2}";
           string sql = CommonServer.AddStringBuild(sqlupdate, isstop,typeusercode,CommonServer.DateToSqlString(CommonServer.SysGetDateTime(), "2"));
           return CommonServer.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), sql) > 0;
       }
       public override bool AddImgType(string typename, string DBName)
       {
           string siid;
           siid = Guid.NewGuid().ToString();
           // The values fill {0} to {3} in array order. ImageTypeCode is always written as N'1'.
           string tablesql= "INSERT INTO dbo.PhotoInfo ( uuid ,ImageTypeCode ,ImageType ,LastUpdatedBy ,LastUpDated) VALUES  ( {0}, N'1',{1},{2} ,{3})";
           object[] cmds = new object[4];
           cmds[0] = siid;
           cmds[1] = CommonServer.ChangeType(typename);
           cmds[2] = typename;
           cmds[3] = CommonServer.DateToSqlString(CommonServer.SysGetDateTime(), "2");
           string sql = CommonServer.AddStringBuild(tablesql, cmds);
           return CommonServer.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), sql) > 0;
       }
       /// <summary>
       /// 判断图片类型是否重名
       /// </summary>
       public override bool IsImgType(string typename, string DBName)
       {
           using (SqlConnection conn = new SqlConnection(DbHelperSQL.GetConnectionString(DBName)))
           using (SqlCommand command = new SqlCommand("select count(*) from PhotoInfo  where ImageType=@ImageType", conn))
           {
               // A null typename is sent as DBNull. Under SQL Server's default ANSI_NULLS setting,
               // ImageType = NULL matches no row, so the result is false.
               command.Parameters.Add("@ImageType", SqlDbType.NVarChar).Value = (object)typename ?? DBNull.Value;
               conn.Open();
               // count(*) returns an int, so the cast works, and any match means the name is
               // taken.
               return (int)command.ExecuteScalar() > 0;
           }
       }
       public override bool UpdataTypeName(string typename, string num, string DBName)
       {
           // The check covers every row, including the row being renamed, so renaming a type to
           // its own name returns false.
           if (IsImgType(typename, DBName))
           {
               return false;
           }
           else 
           {
               // The placeholders are out of order: typename fills {0}, num fills {1} and the
               // timestamp fills {2}.
               string tablesql = "UPDATE dbo.PhotoInfo set ImageType={0},LastUpDated={2} where num={1}";
               string sql = CommonServer.AddStringBuild(tablesql,typename,num,CommonServer.DateToSqlString(CommonServer.SysGetDateTime(),"2"));
               return CommonServer.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), sql) > 0;
           
           }
       }
       /// <summary>
       /// 删除图片出库单据
       /// </summary>
       /// <param name="BillId">单据ID</param>
       /// <param name="typeid">类型</param>
       /// <param name="DBName">数据库名称</param>
       public override bool deleteImgData(string BillId, string typeid, string DBName)
       {
           // Removes the bill's photo items whose StateFlag equals typeid.
           string tablesql = CommonServer.BulidSql("delete PhotoItemInfo where BillId={0} and StateFlag={1}",BillId,typeid);
           // This check runs before the delete executes, so it sees the rows as they were. If
           // stateflag-1 rows exist now, PhotoInfo is kept, even when typeid is "1" and the delete
           // will remove them.
           if (CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName), CommonServer.BulidSql("SELECT * FROM dbo.PhotoItemInfo WHERE Billid= {0} and stateflag={1}", BillId, "1"), "q").Rows.Count <= 0)
           {
               // The PhotoInfo delete is appended to the same statement, so both run in one
               // ExecuteNonQuery call.
               tablesql = CommonServer.SqlString_Contact(tablesql, "delete PhotoInfo where BillID ={0}  and stateflag={1}",BillId,"1");
           }
           // Returns true when the statement reports at least one affected row.
           return CommonServer.ExecuteNonQuery(DbHelperSQL.GetConnectionString(DBName), tablesql) > 0;
           
       }
       /// <summary>
       /// 根据单据Id，单据类型，获取照片信息
       /// </summary>
       /// <param name="BillId">单据Id</param>
       /// <param name="typename">单据类型</param>
       /// <param name="DBName">数据库名称</param>
       public override DataTable GetPhotosById(string BillId, string typename, string DBName)
       {
           // Rows come back in CreateDate order for one bill and one type.
           string sql = CommonServer.BulidSql("select * FROM dbo.PhotoItemInfo where Billid={0} and ImageType ={1} order by CreateDate", BillId, typename);
           return CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DBName), sql, "p");
       }
       /// <summary>
       /// 获取数据注册系统信息 with nolock
       /// </summary>
       /// <param name="virtualname">虚拟服务器名称</param>
       public override DataTable GetAllRegisterInfo(string virtualname, string DbName)
       {
           string wheresql = "";
           // When virtualname fails the check, "1=1" returns every row in the table.
           if (CommonServer.ChkIsDate(virtualname) == 0)
           {
               wheresql = CommonServer.SqlString_Contact(wheresql, "VirtualServerName=", virtualname);
           }
           else
           {
               wheresql = "1=1";
           }
           string sql = CommonServer.Bulid("select * from DataCenterManagerCenter where ",
               wheresql, " with(nolock)");
           return CommonServer.OpenSqlReturnDataTable(DbHelperSQL.GetConnectionString(DbName), sql, "pd");
       }
    }
}
