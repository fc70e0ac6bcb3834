namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;
    using System.Web;

    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
        {
            string rvalueDate;
            string rvalueCond;
            StringBuilder strSelect;
            StringBuilder strWhere;
            StringBuilder strWhereDate;
            string rvalueSQL;
            StringBuilder strSQL;
            string rvalueExists;
            string rvalueCheckSQL;
            string rvalueInsertSQL;
            string rvalueQuery;
            DataTable dtResult;
            DateTime now;
            string date;
            if (!Helpers.SelfHolder037.ToBoolean(aStrDate))
            {
                date = aStrDate;
            }
            else
            {
                now = Helpers.SingletonHolder0636.GetNow();
                date = Helpers.InstanceHolder1172.FormatDate(ref now);
            }
            now = Helpers.Marker120.ParseDate(date);
            rvalueDate = Helpers.SingletonSentinel141.FormatDate(ref now, Helpers.StringTable.GetString(614739));
            rvalueCond = "";
            strSelect = Helpers.MapleForge.Create();
            if (Helpers.SelfHolder037.ToBoolean(aLoginID))
            {
                Helpers.Marker068.Append(strSelect, Helpers.StringTable.GetString(763965));
            }
            else
            {
                Helpers.SingletonHolder065.AppendFormat(strSelect, Helpers.StringTable.GetString(763990), EscapeSqlText(aLoginID));
            }
            strWhere = Helpers.MapleForge.Create();
            strWhereDate = Helpers.MapleForge.Create();
            if (Helpers.InternalHolder122.IsEqual(aType, Helpers.StringTable.GetString(70850)))
            {
                DataTable dtDepartment;
                if ((Helpers.SelfHolder037.ToBoolean(aStrDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161044))
                {
                    Helpers.Marker068.Append(strSelect, Helpers.StringTable.GetString(764061));
                    string dateText = Helpers.InstanceHolder0132.ToStringValue(aStrDate);
                    char[] separators = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(161048));
                    separators[Helpers.IntConstants.GetInt(161052)] = (char)Helpers.IntConstants.GetInt(161056);
                    string[] dateParts = Helpers.SingletonHolder0142.Split(dateText, separators);
                    int firstPart = Helpers.SingletonHolder1065.ParseInt(dateParts[Helpers.IntConstants.GetInt(161060)]);
                    int secondPart = Helpers.SingletonHolder1065.ParseInt(dateParts[Helpers.IntConstants.GetInt(161064)]);
                    Helpers.InstanceHolder0922.AppendFormat(strWhere, Helpers.StringTable.GetString(764156), firstPart, secondPart);
                    Helpers.InstanceHolder0922.AppendFormat(strWhereDate, Helpers.StringTable.GetString(764454), firstPart, secondPart);
                }
                rvalueCond = Helpers.StringTable.GetString(764748);
                dtDepartment = Helpers.SingletonHolder1057.QueryTable(this, Helpers.StringTable.GetString(71442), rvalueDate, DBName);
                if (Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtDepartment)) > Helpers.IntConstants.GetInt(161068))
                {
                    for (int i = Helpers.IntConstants.GetInt(161072); i < Helpers.ProtectedHolder127.ToInt32(Helpers.GraniteHaven.GetRows(dtDepartment)); i += Helpers.IntConstants.GetInt(161076))
                    {
                        rvalueCond = Helpers.SingletonHolder28.AppendCondition(rvalueCond, Helpers.StringTable.GetString(764753), Helpers.InstanceHolder0132.ToStringValue(Helpers.Token079.GetColumnValue(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtDepartment), i), Helpers.StringTable.GetString(764792))), Helpers.StringTable.GetString(496610));
                    }
                }
            }
            else if (Helpers.InternalHolder122.IsEqual(aType, Helpers.StringTable.GetString(913)))
            {
                if ((Helpers.SelfHolder037.ToBoolean(teamid) ? 1 : 0) == Helpers.IntConstants.GetInt(161080))
                {
                    Helpers.SingletonHolder065.AppendFormat(strWhere, Helpers.StringTable.GetString(764813), EscapeSqlText(teamid));
                    Helpers.SingletonHolder065.AppendFormat(strWhereDate, Helpers.StringTable.GetString(764813), EscapeSqlText(teamid));
                }
                int hasDateRange = Helpers.SelfHolder037.ToBoolean(aStrDate) ? Helpers.IntConstants.GetInt(161088) : ((Helpers.SelfHolder037.ToBoolean(aEndDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161084) ? 1 : 0);
                if (hasDateRange != 0)
                {
                    Helpers.InstanceHolder0922.AppendFormat(strWhere, Helpers.StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                    Helpers.InstanceHolder0922.AppendFormat(strWhereDate, Helpers.StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                }
                else if ((Helpers.SelfHolder037.ToBoolean(aStrDate) ? 1 : 0) == Helpers.IntConstants.GetInt(161092))
                {
                    Helpers.SingletonHolder065.AppendFormat(strWhere, Helpers.StringTable.GetString(765050), EscapeSqlText(aStrDate));
                    Helpers.SingletonHolder065.AppendFormat(strWhereDate, Helpers.StringTable.GetString(765050), EscapeSqlText(aStrDate));
                }
            }
            string sqlTemplate = Helpers.StringTable.GetString(2239916);
            object[] sqlArgs = Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(161096));
            sqlArgs[Helpers.IntConstants.GetInt(161100)] = strWhere;
            sqlArgs[Helpers.IntConstants.GetInt(161104)] = strWhereDate;
            sqlArgs[Helpers.IntConstants.GetInt(161108)] = strSelect;
            sqlArgs[Helpers.IntConstants.GetInt(161112)] = rvalueCond;
            rvalueSQL = Helpers.SingletonSentinel039.BuildSql(sqlTemplate, sqlArgs);
            rvalueCheckSQL = Helpers.StringTable.GetString(772405);
            rvalueExists = Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0173.ExecuteScalar(Helpers.InstanceHolder1363.GetDbHelper(DBName), rvalueCheckSQL));
            if (Helpers.InternalHolder122.IsEqual(rvalueExists, Helpers.StringTable.GetString(913)))
            {
                strSQL = Helpers.MapleForge.Create();
                Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772547));
                Helpers.StaticHolder052.ExecuteNonQuery(Helpers.InstanceHolder1363.GetDbHelper(DBName), Helpers.InstanceHolder0132.ToStringValue(strSQL));
            }
            strSQL = Helpers.MapleForge.Create();
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772624));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(636443));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(678925));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772707));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772764));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772817));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772882));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(772947));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773008));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773071));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773130));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773187));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773252));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773317));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773380));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773431));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773482));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773545));
            Helpers.Marker068.Append(strSQL, Helpers.StringTable.GetString(773604));
            Helpers.StaticHolder052.ExecuteNonQuery(Helpers.InstanceHolder1363.GetDbHelper(DBName), Helpers.InstanceHolder0132.ToStringValue(strSQL));
            rvalueInsertSQL = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(773657), rvalueSQL);
            Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), rvalueInsertSQL);
            rvalueQuery = Helpers.StringTable.GetString(774131);
            dtResult = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), rvalueQuery)), Helpers.IntConstants.GetInt(161128));
            recordCount = Helpers.SingletonHolder1065.ParseInt(Helpers.InstanceHolder0132.ToStringValue(Helpers.SingletonHolder0414.GetItem(Helpers.RowAccessor.GetRow(Helpers.GraniteHaven.GetRows(dtResult), Helpers.IntConstants.GetInt(161132)), Helpers.IntConstants.GetInt(161136))));
            rvalueQuery = Helpers.DefaultHolder44.Format(Helpers.StringTable.GetString(774228), page + Helpers.IntConstants.GetInt(161140), page + pageSize);
            dtResult = Helpers.Marker009.ToDataTable(Helpers.DataSetBuilder.SelectFirstTable(Helpers.SingletonHolder022.ExecuteDataSet(Helpers.InstanceHolder1363.GetDbHelper(DBName), Helpers.InstanceHolder0132.ToStringValue(rvalueQuery))), Helpers.IntConstants.GetInt(161144));
            return dtResult;
        }

    }
}
