/*
 * Runs stored procedures and inline SQL against a database chosen by name, for promotion bills and
 * for rows of the ServiceTypeUser table. Each promotion method passes its three text arguments
 * through EscapeSqlText into a single exec statement run with SQLHelper.ExecuteNonquery. Only the
 * rule-list method chains a second procedure, and only when the first one changed rows. The user
 * methods filter, reassign or copy ServiceTypeUser rows. The copy path calls a base insert first
 * and runs four more insert helpers only after that one reports rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
  internal partial class ERPA8Top_98_3 : BaseWEBEditionName
  {
    /// <summary>
    /// Returns the affected-row count reported by the upload procedure, so a caller can tell a
    /// zero-row upload from a hit; the Stock, Btype and Employee variants below discard their
    /// count.
    /// </summary>
    public int SavePromoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
    {
      string strSql = string.Format("exec [800010_p_SomeBill_UploadRecordPtype] N'{0}', N'{1}', N'{2}' ", EscapeSqlText(billNumberId), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
      return SQLHelper.ExecuteNonquery(DBName, strSql);
    }

    /// <summary>
    /// Returns true whatever row count the procedure reports, so a caller cannot tell a zero-row
    /// upload from a successful one.
    /// </summary>
    public bool SavePromoStock(string billNumberId, string DBName, string billType, string TypeUseruuID)
    {
      string strSql = string.Format("exec [800010_p_SomeBill_UploadRecordStock] N'{0}', N'{1}', N'{2}'  ", EscapeSqlText(billNumberId), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
      int num = SQLHelper.ExecuteNonquery(DBName, strSql);
      return true;
    }

    /// <summary>
    /// Same pattern as SavePromoStock, for the Btype upload procedure; the count in num is never
    /// read.
    /// </summary>
    public bool SavePromoBtype(string billNumberID, string DBName, string billType, string TypeUseruuID)
    {
      string strSql = string.Format("exec [800010_p_SomeBill_UploadRecordBtype] N'{0}', N'{1}', N'{2}' ", EscapeSqlText(billNumberID), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
      int num = SQLHelper.ExecuteNonquery(DBName, strSql);
      return true;
    }

    /// <summary>
    /// Same pattern again for the employee upload procedure; true comes back regardless of the
    /// affected-row count.
    /// </summary>
    public bool SavePromoEmploee(string billNumberID, string DBName, string billType, string TypeUseruuID)
    {
      string strSql = string.Format("exec [800010_p_SomeBill_UploadRecordEmployee] N'{0}', N'{1}', N'{2}' ", EscapeSqlText(billNumberID), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
      int num = SQLHelper.ExecuteNonquery(DBName, strSql);
      return true;
    }

    public bool SavePromoRule_list(string billNumberID, string DBName, string billType, string TypeUseruuID)
    {
      string strSql = string.Format("exec [800010_p_SomeBill_UploadRecordRuleList] N'{0}', N'{1}', N'{2}' ", EscapeSqlText(billNumberID), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
      // The definition save runs only when the rule-list upload changed at least one row; with
      // zero rows it is skipped and the method still returns true.
      if (SQLHelper.ExecuteNonquery(DBName, strSql) > 0)
      {
        // Only the escaped bill number is placed in the text; the trailing 1 is a fixed second
        // argument to the save procedure.
        string str = string.Format("exec p_ProPromotionDefinition_Save N'{0}' ,1", EscapeSqlText(billNumberID), DateTime.Now);
        int num = SQLHelper.ExecuteNonquery(DBName, str);
      }
      return true;
    }

    public override DataTable GetLoginData(string imie, string name, string type, string tel, string virual, string DbName)
    {
      // Each non-empty argument appends one equality condition, and a null or empty argument adds
      // nothing, so a call with all four empty returns every row of the table.
      string str1 = "";
      if (!string.IsNullOrEmpty(name))
        str1 = str1 + " and Name = '" + EscapeSqlText(name) + "'";
      if (!string.IsNullOrEmpty(type))
        str1 = str1 + " and type = '" + EscapeSqlText(type) + "'";
      if (!string.IsNullOrEmpty(tel))
        str1 = str1 + " and telphone = '" + EscapeSqlText(tel) + "'";
      if (!string.IsNullOrEmpty(imie))
        str1 = str1 + " and Imie = '" + EscapeSqlText(imie) + "'";
      // The constant 1=1 lets every appended condition begin with and. Example: name A and tel 5
      // give "select uuid, name  from ServiceTypeUser where 1=1  and Name = 'A' and telphone = '5'
      // order by name".
      string str2 = "select uuid, name  from ServiceTypeUser where 1=1 ";
      string str3 = str2 + str1 + "  order by name";
      return SQLHelper.ExecuteDataTable(SQLHelper.CreateConnection(DbName, 0), CommandType.Text, str3, new SqlParameter[0]);
    }

    public override bool UpdateOne(string imie, string VirualName, string DbName)
    {
      // Clearing the value from every row first means that after the second statement the imie is
      // held only by the row whose uuid equals VirualName, if such a row exists.
      string strSql1 = string.Format("update ServiceTypeUser set Imie='' where Imie='{0}'", EscapeSqlText(imie));
      string strSql2 = strSql1 + string.Format(" update ServiceTypeUser set Imie='{0}' where uuid='{1}' ", EscapeSqlText(imie), EscapeSqlText(VirualName));
      // Both statements go in one batch, so the count covers both of them; true means at least one
      // row was cleared or assigned.
      return SQLHelper.ExecuteNonquery(DbName, strSql2) >= 1;
    }

    public override bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName)
    {
      // Reads at most 50 rows: the users with Status 0, numbered in uuid order and limited to row
      // numbers 1 through 50.
      string strSql1 = string.Format("Select uuid,Name from \r\n(select uuid,Name, ROW_NUMBER() over(order by uuid ) as RowID from ServiceTypeUser where ServiceTypeUser.Status=0 ) su  WHERE RowID  between 1 and 50", EscapeSqlText(staDate), EscapeSqlText(endDate1), DateTime.Now.ToString("yyyy-MM-dd"));
      DataTable dataTable1 = SQLHelper.ExecuteDataTable(SQLHelper.CreateConnection(DBName, 0), CommandType.Text, strSql1, new SqlParameter[0]);
      string str1 = string.Empty;
      string str2 = string.Empty;
      string str3 = string.Empty;
      string str4 = string.Empty;
      string str5 = string.Empty;
      // With no rows the method returns false at once; with rows it returns true after the loop,
      // even if every insert affected nothing.
      if (dataTable1.Rows.Count > 0)
      {
        for (int index = 0; index < dataTable1.Rows.Count; ++index)
        {
          str5 = dataTable1.Rows[index][LiteralStrings.GetString(739295)].ToString();
          // Both date columns are parsed and reformatted as yyyy-MM-dd, so a value
          // Convert.ToDateTime cannot parse throws and stops the whole loop.
          str2 = Convert.ToDateTime(dataTable1.Rows[index][LiteralStrings.GetString(691784)].ToString()).ToString("yyyy-MM-dd");
          str3 = Convert.ToDateTime(dataTable1.Rows[index][LiteralStrings.GetString(691803)].ToString()).ToString("yyyy-MM-dd");
          str4 = this.GenerateCode(dataTable1.Rows[index][LiteralStrings.GetString(739300)].ToString());
          string str8 = "INSERT INTO [ServiceTypeUser]\r\n                       ([uuid]\r\n                       ,[Name]\r\n                       ,[LoginId]\r\n                       ,[Pass]\r\n\t                   ,[LoginPass]\r\n                       ,[pid]\r\n                       ,[LastLoginTime]\r\n                       ,[CreateTime]\r\n                       ,[Imie]\r\n                       ,[Status]\r\n                       ,[Ico]\r\n                       ,[LastTime]\r\n                       ,[isRights]\r\n                       ,[wayscode])\r\n                 VALUES\r\n                       (@ID\r\n                       ,@name\r\n                       ,@name\r\n                       ,@Pass\r\n\t\t\t\t\t   ,@Pass\r\n                       ,@pid\r\n                       ,@LastLoginTime\r\n                       ,@LastLoginTime\r\n                       ,'',0,'',@LastLoginTime,'0',@code)";
          object[] objArray = new object[14];
          objArray[0] = EscapeSqlText(str5);
          objArray[1] = EscapeSqlText(dataTable1.Rows[index][LiteralStrings.GetString(740713)].ToString());
          objArray[2] = EscapeSqlText(dataTable1.Rows[index][LiteralStrings.GetString(229574)].ToString());
          objArray[3] = EscapeSqlText(LoginId);
          objArray[4] = DateTime.Now.ToString().Replace(LiteralStrings.GetString(2186), LiteralStrings.GetString(6467));
          objArray[5] = str2;
          objArray[6] = str3;
          // Counts the pieces of the generated code when split on a looked-up separator character;
          // a code containing two separators yields 3.
          objArray[7] = str4.Split(new char[1] { (char) IntLookup.GetInt(66168) }).Length;
          objArray[8] = EscapeSqlText(str4);
          objArray[9] = EscapeSqlText(dataTable1.Rows[index][LiteralStrings.GetString(740730)].ToString());
          objArray[10] = EscapeSqlText(dataTable1.Rows[index][LiteralStrings.GetString(740749)].ToString());
          objArray[11] = IntLookup.GetInt(66188);
          objArray[12] = EscapeSqlText(dataTable1.Rows[index][LiteralStrings.GetString(229778)].ToString());
          objArray[13] = DateTime.Now;
          str1 = string.Format(str8, objArray);
          int num1 = SQLHelper.ExecuteNonquery(DBName, str1);
          // The follow-up inserts keyed by str5 run only when this insert added rows. The four
          // later helpers also need InsertFJsxxszBase to report rows, and their own counts are not
          // checked.
          if (num1 > 0)
          {
            int num2 = this.InsertFJsxxszBase(str5, DBName);
            if (num2 > 0)
            {
              int num3 = this.InsertFJsxxsz36table(str5, DBName);
              int num4 = this.InsertFJsxxsztable(str5, DBName);
              int num5 = this.InsertFJsxxsznewtable(str5, DBName);
              int num6 = this.Insert_LoginPwSettingFun(str5, DBName);
            }
          }
        }
        return true;
      }
      return false;
    }

  }
}
