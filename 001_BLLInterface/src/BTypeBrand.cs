/*
 * Serves brand and contract-phone sales statistics, with separate methods for shopping-guide and
 * BOSS users. Each method picks a version-specific phone interface from the request's EditionName
 * and asks it for a DataTable. The paged methods turn PageIndex into a page size and row offset,
 * pass in empty ref strings for the data layer to fill, and cut the result to one page with
 * GetPageTable. They return the page as Base64-encoded JSON plus the query metadata, in a
 * one-element HashObjectList. Several methods rewrite the "Token" register entry before querying,
 * and nested helpers supply the defaults, key name and encoding.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.PhoneInterface;
using Newtonsoft.Json;
using RALMEVEL.HashObject;


namespace BLL.Interface
{
    /// <summary>
    /// Each method is stateless and works only on its request object and the interface it resolves,
    /// so calls can run in any order.
    /// </summary>
    public class BTypeBrand : BaseInterfaceBLL
    {
        #region 设置业绩分析

        /// <summary>
        /// (合计)档案及合约机销量统计接口：导购专用（新增）
        /// </summary>
        public DataTable GetBTypeBrandYSTotal(Model.JsonClass.BTypeBrandYSTotal UPback)
        {
            // The edition name decides which BasePhoneInterface implementation runs the query, so
            // the same request can yield different SQL or columns per edition.
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            // Unlike the other methods, this total is passed through as a raw DataTable, with no
            // paging, encoding or metadata.
            DataTable Table = INI.GetBTypeBrandYSTotal(UPback);
            return Table;
        }

        /// <summary>
        /// 档案及合约机销量统计接口：导购专用TOTAL（新增）
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public HashObjectList GetBTypeBrandYSArApSumTotal(Model.JsonClass.BTypeBrandYSArApSumTotal UPback)
        {
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            HashObjectList hList = HashObjectList.CreateNew();
            int PageSize = BaseInterfaceBLL.NewPageSize;
            // PageIndex is one-based, so with PageIndex 3 and a PageSize of 20 the offset is (3 -
            // 1) * 20 = 40. A missing PageIndex reads as 0, which gives an offset of -PageSize.
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;
            string sTime = DefaultTime, eTime = DefaultTime, oStore = DefaultString, oMan = DefaultString;
            // The ref strings start as empty constants and come back holding whatever time range,
            // store and salesperson values the data layer wrote, so they describe the query
            // actually run.
            DataTable Table = INI.GetBTypeBrandYSArApSumTotal(UPback, ref sTime, ref eTime, ref oStore, ref oMan, ref PowerType, PageSize, InterceptStart);

            // GetPageTable takes the zero-based page, the same offset used to compute
            // InterceptStart.
            Table = GetPageTable(Table, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObject objReturn = HashObject.CreateNew();
            // The table is serialized to JSON, then UTF-8 encoded and Base64 wrapped, so the
            // client must decode in reverse order.
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(Table)));
            objReturn.Write("sTime", sTime);
            objReturn.Write("eTime", eTime);
            objReturn.Write("oStore", oStore);
            objReturn.Write("oMan", oMan);
            // The result always holds exactly one HashObject, which carries both the page and its
            // metadata.
            hList.Add(objReturn);
            return hList;
        }

        /// <summary>
        /// 档案及合约机销量统计接口：导购专用明细（新增）
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public HashObjectList GetBTypeBrandYSArApTotal(Model.JsonClass.BTypeBrandYSArApSumTotal UPback)
        {
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;

            string sTime = DefaultTime, eTime = DefaultTime, oStore = DefaultString, oMan = DefaultString;
            // The Token rewrite happens before the data-layer call, so the query sees the replaced
            // value. It only triggers when Token reads exactly -1, and a missing Token reads as 0
            // and is left alone.
            if (UPback.register.ReadInt("Token", 0) == -1)
            {
                // The new Token comes from "RoomToken", falling back to "Sunday" when that key is
                // absent.
                UPback.register.WriteString("Token", UPback.register.ReadString("RoomToken", "Sunday").ToString(2.ToString()));
            }
            DataTable dt = INI.GetBTypeBrandYSArApTotal(UPback, ref sTime, ref eTime, ref oStore, ref oMan, ref PowerType, PageSize, InterceptStart);

            // The page offset here must match the one used for InterceptStart, or the page cut
            // would not line up with the data layer's offset.
            dt = GetPageTable(dt, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObjectList hList = HashObjectList.CreateNew();
            HashObject objReturn = HashObject.CreateNew();
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(dt)));
            objReturn.Write("sTime", sTime);
            objReturn.Write("eTime", eTime);
            objReturn.Write("oStore", oStore);
            objReturn.Write("oMan", oMan);
            hList.Add(objReturn);
            return hList;
        }

        /// <summary>
        /// The detail query returns a single time value instead of the four metadata strings, and
        /// sends it under the key "qTime" rather than "sTime".
        /// </summary>
        public HashObjectList GetBTypeBrandYSArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail UPback)
        {
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            HashObjectList hList = HashObjectList.CreateNew();
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;

            string sTime = DefaultTime;
            if (UPback.register.ReadInt("Token", 0) == -1)
            {
                UPback.register.WriteString("Token", UPback.register.ReadString("RoomToken", "Sunday").ToString(2.ToString()));
            }
            // Only sTime and PowerType are passed by reference here, matching the narrower
            // signature of the detail data method.
            DataTable Table = INI.GetBTypeBrandYSArApTotalDetail(UPback, ref sTime, ref PowerType, PageSize, InterceptStart);

            Table = GetPageTable(Table, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObject objReturn = HashObject.CreateNew();
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(Table)));
            // Clients reading detail responses must look for "qTime", since the sum and total
            // methods use "sTime" and "eTime".
            objReturn.Write("qTime", sTime);
            hList.Add(objReturn);
            return hList;
        }


        /// <summary>
        /// (合计)档案及合约机销量统计接口：BOSS专用（新增）
        /// </summary>
        public HashObjectList GetBTypeBrandArApSumTotal(Model.JsonClass.BTypeBrandYSArApSumTotal UPback)
        {
            // This mirrors GetBTypeBrandYSArApSumTotal but calls the BOSS data method, and like
            // it, does not touch the Token entry.
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            HashObjectList hList = HashObjectList.CreateNew();
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;

            string sTime = DefaultTime, eTime = DefaultTime, oStore = DefaultString, oMan = DefaultString;
            DataTable dt = INI.GetBTypeBrandArApSumTotal(UPback, ref sTime, ref eTime, ref oStore, ref oMan, ref PowerType, PageSize, InterceptStart);

            dt = GetPageTable(dt, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObject objReturn = HashObject.CreateNew();
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(dt)));
            objReturn.Write("sTime", sTime);
            objReturn.Write("eTime", eTime);
            objReturn.Write("oStore", oStore);
            objReturn.Write("oMan", oMan);
            hList.Add(objReturn);
            return hList;
        }


        /// <summary>
        /// (分页)档案及合约机销量统计接口：BOSS专用（新增）
        /// </summary>
        public HashObjectList GetBTypeBrandArApTotal(Model.JsonClass.BTypeBrandYSArApSumTotal UPback)
        {
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;

            string sTime = DefaultTime, eTime = DefaultTime, oStore = DefaultString, oMan = DefaultString;
            if (UPback.register.ReadInt("Token", 0) == -1)
            {
                UPback.register.WriteString("Token", UPback.register.ReadString("RoomToken", "Sunday").ToString(2.ToString()));
            }
            // The BOSS total takes the same paging offset and ref metadata as the guide version,
            // and only the data-layer method differs.
            DataTable dt = INI.GetBTypeBrandArApTotal(UPback, ref sTime, ref eTime, ref oStore, ref oMan, ref PowerType, PageSize, InterceptStart);

            dt = GetPageTable(dt, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObjectList hList = HashObjectList.CreateNew();
            HashObject objReturn = HashObject.CreateNew();
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(dt)));
            objReturn.Write("sTime", sTime);
            objReturn.Write("eTime", eTime);
            objReturn.Write("oStore", oStore);
            objReturn.Write("oMan", oMan);
            hList.Add(objReturn);
            return hList;
        }

        /// <summary>
        /// 档案及合约机销量统计接口：BOSS专用明细（新增）
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public HashObjectList GetBTypeBrandArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail UPback)
        {
            DBUtility.PhoneInterface.BasePhoneInterface INI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            HashObjectList hList = HashObjectList.CreateNew();
            int PageSize = BaseInterfaceBLL.NewPageSize;
            int InterceptStart = (UPback.register.ReadInt(StringRes.PageIndex, 0) - 1) * PageSize;
            int PowerType = 0;

            string sTime = DefaultTime;
            if (UPback.register.ReadInt("Token", 0) == -1)
            {
                UPback.register.WriteString("Token", UPback.register.ReadString("RoomToken", "Sunday").ToString(2.ToString()));
            }
            // This mirrors the guide detail query, but is routed to the BOSS data method with the
            // same Token handling beforehand.
            DataTable Table = INI.GetBTypeBrandArApTotalDetail(UPback, ref sTime, ref PowerType, PageSize, InterceptStart);

            Table = GetPageTable(Table, UPback.register.ReadInt(StringRes.PageIndex, 0) - 1);
            HashObject objReturn = HashObject.CreateNew();
            objReturn.Write("dt", Base64.ToBase64(ASplit.DataTable2Json(Table)));
            objReturn.Write("qTime", sTime);
            hList.Add(objReturn);
            return hList;
        }

        #endregion

        /// <summary>
        /// Both defaults are empty strings, so any metadata the data layer leaves unset reaches the
        /// client as an empty value, not null.
        /// </summary>
        private const string DefaultTime = "";
        private const string DefaultString = "";

        /// <summary>
        /// This holds the register key read for the page number, shared by every paged method.
        /// </summary>
        private static class StringRes
        {
            public const string PageIndex = "PageIndex";
        }

        private static class ASplit
        {
            /// <summary>
            /// Newtonsoft serializes a DataTable as a JSON array with one object per row, keyed by
            /// column name.
            /// </summary>
            public static string DataTable2Json(DataTable dt) => JsonConvert.SerializeObject(dt);
        }

        private static class Base64
        {
            /// <summary>
            /// The text is encoded as UTF-8 before Base64, so non-ASCII characters in the JSON
            /// survive the round trip when the client decodes as UTF-8.
            /// </summary>
            public static string ToBase64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
    }
}
