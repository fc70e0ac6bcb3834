/*
 * Builds the SQL text for an order report and runs it twice: once for totals and once for one page
 * of rows. A base filter on dates and user is extended with optional customer, area and grade
 * filters. Per-type join and filter parts are then chosen from the values GetPTypeNum writes into
 * the shared PNum, BNum, KNum and ENum fields. The same inner query is wrapped first for the
 * totals, which are copied into the six ref strings. It is then wrapped for a paged result whose
 * ordering depends on RequestFrom and reqGradeParent.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Support;

namespace DBUtility.PhoneInterface
{
  internal partial class ReportPhoneInterface : BasePhoneInterface
  {
    public override DataTable GetOrderReportOfPType(Model.JsonClass.GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
    {
      string mySql = string.Empty;
      string sumSql = string.Empty;
      string pageSql = string.Empty;
      // startdate, dandate and username pass through EscapeSqlText and are spliced between fixed
      // fragments; every later filter is appended to this string.
      string where = StringTable.GetString(5870145) + EscapeSqlText(back.startdate) + StringTable.GetString(5866883) + EscapeSqlText(back.dandate) + StringTable.GetString(5866936) + EscapeSqlText(back.username) + StringTable.GetString(5866991);
      // The customer filter is added only when both CusUid and CusPid are non-empty; if either one
      // is null or empty, neither is used. Single quotes in both values are doubled before they
      // are joined into the text.
      if (!string.IsNullOrEmpty(back.CusUid) && !string.IsNullOrEmpty(back.CusPid))
      {
        where = where + StringTable.GetString(5867036) + back.CusUid.Replace("'", "''") + StringTable.GetString(47559) + back.CusPid.Replace("'", "''") + StringTable.GetString(7386);
      }
      where = where + GetAreaWhereSql(StringTable.GetString(5867087), back.lineName);
      if (back.CusGrade == StringTable.GetString(70850))
      {
        where = where + StringTable.GetString(5867114);
      }
      // GetPTypeNum writes six fields by ref, but only BNum, KNum, ENum and PNum are read below.
      GetPTypeNum(back.AUID, back.qudao, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
      // All eight join and filter parts start as the same fixed text, so any type that is not
      // matched below contributes that default.
      string bSql = StringTable.GetString(14143);
      string kSql = StringTable.GetString(14143);
      string eSql = StringTable.GetString(14143);
      string pSql = StringTable.GetString(14143);
      string bWhere = StringTable.GetString(14143);
      string kWhere = StringTable.GetString(14143);
      string eWhere = StringTable.GetString(14143);
      string pWhere = StringTable.GetString(14143);
      // The four per-type checks run only when qudao differs from a fixed value; they are
      // independent, so any combination of the four parts can be set.
      if (back.qudao != StringTable.GetString(38968))
      {
        if (BNum != StringTable.GetString(913))
        {
          bSql = StringTable.GetString(5867163);
          bWhere = StringTable.GetString(4513447) + EscapeSqlText(back.qudao) + StringTable.GetString(4513484);
        }
        if (KNum != StringTable.GetString(913))
        {
          kSql = StringTable.GetString(5867282);
          kWhere = StringTable.GetString(4535450) + EscapeSqlText(back.qudao) + StringTable.GetString(4535487);
        }
        if (ENum != StringTable.GetString(913))
        {
          eSql = StringTable.GetString(5867407);
          eWhere = StringTable.GetString(4535647) + EscapeSqlText(back.qudao) + StringTable.GetString(4535682);
        }
        if (PNum != StringTable.GetString(913))
        {
          pSql = StringTable.GetString(5870246);
          pWhere = StringTable.GetString(4535846) + EscapeSqlText(back.qudao) + StringTable.GetString(4535881);
        }
      }
      // Both the join text and the filter text are built in the same B, K, E, P order.
      string typeSql = bSql + kSql + eSql + pSql;
      where = where + bWhere + kWhere + eWhere + pWhere;
      string orderBy = StringTable.GetString(5870367);
      // A later match replaces an earlier one, and the grade suffix is appended to whichever
      // ordering is left.
      if (back.RequestFrom == StringTable.GetString(9630))
      {
        orderBy = StringTable.GetString(5870416);
      }
      if (back.RequestFrom == StringTable.GetString(4387903))
      {
        orderBy = StringTable.GetString(5870463);
      }
      if (back.reqGradeParent == StringTable.GetString(70850))
      {
        orderBy = orderBy + StringTable.GetString(5867780);
      }
      // typeSql and where fill the two placeholders of the format, and the result serves as the
      // inner query for both totals and paging, so both apply the same filter.
      mySql = string.Format(StringTable.GetString(5870506), typeSql, where);
      sumSql = StringTable.GetString(5873958) + mySql + StringTable.GetString(5870121);
      // Each total starts at one fixed value, which the caller receives if the totals query
      // returns no rows.
      SumOrderQty = StringTable.GetString(70850);
      SumReachQty = StringTable.GetString(70850);
      SumUnQty = StringTable.GetString(70850);
      SumOrderTotal = StringTable.GetString(70850);
      SumReachTotal = StringTable.GetString(70850);
      SumUnTotal = StringTable.GetString(70850);
      DataTable db = DbHelperSQL.Query(DbHelperSQL.GetDbHelper(back.AUID), sumSql.ToString(), new List<SqlParameter>());
      if (db.Rows.Count > 0)
      {
        // Only the first row of the totals result is read.
        SumOrderQty = db.Rows[0]["OrderQty"].ToString();
        SumReachQty = db.Rows[0]["ReachQty"].ToString();
        SumUnQty = db.Rows[0]["UNQty"].ToString();
        SumOrderTotal = db.Rows[0]["OrderTotal"].ToString();
        SumReachTotal = db.Rows[0]["ReachTotal"].ToString();
        SumUnTotal = db.Rows[0]["UNTotal"].ToString();
      }
      pageSql = StringTable.GetString(1310269) + mySql + StringTable.GetString(5870132) + orderBy;
      Dictionary<string, object> sqlPar = new Dictionary<string, object>();
      // Paging goes to DbHelperSQL.Query in the options dictionary rather than as SQL parameters;
      // pageSize and pageIndex are ref but are never changed here.
      sqlPar.Add("IsCacheble", IntConstants.GetInt(281080) != 0);
      sqlPar.Add("PageIndex", pageIndex);
      sqlPar.Add("PageSize", pageSize);
      return DbHelperSQL.Query(DbHelperSQL.GetDbHelper(back.AUID), pageSql.ToString(), new List<SqlParameter>(), sqlPar);
    }
  }
}
