/*
 * Serves dispatch (picking) bills through three overrides, each of which builds SQL text and runs
 * it through SqlHelper. GetDispatchBillDetail reads a bill's item rows, keeping only items linked
 * to the bill's customer. SetDispatchAssignmentFJImg takes stored image names from files already
 * on disk, sends each uploaded image to AOPImgFileSave, and then writes those names onto the
 * bill's FJ row. GetStockCargoAreaReport filters bills by operator and status, totals quantity and
 * amount, and returns one page of bills.
 */
using Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 拣货任务执行查看商品基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override System.Data.DataSet GetDispatchBillDetail(GetDispatchBillDetailObject model)
        {
            string sysWhere = "";
            string tempInMode_List = "";
            // The inner select returns the bill only when both Dis_Id and Print_Count match, so a
            // stale print count yields no rows at all.
            tempInMode_List = "select Dis_Id from WMS_DispatchBill where Dis_Id=" + model.Dis_Id.ConvertTo<long>() + " and Print_Count=" + model.Print_Count.ConvertTo<long>() + " ";
            sysWhere = string.Format("select * from VIEW_30008 where Dis_ID in ({0})", tempInMode_List);
            // Keeps only items registered for the bill's customer; when no bill matches, IsNull
            // supplies -100, so only items filed under Cus_Id -100 could appear.
            sysWhere = sysWhere + string.Format(" and Item_Key_Code in (select Item_Key_Code from Base_ItemCustomer where Cus_Id=IsNull((Select Top 1 Cus_Id From WMS_DispatchBill Where Dis_Id in ({0})),-100))", tempInMode_List);
            return SqlHelper.GetDbHelper(model.OrganizeId).ExecuteDataSet(sysWhere);
        }
        /// <summary>
        /// 上传拣货任务指定的图片
        /// </summary>
        /// <param name="model"></param>
        /// <param name="DisImgeList"></param>
        /// <returns></returns>
        public override bool SetDispatchAssignmentFJImg(Model.JsonClass.DispatchBill model, List<Model.JsonClass.ImageLists> DisImgeList)
        {
            string sql = "";
            string ImgName = "";
            string LimgName = "";
            string DBImgUrl = string.Empty;
            string ThumbnailImgName = "";
            ImageQueryService tempCls = new ImageQueryService();
            byte[] tempFileByteArry = new byte[1024];
            DBImgUrl = GlobalField.ReadParamEditValue("ImgRootFilesPath");
            // Takes the first file found under "<root>/<OrganizeId>/<Dis_Code>L/", subfolders
            // included; GetFiles throws if the folder is missing, and [0] throws if it holds no
            // files.
            ImgName = Path.GetFileNameWithoutExtension(Directory.GetFiles(DBImgUrl + "/" + model.OrganizeId + "/" + model.Dis_Code + "L/", "*.*", SearchOption.AllDirectories)[0]);
            // Print count "0" fills the first image columns from the L and B folders; any other
            // count fills Img_Url1/LImg_Url1 from the L1 and B1 folders.
            if (model.Print_Count == "0")
            {
                // Stores the file name without extension plus "L" in both columns; single quotes
                // are doubled to keep the SQL literal intact.
                sql = "Update Dispatch..WMS_DispatchBillFJ set Img_Url='" + ImgName.Replace("'", "''") + "L" + "',LImg_Url='" + ImgName.Replace("'", "''") + "L" + "',Update_By=" + model.UserId.ConvertTo<long>() + ",Update_Time=getdate() where  Dis_Id=" + model.Dis_Id.ConvertTo<long>();
                // Full path of the first file in the B folder, passed as the thumbnail name to
                // every upload below.
                ThumbnailImgName = Directory.GetFiles(DBImgUrl + "/" + model.OrganizeId + "/" + model.Dis_Code + "B/", "*.*", SearchOption.AllDirectories)[0];
            }
            else
            {
                ImgName = Path.GetFileNameWithoutExtension(Directory.GetFiles(DBImgUrl + "/" + model.OrganizeId + "/" + model.Dis_Code + "L1/", "*.*", SearchOption.AllDirectories)[0]);
                sql = "Update Dispatch..WMS_DispatchBillFJ set Img_Url1='" + ImgName.Replace("'", "''") + "L" + "',LImg_Url1='" + ImgName.Replace("'", "''") + "L" + "',Update_By=" + model.UserId.ConvertTo<long>() + ",Update_Time=getdate() where  Dis_Id=" + model.Dis_Id.ConvertTo<long>();
                ThumbnailImgName = Directory.GetFiles(DBImgUrl + "/" + model.OrganizeId + "/" + model.Dis_Code + "B1/", "*.*", SearchOption.AllDirectories)[0];
            }
            // DBImgUrl is reused here as a "table,column,id" descriptor, pointing at Img_Url when
            // ImgType is 0 and at ImgContent_Url otherwise.
            for (int i = 0; i < DisImgeList.Count; i++)
            {
                //判断图片是上传商品规格图片还是商品详情图片，0代表商品规格图片
                if (DisImgeList[i].ImgType.ToInt32() == 0)
                {
                    DBImgUrl = "Dispatch..WMS_DispatchBillFJ,Img_Url," + DBConst.CONST_STRING(model.Dis_Id);
                }
                else
                {
                    DBImgUrl = "Dispatch..WMS_DispatchBillFJ,ImgContent_Url," + DBConst.CONST_STRING(model.Dis_Id);
                }
                tempFileByteArry = tempCls.FileToByte(DisImgeList.ElementAt(i).ImgBlob);
                new AOPImgFileSave().UploadImg(model.OrganizeId, DBImgUrl, tempFileByteArry, ThumbnailImgName, 0);
            }
            // Runs only after every upload has been attempted; returns true when at least one FJ
            // row was updated.
            return SqlHelper.ExecuteNonqueryInt(sql) > 0;
        }

        //拣货执行明细 - 执行任务
        public override DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            string SysWhere = "";
            //是否选了某个任务执行人
            if (back.Dis_Operator != "0")
            {
                SysWhere = SysWhere + " And Dis_Operator=" + back.Dis_Operator.ConvertTo<long>();
            }
            else
            {
                if (back.Dis_Status == "0")
                {
                    SysWhere = SysWhere + " And(Dis_Operator in (" + this.getOrgUserIDStr(back.OrganizeId, null, back.Dis_Operator, true) + ") or Dis_Operator=0)";
                }
                if (back.Dis_Status == "1")
                {
                    SysWhere = SysWhere + " And Dis_Operator in (" + this.getOrgUserIDStr(back.OrganizeId, null, back.Dis_Operator, true) + ")";
                }
            }
            // Status "0" covers Dis_Status 0 and 1, and "1" maps to 5; any other value adds no
            // status filter.
            if (back.Dis_Status == "0")
            {
                SysWhere = SysWhere + " and Dis_Status in (0,1)";
            }
            else if (back.Dis_Status == "1")
            {
                SysWhere = SysWhere + " and Dis_Status in (5)";
            }
            string QueryCondition = ConditionUtil.GetLikeCondition(ConditionUtil.SignYinHao, back.QueryCondition);
            string SqlWhere = SqlHelper.SealConditionSql(SysWhere, QueryCondition);
            // Preset so that an empty result still reports zero totals.
            SumQty = "0";
            SumTotal = "0";
            DataTable dataTable = SqlHelper.ExecuteDataTableInt(ViewName.VIEW_30050, SqlWhere);
            if (dataTable.Rows.Count > 0)
            {
                // Sums over every matching row, not just the requested page; e.g. quantities 2.5
                // and 3.25 with QtyDecimals 1 give 5.75, which Math.Round's default to-even
                // rounding turns into "5.8".
                SumQty = Math.Round(dataTable.Compute("SUM(Dis_Qty)", "true").ConvertTo<decimal>(), DBConst.QtyDecimals).ConvertTo<string>();
                SumTotal = Math.Round(dataTable.Compute("SUM(Dis_Total)", "true").ConvertTo<decimal>(), DBConst.PriceDecimals).ConvertTo<string>();
            }
            string sql = "";
            // Inventory bills skip the customer and supplier name lookups.
            if (back.Dis_Type == DispatchType.INVENTORY)
            {
                sql = "select (select Model.dbo.[fun_TransStocksStatus](" + back.OrganizeId + ",WMS_DispatchBill.Dis_Status)) Status_Name,*,dbo.fun_GetBaseUserName(Dis_Operator) as Operator_Name from  WMS_DispatchBill";
            }
            else
            {
                sql = "select (select Model.dbo.[fun_TransStocksStatus](" + back.OrganizeId + ",WMS_DispatchBill.Dis_Status)) Status_Name,*,dbo.fun_GetBaseUserName(Dis_Operator) as Operator_Name,isnull((Select Top 1 Cus_Name from Base_Customer Where Cus_Id=WMS_DispatchBill.Cus_Id),'') as Cus_Name, isnull((Select Top 1 Sup_Name from Base_Supplier Where Sup_Id=WMS_DispatchBill.Sup_Id),'') as Sup_Name 	from  WMS_DispatchBill";
            }
            // The same filter built for VIEW_30050 is now applied to WMS_DispatchBill, so the page
            // rows and the totals come from different sources.
            SqlWhere = SqlHelper.SealConditionSql(sql, SqlWhere);
            System.Collections.Generic.Dictionary<string, object> pars = new System.Collections.Generic.Dictionary<string, object>();
            // Paging settings for the mobile paging procedure; the result rows are not ordered.
            pars["Page"] = SqlHelper.pageTotal;
            pars["PageIndex"] = pageIndex;
            pars["PageSize"] = pageSize;
            return SqlHelper.ExecuteDataTableByPage_NoOrder(
            ViewName.VIEW_MOBILE_PROCEDURE, SqlWhere, pars);
        }
    }
}
