/*
 * Builds and runs a paged SQL query against the database helper picked by the model's customer
 * number, and returns a table from the result while reporting a row count through RowCount.
 * Fragments are assembled first: a filter condition, a batch list sized from a preliminary count,
 * an inclusion fragment and a colour/size fragment. They are then placed with the price field,
 * page size and page offset into one final format string. Which fragment templates are used
 * depends on whether a user ID is present, on a per-customer lookup and on a marker value in the
 * model.
 */
using System.Data;
using Newtonsoft.Json;
using Model;
using System.Web;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Net.Security;
using ClassLibraryMD;
using System.Linq;
using System.Data.Common;
using BaseHash;
using Support;


namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable ZENMEFENGetPTypeListByClass(ShoppingClassModel.GetPTypeListByClassModel model, ref int RowCount)
        {
            // The price field is resolved for the customer up front and only used as the last
            // argument of the final query.
            string sldf = DefaultHolder28.GetPriceField(this, ModelSerializer.GetCustNo(model));

            string czzt = StringTable.GetString(913);
            string dm = MapleVault.GetClassNo(model);
            // CheckCustType may overwrite both dm and czzt through ref, so the values set just
            // above are only defaults.
            DefaultHolder100.CheckCustType(this, ModelSerializer.GetCustNo(model), ref dm, ref czzt);

            string isexist = SelfHolder141.IsExistCustInfo(this, ModelSerializer.GetCustNo(model), model.ZENMEFENUserID);

            // AllCount serves twice in the final query: as a format argument of its own and as the
            // multiplier for the page offset.
            int AllCount = IntConstants.GetInt(258324);

            string otherStr = "";
            string pcjh = "";
            string FERPINMain = StringTable.GetString(253293);
            string FERPIN = "";
            string FInvColorSizeString = "";
            // Chooses between two condition templates; in both, the value from InstanceHolder59 is
            // escaped before it is appended to otherStr.
            if (string.Equals(Token023.GetValue(model), StringTable.GetString(913)))
            {
                otherStr = SingletonHolder28.AppendCondition(otherStr, StringTable.GetString(5018557), EscapeSqlValue(InstanceHolder59.GetValue(model)), StringTable.GetString(7386));
            }
            else
            {
                otherStr = SingletonHolder28.AppendCondition(otherStr, StringTable.GetString(5018586), EscapeSqlValue(InstanceHolder59.GetValue(model)), StringTable.GetString(267125));
            }
            string sql1;
            DataSet p_ds;
            DataTable p_dt;

            // With no user ID, the count and batch queries are unfiltered; otherwise each one
            // embeds the escaped user ID.
            if (string.IsNullOrEmpty(model.ZENMEFENUserID))
            {
                string countSql = string.Format(StringTable.GetString(5018627), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258328)));
                int RecordsNum = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCustNo(model)), countSql);
                // The record count is divided and rounded up to get the batch count. For example,
                // a quotient of 2.5 becomes 3 batches.
                int total = System.Convert.ToInt32(System.Convert.ToDecimal(System.Math.Ceiling(RecordsNum / IntConstants.GetDivisor(258332))));
                // One batch entry is appended before the loop, and the loop appends one more per
                // remaining batch, each carrying a value that grows with id.
                pcjh = SingletonHolder0104.Concat(pcjh, string.Format(StringTable.GetString(5018777), IntConstants.GetInt(258340)));
                for (int id = IntConstants.GetInt(258344); id < total; id += IntConstants.GetInt(258356))
                {
                    pcjh = SingletonHolder0104.Concat(pcjh, string.Format(StringTable.GetString(5019743), (id + IntConstants.GetInt(258348)) * IntConstants.GetInt(258352)));
                }
                // Only this branch reads FERPINMain from the database. In the user-ID branch it
                // keeps its initial value, which decides the colour/size template further down.
                string mainSql = string.Format(StringTable.GetString(5020731), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258360)));
                DataTable mainTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCustNo(model)), mainSql).Tables[IntConstants.GetInt(258364)];
                if (mainTable.Rows.Count > IntConstants.GetInt(258368))
                {
                    // When the query returns no rows, FERPINMain keeps its default.
                    FERPINMain = mainTable.Rows[IntConstants.GetInt(258372)][StringTable.GetString(5020965)].ToString();
                }
            }
            else
            {
                string countSql = string.Format(string.Concat(StringTable.GetString(5020982), EscapeSqlValue(model.ZENMEFENUserID), StringTable.GetString(1928)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258376)));
                int RecordsNum = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCustNo(model)), countSql);
                int total = System.Convert.ToInt32(System.Convert.ToDecimal(System.Math.Ceiling(RecordsNum / IntConstants.GetDivisor(258380))));
                pcjh = SingletonHolder0104.Concat(pcjh, string.Format(StringTable.GetString(5021156), EscapeSqlValue(model.ZENMEFENUserID), IntConstants.GetInt(258388)));
                for (int id = IntConstants.GetInt(258392); id < total; id += IntConstants.GetInt(258404))
                {
                    pcjh = SingletonHolder0104.Concat(pcjh, string.Format(StringTable.GetString(5022176), EscapeSqlValue(model.ZENMEFENUserID), (id + IntConstants.GetInt(258396)) * IntConstants.GetInt(258400)));
                }
            }

            // Appends an extra condition when the per-customer lookup returns the same string that
            // FERPINMain starts with.
            if (string.Equals(IrisForge.Lookup(ModelSerializer.GetCustNo(model), StringTable.GetString(5023216)), StringTable.GetString(253293)))
            {
                otherStr = SingletonHolder0104.Concat(otherStr, StringTable.GetString(5023241));
            }

            if (string.Equals(Marker109.GetValue(model), StringTable.GetString(5023272)))
            {
                DataTable dt1 = new DataTable();
                string ztsql = StringTable.GetString(4366187);
                // Looks up a row for the escaped PriceType; its column, if present, supplies
                // ztsql.
                string sql3 = string.Format(string.Concat(StringTable.GetString(4126828), EscapeSqlValue(model.PriceType), StringTable.GetString(4127048)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258408)));
                dt1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCustNo(model)), sql3).Tables[IntConstants.GetInt(258412)];
                // The order of these steps matters: a special price type replaces the default, but
                // a database row found in dt1 overrides both.
                if (string.Equals(model.PriceType, StringTable.GetString(4127136)))
                {
                    ztsql = StringTable.GetString(4127097);
                }

                if (dt1.Rows.Count > IntConstants.GetInt(258416))
                {
                    ztsql = dt1.Rows[IntConstants.GetInt(258420)][StringTable.GetString(229531)].ToString();
                }
                FERPIN = SingletonHolder0104.Concat(FERPIN, string.Format(StringTable.GetString(5023291), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258424))));
                // ztsql reaches the query only when FERPINMain still equals its default; otherwise
                // a fixed template is used.
                if (string.Equals(FERPINMain, StringTable.GetString(253293)))
                {
                    FInvColorSizeString = string.Format(StringTable.GetString(5024029), ztsql);
                }
                else
                {
                    FInvColorSizeString = string.Format(StringTable.GetString(5024275), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258428)));
                }
            }
            else
            {
                // Outside the marker case, the inclusion fragment embeds the escaped class number
                // together with czzt and isexist as adjusted above.
                FERPIN = SingletonHolder0104.Concat(FERPIN, string.Format(StringTable.GetString(5024469), EscapeSqlValue(dm), czzt, isexist));
                FInvColorSizeString = string.Format(StringTable.GetString(5025237), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258432)));
            }

            string sqlFormat = StringTable.GetString(5025507);
            // The argument array is sized by a constant and filled slot by slot. Each slot index
            // must match a placeholder in sqlFormat, or string.Format throws or places a fragment
            // in the wrong spot.
            object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(258436));
            sqlArgs[IntConstants.GetInt(258440)] = otherStr;
            sqlArgs[IntConstants.GetInt(258444)] = pcjh;
            sqlArgs[IntConstants.GetInt(258448)] = FERPIN;
            sqlArgs[IntConstants.GetInt(258452)] = EscapeSqlValue(SingletonHolder0152.GetValue(model));
            sqlArgs[IntConstants.GetInt(258456)] = FInvColorSizeString;
            sqlArgs[IntConstants.GetInt(258460)] = AllCount;
            // The offset is (page number minus a constant) times AllCount, so consecutive pages
            // start AllCount rows apart. With AllCount of 20, pages 2 and 3 begin 20 rows apart.
            sqlArgs[IntConstants.GetInt(258464)] = (SelfHolder109.GetPageNo(model) - IntConstants.GetInt(258468)) * AllCount;
            sqlArgs[IntConstants.GetInt(258472)] = sldf;
            sql1 = string.Format(sqlFormat, sqlArgs);
            p_ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetCustNo(model)), sql1);
            p_dt = p_ds.Tables[IntConstants.GetInt(258476)];
            // RowCount is written only when the result has a row, so on an empty result the
            // caller's value is left as it was. The cast needs the cell to hold a boxed int.
            if (p_dt.Rows.Count > IntConstants.GetInt(258480))
            {
                RowCount = (int)p_dt.Rows[IntConstants.GetInt(258484)][IntConstants.GetInt(258488)];
            }
            // Returns a table chosen by constant index from the same result set that p_dt was read
            // from.
            return p_ds.Tables[IntConstants.GetInt(258492)];
        }
    }
}
