/*
 * Checks a promotion request against existing policy rules, and returns team and team-member lists
 * as JSON. BoolPromoRuleSame finds rules whose date window covers the requested dates and that
 * have the same promotion type and vehicle series. For each such rule it checks the record its
 * ACTIONID points to for a matching BTYPE and a matching ptype item. The first rule that meets
 * both checks yields a warning text. The four lookup methods each run one query and wrap either
 * the table or the exception message in a serialized WebResResult.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Model;
using BLL;
using WlgjCommon;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json;
using Microsoft.VisualBasic;
using System.Data.Linq;
using System.Runtime.Serialization.Json;
using ClassLibraryMD;
using EVTAVIA.Models;
using EVTAVIA.Controllers;

namespace EVTAVIA.Controllers
{
	public partial class WLTManageController : BaseController
	{
		/// <summary>
		/// 运费折扣比例判断（多个促销活动和合同促销活动相同促销类型，同一车系，折扣最优单一促销活动为本次录单促销政策）
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string BoolPromoRuleSame(UpdatePromoRule_Request model)
		{
			string bk = "";
			// The freight discount ratio filter is added only when a ratio is given. Single quotes
			// are doubled so the value stays inside its SQL literal.
			if (!string.IsNullOrEmpty(model.freightdiscount_ratio))
			{
				bk += " and FREIGHTDISCOUNT_RATIO = '" + model.freightdiscount_ratio.Replace("'", "''") + "'";
			}
			// A rule qualifies only if its window spans the whole request: effective on or before
			// startdate and failing on or after enddate.
			string strSql = string.Format(@"SELECT ID,ACTIONID,RULEPARAM from policy_rules where effective_date<='{0}' and failure_date>='{1}' and PROMOTIONTYPE='{2}' and VEHICLESERIES = '{3}' {4} and ACTIVITYDISCOUNT is not null and PROMOTIONTYPE not in (-2, -3)", new object[] { model.startdate.ToString("yyyy-MM-dd"), model.enddate.ToString("yyyy-MM-dd"), (model.promotiontype + "").Replace("'", "''"), (model.vehicleseries + "").Replace("'", "''"), bk });
			DataTable dt = this.DataContext.DbHelper.Query(strSql).Tables[0];
			bool boolFlag = false;
			bool btypeAll = true;
			bool ptypeAll = false;
			bool ptypeItemAll = true;
			if (dt.Rows.Count > 0)
			{
				foreach (DataRow dr in dt.Rows)
				{
					foreach (btypeData btype in model.btype)
					{
						// After one btype matches, btypeAll turns false, so the remaining btype
						// entries skip their query.
						if (btypeAll)
						{
							string where = string.Concat(new string[] { "SELECT ID FROM policy_rules WHERE BTYPE = '", (btype.btype + "").Replace("'", "''"), "' AND ID = '", dr["ACTIONID"]?.ToString(), "'" });
							string strWhere = string.Format(where, new object[0]);
							int count = this.DataContext.DbHelper.Query(strWhere).Tables[0].Rows.Count;
							if (count > 0)
							{
								boolFlag = true;
								btypeAll = false;
							}
						}
					}
					var helper = this.DataContext.DbHelper;
					string val = @"SELECT ID FROM policy_rules WHERE ID = '{0}' AND PROMOTIONTYPE NOT IN(-2, -3)";
					// These rows are fetched once per rule, outside the ptype loop. Each ptype
					// item then filters them in memory through its holder.
					DataTable ptypeDt = helper.Query(string.Format(val, dr["ACTIONID"]?.ToString())).Tables[0];
					foreach (var ptype in model.ptype)
					{
						PromoItemHolder putPType = new PromoItemHolder();
						putPType.item = ptype;
						// ptypeItemAll works like btypeAll: after the first matching ptype item,
						// later items are not tested.
						if (ptypeItemAll)
						{
							if (ptypeDt.AsEnumerable().Where(row => putPType.dym(row)).ToList().Count() > 0)
							{
								ptypeAll = true;
								ptypeItemAll = false;
							}
						}
					}
					// Both checks must hit on the same rule. A BTYPE match on one rule and a ptype
					// match on another does not count.
					if (boolFlag && ptypeAll)
					{
						return "系统已存在相同的政策策略,请联系政策专员！本次录单可正常保存,请保存后联系政策人员。</br>";
					}
					else
					{
						// The flags are reset so that the next rule is judged on its own.
						boolFlag = false;
						btypeAll = true;
						ptypeAll = false;
						ptypeItemAll = true;
					}
				}
			}
			// An empty string means no duplicate was found, which includes the cases where no rule
			// qualified or btype or ptype is empty.
			return "";
		}

		public string GetUserTeam(string teamID, string ordinaryUserID, string userTeamLeaderID)
		{
			var Rest = new WebResResult();
			try
			{
				// Each filter starts with " and" and follows "where 1=1", so any combination of
				// filters, including none, gives valid SQL.
				string wStr = "";
				if (!string.IsNullOrEmpty(teamID))
				{
					wStr += " and TEAMID = '" + teamID.Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(ordinaryUserID))
				{
					wStr += " and USERID = '" + ordinaryUserID.Replace("'", "''") + "'";
				}
				// Both user IDs filter the same USERID column, so passing two different IDs
				// returns no rows.
				if (!string.IsNullOrEmpty(userTeamLeaderID))
				{
					wStr += " and USERID = '" + userTeamLeaderID.Replace("'", "''") + "'";
				}
				string sqlStr = string.Format("select * from sys_teamuser where 1=1 {0} {1}", wStr, "order by ID asc");
				DataTable dt = this.DataContext.DbHelper.Query(sqlStr).Tables[0];
				Rest.data = dt;
				Rest.code = 0;
				return JsonConvert.SerializeObject(Rest);
			}
			catch (Exception ex)
			{
				// On failure only msg is set. data stays unset, and code keeps whatever value
				// WebResResult starts with.
				Rest.msg = ex.Message;
				return JsonConvert.SerializeObject(Rest);
			}
		}

		public string GetUserTeamSelect()
		{
			var Rest = new WebResResult();
			try
			{
				// Lists every team, unfiltered, in ID order.
				string sqlStr = "select * from sys_team order by ID asc";
				DataTable dt = this.DataContext.DbHelper.Query(sqlStr).Tables[0];
				Rest.data = dt;
				Rest.code = 0;
				return JsonConvert.SerializeObject(Rest);
			}
			catch (Exception ex)
			{
				Rest.msg = ex.Message;
				return JsonConvert.SerializeObject(Rest);
			}
		}

		public string GetOrdinaryUser(string teamID, string userTeamLeaderID)
		{
			var Rest = new WebResResult();
			try
			{
				string wStr = "";
				if (!string.IsNullOrEmpty(teamID))
				{
					// The USERLEVEL = 1 condition applies only when a team ID is given.
					wStr += " and TEAMID = '" + teamID.Replace("'", "''") + "' and USERLEVEL = 1";
				}
				if (!string.IsNullOrEmpty(userTeamLeaderID))
				{
					wStr += " and USERID = '" + userTeamLeaderID.Replace("'", "''") + "'";
				}
				string sqlStr = string.Format("select * from sys_teamuser where 1=1 {0} {1}", wStr, "order by ID asc");
				DataTable dt = this.DataContext.DbHelper.Query(sqlStr).Tables[0];
				Rest.data = dt;
				Rest.code = 0;
				return JsonConvert.SerializeObject(Rest);
			}
			catch (Exception ex)
			{
				Rest.msg = ex.Message;
				return JsonConvert.SerializeObject(Rest);
			}
		}

		public string GetUserTeamLeaderSelect(string teamID)
		{
			var Rest = new WebResResult();
			try
			{
				string wStr = "";
				if (!string.IsNullOrEmpty(teamID))
				{
					// Without a teamID the USERLEVEL filter is dropped as well, so every
					// sys_teamuser row is returned.
					wStr += " and TEAMID = '" + teamID.Replace("'", "''") + "' and USERLEVEL in (2, 3)";
				}
				string sqlStr = string.Format("select * from sys_teamuser where 1=1 {0} {1}", wStr, "order by ID asc");
				DataTable dt = this.DataContext.DbHelper.Query(sqlStr).Tables[0];
				Rest.data = dt;
				Rest.code = 0;
				return JsonConvert.SerializeObject(Rest);
			}
			catch (Exception ex)
			{
				Rest.msg = ex.Message;
				return JsonConvert.SerializeObject(Rest);
			}
		}
	}
}
