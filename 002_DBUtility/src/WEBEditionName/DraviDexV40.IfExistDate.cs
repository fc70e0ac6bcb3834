/*
 * Reads and changes call plans, which are header rows in T_CallPlanning and their stop rows in
 * T_CallPlanningDetail, linked through the detail's CCCTID column. Each string argument goes
 * through EscapeSql before it is spliced into SQL text, and the text runs through SqlHelper on the
 * connection picked by DBName. A header counts as live only while its Status is '1'. Cancelling a
 * plan switches off the header and its details, and removing one stop renumbers the stops after
 * it. GenerateId makes ids without touching the database.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName;

public partial class DraviDexV40 : BaseWEBEditionName
{
    public override DataTable IfExistDate(string etypeid, string date, string DBName)
    {
        var sbQSql = new StringBuilder();
        // CONVERT style 23 renders billdate as yyyy-mm-dd, so date must use that form to match,
        // and any time of day in billdate is ignored.
        sbQSql.Append(string.Format("SELECT * FROM T_CallPlanning WHERE etypeid = '{0}' and CONVERT(VARCHAR(100), billdate, 23) = '{1}' and status = '1'", EscapeSql(etypeid), EscapeSql(date)));
        return SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbQSql.ToString());
    }

    public override DataTable GetEmBaiCusPlanById(string billid, ref int sort, string DBName)
    {
        var sbRet1 = new StringBuilder();
        sbRet1.Append(string.Format("select count(1) sort from T_CallPlanningDetail where ccctid = '{0}' and (customerplace is not null)", EscapeSql(billid)));
        var result = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbRet1.ToString());
        // COUNT always yields exactly one row, so Rows[0][0] exists even when no detail has a
        // customerplace, and sort is then 0.
        sort = Convert.ToInt32(result.Rows[0][0]);
        var sbRet = new StringBuilder();
        // TOP 1 has no ORDER BY, so which matching row comes back is not fixed.
        sbRet.Append($"select TOP 1 * from T_CallPlanningDetail where ccctid = '{EscapeSql(billid)}' and customerplace is not null ");
        var dt = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbRet.ToString());
        return dt;
    }


    public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName)
    {
        var sbQSql = new StringBuilder();
        sbQSql.Append(string.Format("select * from dbo.T_CallPlanningDetail where CustomerID='{0}' and  CCCTID = '{1}' and status = '1' ", EscapeSql(lode), EscapeSql(billid)));
        var dtQQ = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbQSql.ToString());
        return dtQQ;
    }


    public override string GenerateId()
    {
        // The product of (byte + 1) over the 16 Guid bytes wraps in the default unchecked context,
        // so i can be any long, negative included, and the result string may start with a minus
        // sign. If every byte were 0, i would stay 1 and the id would be 1 - Ticks.
        long i = 1;
        foreach (var b in Guid.NewGuid().ToByteArray())
        {
            i *= b + 1;
        }

        return $"{i - DateTime.Now.Ticks}";
    }

    public override DataTable GetLodeCusList(string lode, string DBName)
    {
        var sbQSql = new StringBuilder();
        sbQSql.Append(string.Format("select*from T_CallPlanningDetail where CustomerID='{0}'", EscapeSql(lode)));
        return SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbQSql.ToString());
    }

    public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName)
    {
        // Each filter starts with "and", so it can follow a.[Status]='1' directly. Empty filters
        // leave the plain query. Example: customerid C1 and etypeid E2 give "and a.CustomerID='C1'
        // and a.salemanid = 'E2'".
        var where = string.Empty;
        if (customerid.IsNullOrWhiteSpace() == false)
        {
            where = string.Format("and a.CustomerID='{0}'", EscapeSql(customerid));
        }

        if (etypeid.IsNullOrWhiteSpace() == false)
        {
            where = string.Format("{0} and a.salemanid = '{1}'", where, EscapeSql(etypeid));
        }

        if (begindate.IsNullOrWhiteSpace() == false)
        {
            where = string.Format("{0} and a.BillTime >= '{1}'", where, EscapeSql(begindate));
        }

        if (enddate.IsNullOrWhiteSpace() == false)
        {
            where = string.Format("{0} and  a.BillTime <= '{1}'", where, EscapeSql(enddate));
        }

        // Customername is always an empty string here. The left join keeps plans with no matching
        // employee, whose username then comes back null.
        var cmds = string.Format("select a.ID as id,'' as Customername, a.CustomerID as customerid,b.UserName as username,a.CreateBy as createby,a.CreateTime as createtime,a.[Status] as Status,a.BillDate as billdate from dbo.T_CallPlanning a left join T_Employees b on a.salemanid=b.UserID where a.[Status]='1' {0} ", where);
        var dt = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), cmds);
        return dt;
    }

    public override DataTable GetSimpleCallPlannings(string DBName)
    {
        var sbQSql = new StringBuilder();
        // Returns only detail rows whose CCCTID, CustomerID and salesid are all empty strings, in
        // ascending sort order.
        sbQSql.Append("select*from dbo.T_CallPlanningDetail where  CCCTID='' and CustomerID='' and salesid='' and status='1' order by sort asc");
        var dtQQ = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbQSql.ToString());
        return dtQQ;
    }

    public override int DelSimpleCallPlanning(string billid, string DBName)
    {
        var sqlstr = new StringBuilder();
        // Both updates go into one command text, so a single call switches off the header and
        // moves its details to CCCTID 'NullX'.
        sqlstr.Append(string.Format("update dbo.T_CallPlanning set [Status]='0'  where id='{0}' ", EscapeSql(billid)));
        sqlstr.Append($" update dbo.T_CallPlanningDetail set [Status]='0',CCCTID='NullX' where ccctid = '{EscapeSql(billid)}' ");
        return SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sqlstr.ToString());
    }

    public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName)
    {
        var sbac = new StringBuilder();
        sbac.Append($"select * from T_CallPlanningDetail where  CCCTID='{EscapeSql(billid)}'");
        return SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbac.ToString());
    }

    public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName)
    {
        var sqlac = new StringBuilder();
        sqlac.Append($"select * from T_CallPlanningDetail where CCCTID='{EscapeSql(billid)}' ");
        return SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sqlac.ToString());
    }

    public override int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName)
    {
        var sqld = new StringBuilder();
        // num is compared as quoted text against sort. Renumbering happens only if this delete
        // removed at least one row.
        sqld.Append($" delete from T_CallPlanningDetail where CCCTID='{EscapeSql(billid)}' and CustomerID='{EscapeSql(customerid)}'  and sort = '{EscapeSql(num)}' ");
        var raes = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sqld.ToString());
        if (raes > 0)
        {
            var sqlwed = new StringBuilder();
            // This batch holds two selects. The shift below runs only when the returned table has
            // rows.
            sqlwed.Append($"select*from dbo.T_CallPlanningDetail where CCCTID='{EscapeSql(billid)}' and sort > '{EscapeSql(num)}' order by sort asc");
            sqlwed.Append($" select * from T_CallPlanningDetail where CCCTID='{EscapeSql(billid)}' ");
            var dtwe = SqlHelper.ExecuteDataTable(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sqlwed.ToString());
            if (dtwe.GetRowCount() > 0)
            {
                var sbaws = new StringBuilder();
                // Only the stops that sorted after the removed one are shifted down by one.
                sbaws.Append($"update T_CallPlanningDetail set sort = sort -1  where CCCTID='{EscapeSql(billid)}' and sort > '{EscapeSql(num)}' ");
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionStringGondorLocalManagement(DBName), sbaws.ToString());
            }
        }

        // The caller gets the count of deleted rows, not the number of rows renumbered.
        return raes;
    }

}
