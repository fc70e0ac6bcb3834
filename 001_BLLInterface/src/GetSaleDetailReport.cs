/*
 * Produces a sales statistics response by first resolving a versioned phone interface from the
 * request's edition name. It then fills a DataTable through one of two summation queries, chosen
 * by the request type, and packs two totals plus the converted rows into a HashObject. Any
 * exception is caught and turned into a failure HashObject whose code is "0".
 */
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class GetSaleDetailReport : BaseInterfaceBLL
    {
        public GetSaleDetailReport()
        {

        }


        /// <summary>
        /// 订做单品销售统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetlxList(GetPTypeHistorySaleReportObject model)
        {
            try
            {
                var phone = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DataTable dt = new DataTable();
                List<string> TotalList = new List<string>();
                TotalList.Add("0");
                TotalList.Add("0");
                // Both names refer to the same list, seeded with two "0" entries; it is passed by
                // ref so the query helper can fill or replace it with the totals.
                List<string> TotalSummationValueList = TotalList;
                // Only a matching InType uses the single-parameter summation query; every other
                // type goes to the multi-parameter one.
                if (VchtypeKey.订做单品销售统计 == model.InType)
                {
                    dt = DBHelperSQL.GetSingletParmChartRealSummationTable(phone, model, ref TotalSummationValueList);

                }
                else
                {
                    dt = DBHelperSQL.GetMulptParmChartRealSummationTable(phone, model, ref TotalSummationValueList);
                }
                var s = new HashObject();
                // Indices 1 and 2 are read, so the list left by the query must hold at least three
                // entries; with only the two seeded entries the indexer throws and the catch
                // returns the failure object.
                s.Add(Resource1.Common4, TotalSummationValueList[1]);
                s.Add(Resource1.Common5, TotalSummationValueList[2]);
                s.Add(Resource1.Common8, ConvertProvider.DataTableToArrayListObject(GetTypeList(), dt));
                return new HashObject(Resource1.Common10, "", "", s);
            }
            catch (Exception)
            {
                return new HashObject("0", Resource1.Common0, Resource1.Common1, "");
            }
        }
    }
}
