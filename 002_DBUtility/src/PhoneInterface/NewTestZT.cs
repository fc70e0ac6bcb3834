/*
 * Builds SQL text against case, virtual-group and set tables and runs it through a helper obtained
 * from Support, taking the first table of the returned DataSet. GetList and GetListvirytual only
 * report whether the joined case query returns any row, while GetListvirtualData and GetListData
 * hand the table back to the caller. Every caller-supplied value passes through EscapeSql before
 * being placed inside a quoted literal. No state is kept between calls; each method builds a fresh
 * query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public class NewTestZT
    {
        public NewTestZT()
        { 
        
        }
        /// <summary>
        /// Returns true when at least one row comes back for the code and false on zero rows. The
        /// inner joins mean a record counts only when matching rows exist in both ZT_MDT_ZT and
        /// ZT_MDT_ZT_DISEASE; the left join to CareerClassGroup never removes rows.
        /// </summary>
        public bool GetList(string ZTCode)
        {
            bool IScg = false;
            DataTable dt = new DataTable();
            string sssSQL = "select * from (" + @"select a.ZT_ID,b.ZT_Code,a.Patient_ID,b.Visit_ID,a.ZT_Name,a.LrecordDate,a.LrecordDateNum,a.ConstructCorps=(select Name from Sys_Org where ID=a.ConstructCorps),
a.ConstructOffice=(select Name from Sys_Org where ID=a.ConstructOffice),a.Error_NAME
,a.SpecCollDate,a.SpecWorkDate,a.ReceptionOper=(select Operator_Name from InternalWorkOperator where Operator_Account=a.ReceptionOper),
a.ExamineDate,d.VirtualName,a.ManageOperator=(select Operator_Name from InternalWorkOperator where Operator_Account=a.ManageOperator),
b.FBDate,b.FBOper=(select Operator_Name from InternalWorkOperator where Operator_Account=b.FBOper),
b.ConstructResult,a.ReportCareerClass,e.CareerClassNum 
from MyLIS.dbo.ZT_MDT_ZT_PERSON_CZ a join MyLIS.dbo.ZT_MDT_ZT b on a.ZT_ID=b.ZT_ID 
join MyLIS.dbo.ZT_MDT_ZT_DISEASE d on a.C_ID=d.C_ID 
left join CareerClassGroup e on a.ReportCareerClass=e.CareerClassName 
where b.ZT_Code='" + EscapeSql(ZTCode) + "')t";

            dt = Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(Support.StringTable.GetString(28546)), sssSQL).Tables[0];
            if (dt.Rows.Count > 0)
            {
                IScg = true;
            }
            else
            {
                IScg = false;
            }
            return IScg;
        }
        /// <summary>
        /// Wraps the same joined query as GetList as derived table t and further requires t.ZT_Name
        /// to equal virtualname. For example, ZTCode A'1 and name V give ZT_Code='A''1' and
        /// ZT_Name='V'.
        /// </summary>
        public bool GetListvirytual(string ZTCode, string virtualname)
        {
            bool IScg = false;
            DataTable dt = new DataTable();
            // Only five of the six slots are filled; string.Concat treats the remaining null slot
            // as empty.
            string[] csstr = new string[6];
            csstr[0] = "select * from (" + @"select a.ZT_ID,b.ZT_Code,a.Patient_ID,b.Visit_ID,a.ZT_Name,a.LrecordDate,a.LrecordDateNum,a.ConstructCorps=(select Name from Sys_Org where ID=a.ConstructCorps),
a.ConstructOffice=(select Name from Sys_Org where ID=a.ConstructOffice),a.Error_NAME
,a.SpecCollDate,a.SpecWorkDate,a.ReceptionOper=(select Operator_Name from InternalWorkOperator where Operator_Account=a.ReceptionOper),
a.ExamineDate,d.VirtualName,a.ManageOperator=(select Operator_Name from InternalWorkOperator where Operator_Account=a.ManageOperator),
b.FBDate,b.FBOper=(select Operator_Name from InternalWorkOperator where Operator_Account=b.FBOper),
b.ConstructResult,a.ReportCareerClass,e.CareerClassNum 
from MyLIS.dbo.ZT_MDT_ZT_PERSON_CZ a join MyLIS.dbo.ZT_MDT_ZT b on a.ZT_ID=b.ZT_ID
join MyLIS.dbo.ZT_MDT_ZT_DISEASE d on a.C_ID=d.C_ID 
left join CareerClassGroup e on a.ReportCareerClass=e.CareerClassName 
where b.ZT_Code='";
            csstr[1] = EscapeSql(ZTCode);
            // Closes the ZT_Code literal and the derived table aliased t, then opens the ZT_Name
            // literal that csstr[4] closes.
            csstr[2] = "') t where t.ZT_Name='";
            csstr[3] = EscapeSql(virtualname);
            csstr[4] = "'";
            string sssSQL = string.Concat(csstr);
            dt = Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(Support.StringTable.GetString(28546)), sssSQL).Tables[0];
            if (dt.Rows.Count > 0)
            {
                IScg = true;
            }
            else
            {
                IScg = false;
            }
            return IScg;
        }
        /// <summary>
        /// 取虚拟组生化结果记录
        /// </summary>
        public DataTable GetListvirtualData(string virtualname)
        {
            DataTable dt = new DataTable();
            // Rows of the virtual group come from ZT_MDT_ZT_VIRTUALGROUP_CZ joined twice to
            // LIS_PersonPanel on MaleGroup. Result is the rounded VALUE from R_R_B for the patient
            // and the item named by ManWomanJudge. MaleGroupSex is looked up only when CN_MoveToC
            // returns ManWomanJudge unchanged, and is otherwise ''. Each scalar subquery must
            // match at most one row, or SQL Server raises an error.
            string sssSQL = @"select a.PATIENT_ID AS patientId,b.MaleGroupName as MaleGroup,patientId=a.PATIENT_ID
,Result=(SELECT round(c.VALUE,0) FROM SYSDBA.R_R_B c WHERE c.PATIENTID=a.PATIENT_ID AND c.CUSTOMITEMNAME=b.ManWomanJudge)
,c.MaleGroupName as MaleGroupWoman,MaleGroupSex=(CASE b.ManWomanJudge WHEN CN_MoveToC(b.ManWomanJudge) THEN
(SELECT DUR_VALUE FROM SYSDBA.MANWOMAN_JUDGE WHERE INTERNATIONAL_CODE=b.ManWomanJudge) ELSE '' END)
from ZT_MDT_ZT_VIRTUALGROUP_CZ a join [dbo].[LIS_PersonPanel] b on a.MaleGroup=b.MaleGroup
join [dbo].[LIS_PersonPanel]c on a.MaleGroup=c.MaleGroup where a.ZT_Name='" + EscapeSql(virtualname) + "'";

            dt = Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(Support.StringTable.GetString(28546)), sssSQL).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取套组-全部套组信息
        /// </summary>
        public DataTable GetListData()
        {
            DataTable dt = new DataTable();
            // Result joins the set's MaleGroupName values as ",X,Y". The outer STUFF(...,1,1,'')
            // drops the leading comma, giving "X,Y", and each STUFF(...,1,0,'') inserts nothing. A
            // set is kept only when no row for it has IsEffectively '是' and its name does not
            // contain 默认专科套.
            string sssSQL = @"select TaoZuName,TaoZuJianCheng,Result=STUFF(STUFF(STUFF(STUFF(STUFF(STUFF(STUFF(STUFF
((SELECT ','+MaleGroupName FROM ZT_MDT_TAOZU_CZ WHERE TaoZuName=b.TaoZuName FOR XML PATH('')),1,1,''),1,0,''),1,0,''),1,0,''),1,0,''),1,0,''),1,0,''),1,0,''),TaozuGroupstr,TaozuMaleType,
TaozuPID,TaozuVID from ZT_MDT_TAOZU_CZ b where b.IsEffectively='否' AND b.TaoZuName not in (select TaoZuName from dbo.ZT_MDT_TAOZU_CZ where IsEffectively='是')
and b.TaoZuName not in(select TaoZuName from dbo.ZT_MDT_TAOZU_CZ where TaoZuName LIKE '%默认专科套%')";
            dt = Support.SingletonHolder022.ExecuteDataSet(Support.InstanceHolder1363.GetDbHelper(Support.StringTable.GetString(28546)), sssSQL).Tables[0];
            return dt;
        }

        private static string EscapeSql(string value)
        {
            // A null result becomes empty text when concatenated, so the query then compares
            // against ''.
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

    }
}
