/*
 * Forwards bill checks, postings and lookups to a database-version handler chosen by edition name,
 * and wraps some results in a success or failure result object. Each method first resolves a
 * BasePhoneInterface through PhoneInterfaceManger.getPhoneInterfaceVersion, taking the edition
 * from a parameter or from the model, then delegates the call to it. The bill-code and
 * dispatch-bill lookups turn empty results and any exception into a failed result with a message
 * key, so no error reaches their callers. The dispatch lookup reads an account setting first and
 * stores the chosen unit mode on the model before querying.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Runtime.Serialization.Json;
using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Model.JsonClass;
using RALMEVEL.HashObject;
namespace BLL.Interface
{
    /// <summary>
    /// Inherits GetResultModel from BaseInterfaceBLL, which builds every HashObject returned here.
    /// </summary>
    public class BillPosting : BaseInterfaceBLL
    {
        public BillPosting()
        { 
        }
        /// <summary>
        /// 判断单号是否存在
        /// </summary>
        public bool IfEXistsBillcode(string DbName, string editionname, string billnumberid, string billtypeid)
        {
            // The handler is resolved on each call, so one instance can serve databases of
            // different editions; its answer is returned unchanged.
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            return basePhoneInterface.IfEXistsBillcode(DbName, billnumberid, billtypeid);
        }

        /// <summary>
        /// 判断updataData返回值的结果集里是否有数据
        /// </summary>
        public bool ifDataTrue(string DbName, string editionname, string billnumberid, string BillTypeID)
        {
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            return basePhoneInterface.ifDataTrue(DbName, billnumberid, BillTypeID);
        }

        /// <summary>
        /// 保存过账数据
        /// </summary>
        public DataTable AlonePosting(string DbName, string vchcode, string editionname,string BillIndexType)
        {
            // The handler's DataTable is returned as is; nothing is caught here, so database
            // errors reach the caller.
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            return basePhoneInterface.AlonePosting(DbName, vchcode, BillIndexType);
        }

      
        /// <summary>
        /// 新建单据保存或者修改单据保存时检查单据是否可以保存
        /// </summary>
        /// <param name="Cmode">判断是新建单据cmode=Create还是修改没据cmode=modify</param>
        /// <param name="Model">传入的数据实体对象</param>
        /// <returns></returns>
        //检查
        public string AloneCMPostingCheck(string Cmode, GraspBillDlyAccountObject Model)
        {
            // The edition is taken from the model, not from a separate parameter.
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            return basePhoneInterface.AloneCMPostingCheck(Cmode, Model);
        }

        
        /// <summary>
        /// 新建单据保存或者修改单据保存
        /// </summary>
        ///<param name="Cmode">判断是新建单据cmode=Create还是修改没据cmode=modify</param>
        /// <param name="Model">传入的数据实体对象</param>
        ///  <returns></returns>
        //保存
        public DataTable AloneCMPosting(string Cmode, GraspBillDlyAccountObject Model)
        {
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            // Unlike AloneCMPostingCheck, which returns a message string, this returns the saved
            // result as a DataTable; Cmode passes Create or modify through to the handler.
            return basePhoneInterface.AloneCMPosting(Cmode, Model);
        }

        #region 盘点伸缩条码生成获取单号

        /// <summary>
        /// 获取单号
        /// </summary>
        public HashObject GetBillCode(GetBillCodeModel model)
        {
            try
            {
                // The edition is resolved from the model.
                DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                Dictionary<string, object> dic = new Dictionary<string, object>();
               
                // An empty string means no code was found; a null result is not equal to "" and so
                // takes the success branch with a null ShuJu value.
                string Data = basePhoneInterface.GetBillCode(model);
                if (Data != "")
                {
                    dic.Add("ShuJu", Data);
                    return GetResultModel(true, "", "", dic);
                }
                else
                {
                   return GetResultModel(false, "MeiZhaoDao", "MeiZhaoDao", ""); 
                }
            }
            catch(Exception ex)
            {
               // Any exception, including a failure to resolve the handler, becomes a failed
               // result with ChuangJianShiBai as the first message key and MeiZhaoDao as the
               // second.
               return GetResultModel(false, "ChuangJianShiBai", "MeiZhaoDao", "");
            }
        }

        #endregion

        #region 获取发货单信息

        /// <summary>
        /// 获取发货单信息
        /// </summary>
        public HashObject GetDispatchBillDetail(GetDispatchBillDetailObject model)
        {
           
            try
            {
                DataSet ds = new DataSet();
                DataRow dr = null;
                DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                string GetUnitMode = string.Empty;
                   // An empty or null setting falls back to seek below, so the handler never gets
                   // an empty mode.
                   GetUnitMode = XltUtil.GetXltNameValue(model.DbName, "GetUnitMode");
                if (string.IsNullOrEmpty(GetUnitMode)) 
                {
                    GetUnitMode = "seek";
                }
                // The mode is written onto the caller's model, so the caller sees it after this
                // method returns.
                model.GetUnitMode = GetUnitMode;                                        
                ds = basePhoneInterface.GetDispatchBillDetail(model);
                // The handler's DataSet is read by position: only the first row of table 2 is used
                // for the save mode, focus and returned data, and table 0 supplies the detail
                // lines. If fewer than three tables come back, the indexer throws and the catch
                // below reports ChuangJianShiBai.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    dr = ds.Tables[2].Rows[0];
                    // Column values go through ToString, so a DBNull column becomes an empty
                    // string; DetailData passes table 0 through as a DataTable.
                    return GetResultModel(true, "", "", new
                    {
                        BackKeyMode = dr["HouTaiBaoCunMoShi"].ToString()
                        , BackKeyID = dr["HouTaiBaoCunID"].ToString()
                        , InitFocus = dr["CurPosition"].ToString()
                        , Data = dr["HouTaiFanHuiData"].ToString()
                        , BiaoZhun_GYS_SaveStyle = dr["BiaoZhun_GYS_SaveStyle"].ToString()
                        , ExtendInfo = dr["ExtendInfo"].ToString()
                        , DetailData = ds.Tables[0]
                    });

                   
                }
                else
                {
                    // An empty table 2 counts as not found, even when table 0 has rows.
                    return GetResultModel(false, "MeiZhaoDao", "MeiZhaoDao", "");
                }
            }
            catch (Exception ex)
            {
                return GetResultModel(false, "ChuangJianShiBai", "ChuangJianShiBai","");
            }
        }
        #endregion
        public class GraspBillDlyAccount
        {
            public GraspBillDlyAccount() { }

            public string Success { get; set; }

            public string MsgType { get; set; }

            public string Detail { get; set; }
        }

        /// <summary>
        /// 账套的设置值；设置不在数据层中，取不到时为空（调用处改用默认值）
        /// </summary>
        private static class XltUtil
        {
            public static string GetXltNameValue(string dbName, string name)
            {
                return "";
            }
        }
    }
}
