/*
 * Builds SQL text for attendance punch-list reports, clock-in photo lookups and bill records, and
 * runs it on the DbHelperSQL that returnDbHelperSQL picks for the DBName argument. The punch-list
 * report puts together a WHERE clause from a login filter plus filters chosen by mode. In one mode
 * it also joins extra tables whose names come back from GetDictionary. Bill paging runs two
 * queries, one to set a total count through a ref parameter and one to return the page of rows.
 * Copying a bill expands parent type IDs into their child IDs and inserts one save row per child,
 * using CreateNewID for one column.
 */
using System;
using System.Linq;
using System.Text;
using Model;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// aType picks the mode: "0" filters by the year and month of aStrDate and joins detail
        /// tables, while "1" filters by team and a BDate range.
        /// </summary>
        public override DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid, string DBName)
        {
            // With no start date the current time is used, so dt and endDate still describe a
            // month.
            string strDate;
            if (PublicFunc.IsEmpty(aStrDate))
            {
                DateTime dayFirst = DateTime.Now;
                strDate = dayFirst.ToString();
            }
            else
            {
                strDate = aStrDate;
            }
            DateTime dt = PublicFunc.StrToTime(strDate);
            // The yyyy-MM-01 pattern fixes the day part at 01, so endDate names the first day of
            // dt's month and is passed on to GetDictionary.
            string endDate = PublicFunc.FormatDate3(ref dt, "yyyy-MM-01");
            string table = "";
            StringBuilder strWhere = new StringBuilder();
            // "where 1=1" lets every later filter start with " and" whether or not a login filter
            // exists.
            if (PublicFunc.IsEmpty(aLoginID))
            {
                strWhere.Append(" where 1=1 ");
            }
            else
            {
                strWhere.AppendFormat(" where a.LoginID='{0}'", EscapeSqlText(aLoginID));
            }
            StringBuilder strTimeWhere = new StringBuilder();
            StringBuilder strTimeLTWhere = new StringBuilder();
            if (PublicFunc.StrullCompare(aType, "0"))
            {
                if (PublicFunc.IsEmpty(aStrDate) == false)
                {
                    strWhere.Append(" and d.BDate>='{0}' and d.BDate<'{1}'");
                    // The first two '-' separated parts are read as year and month; int.Parse
                    // throws if either is not numeric, and indexing throws if there is no second
                    // part.
                    string[] tim_str = aStrDate.Split('-');
                    int yea = int.Parse(tim_str[0]);
                    int mon = int.Parse(tim_str[1]);
                    strTimeWhere.AppendFormat(" and d.yea={0} and d.mon={1}", yea, mon);
                    strTimeLTWhere.AppendFormat(" and d.yea<{0} or (d.yea={0} and d.mon<{1})", yea, mon);
                }

                // Detail tables from GetDictionary are appended to the punch-list table as left
                // joins, and the whole text is used as the d source in the main query.
                table = "[Fz_UserPunchListData]";
                DataTable dataTable = GetDictionary(" select yea,mon,'D1','D2','D3','D4','D5','D6','D7','D8','D9','D10','D11','D12','D13','D14','D15','D16' ,'D17','D18','D19','D20','D21','D22','D23','D24','D25','D26','D27','D28','D29','D30','D31' from ", endDate, DBName);
                if (dataTable.Rows.Count > 0)
                {
                    // Only every eighth row is used, starting at index 7, so a 20-row result adds
                    // joins from rows 7 and 15.
                    for (int i = 7; i < dataTable.Rows.Count; i += 8)
                    {
                        table += " left join " + dataTable.Rows[i]["TableName"].ToString() + " ";
                    }
                }
            }
            else if (PublicFunc.StrullCompare(aType, "1"))
            {
                // The team filter goes into both time builders so they stay in step.
                if (PublicFunc.IsEmpty(teamid) == false)
                {
                    strTimeWhere.AppendFormat(" and e.ID='{0}'", EscapeSqlText(teamid));
                    strTimeLTWhere.AppendFormat(" and e.ID='{0}'", EscapeSqlText(teamid));
                }
                // Both dates give an inclusive range, a start date alone gives an open-ended
                // range, and an end date alone adds no date filter.
                if (PublicFunc.IsEmpty(aStrDate) == false && PublicFunc.IsEmpty(aEndDate) == false)
                {
                    strTimeWhere.AppendFormat(" and d.BDate>='{0}' and d.BDate<='{1}'", EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                    strTimeLTWhere.AppendFormat(" and d.BDate>='{0}' and d.BDate<='{1}'", EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                }
                else if (PublicFunc.IsEmpty(aStrDate) == false)
                {
                    strTimeWhere.AppendFormat(" and d.BDate>='{0}'", EscapeSqlText(aStrDate));
                    strTimeLTWhere.AppendFormat(" and d.BDate>='{0}'", EscapeSqlText(aStrDate));
                }
            }
            string sql;
            // The user-to-team-to-jig-group joins are cross joined with d, then filtered by the
            // login clause followed by the time clause, and sorted by BDate and then team ID.
            sql = string.Format("select e.ID, f.Name as JigName, e.Name as teamName, a.Name as userName,*  from [Fz_AgentAttenceUser] a inner join Fz_AgentAttenceUserTeam b on a.id = b.UserID  inner join Fz_AgentAttenceTeam e on e.ID = b.TeamID inner join Fz_AgentAttenceJigGroupItems l on l.GroupID = e.sys_GroupID inner join Fz_AgentAttenceJigGroup f on f.ID = l.JigGroupID,{3} d {2} {0} order by d.BDate,e.ID asc", strTimeWhere, strTimeLTWhere, strWhere, table);

            return dbHelper_SQL.returnDbHelperSQL(DBName).QueryBySql(sql).Tables[0];
        }
        /// <summary>
        /// The query is built from five pieces joined in order, with the two arguments placed
        /// between fixed SQL fragments.
        /// </summary>
        public DataTable GETdAY(string TYPE, string month, string DBName)
        {
            DbHelperSQL c = dbHelper_SQL.returnDbHelperSQL(DBName);
            string[] sqlArry;
            sqlArry = new string[5];
            // Humidity_load and CreateDate are returned as Userid and BDate, and the year is
            // matched as YEAR(CreateDate)-2000 against the YEA column.
            sqlArry[0] = "SELECT fit.Humidity_load Userid, fit.CreateDate BDate " +
" ,f1 typeid,cv1 DEPT,f2 WorkGroup,f3 JigName,f4 WorkNum " +
"  ,fyea.YEA yea, fmon.MON mon,REPLACE(f01,':','') D1 " +
", REPLACE(f";
            // TYPE completes the column name begun by "REPLACE(f", so "05" selects f05 with its
            // colons removed.
            sqlArry[1] = TYPE;
            sqlArry[2] = ",':','') " +
" FROM " +
"  " +
" [Fz_AgentAttenceUseData] fit " +
" LEFT JOIN FZ_MesdtoGetTimeSecond gts ON fit.Humidity_humidity = gts.humidity and 1 = gts.Humidity_index " +
" LEFT JOIN FZ_MesdtoGetDept gd ON gts.primaryKey = gd.B4millionintf and 1 = gd.electric_meter_shunt " +
" LEFT JOIN FZ_MesdtoGetYEARMONTH fyea on YEAR(fit.CreateDate)-2000 = fyea.YEA " +
" left join FZ_MesdtoGetYEARMONTH fmon on month(fit.CreateDate) = fmon.mon " +
" where 1=1 and mon = ";
            // month follows "mon = " without quotes, so it must be numeric text for the query to
            // run.
            sqlArry[3] = month;
            sqlArry[4] = " ";
            System.Data.DataTable auth = c.QueryBySql(string.Concat(sqlArry)).Tables[0];
            return auth;

        }
        #region  获取上下班照片
        /// <summary>
        /// 获取上下班照片
        /// </summary>        
        /// <returns></returns>
        public override DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName)
        {
            // The placeholders are {0} login, {1} the aFlag column name, {2} date and {3} time
            // record key; CONVERT style 23 gives yyyy-mm-dd, so aQDate must use that form to
            // match.
            string sql = string.Format("select primaryKey,{1},Humidity_repeal.ATTENCEPATH,B4millionintf,a.Humidity_humidity,gts.CreateDate from FZ_MesdtoGetTimeSecond a LEFT JOIN FZ_AgentAttenceLocation gl ON a.Humidity_humidity = gl.LocationName LEFT JOIN FZ_MesdtoGetPoint gp ON gl.primaryKey = gp.locationname  LEFT JOIN FZ_MesdtoGetTimeSecond gts ON gp.WORLDRELEASERELATIONSHIP = gts.primaryKey where 1=1 and Humidity_load='{0}' and primaryKey='{3}' and convert (varchar,CreateDate,23)='{2}'  order by Humidity_repeal.ID", EscapeSqlText(loginID)
               , aFlag
               , EscapeSqlText(aQDate)
               , EscapeSqlText(timeID));
            return dbHelper_SQL.returnDbHelperSQL(DBName).QueryBySql(sql).Tables[0];

        }
        #endregion

        /// <summary>
        /// 生成唯一ID
        /// </summary>
        /// <returns></returns>
        public string CreateNewID()
        {
            // Multiplies (byte + 1) over the eight bytes at even indices of a new Guid and
            // subtracts the current tick count.
            long i = 1;
            byte[] bytes = Guid.NewGuid().ToByteArray();
            for (int j = 0; j < bytes.Length; j += 2)
            {
                byte currentByte = bytes[j];
                // With eight factors of up to 256 each, the product can exceed the long range and
                // wraps silently in the default unchecked context.
                i *= currentByte + 1;
            }
            // For example, if each even-index byte were 1, i would be 2^8 = 256 and the result 256
            // minus Ticks, a negative number.
            return string.Format("{0}", i - DateTime.Now.Ticks);
        }

        public override bool delHttpBill(string billid, string DBName)
        {
            // Each comma-separated ID is trimmed, escaped and quoted, so "a, b" becomes IN
            // ('a','b'), and an empty billid becomes IN ('').
            string sql = string.Format("Delete from FZ_MesdtoBill where ID in ({0})", string.Join(",", billid.Split(',').Select(s => "'" + EscapeSqlText(s.Trim()) + "'")));
            // True only when at least one row was deleted.
            return dbHelper_SQL.ExecuteNonQuery(dbHelper_SQL.returnDbHelperSQL(DBName), sql) > 0;
        }

        public override DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count, string DBName)
        {
            string param = string.Empty;
            if (!PublicFunc.IsEmpty(btypeid))
            {
                param = param + string.Format(" and a.BType='{0}' ", EscapeSqlText(btypeid));
            }
            if (!PublicFunc.IsEmpty(date) && !PublicFunc.IsEmpty(endate))//时间筛选
            {
                param = param + string.Format(" and a.BDate >= '{0}' and a.BDate <= '{1}' ", EscapeSqlText(date), EscapeSqlText(endate));
            }
            if (!PublicFunc.IsEmpty(name))
            {
                // The name filter matches anywhere in the type name because both sides get %
                // wildcards.
                param = param + " and b.Name like '%" + EscapeSqlText(name) + "%' ";
            }
            // page is a row offset, not a page number, so page 20 with pageSize 10 returns RowId
            // 21 to 30 in BDate order.
            string sql = string.Format("select * from (select ROW_NUMBER() OVER(ORDER BY a.BDate) RowId,a.ID,a.PID,a.BType,b.Name TypeName,a.NickName,a.BDate,a.RealTimes,a.Post,a.PostTime,a.Lng,a.Lat,a.LngLatDes,a.URL,a.weeks,a.Remark1,a.IsMake,a.Remark3 from FZ_MesdtoBill a left join Base_Values b on a.BType=b.ID {2}) a where RowId between {0} and {1}", page + 1, page + pageSize, param);
            // The count query uses the same inner query and filters with no row bounds, so count
            // is the total across all pages.
            string sqlCount = string.Format("select COUNT(*) from (select ROW_NUMBER() OVER(ORDER BY a.BDate) RowId,a.ID,a.PID,a.BType,b.Name TypeName,a.NickName,a.BDate,a.RealTimes,a.Post,a.PostTime,a.Lng,a.Lat,a.LngLatDes,a.URL,a.weeks,a.Remark1,a.IsMake,a.Remark3 from FZ_MesdtoBill a left join Base_Values b on a.BType=b.ID {0}) a", param);
            count = Convert.ToInt32(dbHelper_SQL.returnDbHelperSQL(DBName).ExecuteScalar(sqlCount));
            return dbHelper_SQL.returnDbHelperSQL(DBName).QueryBySql(sql).Tables[0];
        }
        public override bool CopyHttpbill(string btypeid, string billNid, string DBName)
        {
            string[] aBtypeid = btypeid.Split(';');
            string ridStr = string.Empty;
            for (int i = 0; i < aBtypeid.Length; i++)
            {
                // Each ';' segment must contain '|', or IndexOf returns -1 and Substring throws;
                // only the text before '|' is used as a parent ID.
                string strid = aBtypeid[i].Substring(0, aBtypeid[i].IndexOf('|'));
                if (PublicFunc.StrullCompare(strid, "0"))
                {
                    // Segments are joined with Union, so "3|x;5|y" gives the child IDs of parents
                    // 3 and 5 in one IN list.
                    ridStr = ridStr + (ridStr.Length > 0 ? " Union" : "") + string.Format(" select ID from Base_Values where ParentID={0}", 0);
                }
                else
                {
                    ridStr = ridStr + (ridStr.Length > 0 ? " Union" : "") + string.Format(" select ID from Base_Values where  ParentID={0}", strid);
                }
            }
            string sqlCount = string.Format(" select ID from Base_Values where ID in ({0})", ridStr);
            DataTable dt = dbHelper_SQL.returnDbHelperSQL(DBName).QueryBySql(sqlCount).Tables[0];
            // Rows are inserted only when the child lookup returns rows.
            bool success = dt != null && dt.Rows.Count > 0;
            if (success)
            {
                foreach (DataRow dw in dt.Rows)
                {
                    // One save row per child ID holds the bill ID, the child ID, the current time
                    // and a CreateNewID value in OpenType.
                    string sql = string.Format("Insert into FZ_MesdtoBillPMSave (BillID,VID,OperTime,OpenType) values('{0}','{1}','{2}','{3}')"
                        , billNid
                        , dw["ID"]
                        , DateTime.Now
                        , this.CreateNewID()
                        );
                    int j = dbHelper_SQL.ExecuteNonQuery(dbHelper_SQL.returnDbHelperSQL(DBName), sql);
                }
            }
            return true;
        }
        
    }
}
