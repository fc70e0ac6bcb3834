/*
 * Runs a paged query over dispatch records and returns one page as a DataTable, with the total row
 * count passed back through count. Three SQL fragments (where, CntQuery, sql) are built from the
 * dispatch begin date, a second value read through Token049 and an optional value read through
 * FlagReader. These fragments fill a stored format string. Two queries then run against the helper
 * for DBName: the total is counted first, then the page is fetched.
 */
using System.Text;
using System.Data;
using static Model.Web_Query;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// 获取发货单
        /// </summary>
        public override DataTable GetDispatchRate(int start, int length, ref int count, Query_DispathBillSet db, string DBName)
        {
            #region 构造SQL
            string where = "";
            string CntQuery = "";
            string sql = "";

            // When DispatchDate_Begin is empty, the test compares two constants. Otherwise it
            // compares 1 or 0, depending on whether the Token049 value is empty, against a
            // constant. The first three fragments are built only when the test passes; otherwise
            // they stay empty.
            if ((string.IsNullOrEmpty(db.DispatchDate_Begin) ? IntConstants.GetInt(34776) : (string.IsNullOrEmpty(Token049.GetValue(db)) ? 1 : 0)) == IntConstants.GetInt(34772))
            {
                // The first slot holds the current where text, so the concatenation appends to it
                // rather than replacing it.
                string[] RstGZ = StringArrayFactory.CreateArray(IntConstants.GetInt(34780));
                RstGZ[IntConstants.GetInt(34784)] = where;
                RstGZ[IntConstants.GetInt(34788)] = StringTable.GetString(151909);
                RstGZ[IntConstants.GetInt(34792)] = EscapeSqlLiteral(db.DispatchDate_Begin);
                RstGZ[IntConstants.GetInt(34796)] = StringTable.GetString(151970);
                RstGZ[IntConstants.GetInt(34800)] = EscapeSqlLiteral(Token049.GetValue(db));
                RstGZ[IntConstants.GetInt(34804)] = StringTable.GetString(160526);
                where = string.Concat(RstGZ);

                // The begin date and the Token049 value each go into the count fragment twice, so
                // both pairs must stay in step if either is changed.
                string[] RstCntQuery = StringArrayFactory.CreateArray(IntConstants.GetInt(34808));
                RstCntQuery[IntConstants.GetInt(34812)] = CntQuery;
                RstCntQuery[IntConstants.GetInt(34816)] = StringTable.GetString(160543);
                RstCntQuery[IntConstants.GetInt(34820)] = EscapeSqlLiteral(db.DispatchDate_Begin);
                RstCntQuery[IntConstants.GetInt(34824)] = StringTable.GetString(151970);
                RstCntQuery[IntConstants.GetInt(34828)] = EscapeSqlLiteral(Token049.GetValue(db));
                RstCntQuery[IntConstants.GetInt(34832)] = StringTable.GetString(160606);
                RstCntQuery[IntConstants.GetInt(34836)] = EscapeSqlLiteral(db.DispatchDate_Begin);
                RstCntQuery[IntConstants.GetInt(34840)] = StringTable.GetString(89306);
                RstCntQuery[IntConstants.GetInt(34844)] = EscapeSqlLiteral(Token049.GetValue(db));
                RstCntQuery[IntConstants.GetInt(34848)] = StringTable.GetString(160679);
                CntQuery = string.Concat(RstCntQuery);

                // sql uses the same two escaped values as where, placed between different stored
                // text pieces.
                string[] Rsty = StringArrayFactory.CreateArray(IntConstants.GetInt(34852));
                Rsty[IntConstants.GetInt(34856)] = sql;
                Rsty[IntConstants.GetInt(34860)] = StringTable.GetString(160706);
                Rsty[IntConstants.GetInt(34864)] = EscapeSqlLiteral(db.DispatchDate_Begin);
                Rsty[IntConstants.GetInt(34868)] = StringTable.GetString(89306);
                Rsty[IntConstants.GetInt(34872)] = EscapeSqlLiteral(Token049.GetValue(db));
                Rsty[IntConstants.GetInt(34876)] = StringTable.GetString(148466);
                sql = string.Concat(Rsty);
            }

            // The FlagReader condition is added to both where and CntQuery, which keeps the count
            // and the page filter consistent.
            if ((string.IsNullOrEmpty(FlagReader.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(34880))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(152065), EscapeSqlLiteral(FlagReader.GetValue(db)), StringTable.GetString(90400));
                CntQuery = SingletonHolder28.AppendCondition(CntQuery, StringTable.GetString(152065), EscapeSqlLiteral(FlagReader.GetValue(db)), StringTable.GetString(90400));
            }

            string innerSql = "";
            // innerSql is sql placed into a stored template and is only used as one argument of
            // the final format.
            innerSql = string.Format(StringTable.GetString(160767), sql);
            #endregion

            #region 构造前后条数
            // count is the number of rows that the where-based query returns, not a scalar read.
            // It is set before the page query runs.
            count = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(183249), where)).Tables[IntConstants.GetInt(34884)].Rows.Count;
            #endregion

            string strFormat = StringTable.GetString(184375);
            // The position of each value in this array must match the placeholders in strFormat.
            object[] Rstct = ObjectArrayFactory.CreateArray(IntConstants.GetInt(34888));
            Rstct[IntConstants.GetInt(34892)] = length;
            Rstct[IntConstants.GetInt(34896)] = where;
            // The row offset is length times start minus a constant, so it moves in whole pages as
            // start changes.
            Rstct[IntConstants.GetInt(34900)] = (start - IntConstants.GetInt(34904)) * length;
            Rstct[IntConstants.GetInt(34908)] = innerSql;
            Rstct[IntConstants.GetInt(34912)] = CntQuery;
            Rstct[IntConstants.GetInt(34916)] = sql;
            string Mrst = string.Format(strFormat, Rstct);

            #region 查询，返回结果集
            // Only one table is returned from the DataSet, chosen by a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Mrst).Tables[IntConstants.GetInt(34920)];
            #endregion
        }
    }
}
