/*
 * Reads and writes rows of the Plan table in the SQLite database named by DbName. Add and Update
 * share one parameter array built by PlanParameters. Add identifies the new row by its rowid,
 * Update matches on BillID, and GetModel, Exists and Delete match on Nub. The list, count and
 * paging queries append the caller's filter and sort text directly into the SQL.
 */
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
            // Passes DbName along with the ID column and the Plan table to the helper's GetMaxID.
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
			// Nub is an int, so concatenating it cannot add anything but digits to the statement.
			strSql.Append("Nub=" + Nub);
                     
			return DbHelperSQLite.GetDbHelper(DbName).Exists(strSql.ToString());
		}

        /// <summary>
        /// 增加一条数据（返回新行的编号）
        /// </summary>
        public int Add(string DbName, Model.Plan model)
        {
            // The insert and last_insert_rowid() run as one batch on the same connection, so the
            // select returns the rowid of the row just inserted.
            string strSql = "insert into Plan(BillID,CompID,ContactIDs,ContactTel,Destination,Details,EID,Latitude,Longitude,PlanDate,PlanType,Title) values(@BillID,@CompID,@ContactIDs,@ContactTel,@Destination,@Details,@EID,@Latitude,@Longitude,@PlanDate,@PlanType,@Title);select last_insert_rowid()";
            // The id is the first cell of the first row of the first table, produced by the
            // trailing select.
            return Convert.ToInt32(DbHelperSQLite.Query(DbName, strSql, PlanParameters(model)).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 更新一条数据（按行程编号BillID）
        /// </summary>
        public bool Update(string DbName, Model.Plan model)
        {
            // BillID is only in the WHERE clause, so a plan's BillID is never changed by this
            // update.
            string strSql = "update Plan set CompID=@CompID,ContactIDs=@ContactIDs,ContactTel=@ContactTel,Destination=@Destination,Details=@Details,EID=@EID,Latitude=@Latitude,Longitude=@Longitude,PlanDate=@PlanDate,PlanType=@PlanType,Title=@Title where BillID=@BillID";
            return DbHelperSQLite.ExecuteSql(DbName, strSql, PlanParameters(model)) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Plan GetModel(string DbName, int Nub)
        {
            // Binds Nub as a parameter, unlike Exists and Delete, which concatenate it.
            DataTable dt = DbHelperSQLite.Query(DbName, "select * from Plan where Nub=@Nub", new SQLiteParameter("@Nub", Nub)).Tables[0];
            List<Model.Plan> list = Common.DataTableTolistObject<Model.Plan>(dt);
            // Returns null when no row matches and the first mapped row when several share the
            // Nub.
            return list.Count > 0 ? list[0] : null;
        }

        private static IDataParameter[] PlanParameters(Model.Plan model)
        {
            return new IDataParameter[]
            {
                new SQLiteParameter("@BillID", model.BillID),
                new SQLiteParameter("@CompID", model.CompID),
                new SQLiteParameter("@ContactIDs", model.ContactIDs),
                new SQLiteParameter("@ContactTel", model.ContactTel),
                new SQLiteParameter("@Destination", model.Destination),
                new SQLiteParameter("@Details", model.Details),
                new SQLiteParameter("@EID", model.EID),
                new SQLiteParameter("@Latitude", model.Latitude),
                new SQLiteParameter("@Longitude", model.Longitude),
                new SQLiteParameter("@PlanDate", model.PlanDate),
                new SQLiteParameter("@PlanType", model.PlanType),
                new SQLiteParameter("@Title", model.Title)
            };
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
            // A null list is treated as empty, giving no numbers.
            foreach (string part in (Nublist ?? "").Split(','))
            {
                int nub;
                // Spaces and single quotes are trimmed, and only parts that parse as int are kept;
                // for example "1, '2',x" yields 1 and 2, and x is dropped.
                if (int.TryParse(part.Trim().Trim('\''), out nub))
                {
                    nubs.Add(nub.ToString());
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Plan ");
            // Only the re-printed integers reach the SQL; with none, the list is empty, SQLite's
            // empty IN matches no row, and the method returns false.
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
            // strWhere is inserted verbatim after WHERE, so it must be valid SQL over Plan's
            // columns; blank text means no filter.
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
            // count(ID) counts rows whose ID is not null.
            strSql.Append("select count(ID) as ID ");
            strSql.Append(" FROM Plan ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }

            object obj = DbHelperSQLite.GetDbHelper(DbName).GetSingle(strSql.ToString());
            // A null scalar is reported as zero.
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
            // Numbers the filtered rows with ROW_NUMBER and keeps rows from startIndex to endIndex
            // inclusive, both counted from 1; for example, 11 and 20 give the second page of ten.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // The text is prefixed with "T.", so it must start with a Plan column; "PlanDate
                // desc" becomes order by T.PlanDate desc.
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.id desc");
            }
            strSql.Append(")AS Row, T.*  from Plan T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter applies inside the subquery, so Row counts only matching rows and the
                // paging range is over filtered results.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperSQLite.GetDbHelper(DbName).Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
