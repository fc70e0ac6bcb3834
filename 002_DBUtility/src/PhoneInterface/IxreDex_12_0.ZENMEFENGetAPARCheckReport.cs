/*
 * Builds an accounts receivable/payable check report and a bill-detail lookup for the IxreDex_12_0
 * interface by formatting SQL text and running it through a database helper chosen from the
 * request model. ZENMEFENGetAPARCheckReport assembles a WHERE fragment step by step from optional
 * date, type, extra-value and gather-status filters. It then runs the report query and calls
 * GetBeforeData twice: once with the begin date and once with a shifted end date, to fill two
 * balance totals through ref parameters. ZENMEFENGetAPARCheckBillHeadOfPTypeBill runs a head query
 * and a detail query and packs them into one dictionary.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 108
namespace DBUtility.PhoneInterface
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;

    #endregion

    public partial class IxreDex_12_0 : DBUtility.PhoneInterface.BasePhoneInterface
    {
        /// <summary>
        /// Returns the report rows and passes the two balance totals back through ref strings. The
        /// WHERE text starts empty, and each filter below appends to it only when its input is
        /// present, so an empty model yields an unfiltered query.
        /// </summary>
        public override System.Data.DataTable ZENMEFENGetAPARCheckReport(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal)
        {
            string where = "";
            // If BeginDate is empty, the test uses a fixed constant. Otherwise it compares the
            // emptiness flag of EndDate (1 when empty, 0 when set) with another constant. The
            // date-range clause is added only when the result is non-zero.
            if ((string.IsNullOrEmpty(Model.BeginDate) ? Support.IntConstants.GetInt(326576) : ((string.IsNullOrEmpty(Model.EndDate) ? 1 : 0) == Support.IntConstants.GetInt(326572) ? 1 : 0)) != 0)
            {
                // Six pieces are joined in order: the current WHERE text, an opening fragment, the
                // escaped BeginDate, a middle fragment, the escaped EndDate and a closing
                // fragment.
                string[] parts = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(326580));
                parts[Support.IntConstants.GetInt(326584)] = where;
                parts[Support.IntConstants.GetInt(326588)] = Support.StringTable.GetString(8638923);
                parts[Support.IntConstants.GetInt(326592)] = EscapeSqlText(Model.BeginDate);
                parts[Support.IntConstants.GetInt(326596)] = Support.StringTable.GetString(6184811);
                parts[Support.IntConstants.GetInt(326600)] = EscapeSqlText(Model.EndDate);
                parts[Support.IntConstants.GetInt(326604)] = Support.StringTable.GetString(7386);
                where = string.Concat(parts);
            }
            // The BTypeID filter is appended only when its emptiness flag equals the constant. The
            // value goes through EscapeSqlText before it is added.
            if ((string.IsNullOrEmpty(Model.BTypeID) ? 1 : 0) == Support.IntConstants.GetInt(326608))
            {
                where = Support.SingletonHolder28.AppendCondition(where, Support.StringTable.GetString(8639012), EscapeSqlText(Model.BTypeID), Support.StringTable.GetString(7386));
            }
            // The value read from the model by SingletonHolder0155 is fetched twice: once for this
            // test and again for the condition text.
            if ((string.IsNullOrEmpty(Support.SingletonHolder0155.GetValue(Model)) ? 1 : 0) == Support.IntConstants.GetInt(326612))
            {
                where = Support.SingletonHolder28.AppendCondition(where, Support.StringTable.GetString(5051725), EscapeSqlText(Support.SingletonHolder0155.GetValue(Model)), Support.StringTable.GetString(7386));
            }
            // The status is matched against three table strings in turn, and the first match adds
            // its fragment. Static string.Equals accepts null, so a null or unmatched status adds
            // no clause.
            if (string.Equals(Model.BillGatherStatus, Support.StringTable.GetString(913)))
            {
                where = Support.SingletonHolder0104.Concat(where, Support.StringTable.GetString(6184955));
            }
            else if (string.Equals(Model.BillGatherStatus, Support.StringTable.GetString(71442)))
            {
                where = Support.SingletonHolder0104.Concat(where, Support.StringTable.GetString(8639053));
            }
            else if (string.Equals(Model.BillGatherStatus, Support.StringTable.GetString(498496)))
            {
                where = Support.SingletonHolder0104.Concat(where, Support.StringTable.GetString(8639323));
            }
            // The finished WHERE text fills the {0} slot of the query template and may be empty
            // there.
            string sql = string.Format(Support.StringTable.GetString(8639537), where);
            // The helper is picked by the value ModelSerializer reads from the model, and the
            // result table is taken from the returned data set at a constant index.
            System.Data.DataTable result = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.ModelSerializer.GetValue(Model)), sql.ToString()).Tables[Support.IntConstants.GetInt(326616)];
            sql = string.Format(Support.StringTable.GetString(8642331), Model.BTypeID, Model.BeginDate);
            // This balance is queried up to the begin date and feeds BeforeApArTotal.
            System.Data.DataTable totals = this.GetBeforeData(Support.ModelSerializer.GetValue(Model), Model.BTypeID, Model.BeginDate);
            if (totals.Rows.Count > Support.IntConstants.GetInt(326620))
            {
                // The total is read from a cell picked by constant row and column indexes and is
                // converted with ToString.
                BeforeApArTotal = totals.Rows[Support.IntConstants.GetInt(326624)][Support.IntConstants.GetInt(326628)].ToString();
            }
            else
            {
                // A fixed table string takes the place of the total when the row count does not
                // pass the check.
                BeforeApArTotal = Support.StringTable.GetString(70850);
            }
            IxreDex_12_0 owner = this;
            string dbName = Support.ModelSerializer.GetValue(Model);
            string state = Model.BTypeID;
            // Convert.ToDateTime throws FormatException when EndDate cannot be parsed, and this
            // happens after the report query has already run.
            System.DateTime endDate = Convert.ToDateTime(Model.EndDate);
            // The end date is shifted by a constant number of days and formatted as text before it
            // is passed to GetBeforeData. The second balance therefore covers a bound near, but
            // not equal to, the raw EndDate.
            endDate = Support.InstanceHolder0702.AddDays(ref endDate, Support.IntConstants.GetDouble(326632));
            totals = owner.GetBeforeData(dbName, state, Support.SingletonHolder0503.FormatDate(ref endDate));
            if (totals.Rows.Count > Support.IntConstants.GetInt(326640))
            {
                SumApArTotal = totals.Rows[Support.IntConstants.GetInt(326644)][Support.IntConstants.GetInt(326648)].ToString();
            }
            else
            {
                SumApArTotal = Support.StringTable.GetString(70850);
            }
            return result;
        }
        /// <summary>
        /// Returns a dictionary that holds selected head fields plus the whole detail table. Both
        /// queries use the same helper, chosen from the model.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            System.Collections.Generic.Dictionary<string, object> dicText = new Dictionary<string, object>();
            // The head query is formatted from GraspBillID and the raw BillType.
            string sqlWhere = string.Format(Support.StringTable.GetString(8643625), Model.GraspBillID, Model.BillType);
            System.Data.DataTable head = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.ModelSerializer.GetValue(Model)), sqlWhere).Tables[Support.IntConstants.GetInt(326652)];
            // The detail query uses BillType converted by Billtype.GetBIllId, which also takes the
            // database value.
            sqlWhere = string.Format(Support.StringTable.GetString(8646791), Model.GraspBillID, Billtype.GetBIllId(Model.BillType, Support.ModelSerializer.GetValue(Model)));
            System.Data.DataTable details = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.ModelSerializer.GetValue(Model)), sqlWhere).Tables[Support.IntConstants.GetInt(326656)];
            // Fourteen head fields are copied as strings, each stored under the same name as its
            // source column. If the head table has fewer rows than a constant row index, the
            // DataRowCollection indexer throws.
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059018), head.Rows[Support.IntConstants.GetInt(326660)][Support.StringTable.GetString(5059018)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(3874012), head.Rows[Support.IntConstants.GetInt(326664)][Support.StringTable.GetString(3874012)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(1231415), head.Rows[Support.IntConstants.GetInt(326668)][Support.StringTable.GetString(1231415)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(1277888), head.Rows[Support.IntConstants.GetInt(326672)][Support.StringTable.GetString(1277888)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(740713), head.Rows[Support.IntConstants.GetInt(326676)][Support.StringTable.GetString(740713)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059041), head.Rows[Support.IntConstants.GetInt(326680)][Support.StringTable.GetString(5059041)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059062), head.Rows[Support.IntConstants.GetInt(326684)][Support.StringTable.GetString(5059062)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059085), head.Rows[Support.IntConstants.GetInt(326688)][Support.StringTable.GetString(5059085)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059112), head.Rows[Support.IntConstants.GetInt(326692)][Support.StringTable.GetString(5059112)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(4763821), head.Rows[Support.IntConstants.GetInt(326696)][Support.StringTable.GetString(4763821)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059133), head.Rows[Support.IntConstants.GetInt(326700)][Support.StringTable.GetString(5059133)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059160), head.Rows[Support.IntConstants.GetInt(326704)][Support.StringTable.GetString(5059160)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(4097893), head.Rows[Support.IntConstants.GetInt(326708)][Support.StringTable.GetString(4097893)].ToString());
            Support.Token068.Set(dicText, Support.StringTable.GetString(229778), head.Rows[Support.IntConstants.GetInt(326712)][Support.StringTable.GetString(229778)].ToString());
            // The detail table is stored as a DataTable object under its own key, not as text.
            Support.Token068.Set(dicText, Support.StringTable.GetString(5059191), details);
            return dicText;
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 169
#pragma warning restore 108
