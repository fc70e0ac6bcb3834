/*
 * Builds SQL text from string-table fragments and runs it against the database the caller names,
 * for two reports in this partial class: a price track filtered by two type IDs, and a stock area
 * report. Caller values are inserted into the text after a fragment replacement. The stock report
 * chooses its filters from the request's report type, product code and warehouse flag. It runs a
 * sum query first to fill the ref total, then returns the detail rows from a second query that
 * shares the same select text.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Model;
using JsonClass = Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 价格跟踪
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BTypeID_"></param>
        /// <param name="PTypeID_"></param>
        /// <param name="UCode"></param>
        /// <param name="UintRate"></param>
        /// <returns></returns>
        public override DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_, string UCode, string UintRate)
        {
            StringBuilder s = new StringBuilder();
            DataTable dt = new DataTable();
            //分类编码查询
            PTypeID_ = PTypeID_.Replace(StringTable.GetString(248), StringTable.GetString(190214));
            BTypeID_ = BTypeID_.Replace(StringTable.GetString(248), StringTable.GetString(190214));
            PTypeID_ = StringTable.GetString(1928) + PTypeID_ + StringTable.GetString(1928);
            s.AppendLine(StringTable.GetString(6853679));
            s.AppendLine(StringTable.GetString(6854113));
            s.AppendLine(StringTable.GetString(6854385));
            // Both IDs are inserted here and again further down, so both places use the same
            // replaced values.
            s.AppendLine(StringTable.GetString(6854539) + BTypeID_ + StringTable.GetString(6854584) + PTypeID_ + StringTable.GetString(6854629));
            s.AppendLine(StringTable.GetString(6854642));
            s.AppendLine(StringTable.GetString(6854794));
            s.AppendLine(StringTable.GetString(6854944));
            s.AppendLine(StringTable.GetString(6855019));
            s.AppendLine(StringTable.GetString(6855157));
            s.AppendLine(StringTable.GetString(6855339));
            s.AppendLine(StringTable.GetString(6855491) + BTypeID_ + StringTable.GetString(6855534) + PTypeID_ + StringTable.GetString(6855577));
            s.AppendLine(StringTable.GetString(6855592));
            s.AppendLine(StringTable.GetString(6855744));
            // A helper for DbName is looked up on every call, and the empty dt is handed to it
            // along with the finished query text.
            return SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), s.ToString(), dt);
        }
        /// <summary>
        /// 库存账
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override DataTable GetStockAreaReport(JsonClass.GetStockAreaReportRootObject m, ref string SumAuxUnitQty)
        {
            string selectSql = string.Empty;
            string sqlWhere = string.Empty;
            string paraName = string.Empty;
            string where = string.Empty;
            string WeightUnitID = string.Empty;
            string InOutReportType = m.Data.InOutReportType;
            // Six report type values each select their own paraName fragment through ordinal
            // string equality; any other value, null included, falls through to the default
            // fragment.
            if (InOutReportType == StringTable.GetString(913))
            {
                paraName = StringTable.GetString(4134988);
            }
            else if (InOutReportType == StringTable.GetString(71442))
            {
                paraName = StringTable.GetString(4135027);
            }
            else if (InOutReportType == StringTable.GetString(498496))
            {
                paraName = StringTable.GetString(4135058);
            }
            else if (InOutReportType == StringTable.GetString(4345))
            {
                paraName = StringTable.GetString(4135101);
            }
            else if (InOutReportType == StringTable.GetString(498601))
            {
                paraName = StringTable.GetString(4135134);
            }
            else if (InOutReportType == StringTable.GetString(4109))
            {
                paraName = StringTable.GetString(4135177);
            }
            else
            {
                paraName = StringTable.GetString(4135210);
            }
            bool IsUseTransaction = BasePhoneInterface.IsStockAreaNoContrlInfoLimit(m.DbName, m.Data.PCode);
            // The product-code filter and the weight handling apply only when the code differs
            // from fragment 139170 and the limit check for this database and code returns true;
            // otherwise where and sqlWhere are still empty at this point.
            if (m.Data.PCode != StringTable.GetString(139170) && IsUseTransaction == true)
            {
                SingletonHolder0344.ReportLogger(this, m.DbName, m.Data.PCode);
                where = SingletonHolder1294.AppendWhereOCode(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4135249), m.Data.PCode);
                if (m.Data.WH == StringTable.GetString(913))
                {
                    WeightUnitID = InstanceHolder121.CheckedReadWeight(m.DbName, m.Data.PCode);
                    bool IsExist = BasePhoneInterface.CheckBaseAutoCode(m.DbName);
                    if (IsExist == true)
                    {
                        // When the base auto-code check passes and a weight unit ID is found, the
                        // product-code where text is dropped and replaced by a filter on that
                        // weight unit ID, escaped the same way as the price track IDs.
                        if (string.IsNullOrEmpty(WeightUnitID) == false)
                        {
                            where = "";
                            sqlWhere = StringTable.GetString(4135289) + WeightUnitID.Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(148622);
                        }
                    }
                }
            }
            // The operator list filter is always appended, after any weight filter.
            sqlWhere = sqlWhere + SingletonHolder0865.GetWhereToStr(this, StringTable.GetString(4126255), m.Data.OperatorIDList);
            if (string.IsNullOrEmpty(m.Data.Sort))
            {
                sqlWhere = sqlWhere + StringTable.GetString(6861397) + m.Data.Sort.Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(267125);
            }
            // where is concatenated into the format template itself, while Sort fills placeholder
            // {0} and sqlWhere followed by paraName fills {1}.
            selectSql = string.Format(StringTable.GetString(6861444) + where + StringTable.GetString(6863602), m.Data.Sort, sqlWhere + paraName);
            string detailSql = selectSql + StringTable.GetString(4138953);
            // The detail and sum queries share selectSql and differ only in their trailing
            // fragment.
            string sumSql = selectSql + string.Format(StringTable.GetString(4139028));
            DataTable dtSum = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(m.DbName), sumSql).Tables[0];
            if (dtSum.Rows.Count > 0)
            {
                // If the sum query returns no rows, SumAuxUnitQty keeps whatever value the caller
                // passed in.
                SumAuxUnitQty = dtSum.Rows[0][StringTable.GetString(4139638)].ToString();
            }
            // The detail query runs second, through a new helper lookup for the same database
            // name.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(m.DbName), detailSql).Tables[0];
        }
    }
}
