/*
 * Builds SQL queries for member cards, their consumption and recharge records, and passes them to
 * FunHelper.ExcuteAdapterByPCount with paging values; the stock reports instead call stored
 * procedures through SQLHelper. The card queries build a filter from caller strings. Each fragment
 * starts with "and" and doubles single quotes, so fragments can be chained after "where 1=1".
 * Every paged query puts @IsPager, @PageIndex and @PageSize in a dictionary. Paging is switched on
 * whenever pageSize is not zero.
 */
using static DBUtility.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static DBUtility.Common;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 进销存系统接口
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 会员卡信息
        /// </summary>
        public override DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, ref Int32 count, int pageSize, int pageIndex)
        {
            // Empty table handed to the helper; the method returns whatever table the helper gives
            // back.
            DataTable dt = new DataTable();

            StringBuilder StrSql = new StringBuilder();

            #region 过滤条件

            string filter = string.Empty;

            // The card number filter is added only when the trimmed code is longer than 4
            // characters: "1234" adds nothing, while "12345" adds like '%12345%'. A null argument
            // throws NullReferenceException at Trim here, and the same holds for the phone and
            // name checks.
            if (VipCardCode.Trim().Length > 4)
            {
                filter = string.Format("and {0}.[CardNum] like '%{1}%' ", "AA", VipCardCode.Replace("'", "''"));
            }

            if (VipCardPhone.Trim().Length > 0)
            {
                filter = filter + string.Format("and {0}.[CardPhone]  LIKE '%{1}%' ", "AA", VipCardPhone.Replace("'", "''"));
            }

            if (VipCardName.Trim().Length > 0)
            {
                filter = filter + string.Format("and {0}.[CardName]  LIKE '%{1}%' ", "AA", VipCardName.Replace("'", "''"));
            }

            #endregion 过滤条件

            // The outer select wraps both union branches, so the filter and ORDER BY see one
            // combined row set with the aliased column names.
            StrSql.Append("Select * from ( ");

            // First branch: cards from Drabevo_base_hhcard, with the type name taken from the card
            // style table and the fitting mode from the bill mode table.
            StrSql.Append("SELECT A.ItemID,A.HHCode as CardNum,A.Isidno as IdentityCard,A.HHName as CardName,A.HHSex as CardSex,"); ;
            StrSql.Append("A.HHBirthday as birthday,Sort as CardType,B.TypeName as CardTypeName,A.HHPetName as petname,A.HHTell as CardPhone,");
            StrSql.Append("A.HHTell2 as CardPhone2,A.HHAlipay as alipay,A.HHWeChat as WeChat,A.HHNumber as CardIDNO,A.HHarea as area,A.remark as CardFaddress,");
            StrSql.Append("cast(HHMONEY as decimal(18, 2)) as CardValue,cast(HHSCORE as decimal(18, 2)) as CardScore,cast(HHCUMSCORE as int) as CardActIntegral,Ssum as CardTotalPurchasesMoney,");
            // Correlated subqueries over the consumption table keyed on the card code.
            // CardTotalPurchasesCount holds the sum of CardFMoney. isnull yields 0 or '' when a
            // card has no consumption rows.
            StrSql.Append("isnull((select sum(CardFMoney) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),0) as CardTotalPurchasesCount,");
            StrSql.Append("isnull((select min(CardDate) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),'') as CardFirstOneDate,");
            StrSql.Append("isnull((select max(CardDate) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),'') as CardLastOneDate,");
            StrSql.Append("'' as CardFlag,isnull(A.ZhiStatus,0) as DefaultStatus,A.HHKaStatus as KaStatus,");
            // Both validity dates are fixed literals rather than table values.
            StrSql.Append("'1900-01-01' as CardValidBeginDate,'1900-01-01' as CardValidEndDate,");
            // Builds a comma list of shop type ids whose typecode appears in SortNameId. Wrapping
            // both in commas matches whole items only: SortNameId "01,03" becomes ",01,03,", so
            // typecode "01" matches but "0" does not. FOR XML PATH('') joins the ",id" pieces, and
            // STUFF strips the leading comma.
            StrSql.Append("STypeID_=(STUFF((select ',' + ltrim(k.StypeId) FROM [Drabevo_base_shopType] as k WHERE charindex(','+ltrim(k.typecode)+',',','+A.SortNameId+',')>0 FOR XML PATH('')),1,1, '')),");
            StrSql.Append("M.fittingMode as FittingMode,A.SortNameId,A.Agio as DiscountMoney,A.HHMaxAgio as maxAgio,A.CardPass as password,'' as CardShopStatus,");
            StrSql.Append("A.integralNum as issuescore,A.LaborCost as IssueCardPrice from Drabevo_base_hhcard as A ");
            // Left joins keep cards with no matching style or mode; those columns come back null.
            StrSql.Append("LEFT OUTER JOIN Drabevo_base_card_style as B ON B.TypeCode = A.Sort LEFT OUTER JOIN Drabevo_base_bilMode as M on A.sort=M.typecode ");
            StrSql.Append("    ");
            // UNION ALL keeps duplicate rows. Both branches must list the same number of columns
            // in the same order.
            StrSql.Append("UNION ALL ");
            StrSql.Append("SELECT ItemID,A.HHCode as CardNum,A.Isidno as IdentityCard,A.HHName as CardName,A.HHSex as CardSex,");
            // Second branch: records from Drabevo_base_vip get the fixed type '99999' and the type
            // name '无'.
            StrSql.Append("A.HHBirthday as birthday,'99999' as CardType,'无' as CardTypeName,A.HHPetName as petname,A.HHTell as CardPhone,");
            StrSql.Append("A.HHTell2 as CardPhone2,A.HHAlipay as alipay,A.HHWeChat as WeChat,A.HHNumber as CardIDNO,A.HHarea as area,A.remark as CardFaddress,");
            StrSql.Append("cast(HHMONEY as decimal(18, 2)) as CardValue,cast(HHSCORE as decimal(18, 2)) as CardScore,cast(HHCUMSCORE as int) as CardActIntegral,Ssum as CardTotalPurchasesMoney,");
            StrSql.Append("isnull((select sum(CardFMoney) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),0) as CardTotalPurchasesCount,");
            StrSql.Append("isnull((select min(CardDate) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),'') as CardFirstOneDate,");
            StrSql.Append("isnull((select max(CardDate) from Accounting.dbo.t_VipCardConsumption where CardNO=A.HHCode),'') as CardLastOneDate,");
            StrSql.Append("'' as CardFlag,isnull(A.ZhiStatus,0) as DefaultStatus,A.HHKaStatus as KaStatus,");
            StrSql.Append("'1900-01-01' as CardValidBeginDate,'1900-01-01' as CardValidEndDate,");
            StrSql.Append("STypeID_=(STUFF((select ',' + ltrim(k.StypeId) FROM [Drabevo_base_shopType] as k WHERE charindex(','+ltrim(k.typecode)+',',','+A.SortNameId+',')>0 FOR XML PATH('')),1,1, '')),");
            // FittingMode is a constant here instead of a join.
            StrSql.Append("'262144' as FittingMode,A.SortNameId,A.Agio as DiscountMoney,A.HHMaxAgio as maxAgio,A.CardPass as password,'' as CardShopStatus,");
            // Only records whose hhcode, cast to int, lies between 1001 and 9000000 inclusive are
            // included. A non-numeric hhcode makes the cast raise a conversion error.
            StrSql.Append("A.integralNum as issuescore,A.LaborCost as IssueCardPrice from Drabevo_base_vip as A where  cast(hhcode as int) between 1001 and 9000000 ");

            StrSql.Append(") as AA ");

            // WHERE is emitted only when a filter exists; "1=1" lets every fragment begin with
            // "and".
            if (filter.Trim().Length > 0)
            {
                StrSql.AppendFormat("where 1=1 {0} ", filter);
            }

            // Highest total purchase amount first, and card number descending breaks ties.
            StrSql.Append("Order BY AA.CardTotalPurchasesMoney DESC,AA.CardNum DESC");

            Dictionary<string, object> dictParam = new Dictionary<string, object>();

            // Paging flag: pageSize 0 sends false, and any other value sends true.
            dictParam.Add("@IsPager", pageSize != 0);
            dictParam.Add("@PageIndex", pageIndex);
            dictParam.Add("@PageSize", pageSize);

            return FunHelper.ExcuteAdapterByPCount(FunHelper.GetConnectStr(DbName), StrSql.ToString(), dt, dictParam);
        }

        /// <summary>
        /// 会员卡消费记录
        /// </summary>
        public override DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref Int32 count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();

            string strWhere = "";

            #region 过滤条件

            string filter = string.Empty;

            // IsNullOrWhiteSpace accepts null, so a missing card id just skips the filter.
            if (string.IsNullOrWhiteSpace(VipCardID) == false)
            {
                // Exact match on the card number, unlike the LIKE search in GetVipCard.
                filter = filter + string.Format("and {0}.[CardNO]='{1}' ", "A", VipCardID.Replace("'", "''"));
            }

            // The date range is applied only when both ends are given; a single date is ignored.
            // Both bounds are inclusive and compared against CDate as quoted literals.
            if (string.IsNullOrWhiteSpace(BeginDate) == false && string.IsNullOrWhiteSpace(EndDate) == false)
            {
                // The existing card filter stays first, and the two date fragments follow it.
                string[] arrStr = new string[] {
                    filter,
                string.Format("and {0}.[CDate]>='{1}' ", "A", BeginDate.Replace("'", "''")),
                string.Format("and {0}.[CDate]<='{1}' ", "A", EndDate.Replace("'", "''"))
            };

                filter = string.Concat(arrStr);
            }

            #endregion 过滤条件
            // The inner select numbers rows by CDate descending and renames CardNO to AWLSB. It
            // turns a null Comment into '' and a null Prefer into 0, and marks every row with
            // state 1. The outer "where 1=1" adds no condition.
            strWhere = " Select * from " +
                    " (Select RowNumber=row_number() over (order by CDate desc),CardNO as AWLSB,CDate,SType,CFee,GPoints,FPoints," +
                    "GMoney,SMoney,PayTypeName,case when comment is null then '' else Comment end as Remarks,isnull(Prefer,0) as Prefer,1 as state FROM  " +
                    "Accounting.dbo.t_VipCardConsumption as A where 1=1 " + filter + ") as T where 1=1 ";

            Dictionary<string, object> dictParam = new Dictionary<string, object>();

            // Same paging dictionary as GetVipCard.
            dictParam.Add("@IsPager", pageSize != 0);
            dictParam.Add("@PageIndex", pageIndex);
            dictParam.Add("@PageSize", pageSize);
            return FunHelper.ExcuteAdapterByPCount(FunHelper.GetConnectStr(DbName), strWhere, dt, dictParam);
        }

        /// <summary>
        /// 会员卡充值记录
        /// </summary>
        public override DataTable GetVipCardRecharge(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref Int32 count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();

            string strWhere = "";

            #region 过滤条件

            string filter = string.Empty;

            if (string.IsNullOrWhiteSpace(VipCardID) == false)
            {
                filter = filter + string.Format("and {0}.[CardNO]='{1}' ", "A", VipCardID.Replace("'", "''"));
            }

            if (string.IsNullOrWhiteSpace(BeginDate) == false && string.IsNullOrWhiteSpace(EndDate) == false)
            {
                string[] arrStr = new string[] {
                    filter,
                string.Format("and {0}.[CDate]>='{1}' ", "A", BeginDate.Replace("'", "''")),
                string.Format("and {0}.[CDate]<='{1}' ", "A", EndDate.Replace("'", "''"))
                };

                filter = string.Concat(arrStr);
            }

            #endregion 过滤条件

            // Returns every column of the recharge table, with the same card and date filter rules
            // as the consumption query.
            strWhere = string.Format("Select * from Accounting.dbo.t_VipCardRecharge as A where 1=1 {0} ", filter);

            Dictionary<string, object> dictParam = new Dictionary<string, object>();

            dictParam.Add("@IsPager", pageSize != 0);
            dictParam.Add("@PageIndex", pageIndex);
            dictParam.Add("@PageSize", pageSize);

            return FunHelper.ExcuteAdapterByPCount(FunHelper.GetConnectStr(DbName), strWhere.ToString(), dt, dictParam);
        }

        public override DataTable GetXNStockAreaReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, string KNum, string PNum, string LoginID, int NotZero)
        {
            // SqlCmdCondition fills PNum and KNum through out parameters, replacing the values the
            // caller passed, and also fills BNum, ANum, SNum and ENum.
            FunHelper.SqlCmdCondition(this, DbName, LoginID, out PNum, out BNum, out KNum, out ANum, out SNum, out ENum);

            DataTable dt = new DataTable();

            StringBuilder StrSql = new StringBuilder();

            Dictionary<string, object> dictParam = new Dictionary<string, object>();

            dictParam.Add("@PTypeId", PTypeID_);
            dictParam.Add("@KTypeId", KTypeID_);
            dictParam.Add("@sortId", "0");
            dictParam.Add("@spid", "0");
            dictParam.Add("@paramStatus", PublicData.ParamStatuRunning);
            dictParam.Add("@UserId", LoginID);

            // The procedure receives this array; sortId and spid are always sent as "0".
            SqlParameter[] cmdParms = {
                new SqlParameter("@PTypeId",PTypeID_),
                new SqlParameter("@KTypeId",KTypeID_),
                new SqlParameter("@sortId","0"),
                new SqlParameter("@spid","0"),
                new SqlParameter("@paramStatus",PublicData.ParamStatuRunning),

                new SqlParameter("@UserId",LoginID)
            };

            dt = SQLHelper.RunProcServereResultDataTable(FunHelper.GetConnectStr(DbName), "P_sp_StockAreaReport", cmdParms);
            return dt;
        }

        /// <summary>
        /// FrmStockReport/dvStock/查询进销存
        /// </summary>
        /// <param name="rows">显示总行数</param>
        public override DataTable GetXNStockReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, Int32 rows, string UserId, string PNum, string KNum, int NotZero)
        {
            string sortId = "";
            // Maps the Chinese category label to a ProClassType constant. For example, "联营" gives
            // PROCLASS_LIANYING, and any unmatched label gives "0".
            if (HHCSUtils.Equal(SortID, "单品"))
            {
                sortId = ProClassType.PROCLASS_DANPIN;
            }
            else if (HHCSUtils.Equal(SortID, "联营"))
            {
                sortId = ProClassType.PROCLASS_LIANYING;
            }
            else if (HHCSUtils.Equal(SortID, "服装"))
            {
                sortId = ProClassType.PROCLASS_JINXIAO;
            }
            else if (HHCSUtils.Equal(SortID, "母商品"))
            {
                sortId = ProClassType.PROCLASS_MAST;
            }
            else
            {
                sortId = "0";
            }

            string sqlWhere = "";

            if (NotZero == 1)
                sqlWhere = " and Qty<>0 ";

            Dictionary<string, object> dictParam = new Dictionary<string, object>();

            dictParam.Add("@paramStatus", PublicData.ParamStatuRunning);
            dictParam.Add("@KTypeId", KTypeID_);
            dictParam.Add("@PTypeId", PTypeID_);
            // @spid receives the same PTypeID_ value as @PTypeId.
            dictParam.Add("@spid", PTypeID_);
            dictParam.Add("@UserId", UserId);
            dictParam.Add("@sortBy", sortId);
            // NotZero is passed to the procedure unchanged.
            dictParam.Add("@notZero", NotZero);

            DataTable dt = new DataTable();

            // This overload takes the table and the parameter dictionary instead of a SqlParameter
            // array.
            return SQLHelper.RunProcServereResultDataTable(FunHelper.GetConnectStr(DbName), "P_sp_StockReport", dt, dictParam);
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        public override string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
        {
            // This implementation offers no recharge; every call throws NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
