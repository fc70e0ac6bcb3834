/*
 * Builds SQL text for three operations and runs each one on the database named by DBName, through
 * a connection from ConnectionFactory.Create. GetWLTBranchList puts together a list query from
 * fixed text pieces, a parent-id or search fragment, and a clause that depends on the user. For
 * most users it first runs a query for a role value and picks one of three clause shapes from it.
 * GetWLTCopyRightsList wraps a condition from the caller in fixed text and returns one table.
 * DeleteWLTRights joins two statements keyed by login id and source id and runs them in one call.
 * The methods share no state.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.Win32;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
	{

		/// <summary>
		/// 根据ParID获取工作安排列表
		/// </summary>
        public override DataTable GetWLTBranchList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
		{
			string sqlwhere = "";
			string sql = "";
			string YesData = "";
			string Work_id = "";
			string Dept_About_WorkDistribute = "";
			// The two ParId tests exclude each other, so sql always gets exactly one fragment. A
			// null ParId does not equal "", so it takes this branch and null is passed to
			// EscapeSqlLiteral.
			if (!string.Equals(ParId, ""))
			{
				sql = ConditionBuilder.Build(LiteralStrings.GetString(420805), EscapeSqlLiteral(ParId), LiteralStrings.GetString(1928));
			}
			if (string.Equals(ParId, ""))
			{
				sql = LiteralStrings.GetString(420834);
			}
			// The empty-test of search, as 1 or 0, is compared with a looked-up int. On a match,
			// sql is replaced outright, so the ParId fragment is dropped and the escaped search
			// text is spliced in twice between fixed pieces.
			if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntLookup.GetInt(94544))
			{
				// The array length and every slot index come from IntLookup, so string.Concat
				// joins the pieces in slot-index order, which need not match the order of the
				// assignment lines.
				string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94548));
				strs[IntLookup.GetInt(94552)] = LiteralStrings.GetString(420871);
				strs[IntLookup.GetInt(94556)] = EscapeSqlLiteral(search);
				strs[IntLookup.GetInt(94560)] = LiteralStrings.GetString(420920);
				strs[IntLookup.GetInt(94564)] = EscapeSqlLiteral(search);
				strs[IntLookup.GetInt(94568)] = LiteralStrings.GetString(420969);
				sql = string.Concat(strs);
			}
			// These three texts and userrole are reused in every branch below, so changing one
			// changes every clause shape.
			YesData = LiteralStrings.GetString(421006);
			Work_id = LiteralStrings.GetString(421027);
			Dept_About_WorkDistribute = LiteralStrings.GetString(421046);
			string userrole = LiteralStrings.GetString(229441);


			// A UserId equal to this fixed literal skips the role query entirely. Its clause
			// embeds the escaped UserId and ends with the ParId or search fragment held in sql.
			if (string.Equals(UserId, LiteralStrings.GetString(139170)))
			{
				string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94572));
				strs[IntLookup.GetInt(94576)] = LiteralStrings.GetString(421065);
				strs[IntLookup.GetInt(94580)] = Work_id;
				strs[IntLookup.GetInt(94584)] = LiteralStrings.GetString(421116);
				strs[IntLookup.GetInt(94588)] = userrole;
				strs[IntLookup.GetInt(94592)] = LiteralStrings.GetString(421135);
				strs[IntLookup.GetInt(94596)] = YesData;
				strs[IntLookup.GetInt(94600)] = LiteralStrings.GetString(421158);
				strs[IntLookup.GetInt(94604)] = YesData;
				strs[IntLookup.GetInt(94608)] = LiteralStrings.GetString(421173);
				strs[IntLookup.GetInt(94612)] = Dept_About_WorkDistribute;
				strs[IntLookup.GetInt(94616)] = LiteralStrings.GetString(434709);
				strs[IntLookup.GetInt(94620)] = YesData;
				strs[IntLookup.GetInt(94624)] = LiteralStrings.GetString(421344);
				strs[IntLookup.GetInt(94628)] = EscapeSqlLiteral(UserId);
				strs[IntLookup.GetInt(94632)] = LiteralStrings.GetString(421379);
				strs[IntLookup.GetInt(94636)] = sql;

				// The joined pieces become the format string for string.Format, with arguments
				// from ObjectArrayFactory, so the final SQL is whatever Format produces from that
				// text.
				sqlwhere = string.Format(string.Concat(strs), ObjectArrayFactory.Create(IntLookup.GetInt(94640)));
			}
			else
			{
				// Any other user first needs a role value. A one-value query keyed by the escaped
				// UserId runs on the same database before the list query.
				string sqlRole = ConditionBuilder.Build(LiteralStrings.GetString(434859), EscapeSqlLiteral(UserId), LiteralStrings.GetString(421548));

				string Role = Support.DuskyOutpost.QueryValue(ConnectionFactory.Create(DBName), sqlRole, IntLookup.GetInt(94644));
				// Role picks among three clause shapes. The first two carry no UserId. The last
				// one, also reached when Role matches neither literal, again embeds the escaped
				// UserId.
				if (string.Equals(Role, LiteralStrings.GetString(71442)))
				{
					string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94648));
					strs[IntLookup.GetInt(94652)] = LiteralStrings.GetString(421749);
					strs[IntLookup.GetInt(94656)] = YesData;
					strs[IntLookup.GetInt(94660)] = LiteralStrings.GetString(421173);
					strs[IntLookup.GetInt(94664)] = Work_id;
					strs[IntLookup.GetInt(94668)] = LiteralStrings.GetString(421116);
					strs[IntLookup.GetInt(94672)] = userrole;
					strs[IntLookup.GetInt(94676)] = LiteralStrings.GetString(421135);
					strs[IntLookup.GetInt(94680)] = YesData;
					strs[IntLookup.GetInt(94684)] = LiteralStrings.GetString(421158);
					strs[IntLookup.GetInt(94688)] = Dept_About_WorkDistribute;
					strs[IntLookup.GetInt(94692)] = LiteralStrings.GetString(434960);
					strs[IntLookup.GetInt(94696)] = sql;

					sqlwhere = string.Format(string.Concat(strs), ObjectArrayFactory.Create(IntLookup.GetInt(94700)));
				}
				else if (string.Equals(Role, LiteralStrings.GetString(70850)))
				{
					string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94704));
					strs[IntLookup.GetInt(94708)] = LiteralStrings.GetString(421749);
					strs[IntLookup.GetInt(94712)] = YesData;
					strs[IntLookup.GetInt(94716)] = LiteralStrings.GetString(421173);
					strs[IntLookup.GetInt(94720)] = Work_id;
					strs[IntLookup.GetInt(94724)] = LiteralStrings.GetString(421116);
					strs[IntLookup.GetInt(94728)] = userrole;
					strs[IntLookup.GetInt(94732)] = LiteralStrings.GetString(421135);
					strs[IntLookup.GetInt(94736)] = YesData;
					strs[IntLookup.GetInt(94740)] = LiteralStrings.GetString(421158);
					strs[IntLookup.GetInt(94744)] = Dept_About_WorkDistribute;
					strs[IntLookup.GetInt(94748)] = LiteralStrings.GetString(435067);
					strs[IntLookup.GetInt(94752)] = sql;

					sqlwhere = string.Format(string.Concat(strs), ObjectArrayFactory.Create(IntLookup.GetInt(94756)));
				}
				else
				{
					string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94760));
					strs[IntLookup.GetInt(94764)] = LiteralStrings.GetString(421749);
					strs[IntLookup.GetInt(94768)] = YesData;
					strs[IntLookup.GetInt(94772)] = LiteralStrings.GetString(421173);
					strs[IntLookup.GetInt(94776)] = Work_id;
					strs[IntLookup.GetInt(94780)] = LiteralStrings.GetString(421116);
					strs[IntLookup.GetInt(94784)] = userrole;
					strs[IntLookup.GetInt(94788)] = LiteralStrings.GetString(421135);
					strs[IntLookup.GetInt(94792)] = YesData;
					strs[IntLookup.GetInt(94796)] = LiteralStrings.GetString(421158);
					strs[IntLookup.GetInt(94800)] = Dept_About_WorkDistribute;
					strs[IntLookup.GetInt(94804)] = LiteralStrings.GetString(435172);
					strs[IntLookup.GetInt(94808)] = YesData;
					strs[IntLookup.GetInt(94812)] = LiteralStrings.GetString(421344);
					strs[IntLookup.GetInt(94816)] = EscapeSqlLiteral(UserId);
					strs[IntLookup.GetInt(94820)] = LiteralStrings.GetString(421379);
					strs[IntLookup.GetInt(94824)] = sql;

					sqlwhere = string.Format(string.Concat(strs), ObjectArrayFactory.Create(IntLookup.GetInt(94828)));
				}
			}

			// sqlwhere holds the whole statement, not only a condition. Only the table at a
			// looked-up index of the result is returned.
			return DbCommandFactory.Create(ConnectionFactory.Create(DBName), sqlwhere).Tables[IntLookup.GetInt(94832)];
		}

		/// <summary>
		/// 复制权限
		/// </summary>
        public override DataTable GetWLTCopyRightsList(string where, string DBName)
		{
			// The where argument sits between two fixed fragments exactly as passed, with no
			// EscapeSqlLiteral call, so callers supply complete condition text.
			StringBuilder sb = new StringBuilder();

			sb.Append(ConditionBuilder.Build(LiteralStrings.GetString(1638262), where, LiteralStrings.GetString(1638898)));
			return DbCommandFactory.Create(ConnectionFactory.Create(DBName), sb.ToString()).Tables[IntLookup.GetInt(94876)];
		}


		/// <summary>
		/// 拷贝权限
		/// </summary>
        public override int DeleteWLTRights(string _LoginID, string FromID, string DBName)
		{
			// Both statements go into one builder and run in a single Execute call. The statement
			// keyed only by login id comes first, then the one keyed by both login id and FromID.
			StringBuilder MySql = new StringBuilder();
			MySql.Append(ConditionBuilder.Build(LiteralStrings.GetString(439860), EscapeSqlLiteral(_LoginID), LiteralStrings.GetString(189262)));

			string[] strs = StringArrayFactory.Create(IntLookup.GetInt(94880));
			strs[IntLookup.GetInt(94884)] = LiteralStrings.GetString(439955);
			strs[IntLookup.GetInt(94888)] = EscapeSqlLiteral(_LoginID);
			strs[IntLookup.GetInt(94892)] = LiteralStrings.GetString(440253);
			strs[IntLookup.GetInt(94896)] = EscapeSqlLiteral(FromID);
			strs[IntLookup.GetInt(94900)] = LiteralStrings.GetString(1928);

			MySql.Append(string.Concat(strs));

			// The int returned is whatever DbExecutor.Execute reports for the combined text.
			return DbExecutor.Execute(ConnectionFactory.Create(DBName), MySql.ToString());
		}

	}
}
