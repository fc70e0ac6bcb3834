/*
 * Reads and maintains photo-upload and image-type records in SQL Server. Each method builds SQL as
 * text and runs it through SeasonalMedicine.DataBase.RecentlyName.Instance, with the connection
 * for each call chosen by BaseHelp.getddcodeDB(DBName). Caller strings placed inside quoted SQL
 * literals first go through EscapeSqlValue. GetPhotoQueryUrl and GetPhotoQueryList build the same
 * optional filters: the first returns every match in a fixed user and type ranking, and the second
 * stores a total count in its ref argument before fetching one window of rows ordered by creation
 * time. The image-type methods list, add, rename and soft-delete PPM_IMAGETYPE rows, and renaming
 * is gated on IsImgType.
 */
using System;

using System.Data;
using System.Data.SqlClient;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 跟进验假查询标识
        /// </summary>
        /// <param name="weeks">验假类型</param>
        /// <param name="DBName">库名</param>
        /// <returns>标识</returns>
        public override string ifdatecount(string weeks, string DBName)
        {
            // Stays empty when the query yields no rows, so callers get "" rather than a
            // quote-prefixed value.
            string Result = "";

            // The server computes the weekday number of the date text in weeks; that number
            // depends on the server's DATEFIRST setting, and text that does not convert to a date
            // makes the query fail.
            string cmdText = string.Format("SELECT DatePart(weekday,\'{0}\') AS WeekDay", EscapeSqlValue(weeks));

            DataTable dtioc = SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

            if (dtioc.Rows.Count > 0)
            {
                for (int i = 0; i < dtioc.Rows.Count; i = i + 1)
                {
                    // Each pass overwrites Result, so only the last row's value survives; this
                    // SELECT returns a single row, so that value is the DatePart result.
                    Result = ",'" + Convert.ToString(dtioc.Rows[i]["WeekDay"]);
                }

                // Drops the leading comma: for weekday 3 the string goes from ",'3" to "'3", so
                // the result keeps an opening quote before the number.
                Result = Result.Substring(1);
            }

            return Result;
        }
        /// <summary>
        /// 查询角班标识
        /// </summary>
        /// <param name="weeks">角班类型</param>
        /// <param name="DBName">库名</param>
        /// <returns>true：角 false：角班</returns>
        public override bool ifdatejiaban(string weeks, string DBName)
        {
            // Also stays false when no row comes back.
            bool Result = false;

            string cmdText = string.Format("SELECT DatePart(weekday,\'{0}\') AS WeekDay", EscapeSqlValue(weeks));

            DataTable dtioc = SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

            if (dtioc.Rows.Count > 0)
            {
                // Compares the DatePart value as text with "6", the same weekday number the photo
                // queries treat specially when choosing a class.
                if (Convert.ToString(dtioc.Rows[0]["WeekDay"]).Equals("6"))
                {
                    Result = true;
                }
                else
                {
                    Result = false;

                }
            }

            return Result;
        }
        /// <summary>
        /// Returns every USD_USERINFO row as Code/Name pairs sorted by user name; there is no
        /// filter, so the whole table is read.
        /// </summary>
        public override DataTable GetUserDataTable(string DBName)
        {
            string cmdText = @"SELECT u.usercode AS Code, u.username AS Name
                                        FROM [YDQPYY].[dbo].[USD_USERINFO] u
                                        ORDER BY u.username";

            System.Data.DataTable DaU = SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

            return DaU;
        }
        /// <summary>
        /// 图片的url标识
        /// </summary>
        /// <param name="bdate">开始时间</param>
        /// <param name="edate">结束时间</param>
        /// <param name="etypeid">员工类型</param>
        /// <param name="btypeid">班次</param>
        /// <param name="imagetype">图片类型</param>
        /// <param name="chk1">是否签字</param>
        /// <param name="DBName">量化系统名称</param>
        /// <returns>datatable</returns>
        public override DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, string DBName)
        {
            // temp collects " and ..." fragments that follow WHERE 1=1, so any subset of filters
            // can be added without tracking which clause comes first.
            string temp = "";
            string userchk = "";

            // Each filter is skipped when its string is empty; a null argument throws here because
            // Length is read directly.
            if (bdate.Length > 0)
            {
                // The lower bound is exclusive and the upper bound is inclusive, so consecutive
                // ranges that share an endpoint do not count a row twice.
                temp = temp + " and a.createtime> \'" + EscapeSqlValue(bdate) + "\'";
            }

            if (edate.Length > 0)
            {
                temp = temp + "  and a.createtime<=   \'" + EscapeSqlValue(edate) + "\'";
            }
            if (btypeid.Length > 0)
            {
                // Rows created on weekday 6 are compared as class id '15'; on other days the
                // scheduled ClassType id is used. This matches the BClass column, which shows the
                // CLASCHOUR jiaban value on that weekday and the class name otherwise.
                temp = temp + "   and case when DATEPART(w,a.createtime) =6 then '15' else tc.classid end  =  " + "\'" + EscapeSqlValue(btypeid) + "\'";
            }
            if (etypeid.Length > 0)
            {
                // Filters on the uploader's user type from USD_USERINFO, while the UType output
                // column comes from the schedule's employee type.
                temp = temp + "  and u.usertypecode=  " + "\'" + EscapeSqlValue(etypeid) + "\'";
            }

            if (imagetype.Length > 0)
            {
                temp = temp + "  and a.imagetype = " + "\'" + EscapeSqlValue(imagetype) + "\'";
            }


            // Only the exact lowercase string "true" turns the check on; "True" or "1" leave it
            // off.
            if (chk1.Equals("true"))
            {
                // Keeps only uploads that have a non-empty image URL.
                userchk = " and (a.imageurl<>'' AND a.imageurl IS NOT NULL)";
            }
            else userchk = " ";

            // Every join is a left join, so uploads with no schedule, class or user record still
            // appear with null columns, unless a filter on those columns removes them.
            string cmdText = string.Format(@"SELECT case when DATEPART(w,a.createtime) =6 then tjb.jiaban else tc.classname end as [BClass],a.createtime as [ctime],es.shiftsName as [shifter],a.imageurl as [url],a.date_time as [datetime],a.id as userid,a.imagetype as imgType,e.etName as UType,u.username as username,u.usercode as usercode
                                                           FROM [YDQPYY].[dbo].[PPM_OA_PHOTOUPLOAD]  a 
                                                           left join [QPTS].[dbo].[EmployeeSchedulingDBNew] es on a.workingShiftId =es.Id
                                                             left join [YDQPYY].[dbo].[ClassType] tc on es.classId = tc.classid
                                                           left join [YDQPYY].[dbo].[CLASCHOUR] tjb on tjb.jiabanid = es.jiaBanId 
                                                            left join [YDQPYY].[dbo].endtype e on e.etID = es.employeeTypeId
                                                            left join [YDQPYY].[dbo].[USD_USERINFO] u on a.createperson = u.usercode
                                                         WHERE 1=1 {0}", temp + userchk);

            // Sorts first by a fixed ranking of user codes. Codes that are not listed get 11,
            // which places them between '014' (10) and '001' (12). Rows are then sorted by a
            // ranking of UType values, with unlisted values last at 14.
            string SqlWhere = string.Format(@"SELECT U.* FROM ({0})U ORDER BY CASE usercode WHEN '007' THEN 1 WHEN '011' THEN 2 WHEN '002' THEN 3 WHEN '012' THEN 4 WHEN '005' THEN 5 WHEN '004' THEN 6 WHEN '006' THEN 7 WHEN '008' THEN 8 WHEN '013' THEN 9 WHEN '014' THEN 10 WHEN '001' THEN 12 WHEN '909' THEN 13 WHEN '909999' THEN 14  ELSE 11 END,CASE [UType] WHEN '23' THEN 1 WHEN '1' THEN 2 WHEN '18' THEN 3 WHEN '8' THEN 4 WHEN '2' THEN 5 WHEN '1' THEN 6 WHEN '16' THEN 6 WHEN '4' THEN 7 WHEN '12' THEN 8 WHEN '15' THEN 9 WHEN '9' THEN 10 WHEN '26' THEN 11 WHEN '2' THEN 12 WHEN '3' THEN 13 ELSE 14 END
                                                             ", cmdText);

            // Returns all matching rows with no limit on their number.
            return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), SqlWhere, "");
        }
        /// <summary>
        /// 获取图片的集合
        /// </summary>
        /// <param name="bdate">开始时间</param>
        /// <param name="edate">结束时间</param>
        /// <param name="etypeid">员工类型</param>
        /// <param name="btypeid">班次</param>
        /// <param name="imagetype">图片类型</param>
        /// <param name="chk1">是否签字</param>
        /// <param name="pagesize">页数数量</param>
        /// <param name="page">当前页</param>
        /// <param name="count">数量</param>
        /// <param name="DBName">量化系统名称</param>
        /// <returns>datatable5</returns>
        public override DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, int pagesize, int page, ref int count, string DBName)
        {
            // Uses the same filters as GetPhotoQueryUrl; the count query and the page query both
            // embed these strings, so they must stay identical or the count and the page will
            // disagree.
            string temp = "";

            string userchk = "";

            if (bdate.Length > 0)
            {
                temp = temp + " and a.createtime> \'" + EscapeSqlValue(bdate) + "\'";
            }

            if (edate.Length > 0)
            {
                temp = temp + "  and a.createtime<=   \'" + EscapeSqlValue(edate) + "\'";
            }
            if (btypeid.Length > 0)
            {
                temp = temp + "   and case when DATEPART(w,a.createtime) =6 then '15' else tc.classid end  =  " + "\'" + EscapeSqlValue(btypeid) + "\'";
            }
            if (etypeid.Length > 0)
            {
                temp = temp + "  and u.usertypecode=  " + "\'" + EscapeSqlValue(etypeid) + "\'";
            }

            if (imagetype.Length > 0)
            {
                temp = temp + "  and a.imagetype = " + "\'" + EscapeSqlValue(imagetype) + "\'";
            }

            if (chk1.Equals("true"))
            {
                userchk = " and (a.imageurl<>'' AND a.imageurl IS NOT NULL)";
            }
            else userchk = " ";

            // Counts the filtered rows over the same joins as the page query, so count covers the
            // whole result and not only the returned window.
            string cmdText = @"SELECT count(1)
                                                          FROM [YDQPYY].[dbo].[PPM_OA_PHOTOUPLOAD]  a 
                                                           left join [QPTS].[dbo].[EmployeeSchedulingDBNew] es on a.workingShiftId  = es.Id
                                                               left join [YDQPYY].[dbo].[ClassType] tc on es.classId = tc.classid
                                                               left join [YDQPYY].[dbo].[CLASCHOUR] tjb on tjb.jiabanid = es.jiaBanId 
                                                                    left join [YDQPYY].[dbo].[EndType] e on e.etID = es.employeeTypeId
                                                                left join [YDQPYY].[dbo].[USD_USERINFO] u on a.createperson =  u.usercode
                                                         WHERE 1=1 " + temp + userchk + "";

            // The paged SQL is assembled from ten pieces joined by string.Concat; the pieces after
            // the CTE's WHERE 1=1 put the filters inside the CTE, so rows are numbered only after
            // filtering.
            string[] cmd1 = new string[10];
            cmd1[0] = @"WITH CTE_PageDemo AS
                                            (
                                            SELECT case when DATEPART(w,a.createtime) =6 then tjb.jiaban else tc.classname end as [BClass],a.createtime as [ctime],es.shiftsName as [shifter],a.imageurl as [url],a.date_time as [datetime],a.id as userid,a.imagetype as imgType,e.etName as UType,u.username as username,u.usercode as usercode
                                                   ,ROW_NUMBER() OVER(ORDER BY a.createtime) Num
                                                          FROM [YDQPYY].[dbo].[PPM_OA_PHOTOUPLOAD]  a 
                                                           left join [QPTS].[dbo].[EmployeeSchedulingDBNew] es on a.workingShiftId  = es.Id
                                                               left join [YDQPYY].[dbo].[ClassType] tc on es.classId = tc.classid
                                                               left join [YDQPYY].[dbo].[CLASCHOUR] tjb on tjb.jiabanid = es.jiaBanId 
                                                                    left join [YDQPYY].[dbo].[EndType] e on e.etID = es.employeeTypeId
                                                                left join [YDQPYY].[dbo].[USD_USERINFO] u on a.createperson =  u.usercode
                                                         WHERE 1=1 ";

            // userchk appears at both index 1 and index 5; ANDing the same condition twice does
            // not change which rows match.
            cmd1[1] = userchk;

            // Spacer pieces keep neighbouring fragments from running together.
            cmd1[2] = " ";

            cmd1[3] = temp;

            cmd1[4] = " ";

            cmd1[5] = userchk;

            // Closes the CTE, whose rows are numbered from 1 in createtime order; the outer SELECT
            // keeps one numbered range.
            cmd1[6] = @"
                                            )
                                            SELECT * FROM CTE_PageDemo WHERE Num BETWEEN ";

            // page is used as a count of rows to skip, not as a page index: page 20 with pagesize
            // 10 gives Num BETWEEN 21 AND 30, and page 0 starts at row 1.
            int gg = page + 1;
            cmd1[7] = gg.ToString();

            cmd1[8] = " AND ";

            // BETWEEN includes both ends, so up to pagesize rows come back; pagesize 0 gives
            // BETWEEN page+1 AND page, which is empty.
            cmd1[9] = (page + pagesize).ToString();

            string Sql = string.Concat(cmd1);

            // Runs the count first; count(1) always returns one row, so Rows[0][0] exists and is 0
            // when nothing matches.
            DataTable Dt = SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

            // This is the value inside the count query's single count(1) column.
            count = Convert.ToInt32(Dt.Rows[0][0]);

            // The page query is a separate call, so rows inserted between the two calls can leave
            // count and page slightly out of step.
            return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), Sql, "");
        }

        #region 图片类型维护
        /// <summary>
        /// 得到图片类型
        /// </summary>
        /// <param name="DBName">库名</param>
        public override DataTable ImageType(string DBName)
        {
            // isDelete 0 marks live types; the 0 is formatted into the SQL text and is not taken
            // from the caller.
            string cmdText = string.Format(@"SELECT A.[ID] AS [Code]
                                                  ,A.[TypeName] AS [Name]
                                              FROM [YDQPYY].[dbo].[PPM_IMAGETYPE] A
                                              WHERE A.[isDelete]= {0}", 0);


            return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

        }
        /// <summary>
        /// 更新图片类型
        /// </summary>
        /// <param name="isstop">是否删除</param>
        /// <param name="typeusercode">编码</param>
        /// <param name="DBName">库名</param>
        public override bool UpdateImgType(string isstop, string typeusercode, string DBName)
        {

            // isstop is written into isDelete as given, so "0" brings a type back into ImageType's
            // list. updatetime is DateTime.Now.ToString(), whose format follows the current
            // culture and must be one the server can convert.
            string cmdText = string.Format(@"update [YDQPYY].[dbo].[PPM_IMAGETYPE] set isDelete = '{0}',updatetime = '{1}' where id = '{2}'", EscapeSqlValue(isstop), DateTime.Now.ToString(), EscapeSqlValue(typeusercode));

            // Returns true when ExecIntInfo returns a positive number, so an id that matches no
            // row gives false.
            return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecIntInfo(BaseHelp.getddcodeDB(DBName), cmdText, "") > 0 ? true : false;


        }
        /// <summary>
        /// 添加图片类型
        /// </summary>
        public override bool AddImgType(string typename, String DBName)
        {
            string Sqlx = @"INSERT INTO [YDQPYY].[dbo].[PPM_IMAGETYPE]([ID]
                                                                    ,[TypeName]
                                                                    ,[isDelete]
                                                                    ,[createTime])
                                                              VALUES('{0}','{1}',0,'{2}')";

            // The new ID is a fresh Guid formatted into the quoted ID literal. No name check is
            // made here; IsImgType answers that separately.
            System.Guid typeusercode = System.Guid.NewGuid();
            // createTime uses the same culture-dependent DateTime.Now.ToString() text as the
            // update methods.
            string SqlWhere = string.Format(Sqlx, typeusercode, EscapeSqlValue(typename), DateTime.Now.ToString());
            return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecIntInfo(BaseHelp.getddcodeDB(DBName), SqlWhere, "") > 0 ? true : false;
        }
        /// <summary>
        /// 图片类型判断
        /// </summary>>
        /// <param name="typename">查询名</param>
        /// <param name="DBName">库名</param>
        /// <returns>标识</returns>
        public override bool IsImgType(string typename, String DBName)
        {
            // Matches the name as the column's collation compares it, across all rows, including
            // those marked deleted.
            string cmdText = string.Format(@"SELECT [ID] FROM [YDQPYY].[dbo].[PPM_IMAGETYPE]  where  [TypeName] = '{0}'", EscapeSqlValue(typename));

            DataTable Dt = SeasonalMedicine.DataBase.RecentlyName.Instance.ExecSELInfo(BaseHelp.getddcodeDB(DBName), cmdText, "");

            // Any matching row, deleted or not, makes the name count as taken.
            return Convert.ToInt32(Dt.Rows.Count) > 0 ? true : false;

        }
        /// <summary>
        /// 更新名字
        /// </summary>
        /// <param name="typename">姓名</param>
        /// <param name="num">编号</param>
        /// <param name="DBName">库名</param>
        /// <returns>标识</returns>
        public override bool UpdataTypeName(string typename, string num, string DBName)
        {
            // The check covers every row, including the one being renamed, so renaming a type to
            // its current name returns false without updating anything.
            if (IsImgType(typename, DBName))//如果此姓名已存在返回真
            {
                return false;
            }
            else
            {
                // num selects the row by id, and updatetime is refreshed together with the name.
                string cmdText = string.Format(@"update [YDQPYY].[dbo].[PPM_IMAGETYPE] set TypeName = '{0}',updatetime = '{1}' where id = '{2}'", EscapeSqlValue(typename), DateTime.Now.ToString(), EscapeSqlValue(num));
                return SeasonalMedicine.DataBase.RecentlyName.Instance.ExecIntInfo(BaseHelp.getddcodeDB(DBName), cmdText, "") > 0 ? true : false;

            }

        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a single-quoted SQL literal, turning
        /// a'b into a''b; null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
