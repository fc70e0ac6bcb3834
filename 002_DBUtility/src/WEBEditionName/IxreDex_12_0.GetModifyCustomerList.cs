/*
 * Builds SQL text against the tables sainomodify, sainomodifyphoto and btype, and runs it through
 * a helper that Lookups.ConnectionFactory returns for the given DBName. The methods share no
 * state: each builds its own query, runs it once, and returns either the first result table or an
 * affected-row count. GetModifyCustomerList assembles optional filters. Three methods then read or
 * soft-delete modification records and their photos, and two update btype rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0:BaseWEBEditionName
	{
		/// <summary>
		/// Each filter argument that is null or empty is skipped. Every other argument appends one
		/// " and ..." clause and adds a matching parameter, so with no arguments set the query
		/// returns every row that passes the fixed where clause.
		/// </summary>
		public override DataTable GetModifyCustomerList(string datatype, string uploadliginid, string shnehezt, string uploadzt, string stardate, string enddate, string customerId, string loginUser, string DBName)
		{
			DataTable dt = new DataTable();
			string sqlParam = string.Empty;
			List<SqlParameter> parameters = new List<SqlParameter>();
			StringBuilder strSql = new StringBuilder();
			if (datatype != null && !string.IsNullOrEmpty(datatype))
			{
				sqlParam = string.Concat(sqlParam, " and type=@type");
				parameters.Add(new SqlParameter("@type", datatype));
			}
			if (uploadliginid != null && !string.IsNullOrEmpty(uploadliginid))
			{
				sqlParam = string.Concat(sqlParam, " and modifyid=@modifyid");
				parameters.Add(new SqlParameter("@modifyid", uploadliginid));
			}
			if (shnehezt != null && !string.IsNullOrEmpty(shnehezt))
			{
				// A value with a comma, such as "1,2", goes to InListParameters with the "@shzt"
				// prefix and the shared parameter list, and the text it returns is placed inside
				// "in (...)". A value without a comma binds a single @shzt parameter.
				if (shnehezt.Contains(","))
				{
					sqlParam = string.Concat(sqlParam, " and shzt in (", InListParameters(shnehezt, "@shzt", parameters), ")");
				}
				else
				{
					sqlParam = string.Concat(sqlParam, " and shzt=@shzt");
					parameters.Add(new SqlParameter("@shzt", shnehezt));
				}
			}
			if (uploadzt != null && !string.IsNullOrEmpty(uploadzt))
			{
				// Uses the same comma rule as shzt, with "@modifystat" as the prefix.
				if (uploadzt.Contains(","))
				{
					sqlParam = string.Concat(sqlParam, " and modifystat in (", InListParameters(uploadzt, "@modifystat", parameters), ")");
				}
				else
				{
					sqlParam = string.Concat(sqlParam, " and modifystat=@modifystat");
					parameters.Add(new SqlParameter("@modifystat", uploadzt));
				}
			}
			if (loginUser != null && !string.IsNullOrEmpty(loginUser))
			{
				sqlParam = string.Concat(sqlParam, " and personid=@personid");
				parameters.Add(new SqlParameter("@personid", loginUser));
			}
			if (stardate != null && !string.IsNullOrEmpty(stardate))
			{
				sqlParam = string.Concat(sqlParam, " and modifydate>=@stardate");
				parameters.Add(new SqlParameter("@stardate", stardate));
			}
			if (enddate != null && !string.IsNullOrEmpty(enddate))
			{
				sqlParam = string.Concat(sqlParam, " and modifydate<@enddate");
				parameters.Add(new SqlParameter("@enddate", enddate));
			}
			if (customerId != null && !string.IsNullOrEmpty(customerId))
			{
				sqlParam = string.Concat(sqlParam, " and customerid=@customerid");
				parameters.Add(new SqlParameter("@customerid", customerId));
			}
			strSql.Append(" select modifyid,personid,");
			strSql.Append(" (select zt from sh where id=shzt) zt,");
			strSql.Append(" (select name from shbumen where id=bumenid) bumenName,");
			strSql.Append(" (select name from users where number=personid) number,");
			strSql.Append(" (select name from users where number=shperson) shpname,");
			strSql.Append(" (select name from users where number=modifyperson) sqname,");
			strSql.Append(" shzt,shdate,oldbtype,newbtype,modifydate,modifystat,PhotoFiles ");
			strSql.Append(" from sainomodify ");
			// This always-present condition lets every optional filter start with " and" without
			// checking whether it is the first one.
			strSql.Append(" where id<>'' ");
			strSql.Append(sqlParam);
			dt = Lookups.ConnectionFactory.GetDbHelper(DBName).Query(strSql.ToString(), parameters.ToArray()).Tables[0];
			return dt;
		}

		/// <summary>
		/// Soft-deletes the record by setting is_del to '3' instead of removing the row, and
		/// returns the affected row count.
		/// </summary>
		public override int DeleteModifyBtype(string id, string DBName)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE sainomodify SET is_del = '3' where id = @id");
			int ds = Lookups.ConnectionFactory.GetDbHelper(DBName).ExecuteSql(strSql.ToString(), new SqlParameter("@id", id));
			return ds;
		}

		public override DataTable GetUpdateCustomerImage(string id, string DBName)
		{
			String[] sqlArr = new String[7];
			sqlArr[0] = "SELECT fileID,FileName,FilePath,FileSiz,PhotoFiles,(SELECT s.oldbtype FROM sainomodify s where s.id = ";
			sqlArr[1] = "@id";
			sqlArr[2] = ") oldcustomerId,(SELECT s.modifytype FROM sainomodify s where s.id = ";
			sqlArr[3] = "@id";
			// Only photo rows with is_del '0' are returned. Each row repeats the record's oldbtype
			// and modifytype through the two subqueries.
			sqlArr[4] = ") modifytype FROM  sainomodifyphoto where is_del='0' AND  modifyId =";
			sqlArr[5] = "@id";
			sqlArr[6] = "";

			string sql = string.Concat(sqlArr);
			DataTable dt = Lookups.ConnectionFactory.GetDbHelper(DBName).Query(sql, new SqlParameter("@id", id)).Tables[0];
			return dt;
		}

		/// <summary>
		/// The joins to shbumen and sh are inner, so a btype row without a matching department or
		/// sh row yields an empty table.
		/// </summary>
		public override DataTable UpdateBtypeModify(string typeid, string DBName)
		{
			DataTable dt = new DataTable();
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" select btype.typeid,btype.PhotoFiles,btype.SH,");
			strSql.Append(" btype.name,");
			strSql.Append(" linkman,");
			strSql.Append(" caddress,");
			strSql.Append(" bclass kclassid,");
			strSql.Append(" barea areaid,");
			strSql.Append(" etypeid eid,");
			strSql.Append(" typeclassid cid,");
			strSql.Append(" classname,");
			strSql.Append(" area,");
			strSql.Append(" zt,");
			strSql.Append(" person,");
			strSql.Append(" date,");
			strSql.Append(" boss,");
			strSql.Append(" tel,");
			strSql.Append(" khyh,");
			strSql.Append(" zhuangtai,");
			strSql.Append(" phone,");
			strSql.Append(" mobilephone,");
			strSql.Append(" zhanghao,");
			strSql.Append(" faren,");
			strSql.Append(" Card,");
			strSql.Append(" ddpeoples,");
			strSql.Append(" arcredit,");
			strSql.Append(" visitday ");
			strSql.Append(" from btype,shbumen,sh ");
			strSql.Append(" where btype.typeid=btype.typeid and btype.bumenid=shbumen.id and btype.SH=sh.id ");
			strSql.Append(string.Concat(" and btype.typeid = '", typeid, "'"));
			dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql.ToString()).Tables[0];
			return dt;
		}

		public override int SaveModifyBtype(string typeid, string newPerson, string newTel, string newPhone, string newAddress, string btypeName, string btypeClass, string btypeArea, string Etypeid, string VisitDay, string ARCredit, string DBName)
		{
			// The current local time in this format becomes typetime through placeholder {6}.
			string cdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// {8} and {9} each fill two columns: bclass and PriceClassID both get btypeClass, the
			// ninth array element, and barea and typeclassid both get btypeArea. The unquoted
			// placeholders {3}, {7}, {8}, {9} and {10} are inserted as bare text, so they must
			// already be numeric text.
			string sql = @"update btype set linkman = '{0}',
                    tel = '{1}',
                    caddress = '{2}',
                    bclass = {8},
                    barea = {9},
                    typetime = '{6}',
                    NAME = '{5}',
                    etypeid = {7},
                    PhoneNumber = '{4}',
                    PriceClassID = {8},
                    typeclassid = {9},
                    visitday = {10}
                    where typeid = {3}";
			string csql = string.Format(sql, new object[] { 
				newPerson, 
				newTel, 
				newAddress, 
				typeid, 
				newPhone,
				btypeName,
				cdate,
				Etypeid,
				btypeClass,
				btypeArea,
				VisitDay});
			int ds = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), csql);
			return ds;
		}

		/// <summary>
		/// Stamps shdate and typetime with the current time and shperson with loginId. It returns
		/// true when at least one row matched cid.
		/// </summary>
		public override Boolean CustomerCheck(string cid, string loginId, string DBName)
		{
			String[] sqlArr = new String[9];
			sqlArr[0] = "UPDATE btype SET shdate = '";
			sqlArr[1] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			sqlArr[2] = "', shperson = '";
			sqlArr[3] = loginId;
			sqlArr[4] = "', typetime = '";
			// DateTime.Now is read a second time here, so shdate and typetime can differ if the
			// clock moves past a second between the two reads.
			sqlArr[5] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			sqlArr[6] = "' where typeid = '";
			sqlArr[7] = cid;
			sqlArr[8] = "'";

			string sql = string.Concat(sqlArr);
			int rowCount = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sql);

			return rowCount > 0;
		}
	}
}
