/*
 * Installs or extends a database schema by gathering SQL text from a long, fixed list of script
 * sources and running it block by block. Most sources are InitialScript methods that all receive
 * the same install data. The scripts are joined into one text and passed through
 * SqlScriptClass.JointSqlScriptSplit together with the connection string, and the result is cut on
 * the ▓▓ marker into blocks that run one at a time in order. Each block gets its own
 * SqlDBA_NoParam object, and a failing block is logged and then either skipped or ends the run
 * with false. After the loop, View_01 and View_02 run and true is returned.
 */
using System;
using System.Linq;
using WELRENIX;
using ClassLibraryMD.AboutCommonHandle;
namespace WELRENIX
{
    partial class PhoneInstallChecker : BasePhoneInterface
    {
        /// <summary>
        /// 执行电子设备进销存V3.3版本扩展功能脚本
        /// </summary>
        /// <param name="SqlStr">数据库连接字符串</param>
        /// <param name="InstallData">装入新数据库时使用的明细数据（机型、单品）</param>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            #region 参数处理
            // A null argument is replaced with the data from
            // OBDinfo_Develop.Initial_SQLTableInstallData(), so every generator below receives a
            // non-null object; a caller-supplied object is used as given.
            if (InstallData == null)
            {
                InstallData = OBDinfo_Develop.Initial_SQLTableInstallData();
            }
            #endregion

            // Array order is the order in which the text is joined and therefore executed, so
            // reordering entries changes which objects already exist when each block runs. The
            // plain fields InstallDataScript, BugfixScript and OtherFunScript are inserted as they
            // stand, without the install data.
            string[] AboveScript = new string[] {

                InstallDataScript,

                MD_DictionType.InitialScript(InstallData),
                A_Depot.InitialScript(InstallData),
                A_Depot_Part.InitialScript(InstallData),
                A_CheckStore.InitialScript(InstallData),
                D_CheckStore.InitialScript(InstallData),
                Base_BarCodeBuilder.InitialScript(InstallData),
                A_StoreTable.InitialScript(InstallData),
                MasterTable.InitialScript(InstallData),
                INTable.InitialScript(InstallData),
                outtable.InitialScript(InstallData),
                A_NiuTable.InitialScript(InstallData),
                D_P1.InitialScript(InstallData),
                D_P2.InitialScript(InstallData),
                D_P5.InitialScript(InstallData),
                D_P8.InitialScript(InstallData),
                D_P11.InitialScript(InstallData),
                S_WATable.InitialScript(InstallData),
                SC_WA_CustomerTable.InitialScript(InstallData),
                SD_WA_CustomerTable.InitialScript(InstallData),
                A_PackBoxTable.InitialScript(InstallData),
                D_P15.InitialScript(InstallData),
                D_P18.InitialScript(InstallData),
                D_P21.InitialScript(InstallData),
                D_P24.InitialScript(InstallData),
                A_P24.InitialScript(InstallData),
                D_P29.InitialScript(InstallData),
                D_P32.InitialScript(InstallData),
                D_P35.InitialScript(InstallData),
                D_P40.InitialScript(InstallData),
                D_P44.InitialScript(InstallData),
                D_P48.InitialScript(InstallData),
                D_P52.InitialScript(InstallData),
                A_AS_BarCode.InitialScript(InstallData),

                Sys_TerminalTableInstall.InitialScript(InstallData),
                WH_MDBase.InitialScript(InstallData),
                WH_MDType.InitialScript(InstallData),
                WH_MD.InitialScript(InstallData),
                WH_ExpertMsg.InitialScript(InstallData),
                WH_Doctor.InitialScript(InstallData),
                WH_Manu.InitialScript(InstallData),
                WH_Manu_Source.InitialScript(InstallData),
                WH_FP_TongSuZhiJunHao.InitialScript(InstallData),
                WH_Diaphragm.InitialScript(InstallData),
                WH_Diaphragm_Add.InitialScript(InstallData),
                WH_JunHaoMingCheng.InitialScript(InstallData),
                WH_BackUpGongSi.InitialScript(InstallData),
                WH_ChanPinYangCe.InitialScript(InstallData),
                WH_ChanPinYangCe_Param.InitialScript(InstallData),
                WH_ZuJianShengChanChengBen.InitialScript(InstallData),
                WH_ChanPinChengBenTongJi.InitialScript(InstallData),
                WH_RDRecord.InitialScript(InstallData),
                WH_RDRecord_Detail.InitialScript(InstallData),
                WH_PlanPurchase.InitialScript(InstallData),
                WH_PlanPurchase_Detail.InitialScript(InstallData),
                WH_Inspection.InitialScript(InstallData),
                WH_Inspection_Detail.InitialScript(InstallData),
                WH_Goods_Detail.InitialScript(InstallData),
                WH_FJ_Goods_Detail.InitialScript(InstallData),
                WH_Comp_Detail.InitialScript(InstallData),
                WH_Supplier.InitialScript(InstallData),
                WH_CFSon.InitialScript(InstallData),
                WH_Fun_Cost.InitialScript(InstallData),
                WH_Fun_CostTemp.InitialScript(InstallData),
                WH_ChanPinChengBen_Predetermine.InitialScript(InstallData),
                WH_ChanPinChengBenPanDing.InitialScript(InstallData),
                WH_ChanPinChengBenPanDing_BuJian.InitialScript(InstallData),
                WH_WareSql.InitialScript(InstallData),
                WH_Express_Comp.InitialScript(InstallData),
                WH_Express.InitialScript(InstallData),
                WH_JianRongXing.InitialScript(InstallData),
                WH_Warehousing.InitialScript(InstallData),
                WH_View.InitialScript(InstallData),
                A_DJTypeID.InitialScript(InstallData),
                A_djb.InitialScript(InstallData),
                A_czy_wltsystem.InitialScript(InstallData),
                A_LogTable.InitialScript(InstallData),
                A_SuperLogTable.InitialScript(InstallData),
                A_Updater.InitialScript(InstallData),
                A_UpdaterXG.InitialScript(InstallData),
                A_xsjlbTable.InitialScript(InstallData),
                A_P51.InitialScript(InstallData),
                A_P51_Detail.InitialScript(InstallData),
                DataBaseAccess.InitialScript(InstallData),
                BugfixScript,
                OtherFunScript,

                InitialScript_P20(InstallData),
                InitialSecondPartScript(InstallData),

                InitialScript_V02(InstallData),
            };

