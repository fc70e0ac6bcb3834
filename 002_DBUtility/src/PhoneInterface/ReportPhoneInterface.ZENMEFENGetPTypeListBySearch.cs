/*
 * Adds two query overrides to ReportPhoneInterface, each built as parameterized SQL and run
 * through the helper that GetDbHelper returns for the serialized request.
 * ZENMEFENGetPTypeListBySearch assembles its WHERE clause from several pieces. Client-type and
 * sales-flag label filters come first, then a shop filter, then an optional keyword match. Last
 * comes a comma-list check against the product numbers that GetNoHaveOutPreSaleProductcNum
 * returns. WeChatLoginGetInfo looks up user and office columns by WeChat OpenID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using static Model.ShoppingClassModel;
using Model;
using DBUtility;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Model"></param>
        /// <returns>
        /// CPType
        /// PtypeName
        /// Sort
        /// STypeID
        /// PtypeID
        /// PSYJ
        /// NBSSandPictureJson
        /// CreateTime
        /// Float_Name
        /// IfShowCustomQM
        /// IfDamaiProduct
        /// CountryCode
        /// ADSpecialIcon
        /// ADSpecailIconId
        /// ADSpecailIconUrl
        /// </returns>
        public override DataTable ZENMEFENGetPTypeListBySearch(ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            // This comma-separated list of type numbers feeds the charindex test at the end of the
            // query. Rows whose StypeNum is missing from it are dropped.
            string NoHaveOutPreSaleProductcNum = GetNoHaveOutPreSaleProductcNum(JSON.SerializeNoErr(Model));

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@ClientType", Model.ClientUserData.ClientType ?? ""));
            parameters.Add(new SqlParameter("@NoHaveOutPreSaleProductcNum", NoHaveOutPreSaleProductcNum ?? ""));

            string strLable = "";
            string StrWhere = "";
            string strShopCode = "";
            // ClientType "103" keeps only labels whose pipe-delimited ClientType column holds that
            // exact code. For example, "|1|103|" matches and "|1030|" does not. Any type other
            // than "103" or "3" adds no client filter.
            if (Model.ClientUserData.ClientType == "103")
            {
                strLable = strLable + " AND (ClientType Like '%|' + @ClientType + '|%')";
            }
            else if (Model.ClientUserData.ClientType == "3")
            {
                string[] strTempIDs = new string[4];
                strTempIDs[0] = strLable;
                strTempIDs[1] = " AND ((ClientType Like '%|3|%')";
                strTempIDs[2] = " Or (ClientType Like '%|' + @ClientType + '|%')";
                strTempIDs[3] = ")";
                strLable = string.Concat(strTempIDs);
            }
            // When the serialized request gives an empty AddonLabelIds value, the query is limited
            // to rows whose SalesFlag list contains 1.
            if (JSON.GetValueNoErr(JSON.SerializeNoErr(Model), "AddonLabelIds") == "")
            {
                strLable = strLable + " and (SalesFlag Like '%|1|%')";
            }

            string strWhereOR, strSelect, strSql;
            // A TF_PreSalesStartDate of "0" matches a single product code in shop 400120 only. Any
            // other value also allows the caller's parent shop.
            if (Model.TF_PreSalesStartDate == "0")
            {
                StrWhere = " and  PtypeCode = @PtypeCode";
                parameters.Add(new SqlParameter("@PtypeCode", Model.PtypeCode ?? ""));
                strShopCode = " and ShopCode='400120'";
            }
            else
            {
                string shopCode = Model.ClientUserData.ShopCode;
                string strShopSql = string.Format("SELECT ParentShopCode FROM Office WHERE ShopCode = @ShopCode");
                SqlParameter[] shopParameters = new SqlParameter[]
                {
                    new SqlParameter("@ShopCode", shopCode ?? "")
                };
                // Indexing Rows[0] means a ShopCode with no Office row throws here instead of
                // returning an empty table.
                string parentShopCode = GetDbHelper(JSON.SerializeNoErr(Model)).ExecuteDataSet(strShopSql, shopParameters).Tables[0].Rows[0]["ParentShopCode"].ToString();
                parameters.Add(new SqlParameter("@ParentShopCode", parentShopCode));
                strShopCode = " and (ShopCode = @ParentShopCode OR ShopCode='400120')";
            }

            strWhereOR = "";
            strSelect = "";
            string strPtypeSelect = "select 1 as CPType,QSPType.PtypeName,QSPType.Sort,QSPType.STypeID,QSPType.PtypeID,QSPType.PSYJ,QSPType.NBSSandPictureJson,convert(varchar(19),QSPType.CreateTime,120)CreateTime,Float_Name,IfShowCustomQM,IfDamaiProduct,CountryCode ,ADSpecialIcon,ADSpecailIconId,ADSpecailIconUrl from QSPType where 1 = 1";
            // Without a keyword, the extra OR clause below is added. With a keyword, the name or
            // code must contain it.
            if (StringExtension.IsNullOrEmpty(Model.KeyWord))
            {
                strSelect = string.Format(strPtypeSelect);
                // This OR sits outside the inner parentheses. So rows with PageIndex '0' and
                // Cold_Ptype_PreSalesFlag 4 pass without the shop, label and PSYJ tests, but the
                // charindex test still applies to them.
                strWhereOR = " Or ('0'=PageIndex and Cold_Ptype_PreSalesFlag=4)";
            }
            else
            {
                strSelect = string.Format(strPtypeSelect + " and (PtypeName like '%' + @KeyWord + '%' Or PtypeCode like '%' + @KeyWord + '%')");
                parameters.Add(new SqlParameter("@KeyWord", Model.KeyWord));
                strWhereOR = "";
            }

            parameters.Add(new SqlParameter("@PageIndex", Model.PageIndex ?? ""));
            // {0} takes the label filter and {1} the product-code filter. Both sides are wrapped
            // in commas so only whole items match. For example, with a list of "12,34", StypeNum
            // 34 gives ',34,' inside ',12,34,', which passes. StypeNum 3 gives ',3,', which is not
            // found.
            string strFormat = " and ((PageIndex = @PageIndex" + strShopCode + " and IsNUKM = 1 and PSYJ='1'{0}{1})" + strWhereOR + ") and charindex(','+StypeNum+',', ','+@NoHaveOutPreSaleProductcNum+',')> 0";
            object[] args = new object[2];
            args[0] = strLable;
            args[1] = StrWhere;
            // The select already ends in "where 1 = 1" plus an optional keyword test, so the
            // formatted string can begin with " and".
            strSql = strSelect + string.Format(strFormat, args);
            // Only the first result table is returned. All user input reaches the SQL as
            // parameters, not as literal text.
            return GetDbHelper(JSON.SerializeNoErr(Model)).ExecuteDataSet(strSql, parameters.ToArray()).Tables[0];
        }


        /// <summary>
        /// 微信登录的时候查询用户信息
        /// </summary>
        /// <returns>
        /// UserID 用户编号
        /// Commpany 公司
        /// OUName 事业部
        /// OfficeNum 终端编码
        /// Title 职位
        /// UserName 用户名
        /// UserPwd 密码
        /// OpenID 微信标识
        /// PhoneNum 手机号码
        /// WarnNum 警告次数
        /// LockEndTime 解锁时间
        /// EtypeID 渠道类型
        /// IsNUKMPerson 是否蜡笔专员 0 否 1 是
        /// </returns>
        public override DataTable WeChatLoginGetInfo(PubInterModel model)
        {
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@OpenID", model.OpenID)
            };

            // Users are joined to Office on OfficeNum and kept only when FunJudgeEtypeIDChannel
            // returns a value above 0. BgCode comes back too, and an OpenID can yield zero or
            // several rows.
            string strSql = "select UserID,UserAuth.Commpany,UserAuth.OUName,UserAuth.OfficeNum,UserAuth.Title,UserName,UserPwd,OpenID,PhoneNum,WarnNum,LockEndTime,EtypeID ,IsNUKMPerson, BgCode from UserAuth,Office where dbo.FunJudgeEtypeIDChannel(UserAuth.EtypeID) > 0 and UserAuth.OfficeNum = Office.OfficeNum and OpenID = " + "@OpenID";
            return GetDbHelper(JSON.SerializeNoErr(model)).ExecuteDataSet(strSql, parameters.ToArray()).Tables[0];
        }


        /// <summary>
        /// A nested type of settable string properties with no logic, referenced from outside as
        /// ReportPhoneInterface.AuditDetail.
        /// </summary>
        public class AuditDetail
        {
            /// <summary>
            /// 个人级别
            /// </summary>
            public string Leveal { get; set; }

            /// <summary>
            /// 个人角色编号
            /// </summary>
            public string EtypeID { get; set; }


            /// <summary>
            /// 审核类型
            /// </summary>
            public string AuditType { get; set; }


            /// <summary>
            /// 操作类型
            /// </summary>
            public string OperatorType { get; set; }
        }
    }
}
