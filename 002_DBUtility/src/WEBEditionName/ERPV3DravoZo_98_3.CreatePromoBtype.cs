/*
 * Reads and writes promotion business-type data in a named database through DBHelperSQL. It
 * creates the promotion business type, pages promotion rules with optional filters, deletes
 * promotion data by id, finds the latest promotion bill code and lists promotions that apply when
 * a bill is written. Caller values are put into SQL text after SqlEscape doubles their single
 * quotes. GetPromoBtype runs in a fixed order: the NF_VIP_CreatePromo procedure first, then
 * GetNoClient when store ids are given, then the page and count procedures. In both paging methods
 * the page argument is a row offset, not a page index.
 */
using System;
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Security.Cryptography.X509Certificates;
using System.Data.Common;
using Ionic.Zlib;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using System.Reflection.Emit;



namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// 创建促销业态
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoBtype(string DBName)
        {

         
            StringBuilder sb = new StringBuilder();
            string sqlcommand = "PromoBtype";
            string sqlAuthority = "CreatePromoBtype";
            // The command comes from GetSqlAuthorityCommand for the "CreatePromoBtype" key.
            // IsAuthority on it decides whether to run the stored procedure or to register the
            // command.
            sqlcommand = DBHelperSQL.GetSqlAuthorityCommand(DBName, sqlAuthority);
            //判断该用户是否具有该权限
            if (IsAuthority(sqlcommand))
            {
                //调用存储过程创建促销业态
                return DBHelperSQL.QuerySP(DBName, "NF_POS_CreatePromoBtype") != 0 ? true : false;
            }
            else
            {
                sb = new StringBuilder();
                // The column and condition fragments use the '@Name' placeholder, and most end
                // with a comma. They are passed with the command to CreateSqlAuthorith.
                StringBuilder insertColumnName = sb.Append(" Name,");
                StringBuilder insertColumnValue = new StringBuilder().Append("'@Name',");
                StringBuilder updateColumnValue = new StringBuilder().Append("Name='@Name',");
                StringBuilder updateCondition = new StringBuilder().Append(" Name='@Name',");
                StringBuilder deleteCondition = new StringBuilder().Append(" Name='@Name',");
                StringBuilder selectBasic = new StringBuilder().Append(" Name='@Name'");
                int nResult = DBHelperSQL.CreateSqlAuthorith(DBName, sqlcommand, insertColumnName, insertColumnValue, updateColumnValue, updateCondition, deleteCondition, selectBasic);
                // Any nonzero result counts as success.
                return nResult != 0 ? true : false;
            }

        }


        /// <summary>
        /// 获取促销规则
        /// </summary>
        /// <param name="ptypeId">促销内容</param>
        /// <param name="strDateLD">开始时间</param>
        /// <param name="endDateLD">结束时间</param>
        /// <param name="strDateCX">开始销售日</param>
        /// <param name="endDateCX">结束销售日</param>
        /// <param name="name">促销业态名称</param>
        /// <param name="pageSize">pageSize</param>
        /// <param name="page">page</param>
        /// <param name="counts">查询总数</param>
        /// <returns>促销规则</returns>
        public override DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts, string DBName)
        {
            string condition = string.Empty;
            // Each filter is added only when its string is non-empty. A null argument throws on
            // .Length.
            if (ptypeId.Length > 0)
            {
                condition = condition + string.Format(" and ptype = '{0}' ", SqlEscape(ptypeId));
            }
            if (strDateLD.Length > 0)
            {
                // A datediff of zero or more keeps rows whose beginterms falls on or after the
                // given day. The end filters use zero or less, so together they form an inclusive
                // day range.
                condition = condition + string.Format(" and datediff(day,'{0}',beginterms)>=0 ", SqlEscape(strDateLD));
            }
            if (endDateLD.Length > 0)
            {
                condition = condition + string.Format(" and datediff(day,'{0}',endterms)<=0 ", SqlEscape(endDateLD));
            }
            if (strDateCX.Length > 0)
            {
                condition = condition + string.Format(" and datediff(day,'{0}',beginsale)>=0 ", SqlEscape(strDateCX));
            }
            if (endDateCX.Length > 0)
            {
                condition = condition + string.Format(" and datediff(day,'{0}',endsale)<=0 ", SqlEscape(endDateCX));
            }
            if (name.Length > 0)
            {
                // Matches productid against the BSortNO of BGoodsItem rows whose Name contains the
                // text.
                condition = condition + string.Format(" and productid in (select  BSortNO  from BGoodsItem WHERE Name like '%{0}%'  )", SqlEscape(name));
            }
            // Rows are numbered by id descending within the filtered set. For example, page=20 and
            // pageSize=10 return row numbers 21 to 30. A ptypeid of 0 or 1 maps to a label, and
            // any other value gives NULL.
            string sql = string.Format(@"
            select r.rowid,PromoBtype.*,case ptypeid when 0 then '买赠' when 1 then '折让' end as ptype,PromoBtype.ptypeId from PromoBtype inner join (select id,row_number() OVER(order by id desc) as rowid from PromoBtype where 1=1 {2}) r on r.id=PromoBtype.id where r.rowid between {0} and {1} order by r.rowid
            ", page + 1, page + pageSize, condition);
            // Uses the same condition without the row bounds, so counts is the filtered total
            // rather than the page size.
            string sqlcount = string.Format(" select count(PromoBtype.id) as count from PromoBtype where 1=1 {0} ", condition);
            counts = DBHelperSQL.GetScalarDB(DBName, sqlcount);
            return DBHelperSQL.QueryDataTableDB(DBName, sql).Tables[0];
        }

        /// <summary>
        /// 删除对象促销信息
        /// </summary>
        /// <param name="Id">对象标识符</param>
        /// <param name="DBName">DBName</param>
        /// <returns>执行结果</returns>
        public override bool DelPrmnotionData(string Id, string DBName)
        {
            // Passed to GetCommand in this order: the platform command, the fixed values "1", "14"
            // and "0", the target "btype", the operation "D", the Id, then the pair "IsDelete" and
            // "1".
            string[] p =
            {
             this.GetPlatformCommand(),"1","14","0","btype","D",Id,"IsDelete","1"
            };
            string sqlcommand = this.GetCommand(p);
            // True only when DataOperationDB returns a positive value.
            return DBHelperSQL.DataOperationDB(DBName, sqlcommand) > 0 ? true : false;
        }


        /// <summary>
        /// 最大促销单规则
        /// </summary>
        /// <param name="type">促销类型（'I'表示汇总促销，‘B’表示分店自订促销  ）</param>
        /// <param name="DBName">DBName</param>
        /// <returns>最大单号</returns>

        public override DataTable GetMaxBIllcode(string type, string DBName)
        {

            // Takes the row with the highest id among promoHeader rows of this type with
            // namebid=1. If none match, the table is empty.
            string strSql = string.Format(@" select billcode,billnid from [promoHeader] where id in(select max(id) from [promoHeader] where type='{0}' and namebid=1 ) ", SqlEscape(type));
            return DBHelperSQL.QueryDataTableDB(DBName, strSql).Tables[0];
        }

        /// <summary>
        /// 写单时判断是否能输入商品数量
        /// </summary>
        /// <param name="btypeid">门店</param>
        /// <param name="billNid">单据类型</param>  
        /// <param name="DBName">DBName</param>       
        /// <returns>执行结果</returns>
        public bool GetNoClient(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)

        {
            try
            {
                string strIdAll = "";
                string strAll = btypeid;
                // btypeid is a comma-separated list. Only the part of each item before its first
                // '_' is kept, escaped and quoted, so "12_a,15" becomes '12','15'.
                string[] strTemp = strAll.Split(new char[] { ',' });
                for (int i = 0; i < strTemp.Length; i++)
                {
                    string id = strTemp[i];
                    string[] indexstrID = id.Split(new char[] { '_' });
                    // The last id gets no trailing comma, so the list can sit inside an SQL IN
                    // list.
                    if (i == strTemp.Length - 1)
                    {
                        strIdAll += "'" + SqlEscape(indexstrID[0]) + "'";
                    }
                    else
                    {
                        strIdAll += "'" + SqlEscape(indexstrID[0]) + "'" + ",";
                    }
                }
                // The quoted id list is sent as @btypeid, together with the current time as a
                // string, the bill id, the bill type and the user id.
                string[] p1 =
                {
                this.GetPlatformCommand(),"1","14","0","getnoclient","P","@time",DateTime.Now.ToString(),"@btypeid",strIdAll,"@billNid",billNid,"@BillType",BillType,"@TypeUseruuID",TypeUseruuID
                };
                string sqlcommand1 = this.GetCommand(p1);
                return DBHelperSQL.DataOperationDB(DBName, sqlcommand1) > 0;
            }
            catch
            {
                // Any exception while building or running the command gives false, the same as a
                // non-positive result.
                return false;
            }
        }


        /// <summary>
        /// 写单时判断能起作用的促销
        /// </summary>
        /// <param name="btypeid">门店</param>
        /// <param name="billNid">单据类型</param>  
        /// <param name="DBName">DBName</param>       
        /// <returns>能起作用的促销单</returns>
        public override DataTable GetPromoBtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            //调用存储过程创建促销
            DBHelperSQL.QuerySP(DBName, "NF_VIP_CreatePromo");
            // GetNoClient runs only when store ids are given, and its result is not used. It must
            // run before the queries below, which see its effects.
            if (btypeid.Length > 0)
            {
                GetNoClient(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string strSql = " exec NF_VIP_GetPromoBtype {0},{1},'{2}','{3}','{4}'";
            // Row bounds follow the same scheme as GetPromoRule. The integer bounds need no
            // escaping, but the text arguments are escaped and quoted.
            string sql = string.Format(strSql, page + 1, page + pagesize, SqlEscape(billNid), SqlEscape(BillType), SqlEscape(TypeUseruuID));
            string sqlcount = string.Format(" exec NF_VIP_GetPromoBtypeCount '{0}','{1}','{2}'", SqlEscape(billNid), SqlEscape(BillType), SqlEscape(TypeUseruuID));
            // The count procedure gets the same three text filters but no row bounds, so count is
            // the total across all pages.
            count = DBHelperSQL.GetScalarDB(DBName, sqlcount);

            return DBHelperSQL.QueryDataTableDB(DBName, sql).Tables[0];
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubling single quotes keeps the value inside one quoted SQL literal, so O'Neil
            // becomes O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
