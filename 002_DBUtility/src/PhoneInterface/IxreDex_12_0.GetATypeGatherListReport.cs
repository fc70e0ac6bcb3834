/*
 * Builds the data set for a food-total or gifted-food report, and fetches one bill file record.
 * The report method checks the request and derives a cache file name from the report type and
 * either a date range or a time slot. It turns catering-type and time settings into SQL fragments,
 * and Operate helpers write the report SQL against a temp file. Operate.EXESQL then runs it, with
 * per-user filters and coding columns chosen from enterprise parameters. An invalid flag or an
 * unknown report type ends early with an error data set carrying the requested start and end
 * dates. The bill-file method returns an empty table unless a bill ID, a bill type ID and a
 * numeric file ID are all given, and otherwise queries the named database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Web.Mail;
using Model;
using Model.JsonClass;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 收菜单界面
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 选择类型列表
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataSet GetATypeGatherListReport(GetCollectionTotalSumReportObj back)
        {
            string json = string.Empty;
            string SelectSQL = "";
            string DiningTableName = null;
            string timeBetween = null;
            string whereSql = null;
            // The temp file name comes from the requesting computer's login. It goes into the
            // serialized array below and is also passed to the SQL-building helpers in the switch.
            string FoodsTempFileName = Operate.NewGetTempFileName(back.reportFormsInfoObj.requestJson.ComputerInfoObj.DataLogin);
            // A request passes when back exists and either the report info is present or the
            // report type is the gifted-food type 1000017. Anything else returns the
            // JsonFlagIllegal error data set.
            if (!Operate.IsNULLOrEmpty(back) && (!Operate.IsNULLOrEmpty(back.reportFormsInfoObj) || Operate.SCToInt(Operate.DSToStr(back.reportFormsInfoObj.reportTypeID)) == SystemVisionCode.SVC_BTReportTypeID1000017))
            {
                // Fills a fixed-length string array, indexed by BasePhoneInterface slot constants,
                // with the temp file name, report type, store, area and district, then serializes
                // it to JSON.
                string[] res = BasePhoneInterface.ObjToArray(BasePhoneInterface.BackJsonLotNullLenth);
                res[BasePhoneInterface.BackJsonLotNullRES1] = SelectSQL;
                res[BasePhoneInterface.BackJsonLotNullATmpFileName] = FoodsTempFileName;
                res[BasePhoneInterface.BackJsonLotNullReportTypeID] = Operate.DSToStr(back.reportFormsInfoObj.reportTypeID);
                res[BasePhoneInterface.BackJsonLotNullStoreID] = Operate.DSToStr(back.reportFormsInfoObj.requestJson.storeID);
                res[BasePhoneInterface.BackJsonLotNullAreaID] = Operate.DSToStr(back.reportFormsInfoObj.areaObjs.areaID);
                res[BasePhoneInterface.BackJsonLotNullDistrict] = Operate.DSToStr(back.reportFormsInfoObj.areaObjs.district);

                json = JsonConvert.SerializeObject(res);
            }
            else
            {
                return Operate.GetDataSet(Operate.ReturnErrorCode(ErroCode.File.JsonFlagIllegal, Operate.DSToStr(back.reportFormsInfoObj.timeBetween.startDate), Operate.DSToStr(back.reportFormsInfoObj.timeBetween.endDate)));
            }
            // Mode "U" means a start-to-end date range and mode "S" means a single time slot on
            // the start date. Any other value ends with the error data set.
            if (Operate.DSToStr(back.reportFormsInfoObj.timeBetween, "B").Equals("U"))
            {
                // Names take the form GetATypeGatherListReport_<start>_<end>.xml, with both dates
                // in the DB_DATE_RQ format.
                DiningTableName = Operate.TrimEnd(Operate.DSToStr("GetATypeGatherListReport_", SystemVisionCode.SVC_String50000_NULL)) + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.startDate, "DB_DATE_RQ", true) + "_" + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.endDate, "DB_DATE_RQ", true) + ".xml";
                if (Operate.SCToInt(Operate.DSToStr(back.reportFormsInfoObj.reportTypeID)) == SystemVisionCode.SVC_BTReportTypeID1000017)
                {
                    // Gifted-food reports use their own prefix, so the two report types get
                    // distinct file names for the same period.
                    DiningTableName = "GetGiftDetailedReport_" + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.startDate, "DB_DATE_RQ", true) + "_" + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.endDate, "DB_DATE_RQ", true) + ".xml";
                }

                // whereSql holds a DateTime range on the d alias. timeBetween keeps the same text,
                // and that copy is what the gifted-food SQL appends.
                whereSql = " and d.DateTime between " + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.startDate, "DB_DATETIME3", true) + "  and  " + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.endDate, "DB_DATETIME3", true);
                timeBetween = whereSql;
            }
            else if (Operate.DSToStr(back.reportFormsInfoObj.timeBetween, "B").Equals("S"))
            {

                // Slot names carry the slot ID before the start date; for example, slot 3 gives a
                // name ending in _3_<start>.xml.
                DiningTableName = Operate.TrimEnd(Operate.DSToStr("GetATypeGatherListReport_", SystemVisionCode.SVC_String50000_NULL)) + Operate.DSToInt(back.reportFormsInfoObj.timeBetween.timeSlotID, SystemVisionCode.SVC_IntNULL) + "_" + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.startDate, "DB_DATE_RQ", true) + ".xml";
                if (Operate.SCToInt(Operate.DSToStr(back.reportFormsInfoObj.reportTypeID)) == SystemVisionCode.SVC_BTReportTypeID1000017)
                {
                    DiningTableName = "GetGiftDetailedReport_" + Operate.DSToInt(back.reportFormsInfoObj.timeBetween.timeSlotID, SystemVisionCode.SVC_IntNULL) + "_" + Operate.DSToDate(back.reportFormsInfoObj.timeBetween.startDate, "DB_DATE_RQ", true) + ".xml";
                }

                // timeBetween matches the chosen slot against either timeSlotState column with no
                // table alias. whereSql instead compares d's columns with the fixed SVC_IntTwoAB
                // value.
                timeBetween = " and (timeSlotState=" + Operate.DSToInt(back.reportFormsInfoObj.timeBetween.timeSlotID, SystemVisionCode.SVC_IntNULL) + " or timeSlotState2=" + Operate.DSToInt(back.reportFormsInfoObj.timeBetween.timeSlotID, SystemVisionCode.SVC_IntNULL) + ")";

                whereSql = " and (d.timeSlotState=" + SystemVisionCode.SVC_IntTwoAB + " or d.timeSlotState2=" + SystemVisionCode.SVC_IntTwoAB + ")";
            }
            else
            {
                return Operate.GetDataSet(Operate.ReturnErrorCode(ErroCode.File.JsonFlagIllegal, Operate.DSToStr(back.reportFormsInfoObj.timeBetween.startDate), Operate.DSToStr(back.reportFormsInfoObj.timeBetween.endDate)));
            }
            //外部类型
            string IsOuterType = Operate.GetProperty1("IsOuterType", back.reportFormsInfoObj.functionTypeObj, "N");
            if (IsOuterType == "Y")
            {
                // With IsOuterType "Y" every ".xml" in the name becomes "_2.xml", so name.xml
                // turns into name_2.xml and outer-type results get a separate file name.
                DiningTableName = DiningTableName.Replace(".xml", "_2.xml");
            }
            // The always-true start lets each later filter be appended with a leading "and".
            string WhereSqlNew = " and 1=1 ";
            // districtType "2" selects delivery. A numeric deliveryID narrows the rows to that
            // catering type; otherwise any positive CateringTypeID is kept. Other district types
            // keep only rows whose CateringTypeID is 0 or null.
            if (Operate.DSToStr(back.reportFormsInfoObj.districtType).Equals("2"))
            {
                if (Operate.IsUInt(back.reportFormsInfoObj.deliveryID))//如果选中某个外卖方，则查询某个外卖方
                {
                    WhereSqlNew += " and dteam.CateringTypeID=" + back.reportFormsInfoObj.deliveryID;
                }
                else //如果选中外卖时未选中某具体的外卖方，则查询某个门店所有的外卖方数据
                {
                    WhereSqlNew += " and (dteam.CateringTypeID>0)";
                }
            }
            else
            {
                WhereSqlNew += " and (dteam.CateringTypeID=0 or dteam.CateringTypeID is null)";
            }
            //获得工作站控制信息
            SelectSQL = Operate.GetCateringTypes(back.districtType, back.region, back.areaStoreID, back.DataLogin);
            string sqlfile = "";
            string grossWeightSql = "";
            string tuoWeightSql = "";
            string grossWeightNum = Operate.GetEnterpriseParameter(back.DataLogin, "Persent1189");

            // When the enterprise parameter Persent1189 is false, both weight fragments stay empty
            // and ReplaceSQLFlag receives empty strings.
            if (Operate.SCToBoolean(grossWeightNum) == true)
            {
                grossWeightSql = Operate.FormatStr("{0}", ",isnull(SUM(Food.SOMEVALUE * cast(isnull(pro.GROSSWEIGHT,f.GROSSWEIGHT) as float)),0) AS grossWeigth ");
                tuoWeightSql = Operate.FormatStr("{0}", ",SUM(Food.SOMEVALUE1*cast(isnull(pro.TAREWEIGHT,f.TAREWEIGHT) as decimal(18,3))) AS wareWeigth");
            }
            // Only report types 1000014 and 1000017 produce SQL. Each passes the rounding mode
            // (default "0") and the weight fragments to ReplaceSQLFlag before the query is written
            // using the temp file name and the cache name.
            switch (Operate.SCToInt(back.reportFormsInfoObj.reportTypeID))
            {
                //菜品总量报表
                case SystemVisionCode.SVC_BTReportTypeID1000014:
                    SelectSQL = Operate.ReplaceSQLFlag(SelectSQL,
                        Operate.GetProperty1("RoundingMode", back.reportFormsInfoObj.functionTypeObj, "0"),
                        back.DataLogin,
                        tuoWeightSql,
                        grossWeightSql);
                    // Food totals go through SelectFoodsNum, which takes the catering-type filter
                    // WhereSqlNew as a separate argument.
                    sqlfile = Operate.SelectFoodsNum(back.reportFormsInfoObj.requestJson.ComputerInfoObj.CompanyID, FoodsTempFileName, DiningTableName, WhereSqlNew, SelectSQL);
                    break;
                case SystemVisionCode.SVC_BTReportTypeID1000017: //赠送菜品报表

                    // Joins DiningTable d with Food f and FoodgiftDetails gift, each prefixed by
                    // the standard database and doubt1. The text still holds the unfilled {0} and
                    // {1} placeholders when ReplaceSQLFlag receives it, and timeBetween and
                    // WhereSqlNew are already appended.
                    SelectSQL = back.DataLogin.SystemEnvironment.stdDataBase + back.DataLogin.SystemEnvironment.doubt1 + @"[DiningTable] d
left join " + back.DataLogin.SystemEnvironment.stdDataBase + back.DataLogin.SystemEnvironment.doubt1 + @"[Food] f on f.FoodstypeID=d.foodstypeID and f.ID=d.FoodID {0} ,
" + back.DataLogin.SystemEnvironment.stdDataBase + back.DataLogin.SystemEnvironment.doubt1 + "[FoodgiftDetails] gift {1} " +
                                     " where gift.foodID=d.ID and gift.foodstypeID=d.foodstypeID " + timeBetween + WhereSqlNew;
                    SelectSQL = Operate.ReplaceSQLFlag(SelectSQL,
                        Operate.GetProperty1("RoundingMode", back.reportFormsInfoObj.functionTypeObj, "0"),
                            back.DataLogin,
                            tuoWeightSql,
                            grossWeightSql);

                    // SelectFoods gets no separate where argument because both filters are already
                    // inside SelectSQL.
                    sqlfile = Operate.SelectFoods(back.reportFormsInfoObj.requestJson.ComputerInfoObj.CompanyID, FoodsTempFileName, DiningTableName, SelectSQL);
                    break;
                default:
                    return Operate.GetDataSet(Operate.ReturnErrorCode(ErroCode.File.JsonFlagIllegal, Operate.DSToStr(back.reportFormsInfoObj.timeBetween.startDate), Operate.DSToStr(back.reportFormsInfoObj.timeBetween.endDate)));
            }
            //按用户查询
            string TeamMemberStrSql = "", TeamMemberStrSqlList = "", IDListStrSql = "";
            // BasketQueryWork decides which column idList filters: value 1 uses CateringTypeID and
            // anything else uses TeamMemberID. An empty idList leaves TeamMemberStrSql empty, so
            // no per-user restriction is added.
            string userBasketQueryWorkType = Operate.GetEnterpriseParameter(back.DataLogin, "BasketQueryWork");
            if (!String.IsNullOrEmpty(back.reportFormsInfoObj.idList)) // 判断是否输入::返回单条数据(储值详单), 点击 ：返回多条记录
            {
                if (Operate.SCToInt(userBasketQueryWorkType, false) == 1)
                {
                    IDListStrSql = Operate.ConvertStringSql(back.reportFormsInfoObj.idList, "CateringTypeID");
                }
                else
                {
                    IDListStrSql = Operate.ConvertStringSql(back.reportFormsInfoObj.idList, "TeamMemberID");
                }
                TeamMemberStrSql = " and " + IDListStrSql;
            }
            else
            {
                TeamMemberStrSql = TeamMemberStrSqlList;
            }
            //按公司销售统计
            bool retSelectBasketQueryWork = Operate.SCToBoolean(Operate.GetEnterpriseParameter(back.DataLogin, "BasketQueryWork"));
            string Coding, CodingName;
            if (retSelectBasketQueryWork == false)
            {
                Coding = "c.Coding,c.Name";
                CodingName = "CodingName";
            }
            else
            {
                Coding = "md.Coding,md.Name";
                CodingName = "CodingName";
            }
            // Runs the prepared SQL for the logged-in user, passing the report type, coding
            // columns, idList filter, query user and company ID. The resulting data set is
            // returned as is.
            DataSet ds = Operate.EXESQL(back.DataLogin, back.DataLogin.UserInfoLoginOK.LoginID, Operate.SCToInt(Operate.DSToStr(back.reportFormsInfoObj.reportTypeID)), Operate.FormatStr("{0}", Coding), CodingName, TeamMemberStrSql, sqlfile, back.DataLogin.UserInfoLoginOK.QueryUser, back.reportFormsInfoObj.requestJson.ComputerInfoObj.CompanyID);
            return ds;
        }

        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            // The empty table from GetTableXML is what both early exits return.
            DataTable dt = Operate.GetTableXML();
            string SelectSQL = string.Empty;
            if (!(Operate.IsNULLOrEmpty(BillID) || (Operate.IsNULLOrEmpty(BillTypeID))))
            {
                // The filter is a serialized slot array holding the bill ID, the bill type ID and
                // a fixed bill type "WH" in place of the BillType argument.
                string[] res = BasePhoneInterface.ObjToArray(BasePhoneInterface.BackJsonLotNullLenth);
                res[BasePhoneInterface.BackJsonLotNullRES1] = SelectSQL;
                res[BasePhoneInterface.BackJsonLotNullBillID] = BillID;
                res[BasePhoneInterface.BackJsonLotNullBillType] = "WH";
                res[BasePhoneInterface.BackJsonLotNullBillTypeID] = BillTypeID;
                res[BasePhoneInterface.BackJsonLotNullWHType] = "";
                SelectSQL = JsonConvert.SerializeObject(res);
            }
            else
            {
                return dt;
            }

            // FileID must be a non-empty unsigned integer, and it is appended as "and FileID=<n>";
            // for example, FileID 42 adds "and FileID=42". Any other FileID returns the empty
            // table.
            if (!Operate.IsNULLOrEmpty(FileID) && Operate.IsUInt(FileID))
            {
                SelectSQL = Operate.FormatStr("{0} and FileID={1}", SelectSQL, FileID, "");
            }
            else
            {
                return dt;
            }
            // The query joins GetBillFileSQL to the built filter with "and" and runs against
            // DbName. Only the first result table is kept, converted by
            // TableNumConvertStrWithEmpty.
            string query = Operate.FormatStr("{0} and {1}", DBExpress.GetBillFileSQL, SelectSQL);
            dt = Operate.TableNumConvertStrWithEmpty(DBExpress.GetDateBaseData(DbName, query, 0).Tables[0]);
            return dt;
        }




    }
}
