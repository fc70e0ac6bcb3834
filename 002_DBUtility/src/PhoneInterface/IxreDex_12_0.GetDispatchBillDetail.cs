/*
 * Builds query text from StringTable pieces looked up by numeric key, together with model values
 * passed through EscapeSqlLiteral, and runs it on the database helper that getDbHelper returns for
 * the model's CorpID. GetDispatchBillDetail and the two ArAp methods format templates and return
 * tables from the resulting DataSet. The two ArAp methods also pass totals back through ref
 * arguments. SetDispatchAssignmentFJImg first looks up a value and a base path, then writes one
 * statement per image, with the image bytes passed alongside the text.
 */
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        /// <summary>
        /// The same escaped filter fills both templates, and the second text is appended to the
        /// first, so one round trip returns both result sets in template order.
        /// </summary>
        public override DataSet GetDispatchBillDetail(GetDispatchBillDetailObject model)
        {
            var strSql = "";
            var parameter = "";
            string[] param = new string[5];
            param[0] = StringTable.GetString(4450705);
            param[1] = EscapeSqlLiteral(model.DispatchPackID);
            param[2] = StringTable.GetString(4450736);
            param[3] = EscapeSqlLiteral(model.BillNo);
            param[4] = StringTable.GetString(1928);
            parameter = string.Concat(param);
            strSql = string.Format(StringTable.GetString(8189779), parameter);
            strSql = strSql + string.Format(StringTable.GetString(4451591), parameter);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.CorpID), strSql);
        }

        public override bool SetDispatchAssignmentFJImg(DispatchBill model, List<ImageLists> DisImgeList)
        {
            ImageQueryService corpentity = new ImageQueryService();
            byte[] src = ByteArrayHolder.DefaultBytes;
            string parameter = "";
            string strSql1 = "";
            string filePath1 = "";
            var strSql = string.Empty;
            strSql = StringTable.GetString(4447386);
            // GetSingle must return non-null here because ToString is called on it directly; this
            // value is reused in every per-image statement.
            parameter = DBUtility.DBManager.SQLDBManger.getDbHelper(model.CorpID).GetSingle(strSql).ToString();
            // This comparison chooses both the fragment strSql1 written into each statement and
            // the query that supplies the base path filePath1.
            if (model.DispatchPackAssignment.VehicleVipName == StringTable.GetString(4447507))
            {
                strSql1 = StringTable.GetString(4005);
                strSql = StringTable.GetString(8190581) + EscapeSqlLiteral(model.DispatchPackID) + StringTable.GetString(5814944);
                filePath1 = DBUtility.DBManager.SQLDBManger.getDbHelper(model.CorpID).GetSingle(strSql).ToString();
            }
            else
            {
                strSql1 = StringTable.GetString(4075);
                strSql = StringTable.GetString(8190791) + EscapeSqlLiteral(model.DispatchPackID) + StringTable.GetString(8191005);
                filePath1 = DBUtility.DBManager.SQLDBManger.getDbHelper(model.CorpID).GetSingle(strSql).ToString();
            }
            string suffix = "";
            // With an empty list, no statements run, but the two lookups above still execute.
            for (int i = 0; i < DisImgeList.Count; i++)
            {
                // The chosen suffix is appended to filePath1 both for reading the image and inside
                // the written statement, so the stored path matches the path read.
                if (DisImgeList[i].imgType.ToString() == StringTable.GetString(7212))
                {
                    suffix = StringTable.GetString(4448066);
                }
                else
                {
                    suffix = StringTable.GetString(4448081);
                }
                // The bytes travel to DBOperation as a separate argument instead of being
                // concatenated into strSql.
                src = (byte[])ImageUtils.ImgeToStreamStr(corpentity.ImageRead(DisImgeList[i].ImageID, filePath1 + suffix, model.CorpID, IntConstants.GetInt(321192)), IntConstants.GetInt(321196));
                string[] strarr1 = new string[10];
                strarr1[0] = StringTable.GetString(8191046);
                strarr1[1] = parameter;
                strarr1[2] = StringTable.GetString(217084);
                strarr1[3] = EscapeSqlLiteral(model.DispatchPackID);
                strarr1[4] = StringTable.GetString(190214);
                strarr1[5] = strSql1;
                strarr1[6] = StringTable.GetString(8191314);
                strarr1[7] = filePath1;
                strarr1[8] = suffix;
                strarr1[9] = StringTable.GetString(8191339);
                strSql = string.Concat(strarr1);
                int result = DBUtility.DBManager.SQLDBManger.getDbHelper(model.CorpID).DBOperation(strSql, src);
            }
            // Returns true once the loop ends; failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// The placeholders take SiteID, PageIndex and PageSize from the model, then the
        /// MoveToSX_ArapType_ALL result and the optional unit filter. The result needs at least
        /// three tables, because Tables[2] is returned.
        /// </summary>
        public override DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail m, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            DataSet ds = (new DataSet());
            string parameters = string.Empty;
            string UnitID = string.Empty;

            // When UnitID is null or empty, placeholder {4} becomes an empty string, so no unit
            // filter is added.
            if (string.IsNullOrEmpty(m.UnitID) == false)
            {
                UnitID = StringTable.GetString(8200245) + EscapeSqlLiteral(m.UnitID) + StringTable.GetString(47756);
            }

            string strsql = StringTable.GetString(8200304);
            object[] parStr = new object[5];
            parStr[0] = m.SiteID;
            parStr[1] = m.PageIndex;
            parStr[2] = m.PageSize;
            parStr[3] = this.MoveToSX_ArapType_ALL(StringTable.GetString(4000), StringTable.GetString(8203876));
            parStr[4] = UnitID;
            parameters = string.Format(strsql, parStr);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(m.CorpID), parameters);

            // When the first table has no rows, beforeTotal falls back to a fixed StringTable
            // value instead of throwing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                beforeTotal = ds.Tables[0].Rows[0][StringTable.GetString(8203907)].ToString();
            }
            else
            {
                beforeTotal = StringTable.GetString(70850);
            }
            return ds.Tables[2];
        }

        /// <summary>
        /// This method overwrites m.SiteID, so the caller's model is changed after the call.
        /// </summary>
        public override DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal m, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            DataSet ds = (new DataSet());
            string parameters = string.Empty;
            var filter1 = string.Empty;
            var brandFilter = "";

            // filter1 and brandFilter start empty and only take values when BTypeBrand is set.
            if (string.IsNullOrEmpty(m.BTypeBrand) == false)
            {
                filter1 = filter1 + StringTable.GetString(8203930) + EscapeSqlLiteral(m.BTypeBrand) + StringTable.GetString(1928);
                brandFilter = EscapeSqlLiteral(m.BTypeBrand);
            }
            // A matching UnitID replaces brandFilter. For example, with BTypeBrand "A", filter1
            // still carries "A", but {5} receives the fixed string.
            if (m.UnitID == StringTable.GetString(913))
            {
                m.SiteID = StringTable.GetString(8203981);
                brandFilter = StringTable.GetString(38968);
            }
            else
            {
                m.SiteID = "";
            }
            string strsql = StringTable.GetString(8204060);
            object[] parStr = new object[6];
            parStr[0] = m.SiteID;
            parStr[1] = m.PageIndex;
            parStr[2] = m.PageSize;
            parStr[3] = filter1;
            parStr[4] = EscapeSqlLiteral(m.BTypeBrand);
            parStr[5] = brandFilter;
            parameters = string.Format(strsql, parStr);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(m.CorpID), parameters);

            // The first table must hold at least one row, because Rows[0] is read here without a
            // count check.
            SumBeforeTotal = ds.Tables[0].Rows[0][StringTable.GetString(4889648)].ToString();
            SumAddTotal = ds.Tables[0].Rows[0][StringTable.GetString(4889677)].ToString();
            SumReduceTotal = ds.Tables[0].Rows[0][StringTable.GetString(4889700)].ToString();
            SumTotal = ds.Tables[0].Rows[0][StringTable.GetString(4889729)].ToString();

            // The detail rows come from the second table, and the totals come from the first.
            return ds.Tables[1];
        }
    }
}
