/*
 * Reads and writes promotion and coupon data for a store-specific edition. Each method builds SQL
 * text with string formatting and runs it through a new SqlPaserHelper against the database named
 * by DBName. GetPromoBtype first lets GetNoClient insert matching t_AttrMember rows into
 * T_MarketingUser for a bill, then reads back one page of that bill's rows with their attribute
 * text and a separate total count. GetNotStock links t_Btype rows to the coupon rows under a bill.
 * CreatPromoStock copies BType-referenced user-coupon rows into T_MarketingCoupon.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Model;
using System.Web.Script.Serialization;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 自己的专版 编写方法：在需要用到版本号代码的地方增加活动if判断，然后新建一个类，重载要用的方法；
    /// 如果不用到,则不需要更改代码，继续使用基础版的方法
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 门店专属版：删除满减活动
        /// </summary>
        public override Boolean DelPrmnotionData(string Id, string DBName)
        {
            // Only T019 rows with that TypeID whose CreatDate is not later than the current local
            // time are removed. The method returns true when at least one row was deleted and
            // false when none matched.
            string sql = String.Format(@" delete from t_PromotionType where CreatDate<='{0}' and TypeID='{1}' and TypeCode='T019' ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(Id));
            int kk = Convert.ToInt32(new SqlPaserHelper(DBName).ExecuteNonQuery(sql));
            return kk > 0 ? true : false;
        }

        public override DataTable GetMaxBIllcode(string type, string DBName)
        {
            // Executes the formatted text as it stands and returns the first table of the
            // resulting DataSet.
            string sql = string.Format("(case when cuf.NID is null then (select max(mm.BillNumber)+1 from T_MarketingUserCoupon mm where mm.TypeUserCouponuuID ='{0}') else cuf.BillNumber end) BillNumber ", type);
            return new SqlPaserHelper(DBName).ExecuteDataSet(sql).Tables[0];
        }



        /// <summary>
        /// Links the listed ids to a bill by inserting T_MarketingUser rows taken from t_AttrMember
        /// entries that are not stopped and not used. Returns true only if at least one row was
        /// inserted. Any exception is caught and also yields false, so the caller cannot tell a
        /// failure from an empty insert.
        /// </summary>
        public bool GetNoClient(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string str = "";
                string[] arrBtypeid = btypeid.Split(new char[] { ',' });
                // CreatDate is stamped with the date only (yyyy-MM-dd). The left join to t_Btype
                // holds IsStop in its join condition, so it drops no t_AttrMember rows.
                string sql = String.Format(@"insert into T_MarketingUser(ReferenceUUID,ReferenceType,BtypeID,TypeUseruuID,CreatDate,BillType)
select distinct '{0}','AttrType',am.BtypeID,'{1}','{2}','{3}' from t_AttrMember am
left join t_Btype t on t.TypeID=am.BtypeID and t.IsStop=0
where am.IsStop=0 and am.UsedState=0 ", EscapeSql(billNid), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd"), EscapeSql(BillType));
                for (int i = 0; i < arrBtypeid.Count(); i++)
                {
                    string strBtypeid = arrBtypeid[i];
                    // Each comma entry is escaped, then cut at '@', keeping only the part before
                    // it. For "A@1,B" the loop builds 'A','B' for the IN list, and the last entry
                    // gets no trailing comma. An empty btypeid still yields one entry, giving ''.
                    string[] strType = EscapeSql(strBtypeid).Split(new char[] { '@' });
                    if (i == arrBtypeid.Count() - 1)
                    {
                        str = String.Format("{0}'{1}'", str, strType[0]);
                    }
                    else
                    {
                        str = String.Format("{0}'{1}',", str, strType[0]);
                    }
                }
                // The not exists check skips members already linked to the same bill, TypeUseruuID
                // and bill type, so repeated calls insert no duplicates.
                string dd = String.Format(@"{0} and am.BtypeID in ({1}) and not exists(select 1 from T_MarketingUser m where m.BtypeID=am.BtypeID and m.ReferenceUUID='{2}' and m.TypeUseruuID='{3}' and m.billtype='{4}')", sql, str, EscapeSql(billNid), EscapeSql(TypeUseruuID), EscapeSql(BillType));
                int kk = Convert.ToInt32(new SqlPaserHelper(DBName).ExecuteNonQuery(dd));
                return kk > 0 ? true : false;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Returns one page of the bill's AttrType rows in T_MarketingUser and sets count to the
        /// total. When btypeid is non-empty, GetNoClient inserts the matching members first, so the
        /// page read afterwards includes them; its result is not checked.
        /// </summary>
        public override DataTable GetPromoBtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            //判断函数
            Boolean isOk = DraleTixUtility.ZSBant(this, DBName);
            if (!string.IsNullOrEmpty(btypeid))
            {
                Boolean iss = GetNoClient(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            // The query runs as dynamic SQL. @Str holds billNid and the paged select is assembled
            // in @sql and run with exec, so every quote inside @sql is written doubled.
            string strSql = @"declare @avpid nvarchar(2000) declare @cvpid nvarchar(2000) declare @Str nvarchar(2000)
declare @sql nvarchar(max) ";
            // attrName is the first attribute's name and attrNum the last code. For AttrlstsTr
            // "·Color-Red·Size-L", SUBSTRING from 0 up to the first '-' gives "·Color", which
            // becomes "Color" once '·' is removed. The reversed string "L-eziS·deR-roloC·" yields
            // "L".
            strSql += "SELECT @Str='{2}' select @sql='select * from (select row_number() over(order by icvp.BtypeID) RowNum,*,replace(REPLACE(SUBSTRING(icvp.AttrlstsTr,0,CHARINDEX(''-'',icvp.AttrlstsTr)),''-'',''''),''·'','''') attrName,";
            strSql += " REPLACE(REVERSE(SUBSTRING(REVERSE(icvp.AttrlstsTr),0,CHARINDEX(''-'',REVERSE(icvp.AttrlstsTr)))),''-'','''') attrNum from (";
            // AttrlstsTr joins '·'+Name+'-'+Code for each attribute member of the row's BtypeID
            // whose Code is non-empty, using for xml path('') to concatenate them.
            strSql += @"select cvp.BillTypeUuid,cvp.UsedState,cvp.BtypeName,cvp.BtypeID,cvp.BillTypeNID,cvp.BillTypeCode,cvp.BillTypeName ,cvp.Contacter,cvp.Moblie,cvp.CardRelNo,
                      cvp.AttrlstsTr from (select '''+@Str+''' billNid,''AttrType'' referenceType,cvp.BillTypeUuid,cvp.UsedState,cvp.BtypeName,cvp.BtypeID,cvp.BillTypeNID,cvp.BillTypeCode,cvp.BillTypeName,
 '''+@Str+''' BillNID  ,cvp.Contacter,cvp.Moblie,cvp.CardRelNo,
(Select ''·''+ptam.Name+''-''+pm.Code  From t_attrmember pm left join t_attrtype ptam on ptam.uuid=pm.attrtypeuuid
where cvp.BtypeID=pm.BtypeID And pm.Code<>''''
for xml path('''')) AttrlstsTr from T_MarketingUser cvp WHERE cvp.ReferenceUUID='''+@Str+''' and cvp.ReferenceType=''AttrType'' and cvp.BillType=''{3}'' and cvp.TypeUseruuID=''{4}''
) cvp";
            strSql += " )icvp where 1=1  ";
            #region  条件查询
            // Rows whose BtypeID has no t_attrmember entry are left out of the page.
            strSql += " and exists(select 1 from t_attrmember kk where kk.BtypeID=icvp.BtypeID) ";
            #endregion
            // Paging is 1-based and ordered by BtypeID. With pagesize 20 and page 3, RowNum 41 to
            // 60 is kept.
            strSql += ") p where p.RowNum between ({1}-1)*{0}+1 and {1}*{0}'; exec (@sql)";
            // {0} and {1} are integers. The three string values pass through EscapeSql twice
            // because each ends up inside two nested literals: the outer batch and the @sql text.
            string sqlData = string.Format(strSql, pagesize, page, EscapeSql(EscapeSql(billNid)), EscapeSql(EscapeSql(BillType)), EscapeSql(EscapeSql(TypeUseruuID)));

            // The total is counted directly on T_MarketingUser with the same three keys, without
            // the t_attrmember check applied to the page.
            string sqll = string.Format(@"select count(*) from T_MarketingUser cvp  WHERE cvp.ReferenceUUID='{0}' AND cvp.ReferenceType = 'AttrType' and cvp.BillType='{1}' and cvp.TypeUseruuID='{2}' "
                , EscapeSql(billNid), EscapeSql(BillType), EscapeSql(TypeUseruuID));
            count = Convert.ToInt32(new SqlPaserHelper(DBName).ExecuteScalar(sqll));
            return new SqlPaserHelper(DBName).ExecuteDataSet(sqlData).Tables[0];
        }

        /// <summary>
        /// Copies T_MarketingUserCoupon rows that reference a BType into T_MarketingCoupon as
        /// AttrType rows. Returns false without inserting when no shopType GBM entry with a parent
        /// exists. Otherwise it returns true whatever the number of rows inserted.
        /// </summary>
        public bool CreatPromoStock(string DBName)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            string ShopTypeID = string.Empty;
            string SqlShopTypeID = "select TypeId from t_TypeCls where TypeOf='shopType' and TypeCode='GBM' and ParentUUID<>'' and ParentUUID is not null";
            ShopTypeID = Convert.ToString(new SqlPaserHelper(DBName).ExecuteScalar(SqlShopTypeID));
            // Convert.ToString turns a null or DBNull scalar into an empty string, so a missing
            // row ends the method here.
            if (ShopTypeID == "")
            {
                return false;
            }
            strSql = new System.Text.StringBuilder();

            strSql.Append(@"INSERT INTO  T_MarketingCoupon
               ([NID]
               ,[BillCode]
               ,[Describe]
               ,[ActivityDate]
               ,[ActivityType]
               ,[Source]
               ,[IsNormalTry]
               ,[InvalidDate]
               ,[BillDate]
               ,[Explain]");
            strSql.Append(@"
               ,[ExpireType]
               ,[Amount]
               ,[UsedAmount]
               ,[DefineGoods]
               ,[IsThresHold]
               ,[IsShopUse]
               ,[OnlyMLpay]
               ,[IsExchange]
               ,[RMKExChange]
               ,[BillType]
               ,[TypeUseruuID]
               ,[UsedState]");
            strSql.Append(@"
               ,[BDate]
               ,[Creator]
               ,[CreatDate]
               ,[Lister]
               ,[ListDate]
               ,[ReferenceUUID]
               ,[ReferenceType]");
            strSql.Append(@"
               ,[BlStoreRange]
               ,[IsPromote]
               ,[IsDate]
               ,[Quota]
               ,QuotaType
               ,PromoteAvoid
               ,PromoteAvoidRange
               ,RedInfo
              )");
            // Values match the column list by position. Each new row gets a fresh NID, the source
            // ValideDate fills InvalidDate, and the source NID becomes ReferenceUUID.
            strSql.Append(@"
SELECT NEWID()
       ,[BillCode]
       ,[Describe]
       ,[ActivityDate]
       ,[ActivityType]
       ,[Source]
       ,[IsNormalTry]
       ,[ValideDate]
       ,[BillDate]
       ,[Explain]");
            strSql.Append(@"
       ,[ExpireType]
       ,[Amount]
       ,[UsedAmount]
       ,[DefineGoods]
       ,[IsThresHold]
       ,[IsShopUse]
       ,[OnlyMLpay]
       ,[IsExchange]
       ,[RMKExChange]
       ,[BillType],");
            // This subquery must return at most one row per coupon NID. If several
            // T_MarketingUserCoupon rows share that CouponFID, SQL Server rejects the whole
            // statement.
            strSql.Append(@"
(select TypeUseruuID from T_MarketingUserCoupon where CouponFID=mc.NID) TypeUseruuID       
       ,[UsedState]
       ,[BDate]
       ,[Creator]
       ,[CreatDate]
       ,[Lister]
       ,[ListDate]
       ,[NID]
       ,'AttrType'");
            // These are fixed values for the last eight columns: BlStoreRange '5', then '0' for
            // IsPromote, IsDate, Quota and QuotaType, and empty PromoteAvoid, PromoteAvoidRange
            // and RedInfo.
            strSql.Append(@"
,'5'
		,'0'
,'0'
		,'0'
		,'0'
,''
		,''
,''");
            strSql.Append(@"
  FROM T_MarketingUserCoupon mc where mc.ReferenceType='BType' and ReferenceUUID<>''  ");
            int sss = new SqlPaserHelper(DBName).ExecuteNonQuery(strSql.ToString());
            return true;
        }
        /// <summary>
        /// Inserts a BType link into T_MarketingUser for each pairing of a T_MarketingCoupon row
        /// under the bill (by CouponFID) with a listed t_Btype row that is not stopped. Returns
        /// true whenever no exception occurs, even if nothing was inserted; an exception yields
        /// false.
        /// </summary>
        public bool GetNotStock(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string[] arrBtypeid = btypeid.Split(new char[] { ',' });
                string sql = String.Format(@"insert into T_MarketingUser(ReferenceUUID,ReferenceType,BtypeID,TypeUseruuID,CreatDate,BillType)
select distinct m.NID,'BType',t.TypeID,'{1}','{2}','{3}' from T_MarketingCoupon m,t_Btype t
where m.CouponFID='{0}' and t.IsStop=0 "
                    , EscapeSql(billNid), EscapeSql(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd"), EscapeSql(BillType));
                for (int i = 0; i < arrBtypeid.Count(); i++)
                {
                    // Each entry is cut at its first '@', if any, and then escaped.
                    string strBtypeid = EscapeSql(arrBtypeid[i].IndexOf('@') < 0 ? arrBtypeid[i] : arrBtypeid[i].Substring(0, arrBtypeid[i].IndexOf('@')));
                    // A first entry of "0" opens the group with an always-true test, selecting
                    // every non-stopped type; later entries are OR-ed in. For "A,B" the text
                    // becomes and (t.TypeID='A' or t.TypeID='B', and the closing parenthesis is
                    // added below.
                    if (strBtypeid == "0")
                    {
                        sql = sql + string.Format(" and (1={0}", 1);
                    }
                    else if (i == 0)
                    {
                        sql = sql + string.Format(" and (t.TypeID='{0}'", strBtypeid);
                    }
                    else
                    {
                        sql = sql + string.Format(" or t.TypeID='{0}'", strBtypeid);
                    }
                }
                // Closes the type group, then skips pairs already linked to that coupon NID, so
                // reruns add no duplicate rows.
                string kk = String.Format(@"{0}) and not exists (select 1 from T_MarketingUser u where u.BtypeID=t.TypeID and u.ReferenceUUID=m.NID and m.CouponFID='{1}' and m.TypeUseruuID='{2}' and m.billtype='{3}')", sql, EscapeSql(billNid), EscapeSql(TypeUseruuID), EscapeSql(BillType));
                int kk1 = Convert.ToInt32(new SqlPaserHelper(DBName).ExecuteNonQuery(kk));
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
