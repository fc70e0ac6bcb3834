namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;

    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetModifyCustomerList(string datatype, string uploadliginid, string shnehezt, string uploadzt, string stardate, string enddate, string customerId, string loginUser, string DBName)
        {
            DataTable dt = Support.SingletonHolder0573.CreateDataTable();
            string searchwherestr = string.Empty;
            StringBuilder strsql = Support.MapleForge.CreateStringBuilder();
            if ((Support.SelfHolder037.ToBoolean(datatype) ? 1 : 0) == Support.IntConstants.GetInt(53872))
            {
                string typewhere = Support.StringTable.GetString(488713);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, typewhere, QuoteSafe(datatype), Support.StringTable.GetString(1928));
            }
            if ((Support.SelfHolder037.ToBoolean(uploadliginid) ? 1 : 0) == Support.IntConstants.GetInt(53876))
            {
                string loginidwhere = Support.StringTable.GetString(488748);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, loginidwhere, QuoteSafe(uploadliginid), Support.StringTable.GetString(1928));
            }
            if ((Support.SelfHolder037.ToBoolean(shnehezt) ? 1 : 0) == Support.IntConstants.GetInt(53880))
            {
                if (Support.InternalHolder122.IsEqual(Support.EagerKeel.ToText(shnehezt), Support.StringTable.GetString(913)))
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488781));
                }
                else
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488816));
                }
            }
            if ((Support.SelfHolder037.ToBoolean(uploadzt) ? 1 : 0) == Support.IntConstants.GetInt(53884))
            {
                if (Support.InternalHolder122.IsEqual(Support.EagerKeel.ToText(uploadzt), Support.StringTable.GetString(913)))
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488851));
                }
                else
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488888));
                }
            }
            if ((Support.SelfHolder037.ToBoolean(loginUser) ? 1 : 0) == Support.IntConstants.GetInt(53888))
            {
                string loginuserwhere = Support.StringTable.GetString(488925);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, loginuserwhere, QuoteSafe(loginUser), Support.StringTable.GetString(1928));
            }
            if ((Support.SelfHolder037.ToBoolean(stardate) ? 1 : 0) == Support.IntConstants.GetInt(53892))
            {
                string starwherestr = Support.StringTable.GetString(488966);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, starwherestr, QuoteSafe(stardate), Support.StringTable.GetString(7386));
            }
            if ((Support.SelfHolder037.ToBoolean(enddate) ? 1 : 0) == Support.IntConstants.GetInt(53896))
            {
                string endwherestr = Support.StringTable.GetString(489005);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, endwherestr, QuoteSafe(enddate), Support.StringTable.GetString(7386));
            }
            if ((Support.SelfHolder037.ToBoolean(customerId) ? 1 : 0) == Support.IntConstants.GetInt(53900)) searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, Support.StringTable.GetString(489044), QuoteSafe(customerId), Support.StringTable.GetString(1928));
            StringBuilder dsx = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(489081));
            StringBuilder dta = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(489983));
            StringBuilder dtd = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(490203));
            StringBuilder dtg = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(490701));
            StringBuilder dtj = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(490851));
            StringBuilder dtm = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(491003));
            StringBuilder dts = Support.Marker068.AppendLine(strsql, Support.StringFormatter.BuildSelectSql(Support.StringTable.GetString(491289), searchwherestr, Support.StringTable.GetString(491378)));

            dt = Support.Marker009.ToDataTable(Support.DataSetBuilder.SelectFirstTable(Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(DBName), Support.InstanceHolder0132.ToStringValue(strsql))), Support.IntConstants.GetInt(53904));
            return dt;
        }

        public override DataTable GetUpdateCustomerImage(string id, string DBName)
        {
            string safeId = QuoteSafe(id);
            string[] parts = Support.StringArrayFactory.CreateStringArray(Support.IntConstants.GetInt(53908));
            parts[Support.IntConstants.GetInt(53912)] = Support.StringTable.GetString(491419);
            parts[Support.IntConstants.GetInt(53916)] = safeId;
            parts[Support.IntConstants.GetInt(53920)] = Support.StringTable.GetString(491663);
            parts[Support.IntConstants.GetInt(53924)] = safeId;
            parts[Support.IntConstants.GetInt(53928)] = Support.StringTable.GetString(491923);
            parts[Support.IntConstants.GetInt(53932)] = safeId;
            parts[Support.IntConstants.GetInt(53936)] = Support.StringTable.GetString(1928);
            string selsql = Support.InstanceHolder0523.JoinStrings(parts);
            return Support.Marker009.ToDataTable(Support.DataSetBuilder.SelectFirstTable(Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(DBName), selsql)), Support.IntConstants.GetInt(53940));
        }

        public override int DeleteModifyBtype(string id, string DBName)
        {
            string sql = Support.RiverAtlas.Concat(Support.StringTable.GetString(492179), QuoteSafe(id));
            return Support.SingletonHolder482.ExecuteSql(Support.InstanceHolder1363.GetDbHelper(DBName), sql);
        }

        public override DataTable UpdateBtypeModify(string typeid, string DBName)
        {
            DataTable dt = Support.SingletonHolder0573.CreateDataTable();
            StringBuilder strsql = Support.MapleForge.CreateStringBuilder();
            StringBuilder line1 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(492288));
            StringBuilder line2 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(492610));
            StringBuilder line3 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(493094));
            StringBuilder line4 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(493320));
            StringBuilder line5 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(493518));
            StringBuilder line6 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(490701));
            StringBuilder line7 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(493834));
            StringBuilder line8 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(493988));
            StringBuilder line9 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(494226));
            StringBuilder line10 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(494341));
            StringBuilder line11 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(494430));
            StringBuilder line12 = Support.Marker068.AppendLine(strsql, Support.StringTable.GetString(494545));
            StringBuilder line13 = Support.Marker068.AppendLine(strsql, Support.StringFormatter.BuildSelectSql(Support.StringTable.GetString(494658), QuoteSafe(typeid), Support.StringTable.GetString(1928)));

            dt = Support.Marker009.ToDataTable(Support.DataSetBuilder.SelectFirstTable(Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(DBName), Support.InstanceHolder0132.ToStringValue(strsql))), Support.IntConstants.GetInt(53944));
            return dt;
        }

        public override int SaveModifyBtype(string typeid, string newPerson, string newTel, string newPhone, string newAddress, string btypeName, string btypeClass, string btypeArea, string Etypeid, string VisitDay, string ARCredit, string DBName)
        {
            string LastUpdateTime, sql;
            DateTime currentTime = Support.SingletonHolder0636.Now();
            LastUpdateTime = Support.SingletonSentinel141.FormatDateTime(ref currentTime, Support.StringTable.GetString(29762));
            string updatesql = Support.StringTable.GetString(494707);
            object[] parameters = Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(53948));
            parameters[Support.IntConstants.GetInt(53952)] = QuoteSafe(newPerson);
            parameters[Support.IntConstants.GetInt(53956)] = QuoteSafe(newTel);
            parameters[Support.IntConstants.GetInt(53960)] = QuoteSafe(newAddress);
            parameters[Support.IntConstants.GetInt(53964)] = QuoteSafe(typeid);
            parameters[Support.IntConstants.GetInt(53968)] = QuoteSafe(newPhone);
            parameters[Support.IntConstants.GetInt(53972)] = QuoteSafe(btypeName);
            parameters[Support.IntConstants.GetInt(53976)] = LastUpdateTime;
            parameters[Support.IntConstants.GetInt(53980)] = QuoteSafe(btypeClass);
            parameters[Support.IntConstants.GetInt(53984)] = QuoteSafe(btypeArea);
            parameters[Support.IntConstants.GetInt(53988)] = QuoteSafe(Etypeid);
            parameters[Support.IntConstants.GetInt(53992)] = QuoteSafe(VisitDay);
            parameters[Support.IntConstants.GetInt(53996)] = QuoteSafe(ARCredit);
            sql = Support.SingletonSentinel039.BuildSql(updatesql, parameters);
            return Support.SingletonHolder482.ExecuteSql(Support.InstanceHolder1363.GetDbHelper(DBName), sql);
        }

        public override bool CustomerCheck(string cid, string loginId, string DBName)
        {
            StringBuilder cmd = Support.MapleForge.CreateStringBuilder();
            StringBuilder line1 = Support.Marker068.AppendLine(cmd, Support.SingletonSentinel039.BuildSql("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54000))));
            StringBuilder line2 = Support.Marker068.AppendLine(cmd, Support.SingletonSentinel039.BuildSql("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54004))));
            StringBuilder line3 = Support.Marker068.AppendLine(cmd, Support.SingletonSentinel039.BuildSql("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54008))));
            StringBuilder line4 = Support.Marker068.AppendLine(cmd, Support.SingletonSentinel039.BuildSql("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54012))));
            StringBuilder target = cmd;
            string[] parts = Support.StringArrayFactory.CreateStringArray(Support.IntConstants.GetInt(54016));
            parts[Support.IntConstants.GetInt(54020)] = Support.StringTable.GetString(495151);
            int firstTimeIndex = Support.IntConstants.GetInt(54024);
            DateTime now = Support.SingletonHolder0636.Now();
            parts[firstTimeIndex] = Support.SingletonSentinel141.FormatDateTime(ref now, Support.StringTable.GetString(29762));
            parts[Support.IntConstants.GetInt(54028)] = Support.StringTable.GetString(495270);
            parts[Support.IntConstants.GetInt(54032)] = QuoteSafe(loginId);
            parts[Support.IntConstants.GetInt(54036)] = Support.StringTable.GetString(495293);
            int secondTimeIndex = Support.IntConstants.GetInt(54040);
            now = Support.SingletonHolder0636.Now();
            parts[secondTimeIndex] = Support.SingletonSentinel141.FormatDateTime(ref now, Support.StringTable.GetString(29762));
            parts[Support.IntConstants.GetInt(54044)] = Support.StringTable.GetString(235960);
            parts[Support.IntConstants.GetInt(54048)] = QuoteSafe(cid);
            parts[Support.IntConstants.GetInt(54052)] = Support.StringTable.GetString(1928);
            StringBuilder insertLine = Support.Marker068.AppendLine(target, Support.SingletonSentinel039.BuildSql(Support.InstanceHolder0523.JoinStrings(parts), Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54056))));
            return Support.SentinelPrimary116.ExecuteSql(Support.InstanceHolder1363.GetDbHelper(DBName), Support.InstanceHolder0132.ToStringValue(cmd)) > Support.IntConstants.GetInt(54060);
        }

        public override DataTable GetLoginUserList(string DbName)
        {
            string sql = Support.StringTable.GetString(497868);
            return Support.Marker009.ToDataTable(Support.DataSetBuilder.SelectFirstTable(Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(DbName), sql)), Support.IntConstants.GetInt(54564));
        }

        public override DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
        {
            string sql = Support.StringFormatter.BuildSelectSql(Support.StringTable.GetString(498112), QuoteSafe(loginUser), Support.StringTable.GetString(1928));
            return Support.Marker009.ToDataTable(Support.DataSetBuilder.SelectFirstTable(Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(DbName), sql)), Support.IntConstants.GetInt(54568));
        }

    }
}
