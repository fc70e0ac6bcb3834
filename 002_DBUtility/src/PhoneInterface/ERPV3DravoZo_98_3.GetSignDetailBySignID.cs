/*
 * Builds SQL filter text from fields of a request model, runs it against the database chosen by a
 * value read from the same model, and returns the results, either packed into a response object or
 * as a raw DataTable. Each method starts from a base string and grows it through repeated
 * AppendCondition calls, each adding one field plus trailing text. The finished filter is inserted
 * into a query template with string.Format, and each query gets its connection from
 * SQLDBManger.getDbHelper. In both list methods, an empty model field is first filled through
 * SingletonHolder352.Resolve and written back to the model, and only then is the filter built.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Linq;
using System.Text;
using Support;
using RALMEVEL.HashObject;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Runs three queries that share one filter and stores their results under three keys in a
        /// HashObject. The first two keys each hold a single row, and the third holds the whole
        /// table.
        /// </summary>
        public override HashObject GetSignDetailBySignID(GetSignDetailBySignID model)
        {
            HashObject hash = LanternAtlas.Create();
            // Starts empty and collects at most two conditions. The same text is then reused
            // unchanged by all three query templates, so the three result sets stay in step.
            string displayMember = "";
            // The emptiness test gives 1 or 0, and this is compared with a configured constant.
            // That constant, not the test alone, decides whether the field joins the filter.
            if ((string.IsNullOrEmpty(SingletonHolder0235.Get(model)) ? 1 : 0) == IntConstants.GetInt(306256))
            {
                displayMember = SingletonHolder28.AppendCondition(displayMember, StringTable.GetString(4749874),
                    SingletonHolder0235.Get(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SecondSignAccessor.Get(model)) ? 1 : 0) == IntConstants.GetInt(306260))
            {
                displayMember = SingletonHolder28.AppendCondition(displayMember, StringTable.GetString(4749911),
                    SecondSignAccessor.Get(model), StringTable.GetString(1928));
            }
            string where = string.Format(StringTable.GetString(4749944), displayMember);

            // Table index, row-count threshold and row index are all read from IntConstants rather
            // than written inline.
            var dt = SingletonHolder022.ExecuteDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), where).Tables[IntConstants.GetInt(306264)];

            // When the result has too few rows, a blank row from dt.NewRow() is converted instead.
            // The key is therefore always present, and its columns come from the table's schema
            // with no values.
            if (dt.Rows.Count > IntConstants.GetInt(306268))
            {
                SelfHolder0132.Add(hash, StringTable.GetString(4751952), InstanceHolder0883.Convert(SelfHolder095.Instance(), dt,
                    dt.Rows[IntConstants.GetInt(306272)]));
            }
            else
            {
                SelfHolder0132.Add(hash, StringTable.GetString(4751952), InstanceHolder0883.Convert(SelfHolder095.Instance(), dt,
                    dt.NewRow()));
            }

            where = string.Format(StringTable.GetString(7217044), displayMember);
            // Same pattern as the first query, with a different template and a different result
            // key.
            dt = SingletonHolder022.ExecuteDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), where).Tables[IntConstants.GetInt(306276)];

            if (dt.Rows.Count > IntConstants.GetInt(306280))
            {
                SelfHolder0132.Add(hash, StringTable.GetString(4754787), InstanceHolder0883.Convert(SelfHolder095.Instance(), dt,
                    dt.Rows[IntConstants.GetInt(306284)]));
            }
            else
            {
                SelfHolder0132.Add(hash, StringTable.GetString(4754787), InstanceHolder0883.Convert(SelfHolder095.Instance(), dt,
                    dt.NewRow()));
            }

            where = string.Format(StringTable.GetString(4754814), displayMember);
            dt = SingletonHolder022.ExecuteDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), where).Tables[IntConstants.GetInt(306288)];
            // This result goes through Holder067.Convert with the whole table rather than a single
            // row. It can hold any number of rows, including none.
            SelfHolder0132.Add(hash, StringTable.GetString(4755910), Holder067.Convert(SelfHolder095.Instance(), dt));

            // Wraps the hash in the response, with two empty strings passed as the middle
            // arguments.
            return InstanceHolder1052.Build(StringTable.GetString(913), "", "", hash);
        }

        /// <summary>
        /// Returns the daily sales table. The filter is built from optional model fields, a
        /// per-database flag, the business bill types, and a choice among three query templates.
        /// </summary>
        public override DataTable GetDaySaleList(GetDaySalePTypeList model)
        {
            string THWhere = string.Empty;
            // The flag comes from the database named in the model. It selects one of three extra
            // conditions, one of which is empty, and that condition fills the second slot of the
            // chosen template.
            string flag = StaticHolder014.Check(this, SingletonHolder1074.Get(model));
            if (string.Equals(flag, StringTable.GetString(199587)))
            {
                THWhere = StringTable.GetString(4769823);
            }
            else if (string.Equals(flag, StringTable.GetString(4318733)))
            {
                THWhere = "";
            }
            else
            {
                THWhere = StringTable.GetString(4769856);
            }

            string baseWhere = StringTable.GetString(735638);
            if ((string.IsNullOrEmpty(InstanceHolder050.Get(model)) ? 1 : 0) == IntConstants.GetInt(306468))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4769889),
                    InstanceHolder050.Get(model), StringTable.GetString(1928));
            }
            if (string.IsNullOrEmpty(InstanceHolder048.Get(model)))
            {
                string value = SingletonHolder352.Resolve(this, SingletonHolder1074.Get(model), Marker058.Get(model));
                SingletonSentinel025.Set(model, value);
            }
            baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4769918),
                InstanceHolder048.Get(model), StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(Holder136.Get(model)) ? 1 : 0) == IntConstants.GetInt(306472))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4769967),
                    Holder136.Get(model), StringTable.GetString(1928));
            }

            // Bill types come from this class's own GetBusinessReportByBillTypes for the same
            // database. They are added with a different trailing string (27700) than the other
            // conditions (1928).
            string after93 = this.GetBusinessReportByBillTypes(SingletonHolder1074.Get(model));
            if ((string.IsNullOrEmpty(after93) ? 1 : 0) == IntConstants.GetInt(306476))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4769996),
                    after93, StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(SelfHolder1082.Get(model)) ? 1 : 0) == IntConstants.GetInt(306480))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4770029),
                    SelfHolder1082.Get(model), StringTable.GetString(1928));
            }

            string where = "";
            // One model value picks the template. Two specific strings map to their own templates,
            // and any other value, including null, falls to the third template.
            if (string.Equals(SingletonHolder0823.Get(model), StringTable.GetString(4010)))
            {
                where = string.Format(StringTable.GetString(4770060), baseWhere, THWhere);
            }
            else if (string.Equals(SingletonHolder0823.Get(model), StringTable.GetString(4777676)))
            {
                where = string.Format(StringTable.GetString(4777685), baseWhere, THWhere);
            }
            else
            {
                where = string.Format(StringTable.GetString(4781907), baseWhere, THWhere);
            }
            where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(4793173),
                ObjectArrayFactory.CreateArray(IntConstants.GetInt(306484))));

            // Runs the final text, with the suffix from SingletonHolder0104.Concat added, and
            // returns the table at the configured index.
            return SingletonHolder022.ExecuteDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), where.ToString()).Tables[IntConstants.GetInt(306488)];
        }

        /// <summary>
        /// Returns a table broken down by trading unit. It keeps two separate filters: baseWhere
        /// for general fields and SALERWhere for one salesperson-type field, which has its own base
        /// and trailing text.
        /// </summary>
        public override DataTable GetDaySaleBTypeList(GetDaySaleBTypeList back)
        {
            string baseWhere = StringTable.GetString(4794409);
            string SALERWhere = StringTable.GetString(14143);
            if ((string.IsNullOrEmpty(ProtectedHolder040.Get(back)) ? 1 : 0) == IntConstants.GetInt(306492))
            {
                SALERWhere = SingletonHolder28.AppendCondition(SALERWhere, StringTable.GetString(4794418),
                    ProtectedHolder040.Get(back), StringTable.GetString(4794449));
            }
            if ((string.IsNullOrEmpty(SingletonHolder1455.Get(back)) ? 1 : 0) == IntConstants.GetInt(306496))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4770029),
                    SingletonHolder1455.Get(back), StringTable.GetString(1928));
            }
            if (string.IsNullOrEmpty(SingletonHolder0284.Get(back)))
            {
                string value = SingletonHolder352.Resolve(this, SingletonHolder1074.Get(back), Marker058.Get(back));
                InstanceHolder01.Set(back, value);
            }
            baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4794482),
                SingletonHolder0284.Get(back), StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(SingletonHolder1134.Get(back)) ? 1 : 0) == IntConstants.GetInt(306500))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4769967),
                    SingletonHolder1134.Get(back), StringTable.GetString(1928));
            }

            // Seven fixed SQL fragments are read here. They are not changed locally and are
            // handed, together with both filters, to HollowEmber.Format.
            string sql1 = StringTable.GetString(4794511);
            string sql2 = StringTable.GetString(4794723);
            string sql3 = StringTable.GetString(4794935);
            string sql4 = StringTable.GetString(4795008);
            string sql5 = StringTable.GetString(4795083);
            string sql6 = StringTable.GetString(4795168);
            string sql7 = StringTable.GetString(4795241);

            string after93 = this.GetBusinessReportByBillTypes(SingletonHolder1074.Get(back));
            if ((string.IsNullOrEmpty(after93) ? 1 : 0) == IntConstants.GetInt(306504))
            {
                baseWhere = SingletonHolder28.AppendCondition(baseWhere, StringTable.GetString(4795533),
                    after93, StringTable.GetString(27700));
            }

            // HollowEmber.Format receives this instance, the database value, a template, both
            // filters and the seven fragments, and it assembles the full query from them. Any
            // change to the argument order has to match that method.
            string where = HollowEmber.Format(this, StringTable.GetString(496373), SingletonHolder1074.Get(back),
                baseWhere, SALERWhere, sql1, sql2, sql3, sql4, sql5, sql6, sql7);
            where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(4795568),
                ObjectArrayFactory.CreateArray(IntConstants.GetInt(306508))));

            // The database and table-index lookup is the same as in the other methods, applied to
            // the concatenated query text.
            return SingletonHolder022.ExecuteDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(back)), where.ToString()).Tables[IntConstants.GetInt(306512)];
        }
    }
}
