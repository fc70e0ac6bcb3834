/*
 * Builds SQL text that fetches an image URL column by customer, employee, product, shooting date
 * or single photo id, and also runs a refresh procedure, deletes ImgList rows and reads a flag
 * from SYSPARA. Each query method first picks the column name OriginalImageUrl or ImageUrl. It
 * then fills a string array from StringArrayFactory with fragments from LiteralStrings, that
 * column name and the escaped id, and joins the pieces with string.Concat. The text runs through
 * DbCommandFactory.ExecuteDataSet on the helper that ConnectionFactory.GetDbHelper returns for
 * DbName. The methods keep no fields, so each call depends only on its arguments and the Lookups
 * tables.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using DBUtility;//SQlHelper数据库访问类

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 照片详细信息获取图片网址

        /// <summary>
        /// 根据客户获取照片
        /// </summary>
        /// <param name="BTYPEID"></param>
        /// <param name="choosetype"></param>
        /// <returns></returns>
        public override DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype, string DbName)
        {
            // Only an exact, case-sensitive match on "originalimage" selects OriginalImageUrl. Any
            // other value, including null or "OriginalImage", falls back to ImageUrl.
            string StrDate = "";
            if (string.Equals(choosetype, "originalimage"))
            {

                StrDate = "OriginalImageUrl";
            }
            else
            {
                StrDate = "ImageUrl";
            }
            // The array length and every slot index come from IntLookup, so the five assignments
            // below must stay inside that length. A slot left unassigned stays null, which
            // string.Concat treats as empty.
            string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237296));
            parameterValues[Lookups.IntLookup.GetInt(237300)] = Lookups.LiteralStrings.GetString(810115);
            parameterValues[Lookups.IntLookup.GetInt(237304)] = StrDate;//图片字段名
            parameterValues[Lookups.IntLookup.GetInt(237308)] = Lookups.LiteralStrings.GetString(810267);
            // The customer ID goes through EscapeSqlValue because it is spliced into the statement
            // as text, not passed as a parameter.
            parameterValues[Lookups.IntLookup.GetInt(237312)] = EscapeSqlValue(BTYPEID);//客户ID
            parameterValues[Lookups.IntLookup.GetInt(237316)] = Lookups.LiteralStrings.GetString(811612);
            // Pieces are joined in array order, not assignment order, so the looked-up indexes
            // decide where the column name and the ID appear in the final statement.
            string sqlImage = string.Concat(parameterValues);
            // Only the table at the looked-up index is returned; any other tables in the DataSet
            // are not passed back.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sqlImage).Tables[Lookups.IntLookup.GetInt(237320)];

        }

        /// <summary>
        /// 根据员工获取照片
        /// </summary>
        /// <param name="choosetype"></param>
        /// <returns></returns>
        public override DataTable GetImageByEmpDetail(string ETYPEID, string choosetype, string DbName)
        {
            string StrDate = "";
            // Same column choice as the customer lookup: only the exact string "originalimage"
            // selects OriginalImageUrl.
            if (string.Equals(choosetype, "originalimage"))
            {

                StrDate = "OriginalImageUrl";
            }
            else
            {
                StrDate = "ImageUrl";
            }
            // Same assembly as the customer query, but with its own lookup keys and fragments, so
            // the array size and slot positions are set independently.
            string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237324));
            parameterValues[Lookups.IntLookup.GetInt(237328)] = Lookups.LiteralStrings.GetString(810900);
            parameterValues[Lookups.IntLookup.GetInt(237332)] = StrDate;//图片字段名
            parameterValues[Lookups.IntLookup.GetInt(237336)] = Lookups.LiteralStrings.GetString(811056);
            parameterValues[Lookups.IntLookup.GetInt(237340)] = EscapeSqlValue(ETYPEID);//员工ID
            parameterValues[Lookups.IntLookup.GetInt(237344)] = Lookups.LiteralStrings.GetString(811612);
            string sqlImage = string.Concat(parameterValues);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sqlImage).Tables[Lookups.IntLookup.GetInt(237348)];


        }


        /// <summary>
        /// 根据产品获取照片
        /// </summary>
        /// <param name="TYPEID"></param>
        /// <param name="choosetype"></param>
        /// <returns></returns>
        public override DataTable GetImageByTypeDetail(string TYPEID, string choosetype, string DbName)
        {
            string StrDate = "";
            if (string.Equals(choosetype, "originalimage"))
            {

                StrDate = "OriginalImageUrl";
            }
            else
            {
                StrDate = "ImageUrl";
            }
            // Shares its opening fragment with the employee and date queries but uses its own
            // middle and closing fragments for the product condition.
            string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237352));
            parameterValues[Lookups.IntLookup.GetInt(237356)] = Lookups.LiteralStrings.GetString(810900);
            parameterValues[Lookups.IntLookup.GetInt(237360)] = StrDate;//图片字段名
            parameterValues[Lookups.IntLookup.GetInt(237364)] = Lookups.LiteralStrings.GetString(811685);
            // The product ID is escaped and inserted as text between the two looked-up fragments.
            parameterValues[Lookups.IntLookup.GetInt(237368)] = EscapeSqlValue(TYPEID);//产品ID
            parameterValues[Lookups.IntLookup.GetInt(237372)] = Lookups.LiteralStrings.GetString(812253);
            string sqlImage = string.Concat(parameterValues);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sqlImage).Tables[Lookups.IntLookup.GetInt(237376)];

        }
        /// <summary>
        /// 根据照片拍摄时间查询
        /// </summary>
        /// <param name="choosetype"></param>
        /// <returns></returns>

        public override DataTable GetImageByDateDetail(string Date, string choosetype, string DbName)
        {
            string StrDate = "";
            if (string.Equals(choosetype, "originalimage"))
            {
                StrDate = "OriginalImageUrl";
            }
            else
            {
                StrDate = "ImageUrl";
            }

            string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237380));
            parameterValues[Lookups.IntLookup.GetInt(237384)] = Lookups.LiteralStrings.GetString(810900);
            parameterValues[Lookups.IntLookup.GetInt(237388)] = StrDate;//图片字段名
            parameterValues[Lookups.IntLookup.GetInt(237392)] = Lookups.LiteralStrings.GetString(812324);
            // Date is neither parsed nor checked here; the raw string, after EscapeSqlValue, is
            // placed into the statement as it was given.
            parameterValues[Lookups.IntLookup.GetInt(237396)] = EscapeSqlValue(Date);//时间查询
            parameterValues[Lookups.IntLookup.GetInt(237400)] = Lookups.LiteralStrings.GetString(812918);
            string sqlImage = string.Concat(parameterValues);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sqlImage).Tables[Lookups.IntLookup.GetInt(237404)];

        }


        /// <summary>
        /// 获取指定照片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dateType"></param>
        /// <param name="pagetype"></param>
        /// <returns></returns>
        public override DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName)
        {
            // sql stays empty unless one of the four exact pagetype matches below assigns it, and
            // whatever it holds at the end is what gets executed.
            string sql = string.Empty;
            // pagetype matching is exact and case-sensitive. "ImgItemDetail", "Import", "Export"
            // and "check" each use their own fragments, and dateType picks the column the same way
            // choosetype does in the other methods.
            if (string.Equals(pagetype, "ImgItemDetail"))
            {
                string StrDate = "";
                if (string.Equals(dateType, "originalimage"))
                {

                    StrDate = "OriginalImageUrl";
                }
                else
                {
                    StrDate = "ImageUrl";
                }
                // Builds the single-photo query for the item detail page, with the escaped id as
                // the only value taken from the caller.
                string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237408));
                parameterValues[Lookups.IntLookup.GetInt(237412)] = Lookups.LiteralStrings.GetString(802860);
                parameterValues[Lookups.IntLookup.GetInt(237416)] = StrDate;
                parameterValues[Lookups.IntLookup.GetInt(237420)] = Lookups.LiteralStrings.GetString(813150);
                parameterValues[Lookups.IntLookup.GetInt(237424)] = EscapeSqlValue(id);
                parameterValues[Lookups.IntLookup.GetInt(237428)] = Lookups.LiteralStrings.GetString(803766);
                sql = string.Concat(parameterValues);
            }
            else if (string.Equals(pagetype, "Import"))
            {
                string StrDate = "";
                if (string.Equals(dateType, "originalimage"))
                {

                    StrDate = "OriginalImageUrl";
                }
                else
                {
                    StrDate = "ImageUrl";
                }
                // Import and Export use the same opening fragment and differ only in their middle
                // and closing fragments.
                string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237432));
                parameterValues[Lookups.IntLookup.GetInt(237436)] = Lookups.LiteralStrings.GetString(805716);
                parameterValues[Lookups.IntLookup.GetInt(237440)] = StrDate;
                parameterValues[Lookups.IntLookup.GetInt(237444)] = Lookups.LiteralStrings.GetString(813871);
                parameterValues[Lookups.IntLookup.GetInt(237448)] = EscapeSqlValue(id);
                parameterValues[Lookups.IntLookup.GetInt(237452)] = Lookups.LiteralStrings.GetString(806524);
                sql = string.Concat(parameterValues);
            }
            else if (string.Equals(pagetype, "Export"))
            {
                string StrDate = "";
                if (string.Equals(dateType, "originalimage"))
                {

                    StrDate = "OriginalImageUrl";
                }
                else
                {
                    StrDate = "ImageUrl";
                }
                // Export branch: the same column choice and slot layout as Import, but its own
                // condition fragments.
                string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237456));
                parameterValues[Lookups.IntLookup.GetInt(237460)] = Lookups.LiteralStrings.GetString(805716);
                parameterValues[Lookups.IntLookup.GetInt(237464)] = StrDate;
                parameterValues[Lookups.IntLookup.GetInt(237468)] = Lookups.LiteralStrings.GetString(814470);
                parameterValues[Lookups.IntLookup.GetInt(237472)] = EscapeSqlValue(id);
                parameterValues[Lookups.IntLookup.GetInt(237476)] = Lookups.LiteralStrings.GetString(807753);
                sql = string.Concat(parameterValues);
            }
            else if (string.Equals(pagetype, "check"))
            {
                string StrDate = "";
                if (string.Equals(dateType, "originalimage"))
                {

                    StrDate = "OriginalImageUrl";
                }
                else
                {
                    StrDate = "ImageUrl";
                }
                // The check branch uses a separate set of opening, middle and closing fragments
                // from the other three page types.
                string[] parameterValues = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(237480));
                parameterValues[Lookups.IntLookup.GetInt(237484)] = Lookups.LiteralStrings.GetString(808521);
                parameterValues[Lookups.IntLookup.GetInt(237488)] = StrDate;
                parameterValues[Lookups.IntLookup.GetInt(237492)] = Lookups.LiteralStrings.GetString(815079);
                parameterValues[Lookups.IntLookup.GetInt(237496)] = EscapeSqlValue(id);
                parameterValues[Lookups.IntLookup.GetInt(237500)] = Lookups.LiteralStrings.GetString(809431);
                sql = string.Concat(parameterValues);
            }

            // This is the single execution point for all branches; the result is the table at the
            // looked-up index.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(237504)];
        }





        #region 刷新照片

        public override DataTable RefreshImage(string DbName)
        {
            // Runs the stored procedure with no arguments, and reads its output from the table at
            // the looked-up index.
            string sql = " Exec spCMIRefreshImage";
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(237508)];

        }
        #endregion


        #region 照片模块2

        public override int DeleteImage(string typeid, string num, string DbName)
        {
            // strWhere starts empty and is filled only by the two guarded steps below; the result
            // is appended after "delete ImgList WHERE".
            string strWhere = String.Empty;
            // The guard compares a 1/0 null-or-empty flag with a looked-up integer, so whether the
            // NUM clause applies to empty or non-empty input depends on that value. The clause is
            // built as NUM='escaped num'.
            if ((string.IsNullOrEmpty(num) ? 1 : 0) == Lookups.IntLookup.GetInt(237512))
                strWhere = Lookups.ConditionBuilder.Build("NUM='", EscapeSqlValue(num), "'");
            // The TYPEID clause is appended to whatever strWhere already holds and brings its own
            // leading AND, so it reads as a second condition after the NUM clause.
            if ((string.IsNullOrEmpty(typeid) ? 1 : 0) == Lookups.IntLookup.GetInt(237516))
                strWhere = Lookups.FilterAppender.AppendCondition(strWhere, " AND TYPEID='", EscapeSqlValue(typeid), "'");
            // Deletes every ImgList row that matches the assembled condition.
            string sql = string.Concat("delete ImgList WHERE  ", strWhere);
            // Returns whatever integer DbExecutor.Execute reports for the statement.
            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), sql);
        }
        #endregion

        #region ismodel判断 是否高精度

        /// <summary>
        /// 判断是否高精度
        /// </summary>
        /// <returns></returns>
        public override bool isHighModle(string DbName)
        {
            // Reads NUM from one SYSPARA row; with no ORDER BY, the database decides which row top
            // 1 returns.
            string sql = "SELECT top 1 [NUM] FROM [SYSPARA]";

            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(237520)];
            // When dt is non-null, the ternary yields 1 if the row count exceeds a looked-up
            // threshold and 0 otherwise. When dt is null, the branch taken depends on a looked-up
            // integer instead of a row count.
            if ((dt == null ? Lookups.IntLookup.GetInt(237528) : (dt.Rows.Count > Lookups.IntLookup.GetInt(237524) ? 1 : 0)) != 0)
            {
                // Compares the ToString text of a looked-up column in a looked-up row against a
                // looked-up literal. Each of the three outcomes is an IntLookup value tested
                // against zero, so the actual true or false answers come from the lookup table.
                if (string.Equals(dt.Rows[Lookups.IntLookup.GetInt(237532)][Lookups.LiteralStrings.GetString(816289)].ToString(), Lookups.LiteralStrings.GetString(253293)))
                    return Lookups.IntLookup.GetInt(237536) != 0;
                else
                    return Lookups.IntLookup.GetInt(237540) != 0;

            }
            else
                return Lookups.IntLookup.GetInt(237544) != 0;
        }



        #endregion

    }
}
#endregion
