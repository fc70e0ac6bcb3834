/*
 * Abstract base for installation and setup work: subclasses supply version setting, price types,
 * install data and user-limit initialisation, while shared helpers look up a bill type's
 * configured value and check a login's menu permission against Belrator_UserLimitNew.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace WELRENIX
{
	public abstract class BasePhoneInterface
	{
		public string EditionName = "青岛服装采购系统".Encrypt();  //安装版本名称
		/// <summary>
		/// Semicolon-separated list of four script file names.
		/// </summary>
		public string InstallDataScript = string.Format(@"install.data.sql;create.view.sql;create.fcn.sql;create.proc.sql");
		protected BasePhoneInterface()
		{
		}
		/// <summary>
		/// 设置当前程序版本号
		/// </summary>
		public abstract bool SetVerSionBase();

		public string GetBillType(string BillTypeID)
		{
			DataTable dt = Pub_Class.GetSprjConfig();
			// The ID is appended unquoted to the filter expression, so it is compared as a number.
			string comStrConfig = "BillTypeId =" + BillTypeID;//过滤条件
			dt = Pub_Class.GetNewTable(comStrConfig, dt);

			// Only the first matching row is read; when nothing matches, a fixed text is returned
			// in place of a value.
			if (dt.Rows.Count > 0)
			{
				//值
				return dt.Rows[0]["Item_value"].ToString();
			}
			else
			{
				return "不存在的单据类型";
			}
		}

		/// <summary>
		/// 口令控制权限,是否存在此权限
		/// </summary>
		/// <param name="loginid">登录账号</param>
		/// <param name="LimitID"> 权限Id</param>
		/// <returns>是否存在此权限</returns>
		public bool GetLimitMenu(string loginid, string LimitID)
		{
			// Single quotes are doubled so that each value stays inside its SQL string literal.
			string safeLoginId = (loginid ?? string.Empty).Replace("'", "''");
			string safeLimitId = (LimitID ?? string.Empty).Replace("'", "''");
			string comStrConfig = string.Format(@"select * from Belrator_UserLimitNew where LoginID='{0}' and MenuId='{1}'", safeLoginId, safeLimitId);
			DataTable dt = Pub_Class.DbHelperSQL.ChangeTable2(Pub_Class.db.Table(comStrConfig),8);;//得当参数值, 
			if (dt.Rows.Count > 0)
			{
				//值
				return Convert.ToInt16(dt.Rows[0][0]) > 0;
			}
			else
			{
				return false;
			}
		}

		public abstract bool Belrator_PriceType();

		public abstract bool Initial_SQLTableInstallData();

		public abstract bool Initial_Belrator_UserLimitNew();

		/// <summary>
		/// 按用户级别写入默认的用户限制（脚本文本不在仓库中）
		/// </summary>
		public bool Initial_Belrator_UserLimitNew(UserLogLevel level)
		{
			// The level's integer value fills the format template, and any non-negative count of
			// affected rows counts as success.
			return DBUtility.DbHelperSQL.ExecuteSql(string.Format(BaseInfo.UserLimitNew, (int)level)) >= 0;
		}

		public abstract bool IsExistDefETypeID();
	}
}
