/*
 * Reads product stock and product records for the web edition by building SQL text and running it
 * through EntLib.DbHelper against the connection string picked by DBName. GetPtypeStock assembles
 * a large left-join query, applies optional time, customer and employee filters, loads every
 * matching row, then counts, sorts and pages those rows in memory. GetPtypeById fetches one
 * product record and DelPtypeAlarmSetNull clears a whole table. Every caller-supplied id passes
 * through ToSqlNumber before it is placed in SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 实时库存的页面
	/// </summary>
	internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		/// <summary>
		/// Returns one page of the stock rows and writes a total to count. StartTime, EndTime,
		/// cusid and empid must not be null, because their Length is read directly. An empty string
		/// skips that filter.
		/// </summary>
		public override DataTable GetPtypeStock(string StartTime,string EndTime,string cusid,string empid,int pageSize,int page,ref int count,string DBName)
		{
			// All SELECT, JOIN and WHERE text is appended to this one builder. Append returns the
			// same builder, so the named StringBuilder variables below all refer to it.
			StringBuilder searchCondition = new StringBuilder();
			string sqlTimeNeed = "";
			DateTime startDate;
			// The date filter applies only when the value is exactly ten characters long and
			// parses as a date. Any other value drops the filter without an error.
			if(StartTime.Length == 10 && DateTime.TryParse(StartTime, out startDate))
			{
				// The date is rewritten in invariant yyyy-MM-dd form, so the SQL literal does not
				// depend on the current culture. The start bound is set to the beginning of the
				// day.
				sqlTimeNeed = sqlTimeNeed+" and p.\"ProductTime\">='"+startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)+" 0:00:00'";
			}
			DateTime endDate;
			if(EndTime.Length == 10 && DateTime.TryParse(EndTime, out endDate))
			{
				// The end bound uses 23:59:59, so rows from anywhere in the end day are included.
				sqlTimeNeed = sqlTimeNeed+" and p.\"ProductTime\"<='"+endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)+" 23:59:59'";
			}
			if(cusid.Length > 0)
			{
				// A cusid that is not numeric becomes NULL. In SQL, a comparison with NULL is
				// never true, so the filter then matches no rows.
				sqlTimeNeed = sqlTimeNeed+" and cus.\"Id\"="+ToSqlNumber(cusid);
			}
			if(empid.Length > 0)
			{
				// drv is the employee joined through the path plan record, not drv2 from the
				// product row.
				sqlTimeNeed = sqlTimeNeed+" and drv.\"Id\"="+ToSqlNumber(empid);
			}

			StringBuilder selectStr_head = searchCondition.Append("SELECT tg.*,ccn.g_h,ccn.r_no,ccn.r_col");
			StringBuilder selectStr1 = searchCondition.Append(",btk.q_x,bta.q_st,btb.q_count,btc.ty_name,btd.k_alarm,bte.k_alarm_max,btf.k_alarm_min,'ptype_name' tname");
			StringBuilder selectStr3 = searchCondition.Append(",btg.heelQty,bth.\"ChildId\",bti.k_code,btj.p_type_num,btk.p_alarm_ast,btk.p_alarm_amn,btl.p_disc,btm.p_online_prc,btn.p_prc_disp,pGR.p_state,cus.\"Name\" driverid");
			StringBuilder selectStr7 = searchCondition.Append(",'' \"RouteName\",ppcp.p_cap,ppcp.e_drv_id,btk.e_drv_id gh_e_drv_id,'' gh_name,'' addName,btO.p_exist,btp.server_status,btq.p_type_url,btr.p_type_addr,'' p_add_time,'' p_img");
			// When GetAlgorithmType returns more than 2 for the database, the query reads the UDID
			// column and joins images on btk.e_drv_id. Otherwise it reads Code and joins on
			// btj.cus_code.
			bool isUDID = DBUtility.WEBEditionName.BaseWEBEditionName.GetAlgorithmType(DBUtility.Module.getMySqlConnection(DBName).Database)>2;
			StringBuilder selectStr15 = searchCondition.Append($",btt.\"{(isUDID?"UDID":"Code")}\"");
			StringBuilder selectStr17 = searchCondition.Append(",'' n,'' p_use");
			// The plan record is joined only when it has a non-null p_cap.
			StringBuilder drv = searchCondition.Append(" from \"Ptype_Curr\" p LEFT JOIN \"PathPlan_CPT_Record\" ppcp on ppcp.p_cap=p.p_cap and ppcp.p_cap IS NOT null  left join \"Emp\" drv on drv.\"Id\" = ppcp.e_drv_id");
			// Row numbers are taken per p_cap, ordered by J_strtm from newest to oldest, and only
			// rn = 1 is kept. This gives the latest work plan state, which is exposed as p_state.
			StringBuilder dry = searchCondition.Append(" left join (select \"id\" ,\"J_state\" p_state from (SELECT mpdwp.\"id\",mpdwp.\"J_state\",ROW_NUMBER()OVER(PARTITION BY mpdwp.\"p_cap\" ORDER BY  mpdwp.\"J_strtm\" DESC) as rn FROM \"MTL_PathDetailWork_Plan\" mpdwp) a where rn=1)AS pGR on pGR.\"id\"=ppcp.\"id\"");
			StringBuilder dsb = searchCondition.Append(" left join \"Emp\" drv2 on drv2.\"Id\" = p.e_drv_id");
			StringBuilder dse = searchCondition.Append(" left join \"Cabinet\" ca on ca.\"Id\" = p.cabid");
			StringBuilder dsh = searchCondition.Append(" left join \"RouteList\" rl on rl.\"Id\" = p.\"RouteListId\"");
			StringBuilder dsk = searchCondition.Append(" left join \"DdeviceRegular\" dr on dr.code = ca.\"Code\"");
			StringBuilder dsn = searchCondition.Append(" left join \"CustomerContract\" cc on cc.\"CustomerId\"=dr.\"CustomerId\" and cc.\"Status\" = 0");
			StringBuilder dsq = searchCondition.Append(" left join \"CustomerContractDetail\" ccd on ccd.\"CustomerContractId\" = cc.\"Id\" and ccd.\"ProductTypeId\"=p.\"TypeId\"");
			StringBuilder dst = searchCondition.Append(" left join \"CustomerDevice\" cd on cd.device = dr.code");
			// cus is reached through the device registered for the cabinet code. The cusid filter
			// and the driverid column both read from it.
			StringBuilder dsw = searchCondition.Append(" left join \"Customer\" cus on cus.\"Id\" = dr.\"CustomerId\"");
			StringBuilder dsz = searchCondition.Append(" left join \"Dservertime\" ds on ds.se_code = ca.\"Code\"");
			StringBuilder dtc = searchCondition.Append(" left join \"Customer\" c on c.\"Id\" = ccd.\"CarrierId\"");
			StringBuilder dtf = searchCondition.Append(" lEFT JOIN \"KuanjiLocate_Record\" kuanjiLocate ON kuanjiLocate.\"Pcap\"=p.p_cap and kuanjiLocate.kuanji_addtime>");
			StringBuilder dti = searchCondition.Append(" lEFT JOIN \"Cabinet_SGW\"  cabSGW ON cabSGW.p_cap=p.p_cap");
			StringBuilder dtl = searchCondition.Append(" left join \"Cabinet\" ca3 on ca3.\"SGW_Code\"  = cabSGW.s_code");
			StringBuilder dto = searchCondition.Append(" left join \"Route\" ro on ro.v_no = ca.v_no");
			StringBuilder dub = searchCondition.Append(" lEFT JOIN \"DdeviceRegular\" dr ON dr.code = ca3.\"Code\"");
			StringBuilder due = searchCondition.Append(" left join \"CustomerContract\" cc2 on cc2.\"CustomerId\"=dr.\"CustomerId\" and cc2.\"Status\" = 0");
			StringBuilder duh = searchCondition.Append(" left join \"CustomerContractDetail\" ccd2 on ccd2.\"CustomerContractId\" = cc.\"Id\" and ccd2.\"ProductTypeId\"=p.\"TypeId\"");
			StringBuilder dun = searchCondition.Append(" LEFT JOIN \"CustomerDevice\" cd2 ON cd2.device = dr.code");
			searchCondition.Append(" left join \"Ptype\" pt on pt.ptype_num = p.ptype_num");
			searchCondition.Append(" left join \"Ptype_Type\" pty on pty.id = pt.class_id and pty.belongs = 2");
			searchCondition.Append(" left join \"cus_mtl\" btc on btc.p_num = p.ptype_num and btc.cus_code = pty.cus_code");
			searchCondition.Append(" left join \"MTL_Path_Plan\" btd on btd.id = ppcp.pathplan_id");
			searchCondition.Append(" left join \"mtl_pathstation\" pmtl on pmtl.path_id=btd.id AND pmtl.station_id = p.\"StationId\"");
			searchCondition.Append(" left join \"mtl_station\" mtl on mtl.site_id=pmtl.station_id");
			searchCondition.Append(" left join \"StationCategory\" sc on sc.station_sort_id=mtl.site_cls_id");
			searchCondition.Append(" left join \"MTL_Path_Plan\" bte on bte.ptype_num =p.ptype_num and bte.ptype_num is not null and bte.stat_id = p.\"StationId\"");
			searchCondition.Append(" left join \"MTL_Path_Plan\" btf on btf.ptype_num =p.ptype_num and btf.ptype_num is not null and btf.stat_id = pmtl.station_id");
			searchCondition.Append(" left join \"Ptype_heel\" btg on btg.id = mtl.heel_change_id");
			searchCondition.Append(" left join \"station_child\" bth on mtl.site_id= bth.\"StationId\" and p.\"StationSlotId\"=bth.\"StationSlotId\"");
			searchCondition.Append(" left join \"goods_ptype_num\" btj on btj.ptype_num =p.ptype_num and btj.cus_code =pty.cus_code");
			searchCondition.Append(" left join \"Ptype_alarmNum_Cont\" btk on btk.cus_code=pty.\"cus_code\" and btk.p_num=p.\"ptype_num\"");
			searchCondition.Append(" left join \"Ptype_Price\" btl on btl.cusno= btj.p_type_num and btl.cus_code=btk.cus_code");
			searchCondition.Append(" left join \"Custmtldevice\" btm on btm.de_code = btj.p_type_num and btm.cus_code=btj.cus_code");
			searchCondition.Append(" left join \"cus_price\" btn on btn.p_code = btj.p_type_num and btn.cus_no= btj.cus_code");

			searchCondition.Append(" left join \"rd_status\" mbta on mbta.\"Device\" = cabSGW.\"s_code\"");//设备状态表，为首先去除离线设备数据
			searchCondition.Append(" left join \"unucouse\" unn on unn.unne_code = cd.cus_code");
			searchCondition.Append(" left join \"Ptype_cexist\" btO on btO.p_num = p.ptype_num and btO.cus_code = pty.cus_code");//货物有无地址表
			searchCondition.Append(" left join \"pselsetting\" btp on btp.cus_code = cus.\"Id\"");//显示商品参数选择
			searchCondition.Append(" left join \"Ptype_vUrl\" pvu on pvu.p_num = p.ptype_num and pvu.\"cus_code\" = cus.\"Id\"");//商品视频地址表
			// btr joins the image rows with D_type 6. Their p_root may match either the route root
			// or, when that is null, the cabinet's RouteRootID.
			searchCondition.Append($" left join \"Ptype_img\" btr on btr.p_num=p.ptype_num and btr.\"D_type\"=6 and btr.cu_code={(isUDID?"btk.e_drv_id":"btj.cus_code")} and (btr.p_root = (case when ro.\"RouteRootId\" is not null then ro.\"RouteRootId\" else ca.\"RouteRootID\" end) or btr.p_root = (case when ta.\"RouteRootId\" is not null then ta.\"RouteRootId\" else ca.\"RouteRootID\" end))");
			// btt joins the image rows with D_type 7, which supply the UDID or Code column
			// selected earlier.
			searchCondition.Append($" left join \"Ptype_img\" btt on btt.p_num=p.ptype_num and btt.\"D_type\"=7 and btt.cu_code={(isUDID?"btk.e_drv_id":"btj.cus_code")} and (btt.p_root = (case when ro.\"RouteRootId\" is not null then ro.\"RouteRootId\" else ca.\"RouteRootID\" end) or btt.p_root = (case when ta.\"RouteRootId\" is not null then ta.\"RouteRootId\" else ca.\"RouteRootID\" end))");

			// f keeps the Ptype_status_cont rows with alarmtype 0 and e, on the next line, keeps
			// those with alarmtype 1. Both are joined by the contract detail id.
			searchCondition.Append(" left join (select tg.id,tg.alarmtype,tg.num from (select id,alarmtype,num from (SELECT * FROM \"Ptype_status_cont\" ORDER BY \"num\") a GROUP By id) tg where tg.alarmtype=0) f on f.id = ccd.id");
			searchCondition.Append(" left join (select tg.id,tg.alarmtype,tg.num from (select id,alarmtype,num from (SELECT * FROM \"Ptype_status_cont\" ORDER BY \"num\") a GROUP By id) tg where tg.alarmtype=1) e on e.id = ccd.id");
			searchCondition.Append(" left join (select CONCAT(p_one_char,p_two_char) p_cap,CONCAT(e_drv_id,s_code) uuid from \"Opera_Load\" GROUP By uuid) oll on oll.p_cap = p.p_cap ");
			// g and h, on the next line, pick the CheckCoolCtrl values with alarmtype 3 and 4 for
			// each cabinet code.
			searchCondition.Append(" left join (select tg.\"Code\",tg.cntrcode,tg.alarmtype,tg.val from (select ca.\"Code\",cnt.cntrcode,cnt.alarmtype,cnt.val from \"Cabinet\" ca LEFT JOIN \"CheckCoolCtrl\" cnt on cnt.cusno=ca.\"CustomerId\" GROUP BY cnt.alarmtype) tg where tg.alarmtype=3 GROUP by tg.\"Code\") g on g.\"Code\" = ca.\"Code\"");
			searchCondition.Append(" left join (select tg.\"Code\",tg.cntrcode,tg.alarmtype,tg.val from (select ca.\"Code\",cnt.cntrcode,cnt.alarmtype,cnt.val from \"Cabinet\" ca LEFT JOIN \"CheckCoolCtrl\" cnt on cnt.cusno=ca.\"CustomerId\" GROUP BY cnt.alarmtype) tg where tg.alarmtype=4 GROUP by tg.\"Code\") h on h.\"Code\" = ca.\"Code\"");

			// "where 1=1" lets each optional condition in sqlTimeNeed begin with " and", whether
			// or not any were added.
			searchCondition.Append(" where 1=1").Append(sqlTimeNeed);
			// Rows with an empty p_cap are excluded.
			StringBuilder selectStr21 = searchCondition.Append(" and p.p_cap!=''");

			// The entire unpaged result is loaded into memory, and only the first returned table
			// is used.
			DataTable dt2 = EntLib.DbHelper.Query(DBUtility.EntLib.PubConstant.GetConnectionString(DBName), searchCondition.ToString()).Tables[0];
			// The count includes only rows where both s_h_p and e_h_p are present and above zero.
			// A null compares false, so rows with a null in either column are left out. The page
			// below is drawn from all rows, not only the counted ones.
			count = Convert.ToInt32(dt2.AsEnumerable().AsEnumerable().Where(p=>p.Field<int?>("s_h_p")>0&&p.Field<int?>("e_h_p")>0).Count());

			// Rows are sorted by addtime, then slot_idx, l_idx and row_idx, all newest or highest
			// first. Nulls sort last in these descending keys. Ties are then broken by s_h_p and
			// e_h_p in ascending order. IndexSplitHelper then takes the requested page of pageSize
			// rows. Every column named here must exist in the result, or Field throws.
			DataTable pageList = DBUtility.DataHelper.ArrayListToDataTable(new IndexSplitHelper<DataRow>(pageSize).Split(page, dt2.AsEnumerable().OrderByDescending(p=> p.Field<DateTime?>("addtime")).ThenByDescending(p=>p.Field<int?>("slot_idx")).ThenByDescending(p=> p.Field<int?>("l_idx")).ThenByDescending(p=> p.Field<int?>("row_idx")).ThenBy(p=> p.Field<int?>("s_h_p")).ThenBy(p=>p.Field<int?>("e_h_p"))).ToList());

			return pageList;
		}

		/// <summary>
		/// Returns the matching product row with its customer, cabinet, driver and route code. The
		/// table is empty when nothing matches.
		/// </summary>
		public override DataTable GetPtypeById(string typeId, string DBName)
		{
			string sqlcc = "SELECT pt.id,pt.ptype_desc,pt.ptype_img,pt.ptype_num,pt.ptype_model,pt.\"OutofStockAlarm\",pt.word,pt.cus_code,cm.cus_num,c.\"Name\" cus_name,cm.state,lw.load_weights,ca.\"Code\",\"night\",e.\"Name\" DrvName,pt.\"Sort\",rl.\"Code\" GHCode FROM \"Ptype\" pt";
			sqlcc = sqlcc + " left join \"cus_mtl\" cm on cm.p_num = pt.ptype_num and cm.p_root = pt.id";
			sqlcc = sqlcc + " left join \"Customer_Contract_Detail\" ccd on ccd.id = pt.id";
			sqlcc = sqlcc + " left join \"Customer_Contract\" cc on cc.id = ccd.id";
			sqlcc = sqlcc + " left join \"Ptype_weight\" lw on lw.p_id = pt.id";
			sqlcc = sqlcc + " left join \"Cabinet\" ca on ca.\"Id\" = cc.id";
			sqlcc = sqlcc + " left join \"TbEmployee\" e on e.id = cc.e_drv_id";
			sqlcc = sqlcc + " left join \"Customer\" c on c.\"Id\" = cc.cus_id";
			sqlcc = sqlcc + " left join \"RouteList\" rl on rl.\"Id\" = ca.id";
			sqlcc = sqlcc + " left join \"Apply_class\" pty on pt.class_id = pty.id";
			// Only rows with IsEnterpriseSelf = 1 are returned. A typeId that is not numeric
			// becomes NULL, so no rows match.
			sqlcc = sqlcc + " WHERE pt.\"IsEnterpriseSelf\" = 1 AND pt.id = "+ToSqlNumber(typeId)+"";

			return EntLib.DbHelper.Query(DBUtility.EntLib.PubConstant.GetConnectionString(DBName), sqlcc).Tables[0];
		}
		/// <summary>
		/// Deletes every row in Ptype_alarmNum_Cont. It returns true only if at least one row was
		/// removed, so an already empty table gives false.
		/// </summary>
		public override bool DelPtypeAlarmSetNull(string DBName)
		{
			string sqlDel = "delete from \"Ptype_alarmNum_Cont\"";
			return Convert.ToInt32(DBUtility.EntLib.DbHelper.ExecuteNonQuery(DBUtility.EntLib.PubConstant.GetConnectionString(DBName),sqlDel).ToString())>0;
		}

		/// <summary>
		/// Turns an id string into a safe numeric literal. The value is parsed as a long with
		/// invariant culture, where surrounding whitespace and a leading sign are allowed. For
		/// example, " 42" gives "42", "-7" gives "-7", and "12a" or a value beyond the long range
		/// gives "NULL".
		/// </summary>
		private static string ToSqlNumber(string value)
		{
			long number;
			return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
		}
	}
}
