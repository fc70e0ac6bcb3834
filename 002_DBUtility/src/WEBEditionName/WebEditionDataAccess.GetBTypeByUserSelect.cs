/*
 * Builds a parameterized OR filter from comma-separated input and runs it against the database
 * chosen by DBName, returning the rows as a DataTable. Each method splits the input and adds one
 * named SqlParameter per item while growing a clause of the form " and (X=@p0 or X=@p1)". That
 * clause is appended after "where 1=1" so it can begin with "and".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取单位的选择器的数据BaseInfo_007
        /// </summary>
        public override DataTable GetBTypeByUserSelect(string btypeid, string DBName)
        {
            string sql = "";
            List<SqlParameter> param = new List<SqlParameter>();
            // An empty string still splits into one empty item, so the filter then matches BTypeID
            // equal to an empty string instead of being dropped.
            string[] btypeids = btypeid.Split(",".ToCharArray());
            for (int i = 0; i < btypeids.Count(); i++)
            {
                if (i == 0)
                {
                    sql = sql + " and (BTypeID=@BTypeID" + i;
                }
                else
                {
                    sql = sql + " or BTypeID=@BTypeID" + i;
                }
                param.Add(new SqlParameter("@BTypeID" + i, btypeids[i]));
                // For input "3,7" the loop yields " and (BTypeID=@BTypeID0 or BTypeID=@BTypeID1)"
                // with values "3" and "7".
                if (i == (btypeids.Count() - 1))
                {
                    sql = sql + ")";
                }
            }

            return SQLHelper.ExecuteQueryDataTable(builderConnString(DBName), "select BTypeID,BTypeName,BMoveTel as Tel from BaseInfo_007 where 1=1 " + sql, param);
        }


        /// <summary>
        /// 根据筛选器选择商品（带包装）
        /// </summary>
        public override DataTable GetPTypeByUserSelect(string ptypeid, string DBName)
        {
            string sql = "";
            List<SqlParameter> param = new List<SqlParameter>();
            string[] ptypeids = ptypeid.Split(",".ToCharArray());
            for (int i = 0; i < ptypeids.Count(); i++)
            {
                if (i == 0)
                {
                    sql = sql + " and (b.PackSpec like @fuzzyPackSpec" + i;
                }
                else
                {
                    sql = sql + " or b.PackSpec like @fuzzyPackSpec" + i;
                }
                // The trailing % makes each item a prefix match, so "12" selects PackSpec values
                // beginning with "12".
                param.Add(new SqlParameter("@fuzzyPackSpec" + i, ptypeids[i] + "%"));
                if (i == (ptypeids.Count() - 1))
                {
                    sql = sql + ")";
                }
            }

            // The same clause and parameter list serve both the outer filter and the subquery. The
            // subquery keeps only GoodsGUIDs with more than one matching pack row having GStatus
            // '1', and those pack rows are then joined to Goods_001 for product details.
            return SQLHelper.ExecuteQueryDataTable(builderConnString(DBName), @"select d.GoodProd,d.GoodSpec,d.GoodUnit,d.RPrice,d.CountNote,d.GoodsID,d.PrintName,c.PackName,
	                    c.PackNum,c.PackSpec,c.ParentID,c.PackPrice,d.AuxiliaryID from (select b.* from Goods_001_PackDetails b(nolock)
                          left join Goods_001 a on b.PackCodeID=a.GUID where 1=1 " + sql + @" and a.GStatus='1' and b.GoodsGUID in (select b.GoodsGUID from Goods_001_PackDetails b(nolock)
                          left join Goods_001 a on b.PackCodeID=a.GUID where 1=1 " + sql + " and a.GStatus='1' group by b.GoodsGUID having count(b.GoodsGUID)>1)) c left join Goods_001 d with(nolock) on c.GoodsGUID=d.GUID", param);
        }
    }
}
