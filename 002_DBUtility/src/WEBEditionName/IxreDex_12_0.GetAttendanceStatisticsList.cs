/*
 * Builds SQL text for attendance and photo queries and runs it through CommonBusiness against
 * either the SqlHelper "sw" connection or the database named by DBName. Each method turns its
 * optional filter strings into extra "and" clauses on a fixed base query and returns the resulting
 * rows as a DataTable, a string or a flag. GetAttendanceStatisticsList also changes data before
 * reading: it fills sys_shifts_plans from its history table when the plan table is empty, then
 * counts the matching rows and reads one page.
 */
using System;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        //考勤统计
        public override DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
        {
            string timewheresql = string.Empty;
            // The time filter is added only when both bounds are given; if either one is empty, no
            // date condition is applied at all.
            if (!string.IsNullOrEmpty(starttime) && !string.IsNullOrEmpty(endtime))
            {
                string[] l = new string[6];
                l[0] = timewheresql;
                // renewtime is first passed through Fun_GetVarNumber with the '{#@#}' marker and
                // the result is cast to DateTime, so the comparison is made on the converted
                // value.
                l[1] = " and cast(dbo.Fun_GetVarNumber(renewtime,'{#@#}') as DateTime) >= '";
                l[2] = CommonBusiness.ToDateString(starttime);
                l[3] = "' and cast(dbo.Fun_GetVarNumber(renewtime,'{#@#}') as DateTime) <= '";
                l[4] = CommonBusiness.ToDateString(endtime);
                l[5] = "' ";
                timewheresql = string.Concat(l);
            }

            // employee is placed as-is inside the IN list, so it must already be a comma-separated
            // list of ids that fits employeeKey's id column.
            if (!string.IsNullOrEmpty(employee))
            {
                timewheresql = timewheresql + " and " + employeeKey + @".id in (" + employee + ") ";
            }
            StringBuilder sb = new StringBuilder();
            #region 计算总记录数

            string planCount = string.Empty;
            string sql1 = " select count(1) from sys_shifts_plans ";
            // The count comes back as text, so the empty-table check below compares against the
            // string "0".
            planCount = CommonBusiness.ToString(CommonBusiness.GetSingle(SqlHelper.OpenConnection(SqlHelper.OpenType.sw), sql1));

            #endregion
            #region 预排班没有，可能存在班上班清表数据
            // When no plans exist, every row of sys_shifts_plans_history is copied in with select
            // *, which requires both tables to have the same column order.
            if (planCount.Equals("0"))
            {
                sb = new StringBuilder();
                sb.Append(" insert into sys_shifts_plans select * from sys_shifts_plans_history ");
                CommonBusiness.ExecuteSql(SqlHelper.OpenConnection(SqlHelper.OpenType.sw), sb.ToString());
            }
            #endregion

            #region 查询数据
            sb = new StringBuilder();
            sb.Append(" select a.id,a.sys_employee_uid,a.remarks_flag,a.sys_block_index,a.shifts_block_type_uid ");
            sb.Append(" from sys_shifts_plans a ");
            sb.Append(" left join t_a_sys_employee b on a.sys_employee_uid=b.id ");
            sb.Append(" left join t_a_att_block_type c on a.shifts_block_type_uid=c.id ");
            sb.Append(" where b.isdel=0 and b.cserverid=0 and b.raddate is not null ");
            sb.Append(" and b.id<>0 ");
            CommonBusiness.ExecuteSql(SqlHelper.OpenConnection(SqlHelper.OpenType.sw), sb.ToString());

            // The total for the caller's ref count applies the time and employee filters together
            // with the same employee conditions as the page query.
            string countSql = " select count(1) from sys_shifts_plans a left join t_a_sys_employee b on a.sys_employee_uid=b.id left join t_a_att_block_type c on a.shifts_block_type_uid=c.id where 1=1 " + timewheresql + " and b.isdel=0 and b.cserverid=0 and b.raddate is not null ";
            count = CommonBusiness.ToInt32(CommonBusiness.GetSingle(SqlHelper.OpenConnection(SqlHelper.OpenType.sw), countSql));

            string[] pageParts = new string[5];
            pageParts[0] = " select top ";
            pageParts[1] = pagesize.ToString();
            // Rows are numbered by the block type's channelsortid ascending, then by renewtime
            // descending, and the outer query keeps the first pagesize rows whose number is
            // greater than page.
            pageParts[2] = " * from (select a.*,a.id as tid,ROW_NUMBER() OVER (ORDER BY c.channelsortid asc,a.renewtime desc) as  tid_rowNumber from sys_shifts_plans as a left join t_a_sys_employee b on a.sys_employee_uid=b.id left join t_a_att_block_type c on a.shifts_block_type_uid=c.id  where b.isdel=0 and b.cserverid=0 and b.raddate is not null ) tid where  tid_rowNumber > ";
            pageParts[3] = page.ToString();
            pageParts[4] = " order by tid_rowNumber ";
            sql1 = string.Concat(pageParts);

            #endregion


            // Unlike the calls above, the page is read through the DBName connection rather than
            // the "sw" connection.
            return CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(DBName, sql1));
        }
        //2014-03-26 最新处理状态
        public override DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select a.*,b.name,c.name as btypename ");
            sb.Append(" from t_a_att_blockstat_lat a ");
            sb.Append(" left join t_a_sys_employee b on a.sys_employee_uid=b.id ");
            sb.Append(" left join t_a_att_block_type c on a.blocktypeid=c.id ");
            sb.Append(" where 1=1 ");
            // Only rows whose converted starttime equals 0 and whose converted remark equals
            // 'name=default' are returned.
            sb.Append(" and cast(dbo.Fun_GetVarNumber(a.starttime,'{#@#}') as int)=0 ");
            sb.Append(" and dbo.Fun_GetVarNumber(a.remark,'{#@#}')='name=default' ");
            if (!string.IsNullOrEmpty(employeeid))
            {
                if (employeeid.Length > 0)
                {
                    sb.Append(" and a.sys_employee_uid in (" + employeeid + ") ");
                }
            }
            if (starttime != null && starttime.Trim().Length > 0)
            {
                // A value longer than 10 characters is used as a full lower bound. A shorter value
                // is treated as a day and widened to run from 00:00:00 to 23:59:59 of that day.
                if (starttime.Length > 10)
                {
                    sb.Append(" and a.starttime>='" + starttime + "' ");
                }
                else
                {
                    string[] parts = new string[5];
                    parts[0] = " and a.starttime>='";
                    parts[1] = starttime;
                    parts[2] = " 00:00:00' and a.starttime<='";
                    parts[3] = starttime;
                    parts[4] = " 23:59:59' ";
                    sb.Append(string.Concat(parts));
                }
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                sb.Append(" and a.blocktypeid in (" + btypeid + ") ");
            }
            // Newest rows by id come first.
            sb.Append(" order by id desc ");
            return CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(DBName, sb.ToString()));
        }
        /// <summary>
        /// Returns an empty string when the month has no rows in sys_schema_weeks.
        /// </summary>
        public override string ifdatecount(string weeks, string DBName)//判断是否有数据
        {
            string timewheresql = "";
            string cu = " select datecount from sys_schema_weeks   where nmonth=" + weeks + " order by CAST(dbo.Fun_GetVarNumber(weeks,'{#@#}') as int) ,datecount asc ";
            DataTable dt = CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(DBName, cu));

            if (CommonBusiness.ToInt32(dt.Rows.Count) > 0)
            {
                // The loop visits rows 0, 2, 4 and so on, and each pass overwrites the text, so
                // only the last even-indexed row is kept. For example, with three rows it keeps
                // row 2, and with four rows it also keeps row 2.
                for (int i = 0; i < CommonBusiness.ToInt32(dt.Rows.Count); i += 2)
                {
                    timewheresql = " 建立日期在 " + CommonBusiness.ToString(dt.Rows[i]["datecount"]);
                }
                // Removes the first character, which is the leading space of the label.
                timewheresql = timewheresql.Substring(1);
            }


            return timewheresql;
        }

        public override bool ifdatejiaban(string weeks, string DBName)//判断是否有数据
        {
            bool result = false;
            // This query reads from the FilterService.DBName database on the "sw" connection and
            // appends filterCommon, instead of using the DBName parameter.
            DataTable dt = CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(SqlHelper.OpenConnection(SqlHelper.OpenType.sw), " select datecount from " + FilterService.DBName + ".dbo.sys_schema_weeks   where nmonth=" + weeks + " " + filterCommon + " order by CAST(dbo.Fun_GetVarNumber(weeks,'{#@#}') as int) ,datecount asc "));

            if (CommonBusiness.ToInt32(dt.Rows.Count) > 0)
            {
                // Only the first row's datecount is checked, cut to its first seven characters and
                // converted to a date. A positive result from IfDate2Time with "d" gives false and
                // any other result gives true, while an empty table keeps the default of false.
                if (CommonBusiness.IfDate2Time(CommonBusiness.ToDateTime(dt.Rows[0]["datecount"].ToString().Substring(0, 7)), DateTime.Now, "d") > 0)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }
        public override DataTable GetUserDataTable(string DBName)
        {
            // Returns every column of employees that are not deleted and have cserverid 0.
            string strSql = " select * from t_a_sys_employee where isdel=0 and cserverid=0  ";
            return CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(DBName, strSql));
        } 
        public override DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, string DBName)
        {
            string timewheresql = "";
            if (!string.IsNullOrEmpty(bdate))//开始日期 
            {
                // The start date is given a time of 00:00:01 and the end date a time of 23:59:59,
                // so each date string is expected without a time part.
                timewheresql = CommonBusiness.ToString(" and " + "a.starttime>='" + bdate + " 00:00:01' ");
            }
            if (!string.IsNullOrEmpty(edate))//结束日期
            {
                timewheresql = timewheresql + CommonBusiness.ToString(" and " + "a.starttime<='" + edate + " 23:59:59' ");
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                timewheresql = timewheresql + CommonBusiness.ToString(" and " + "a.verifytype in (" + btypeid + ") ");
            }
            if (!string.IsNullOrEmpty(etypeid))
            {
                timewheresql = timewheresql + CommonBusiness.ToString(" and " + "a.collect_file_type in (" + etypeid + ") ");
            }
            if (!string.IsNullOrEmpty(imagetype))
            {
                timewheresql = timewheresql + CommonBusiness.ToString(" and " + "a.etype in (" + imagetype + ") ");
            }
            string w_str = string.Empty;

            // Only the exact string "1" selects rows that have a matching core_photos entry. Any
            // other value, including null, selects rows that have none.
            if (string.Equals(chk1, "1"))
            {
                w_str = @" and exists(select 1 from core_photos where objs_attid=a.id and a.starttime=starttime and sys_employee_uid=a.sys_employee_uid )";
            }
            else w_str = @" and not exists(select 1 from core_photos where objs_attid=a.id and a.starttime=starttime and sys_employee_uid=a.sys_employee_uid )";
            // core_photosurl is joined to core_photos through serial_number, and the exists test
            // matches that photo row by id, starttime and employee.
            string strsql = " select * from core_photosurl as sp left join core_photos as a on sp.serial_number=a.id where 1=1 " + w_str + timewheresql;
            return CommonBusiness.ToDataTable(CommonBusiness.GetDataTable(DBName, strsql));
        }
    }


}
