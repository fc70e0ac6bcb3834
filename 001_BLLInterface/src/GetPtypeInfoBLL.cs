/*
 * Resolves a version-specific phone interface from an edition name on each call, passes the
 * request to it, and reshapes the returned tables for the caller. Paged list queries turn a page
 * number into a row offset and make sure a flag column is present. Image and online-data queries
 * split a comma-separated goods code list and, for each code, collect the matching rows into
 * anonymous objects wrapped in a HashObject. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;
using System.Web;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 商品档案
    /// </summary>
    public partial class GetPtypeInfoBLL
    {
        public GetPtypeInfoBLL()
        {
        }

        /// <summary>
        /// 2019年8月19日10:05:17 篮子查询
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="Condition"></param>
        /// <param name="ParID"></param>
        /// <param name="KTypeID"></param>
        /// <returns></returns>
        public DataTable GetPTypeInfoList(string EditionName, string DbName, string LoginID, string Condition, string ParID, string KTypeID,string CountNub)
        {

            // The implementation that serves every later call in this method is chosen from
            // EditionName.
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable result = new DataTable();


            // Passed by ref below, so the interface may overwrite this starting value.
            int totalCount = Model.ConstData.NewRow_GetStockInfo_GetPageInfo;
            int PageSize = BaseInterfaceBLL.NewPageSize;


            // The one-based page number in CountNub is shifted by a constant and multiplied by
            // PageSize to get the starting row. int.Parse throws on a null or non-numeric
            // CountNub.
            int CurrIndex = (int.Parse(CountNub) - Model.ConstData.NewRow_GetStockInfo_RetCode_Succ) * PageSize;




            result = phoneInterface.GetPTypeInfoList(DbName, LoginID, Condition, ParID, KTypeID, ref totalCount, PageSize, CurrIndex);


            // Callers can rely on the flag column existing even when the interface did not return
            // it. Rows that already exist get DBNull in the added column.
            if (!result.Columns.Contains(Model.ConstData.NewRow_Flag))
            {
                result.Columns.Add(Model.ConstData.NewRow_Flag, typeof(string));
            }


            return result;
        }

        /// <summary>
        /// 2019年8月19日10:15:38 胶囊 请求可选择单位数据
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="PTypeID"></param>
        /// <returns></returns>
        public DataTable GetPTypeUnitList(string EditionName, string DbName, string LoginID, string PTypeID)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            return phoneInterface.GetPTypeUnitList(DbName, LoginID, PTypeID);
        }

        /// <summary>
        /// 获取报表进度
        /// </summary>
        /// <param name="WechatID"></param>
        /// <returns></returns>
        public ReportFrmPushData GetReportFormPush(string ztname, string WechatID, string Date)
        {
            try
            {
                string EditionName = "", DbName = "", LoginID = "";

                // GetServiceMsg fills the edition, database and login by ref from the WeChat ID
                // and the account set name. They stay empty strings if it leaves them unset.
                GetServiceMsg(WechatID, ztname, ref EditionName, ref DbName, ref LoginID);
                BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                return phoneInterface.GetReportFormPush(DbName, LoginID, Date);
            }
            catch (Exception)
            {
                // Any failure, including the lookup above, yields an empty object, so callers
                // cannot tell an error from a lack of data.
                return new ReportFrmPushData();
            }
        }

        public HashObject GetPTypeImageList(GetPTypeImageRootListObject model)
        {
            List<object> TJList = new List<object>();
            List<object> listModel = new List<object>();

            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = phoneInterface.GetPTypeImageList(model);

            // Empty entries are kept, so "A,,B" gives three codes and one of them is an empty
            // string. A null GoodsCode throws here.
            string[] sArray = model.GoodsCode.Split(new char[] { ',' });
            foreach (string item in sArray)
            {
                listModel = new List<object>();
                // Every row is scanned once per code, and codes are matched exactly and
                // case-sensitively. A code with no matching rows still gets an entry, with an
                // empty list.
                foreach (DataRow dr in dt.Rows)
                {
                    if ((dr[ConstData.Comm_PTypeCode]).ToString() == item)
                    {
                        listModel.Add(new
                        {
                            picturesname = dr[ConstData.Comm_PicturesName],
                            picturestype = dr[ConstData.Comm_PicturesType],
                            picturestxt = dr[ConstData.Comm_PicturesTxt]
                        });
                    }
                }

                // One entry per input code, in input order and including duplicates.
                TJList.Add(new
                {
                    TJResult = item,
                    TJResultList = listModel
                });
            }

            return new HashObject(ConstData.Flag_Succ, "", "", TJList);
        }

        /// <summary>
        /// 2019年8月29日09:47:52 获取页面头部的信息-用于页面图片显示
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            List<object> TJList = new List<object>();
            List<object> listModel = new List<object>();
            List<object> listModelCount = new List<object>();
            List<object> listXDXXCount = new List<object>();
            DataSet dtAll = new DataSet();
            DataTable dtHeader = new DataTable();
            // The split is outside the try block, so a null GoodsCode throws instead of returning
            // the error object.
            string[] sArray = model.GoodsCode.Split(new char[] { ',' });
            try
            {
                BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                dtAll = phoneInterface.GetPTypeOnlineColligateData(model);
                // The same image query as GetPTypeImageList supplies the picture lists for each
                // code.
                dtHeader = phoneInterface.GetPTypeImageList(model);
                foreach (var item in sArray)
                {
                    listModel = new List<object>();
                    listModelCount = new List<object>();
                    listXDXXCount = new List<object>();
                    // Only an exact empty string counts as no project, so a null ProjectCode takes
                    // the project branch.
                    if (model.ProjectCode != "")
                    {
                        // The class breakdown in table 1 is read only when a project code is
                        // given.
                        foreach (DataRow dr in dtAll.Tables[1].Rows)
                        {
                            if (dr["smallclasscode"].ToString() == item)
                            {
                                listModel.Add(new
                                {
                                smallclassname =  dr["smallclassname"],
                                    HD = dr["HD"],
                                    HB = dr["HB"],
                                    outsubcode = dr["outsubcode"],
                                    outsubname = dr["outsubname"],
                                    outsublevel = dr["outsublevel"]
                                });
                            }
                        }
                    }
                    foreach (DataRow dr in dtHeader.Rows)
                    {
                        if (dr[ConstData.Comm_PTypeCode].ToString() == item)
                        {
                            listModelCount.Add(new
                            {
                                picturesname = dr[ConstData.Comm_PicturesName],
                                picturestype = dr[ConstData.Comm_PicturesType],
                                picturestxt = dr[ConstData.Comm_PicturesTxt]
                            });
                        }
                    }
                    // Table 0 is used without a project and table 2 with one, so the dataset is
                    // expected to hold either one table or three. A missing table throws and falls
                    // into the catch below.
                    foreach (DataRow dr in dtAll.Tables[model.ProjectCode == "" ? 0 : 2].Rows)
                    {
                        if (dr["smallclasscode"].ToString() == item)
                        {
                            listXDXXCount.Add(new
                            {
                                itemname = dr["itemname"],
                                itemcode = dr["itemcode"],
                                itemuser = dr["itemuser"]
                            });
                        }
                    }
                    TJList.Add(new
                    {
                        TJResult = item,
                        TJResultList = listModel,
                        TJResultListCount = listModelCount,
                        TJResultListXDXXCount = listXDXXCount
                    });
                }

                return new HashObject(ConstData.Flag_Succ, "", "", TJList);
            }
            catch (System.Exception)
            {
                // Any exception returns an error code with ConstData.DBw appended to the message
                // and repeated in the next field. The data part is an empty string instead of a
                // list.
                return new HashObject("-11111111", "访问数据接口 出现异常:" + Model.ConstData.DBw, Model.ConstData.DBw, "");
            }
        }
    }
}
