/*
 * Builds and runs a paged product-type search for the phone interface, and fetches WeChat login
 * info through a stored procedure. The search first normalises its inputs with GetUserCode,
 * InitJHByPagngIndex and GetPTypeCat. It then assembles SQL from string-table fragments: a RefNo
 * filter, a paging and ordering pair, and a head and tail chosen by category. It runs the result
 * on the database picked by the user code and returns the first table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using static Model.ShoppingClassModel;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable ZENMEFENGetPTypeListBySearch(ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            //参数
            string UserCode = GetUserCode(Model.UserCode);
            string PageIndex = StringTable.GetString(913);
            string NumPerPage = Model.NumPerPage;
            // NumPerPage starts from the request and PageIndex from a string-table default, and
            // both may be rewritten here by ref before use.
            InitJHByPagngIndex(Model.UserCode, ref NumPerPage, ref PageIndex);
            string Cat_Code = GetPTypeCat(Model.UserCode, Model.Cat_Code);
            string RefNo = StringTable.GetString(5075528);
            string PageSql = "";
            string OrderSql = "";
            // Model.RefNo picks one of two ways to add the escaped PJH to the filter. Any other
            // value keeps the base fragment.
            if (Model.RefNo == StringTable.GetString(5075381))
            {
                RefNo = RefNo + StringTable.GetString(5075557) + EscapeSqlValue(Model.PJH) + StringTable.GetString(4221903);
            }
            else if (Model.RefNo == StringTable.GetString(5075789))
            {
                // In this mode PJH is escaped and placed four times between five fixed fragments,
                // which are joined with no separator.
                string[] arrRefNo = new string[10];
                arrRefNo[0] = RefNo;
                arrRefNo[1] = StringTable.GetString(5075808);
                arrRefNo[2] = EscapeSqlValue(Model.PJH);
                arrRefNo[3] = StringTable.GetString(5075855);
                arrRefNo[4] = EscapeSqlValue(Model.PJH);
                arrRefNo[5] = StringTable.GetString(5075900);
                arrRefNo[6] = EscapeSqlValue(Model.PJH);
                arrRefNo[7] = StringTable.GetString(5076138);
                arrRefNo[8] = EscapeSqlValue(Model.PJH);
                arrRefNo[9] = StringTable.GetString(5076366);
                RefNo = string.Join("", arrRefNo);
            }
            // This config check compares exact strings. On a match the extra fragment is appended,
            // whichever RefNo branch ran.
            if (string.Equals(CommonFun.GetCSFromDB(Model.UserCode, StringTable.GetString(5023216)), StringTable.GetString(253293)))
            {
                RefNo += StringTable.GetString(5076379);
            }

            if (Model.YYDPVersion == StringTable.GetString(5043482))
            {
                // The paging template gets NumPerPage as {0}, PageIndex as {1} and Cat_Code as
                // {2}.
                PageSql = string.Format(StringTable.GetString(5067221), NumPerPage, PageIndex, Cat_Code);
                OrderSql = StringTable.GetString(5067507);
            }
            else
            {
                string OrderField = StringTable.GetString(4127097);
                string Dim3Code = Model.Dim3Code;
                // The order field is read from the database only when Dim3Code matches. If the
                // query returns no rows, Rows[0] throws.
                if (string.Equals(Dim3Code, StringTable.GetString(4127136)))
                {
                    string FieldSql = string.Format(StringTable.GetString(4126828) + Dim3Code + StringTable.GetString(4127048));
                    OrderField = DBControlFactroy.GetDBControl(Model.UserCode).ExecuteDataSet(FieldSql).Tables[0].Rows[0][StringTable.GetString(229531)].ToString();
                }
                // Even with no arguments, string.Format still parses braces: doubled braces
                // collapse, and any placeholder throws FormatException.
                PageSql = string.Format(StringTable.GetString(5067578));
                OrderSql = StringTable.GetString(5067754) + OrderField + StringTable.GetString(5067775);
            }

            string TailSql = "";
            string HeadSql = "";
            // A null or empty Cat_Code gets the unfiltered head and tail. Otherwise the escaped
            // code is placed twice in the head.
            if (string.IsNullOrEmpty(Model.Cat_Code))
            {
                HeadSql = string.Format(StringTable.GetString(5076696));
                TailSql = StringTable.GetString(5077962);
            }
            else
            {
                string[] arrHead = new string[5];
                arrHead[0] = StringTable.GetString(5078102);
                arrHead[1] = EscapeSqlValue(Model.Cat_Code);
                arrHead[2] = StringTable.GetString(5078728);
                arrHead[3] = EscapeSqlValue(Model.Cat_Code);
                arrHead[4] = StringTable.GetString(190322);
                HeadSql = string.Format(string.Join("", arrHead));
                TailSql = StringTable.GetString(5079694);
            }

            // OrderSql and TailSql are spliced in before formatting, so any braces in them count
            // as part of the body's format string.
            string[] arrBody = new string[5];
            arrBody[0] = StringTable.GetString(5079846);
            arrBody[1] = OrderSql;
            arrBody[2] = StringTable.GetString(5080350);
            arrBody[3] = TailSql;
            arrBody[4] = StringTable.GetString(5081460);
            string BodySql = string.Join("", arrBody);
            // The body's placeholders are {0} RefNo, {1} UserCode, {2} PageSql and {3} the escaped
            // PLevelCode. HeadSql is prepended after formatting, so it is not formatted a second
            // time.
            string sql = HeadSql + string.Format(BodySql, RefNo, UserCode, PageSql, EscapeSqlValue(Model.PLevelCode));

            DataTable Table = DBControlFactroy.GetDBControl(Model.UserCode).ExecuteDataSet(sql).Tables[0];
            return Table;
        }
        public override DataTable WeChatLoginGetInfo(PubInterModel model)
        {
            SqlParameter[] sqlParameters =
            {
                new SqlParameter("@USPCODE",CommonFun.ObjectToString(model))
            };
            string SqlText = "POSCLOUD.dbo.POS_WEHAT_GETINFO";
            return DBControlFactroy.GetDBControl(model.UserCode).ExecuteDataSet(SqlText, sqlParameters).Tables[0];
        }

    }
}
