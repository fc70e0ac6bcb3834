/*
 * Builds query text from fixed fragments and values read from the model, runs it through the
 * database helper chosen by the model's token, and returns the first table of the result as a
 * DataTable. GetBTypeWaitBillGatherList collects filter conditions in EOIds, plus an optional
 * extra fragment in EOIdsSql, from the owner type, associate id and search number. It then picks
 * an order-type fragment, rewrites the model's sort field, and appends the fixed fragments, an
 * optional date range, the sort clause and paging. GetBillGatherData picks one of two fragments by
 * check-number type and formats the escaped bill key into the text.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Model;
using Model.JsonClass;


using BaseHash;

using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 业务访问类
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 查询待入账对账
        /// <summary>
        /// 查询待入账对账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            string EOIds = "";
            string EOIdsSql = "";

            StringBuilder oSB = new StringBuilder();

            //获取能看到的客户ID集合和客户负责人ID集合
            if (string.Equals(Marker058.GetOwnerType(model), StringTable.GetString(38968)))
            {
                // This report runs whenever the owner type matches, before and regardless of the
                // ENum check below.
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetToken(model), Marker058.GetOwnerType(model));

                if (string.Equals(ENum, StringTable.GetString(913)))
                {
                    EOIdsSql = StringTable.GetString(8245857);
                    // Each AppendCondition call takes the current EOIds first and stores the
                    // result, so conditions build up in this order: owner, associate, search
                    // number.
                    EOIds = SingletonHolder28.AppendCondition(EOIds, StringTable.GetString(4499409), Marker058.GetOwnerType(model), StringTable.GetString(7386));
                }
            }

            // The empty test becomes 1 or 0 and is compared with a constant, so whether an empty
            // or a non-empty associate id adds the condition depends on GetInt(322384).
            if ((string.IsNullOrEmpty(SelfHolder132.GetAssociateId(model)) ? 1 : 0) == IntConstants.GetInt(322384))
            {
                EOIds = SingletonHolder28.AppendCondition(EOIds, StringTable.GetString(8245989), SelfHolder132.GetAssociateId(model), StringTable.GetString(7386));
            }

            string OrderType = StringTable.GetString(8246024);
            if (string.Equals(SingletonHolder1454.GetOrderType(model), StringTable.GetString(913)))
            {
                OrderType = StringTable.GetString(8246071);
            }
            else
            {
                OrderType = StringTable.GetString(8246102);
            }

            if (string.Equals(SingletonHolder0374.GetSortField(model), StringTable.GetString(913)))
            {
                Holder083.SetSortField(model, StringTable.GetString(8246129));
            }
            else if (string.Equals(SingletonHolder0374.GetSortField(model), StringTable.GetString(71442)))
            {
                Holder083.SetSortField(model, StringTable.GetString(8246174));
            }
            else
            {
                Holder083.SetSortField(model, StringTable.GetString(735638));
            }

            if (string.Equals(SingletonHolder0055.GetSearchType(model), StringTable.GetString(913)))
            {
                if ((string.IsNullOrEmpty(SingletonHolder1112.GetSearchNo(model)) ? 1 : 0) == IntConstants.GetInt(322388))
                {
                    // The search number is escaped first and closed with a different trailing
                    // fragment than the other conditions.
                    EOIds = SingletonHolder28.AppendCondition(EOIds, StringTable.GetString(8246217), EscapeSqlText(SingletonHolder1112.GetSearchNo(model)), StringTable.GetString(1928));
                }
            }

            oSB.Append(StringTable.GetString(8246252));
            oSB.Append(StringTable.GetString(8246355));
            oSB.Append(StringTable.GetString(8246535));
            oSB.Append(StringTable.GetString(8246723));
            oSB.Append(StringTable.GetString(8246840));
            oSB.Append(StringTable.GetString(8246859));
            oSB.Append(StringTable.GetString(8246878));
            oSB.Append(StringTable.GetString(8247064));
            oSB.Append(StringTable.GetString(8247390));
            oSB.Append(StringTable.GetString(8247600));
            oSB.Append(StringTable.GetString(8247786));
            oSB.Append(StringTable.GetString(8248070));
            oSB.Append(StringTable.GetString(8248246));
            oSB.Append(StringTable.GetString(8248315));
            oSB.Append(StringTable.GetString(8248360));
            oSB.Append(StringTable.GetString(8248668));
            oSB.Append(StringTable.GetString(8249006));
            oSB.Append(StringTable.GetString(8249208));
            oSB.Append(SingletonHolder0104.Concat(StringTable.GetString(8249418), EOIdsSql));
            // The order-type fragment and the gathered EOIds conditions are joined between fixed
            // fragments here, before the date, sort and paging parts.
            oSB.Append(SingletonHolder28.AppendCondition(StringTable.GetString(8249756), OrderType, StringTable.GetString(8249799), EOIds));

            // When the begin date is empty, only whether GetInt(322396) is nonzero decides, and
            // the end date is not checked; otherwise, end-date emptiness is compared with a
            // constant.
            if (string.IsNullOrEmpty(SingletonHolder0482.GetBeginDate(model))
                ? IntConstants.GetInt(322396) != 0
                : (string.IsNullOrEmpty(SummitVault.GetEndDate(model)) ? 1 : 0) == IntConstants.GetInt(322392))
            {
                // The slots are picked by constants and hold fixed fragments around the escaped
                // begin and end dates; string.Concat joins them in array order.
                string[] dateRange = StringArrayFactory.CreateArray(IntConstants.GetInt(322400));
                dateRange[IntConstants.GetInt(322404)] = StringTable.GetString(8249953);
                dateRange[IntConstants.GetInt(322408)] = EscapeSqlText(SingletonHolder0482.GetBeginDate(model));
                dateRange[IntConstants.GetInt(322412)] = StringTable.GetString(8249984);
                dateRange[IntConstants.GetInt(322416)] = EscapeSqlText(SummitVault.GetEndDate(model));
                dateRange[IntConstants.GetInt(322420)] = StringTable.GetString(8784);
                oSB.Append(string.Concat(dateRange));
            }

            oSB.Append(string.Concat(StringTable.GetString(8250017), SingletonHolder0374.GetSortField(model), StringTable.GetString(8250367)));

            //分页
            int skipRows = (System.Convert.ToInt32(SingletonHolder0753.GetPageIndex(model)) - IntConstants.GetInt(322424)) * IntConstants.GetInt(322428);
            // skipRows is (page index − GetInt(322424)) × GetInt(322428), turned into text and
            // placed between the paging fragments.
            oSB.Append(string.Concat(StringTable.GetString(8250402), SingletonHolder0116.ToStringFromRef(ref skipRows), StringTable.GetString(8250527)));
            oSB.Append(StringTable.GetString(8250574));

            // The token picks the database helper, and the table at the constant index is taken
            // from the returned DataSet.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetToken(model)), oSB.ToString()), IntConstants.GetInt(322432)));
        }
        #endregion

        #region 查询对账资料

        /// <summary>
        /// 查询对账资料
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetBillGatherData(GetBillGatherData model)
        {
            string temp = "";
            if (string.Equals(InstanceHolder138.GetCheckNumberType(model), StringTable.GetString(913)))
            {
                temp = StringTable.GetString(8250615);
            }
            else
            {
                temp = StringTable.GetString(8250644);
            }
            // The escaped bill key is the single format argument; any braces in the assembled text
            // that are not valid placeholders for it make string.Format throw a FormatException.
            string str = string.Format(string.Concat(StringTable.GetString(8250673), temp, StringTable.GetString(8252829)), EscapeSqlText(SingletonHolder1038.GetBillKey(model)));

            // Runs through the same token-selected helper and first-table path as the list query.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetToken(model)), str), IntConstants.GetInt(322436)));
        }
        #endregion
    }
}
