/*
 * Takes the first row of an imported account table and the current operator, builds two JSON
 * snapshots of the mini-program account settings, and runs WxSmallProBLL calls chosen by the
 * operation argument. The password sent with those calls starts as a string-table default and is
 * replaced by one stored against the login's mini-program record. Two operation values run one or
 * two AddsmallPro calls followed by an AddsmallProlog write; any other value only writes a log.
 * Each step runs only if the previous one returned its success text. Every outcome, including an
 * exception, comes back as a message string.
 */
using System;
using System.Data;
using DBUtility;
using DBUtility.WEBEditionName;
using Newtonsoft.Json;
using Singletons;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
     public partial class WeChatAssistantController:BaseController
     {
        
         #region 小程序账号
         /// <summary>
         /// 导入发放账号信息
         /// </summary>
         public string UploadMiniProgramUserInfo(DataTable dt,string operation,string newPassWord,string oldPassWord)
         {
             // The whole body is guarded, so an empty imported table (where Rows[0] throws) or any
             // failing call returns an error message instead of propagating.
             try
             {
                 BaseWEBEditionName baseName = getWEBEditionName();
                 #region 导入的数据表赋值
                 // Only the first row of this operator's user table is read, for the userName
                 // field of both snapshots.
                 DataTable dt1 = baseName.getbelrator_user(DBName, GetUserID());
                 // Fallback password, used when no stored one is found below.
                 string wxPassWord = StringTable.GetString(259859);//默认密码
                 #region 实体层赋值
                 Model.Belrator_UserWeChatModel modelOld = new Model.Belrator_UserWeChatModel();//旧的
                 string ip = RALMEVELPubClass.PCHardWareInfo;//ip
                 string loginName = GetLoginName();//操作人
                 Model.WxSmallProEditModel modelNew = new Model.WxSmallProEditModel();//新的
                 // This model is the snapshot serialized for the non-edit log writes; modelNew is
                 // the one serialized for the edit branch.
                 WxSmallProModel model = new WxSmallProModel();
                 string msg = "";
                 model.createdtime = DateTime.Now.ToString(StringTable.GetString(61572));
                 // Only row 0 of the imported table is read, so any further rows are ignored.
                 model.wxuserid = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(62230)]);
                 model.ip = ip;
                 model.wxusername = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(77560)]);
                 model.wxmaxnum = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(189026)]);
                 model.wxPalaceNum = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(76966)]);
                 model.isWallet = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(72233)]);
                 model.WalletMoney = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(76804)]);
                 model.isMoneyBags = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(68713)]);
                 model.linttermID = GetRALMEVELUserTppeID();
                 model.userName = DtHelp.toStringWlgj(dt1.Rows[0][StringTable.GetString(259814)]);
                 modelNew.SetupTime = DateTime.Now.ToString(StringTable.GetString(61572));
                 modelNew.Wxuserid = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(62230)]);
                 modelNew.Ip = ip;
                 // Only modelNew carries the caller's old and new passwords, so they reach the
                 // database only through the edit branch's log JSON.
                 modelNew.OldWxpassword = oldPassWord;
                 modelNew.Wxpassword = newPassWord;
                 modelNew.Wxmaxnum = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(189026)]);
                 modelNew.Wxpalacenum = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(76966)]);
                 modelNew.isWallet = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(72233)]);
                 modelNew.WalletMoney = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(76804)]);
                 modelNew.isMoneyBags = DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(68713)]);
                 modelNew.linttermID = GetRALMEVELUserTppeID();
                 modelNew.userName = DtHelp.toStringWlgj(dt1.Rows[0][StringTable.GetString(259814)]);
                 #endregion
                 #endregion
                 // Serialized once here, after all fields are set, so every branch logs the same
                 // field values.
                 string modelJson = JsonConvert.SerializeObject(model);
                 string modelNewJson = JsonConvert.SerializeObject(modelNew);
                 #region 操作日志
                 System.Collections.Generic.Dictionary<string, object> dic = OperaLogClass.OperaLogNow();
                 // The operation log is filled from model even when the edit branch runs with
                 // modelNew.
                 OperaLogClass.SetLogBllValue(dic, StringTable.GetString(261481), model);
                 #endregion
                 // A stored password overrides the default only when a row exists and its value is
                 // non-empty; otherwise wxPassWord keeps the default.
                 DataTable datableuser = baseName.GetMiniProgramUsers(DBName, string.Format(StringTable.GetString(259888), loginName, StringTable.GetString(62137)));//找到用户信息
                 if (datableuser != null && datableuser.Rows.Count > 0)
                 {
                     if (string.IsNullOrEmpty(DtHelp.toStringWlgj(datableuser.Rows[0][StringTable.GetString(259925)])) == false)
                     {
                         wxPassWord = DtHelp.toStringWlgj(datableuser.Rows[0][StringTable.GetString(259925)]);
                     }
                 }
                 if (operation.IsEqualTo(StringTable.GetString(12103)))
                 {
                     // The argument array alternates fixed keys from the string table with values,
                     // and reuses the same column as the wxmaxnum field of both snapshots.
                     string[] args = new string[] { StringTable.GetString(68358), wxPassWord, StringTable.GetString(261488), DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(189026)]), StringTable.GetString(260838), ip };
                     string result1 = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallPro(args));//调用数据库
                     // The second call and the log write run only if this first call returns the
                     // success text.
                     if (result1.IsEqualTo(StringTable.GetString(8417)))
                     {
                         // Same pairs as the first call but with a different key, plus one more
                         // pair carrying the imported user name.
                         string[] args1 = new string[] { StringTable.GetString(68358), wxPassWord, StringTable.GetString(261577), DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(189026)]), StringTable.GetString(260838), ip, StringTable.GetString(261662), DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(77560)]) };
                         string result2 = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallPro(args1));
                         if (result2.IsEqualTo(StringTable.GetString(8417)))
                         {
                             // The log result is trimmed before comparison, so trailing whitespace
                             // from the call does not turn a success into a failure message.
                             string aa = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallProlog(StringTable.GetString(68358), wxPassWord, StringTable.GetString(261675), modelJson)).Trim();
                             if (aa.Trim().IsEqualTo(StringTable.GetString(8417)))
                             {
                                 msg = StringTable.GetString(137511);
                             }
                             else
                             {
                                 msg = aa;
                             }
                         }
                         else
                         {
                             // A failed second call passes its own returned text to the caller,
                             // while a failed first call is replaced by a fixed message.
                             msg = result2;
                         }
                     }
                     else
                     {
                         msg = StringTable.GetString(261201);
                     }
                 }
                 else if (operation.IsEqualTo(StringTable.GetString(202064)))
                 {
                     // Same first call as the other branch; only its success leads to writing the
                     // edit snapshot.
                     string[] args = new string[] { StringTable.GetString(68358), wxPassWord, StringTable.GetString(261488), DtHelp.toStringWlgj(dt.Rows[0][StringTable.GetString(189026)]), StringTable.GetString(260838), ip };
                     string resu = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallPro(args));//调用数据库
                     if (resu.IsEqualTo(StringTable.GetString(8417)))
                     {
                         string result1 = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallProlog(StringTable.GetString(68358), wxPassWord, StringTable.GetString(261766), modelNewJson));
                         // This log result is compared against two specific values, unlike the
                         // other branches, and anything else maps to a fixed message rather than
                         // the raw text.
                         if (result1.IsEqualTo(StringTable.GetString(57925)))
                         {
                             msg = StringTable.GetString(137511);
                         }
                         else if (result1.IsEqualTo(StringTable.GetString(60215)))
                         {
                             msg = StringTable.GetString(261865);
                         }
                         else
                         {
                             msg = StringTable.GetString(137520);
                         }
                     }
                     else
                     {
                         msg = StringTable.GetString(261201);
                     }
                 }
                 else
                 {
                     // Any operation matching neither value only writes the add snapshot to the
                     // log, with no AddsmallPro call.
                     string msg1 = AntiXssHelper.RemoveXss(WxSmallProBLL.AddsmallProlog(StringTable.GetString(68358), wxPassWord, StringTable.GetString(261874), modelJson)).Trim();
                     if (msg1.Trim().IsEqualTo(StringTable.GetString(8417)))
                     {
                         msg = StringTable.GetString(261472);
                     }
                     else
                     {
                         msg = msg1;
                     }
                 }

                 return msg;
             }
             catch (Exception ex)
             {
                 // Converts the exception into the returned message, so callers always receive a
                 // string.
                 return DtHelp.ExceptionShow(ex);
             }
         }


        #endregion

    }
  
}
