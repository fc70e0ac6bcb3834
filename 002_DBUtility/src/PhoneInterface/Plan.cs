using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;
using Model;
namespace DBUtility.PhoneInterface
{
	/// <summary>
	/// 数据访问类:Plan
	/// </summary>
	public class Plan
	{
		#region  BasicMethod

        /// <summary>
        /// 得到本地最大编号
        /// </summary>
        public int  GetMaxId(string DbName)
        {
            return DbHelperSQLite.GetDbHelper(DbName).GetMaxID(DbName, "ID", "Plan"); 
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(string DbName,int Nub)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select 1 from Plan");
			strSql.Append(" where ");
			strSql.Append("Nub=" + Nub);
                     
			return DbHelperSQLite.GetDbHelper(DbName).Exists(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(string DbName, int Nub)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Plan ");
			strSql.Append(" where Nub=" + Nub);
			int result = DbHelperSQLite.GetDbHelper(DbName).ExecuteSql(strSql.ToString());
			if (result > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            List<string> nubs = new List<string>();
            foreach (string part in (Nublist ?? "").Split(','))
            {
                int nub;
                if (int.TryParse(part.Trim().Trim('\''), out nub))
                {
                    nubs.Add(nub.ToString());
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Plan ");
            strSql.Append(" where Nub in ("+string.Join(",", nubs.ToArray()) + ")  ");
            int result = DbHelperSQLite.GetDbHelper(DbName).ExecuteSql(strSql.ToString());
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string DbName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Plan ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE "+strWhere);
			}
            return DbHelperSQLite.GetDbHelper(DbName).Query(strSql.ToString());
		}

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(ID) as ID ");
            strSql.Append(" FROM Plan ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }

            object obj = DbHelperSQLite.GetDbHelper(DbName).GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.id desc");
            }
            strSql.Append(")AS Row, T.*  from Plan T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperSQLite.GetDbHelper(DbName).Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
