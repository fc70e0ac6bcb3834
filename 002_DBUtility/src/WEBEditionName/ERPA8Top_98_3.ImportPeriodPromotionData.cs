using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            string sqlSelectCms = Helpers.DefaultHolder44.Format(Helpers.StringTable.GetString(689208), EscapeSqlText(endDate1), EscapeSqlText(staDate));
            DataTable dtCm = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), sqlSelectCms)), Helpers.IntConstants.GetInt(60716));
            string sqlInsert = string.Empty;
            string firstDate = string.Empty;
            string lastDate = string.Empty;
            string formatdate3 = string.Empty;
            string tBillCode = string.Empty;
            string remark = string.Empty;
            if (Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtCm)) > Helpers.IntConstants.GetInt(60720))
            {
                for (var i = Helpers.IntConstants.GetInt(60724); i < Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtCm)); i += Helpers.IntConstants.GetInt(60844))
                {
                    billCode = Helpers.SelfHolder075.Invoke(this, DBName);
                    tBillCode = Helpers.CoralBeacon.Invoke(this);
                    var row = Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtCm), i);

                    DateTime sD = Helpers.VelvetVault.ToDateTime(Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(691784))));
                    firstDate = Helpers.SingletonSentinel141.Format(ref sD, Helpers.StringTable.GetString(29762));

                    DateTime dD = Helpers.VelvetVault.ToDateTime(Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(691803))));
                    lastDate = Helpers.SingletonSentinel141.Format(ref dD, Helpers.StringTable.GetString(29762));
                    formatdate3 = Helpers.StringTable.GetString(691818);

                    string prefix = Helpers.StringTable.GetString(691859);
                    string rq = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(229574)));
                    DateTime wD = Helpers.VelvetVault.ToDateTime(Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(691864))));
                    remark = Helpers.StringFormatter.BuildSelectSql(prefix, rq, Helpers.SingletonSentinel141.Format(ref wD, Helpers.StringTable.GetString(27814)));

                    string insertFormat = Helpers.StringTable.GetString(691883);
                    object[] qsnd = Helpers.ObjectArrayFactory.CreateParameterArray(Helpers.IntConstants.GetInt(60728));
                    qsnd[Helpers.IntConstants.GetInt(60732)] = tBillCode;
                    int codeIndex = Helpers.IntConstants.GetInt(60736);
                    char[] separators = Helpers.CharArrayFactory.CreateCharArray(Helpers.IntConstants.GetInt(60740));
                    separators[Helpers.IntConstants.GetInt(60744)] = (char)Helpers.IntConstants.GetInt(60748);
                    qsnd[codeIndex] = Helpers.SingletonHolder0142.Split(billCode, separators)[Helpers.IntConstants.GetInt(60752)];
                    qsnd[Helpers.IntConstants.GetInt(60756)] = EscapeSqlText(remark);
                    qsnd[Helpers.IntConstants.GetInt(60760)] = EscapeSqlText(LoginId);
                    int timeIndex = Helpers.IntConstants.GetInt(60764);
                    DateTime now = Helpers.SingletonHolder0636.Now();
                    qsnd[timeIndex] = Helpers.InstanceHolder1442.Invoke(Helpers.InstanceHolder1172.Invoke(ref now), Helpers.StringTable.GetString(2186), Helpers.StringTable.GetString(6467));
                    qsnd[Helpers.IntConstants.GetInt(60768)] = firstDate;
                    qsnd[Helpers.IntConstants.GetInt(60772)] = lastDate;
                    qsnd[Helpers.IntConstants.GetInt(60776)] = Helpers.IntConstants.GetInt(60780);
                    qsnd[Helpers.IntConstants.GetInt(60784)] = formatdate3;
                    qsnd[Helpers.IntConstants.GetInt(60788)] = Helpers.StringTable.GetString(693321);
                    qsnd[Helpers.IntConstants.GetInt(60792)] = Helpers.StringTable.GetString(693338);
                    qsnd[Helpers.IntConstants.GetInt(60796)] = Helpers.IntConstants.GetInt(60800);
                    qsnd[Helpers.IntConstants.GetInt(60804)] = Helpers.StringTable.GetString(693355);
                    qsnd[Helpers.IntConstants.GetInt(60808)] = Helpers.SingletonHolder0636.Now();
                    sqlInsert = Helpers.SingletonSentinel039.BuildSql(insertFormat, qsnd);

                    string[] parts = Helpers.StringArrayFactory.CreateStringArray(Helpers.IntConstants.GetInt(60812));
                    parts[Helpers.IntConstants.GetInt(60816)] = sqlInsert;
                    parts[Helpers.IntConstants.GetInt(60820)] = Helpers.StringTable.GetString(693372);
                    parts[Helpers.IntConstants.GetInt(60824)] = tBillCode;
                    parts[Helpers.IntConstants.GetInt(60828)] = Helpers.StringTable.GetString(190214);
                    int stampIndex = Helpers.IntConstants.GetInt(60832);
                    DateTime stamp = Helpers.SingletonHolder0636.Now();
                    parts[stampIndex] = Helpers.SingletonHolder0503.Invoke(ref stamp);
                    parts[Helpers.IntConstants.GetInt(60836)] = Helpers.StringTable.GetString(693514);
                    sqlInsert = Helpers.InstanceHolder0523.JoinStrings(parts);
                    //调用导入
                    int inserted = Helpers.SingletonHolder482.Execute(Helpers.InstanceHolder1363.GetDbHelper(DBName), sqlInsert);

                    string aa = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(9615)));
                    string bb = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(693523)));
                    string cc = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(693548)));
                    string dd = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(693563)));
                    string ff = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(row, Helpers.StringTable.GetString(230655)));

                    if (inserted > Helpers.IntConstants.GetInt(60840))
                    {
                        int a = Helpers.InternalHolder132.Invoke(this, tBillCode, aa, bb, DBName);
                        int b = Helpers.SelfHolder005.Invoke(this, tBillCode, cc, DBName);
                        int c = Helpers.InstanceHolder087.Invoke(this, tBillCode, dd, DBName);
                        int d = Helpers.Holder132.Invoke(this, tBillCode, ff, DBName);
                    }
                }
                return Helpers.IntConstants.GetInt(60848) != 0;
            }
            else
                return Helpers.IntConstants.GetInt(60852) != 0;
        }

        internal string GetNewBillCode(string DBName)
        {
            string vjly = string.Empty;
            DataTable dtBill = Helpers.SingletonHolder1145.Invoke(this, Helpers.StringTable.GetString(70850), DBName);
            string data;
            if (!Helpers.InternalHolder122.IsEqual(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtBill), Helpers.IntConstants.GetInt(60856)), Helpers.IntConstants.GetInt(60860))), ""))
                data = Helpers.StringCutter.Cut(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtBill), Helpers.IntConstants.GetInt(60864)), Helpers.IntConstants.GetInt(60868))), Helpers.IntConstants.GetInt(60872));
            else
            {
                DateTime now = Helpers.SingletonHolder0636.Now();
                data = Helpers.SingletonSentinel141.Format(ref now, Helpers.StringTable.GetString(29762));
            }
            string lsbh = data;
            string xlh = string.Empty;
            if (Helpers.StaticHolder079.IsEqual(lsbh, Helpers.StringTable.GetString(70850)))
            {
                string ls = Helpers.SingletonSentinel100.Cut(lsbh, Helpers.IntConstants.GetInt(60876), Helpers.IntConstants.GetInt(60880));
                int jssj = Helpers.SingletonHolder1065.ToInt32(Helpers.StringCutter.Cut(lsbh, Helpers.IntConstants.GetInt(60884)));
                DateTime today = Helpers.SingletonHolder0636.Now();
                if (Helpers.InternalHolder122.IsEqual(ls, Helpers.SingletonSentinel141.Format(ref today, Helpers.StringTable.GetString(27814))))
                {
                    jssj = jssj + Helpers.IntConstants.GetInt(60888);
                    xlh = Helpers.SingletonHolder0104.Concat(ls, Helpers.Holder071.Invoke(ref jssj, Helpers.StringTable.GetString(693578)));
                }
                else
                {
                    today = Helpers.SingletonHolder0636.Now();
                    xlh = Helpers.SingletonHolder0104.Concat(Helpers.SingletonSentinel141.Format(ref today, Helpers.StringTable.GetString(27814)), Helpers.StringTable.GetString(693595));
                }
            }
            if (Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtBill)) > Helpers.IntConstants.GetInt(60892))
            {
                vjly = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(693612), xlh);
            }
            return vjly;
        }

        /// <summary>
        /// 导入促销表1
        /// </summary>
        /// <param name="billNumberID">单据编号</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="price">促销价格</param>
        /// <returns></returns>
        public int InsertPromotionPtype(string billNumberID, string ptypeid, string price, string DBName)
        {
            string sqlPtype = Helpers.StringFormatter.BuildSelectSql(Helpers.StringTable.GetString(693621), EscapeSqlText(ptypeid), Helpers.StringTable.GetString(1928));
            DataTable dtPType = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), sqlPtype)), Helpers.IntConstants.GetInt(60896));
            string modelName = string.Empty;
            string sizeName = string.Empty;
            if (Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtPType)) > Helpers.IntConstants.GetInt(60900))
            {
                modelName = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtPType), Helpers.IntConstants.GetInt(60904)), Helpers.StringTable.GetString(104475)));
                sizeName = Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtPType), Helpers.IntConstants.GetInt(60908)), Helpers.StringTable.GetString(104523)));
            }
            string insertFormat = Helpers.StringTable.GetString(693753);
            object[] values = Helpers.ObjectArrayFactory.CreateParameterArray(Helpers.IntConstants.GetInt(60912));
            values[Helpers.IntConstants.GetInt(60916)] = EscapeSqlText(billNumberID);
            values[Helpers.IntConstants.GetInt(60920)] = EscapeSqlText(price);
            values[Helpers.IntConstants.GetInt(60924)] = EscapeSqlText(modelName);
            values[Helpers.IntConstants.GetInt(60928)] = EscapeSqlText(sizeName);
            values[Helpers.IntConstants.GetInt(60932)] = "";
            values[Helpers.IntConstants.GetInt(60936)] = EscapeSqlText(ptypeid);
            values[Helpers.IntConstants.GetInt(60940)] = Helpers.IntConstants.GetInt(60944);
            int timeIndex = Helpers.IntConstants.GetInt(60948);
            DateTime now = Helpers.SingletonHolder0636.Now();
            values[timeIndex] = Helpers.SingletonHolder0503.Invoke(ref now);
            string sql = Helpers.SingletonSentinel039.BuildSql(insertFormat, values);
            return Helpers.SingletonHolder482.Execute(Helpers.InstanceHolder1363.GetDbHelper(DBName), sql);
        }

    }
}
