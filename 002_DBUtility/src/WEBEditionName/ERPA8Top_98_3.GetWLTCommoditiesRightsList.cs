/*
 * Builds and runs the text of two commodity queries for one tenant database and returns their rows
 * as a DataTable. GetWLTCommoditiesRightsList first derives a filter from ParId or the search
 * term. It then picks one of three query shapes: a fixed UserId selects the first, and otherwise a
 * per-user lookup against the same database decides. Every caller value is passed through
 * EscapeSqlLiteral before it is spliced between stored text fragments. GetCommoditiesByGroup does
 * the same with a single template and one group code.
 */
using DBUtility;
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 云菜场连锁SaaS测试
    /// </summary>
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one table from the data set produced by the assembled query. The sqlWhere and
        /// order arguments are not read here; filtering comes only from ParId or search, and
        /// ordering from vOrder.
        /// </summary>
        public override DataTable GetWLTCommoditiesRightsList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // Final query text; every branch below assigns it before it is executed.
            string strWrite = "";
            // Stays empty when ParId is non-empty and search does not meet the check below, so the
            // query is then spliced with no extra filter.
            string strWhere = "";
            if (string.Equals(ParId, ""))
            {
                strWhere = string.Concat(Helpers.StringTable.GetString(420805), EscapeSqlLiteral(ParId), "id");
            }
            // The filter here is a fixed fragment that takes no caller input.
            if (string.Equals(ParId, ""))
            {
                strWhere = Helpers.StringTable.GetString(420834);
            }
            //下单通，加搜索条件
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == Helpers.IntConstants.GetInt(49428))
            {
                // Five slots in order: fragment, search, fragment, search, fragment; concatenating
                // them yields the filter.
                string[] sqlwhere = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49432));
                sqlwhere[Helpers.IntConstants.GetInt(49436)] = Helpers.StringTable.GetString(420871);
                // The same escaped search term is inserted twice, so it is matched against two
                // places in one filter.
                sqlwhere[Helpers.IntConstants.GetInt(49440)] = EscapeSqlLiteral(search);
                sqlwhere[Helpers.IntConstants.GetInt(49444)] = Helpers.StringTable.GetString(420920);
                sqlwhere[Helpers.IntConstants.GetInt(49448)] = EscapeSqlLiteral(search);
                sqlwhere[Helpers.IntConstants.GetInt(49452)] = Helpers.StringTable.GetString(420969);
                // Joins the slots in index order, which makes the fragment order above part of the
                // filter's syntax.
                strWhere = string.Concat(sqlwhere);
            }
            // ISNULL treats a missing is_set as 0, so such rows compare like an explicit 0
            // wherever this expression is spliced.
            string vIsset = "isnull(a.is_set,0)";
            string vMid = "is_retail";
            string vOrder = "goodsClass,goodsSeq";
            string vOutput = "ok_limit_num";
            // A UserId equal to this stored value skips the database lookup and uses the first
            // query shape directly.
            if (string.Equals(UserId, Helpers.StringTable.GetString(139170)))
            {
                string[] Sqls = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49456));
                Sqls[Helpers.IntConstants.GetInt(49460)] = Helpers.StringTable.GetString(421065);
                Sqls[Helpers.IntConstants.GetInt(49464)] = vMid;
                Sqls[Helpers.IntConstants.GetInt(49468)] = Helpers.StringTable.GetString(421116);
                Sqls[Helpers.IntConstants.GetInt(49472)] = vOutput;
                Sqls[Helpers.IntConstants.GetInt(49476)] = Helpers.StringTable.GetString(421135);
                Sqls[Helpers.IntConstants.GetInt(49480)] = vIsset;
                Sqls[Helpers.IntConstants.GetInt(49484)] = Helpers.StringTable.GetString(421158);
                Sqls[Helpers.IntConstants.GetInt(49488)] = vIsset;
                Sqls[Helpers.IntConstants.GetInt(49492)] = Helpers.StringTable.GetString(421173);
                Sqls[Helpers.IntConstants.GetInt(49496)] = vOrder;
                Sqls[Helpers.IntConstants.GetInt(49500)] = Helpers.StringTable.GetString(421194);
                Sqls[Helpers.IntConstants.GetInt(49504)] = vIsset;
                Sqls[Helpers.IntConstants.GetInt(49508)] = Helpers.StringTable.GetString(421344);
                // This shape and the final else both splice the escaped UserId right before
                // strWhere; the two middle shapes do not include the user at all.
                Sqls[Helpers.IntConstants.GetInt(49512)] = EscapeSqlLiteral(UserId);
                Sqls[Helpers.IntConstants.GetInt(49516)] = Helpers.StringTable.GetString(421379);
                Sqls[Helpers.IntConstants.GetInt(49520)] = strWhere;
                Sqls[Helpers.IntConstants.GetInt(49524)] = Helpers.StringTable.GetString(421426);
                Sqls[Helpers.IntConstants.GetInt(49528)] = vOutput;
                // The joined fragments are used as a format string, so any placeholders in them
                // are filled from the object array; braces are not escaped anywhere in this
                // method.
                strWrite = string.Format(string.Concat(Sqls), Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49532)));
            }
            else
            {
                // Lookup query with the escaped UserId placed between two fragments; its single
                // result decides which of the remaining shapes is used.
                string vubCarNo = string.Concat(Helpers.StringTable.GetString(421447), EscapeSqlLiteral(UserId), Helpers.StringTable.GetString(421548));
                // Runs the lookup on the helper for DBName, the same database the final query
                // uses, and returns its value as a string.
                string vusGetWlt = Helpers.DuskyOutpost.GetneedbackValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), vubCarNo, Helpers.IntConstants.GetInt(49536));
                // This first match uses its own opening fragment and a different fragment before
                // strWhere, and it places vIsset where the other shapes place vMid.
                if (string.Equals(vusGetWlt, Helpers.StringTable.GetString(71442)))
                {
                    string[] Sqls = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49540));
                    Sqls[Helpers.IntConstants.GetInt(49544)] = Helpers.StringTable.GetString(421591);
                    Sqls[Helpers.IntConstants.GetInt(49548)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49552)] = Helpers.StringTable.GetString(421173);
                    Sqls[Helpers.IntConstants.GetInt(49556)] = vMid;
                    Sqls[Helpers.IntConstants.GetInt(49560)] = Helpers.StringTable.GetString(421116);
                    Sqls[Helpers.IntConstants.GetInt(49564)] = vOutput;
                    Sqls[Helpers.IntConstants.GetInt(49568)] = Helpers.StringTable.GetString(421135);
                    Sqls[Helpers.IntConstants.GetInt(49572)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49576)] = Helpers.StringTable.GetString(421158);
                    Sqls[Helpers.IntConstants.GetInt(49580)] = vOrder;
                    Sqls[Helpers.IntConstants.GetInt(49584)] = Helpers.StringTable.GetString(421642);
                    Sqls[Helpers.IntConstants.GetInt(49588)] = strWhere;
                    Sqls[Helpers.IntConstants.GetInt(49592)] = Helpers.StringTable.GetString(421426);
                    Sqls[Helpers.IntConstants.GetInt(49596)] = vOutput;
                    strWrite = string.Format(string.Concat(Sqls), Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49600)));
                }
                else if (string.Equals(vusGetWlt, Helpers.StringTable.GetString(70850)))
                {
                    string[] Sqls = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49604));
                    Sqls[Helpers.IntConstants.GetInt(49608)] = Helpers.StringTable.GetString(421749);
                    Sqls[Helpers.IntConstants.GetInt(49612)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49616)] = Helpers.StringTable.GetString(421173);
                    Sqls[Helpers.IntConstants.GetInt(49620)] = vMid;
                    Sqls[Helpers.IntConstants.GetInt(49624)] = Helpers.StringTable.GetString(421116);
                    Sqls[Helpers.IntConstants.GetInt(49628)] = vOutput;
                    Sqls[Helpers.IntConstants.GetInt(49632)] = Helpers.StringTable.GetString(421135);
                    Sqls[Helpers.IntConstants.GetInt(49636)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49640)] = Helpers.StringTable.GetString(421158);
                    Sqls[Helpers.IntConstants.GetInt(49644)] = vOrder;
                    Sqls[Helpers.IntConstants.GetInt(49648)] = Helpers.StringTable.GetString(421802);
                    Sqls[Helpers.IntConstants.GetInt(49652)] = strWhere;
                    Sqls[Helpers.IntConstants.GetInt(49656)] = Helpers.StringTable.GetString(421426);
                    Sqls[Helpers.IntConstants.GetInt(49660)] = vOutput;
                    strWrite = string.Format(string.Concat(Sqls), Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49664)));
                }
                else
                {
                    string[] Sqls = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49668));
                    Sqls[Helpers.IntConstants.GetInt(49672)] = Helpers.StringTable.GetString(421749);
                    Sqls[Helpers.IntConstants.GetInt(49676)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49680)] = Helpers.StringTable.GetString(421173);
                    Sqls[Helpers.IntConstants.GetInt(49684)] = vMid;
                    Sqls[Helpers.IntConstants.GetInt(49688)] = Helpers.StringTable.GetString(421116);
                    Sqls[Helpers.IntConstants.GetInt(49692)] = vOutput;
                    Sqls[Helpers.IntConstants.GetInt(49696)] = Helpers.StringTable.GetString(421135);
                    Sqls[Helpers.IntConstants.GetInt(49700)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49704)] = Helpers.StringTable.GetString(421158);
                    Sqls[Helpers.IntConstants.GetInt(49708)] = vOrder;
                    Sqls[Helpers.IntConstants.GetInt(49712)] = Helpers.StringTable.GetString(421907);
                    Sqls[Helpers.IntConstants.GetInt(49716)] = vIsset;
                    Sqls[Helpers.IntConstants.GetInt(49720)] = Helpers.StringTable.GetString(421344);
                    // The escaped UserId sits between vIsset and strWhere, the same arrangement as
                    // in the fixed-user shape.
                    Sqls[Helpers.IntConstants.GetInt(49724)] = EscapeSqlLiteral(UserId);
                    Sqls[Helpers.IntConstants.GetInt(49728)] = Helpers.StringTable.GetString(421379);
                    Sqls[Helpers.IntConstants.GetInt(49732)] = strWhere;
                    Sqls[Helpers.IntConstants.GetInt(49736)] = Helpers.StringTable.GetString(421426);
                    Sqls[Helpers.IntConstants.GetInt(49740)] = vOutput;
                    strWrite = string.Format(string.Concat(Sqls), Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(49744)));
                }
            }
            // Fetches a fresh DB helper for DBName and runs strWrite. It then takes one table from
            // the returned set by a constant index; a set without that many tables would throw
            // here.
            return Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strWrite).Tables[Helpers.IntConstants.GetInt(49748)];
        }

        /// <summary>
        /// Returns the rows of a stored query template filled with the escaped group code.
        /// </summary>
        public override DataTable GetCommoditiesByGroup(string PtypeCode, string DBName)
        {
            StringBuilder sbFrom = new StringBuilder();
            // The builder gets only this one append, so its text is exactly the formatted
            // template.
            sbFrom.Append(string.Format(Helpers.StringTable.GetString(422065), EscapeSqlLiteral(PtypeCode)));
            return Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbFrom.ToString()).Tables[Helpers.IntConstants.GetInt(49752)];
        }

    }
}
