/*
 * Builds an image-album list for one image type by staging stored-procedure output in a work table
 * and reading it back. A stored procedure is run with a category chosen from dateType and with the
 * escaped imgType. Its rows are inserted into BELBERIAData.dbo.IsDelImg, which is created first if
 * it is absent. The distinct header rows of that table are then filtered by dis_type, and each
 * kept header gets its detail rows looked up by ID. Every statement goes through
 * DbHelperFactory.GetDbHelper(DbName), so all reads and writes target the same database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 根据图片类型查询图片信息为作用图册做准备
        /// </summary>
        /// <param name="imgType">图片类型</param>
        /// <returns></returns>
        public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
        {
            // Only the exact, case-sensitive value "week" picks the first category; null, empty or
            // any other value falls to the second.
            string dataStr = "";
            if (dateType == "week")
            {
                dataStr = "可溶纱";
            }
            else
            {
                dataStr = "其他商品";
            }
            // The statement is assembled as exec procedure 'category','开发部','imgType'. Only
            // imgType comes from the caller, so it alone is passed through EscapeSql before being
            // placed between quotes.
            string[] strParam1 = new string[5];
            strParam1[0] = "exec Act_GetUpLoadImgDetailByYWType '";
            strParam1[1] = dataStr;
            strParam1[2] = "','开发部','";
            strParam1[3] = EscapeSql(imgType);
            strParam1[4] = "'";
            string pricture = string.Concat(strParam1);
            // Tables[0] is the procedure's first result set. Its columns FactoryID, ColorID, ID,
            // dis_type, PricePrintFileID, PricePrintFileType, remark and inserttime are read by
            // name in the insert loop below, so a missing column makes that loop throw.
            DataTable dt = DbHelperFactory.GetDbHelper(DbName).ExecuteDataSet(pricture).Tables[0];
            StringBuilder sbd1 = new StringBuilder();
            StringBuilder sd = new StringBuilder();
            string ws = "";
            string strSql = "select top 1 ColorID  from BELBERIAData.dbo.IsDelImg";
            ws = DbHelperFactory.GetDbHelper(DbName).GetValueBysql(strSql, 0);
            if (ws == "可溶")
            {
                sd = new StringBuilder();
                sd.Append("select * from BELBERIAData.dbo.Belrator_IsDelImgDetail");
                bool b199 = DbHelperFactory.GetDbHelper(DbName).ExecuteNonQuery(sd.ToString()) > 0 ? true : false;
            }
            // The create runs only when OBJECT_ID finds no user table of that name, so repeated
            // calls leave an existing table and its rows in place. This column list must stay in
            // step with the insert column list below.
            sd = new StringBuilder();
            sd.Append(@"if  OBJECT_ID('BELBERIAData.dbo.IsDelImg','U') is null	");
            sd.Append(@" create table BELBERIAData.dbo.IsDelImg ");
            sd.Append(@" ( ");
            sd.Append(@"[FactoryID] [varchar](20) NULL,");
            sd.Append(@"[ColorID] [nvarchar](150) NULL,");
            sd.Append(@"[ID] [varchar](100) NULL,");
            sd.Append(@"[dis_type] [nvarchar](100) NULL,");
            sd.Append(@"[PricePrintFileID] [varchar](50) NULL,");
            sd.Append(@"[PricePrintFileType] [varchar](10) NULL,");
            sd.Append(@"[remark] [varchar](250) NULL,");
            sd.Append(@"[inserttime] [varchar](50) NULL,");
            sd.Append(@"[pagetype] [varchar](100) NULL,");
            sd.Append(@"[type] [varchar](100) NULL )");
            int iCreate = DbHelperFactory.GetDbHelper(DbName).ExecuteNonQuery(sd.ToString());
            sd = new StringBuilder();
            // Skipping an empty result avoids sending an empty command text to ExecuteNonQuery.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sd.Append(@" insert into BELBERIAData.dbo.IsDelImg (FactoryID,ColorID,ID,dis_type,PricePrintFileID,PricePrintFileType,remark,inserttime,pagetype,type) ");
                    // sbRow refers to the same builder as sd, so every row's values land in sd and
                    // all inserts go out as one batch. For example, three procedure rows give
                    // three insert ... values(...) pairs in one command.
                    StringBuilder sbRow = sd;
                    string[] strValues = new string[21];
                    strValues[0] = "values('";
                    strValues[1] = EscapeSql(dt.Rows[i]["FactoryID"].ToString());
                    strValues[2] = "','";
                    strValues[3] = EscapeSql(dt.Rows[i]["ColorID"].ToString());
                    strValues[4] = "','";
                    strValues[5] = EscapeSql(dt.Rows[i]["ID"].ToString());
                    strValues[6] = "','";
                    strValues[7] = EscapeSql(dt.Rows[i]["dis_type"].ToString());
                    strValues[8] = "','";
                    strValues[9] = EscapeSql(dt.Rows[i]["PricePrintFileID"].ToString());
                    strValues[10] = "','";
                    strValues[11] = EscapeSql(dt.Rows[i]["PricePrintFileType"].ToString());
                    strValues[12] = "','";
                    strValues[13] = EscapeSql(dt.Rows[i]["remark"].ToString());
                    strValues[14] = "','";
                    strValues[15] = EscapeSql(dt.Rows[i]["inserttime"].ToString());
                    strValues[16] = "','";
                    strValues[17] = EscapeSql(dt.Rows[i]["PricePrintFileID"].ToString());
                    strValues[18] = "','";
                    // The type column stores the caller's imgType rather than a procedure column,
                    // so each inserted row records the type it was fetched for.
                    strValues[19] = EscapeSql(imgType);
                    strValues[20] = "') ";
                    sbRow.Append(string.Concat(strValues));
                }
                bool b200 = DbHelperFactory.GetDbHelper(DbName).ExecuteNonQuery(sd.ToString()) > 0 ? true : false;
            }
            sd = new StringBuilder();
            sd.Append(@"select * from BELBERIAData.dbo.IsDelImg ");
            bool bExists = DbHelperFactory.GetDbHelper(DbName).GetDataImportcount(sd.ToString()) > 0 ? true : false;
            sd = new StringBuilder();
            // Distinct over these four columns yields one header per factory, color, ID and
            // dis_type combination. Detail fields such as PricePrintFileID are not part of it, so
            // several file rows collapse into one header.
            sd.Append(@"select distinct factoryid,colorid,ID,dis_type from BELBERIAData.dbo.IsDelImg ");
            DataTable dsd = DbHelperFactory.GetDbHelper(DbName).ExecuteDataSet(sd.ToString()).Tables[0];
            List<Belrator_UpimageModel> _wlist = new List<Belrator_UpimageModel>();
            if (dsd != null && dsd.Rows.Count > 0)
            {
                Belrator_UpimageModel _wmodel = new Belrator_UpimageModel();
                for (int j = 0; j < dsd.Rows.Count; j++)
                {
                    // Only headers whose dis_type passes ComFunction.IsRepStr against the literal
                    // are turned into models; the rest are left out of the result.
                    if (DBUtility.Web.ComFunction.IsRepStr(dsd.Rows[j]["dis_type"].ToString(), "可溶"))
                    {
                        _wmodel = new Belrator_UpimageModel();
                        _wmodel.FactoryID = dsd.Rows[j]["factoryid"].ToString();
                        // ImgUrl joins color and ID with an underscore, e.g. colorid "C01" and ID
                        // "7" give "C01_7".
                        _wmodel.ImgUrl = string.Concat(dsd.Rows[j]["colorid"].ToString(), "_", dsd.Rows[j]["ID"].ToString());
                        _wmodel.ColorID = dsd.Rows[j]["colorid"].ToString();
                        // Details are fetched by ID alone, so a header gets every IsDelImg row
                        // with that ID, even rows with another factory or color.
                        string strDetailSql = string.Concat("select * from BELBERIAData.dbo.IsDelImg where ID='", EscapeSql(dsd.Rows[j]["ID"].ToString()), "'");
                        DataTable dtDetail = DbHelperFactory.GetDbHelper(DbName).ExecuteDataSet(strDetailSql).Tables[0];
                        List<Belrator_UpimageDetaModel> _DetaList1 = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel _detamodel1 = new Belrator_UpimageDetaModel();
                        if (dtDetail != null && dtDetail.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtDetail.Rows.Count; k++)
                            {
                                _detamodel1 = new Belrator_UpimageDetaModel();
                                _detamodel1.FactoryID = dtDetail.Rows[k]["FactoryID"].ToString();
                                _detamodel1.PricePrintFileID = dtDetail.Rows[k]["PricePrintFileID"].ToString();
                                _detamodel1.PricePrintFileType = dtDetail.Rows[k]["PricePrintFileType"].ToString();
                                _detamodel1.Remark = dtDetail.Rows[k]["remark"].ToString();
                                _detamodel1.InsertTime = dtDetail.Rows[k]["inserttime"].ToString();
                                // Remark on the header is set to the ID only inside this loop, so
                                // a header with no detail rows keeps the model's default Remark.
                                _wmodel.Remark = dsd.Rows[j]["ID"].ToString();
                                _detamodel1.Type = imgType;
                                // Type and PageType come from the call arguments, not from the
                                // table, so every detail built in one call shares them.
                                _detamodel1.PageType = pagetype;
                                _DetaList1.Add(_detamodel1);
                            }
                        }
                        _wmodel.Belrator_UpimageDetaModel = _DetaList1;
                        _wlist.Add(_wmodel);
                    }
                }
            }
            sd = new StringBuilder();
            sd.Append("select * from BELBERIAData.dbo.Belrator_IsDelImgDetail");
            bool a = (DbHelperFactory.GetDbHelper(DbName).GetDataImportcount(sd.ToString()) > 0) ? true : false;
            // The list is empty when the table holds no rows or when no header passes the dis_type
            // check.
            return _wlist;
        }

    }
}
