/*
 * Four query methods build SQL from StringTable templates and run it on a database helper that
 * getDbHelper picks by the token ModelSerializer reads from each request model. The login lookup
 * and the cart query bind request values as SqlParameters. They report their outcome through the
 * ResCode and ResMessage ref arguments, and they catch and log any exception. The two
 * category-list methods splice EscapeSqlText output and counts into the text, and their exceptions
 * reach the caller. Each call builds its own SQL and helper, so the methods share no state.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Support;


namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_0 : BasePhoneInterface
	{
		/// <summary>
		/// Returns the rows the parameterised query yields. On an exception it returns the
		/// still-empty table created at the start.
		/// </summary>
		public override DataTable ZENMEFENLoginGetInfo(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData Model
			 , ref string ResCode, ref string ResMessage)
		{
			StringBuilder SqlStr = new StringBuilder();
			DataTable retData = new DataTable();
			try
			{
				string strzhk = string.Empty;
				// The condition is reduced to 1 or 0 and compared with a constant. Whether the
				// extra fragment is added for an empty or a present value therefore depends on
				// that constant, not on the shape of the test.
				if ((string.IsNullOrEmpty(KestrelLodge.ReadValue(Model)) ? 1 : 0) == IntConstants.GetInt(326148))
				{
					strzhk = SingletonHolder0104.Concat(strzhk, StringTable.GetString(5005796));
				}
				if ((Model.IsOneLogin ? 1 : 0) == IntConstants.GetInt(326152))
				{
					if ((Marker093.IsSet(Model) ? 1 : 0) == IntConstants.GetInt(326156))
					{
						strzhk = SingletonHolder0104.Concat(strzhk, StringTable.GetString(5005857));
					}
				}

				// The array length and each slot index come from IntConstants, so adding a
				// parameter means changing both the length and a free index.
				SqlParameter[] parm = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(326160));
				parm[IntConstants.GetInt(326164)] = new SqlParameter(StringTable.GetString(5005918), KestrelLodge.ReadValue(Model));
				parm[IntConstants.GetInt(326168)] = new SqlParameter(StringTable.GetString(5005937), Model.Mobile);
				parm[IntConstants.GetInt(326172)] = new SqlParameter(StringTable.GetString(5005952), Model.PassWord);

				// strzhk fills the template's placeholder, so with no fragment appended the
				// placeholder becomes an empty string.
				StringBuilder cmd = SqlStr.AppendFormat(StringTable.GetString(8606107), strzhk);
				retData = QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(Model)), SqlStr.ToString(), parm).Tables[IntConstants.GetInt(326176)];

				// A row count above the threshold sets the success code with an empty message.
				// Otherwise the failure code gets a message that differs from the one the
				// exception handler uses.
				if (retData.Rows.Count > IntConstants.GetInt(326180))
				{
					ResCode = StringTable.GetString(913);
					ResMessage = "";
				}
				else
				{
					ResCode = StringTable.GetString(70850);
					ResMessage = StringTable.GetString(5007682);
				}
			}
			catch (Exception ex)
			{
				ResCode = StringTable.GetString(70850);
				ResMessage = StringTable.GetString(4095800);
				Holder031.WriteErrorLog(ex.Message);
			}
			return retData;
		}

		/// <summary>
		/// Builds a condition string and a document count, then picks one of two list templates
		/// depending on whether a user ID is present.
		/// </summary>
		public override DataTable ZENMEFENGetPTypeClassLeftList(Model.ShoppingClassModel.GetPTypeClassLeftModel model)
		{
			string columns = "";
			int docNum = IntConstants.GetInt(326184);

			// The string written here is the same one the next test compares ParID with.
			if (string.IsNullOrEmpty(model.ParID))
			{
				StaticHolder116.WriteValue(model, StringTable.GetString(38968));
			}

			if (string.Equals(model.ParID, StringTable.GetString(38968)))
			{
				if (string.IsNullOrEmpty(model.ZENMEFENUserID))
				{
					string TopDocCount = string.Format(StringTable.GetString(5007779), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326188)));
					// The scalar is cast straight to int. A null result or a non-int value throws,
					// and with no handler here that exception reaches the caller.
					int topdocNum = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(model)), TopDocCount);
					columns = SingletonHolder28.AppendCondition(columns, StringTable.GetString(5007959), SingletonHolder0116.ToStringFromRef(ref topdocNum), StringTable.GetString(7386));
				}
				else
				{
					string TopDocCount = string.Format(StringTable.GetString(5008006), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326192)));
					int topdocNum = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(model)), TopDocCount);
					columns = SingletonHolder28.AppendCondition(columns, StringTable.GetString(5008196), SingletonHolder0116.ToStringFromRef(ref topdocNum), StringTable.GetString(7386));
				}
				docNum = IntConstants.GetInt(326196);
			}
			else
			{
				// For any other parent, the escaped ParID becomes the condition and no count query
				// runs.
				columns = SingletonHolder28.AppendCondition(columns, StringTable.GetString(1152874), EscapeSqlText(model.ParID), StringTable.GetString(7386));
				docNum = IntConstants.GetInt(326200);
			}
			string sql = "";
			if (string.IsNullOrEmpty(model.ZENMEFENUserID))
			{
				sql = string.Format(StringTable.GetString(8607359), columns, docNum);
			}
			else
			{
				// Unlike the other branch, this template receives the user ID as a third argument.
				sql = string.Format(StringTable.GetString(8609791), columns, docNum, model.ZENMEFENUserID);
			}

			DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(model)), sql).Tables[IntConstants.GetInt(326204)];
			return dt;
		}

		/// <summary>
		/// Returns an empty table without touching the database when the ParID test below fails.
		/// </summary>
		public override DataTable ZENMEFENGetPTypeClassTopList(Model.ShoppingClassModel.GetPTypeClassTopModel model)
		{
			DataTable dt = new DataTable();
			if ((string.IsNullOrEmpty(model.ParID) ? 1 : 0) == IntConstants.GetInt(326208))
			{
				string sorts = "";
				string sql = "";
				// The search value decides between a template with only the sort fragment and one
				// that also takes the escaped search text.
				if (string.IsNullOrEmpty(ModelSearchReader.ReadValue(model)))
				{
					sorts = string.Concat(StringTable.GetString(5013203), EscapeSqlText(model.ParID), StringTable.GetString(267125));
					sql = string.Format(StringTable.GetString(8612339), sorts);
				}
				else
				{
					sorts = string.Concat(StringTable.GetString(5015826), EscapeSqlText(model.ParID), StringTable.GetString(267125));
					sql = string.Format(StringTable.GetString(8614933), sorts, EscapeSqlText(ModelSearchReader.ReadValue(model)));
				}
				dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(model)), sql).Tables[IntConstants.GetInt(326212)];
			}
			return dt;
		}

		public override DataTable ZENMEFENGetShoppingCartPTypeData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData Model
			  , ref string ResCode, ref string ResMessage)
		{
			DataTable dt = new DataTable();
			try
			{

				StringBuilder sbReVal = new StringBuilder();

				string Conditions = string.Empty;
				string Pagination = string.Empty;
				// The open ID is read before the branch and is bound as the last parameter in
				// either path.
				string openid = DefaultHolder28.GetOpenId(this, ModelSerializer.GetToken(Model));
				// One price rule uses a fixed condition and paging fragment. Any other rule first
				// looks up a value keyed by the escaped Token129 value.
				if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
				{
					Conditions = string.Format(StringTable.GetString(8622211), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326360)));
					Pagination = StringTable.GetString(8622531);
				}
				else
				{
					string openidzhk = StringTable.GetString(139170);
					sbReVal.AppendFormat(StringTable.GetString(5043900), EscapeSqlText(Token129.ReadValue(Model)));

					dt = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(Model)), sbReVal.ToString());
					// Only the first row's column is used. With no rows, the method sets the
					// failure code and returns early, so the main query never runs.
					if (dt.Rows.Count > IntConstants.GetInt(326364))
					{
						openidzhk = dt.Rows[IntConstants.GetInt(326368)][StringTable.GetString(4127147)].ToString();
					}
					else
					{
						ResCode = StringTable.GetString(70850);
						ResMessage = StringTable.GetString(5044174);
						return dt;
					}
					Conditions = string.Format(StringTable.GetString(8622658), openidzhk);
					Pagination = StringTable.GetString(8623490);
					// Clearing lets the same builder hold the main statement. In the other branch
					// it is still empty.
					sbReVal.Clear();
				}


				// Pagination fills the first placeholder and Conditions the second. After that,
				// the Pagination variable is reused to hold the full statement plus the appended
				// fragment.
				sbReVal.AppendFormat(StringTable.GetString(8623880), Pagination, Conditions);

				Pagination = sbReVal.ToString();
				Pagination = SingletonHolder0104.Concat(Pagination, string.Format(StringTable.GetString(8627480),
					ObjectArrayFactory.CreateArray(IntConstants.GetInt(326372))));


				// Six parameters are assigned into an array sized by a constant, which must be at
				// least six.
				SqlParameter[] parm = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(326376));
				parm[IntConstants.GetInt(326380)] = new SqlParameter(StringTable.GetString(5031736), LanternForge.ReadValue(Model));
				parm[IntConstants.GetInt(326384)] = new SqlParameter(StringTable.GetString(4378308), Model.GraspKTypeID);
				parm[IntConstants.GetInt(326388)] = new SqlParameter(StringTable.GetString(4378325), JuniperQuarry.ReadValue(Model));
				parm[IntConstants.GetInt(326392)] = new SqlParameter(StringTable.GetString(5048829), Token129.ReadValue(Model));
				parm[IntConstants.GetInt(326396)] = new SqlParameter(StringTable.GetString(5048850), Model.CartType);
				parm[IntConstants.GetInt(326400)] = new SqlParameter(StringTable.GetString(5048869), openid);

				dt = QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetToken(Model)), Pagination, parm).Tables[IntConstants.GetInt(326404)];

				// Success is reported whatever the row count, unlike the login lookup.
				ResCode = StringTable.GetString(913);
				ResMessage = "";
			}
			catch (Exception ex)
			{
				// The failure code matches the early return, but the message differs, so callers
				// can tell a lookup miss from an exception only by the message.
				ResCode = StringTable.GetString(70850);
				ResMessage = StringTable.GetString(4095800);
				Holder031.WriteErrorLog(ex.Message);
			}
			return dt;
		}
	}
}
