/*
 * Builds and runs a paged drug stock report, loads one drug record for editing, and clears the
 * stock alarm minimum on every drug, each against the database named by DBName. GetPtypeStock
 * turns its filter arguments into a WHERE fragment and joins it onto a fixed SELECT. It then runs
 * a fixed sequence of lookup-supplied statements through MyDB, reads a total into count, and
 * returns one page of rows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 数据访问类:DraviDexV40
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region  BasicMethod
        /// <summary>
        /// 药品库存报表
        /// </summary>
        public override DataTable GetPtypeStock(string StartTime,string EndTime, string cusid, string empid,int pageSize,int page,ref int count, string DBName)
        {
            // sql holds the report SELECT; wh collects optional filters that are appended after
            // the fixed join conditions.
            StringBuilder sql = new StringBuilder();
            string wh = "";
            // A date bound is used only when the string is exactly 10 characters; other lengths
            // silently drop it. Quotes are doubled so the value stays inside its SQL literal, and
            // the appended times make the range cover whole days, from 00:00:00 to 23:59:59.
            if(StartTime.Length==10)
                wh += " and c1.ModifyTime>='" + StartTime.Replace("'", "''") + " 00:00:00'";
            if(EndTime.Length==10)
                wh += " and c1.ModifyTime<='" + EndTime.Replace("'", "''") + " 23:59:59'";
            long cusNo;
            // The id text never reaches the SQL: a parsed number is inserted, and anything
            // unparsable becomes -1. For example, cusid "abc" yields " and c2.Id=-1".
            if (cusid.Length > 0)
                wh += " and c2.Id=" + (long.TryParse(cusid, out cusNo) ? cusNo : -1);
            long empNo;
            if (empid.Length > 0)
                wh += " and c1.EmpId=" + (long.TryParse(empid, out empNo) ? empNo : -1);
                
            // Both c1.Id and d1.Id are selected, so the drug id is aliased ptypeid to keep the two
            // columns apart.
            sql.Append("\t\t select  \n");
            sql.Append("c2.Name as ptypecusname,\n");
            sql.Append("c4.Name as ptypekindname,\n");
            sql.Append("c5.Name as ptypefirmsname,\n");
            sql.Append("c1.Id as ptypeid,\n");
            sql.Append("c1.Code ,\n");
            sql.Append("c1.PLate ,\n");
            sql.Append("c1.Spec ,\n");
            sql.Append("c1.Hz_Ty ,\n");
            sql.Append("c1.Dw_Ty ,\n");
            sql.Append("c1.Dp_Id ,\n");
            sql.Append("c1.Fx_Id ,\n");
            sql.Append("c1.Jymc ,\n");
            sql.Append("c1.Flag_Lk ,\n");
            sql.Append("c1.Lk_Min ,\n");
            sql.Append("d1.Id,\n");
            sql.Append("d1.F_Pch ,\n");
            sql.Append("d1.F_Hsl ,\n");
            sql.Append("d1.F_Add_Dt ,\n");
            sql.Append("d1.F_Produce_Dt,\n");
            sql.Append("d1.F_Invalid_Dt,\n");
            sql.Append("d1.N_Sl,\n");
            sql.Append("d1.N_Cb ,\n");
            sql.Append("d1.N_Jj ,\n");
            sql.Append("d1.N_Lj ,\n");
            sql.Append("d1.N_Lsj ,\n");
            sql.Append("d1.DataFrom ,\n");
            sql.Append("d1.HarmLess ,\n");
            sql.Append("d1.IsDisable,\n");
            sql.Append("d1.Fj ,\n");
            sql.Append("d1.Plan ,\n");
            sql.Append("d1.ModifyTime ,\n");
            sql.Append("d1.ModifyUser\n");
            // The comma joins require a matching row in all six tables. Depot c3 is only joined
            // and contributes no columns. Disabled drugs and drugs with a null spec are excluded.
            sql.Append("  from Ptype c1,Cus c2,PtypeStock d1,Depot c3,Ptypekind c4,Ptypefirms c5 ");
            sql.Append("where  c1.Id=d1.P_Xh and c1.Dw_Id=c2.Id  And c1.Dp_Id=c3.Id and c1.Fx_Id=c5.Id and c5.RelationId=c4.Id and c1.IsDisable=0 and c1.spec is not null " + wh.ToString());

            // The scalar result is compared with a lookup value, and only on a match is one extra
            // statement run. It runs before the multi-part statement that follows.
            string existsSql = Lookups.LiteralStrings.GetString(678323);
            string exists = Convert.ToString(MyDB.doselectscalar(DBName, existsSql, Lookups.IntLookup.GetInt(228888)));
            StringBuilder proc;
            if (exists == Lookups.LiteralStrings.GetString(913))
            {
                proc = new StringBuilder();
                proc.Append(Lookups.LiteralStrings.GetString(678457));
                MyDB.doupdate(DBName, proc.ToString());
            }
            // The lookup pieces are concatenated in this order and executed as a single statement.
            proc = new StringBuilder();
            proc.Append(Lookups.LiteralStrings.GetString(678526));
            proc.Append(Lookups.LiteralStrings.GetString(636443));
            proc.Append(Lookups.LiteralStrings.GetString(678601));
            proc.Append(Lookups.LiteralStrings.GetString(678648));
            proc.Append(Lookups.LiteralStrings.GetString(678705));
            proc.Append(Lookups.LiteralStrings.GetString(678758));
            proc.Append(Lookups.LiteralStrings.GetString(678811));
            proc.Append(Lookups.LiteralStrings.GetString(678868));
            proc.Append(Lookups.LiteralStrings.GetString(678925));
            proc.Append(Lookups.LiteralStrings.GetString(678980));
            proc.Append(Lookups.LiteralStrings.GetString(679039));
            proc.Append(Lookups.LiteralStrings.GetString(679096));
            proc.Append(Lookups.LiteralStrings.GetString(679155));
            proc.Append(Lookups.LiteralStrings.GetString(679212));
            proc.Append(Lookups.LiteralStrings.GetString(679269));
            proc.Append(Lookups.LiteralStrings.GetString(679328));
            proc.Append(Lookups.LiteralStrings.GetString(679387));
            proc.Append(Lookups.LiteralStrings.GetString(679446));
            proc.Append(Lookups.LiteralStrings.GetString(679503));
            proc.Append(Lookups.LiteralStrings.GetString(3575021));
            MyDB.doupdate(DBName, proc.ToString());

            // The lookup prefix is joined with the report SELECT and executed. Its returned rows
            // are not read here.
            MyDB.doselect(DBName, Lookups.LiteralStrings.GetString(679615) + sql.ToString());

            // The total comes from the first cell of the first row. A result with no rows would
            // throw at Rows[0].
            DataTable total = MyDB.convertdatatable(MyDB.doselect(DBName, Lookups.LiteralStrings.GetString(680065)));
            count = Convert.ToInt32(total.Rows[0][0].ToString());

            // pageSize and page are written into the query as integers between lookup pieces, and
            // the rows of that query are the method's result.
            string sql_s = string.Concat(new string[]
            {
                Lookups.LiteralStrings.GetString(637525),
                pageSize.ToString(),
                Lookups.LiteralStrings.GetString(680154),
                page.ToString(),
                Lookups.LiteralStrings.GetString(680928)
            });
            return MyDB.convertdatatable(MyDB.doselect(DBName, sql_s));
        }
        /// <summary>
        /// 编辑药品时获取详细信息
        /// </summary>
        public override DataTable GetPtypeById(string typeId, string DBName)
        {
            // A non-numeric typeId becomes -1 instead of text in the SQL.
            long id;
            string sqlt = "select c1.*,c2.name,c3.name as firmsName,c4.name as kindName ,c5.name as depotname from Ptype c1,Cus c2,Ptypefirms c3,Ptypekind c4,Depot c5 where c1.Dw_Id=c2.Id and c1.Fx_Id=c3.Id  and c1.dp_id=c5.id and c4.Id=c3.RelationId and c1.id=" + (long.TryParse(typeId, out id) ? id : -1);
            return MyDB.convertdatatable(MyDB.doselect(DBName, sqlt));
        }
        public override bool DelPtypeAlarmSetNull(string DBName)
        {
            // There is no WHERE clause, so Lk_Min is cleared on every Ptype row. The method
            // returns true when at least one row changed, so an empty table gives false.
            string strSql = "UPDATE Ptype SET Lk_Min=NULL";
            return MyDB.doupdate(DBName, strSql) > 0;
        }
        #endregion

    }
}
