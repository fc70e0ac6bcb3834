/*
 * Defines plain data holders with no logic: two permission-row models and a two-field result
 * model. Both permission models share TeamID, LimitID, LimitName, SortNum, BillTag, Explain and
 * Comment, and store their Has* switches as ints. The first adds more switches plus string
 * settings for user deadlines and password control; the second adds string role fields. No setter
 * checks a range or null, so the values are whatever the filling code assigns.
 */
using System.Data.SqlClient;
using System.Management;
using DBUtility;
using Newtonsoft.Json.Linq;
 

namespace WELRENIX
{
    /// <summary>
    /// 人员资料限制
    /// </summary>
    public class Initial_Belrator_UserLimitNewModel
    {
        public Initial_Belrator_UserLimitNewModel()
        { }

        /// <summary>
        /// 单位ID (有@标识表示,人员职位ID)
        /// </summary>
        public string TeamID { get; set; }
        /// <summary>
        /// 权限ID
        /// </summary>
        public string LimitID { get; set; }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string LimitName { get; set; }
        /// <summary>
        /// Like every int property in these models, SortNum reads 0 when never assigned, so an
        /// unset switch and an explicit 0 look the same.
        /// </summary>
        public int SortNum { get; set; }
        /// <summary>
        /// 适用单据(填报=1 审核=2 查询=3 签章=4 刷卡=5 删除时候=6)
        /// </summary>
        public int BillTag { get; set; }
        /// <summary>
        /// WorkBenchTag exists only in this model, not in the ZENMEFEN variant below.
        /// </summary>
        public int WorkBenchTag { get; set; }
        /// <summary>
        /// 权限是否用于主功能菜单
        /// </summary>
        public int HasMain { get; set; }
        /// <summary>
        /// 限制单据编辑填写
        /// </summary>
        public int HasBillEdit { get; set; }
        /// <summary>
        /// 限制单据删除数据
        /// </summary>
        public int HasBillDelete { get; set; }
        /// <summary>
        /// 允许单据计算正式
        /// </summary>
        public int HasBillAccount { get; set; }
        /// <summary>
        /// 允许单据取消计算
        /// </summary>
        public int HasBillRedAccount { get; set; }
        /// <summary>
        /// 限制单据查询权限
        /// </summary>
        public int HasBillQuery { get; set; }
        /// <summary>
        /// 单据打印权限
        /// </summary>
        public int HasBillCall { get; set; }  
        /// <summary>
        /// 限制单据查看他组数据
        /// </summary>
        public int HasBillShare { get; set; } 
        /// <summary>
        /// 允许单据进行审核
        /// </summary>
        public int HasBillAudit { get; set; } 
        /// <summary>
        /// 允许单据进行数据再核权限
        /// </summary>
        public int HasBillCheck { get; set; } 
        /// <summary>
        /// 允许单据进行数据复杂审核权限
        /// </summary>
        public int HasBillFill { get; set; }
        /// <summary>
        /// 权限备注
        /// </summary>
        public string Explain { get; set; }
        public string Comment { get; set; }

        // 用户时长与口令限制（Install.SetBelrator_UserLimit 写入）
        public string UserId { get; set; }
        /// <summary>
        /// From here to PwdCtlTime every setting is a string, so this class does not parse or
        /// validate numeric limits or dates.
        /// </summary>
        public string ItemCode { get; set; }
        public string PlatForm { get; set; }
        public string BasePlatForm { get; set; }
        public string DecimalType { get; set; }
        public string UserDeadline { get; set; }
        public string UserDeadlineDetail { get; set; }
        public string PassWordDefaultTime { get; set; }
        public string PassWordDeadlineForAnswerTime { get; set; }
        public string PassWordDeadlineForContinueTime { get; set; }
        public string OnlyVioce { get; set; }
        public string OnlyPassword { get; set; }
        public string OnlyVioceAndHis { get; set; }
        public string OnlyPasswordAndHis { get; set; }
        public string PasswordMet { get; set; }
        public string PasswordMetAndHis { get; set; }
        public string PwdInputErrCtl { get; set; }
        public string PwdCtlSpace { get; set; }
        public string PwdCtlTime { get; set; }
    }
    /// <summary>
    /// A narrower variant that keeps the main, edit, delete and query switches. It lacks
    /// WorkBenchTag and the account, red-account, print, share, audit, check and fill switches of
    /// the model above, as well as its deadline and password strings.
    /// </summary>
    public class Initial_Belrator_ZENMEFEN_UserLimitModel
    {
        public Initial_Belrator_ZENMEFEN_UserLimitModel()
        { }

        /// <summary>
        /// 单位ID (@K#2000开头表示)
        /// </summary>
        public string TeamID { get; set; }
        /// <summary>
        /// 权限ID
        /// </summary>
        public string LimitID { get; set; }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string LimitName { get; set; }
        /// <summary>
        /// The documented BillTag values here stop at 3, against 6 in the first model.
        /// </summary>
        public int SortNum { get; set; }
        /// <summary>
        /// 适用单据(填报=1 审核=2 查询=3)
        /// </summary>
        public int BillTag { get; set; } 
        /// <summary>
        /// 权限是否用于主功能菜单
        /// </summary>
        public int HasMain { get; set; }
        /// <summary>
        /// 限制单据编辑填写
        /// </summary>
        public int HasBillEdit { get; set; }
        /// <summary>
        /// 限制单据删除数据
        /// </summary>
        public int HasBillDelete { get; set; } 
        /// <summary>
        /// 限制单据查询权限
        /// </summary>
        public int HasBillQuery { get; set; }  
        /// <summary>
        /// 权限备注
        /// </summary>
        public string Explain { get; set; }
        public string Comment { get; set; }

        // 租赁系统的默认角色（Belrator_ZENMEFEN 写入）
        public string cI_RoleName { get; set; }
        public string cI_RolePower { get; set; }
        /// <summary>
        /// The nine cI_RoleLimits_ properties differ only by their suffix letter and are all
        /// strings, so any value format is left to the code that writes and reads them.
        /// </summary>
        public string cI_RoleLimits_N { get; set; }
        public string cI_RoleLimits_V { get; set; }
        public string cI_RoleLimits_A { get; set; }
        public string cI_RoleLimits_E { get; set; }
        public string cI_RoleLimits_D { get; set; }
        public string cI_RoleLimits_P { get; set; }
        public string cI_RoleLimits_R { get; set; }
        public string cI_RoleLimits_I { get; set; }
        public string cI_RoleLimits_H { get; set; }
    }
    /// <summary>
    /// Holds two string results, Regcode and Regmess, and has no other members; both stay null
    /// until set.
    /// </summary>
    public class ReturnZhuCeModel
    {
        public ReturnZhuCeModel()
        { }

        public string Regcode { get; set; }

        public string Regmess { get; set; }

    }
}
