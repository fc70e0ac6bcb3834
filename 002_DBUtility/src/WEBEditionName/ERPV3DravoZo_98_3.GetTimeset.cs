/*
 * Reads and writes one database edition's settings: the scan base end time, the auto check-in
 * person list, pay-scan images by type, and the user and front-desk configuration tables. Each
 * method builds a SQL text, doubling quotes in most caller values through EscapeQuotes, and passes
 * it with DBName to S, returning what S gives back. GetUserConfigurationByHtml instead sends a
 * SqlParameter through DbHelperSQL. The methods share no fields, so they can be called in any
 * order. The where and weeks arguments are added as ready SQL fragments without escaping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.WEBEditionName
{
  internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
  {
    /// <summary>
    /// Returns every row of backproductionbase2, not only the scanBaseEndTime entry that
    /// UpdateTimeset writes.
    /// </summary>
    public override DataTable GetTimeset(string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select * from backproductionbase2");
      return S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
    }

    /// <summary>
    /// Overwrites only the value of the row coded scanBaseEndTime. If that row does not exist,
    /// nothing is inserted.
    /// </summary>
    public override int UpdateTimeset(string tine, string DBName)
    {
      StringBuilder strSql = new StringBuilder().Append("update backproductionbase2 set backproductionbase2_Value='" + EscapeQuotes(tine) + "' where backproductionbase2_Code='scanBaseEndTime'");
      return S.ExecuteSql(DBName, CommandType.Text, strSql.ToString());
    }

    public override int DeleteAutoCheckInPerson(string LoginID, string Num, string DBName)
    {
      // The statement text comes from stored literal strings placed around LoginID and Num. A
      // closing quote is appended after Num, so the fragment before Num must leave a quote open.
      StringBuilder strSql = new StringBuilder().Append(Lookups.LiteralStrings.GetString(459019) + EscapeQuotes(LoginID) + Lookups.LiteralStrings.GetString(459120) + EscapeQuotes(Num) + "'");
      return S.ExecuteSql(DBName, CommandType.Text, strSql.ToString());
    }

    public override int UpdateAutoCheckInPerson(string Operation, string[] LoginID, string[] LoginName, string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      // Add builds one insert per LoginID entry, each with Action 0, joined back to back into a
      // single command text. LoginName must have at least as many entries as LoginID, or indexing
      // throws IndexOutOfRangeException.
      if (Operation == "Add")
      {
        int index = 0;
        while (index < LoginID.Length)
        {
          strSql.Append("insert into Erp_setScanAutoCheckInPerson(scanAutoResult_UserList_LoginID," + "scanAutoResult_UserList_LoginName,scanAutoResult_UserList_Action)values('" + EscapeQuotes(LoginID[index]) + "','" + EscapeQuotes(LoginName[index]) + "',0)");
          index += 1;
        }
      }
      if (Operation == "Del")
      {
        strSql.Append("");
      }
      return S.ExecuteSql(DBName, CommandType.Text, strSql.ToString());
    }

    /// <summary>
    /// Sends one UPDATE of Hr_HRStatistics (H) joined to a derived table D. D groups each
    /// employee's attendance records for the card date that equals begindate in style 23
    /// (yyyy-mm-dd), keeping only records with attState 1 and a remark other than '2'. Because D
    /// holds only begindate records, an enddate that differs from it matches no rows. Both dates
    /// must be in yyyy-mm-dd form to compare equal.
    /// </summary>
    public override int updatedata(string begindate, string enddate, string weeks, string DBName)
    {
      // Shift hours take the largest work hour of the day. Clock-in takes the earliest clock-in
      // hour. Tardy time takes that hour after adding the record's overtime minutes. Leave-early
      // takes the latest clock-out hour. Late exemption turns H's Erp_OverTime text into minutes
      // past midnight, for example '00:30' gives 1800 seconds / 60 = 30. When Stud_LeaveDate is
      // later than now, the join compares Stud_Num with '99999999' instead of H_EmCode. The weeks
      // text follows "and case when" and is completed by a stored literal string, so it must be a
      // condition fragment.
      StringBuilder strSql = new StringBuilder().Append("update H SET H_WorkingShift = d.WorkHours,"
        + "H_ClockInHour = StartTime,"
        + "H_TardyTime = StartTime1,"
        + "H_LeaveEarlyTime = EndTime,"
        + "H_LateExemption = DateDiff(S,'2017-01-01'"
        + ",  convert(nvarchar(10),'2017-01-01',120) + ' ' + cast(h.[Erp_OverTime] as nvarchar(5)) ) / 60,"
        + "H_EarlyExemption = DateDiff(S,'2017-01-02'"
        + ",  convert(nvarchar(10),'2017-01-02',120) + ' ' + cast(0 as nvarchar(5)) ) / 60"
        + " FROM AuxiliaryDepartment E"
        + " inner join Hr_HRStatistics H on E.ADept_Code=H.H_DeptCode"
        + " join Base_Student s on " + "case when s.Stud_LeaveDate>getdate() then '99999999' else H.H_EmCode end=s.Stud_Num"
        + " ,(SELECT Hs_EmCode"
        + ",Hs_FingerCode"
        + ",Hs_CardDate"
        + ",Hs_Year"
        + ",Hs_Month"
        + ",Hs_Day"
        + ",max(isnull(Hs_WorkHour,0)) WorkHours"
        + ",min(case when Hs_Week=0 then 99 else 0 end) SunHoliday"
        + ",min(case when Hs_Week=6 then 99 else 0 end) SatHoliday"
        + ",min(case isnull(A.Erp_Code,'1') when '1' then 99 else 0 end) W1"
        + ",min(case isnull(B.Erp_Code,'1') when '1' then 99 else 0 end) W2"
        + ",min(case isnull(C.Erp_Code,'1') when '1' then 99 else 0 end) W3"
        + ",min(case isnull(D.Erp_Code,'1') when '1' then 99 else 0 end) W4"
        + ",min(case isnull(E.Erp_Code,'1') when '1' then 99 else 0 end) W5"
        + ",min(case isnull(F.Erp_Code,'1') when '1' then 99 else 0 end) W6"
        + ",min(datepart(hh,Hs_ClockIn)) StartTime"
        + ",min(datepart(hh,dateadd(minute,isnull(a.Erp_OverTime,0)"
        + ",Hs_ClockIn))) StartTime1"
        + ",max(datepart(hh,Hs_ClockOut)) EndTime"
        + " FROM tzkq_system.DBO.Att_OriginalRecordHistory A WITH(NOLOCK)"
        + " LEFT JOIN tzkq_system.dbo.att_calendar c on a.hs_CardDate=c.at_date" + " and (c.at_game=dbo.GetEmployeeGame(hs_employeeid,a.hs_CardDate) or c.at_game='DEPA')"
        + " left join ERP_holiday b on a.hs_cardDate=b.erp_date_year"
        + " left join ERP_holidayevent in_a on in_a.ERP_key=b.erp_key " + "and datepart(HH,hs_ClockIn) between in_a.ERP_Try and in_a.ERP_End"
        + " left join ERP_OverTime OT on OT.ERP_Key=b.Erp_key"
        + " left join erp_settype F on datepart(WEEKDAY,Hs_CardDate)=F.Erp_setMn and f.Erp_setState='星期' " + "and f.Erp_Code='6615D0D3-DC1B-4F76-ABDD-0004BC345594'"
        + " left join erp_settype A on datepart(WEEKDAY,Hs_CardDate)=A.Erp_setMn and A.Erp_setState='星期' " + "and A.Erp_Code='2C20B316-BBF0-4B0A-9ABF-CCC58B4AFD66'"
        + " left join erp_settype B on datepart(WEEKDAY,Hs_CardDate)=B.Erp_setMn and B.Erp_setState='星期' " + "and B.Erp_Code='D84AF167-D14E-4F7E-BDF9-B02EBC87908E'"
        + " left join erp_settype C on datepart(WEEKDAY,Hs_CardDate)=C.Erp_setMn and C.Erp_setState='星期' " + "and C.Erp_Code='875E6DF7-F788-4F1B-B4C3-FC356C7B7FB3'"
        + " left join erp_settype D on datepart(WEEKDAY,Hs_CardDate)=D.Erp_setMn and D.Erp_setState='星期' " + "and D.Erp_Code='C86F18B0-0FFD-4DAB-9EF2-180A9FB81AAA'"
        + " left join erp_settype E on datepart(WEEKDAY,Hs_CardDate)=E.Erp_setMn and E.Erp_setState='星期' " + "and E.Erp_Code='628EE047-5158-41BE-98E5-99D8B75C09EE'"
        + " WHERE 1=1"
        + " and CONVERT(varchar(100), hs_CardDate, 23)='" + EscapeQuotes(begindate) + "'"
        + " and hs_attState=1 and hs_remark<>'2'"
        + " Group By Hs_EmCode,Hs_FingerCode,Hs_CardDate,Hs_Year,Hs_Month,Hs_Day) D"
        + " Where " + "CASE WHEN H.H_EmCode=D.Hs_EmCode or H.H_EmCode=D.Hs_FingerCode THEN 1"
        + " ELSE(CASE substring(H.H_EmCode,len(H.H_EmCode),1) WHEN '+' THEN 1"
        + " else(CASE substring(D.Hs_EmCode,len(D.Hs_EmCode),1) when '+' then 2 else 0 END) END)"
        + " END=0 AND CONVERT(varchar(100), D.Hs_CardDate, 23)='" + EscapeQuotes(enddate) + "' " + "and case when " + weeks
        + Lookups.LiteralStrings.GetString(7386));
      return S.ExecuteSql(DBName, CommandType.Text, strSql.ToString());
    }

    /// <summary>
    /// A count query always returns exactly one row, so Rows[0][0] exists even when nothing
    /// matches. A result of 0 means absent, and above 1 means duplicates.
    /// </summary>
    public override int isrecord(string LoginID, string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select count(scanAutoResult_UserList_LoginID) from Erp_setScanAutoCheckInPerson " + "where scanAutoResult_UserList_LoginID='" + EscapeQuotes(LoginID) + "'");
      return Convert.ToInt32(S.GetDataTable(DBName, CommandType.Text, strSql.ToString()).Rows[0][0]);
    }

    public override System.Data.DataTable GetNewAutoCheckInPersonList(
      int page,
      int pagesize,
      ref int count,
      string where,
      string DBName)
    {
      // The where text is appended after "1=1 ", so it must be empty or start with a connective
      // such as "AND". count receives the total matched by that filter.
      string strSql = new StringBuilder().Append("SELECT count(scanAutoResult_UserList_LoginID) from Erp_setScanAutoCheckInPerson where 1=1 " + where).ToString();
      count = Convert.ToInt32(S.GetSingle(DBName, CommandType.Text, strSql));
      StringBuilder strSql1 = new StringBuilder();
      // page is a zero-based row offset, not a page index: page 20 with pagesize 10 selects
      // RowNumber 21 through 30. A dept column with '' in place of null is returned ahead of the
      // full row.
      strSql1.Append(string.Format("SELECT * from (SELECT ROW_NUMBER() OVER ( ORDER BY scanAutoResult_UserList_ID ASC ) AS RowNumber" + ",isnull(scanAutoResult_UserList_dept,'')scanAutoResult_UserList_dept,* " + "FROM Erp_setScanAutoCheckInPerson) AS t WHERE 1=1 {0} AND RowNumber BETWEEN {1} AND {2}" + "order by scanAutoResult_UserList_ID", where, page + 1, page + pagesize));
      return S.GetDataTable(DBName, CommandType.Text, strSql1.ToString());
    }

    public override System.Data.DataTable GetUserList(string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      // Only the userEnrollNumber column is returned.
      strSql.Append("select userEnrollNumber from V4_USERS");
      return S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
    }

    public override int DelAliOrWeChat(string typename, string DBName)
    {
      // Removes every Base_UserPayScan row of the given type.
      StringBuilder strSql = new StringBuilder().Append("delete from Base_UserPayScan where Erp_Type='" + EscapeQuotes(typename) + "'");
      return S.ExecuteSql(DBName, CommandType.Text, strSql.ToString());
    }

    public override string GetPayImageSrc(string type, string DBName)
    {
      StringBuilder strSql = new StringBuilder().Append("select top 1 Erp_UserImageSrc from Base_UserPayScan where Erp_Type='" + EscapeQuotes(type) + "'");
      DataTable dt = S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
      // Returns an empty string when no row matches, and also when the column holds a database
      // null, since DBNull.ToString() is empty. With several rows of one type, top 1 without an
      // order picks any of them.
      return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
    }

    public override int UpdateAliOrWeChat(string type, byte[] imagebyte, string src, string DBName)
    {
      // imagebyte is handed over with the text for the @img placeholder. The statement only
      // updates, so a type with no existing row stores nothing.
      StringBuilder strSql = new StringBuilder().Append("update Base_UserPayScan set Erp_UserImageSrc='" + EscapeQuotes(src) + "',Erp_UserImage=@img,Erp_upTime=getdate() where Erp_Type='" + EscapeQuotes(type) + "'");
      return S.ExecuteSqlByImg(DBName, CommandType.Text, strSql.ToString(), imagebyte);
    }

    public override System.Data.DataTable GetUserConfiguration(string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select * from Base_UserConfiguration");
      return S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
    }

    public override System.Data.DataTable GetUserConfigurationByHtml(
      string DBName,
      string ConfigurationName)
    {
      StringBuilder strSql = new StringBuilder();
      // Only rows flagged Erp_RowExists=1 are returned. Tables[0] is the one result set of this
      // single select.
      strSql.Append("select * from Base_UserConfiguration Where Erp_ConfigurationName=@ConfigurationName AND Erp_RowExists=1");
      return DbHelperSQL.Query(DBName, strSql.ToString(), new SqlParameter("@ConfigurationName", ConfigurationName)).Tables[0];
    }

    public override System.Data.DataTable GetAlertUserConfiguration(string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      // Rows come back sorted by Erp_Sort.
      strSql.Append("select * from Base_AlertUserConfiguration order by Erp_Sort");
      return S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
    }

    public override System.Data.DataTable GetFrontDeskGlobalConfiguration(string DBName)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select * from Sys_Configuration ");
      return S.GetDataTable(DBName, CommandType.Text, strSql.ToString());
    }

    /// <summary>
    /// Doubles each single quote so a value stays inside one SQL literal, for example it's becomes
    /// it''s. Null stays null, and string concatenation then adds nothing between the quotes.
    /// </summary>
    private static string EscapeQuotes(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }
  }
}