            //组合数据个拆分成块
            string AllSqlStr = string.Join("\n\n", AboveScript);

            // SqlStr is used only in this call; the connections opened in the loop are built from
            // the constructor argument 3, not from this string. Whatever this call returns is what
            // gets split and executed.
            AllSqlStr = WELRENIX.PhoneInstallChecker.SqlScriptClass.JointSqlScriptSplit(SqlStr, AllSqlStr);

            #region 拆分第一个A表数据（执行脚本）
            #region 循环执行脚本
            // Splitting on the ▓▓ marker with RemoveEmptyEntries drops empty pieces, so "A▓▓▓▓B"
            // gives the two blocks A and B. Text without any marker runs as a single block.
            foreach (string script in AllSqlStr.Split(
                            new string[] { "▓▓" }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    // A new SqlDBA_NoParam is created for every block, and the using statement
                    // calls Dispose even when the block throws.
                    using (WELRENIX.SqlDBA.SqlDBA_NoParam DBA = new WELRENIX.SqlDBA.SqlDBA_NoParam(3))
                    {
                        DBA.ExcuteSqlWithTransaction(script);
                    }
                }
                catch (Exception ex)
                {
                    // The full exception, including its inner exceptions, is logged before any
                    // filtering, so tolerated failures are recorded as well.
                    ClassLibraryMD.MDlog.Other.WriteError("27-01_AboveScript", ex.ToString());

                    // Walks down InnerException until it reaches an exception whose message is
                    // empty or names xsf_outtable_inttable_ins, or until it reaches the innermost
                    // one. For example, a wrapper with the message "Execution failed" whose inner
                    // exception mentions xsf_outtable_inttable_ins stops on the inner one, and the
                    // block is skipped. If the walk stops on an empty message, the check below is
                    // false and the run ends.
                    while (ex.InnerException != null && !(string.IsNullOrEmpty(ex.Message) || ex.Message.Contains("xsf_outtable_inttable_ins")))
                    {
                        ex = ex.InnerException;
                    }
                    // A block whose error message names xsf_outtable_inttable_ins is tolerated and
                    // the run goes on with the next block. Every other failure ends the run with
                    // false, and the view refresh is skipped. Blocks that already ran stay
                    // committed.
                    if (ex.Message.Contains("xsf_outtable_inttable_ins"))
                    {
                        continue;
                    }
                    // Blocks after the failing one never run, and the caller only sees false; the
                    // cause is in the log entry written under 27-01_AboveScript.
                    return false;
                }
            }
            #endregion

            #endregion

            #region 视图更新
            // The views are refreshed only after every block has succeeded or failed only with the
            // tolerated error, so they are rebuilt
            // against the finished tables and functions.
            View_01();
            // View_02 runs after View_01 returns. Neither call is inside the try, so an exception
            // from either one reaches the caller instead of producing false.
            View_02();

            #endregion

            // Reached only when every block has run without an exception other than the tolerated one.
            return true;
        }
    }
}
