using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {


        /// <summary>
        /// 保存受优惠信息单据单号
        /// </summary>
        public int InsertPtype(string BillNumberID, string DBName)
        {
            BillNumberID = EscapeSqlLiteral(BillNumberID);
            string ptypid = string.Empty;
            string ptypeid = string.Empty;
            string ptypeidfp = string.Empty;
            string ptypeidfd = string.Empty;
            string sql = StringFormatter.BuildSelectSql(@"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType=17001;", BillNumberID, StringTable.GetString(7386));
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), 0);
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > 0)
            {
                for (int i = 0; i < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)); i++)
                {
                    ptypeid = EscapeSqlLiteral(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), i), StringTable.GetString(740943))));
                    string sql_ptid = StringFormatter.BuildSelectSql(@"select * from Type where ptypeid='{0}'", ptypeid, StringTable.GetString(1928));
                    DataTable dt_ptid = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql_ptid)), 0);
                    if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt_ptid)) > 0)
                    {
                        ptypeidfp = EscapeSqlLiteral(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt_ptid), 0), "nParent")));
                        ptypeidfd = EscapeSqlLiteral(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt_ptid), 0), "pFullName")));
                    }
                    string sql_str = StringTable.GetString(742036);
                    DateTime now = SingletonHolder0636.GetNow();
                    object[] tuple_0 = new object[8] {
                        BillNumberID,
                        "",
                        ptypeidfp,
                        ptypeidfd,
                        "",
                        ptypeid,
                        EscapeSqlLiteral(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), i), StringTable.GetString(742486)))),
                        SingletonHolder0503.FormatDate(ref now)
                    };

                    sql = SingletonHolder0104.Concat(sql, SingletonSentinel039.BuildSql(sql_str, tuple_0));
                }
                return SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), sql);
            }
            else
            {
                sql = StringFormatter.BuildSelectSql(@"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType={1};", BillNumberID, StringTable.GetString(396744));
                sql = SingletonHolder28.AppendCondition(sql, @"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType={1};", BillNumberID, StringTable.GetString(396744));
                int num = SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), sql);
                return 0;
            }
        }

        #region   优惠赠品范围执行频次
        /// <summary>
        /// 优惠范围执行频次表
        /// </summary>
        public bool CreatePromoPtype_List(string DBName)
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();

            string maxuuidP_promotype_list = "1";
            
            string sql5 = @"select max(UUID_P_PromoType_List) from P_PromoType_List";

            maxuuidP_promotype_list = InstanceHolder0132.ToStringValue(SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(DBName), sql5));

            if (InternalHolder122.IsEqual(maxuuidP_promotype_list, "0"))
            {
                return true;
            }
            else
            {
                #region 新建
                sbr = new System.Text.StringBuilder();
                Marker068.Append(sbr, StringTable.GetString(743677));
                Marker068.Append(sbr, StringTable.GetString(696378));
                Marker068.Append(sbr, StringTable.GetString(696465));
                Marker068.Append(sbr, StringTable.GetString(711721));
                Marker068.Append(sbr, StringTable.GetString(711802));
                Marker068.Append(sbr, StringTable.GetString(711885));
                Marker068.Append(sbr, StringTable.GetString(711972));
                Marker068.Append(sbr, StringTable.GetString(712057));
                Marker068.Append(sbr, StringTable.GetString(712144));
                Marker068.Append(sbr, StringTable.GetString(712231));
                Marker068.Append(sbr, StringTable.GetString(712312));
                Marker068.Append(sbr, StringTable.GetString(3580002));
                Marker068.Append(sbr, StringTable.GetString(696817));
                Marker068.Append(sbr, StringTable.GetString(696912));
                Marker068.Append(sbr, StringTable.GetString(697062));
                int count_2 = StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(sbr));
                return true;
                #endregion
            }
        }
        #endregion



        public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {

                string[] strptype = SingletonHolder0142.Split(EscapeSqlLiteral(btypeid), new char[] { '|' });
                string sqlpromogive = string.Empty;
                for (int i = 0, n = strptype.Length; i < n; i++)
                {
                    string temp = SingletonSentinel100.Substring(strptype[i], 0, SingletonHolder0473.IndexOf(strptype[i], '-'));
                    if (InternalHolder122.IsEqual(temp, StringTable.GetString(38968)))
                    {
                        sqlpromogive += RiverAtlas.Format(StringTable.GetString(682807), IntConstants.GetInt(235468));

                    }
                    else if (i == 0)
                    {
                        sqlpromogive += RiverAtlas.Format(StringTable.GetString(682842), temp);

                    }
                    else
                    {
                        sqlpromogive += RiverAtlas.Format(StringTable.GetString(682927), temp);

                    }

                }
                //新建清单
                string sql_promogive_list = @"P_ListPromoGive '{0}','{1}','{2}','{3}','{4}'";
                DateTime now = SingletonHolder0636.GetNow();
                string sqlpromogive_list = SingletonSentinel039.BuildSql(sql_promogive_list, new object[] { sqlpromogive, EscapeSqlLiteral(billNid), EscapeSqlLiteral(TypeUseruuID), SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), EscapeSqlLiteral(BillType) });
                int countlist = SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DBName), sqlpromogive_list);
                return true;
            }
            catch
            {
                return false;//更新赠品清单出错
            }
        }

        //根据单据ID，和单据类型，分页获取
        public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
        {
            bool created = this.CreatePromoPtype_List(DBName);
            //新建
            if (!SelfHolder037.ToBoolean(btypeid))
            {
                bool mark = this.SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string sql_promogive_data = @"select promotionsName from (select row_number() over (order by promotionsName) as rn, promotionsName
                                    from Pretemp_Promolist where  BillID='{2}'
                                    and BillType={3} and CreateUserID='{4}') t where rn between {0} and {1};"; ;

            string billTypeValue = ToSqlInteger(BillType);
            sql_promogive_data = string.Format(sql_promogive_data, page + 1, page + pagesize, EscapeSqlLiteral(billNid), billTypeValue, EscapeSqlLiteral(TypeUseruuID));
            count = (int)SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(DBName), SingletonSentinel140.Format(@"select count(1) from Pretemp_Promolist
                                    where BillID='{0}'
                                    and BillType={1} and CreateUserID='{2}'", EscapeSqlLiteral(billNid), billTypeValue, EscapeSqlLiteral(TypeUseruuID)));

            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql_promogive_data)), 0);
        }


    }
}
