/*
 * Runs read-only queries for marketing plans, customers, product types, user rights and competing
 * brands, each returning a DataSet from the connection that SqlHelper.GetNetConnection resolves
 * for DbName. Most methods splice a caller-supplied strWhere string straight into the SQL, so the
 * caller owns its content and, where needed, its leading WHERE keyword; the two typeid methods
 * instead parse their argument to an integer first. Methods keep no state and can be called in any
 * order.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DBUtility;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 数据访问类:
    /// </summary> 
    public class DbBelrator_PromoBtype
    {
        public DbBelrator_PromoBtype()
        { }

     
        /// <summary>
        /// 获得行销方案客户定制列表
        /// </summary>
        public DataSet GetBelratorCustomerSetTypeCYList(string DbName, string strWhere)
        {

            StringBuilder strSqlAll = new StringBuilder();
            // strWhere follows "where " directly, so it must be a bare, non-empty condition such
            // as "promoid=5"; an empty string leaves the statement ending in where and the query
            // fails.
            strSqlAll.Append("select clistid,promoid,customerid,promopremark,literatureid,customersettypeguid from nsdata.belrator_customersettype where " + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 获得行销方案客户非定制列表
        /// </summary>
        public DataSet GetBelratorCustomerUnionTypeCYList(string DbName, string strWhere)
        {

            StringBuilder strSqlAll = new StringBuilder();
            // Same contract as the customised list: strWhere is the condition after "where " and
            // cannot be empty.
            strSqlAll.Append("select clistid,promoid,customerid,promopremark,gdyjhzz,customerunionguid from nsdata.belrator_customerunion where " + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 获得联合行销客户方案：目标市场的生动化主单
        /// </summary>
        public DataSet GetBelratorEmBaiCusPlanCYList(string DbName, string typeid)
        {
            int typeidValue = 0;
            // A typeid that is not a number parses to 0, which then selects the children of
            // superid 0.
            int.TryParse(typeid, out typeidValue);

            StringBuilder strSqlAll = new StringBuilder();
            // Returns kind-410 rows that are not end classes (isendclass=0) directly under the
            // given parent, e.g. typeid "7" gives superid=7.
            strSqlAll.Append("select typeid,typename,typepinyin,superid,isendclass,typelevel,isoncepower,printnum,notes,typenum,typekindid,strcode,djlock,createtime,updatetime,createempid,updateempid from[type] where typekindid=410 and isendclass=0 and superid=" + typeidValue);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());

        }

        /// <summary>
        /// 获得联合行销客户方案：目标市场的生动度行符合的客户列表
        /// </summary>
        public DataSet GetBelratorEmBaiCusPlanlistCYList(string DbName, string typeid)
        {
            int typeidValue = 0;
            // The parsed value is used twice below, once for the phase-type promo list and once
            // for the phase lookup.
            int.TryParse(typeid, out typeidValue);

            StringBuilder strSqlAll = new StringBuilder();
            // Keeps customers whose status is not 1 and who have an emptyplan row whose ptypeid is
            // both a promo of the phase type and a promo in that phase's details. The
            // pd.promophaseid=(select ...) comparison needs the subquery to return at most one
            // promophase for the type; with more than one SQL Server rejects the statement, and
            // with none no customer matches.
            strSqlAll.Append("select customerid,customernum,areaid,accountguid,customername,businesstypeid,recordstatus,recorddate,examineguid,customerstate,telephone,address,istruecompany,istrueventure,contacts,notes,cardid,compayland,lestcompanynum,sellerid,basebankid,baseaccountnum,debtradio,baselawyer,bankid,accountnum,postcode,chain,areacode,customersource,customersize,islock,createpower,powerlimit,powersale,createtime,updatetime,createempid,updateempid from customer where status<>1 and EXISTS (SELECT em.cusid,em.ptypeid FROM nsdata.belrator_emptyplan em where ptypeid in (select promoid from nsdata.belrator_promoplanphasetype ppp where ppp.promophasetypeid=" + typeidValue + ")  and ptypeid in(SELECT pd.promoid FROM nsdata.belrator_promoplandetail pd where pd.promophaseid=(select promophaseid from nsdata.belrator_promoplanphase pp where pp.promophasetypeid=" + typeidValue + "))  and em.cusid=customerid)");

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());

        }
      

        /// <summary>
        /// 获得联合行销方案关联的
        /// </summary>
        public DataSet GetBelratorPtypeClassCYList(string DbName, string strWhere)
        {
            StringBuilder strSqlAll = new StringBuilder();
            // strWhere is appended right after the table name with no space or WHERE, so it must
            // carry both, e.g. " where superid=3"; an empty string returns every ptype row.
            strSqlAll.Append("select ptypeid,strcode,ptypecode,ptypename,ptypepinyin,isendclass,ptypelevel,superid,sort,ptypespec,istrade, eantypeid,ptype,ispacksize,pnotes,isstrategic,ytname,djlock,statetypeid,createtime,updatetime,createempid,updateempid from dbo.ptype" + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 商品分类集
        /// </summary>
        public DataSet GetPtypeCollectionCYList(string DbName, string strWhere)
        {
            StringBuilder strSqlAll = new StringBuilder();
            // Same contract as above: an empty strWhere returns the whole ptype table, otherwise
            // it must start with a space and the WHERE keyword.
            strSqlAll.Append("select ptypeid,ptypename,strcode,ptypepinyin,isendclass,ptypelevel,superid,ptypespec,sort,istrade,eantypeid,ptype,ispacksize,pnotes,isstrategic,ytname,djlock,createtime,updatetime,createempid,updateempid from ptype" + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());

        }

        /// <summary>
        /// 用户权限表返回行
        /// </summary>
        public DataSet GetBelratorUserRightCYList(string DbName, string strWhere)
        {
            StringBuilder strSqlAll = new StringBuilder();
            // strWhere again supplies its own leading space and WHERE; empty returns all
            // user-right rows.
            strSqlAll.Append("select wurid,userid,functiontypeid,createtime,updatetime,createempid,updateempid from nsdata.belrator_userright" + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());

        }

        /// <summary>
        /// 获得竞争品牌客户集:制定到某个客户，看它的竞争品牌业
        /// </summary>
        public DataSet GetBelratorLatitudeCYList(string DbName, string strWhere)
        {
            StringBuilder strSqlAll = new StringBuilder();
            // Returns only customer-to-competing-type pairs; strWhere follows the table name
            // directly, as in the ptype queries.
            strSqlAll.Append("select customerid ,competeptypeid from dbo.customer_latitude" + strWhere);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }


    }
}
