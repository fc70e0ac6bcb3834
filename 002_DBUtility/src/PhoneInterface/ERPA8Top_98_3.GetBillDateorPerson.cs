/*
 * Builds and runs SQL Server queries for a phone interface, each against the database named by the
 * request, using a helper from DBUtil.GetDbHelper. GetBillDateorPerson builds a grouped report of
 * print-audit records per HR position. It picks a salesperson or creator join path and adds
 * filters as parameters. GetIfAudit asks a stored procedure whether bills await audit and returns
 * a bool. GetStockDetailReport first fills a before-period figure through its ref argument, then
 * runs a second query built from an optional position condition and a procedure chosen by report
 * type.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns one row per position and person: the name and identity columns from the current
        /// HR data joined to the aggregated print totals. The inner aggregate is built in pieces,
        /// with branch joins, optional filters and fixed filters appended in order.
        /// </summary>
        public override DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback)
        {
            DataTable dt = new DataTable();
            List<SqlParameter> cmdparms = new List<SqlParameter>();

            // PrintQty counts joined rows, so each order detail line under a print record adds
            // one. Example: a return order (fisallreturn 1) with lines of 50 and 30 gives PrintQty
            // 2, SumUnitPrice 80 and LessQty -80.
            string strSql = "select t.FFullName,t.EMPIDentity,t.EMPParentID,convert(decimal(25,2),a.PrintQty) as PrintQty,a.SumUnitPrice,convert(decimal(25,2),a.LessQty) as LessQty from "
                            + "(select EHRIncumbency.EMPIncumbencyPDID FPOSITIONID,EHRIncumbency.EMPIncumbencyPerson,count(HRA8MainPrint.id) as PrintQty,sum(BaseSaleOD.FAllMoney) as SumUnitPrice,sum(case PPSalesOrderM.fisallreturn when 1 then -1*BaseSaleOD.FAllMoney else BaseSaleOD.FAllMoney end) LessQty from PL_HR_A8BillAudit_1 HRA8MainPrint";
            //业务员打印
            if (UPback.Values.SalerBill == 1 || UPback.Values.SalerCreate != 1)
            {
                // Salesperson path: the order reaches a position through its salesperson's current
                // HR edition. Only active incumbencies (state 1) on current versions survive. The
                // where clause opens here, so every later filter must begin with " and".
                strSql = strSql + " inner join PL_PA_SaleOrderM_3 PPSalesOrderM on PPSalesOrderM.FID=HRA8MainPrint.BillID "
                                + " left join SM_User BaseUse on BaseUse.FID=PPSalesOrderM.FCreatorID "
                                + " left join PL_BD_OrgUserRelation_1252 OrgUserRelation on BaseUse.fitemId= OrgUserRelation.FEmpID "
                                + " left join BT_PA_SaleOrderM BaseSalesOrderM on BaseSalesOrderM.fbillID = PPSalesOrderM.FID "
                                + " inner join PL_BT_SaleOrderD_245 BaseSaleOD on BaseSaleOD.FMasterID=PPSalesOrderM.FID "
                                + " left join BD_DE_SalesPerson BaseSalesPerson on BaseSalesPerson.fitemId = BaseSalesOrderM.FSalerID "
                                + " left join BD_DE_Department BaseDept on BaseDept.fitemId = BaseSalesOrderM.FDEID "
                                + " left join PL_HR_EHRT9052_69 HRT9052 on  HRT9052.FPerID=BaseSalesPerson.FEmpID "
                                + " left join PL_HR_EHREdition_2093 EHREdition on EHREdition.fid= BaseSalesPerson.FEmpID "
                                + " left join PL_HR_EHRPosition_71 EHRPosition on EHRPosition.FID=EHREdition.FPositionID "
                                + " inner join PL_HR_EHRPositionIncumbency_73 EHRIncumbency on EHRIncumbency.EMPIncumbencyPDID=EHRPosition.FID where EHRIncumbency.EMPIncumbencyState=1 and EHREdition.FIsCurrentVersion=1 ";

            }
            //创建人打印
            else if (UPback.Values.SalerCreate == 1)
            {
                // Reached only when SalerBill is not 1 and SalerCreate is 1. BillCreate reduces
                // Fd_CodeAndCreator to one row per code with its latest CreateTime, so orders
                // without a bill-type-0 creator record drop out and rows are not duplicated.
                strSql = strSql + " inner join PL_PA_SaleOrderM_3 PPSalesOrderM on PPSalesOrderM.FID=HRA8MainPrint.BillID "
                                + "	inner join (SELECT CT.FCode,max(CT.CreateTime) as CreateTime FROM Fd_CodeAndCreator AS CT where ct.FBillType = 0 "
                                + "	GROUP BY CT.FCode) as  BillCreate on PPSalesOrderM.FBillNo = BillCreate.FCode "
                                + " left join SM_User BaseUse on BaseUse.FID=PPSalesOrderM.FCreatorID "
                                + " left join PL_BD_OrgUserRelation_1252 OrgUserRelation on BaseUse.fitemId= OrgUserRelation.FEmpID "
                                + " left join BT_PA_SaleOrderM BaseSalesOrderM on BaseSalesOrderM.fbillID = PPSalesOrderM.FID "
                                + " inner join PL_BT_SaleOrderD_245 BaseSaleOD on BaseSaleOD.FMasterID=PPSalesOrderM.FID "
                                + " left join BD_DE_SalesPerson BaseSalesPerson on BaseSalesPerson.fitemId = BaseSalesOrderM.FSalerID "
                                + " left join BD_DE_Department BaseDept on BaseDept.fitemId = BaseSalesOrderM.FDEID "
                                + " left join PL_HR_EHRT9052_69 HRT9052 on  HRT9052.FPerID=BaseSalesPerson.FEmpID "
                                + " left join PL_HR_EHREdition_2093 EHREdition on EHREdition.fid= BaseSalesPerson.FEmpID "
                                + " left join PL_HR_EHRPosition_71 EHRPosition on EHRPosition.FID=EHREdition.FPositionID "
                                + " inner join PL_HR_EHRPositionIncumbency_73 EHRIncumbency on EHRIncumbency.EMPIncumbencyPDID=EHRPosition.FID where EHRIncumbency.EMPIncumbencyState=1 and EHREdition.FIsCurrentVersion=1 ";
            }

            // A null, empty or whitespace value skips this filter, leaving all positions.
            if (!string.IsNullOrWhiteSpace(UPback.Values.ResponsiblePerson))
            {
                strSql = strSql + " and OrgUserRelation.FPOSITIONID = @ResponsiblePerson";
                cmdparms.Add(new SqlParameter("@ResponsiblePerson", UPback.Values.ResponsiblePerson));
            }
            // Style 120 turns CreateTime into a 'yyyy-mm-dd' string, so the date bounds are
            // compared as text. StartDate and EndDate must use that same zero-padded form, and a
            // print at any time on EndDate is included. The join to t keeps only positions with
            // active current HR data. The SalerPerson joins add no selected columns.
            strSql = strSql + " and OrgUserRelation.FIsPrimary=1 and HRA8MainPrint.FPosition = @LoginFPOSITION" +
                              " and convert(char(10),HRA8MainPrint.CreateTime,120)  >= @StartDate and convert(char(10),HRA8MainPrint.CreateTime,120)  <= @EndDate group by EHRIncumbency.EMPIncumbencyPDID,EHRIncumbency.EMPIncumbencyPerson) a " +
                              " inner join (select EHRIncumbency.EMPIncumbencyPDID,EHRPerson.FFullName FEmployerName,EHREdition.FEDate,EHRIncumbency.EMPIncumbencyPerson,EHRPerson.EMPIDentity,EHRPerson.EMPParentID,EHREdition.FPositionCode,EHRPosition.DisplayName FDeptName,"
                              + "EHREdition.FPositionID,EHRPosition.ParentID FPDepartment from PL_HR_EHRT9052_69 EHRPerson left join PL_HR_EHREdition_2093 EHREdition on EHREdition.FID =EHRPerson.FPERID left join PL_HR_EHRPosition_71 EHRPosition on EHRPosition.FID=EHREdition.FPositionID"
                              + " inner join PL_HR_EHRPositionIncumbency_73 EHRIncumbency on EHRIncumbency.EMPIncumbencyPDID=EHRPosition.FID where EHRIncumbency.EMPIncumbencyState=1 and EHREdition.FIsCurrentVersion=1 ) t on t.EMPIncumbencyPDID=a.FPOSITIONID"
                              + " left join PL_HR_EHRT9052_69 SalerPerson on SalerPerson.EMPIDentity=t.EMPParentID left join PL_HR_EHREdition_2093 EHRSalerPerson on EHRSalerPerson.FID =SalerPerson.FPERID left join PL_HR_EHRPosition_71 EHRPersonPosition on EHRPersonPosition.FID=EHRSalerPerson.FPositionID ";
            // Null inputs become DBNull. Under default SQL null handling, a comparison with NULL
            // matches nothing, so a null position or date gives an empty table.
            cmdparms.Add(new SqlParameter("@LoginFPOSITION", (object)UPback.Values.LoginFPOSITION ?? DBNull.Value));
            cmdparms.Add(new SqlParameter("@StartDate", (object)UPback.Values.StartDate ?? DBNull.Value));
            cmdparms.Add(new SqlParameter("@EndDate", (object)UPback.Values.EndDate ?? DBNull.Value));
            // Only the first result table is used.
            dt = DBUtil.GetDbHelper(UPback.DBName).Query(strSql, cmdparms.ToArray()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 是否存在需要审核的单据
        /// </summary>
        public override bool GetIfAudit(string DbName, string ETypeID_, string BillType)
        {
            // The helper's Exists decides the result from this procedure call.
            string strSqlBill = "";
            SqlParameter[] cmdparmsBill = new SqlParameter[4];
            // @ETypeID comes from StaticValue.PER_NAME, not from the ETypeID_ argument, which is
            // passed as @IDiy12.
            cmdparmsBill[0] = new SqlParameter("@ETypeID", StaticValue.PER_NAME);
            cmdparmsBill[1] = new SqlParameter("@BillType", (object)BillType ?? DBNull.Value);
            cmdparmsBill[2] = new SqlParameter("@IDiy12", (object)ETypeID_ ?? DBNull.Value);
            cmdparmsBill[3] = new SqlParameter("@FamilyID", StaticValue.Bill_FFormID);
            // The arguments are positional, so their order must match the procedure's parameter
            // order.
            strSqlBill = "exec Proc_HR_GetIfAuditBill @ETypeID,@BillType,@IDiy12,@FamilyID";

            return DBUtil.GetDbHelper(DbName).Exists(strSqlBill, cmdparmsBill);
        }

        public override DataTable GetStockDetailReport(GetStockDetailReportRootObject m,ref string BeforeData)
        {
            string strSql = string.Empty;
            string strWhere = string.Empty;
            // BeforeCome stays empty unless HRFPosition equals PSID. A null HRFPosition throws at
            // that Equals call. Any condition added there lands at {0}, after the fixed where
            // filters.
            string BeforeCome = string.Empty;
            // Each date gets " 00:00:00", so a bound means midnight at the start of that day. The
            // same parameter array is passed to both queries below.
            SqlParameter[] cmdparms = new SqlParameter[] {
                 new SqlParameter("@Types", m.Values.GoodsType),
                 new SqlParameter("@TypesID", m.Values.GoodsTypeCode),
                 new SqlParameter("@StartTime", m.Values.StartDate + " 00:00:00"),
                 new SqlParameter("@EndTime", m.Values.EndDate + " 00:00:00"),
                 new SqlParameter("@BeforeStartTime", m.Values.BeforeStartDate + " 00:00:00"),
                 new SqlParameter("@BeforeEndTime", m.Values.BeforeEndDate + " 00:00:00")};
            //判断查看人
            if (m.Values.HRFPosition.Equals(PSID))
            {
                //根据部门获取职员id
                GetPerNameByFPOSITION(m.DBName, m.Values.HRFPosition);
                //转换为sql语句需要的值 用拆分法
                string strPerNameIDList = GetSqlConditionBNum(BNum, "FIDiy18", "AND", m.Values.HRFPosition);
                //拼装查询语句 处理输入数据(将之前默认的查询数据替换掉)
                BeforeCome = BeforeCome + strPerNameIDList;
            }
            // Types selects the detail procedure whose exec text ends up in strWhere.
            string strType = m.Values.Types;
            switch (strType)
            {
                case "1":
                    strWhere = "exec Proc_BItem_GetStockDetailReport @FDeptID,@Types,@TypesID,@StartTime,@EndTime";
                    break;
                case "2":
                    strWhere = "exec Proc_BItem_GetStockBClassDetailReport @FDeptID,@Types,@TypesID,@StartTime,@EndTime";
                    break;
                case "3":
                    strWhere = "exec Proc_BItem_GetStockItemClassDetailReport @FDeptID,@Types,@TypesID,@StartTime,@EndTime";
                    break;
                case "4":
                    strWhere = "exec Proc_BItem_GetStockProCenterDetailReport @FDeptID,@Types,@TypesID,@StartTime,@EndTime";
                    break;
                // Any other value, including null, falls through to the production-center class
                // procedure.
                default:
                    strWhere = "exec Proc_BItem_GetStockProCenterClassDetailReport @FDeptID,@Types,@TypesID,@StartTime,@EndTime";
                    break;
            }

            // This query runs first and fills BeforeData before the detail query is built.
            strSql = "exec Proc_BItem_GetStockBeforeData @Types,@TypesID,@StartTime,@EndTime,@BeforeStartTime,@BeforeEndTime";
            // Reads the first cell of the first row as text. A DBNull cell becomes an empty
            // string, and an empty result throws at Rows[0].
            BeforeData = DBUtil.GetDbHelper(m.DBName).Query(strSql, cmdparms).Tables[0].Rows[0][0].ToString();

            // Joins sale orders to their creator records and keeps only FBillType 0 and FModel 0
            // rows. The position condition goes at {0}, and the chosen procedure text is appended
            // last.
            strSql = string.Format(" inner join PL_PA_SaleOrderM_3 PPSalesM on PPSalesM.fBillNO=q1.BillNO left join BT_PA_SaleOrderM AS BaseSalesM on BaseSalesM.fbillID = PPSalesM.FID "
              + "left join PL_BT_SaleOrderD_245 AS BaseSalesD on BaseSalesD.FMasterID = PPSalesM.FID left join BD_DE_SalesPerson BaseSalesPerson on BaseSalesPerson.fitemId = BaseSalesM.FSalerID "
              + "left join BD_DE_Department BaseDept on BaseDept.fitemId = BaseSalesM.FDEID left join Fd_CodeAndCreator FF ON PPSalesM.FBillNo = FF.FCode  left JOIN sm_user sm ON FF.FCreator = sm.FUserName "
              + "LEFT JOIN PL_BD_OrgUserRelation_1252 PLORUR ON FF.FCreatorID = PLORUR.FEmpID where FF.FBillType = 0 and FF.FModel=0 {0} " + strWhere, BeforeCome);
            // Returns the first table of the second query. BeforeData has already been set through
            // the ref argument.
            return DBUtil.GetDbHelper(m.DBName).Query(strSql, cmdparms).Tables[0];
        }

    }
}
