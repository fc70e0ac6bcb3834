/*
 * Handles money-bill requests from the phone interface against the SQL Server database named in
 * each request. Callers receive results through ref parameters or a returned DataTable. Bill and
 * user ids are passed through EscapeSql before they are placed into SQL text. Submitting an audit
 * is different: the model goes to the RF_OnlineAccount stored procedure as a single parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
	public abstract partial class BasePhoneInterface
	{
		/// <summary>
		/// Repeals a bill and sets Success, MsgType and Detail. If the existence check finds a row,
		/// nothing is changed and it reports the bill as already gone; otherwise it runs the update
		/// batch, reads CountDiff and sends a repeal message.
		/// </summary>
		public void SubmitRepealMoneyBill(GetMbImage_GetMbAuditDetail_SubmitRepealMb srMb, ref string Success, ref string MsgType, ref string Detail)
		{
			string billId = EscapeSql(srMb.Id);
			if (new DbHelperSQL(srMb.DBName).Exists("" + billId + ""))
			{
				Success = "true";
				MsgType = "SUCCESS";
				Detail = "该单据已经不存在，可能已经被审核或者作废";
			}
			else
			{
				try
				{
					string sqlFirst = "" + billId + "";
					string sqlSecond = "" + billId + "";
					string sqlThird = "" + billId + "'";
					// The three statements are joined and sent in one ExecuteSql call, so they run
					// in the order written.
					new DbHelperSQL(srMb.DBName).ExecuteSql(sqlFirst + sqlSecond + sqlThird);

					string sqlQuery = "" + billId + "";
					DataTable dt = new DbHelperSQL(srMb.DBName).Query(sqlQuery).Tables[0];
					string countDiff = "";
					SendMessageXG sendMessage;
					// Only the last row's CountDiff is kept; an empty result leaves countDiff as
					// "".
					foreach (DataRow r in dt.Rows)
					{
						countDiff = Convert.ToString(r["CountDiff"]);
					}

					sendMessage = new SendMessageXG();
					sendMessage.CreateRepealSendMessage(srMb.Id, "", "", srMb.Type, "1728", "true", srMb.DBName, srMb.UserName, "");
					Success = "true";
					MsgType = "";
				}
				catch (Exception ex)
				{
					// Any exception from the batch, the query or the message send ends here, and
					// the exception message goes into Detail.
					Success = "true";
					MsgType = "FAILURE";
					Detail = ex.Message;
				}
			}
		}

		/// <summary>
		/// 获取各种单据相关信息
		/// </summary>
		/// <param name="UserId"></param>
		/// <param name="BillId"></param>
		/// <param name="WantName">1登录用户姓名，2单据编号，3订单编号，4通知单编号，5登录用户账号</param>
		/// <returns></returns>
		public DataTable getStrAboutMoneyBill(string dbName, string UserId, string BillId, int WantName)
		{
			string sql = "";
			// WantName picks the query; values other than 1 to 6 set no query.
			switch (WantName)
			{
				case 1: sql = string.Format(@"select UserName from SysUser where Id='{0}'", EscapeSql(UserId)); break;
				case 2: sql = string.Format(@"select FBillNo from t_bill where fid='{0}'", EscapeSql(BillId)); break;
				case 3: sql = string.Format(@"SELECT t_BD_NewRuleCenter.FBillNo FROM dbo.t_BD_NewRuleCenter  WITH ( NOLOCK )  INNER JOIN CRM_BillBrandStatus ON CRM_BillBrandStatus.SrcBillFID = t_BD_NewRuleCenter.FBillFID WHERE CRM_BillBrandStatus.BillFID = '{0}' AND t_BD_NewRuleCenter.FDelStatus = 0", EscapeSql(BillId)); break;
				case 4: sql = string.Format(@"SELECT t_BD_NewRuleCenter.FBillNo FROM dbo.t_BD_NewRuleCenter  WITH ( NOLOCK )  INNER JOIN t_BillOperationLog ON t_BillOperationLog.TranBillFid = t_BD_NewRuleCenter.FBillFID WHERE t_BillOperationLog.SrcBillFid = '{0}'", EscapeSql(BillId)); break;
				case 5: sql = string.Format(@"select DBName from SysUser where Id='{0}'", EscapeSql(UserId)); break;
				case 6: sql = string.Format(@"{0}'", EscapeSql(BillId)); break;
			}
			return new DbHelperSQL(dbName).Query(sql).Tables[0];
		}

		/// <summary>
		/// 审核金蝶单据，写入金蝶日志
		/// </summary>
		/// <param name="m"></param>
		/// <returns></returns>
		public bool MoneyBillDlyAccount(SubmitAuditMoneyBillModel m)
		{
			SqlParameter[] param = new SqlParameter[1];
			// The whole model is passed as its ToString text in the single @M parameter.
			param[0] = new SqlParameter("@M", m.ToString());
			string pro = "RF_OnlineAccount";

			if (DbHelperSQL.ExecStoredProcedure(m.DBName, pro, param))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside a quoted literal, e.g. O'Neil
		/// becomes O''Neil; a null becomes an empty string.
		/// </summary>
		private static string EscapeSql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}
	}
}
