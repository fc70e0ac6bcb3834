/*
 * Builds T-SQL text by string formatting and runs it through DbExecutor, ProcedureInvoker or
 * DbCommandFactory against the connection that ConnectionFactory.GetDbHelper returns for a
 * database name. It deletes and inserts SuPromPType rows, sets a quantity in EmployeeConn, clears
 * two tables, lists CWebHouse rows linked to a vircode, and replaces the single CBaseInfo record.
 * User values pass through EscapeSqlValue or StringUtility.SQLSpecialCode before being quoted, and
 * column or database names pass through EscapeSqlIdentifier before being bracketed. Each write
 * returns true when the executor reports more than zero affected rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 删除参数类型
        /// </summary>
        public bool DelPromoEtype(string typeid, string billNumberID, string DBName, string billType,string TypeUseruuID)
        {
            // All four values must match for a row to be removed; the statement text is the same
            // as the one built by delPromoPtype_List.
            string SQLString = string.Format(@"delete SuPromPType where TypeID='{0}' and BillNumberID='{1}' and BillType='{2}' and TypeUseruuID='{3}'", EscapeSqlValue(typeid), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), SQLString) > 0;
        }

        /// <summary>
        /// 订单商品数量
        /// </summary>
        public bool SetQty(string qty, string DBName,string TypeUseruuID)
        {
            // Every EmployeeConn row with this TypeUseruuID gets the same TypeQty, stored as a
            // quoted string literal; false means no row matched.
            string SQLString = string.Format(@"update EmployeeConn set TypeQty='{0}' where TypeUseruuID='{1}' ", EscapeSqlValue(qty), EscapeSqlValue(TypeUseruuID));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), SQLString) > 0;
        }

        /// <summary>
        /// 保存促销类型
        /// </summary>
        public bool SetPromoptype_List(string typeid, string fieldValue, string fieldName, string fieldValue2, string fieldName2, string DBName, string billType, string TypeUseruuID)
        {
            // fieldName picks the column that receives fieldValue, so a name such as a]b is
            // written as [a]]b]; the column itself is not checked here.
            string SQLString = string.Format(@"insert into SuPromPType([TypeID],[{1}],[BillType],[TypeUseruuID]) values('{0}','{2}','{3}','{4}');", EscapeSqlValue(typeid), EscapeSqlIdentifier(fieldName), EscapeSqlValue(fieldValue), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            // A second row is added only when fieldValue2 is non-empty, and fieldName2 is ignored
            // otherwise; both inserts go to the database as one batch.
            if (!string.IsNullOrEmpty(fieldValue2))
            {
                SQLString += string.Format(@"insert into SuPromPType([TypeID],[{1}],[BillType],[TypeUseruuID]) values('{0}','{2}','{3}','{4}');", EscapeSqlValue(typeid), EscapeSqlIdentifier(fieldName2), EscapeSqlValue(fieldValue2), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            }
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), SQLString) > 0;
        }

        /// <summary>
        /// 删除促销类型
        /// </summary>
        public bool delPromoPtype_List(string typeid, string billnumberid, string DBName, string billType,string TypeUseruuID)
        {
            string SQLString = string.Format(@"delete SuPromPType where TypeID='{0}' and BillNumberID='{1}' and BillType= '{2}' and TypeUseruuID='{3}'", EscapeSqlValue(typeid), EscapeSqlValue(billnumberid), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), SQLString) > 0;
        }

        public bool DelImageSeals(string DBName)
        {
            // With no WHERE clause both statements empty their whole tables.
            string SQLString = string.Format(@"delete imageseals;");
            // If both tables were already empty, nothing is affected and the method returns false.
            SQLString += string.Format(@"delete cominfo");
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), SQLString) > 0;
        }

        public DataTable GetlistVirtual(string DBName, string Virtual)
        {
            string wherestring = string.Empty;
            // An empty or null Virtual adds the always-false condition 1<>1, so the query still
            // returns the column layout but no rows.
            if (!string.IsNullOrEmpty(Virtual))
            {
                wherestring = string.Format(@" and WebHID in (select WebHID from cvirconchannel where [vircode]='{0}')", EscapeSqlValue(Virtual));
            }
            else wherestring = @" and 1<>1 ";
            DataTable DT = DTUtility.newdt();
            // Only houses whose state is not 1 (or is null) and whose status is null are listed;
            // wkqty sums all Bstock BilNum for the house, lockqty sums only rows with state '1' or
            // '2', and jbqty counts CWebGoodsRela links.
            string SQLString = string.Format(@" select *
                                                   ,(select top 1 StyName from CStokinStyle where StyID=CWebHouse.WebHStyle) StyName
                                                   ,(select sum(BilNum) from Bstock where bstock.Stockid=CWebHouse.WebHID) as wkqty
                                                    ,(select sum(BilNum) from Bstock where bstock.Stockid=CWebHouse.WebHID and (bstock.state='1' or bstock.state='2')) as lockqty
                                                   ,(select count(1) from CWebGoodsRela where rel_webid=webhid) jbqty
                                                    from CWebHouse where (state<>1 or state is null) and status is null {0}", wherestring);
            // The table from DTUtility.newdt() is replaced here by the first table of the result
            // set.
            DT = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), SQLString), 0));
            return DT;
        }

        public DataTable NewGetlistVirtual(string DBName, string Virtual)
        {
            string wherestring = string.Empty;
            if (!string.IsNullOrEmpty(Virtual))
            {
                wherestring = string.Format(@" and WebHID in (select WebHID from cvirconchannel where [vircode]='{0}')", EscapeSqlValue(Virtual));
            }
            else wherestring = @" and 1<>1 ";
            DataTable DT = DTUtility.newdt();
            // WebHSCFlag here repeats WebHID, while the three-argument overload fills WebHSCFlag
            // from WebHSC.
            string SQLString = string.Format(@" select WebHID,WebHSC,WebHID WebHSCFlag,WebHNM from CWebHouse where (state<>1 or state is null) and status is null {0}", wherestring);
            DT = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), SQLString), 0));
            return DT;
        }

        public DataTable GetlistVirtual(string DBName, string Virtual, string dbname)
        {
            string wherestring = string.Empty;
            if (!string.IsNullOrEmpty(Virtual))
            {
                wherestring = string.Format(@" and WebHID in (select WebHID from cvirconchannel where [vircode]='{0}')", EscapeSqlValue(Virtual));
            }
            else wherestring = @" and 1<>1 ";
            DataTable DT = DTUtility.newdt();
            // CStokinStyle and CWebGoodsRela are read from the database named by dbname, with any
            // ] doubled, while CWebHouse and Bstock come from the database that DBName connects
            // to.
            string SQLString = string.Format(@" select *
                                                   ,(select top 1 StyName from [{1}].dbo.CStokinStyle where StyID=CWebHouse.WebHStyle) StyName
                                                   ,(select sum(BilNum) from Bstock where bstock.Stockid=CWebHouse.WebHID) as wkqty
                                                    ,(select sum(BilNum) from Bstock where bstock.Stockid=CWebHouse.WebHID and (bstock.state='1' or bstock.state='2')) as lockqty
                                                   ,(select count(1) from [{1}].dbo.CWebGoodsRela where rel_webid=webhid) jbqty
                                                    from CWebHouse where (state<>1 or state is null) and status is null {0}", wherestring, EscapeSqlIdentifier(dbname));
            DT = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), SQLString), 0));
            return DT;
        }

        public DataTable NewGetlistVirtual(string DBName, string Virtual, string dbname)
        {
            string wherestring = string.Empty;
            if (!string.IsNullOrEmpty(Virtual))
            {
                wherestring = string.Format(@" and WebHID in (select WebHID from cvirconchannel where [vircode]='{0}')", EscapeSqlValue(Virtual));
            }
            else wherestring = @" and 1<>1 ";
            DataTable DT = DTUtility.newdt();
            // This overload has the same filter as the two-argument one, but WebHSCFlag repeats
            // WebHSC.
            string SQLString = string.Format(@" select WebHID,WebHSC,WebHSC WebHSCFlag,WebHNM from CWebHouse where (state<>1 or state is null) and status is null {0}", wherestring);
            DT = DataTableBuilder.ToDataTable(SqlQueryRunner.SelectTable(DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), SQLString), 0));
            return DT;
        }

        public bool savedata(string DBName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile,
                                   string PCUrl, string PCPort, string Comment, string WXSerUrl, string Virual)
        {
            StringBuilder SQLString = new StringBuilder();
            // Clearing CBaseInfo before the insert keeps exactly one row after a successful run.
            SQLString.Append("delete CBaseInfo ");
            // Each save gets a fresh ID from StringUtility.newcode(); the first six text fields go
            // through StringUtility.SQLSpecialCode and the last five through EscapeSqlValue.
            SQLString.Append(string.Format(@"insert into CBaseInfo(ID,SysID,Compary,Industry,Area,Person,Mobile,PCUrl,PCPort,Comment,WXSerUrl,Virual)
                                             values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')", StringUtility.newcode(), StringUtility.SQLSpecialCode(SysID)
                                                                                                                                , StringUtility.SQLSpecialCode(Compary)
                                                                                                                                , StringUtility.SQLSpecialCode(Industry)
                                                                                                                                , StringUtility.SQLSpecialCode(Area)
                                                                                                                                , StringUtility.SQLSpecialCode(Person)
                                                                                                                                , StringUtility.SQLSpecialCode(Mobile)
                                                                                                                                , EscapeSqlValue(PCUrl), EscapeSqlValue(PCPort)
                                                                                                                                , EscapeSqlValue(Comment)
                                                                                                                                , EscapeSqlValue(WXSerUrl), EscapeSqlValue(Virual)));
            // The delete and the insert run as one batch, and the result is true only when the
            // executor reports a positive count.
            int ress = ProcedureInvoker.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), SQLString.ToString());
            if (ress > 0)
            {
                return ress > 0;
            }
            else return ress > 0;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its literal, for example O'Brien
        /// becomes O''Brien; null stays null, and string.Format then writes nothing between the
        /// quotes, giving ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles each closing bracket so the name stays inside its [ ] delimiters, for example
        /// a]b becomes a]]b.
        /// </summary>
        private static string EscapeSqlIdentifier(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }
    }
}
