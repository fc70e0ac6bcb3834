/*
 * Prepares a module's database in five ordered steps run by Initial_Belrator_ZENMEFEN: two steps
 * that gather table scripts from WLTBLL.TableControl, one that inserts three default role
 * permission rows, and one that calls two role-model initialisers and then runs a check query.
 * Each step builds SQL text, logs it through WLTBLL.LogC, executes it with
 * WLTBLL.SQLTools.ExeSQLReturnRes and counts a result above zero as success. A failed step only
 * adds an error-log entry with its step number, and the later steps still run. The only shared
 * state is DataBaseScript, which the bill-table step sets and the team-table step reads as its log
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Newtonsoft.Json;

namespace WELRENIX
{
    public class Belrator_ZENMEFEN
    {
        /// <summary>
        /// Stays empty until Initial_Belrator_ZENMEFEN_BillName runs, so a team-table step run on a
        /// fresh instance logs its script with no prefix.
        /// </summary>
        string DataBaseScript = "";
        public Belrator_ZENMEFEN()
        {
        }
        #region "租赁系统"
        private bool Initial_Belrator_ZENMEFEN_SysData()
        {
            // Both table names append their scripts into this one builder, so a single log line
            // and a single execution cover both tables.
            StringBuilder sbWL = new StringBuilder();
            StringBuilder Table_VersionDetail = WLTBLL.TableControl.GetNewTableScript(sbWL, "Table_VersionDetail");
            StringBuilder Table_VersionGroup = WLTBLL.TableControl.GetNewTableScript(sbWL, "Table_VersionGroup");
            WLTBLL.LogC.WriteInfo_Base(sbWL.ToString());
            // A result of zero or less makes this step return false, and the caller then logs step
            // 1.
            return WLTBLL.SQLTools.ExeSQLReturnRes(sbWL.ToString()) > 0;
        }

        /// <summary>
        /// 初始化主题表
        /// </summary>
        /// <returns></returns>
        private bool Initial_Belrator_ZENMEFEN_BillName()
        {
            // The builder gathers the script for the one table named below, and that text is both
            // logged and executed.
            StringBuilder sbWL = new StringBuilder();
            StringBuilder Table_ZENMEFEN_RBill = WLTBLL.TableControl.GetNewTableScript(sbWL, "Table_ZENMEFEN_RBill");
            // The field set here is also the log prefix in Initial_Belrator_ZENMEFEN_UserLimitTeam.
            // That step therefore has to run after this one for its log line to carry the prefix.
            DataBaseScript = string.Format("Belrator_ZENMEFEN_BillNameSQL");
            WLTBLL.LogC.WriteInfo_Base(DataBaseScript + sbWL.ToString());
            return WLTBLL.SQLTools.ExeSQLReturnRes(sbWL.ToString()) > 0;
        }

        /// <summary>
        /// 初始化权限部门用户表
        /// </summary>
        /// <returns></returns>
        private bool Initial_Belrator_ZENMEFEN_UserLimitTeam()
        {
            // Same pattern as the bill-table step: one script in the builder, logged with the
            // DataBaseScript prefix, then executed.
            StringBuilder sbWL = new StringBuilder();
            StringBuilder Belrator_ZENMEFEN_UserLimitTeam = WLTBLL.TableControl.GetNewTableScript(sbWL, "Belrator_ZENMEFEN_UserLimitTeam");
            WLTBLL.LogC.WriteInfo_Base(DataBaseScript + sbWL.ToString());
            return WLTBLL.SQLTools.ExeSQLReturnRes(sbWL.ToString()) > 0;
        }

        /// <summary>
        /// 初始化权限人员限制
        /// </summary>
        /// <returns></returns>
        private bool Initial_Belrator_ZENMEFEN_UserLimitModel()
        {
            // Three role models are built here and handed to SetBelrator_ZENMEFEN_UserLimitList as
            // one batch.
            List<Initial_Belrator_ZENMEFEN_UserLimitModel> Belrator_ZENMEFEN_UserLimitModels = new List<Initial_Belrator_ZENMEFEN_UserLimitModel>();

            #region "部门普通角色初始权限*****"
            Initial_Belrator_ZENMEFEN_UserLimitModel TeamUserModel = new Initial_Belrator_ZENMEFEN_UserLimitModel();
            TeamUserModel.cI_RoleName = "Team_User";
            TeamUserModel.cI_RoleLimits_N = "Module_Query_List_SY";
            TeamUserModel.cI_RoleLimits_V = "Module_Query_List_SY";
            TeamUserModel.cI_RoleLimits_A = "Module_Query_All";
            TeamUserModel.cI_RoleLimits_E = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            TeamUserModel.cI_RoleLimits_D = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            TeamUserModel.cI_RoleLimits_P = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            TeamUserModel.cI_RoleLimits_R = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            TeamUserModel.cI_RoleLimits_I = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            TeamUserModel.cI_RoleLimits_H = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_N;
            TeamUserModel.cI_RolePower = "Belrator_KH_MainPageMoudle";
            Belrator_ZENMEFEN_UserLimitModels.Add(TeamUserModel);
            #endregion
            #region "章节普通角色初始权限****"
            Initial_Belrator_ZENMEFEN_UserLimitModel BelratorZJUserModel = new Initial_Belrator_ZENMEFEN_UserLimitModel();
            BelratorZJUserModel.cI_RoleName = "Belrator_KH_Unit_User";
            BelratorZJUserModel.cI_RoleLimits_N = "Module_Query_List_SY";
            BelratorZJUserModel.cI_RoleLimits_V = "Module_Query_List_SY";
            BelratorZJUserModel.cI_RoleLimits_A = "Module_Query_All";
            BelratorZJUserModel.cI_RoleLimits_E = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZJUserModel.cI_RoleLimits_D = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZJUserModel.cI_RoleLimits_P = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZJUserModel.cI_RoleLimits_R = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZJUserModel.cI_RoleLimits_I = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZJUserModel.cI_RoleLimits_H = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_N;
            BelratorZJUserModel.cI_RolePower = "Belrator_KH_MainPageMoudle";
            Belrator_ZENMEFEN_UserLimitModels.Add(BelratorZJUserModel);
            #endregion
            #region "租赁普通角色初始权限****"
            Initial_Belrator_ZENMEFEN_UserLimitModel BelratorZLUserModel = new Initial_Belrator_ZENMEFEN_UserLimitModel();
            BelratorZLUserModel.cI_RoleName = "Belrator_KH_Rent_User";
            BelratorZLUserModel.cI_RoleLimits_N = "Module_Query_List_SY";
            BelratorZLUserModel.cI_RoleLimits_V = "Module_Query_List_SY";
            BelratorZLUserModel.cI_RoleLimits_A = "Module_Query_All";
            BelratorZLUserModel.cI_RoleLimits_E = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZLUserModel.cI_RoleLimits_D = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZLUserModel.cI_RoleLimits_P = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZLUserModel.cI_RoleLimits_R = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZLUserModel.cI_RoleLimits_I = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_Y;
            BelratorZLUserModel.cI_RoleLimits_H = BSTC.PubVar.PlatForm_StringFlag_YesOrNo_N;
            BelratorZLUserModel.cI_RolePower = "Belrator_KH_MainPageMoudle";
            Belrator_ZENMEFEN_UserLimitModels.Add(BelratorZLUserModel);
            #endregion

            // This returns the batch insert's result, which is also true when that method caught
            // an exception.
            return SetBelrator_ZENMEFEN_UserLimitList(Belrator_ZENMEFEN_UserLimitModels);

        }
        /// <summary>
        /// 循环插入权限信息
        /// </summary>
        /// <param name="LimitModel"></param>
        /// <returns></returns>
        public bool SetBelrator_ZENMEFEN_UserLimitList(List<Initial_Belrator_ZENMEFEN_UserLimitModel> LimitModel)
        {
            // Both building the statement text and running it are inside the try, so a null list
            // or a failed execution ends in the catch below.
            try
            {
                // All role rows accumulate in this one string so the whole batch goes to the
                // database in a single call.
                string DataBaseSave = "";
                // Rows are appended in list order. An empty list leaves only the trailing text
                // added after the loop.
                for (int i = 0; i < LimitModel.Count; i = i + 1)
                {
                    // The sequence value is i + 1, so it follows the list order starting at 1:
                    // Team_User gets 1, Belrator_KH_Unit_User gets 2 and Belrator_KH_Rent_User
                    // gets 3. Reordering the Add calls renumbers the roles.
                    DataBaseSave = DataBaseSave + string.Format(
                        "Belrator_ZENMEFEN_UserLimitModelSQL",
                      SqlText(LimitModel[i].cI_RoleName),
                      SqlText(LimitModel[i].cI_RolePower),
                      SqlText(LimitModel[i].cI_RoleLimits_N),
                      i + 1,
                      LimitModel[i].cI_RoleLimits_E,
                      LimitModel[i].cI_RoleLimits_D,
                      LimitModel[i].cI_RoleLimits_P,
                      LimitModel[i].cI_RoleLimits_R,
                      LimitModel[i].cI_RoleLimits_I,
                      SqlText(LimitModel[i].cI_RoleLimits_V),
                      SqlText(LimitModel[i].cI_RoleLimits_A));
                }
                // The trailing text is added once, after every row, so it ends the batch.
                DataBaseSave = DataBaseSave + string.Format("Common_SQL_Response");
                WLTBLL.LogC.WriteInfo_Base(DataBaseSave);
                // Success means the combined batch returned a result above zero.
                return WLTBLL.SQLTools.ExeSQLReturnRes(DataBaseSave) > 0;
            }
            catch (Exception ex)
            {
                // The class and method labels plus the exception message go to the error log. The
                // method still returns true, so step 4 in Initial_Belrator_ZENMEFEN writes no second
                // entry for this failure.
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "Belrator_KHT类", "SetBelrator_ZENMEFEN_UserLimitModel", ex.Message });
                return true;
            }
        }
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. A null input stays null rather than throwing.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 初始化权限表
        /// </summary>
        /// <returns></returns>
        private bool Initial_Belrator_ZENMEFEN_UserLimit(string EditionName)
        {
            StringBuilder sbWL = new StringBuilder();
            // Both flags start false, and the two initialiser calls below overwrite them.
            var tableTT = false;
            var tableUS = false;
            #region "权限所属部门*****"
            // The initialiser receives this instance, so it can call back into this class.
            tableTT = WLTBLL.TableControl.Initial_Belrator_ZENMEFEN_UserLimit_RoleModel_TT(this);
            #endregion
            #region "权限所属人*******"
            tableUS = WLTBLL.TableControl.Initial_Belrator_ZENMEFEN_UserLimit_RoleModel_US(this);
            #endregion
            // The check query runs only when both initialisers report success. Otherwise the
            // method falls through and returns true, so step 5 logs nothing.
            if (tableUS && tableTT)
            {
                string iniValue1 = "1";
                // The select list is "1" for every edition name.
                string getxml = string.Format("select {0} from WL_TABLE_COL where upper(col_name)=upper('userlevel') and lower(tablename) = 'wl_table_userinfo' and upper(field_namecode) = upper('userlevel')", iniValue1);
                // A result above zero means the userlevel column entry for wl_table_userinfo
                // already exists, and the step reports success.
                if (WLTBLL.SQLTools.ExeSQLReturnRes(getxml) > 0)
                    return true; //用户权限表初始化过就不再进行初始化
                else
                    return false;
            }
            // Reached when either initialiser returned false, and it still reports success.
            return true;
        }
        /// <summary>
        /// 上次版本
        /// </summary>
        /// <param name="editionName"></param>
        public void Initial_Belrator_ZENMEFEN(string editionName)
        {
            // The five steps always run in this order, each whatever the earlier ones returned.
            // The third element of each error-log entry is the step number, from 1 to 5.
            if (Initial_Belrator_ZENMEFEN_SysData() == false)
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "错误", "的方法", "1" });
            // Step 2 must come before step 3 because it sets the DataBaseScript prefix that step 3
            // logs.
            if (Initial_Belrator_ZENMEFEN_BillName() == false)
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "错误", "的方法", "2" });
            if (Initial_Belrator_ZENMEFEN_UserLimitTeam() == false)
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "错误", "的方法", "3" });
            if (Initial_Belrator_ZENMEFEN_UserLimitModel() == false)
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "错误", "的方法", "4" });
            // The edition name is passed through, and step 5 returns false only when both
            // initialisers succeeded but the check query returned zero or less.
            if (Initial_Belrator_ZENMEFEN_UserLimit(editionName) == false)
                RALMEVEL.LogHelper.WriteFile("exceptionERROR", new string[] { "错误", "的方法", "5" });
        }
        #endregion;
    }
}
