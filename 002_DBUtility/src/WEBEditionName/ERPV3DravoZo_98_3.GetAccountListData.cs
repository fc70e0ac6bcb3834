/*
 * Reads reconciliation list data by running a chain of SQL queries against the database that
 * DBName selects, through SQLDBManger.getDbHelper and SingletonHolder022.ExecuteDataSet.
 * GetAccountListData first runs a query, and a column of its result is spliced into a second
 * query. It then gathers a delimited ID string from the second result and runs a count query whose
 * value picks one of several SQL bodies. The date, user and ktype filters are built twice, into
 * strWhere and strWhereKtype, and these fill a final stored template together with the ID clause.
 * GetCheckTableList places a caller-supplied SQL fragment into a stored template and returns one
 * table of its result.
 */
using BaseHash;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Web;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Object = System.Object;
using Point = System.Drawing.Point;
using System.Data.SqlClient;
using System.Management;
using System.Security.Principal;
using System.Security.AccessControl;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
		#region 获取已对账数据
		public override DataTable GetAccountListData(string beginDate, string endDate, string userID, string ktypeID, ref DataTable dtSum, ref int total, int page, int pageSize, string DBName)
        {
            // The four text filters are escaped up front because each of them is later
            // concatenated straight into SQL text, and the emptiness checks further down see the
            // escaped values.
            beginDate = EscapeSqlLiteral(beginDate);
            endDate = EscapeSqlLiteral(endDate);
            userID = EscapeSqlLiteral(userID);
            ktypeID = EscapeSqlLiteral(ktypeID);

            // The first query takes its format arguments only from constants, so its result
            // depends on the stored template and the database, not on this method's parameters.
            string strSQL = string.Format(Support.StringTable.GetString(292348), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(140920)));
            DataTable dtTmp = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL).Tables[Support.IntConstants.GetInt(140924)];

            string strTmp = "";

            //获取符合条件的ID集合
            if (dtTmp.Rows.Count > Support.IntConstants.GetInt(140928))
            {
                // Continues only when the emptiness flag of a dtTmp row's column equals the
                // constant. A row of that column then supplies the text spliced into the second
                // query, with every separator string replaced before concatenation.
                if ((string.IsNullOrEmpty(dtTmp.Rows[Support.IntConstants.GetInt(140932)][Support.StringTable.GetString(253272)].ToString()) ? 1 : 0) == Support.IntConstants.GetInt(140936))
                {
                    //查询条件
                    strSQL = string.Format(string.Concat(Support.StringTable.GetString(292522), dtTmp.Rows[Support.IntConstants.GetInt(140940)][Support.StringTable.GetString(253272)].ToString().Replace(Support.StringTable.GetString(248), Support.StringTable.GetString(190214)), Support.StringTable.GetString(90400)), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(140944)));
                    // dtTmp is overwritten with the second query's result, so the first result is
                    // not available after this point.
                    dtTmp = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL).Tables[Support.IntConstants.GetInt(140948)];

                    // Rows are walked with an explicit enumerator. The finally block disposes it
                    // when it implements IDisposable, even if a row cast throws.
                    System.Collections.IEnumerator rowEnumerator = Support.ProtectedHolder050.GetEnumerator(dtTmp.Rows);
                    try
                    {
                        while (rowEnumerator.MoveNext())
                        {
                            DataRow ItemDT = Support.DataRowCast.Cast(rowEnumerator.Current);
                            if ((string.IsNullOrEmpty(ItemDT[Support.StringTable.GetString(292710)].ToString()) ? 1 : 0) == Support.IntConstants.GetInt(140952))
                            {
                                // Each passing row adds its value followed by the separator, so
                                // values A and B give A, separator, B, separator, leaving one
                                // trailing separator.
                                strTmp = string.Concat(strTmp, ItemDT[Support.StringTable.GetString(292710)].ToString(), Support.StringTable.GetString(248));
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable = Support.DisposableAs.As(rowEnumerator);
                        if (disposable != null) Support.FallowDais.DisposeSafely(disposable);
                    }
                    char[] trimChars = Support.CharArrayFactory.CreateArray(Support.IntConstants.GetInt(140956));
                    trimChars[Support.IntConstants.GetInt(140960)] = (char)Support.IntConstants.GetInt(140964);
                    // TrimEnd removes every trailing occurrence of the characters in trimChars
                    // from the accumulated ID list.
                    strTmp = strTmp.TrimEnd(trimChars);
                }
            }

            // Default body of the final query. It remains in use when SumMoney matches neither of
            // the two strings compared below.
            strSQL = Support.StringTable.GetString(292731);

            //符合条件的单据总数量
            string strCountSQL = string.Format(Support.StringTable.GetString(292772), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(140968)));
            DataTable dtCountsTmp = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCountSQL).Tables[Support.IntConstants.GetInt(140972)];

            // SumMoney starts equal to the first string compared below, so a count query that
            // returns no rows selects the first alternative body.
            string SumMoney = Support.StringTable.GetString(293046);
            if (dtCountsTmp.Rows.Count > Support.IntConstants.GetInt(140976))
            {
                SumMoney = dtCountsTmp.Rows[Support.IntConstants.GetInt(140980)][Support.StringTable.GetString(253272)].ToString();
            }

            string strWhere = "";
            string strCounts = "";


            string strWhereKtype = "";

            // strCounts wraps the ID list with its separators replaced. When the ID-gathering
            // branch was skipped, strTmp is still empty and the wrapper holds no IDs.
            strCounts = string.Concat(Support.StringTable.GetString(293069), strTmp.Replace(Support.StringTable.GetString(248), Support.StringTable.GetString(190214)), Support.StringTable.GetString(148622));

            // When beginDate is empty, the test yields a constant. Otherwise it compares endDate's
            // emptiness flag with another constant, so both dates decide whether the range text is
            // added.
            if ((string.IsNullOrEmpty(beginDate) ? Support.IntConstants.GetInt(140988) : ((string.IsNullOrEmpty(endDate) ? 1 : 0) == Support.IntConstants.GetInt(140984) ? 1 : 0)) != 0)
            {
				// Identical date-range text goes into strWhere and strWhereKtype, which are kept
				// separate because the final template takes them as separate arguments.
				string[] WhereList = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(140992));
				WhereList[Support.IntConstants.GetInt(140996)] = strWhere;
				WhereList[Support.IntConstants.GetInt(141000)] = Support.StringTable.GetString(293114);
				WhereList[Support.IntConstants.GetInt(141004)] = beginDate;
				WhereList[Support.IntConstants.GetInt(141008)] = Support.StringTable.GetString(47559);
				WhereList[Support.IntConstants.GetInt(141012)] = endDate;
				WhereList[Support.IntConstants.GetInt(141016)] = Support.StringTable.GetString(7386);
				strWhere = string.Concat(WhereList);

				string[] WhereKType = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(141020));
				WhereKType[Support.IntConstants.GetInt(141024)] = strWhereKtype;
				WhereKType[Support.IntConstants.GetInt(141028)] = Support.StringTable.GetString(293114);
				WhereKType[Support.IntConstants.GetInt(141032)] = beginDate;
				WhereKType[Support.IntConstants.GetInt(141036)] = Support.StringTable.GetString(47559);
				WhereKType[Support.IntConstants.GetInt(141040)] = endDate;
				WhereKType[Support.IntConstants.GetInt(141044)] = Support.StringTable.GetString(7386);
				strWhereKtype = string.Concat(WhereKType);
			}

			// The user and then the ktype condition are appended through AppendCondition to both
			// clauses in the same order, so the two clauses carry the same filters.
			if ((string.IsNullOrEmpty(userID) ? 1 : 0) == Support.IntConstants.GetInt(141048))
            {
                strWhere = Support.SingletonHolder28.AppendCondition(strWhere, Support.StringTable.GetString(293215), userID, Support.StringTable.GetString(7386));
                strWhereKtype = Support.SingletonHolder28.AppendCondition(strWhereKtype, Support.StringTable.GetString(293215), userID, Support.StringTable.GetString(7386));
            }

			if ((string.IsNullOrEmpty(ktypeID) ? 1 : 0) == Support.IntConstants.GetInt(141052))
            {
                strWhere = Support.SingletonHolder28.AppendCondition(strWhere, Support.StringTable.GetString(293250), ktypeID, Support.StringTable.GetString(7386));
                strWhereKtype = Support.SingletonHolder28.AppendCondition(strWhereKtype, Support.StringTable.GetString(293250), ktypeID, Support.StringTable.GetString(7386));
            }

            // string.Equals compares ordinally, so SumMoney must match exactly, including case and
            // whitespace.
            if (string.Equals(SumMoney, Support.StringTable.GetString(293046)))
            {
                strSQL = Support.StringTable.GetString(341815);
            }
            else if (string.Equals(SumMoney, Support.StringTable.GetString(199587)))
            {
                strSQL = Support.StringTable.GetString(293324);
            }

			// Slots are filled at constant indexes, which must line up with the placeholders of
			// the template formatted just after.
			object[] Conditions = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(141056));
			Conditions[Support.IntConstants.GetInt(141060)] = strSQL;
			Conditions[Support.IntConstants.GetInt(141064)] = strWhere;
			Conditions[Support.IntConstants.GetInt(141068)] = strWhereKtype;
			Conditions[Support.IntConstants.GetInt(141072)] = strCounts;
			strSQL = string.Format(Support.StringTable.GetString(293363), Conditions);

			// The final SQL runs against the same DBName helper as every earlier query, and the
			// table at the constant index of its DataSet is returned.
			return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL).Tables[Support.IntConstants.GetInt(141076)];
		}

        #endregion

        #region 获取审核数据的表
        public override DataTable GetCheckTableList(string sql, string DBName)
        {
			// sql is formatted into the stored template as argument {0}, and the table at the
			// constant index of the result is returned.
			return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(Support.StringTable.GetString(334307), sql)).Tables[Support.IntConstants.GetInt(141080)];
        }
        #endregion
    }
}
