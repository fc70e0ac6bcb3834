using System;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {

        public override bool AddTrade(string tradeName, string DBName)
        {
            string defsel = Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654431), EscapeSql(tradeName));
            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), defsel)), Helpers.IntConstants.GetInt(228384));

            int rowState = dt == null
                ? Helpers.IntConstants.GetInt(228392)
                : (Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dt)) > Helpers.IntConstants.GetInt(228388) ? 1 : 0);

            if (rowState != 0)
            {
                if (Helpers.InternalHolder122.IsEqual(Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dt), Helpers.IntConstants.GetInt(228396)), Helpers.StringTable.GetString(654597))), Helpers.StringTable.GetString(913)))
                {
                    string result = Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654612), EscapeSql(Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dt), Helpers.IntConstants.GetInt(228400)), Helpers.StringTable.GetString(233366)))));
                    int identsNewCount = Helpers.SingletonHolder482.Execute(Helpers.InstanceHolder1363.GetDbHelper(DBName), result);

                    return (identsNewCount > Helpers.IntConstants.GetInt(228404) ? Helpers.IntConstants.GetInt(228412) : Helpers.IntConstants.GetInt(228408)) != 0;
                }
                else
                {
                    return Helpers.IntConstants.GetInt(228416) != 0;
                }

            }
            else
            {

                string defselStr = Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654729), EscapeSql(tradeName));
                int identsCount = Helpers.SingletonHolder482.Execute(Helpers.InstanceHolder1363.GetDbHelper(DBName), defselStr);

                if (identsCount > Helpers.IntConstants.GetInt(228420))
                {

                    return Helpers.IntConstants.GetInt(228424) != 0;

                }

                else
                {

                    return Helpers.IntConstants.GetInt(228428) != 0;

                }
            }


        }

        public override System.Data.DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            string condition = "";

            if ((Helpers.SelfHolder037.ToBoolean(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228432))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228436))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654875), EscapeSql(cusname)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228440))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654928), EscapeSql(nub)));

            }

            string term = Helpers.SingletonSentinel140.Format(Helpers.StringTable.GetString(654967), page + Helpers.IntConstants.GetInt(228444), page + pageSize, condition);

            string Counted = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(656423), condition);

            System.Data.DataTable dsCounted = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), Counted)), Helpers.IntConstants.GetInt(228448));


            count = Helpers.SingletonHolder1065.ParseInt(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dsCounted), Helpers.IntConstants.GetInt(228452)), Helpers.IntConstants.GetInt(228456))));


            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), term)), Helpers.IntConstants.GetInt(228500));


            return dt;
        }



        public override System.Data.DataTable GetExcelData(string loginId, string cusname, string nub, string DBName)
        {
            string condition = "";

            if ((Helpers.SelfHolder037.ToBoolean(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228504))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228508))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(657911), EscapeSql(cusname)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228512))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654928), EscapeSql(nub)));

            }


            string QPconter = Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(657974), condition);


            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), QPconter)), Helpers.IntConstants.GetInt(228516));

            return dt;
        }



        public override System.Data.DataTable GetCusName(string DBName)
        {
            string defSel = Helpers.StringTable.GetString(659024);

            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), defSel)), Helpers.IntConstants.GetInt(228520));

            return dt;
        }

        public override System.Data.DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {


            string condition = "";

            if ((Helpers.SelfHolder037.ToBoolean(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228524))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228528))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(657911), EscapeSql(cusname)));

            }

            if ((Helpers.SelfHolder037.ToBoolean(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228532))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, Helpers.RiverAtlas.Format(Helpers.StringTable.GetString(659244), EscapeSql(nub)));

            }

            string CountedAll = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(659289), condition);

            System.Data.DataTable dataTable = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), CountedAll)), Helpers.IntConstants.GetInt(228536));

            count = Helpers.SingletonHolder1065.ParseInt(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dataTable), Helpers.IntConstants.GetInt(228540)), Helpers.IntConstants.GetInt(228544))));

            string defsel = Helpers.SingletonSentinel140.Format(Helpers.StringTable.GetString(659605), pageSize, page, condition);

            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), defsel)), Helpers.IntConstants.GetInt(228548));



            return dt;
        }



        public override System.Data.DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName)
        {

            string condition = "";

            if ((Helpers.SelfHolder037.ToBoolean(btypeid) ? 1 : 0) == Helpers.IntConstants.GetInt(228552))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660799), EscapeSql(btypeid), Helpers.StringTable.GetString(7386));

            }

            if ((Helpers.SelfHolder037.ToBoolean(loginid) ? 1 : 0) == Helpers.IntConstants.GetInt(228556))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660838), EscapeSql(loginid), Helpers.StringTable.GetString(7386));

            }


            if ((Helpers.SelfHolder037.ToBoolean(begindate) ? 1 : 0) == Helpers.IntConstants.GetInt(228560))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660877), EscapeSql(begindate), Helpers.StringTable.GetString(7386));

            }

            if ((Helpers.SelfHolder037.ToBoolean(enddate) ? 1 : 0) == Helpers.IntConstants.GetInt(228564))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660940), EscapeSql(enddate), Helpers.StringTable.GetString(7386));

            }



            string defSel = Helpers.SingletonSentinel140.Format(Helpers.StringTable.GetString(661003), pageSize, page, condition);


            string CountedAll = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(662099), condition);

            System.Data.DataTable dataTable = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), CountedAll)), Helpers.IntConstants.GetInt(228568));

            count = Helpers.SingletonHolder1065.ParseInt(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dataTable), Helpers.IntConstants.GetInt(228572)), Helpers.IntConstants.GetInt(228576))));

            System.Data.DataTable dt = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), defSel)), Helpers.IntConstants.GetInt(228580));


            return dt;
        }
    }
}
