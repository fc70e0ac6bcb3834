/*
 * Builds SQL text for registration, user-life, partner-terminal, customer paging and
 * industry-trade operations, and runs it on a database helper looked up by the given database
 * name. Each method builds its statement from string-table fragments and passes caller strings
 * through EscapeSqlText. Several methods first build an optional filter from the virtual name or
 * parent id. Query methods return the first table of the result, count methods convert a scalar to
 * int, and write methods turn the affected-row count into a bool. UpdateRegisterData alone chains
 * two calls, where a lookup decides whether the write runs, and no method touches shared instance
 * state.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using Support;


namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 用户接口

        /// <summary>
        /// Runs a lookup keyed on uniqueid, then writes the registration fields only when the
        /// lookup returns rows and the first row's first checked value is not above a threshold.
        /// The result is returned unchanged when the lookup finds too few rows.
        /// </summary>
        public override bool UpdateRegisterData(string type, string uniqueid,
            string pcid, string Cusercode, string Company, string Sheng, string Shi,
            string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            // Holds either a filter built around the escaped virtual name or a fixed fragment, and
            // is appended to the lookup query.
            string str_strjc = "";
            // The flag taken from virualname, as 0 or 1, is compared with a stored constant to
            // choose which filter fragment is used.
            if ((SelfHolder037.ToBoolean(virualname) ? 1 : 0) == IntConstants.GetInt(228104))
            {
                str_strjc = StringFormatter.BuildSelectSql(StringTable.GetString(647427), EscapeSqlText(virualname), StringTable.GetString(1928));
            }
            else
            {
                str_strjc = StringTable.GetString(647458);
            }
            StringBuilder sb = MapleForge.CreateBuilder();
            // This is the default result, kept when the lookup fails the row-count test below.
            bool result = IntConstants.GetInt(228108) != 0;

            // The escaped uniqueid and the virtual-name filter are combined with fixed fragments
            // into the lookup SQL.
            string str = SingletonHolder28.AppendCondition(StringTable.GetString(647535), EscapeSqlText(uniqueid), StringTable.GetString(647677), str_strjc);
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), str)), IntConstants.GetInt(228112));
            // When the row count is not above the threshold, neither branch runs and no write
            // takes place.
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(228116))
            {
                // A value is read from the first row and converted to a number. If it exceeds the
                // threshold, the result is set without any database write.
                if (SingletonHolder1065.ToNumber(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(228120)), IntConstants.GetInt(228124)))) > IntConstants.GetInt(228128))
                {
                    result = IntConstants.GetInt(228132) != 0;
                }
                else
                {
                    // The same separator sits between each pair of escaped fields. Only the last
                    // field, virualname, is enclosed by two different fragments.
                    string separator = StringTable.GetString(190214);
                    string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(228136));
                    values[IntConstants.GetInt(228140)] = StringTable.GetString(647712);
                    values[IntConstants.GetInt(228144)] = EscapeSqlText(type);
                    values[IntConstants.GetInt(228148)] = separator;
                    values[IntConstants.GetInt(228152)] = EscapeSqlText(uniqueid);
                    values[IntConstants.GetInt(228156)] = separator;
                    values[IntConstants.GetInt(228160)] = EscapeSqlText(pcid);
                    values[IntConstants.GetInt(228164)] = separator;
                    values[IntConstants.GetInt(228168)] = EscapeSqlText(Cusercode);
                    values[IntConstants.GetInt(228172)] = separator;
                    values[IntConstants.GetInt(228176)] = EscapeSqlText(Company);
                    values[IntConstants.GetInt(228180)] = separator;
                    values[IntConstants.GetInt(228184)] = EscapeSqlText(Sheng);
                    values[IntConstants.GetInt(228188)] = separator;
                    values[IntConstants.GetInt(228192)] = EscapeSqlText(Shi);
                    values[IntConstants.GetInt(228196)] = separator;
                    values[IntConstants.GetInt(228200)] = EscapeSqlText(Person);
                    values[IntConstants.GetInt(228204)] = separator;
                    values[IntConstants.GetInt(228208)] = EscapeSqlText(Tel);
                    values[IntConstants.GetInt(228212)] = separator;
                    values[IntConstants.GetInt(228216)] = EscapeSqlText(Usercount);
                    values[IntConstants.GetInt(228220)] = separator;
                    values[IntConstants.GetInt(228224)] = EscapeSqlText(PayFor);
                    values[IntConstants.GetInt(228228)] = separator;
                    values[IntConstants.GetInt(228232)] = EscapeSqlText(banben);
                    values[IntConstants.GetInt(228236)] = StringTable.GetString(374490);
                    values[IntConstants.GetInt(228240)] = EscapeSqlText(virualname);
                    values[IntConstants.GetInt(228244)] = StringTable.GetString(90400);
                    // sb is freshly created and receives only this joined string, so it holds
                    // exactly one statement when executed.
                    Marker068.Append(sb, InstanceHolder0523.JoinStrings(values));
                    // The affected-row count is compared with a constant, and that comparison
                    // chooses which of two constants becomes the bool result.
                    result = (SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(sb)) >= IntConstants.GetInt(228248) ? IntConstants.GetInt(228256) : IntConstants.GetInt(228252)) != 0;
                }
            }
            return result;
        }


        /// <summary>
        /// VirualName is overwritten with a filter fragment, or with a fixed fragment, and then
        /// appended after a fixed query prefix.
        /// </summary>
        public override DataTable GetUserLife(string VirualName, string DbName)
        {
            if ((SelfHolder037.ToBoolean(VirualName) ? 1 : 0) == IntConstants.GetInt(228260))
            {
                // Uses the same opening and closing fragments as GetDataBy, so both methods filter
                // the virtual name the same way.
                VirualName = StringFormatter.BuildSelectSql(StringTable.GetString(646265), EscapeSqlText(VirualName), StringTable.GetString(7386));
            }
            else
            {
                VirualName = StringTable.GetString(648042);
            }
            string sql_update = SingletonHolder0104.Concat(StringTable.GetString(648109), VirualName);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql_update)), IntConstants.GetInt(228264));
        }

        /// <summary>
        /// Same filter choice as GetUserLife, but the filter is placed inside the query between two
        /// fragments instead of appended to its end.
        /// </summary>
        public override DataTable GetDataBy(string virualname, string DbName)
        {
            if ((SelfHolder037.ToBoolean(virualname) ? 1 : 0) == IntConstants.GetInt(228268))
            {
                virualname = StringFormatter.BuildSelectSql(StringTable.GetString(646265), EscapeSqlText(virualname), StringTable.GetString(7386));
            }
            else
            {
                virualname = StringTable.GetString(648222);
            }
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(648289), virualname, StringTable.GetString(648400));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(228272));
        }
        #endregion

        #region 合作商终端管理

        /// <summary>
        /// Writes the escaped deleted value for the row matching the escaped Guid, limited by the
        /// virtual-name filter. The bool comes from the executed row count.
        /// </summary>
        public override bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName)
        {
            if ((SelfHolder037.ToBoolean(VirualName) ? 1 : 0) == IntConstants.GetInt(228276))
            {
                VirualName = StringFormatter.BuildSelectSql(StringTable.GetString(648429), EscapeSqlText(VirualName), StringTable.GetString(7386));
            }
            else
            {
                VirualName = StringTable.GetString(648452);
            }
            string[] Parameters = StringArrayFactory.CreateArray(IntConstants.GetInt(228280));
            Parameters[IntConstants.GetInt(228284)] = StringTable.GetString(648521);
            Parameters[IntConstants.GetInt(228288)] = EscapeSqlText(deleted);
            Parameters[IntConstants.GetInt(228292)] = StringTable.GetString(648608);
            Parameters[IntConstants.GetInt(228296)] = EscapeSqlText(Guid);
            Parameters[IntConstants.GetInt(228300)] = StringTable.GetString(647217);
            // VirualName is inserted without EscapeSqlText because it already holds either the
            // filter built with the escaped name or a fixed fragment.
            Parameters[IntConstants.GetInt(228304)] = VirualName;
            Parameters[IntConstants.GetInt(228308)] = StringTable.GetString(88472);

            string sql = InstanceHolder0523.JoinStrings(Parameters);
            int i = StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DbName), sql);
            // The constants are compared with <= here, so the branch order is reversed compared
            // with DelTrade and UpdateRegisterData.
            return (i <= IntConstants.GetInt(228312) ? IntConstants.GetInt(228320) : IntConstants.GetInt(228316)) != 0;
        }

        #endregion

        #region 合作商生成管理

        /// <summary>
        /// Returns one page of customers. The filter comes from parid, or from name when the name
        /// flag matches.
        /// </summary>
        public override DataTable GetCustomer(string name, int pagesize, int page, string parid, string DBName)
        {
            string strcustorelect = "";
            // Both branches use the same template and differ only in whether it is filled with the
            // escaped parid or a fixed fragment.
            if ((SelfHolder037.ToBoolean(parid) ? 1 : 0) == IntConstants.GetInt(228324))
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648637), EscapeSqlText(parid));
            }
            else
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648637), StringTable.GetString(435349));
            }
            // The name filter replaces the parid filter completely instead of being added to it.
            if ((SelfHolder037.ToBoolean(name) ? 1 : 0) == IntConstants.GetInt(228328))
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648682), EscapeSqlText(name));
            }

            // page works as a row offset, not a page number. For example, page=20 and pagesize=10
            // give an upper bound of 30, and the lower bound is 20 plus a constant.
            string sql = SingletonSentinel140.Format(StringTable.GetString(648747), strcustorelect, page + IntConstants.GetInt(228332), page + pagesize);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(228336));

        }

        /// <summary>
        /// With no parid flag match, an empty filter goes into the template. A parid equal to one
        /// stored string gets a separately built fragment, and any other value is escaped into a
        /// filter.
        /// </summary>
        public override DataTable GetCustomerAdds(string parid, string DBName)
        {
            string strcustorelect = "";
            if ((SelfHolder037.ToBoolean(parid) ? 1 : 0) == IntConstants.GetInt(228340))
            {
                if (InternalHolder122.IsEqual(parid, StringTable.GetString(38968)))
                {
                    strcustorelect = SingletonHolder0104.Concat(strcustorelect, SingletonSentinel039.BuildSql(StringTable.GetString(14143), ObjectArrayFactory.CreateArray(IntConstants.GetInt(228344))));
                }
                else
                {
                    strcustorelect = SingletonHolder0104.Concat(strcustorelect, RiverAtlas.Format(StringTable.GetString(650319), EscapeSqlText(parid)));
                }
            }
            string sql = RiverAtlas.Format(StringTable.GetString(3572836), strcustorelect);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(228348));

        }

        /// <summary>
        /// Repeats GetCustomer's filter logic so the count matches the listing. Any change to one
        /// filter must be made in the other as well.
        /// </summary>
        public override int GetCustomerCount(string name, string parid, string DBName)
        {
            string strcustorelect = "";
            if ((SelfHolder037.ToBoolean(parid) ? 1 : 0) == IntConstants.GetInt(228352))
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648637), EscapeSqlText(parid));
            }
            else
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648637), StringTable.GetString(435349));
            }
            if ((SelfHolder037.ToBoolean(name) ? 1 : 0) == IntConstants.GetInt(228356))
            {
                strcustorelect = RiverAtlas.Format(StringTable.GetString(648682), EscapeSqlText(name));
            }


            string sql = RiverAtlas.Format(StringTable.GetString(651546), strcustorelect);
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(DBName), sql));

        }


        /// <summary>
        /// parid is always escaped into the query, with no flag check, and paging bounds are
        /// computed the same way as in GetCustomer.
        /// </summary>
        public override DataTable GetCustomerBack(int pagesize, int page, string parid, string DBName)
        {
            string sql = SingletonSentinel140.Format(StringTable.GetString(651778), EscapeSqlText(parid), page + IntConstants.GetInt(228360), page + pagesize);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(228364));
        }

        /// <summary>
        /// This is the count for GetCustomerBack, using the same escaped parid.
        /// </summary>
        public override int GetCustomerCountBack(string parid, string DBName)
        {
            string sql = RiverAtlas.Format(StringTable.GetString(2206802), EscapeSqlText(parid));
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(DBName), sql));
        }

        /// <summary>
        /// Runs a fixed query that takes no caller input apart from the database name.
        /// </summary>
        public override DataTable GetIndustryType(String DBName)
        {
            string sql = StringTable.GetString(654128);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(228368));
        }

        #endregion

        #region 行业版本

        /// <summary>
        /// Nub is an int and is formatted into the SQL directly, without EscapeSqlText. The bool
        /// comes from comparing the affected-row count with a constant.
        /// </summary>
        public override bool DelTrade(int Nub, string DBName)
        {
            string sql = RiverAtlas.Format(StringTable.GetString(654318), Nub);
            return (SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), sql) > IntConstants.GetInt(228372) ? IntConstants.GetInt(228380) : IntConstants.GetInt(228376)) != 0;
        }

        #endregion


    }
}
