/*
 * Builds one SQL text listing staff members with their rights and operation permissions, runs it
 * against the database named by DBName, and returns one table from the result. A department filter
 * is chosen first, from ParId or a fixed tss_party query, and a search term replaces it when one
 * is given; that filter is appended at the end of every variant. The caller's UserId then picks
 * the variant: "admin" gets a fixed layout at once, while any other user first triggers a scalar
 * lookup whose result chooses one of three layouts. All variants reuse the same two column and
 * join fragments.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess: BaseWEBEditionName
    {
		/// <summary>
		/// 获取当前分组下所有的员工和所拥有的权限
		/// </summary>
		public override DataTable GetWLTStaffMemberRights(string ParId, string UserId, string DBName, string search)
        {
            string sqlauser = "";
            string sql_state1 = "";
            string sql_state2 = "";
            string type = "2,3,4,10";
            string dd = "";
            string bmid11 = string.Empty;
            // With a ParId, the filter wraps the escaped id between two looked-up fragments.
            // Otherwise a fixed query lists tss_party rows that are not suspended or deleted, have
            // category 4 and a nonzero LibraryLevel, ordered by inside1, level and show_order.
            if (!string.IsNullOrEmpty(ParId))
            {
                bmid11 = string.Concat(Lookups.LiteralStrings.GetString(433698), EscapeSql(ParId), Lookups.LiteralStrings.GetString(1928));
            }
            else
            {
                bmid11 = "select * from tss_party where id in (select id from tss_party where LibraryId=alias and IfSuspend=0  and LibraryLevel<>0 and IsDelete<>1 and Category=4) order by inside1,[level],show_order";
            }
            // A non-empty search replaces whichever filter was chosen above, including one built
            // from ParId, and the escaped search text is placed in it twice.
            if (!string.IsNullOrEmpty(search))
            {
                string[] paras_s = new string[5];
                paras_s[0] = Lookups.LiteralStrings.GetString(420871);
                paras_s[1] = EscapeSql(search);
                paras_s[2] = Lookups.LiteralStrings.GetString(420920);
                paras_s[3] = EscapeSql(search);
                paras_s[4] = Lookups.LiteralStrings.GetString(420969);
                bmid11 = string.Concat(paras_s);
            }
            // Column list from MemberRights, the user table and per_operate, ending in a trailing
            // comma, so the fragment that follows it in each variant must supply more columns.
            sql_state1 = " select MemberRights.id as MRights_id,loginname,passwordstr,user_id,per_operate.id as operate_id,per_operate.mb_pernum,module_id,MBPer_code,isfrom,per_operate.isdelete as operate_IsDelete,MBPer_id,MBPer_pernum,MBPer_isdelete, ";
            // Constant columns (UpId 0, Type 'permission', OrderNumber 0, Lx 'WLTYG0') plus the
            // FROM clause. The inner join keeps only rights rows whose user_id matches a user, and
            // the left join keeps rights that have no per_operate row, with the operate columns
            // left null.
            sql_state2 = " 0 as UpId,'permission' as Type,0 as OrderNumber,'WLTYG0' as Lx from MemberRights  inner join `c##用户表` on user_id=`c##用户表`.编号 left join per_operate on MemberRights.id=per_operate.mb_pernum ";
            // type and dd are set here and spliced into every variant at the same positions, index
            // 7 and index 3.
            type = Lookups.LiteralStrings.GetString(421046);
            dd = "0";
            // The comparison with "admin" is an exact, case-sensitive match. This branch needs no
            // database lookup, and its 14-part query repeats sql_state1 and embeds the escaped
            // UserId.
            if (UserId == "admin")
            {
                string[] para_Sql = new string[14];
                para_Sql[0] = Lookups.LiteralStrings.GetString(433807);
                para_Sql[1] = sql_state2;
                para_Sql[2] = Lookups.LiteralStrings.GetString(421116);
                para_Sql[3] = dd;
                para_Sql[4] = Lookups.LiteralStrings.GetString(421135);
                para_Sql[5] = sql_state1;
                para_Sql[6] = Lookups.LiteralStrings.GetString(421158);
                para_Sql[7] = type;
                para_Sql[8] = Lookups.LiteralStrings.GetString(433822);
                para_Sql[9] = sql_state1;
                para_Sql[10] = Lookups.LiteralStrings.GetString(421344);
                para_Sql[11] = EscapeSql(UserId);
                para_Sql[12] = Lookups.LiteralStrings.GetString(421379);
                para_Sql[13] = bmid11;
                sqlauser = string.Concat(para_Sql);
            }
            else
            {
                // For any other user, a scalar query keyed on the escaped UserId runs first, and
                // its string result selects the query layout.
                string sqlpg = string.Concat(Lookups.LiteralStrings.GetString(434038), EscapeSql(UserId), Lookups.LiteralStrings.GetString(421548));
                string judinstance = Support.DuskyOutpost.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlpg, Lookups.IntLookup.GetInt(94388));
                // The two matched results each build a 10-part query that differs from the other
                // only at index 8; neither embeds UserId.
                if (judinstance == Lookups.LiteralStrings.GetString(71442))
                {
                    string[] paras_s1 = new string[10];
                    paras_s1[0] = Lookups.LiteralStrings.GetString(433807);
                    paras_s1[1] = sql_state2;
                    paras_s1[2] = Lookups.LiteralStrings.GetString(421116);
                    paras_s1[3] = dd;
                    paras_s1[4] = Lookups.LiteralStrings.GetString(421135);
                    paras_s1[5] = sql_state1;
                    paras_s1[6] = Lookups.LiteralStrings.GetString(421158);
                    paras_s1[7] = type;
                    paras_s1[8] = Lookups.LiteralStrings.GetString(434139);
                    paras_s1[9] = bmid11;
                    sqlauser = string.Concat(paras_s1);
                }
                else if (judinstance == Lookups.LiteralStrings.GetString(70850))
                {
                    string[] para_s2 = new string[10];
                    para_s2[0] = Lookups.LiteralStrings.GetString(433807);
                    para_s2[1] = sql_state2;
                    para_s2[2] = Lookups.LiteralStrings.GetString(421116);
                    para_s2[3] = dd;
                    para_s2[4] = Lookups.LiteralStrings.GetString(421135);
                    para_s2[5] = sql_state1;
                    para_s2[6] = Lookups.LiteralStrings.GetString(421158);
                    para_s2[7] = type;
                    para_s2[8] = Lookups.LiteralStrings.GetString(434313);
                    para_s2[9] = bmid11;
                    sqlauser = string.Concat(para_s2);
                }
                else
                {
                    // Any other scalar result falls through to this branch, which mirrors the
                    // admin layout but uses a different leading fragment and a different fragment
                    // at index 8.
                    string[] paras_sq3 = new string[14];
                    paras_sq3[0] = Lookups.LiteralStrings.GetString(1636998);
                    paras_sq3[1] = sql_state2;
                    paras_sq3[2] = Lookups.LiteralStrings.GetString(421116);
                    paras_sq3[3] = dd;
                    paras_sq3[4] = Lookups.LiteralStrings.GetString(421135);
                    paras_sq3[5] = sql_state1;
                    paras_sq3[6] = Lookups.LiteralStrings.GetString(421158);
                    paras_sq3[7] = type;
                    paras_sq3[8] = Lookups.LiteralStrings.GetString(434485);
                    paras_sq3[9] = sql_state1;
                    paras_sq3[10] = Lookups.LiteralStrings.GetString(421344);
                    paras_sq3[11] = EscapeSql(UserId);
                    paras_sq3[12] = Lookups.LiteralStrings.GetString(421379);
                    paras_sq3[13] = bmid11;
                    sqlauser = string.Concat(paras_sq3);
                }
            }
            // A helper for DBName is obtained again here and runs the assembled text; the table at
            // a looked-up index of the returned set is the result.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlauser).Tables[Lookups.IntLookup.GetInt(94540)];
        }

    }
}
