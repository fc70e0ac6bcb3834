/*
 * Serves three paged procurement status reports and a bill attachment lookup, each by resolving
 * the data-access object for the caller's edition and querying it. The report methods share one
 * shape: fetch a DataTable, pass it to CopyDataTable with the page size minus three, take the page
 * and item totals from the fetched table, and wrap the rows in a single HashObject under
 * namevalues inside a HashObjectList.
 */
using System;
using System.Web;
using System.Data;
using Model.JsonClass;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
   public class GetBusinessBillListReport:BaseInterfaceBLL
    {
        /// <summary>
        /// 找到单据对应的附件
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public DataTable GetBillLookFujin(string EditionName, string DbName,  string BillNumberID)
        {
            //数据在PhoneInterface层
            BasePhoneInterface pHelper = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The attachment table is returned unchanged, with no wrapping into a HashObject, so
            // callers work on the raw columns.
            return pHelper.GetBillLookFujin(DbName, BillNumberID);
        }
        /// <summary>
        /// 采购申请单状态
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObjectList GetProcurementGoodsStat(GetProcurementGoodsStatObject back)
        {

            //执行操作BaseHelper对象
            BasePhoneInterface helper = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            //取数据
            DataTable dt = helper.GetProcurementGoodsStat(back);
            // pagesize arrives as a string and Int32.Parse throws on null or non-numeric text; a
            // pagesize of "20" passes 17 as the second argument.
            DataTable detailDT = this.CopyDataTable(dt, Int32.Parse(back.pagesize) - 3);
            DataTable dtbody = HashHelper.getDataTableFromDataColumn(detailDT, "Id");


            //声明实例
            HashObjectList AllHashString = new HashObjectList();
            HashObject yourobject = new HashObject();
            //传值
            /*
            //表头
             */
            yourobject.addNameValues("totalPage", dt.Compute("max(totalPage)", "").ToString());
            // Both totals are read as the maximum over the fetched table dt, not detailDT, so they
            // depend on the returned rows carrying totalPage and totalItem; on an empty table
            // Compute yields DBNull and the value becomes an empty string.
            yourobject.addNameValues("totalItem", dt.Compute("max(totalItem)", "").ToString());
            /*
            //表体
             */
            yourobject.addNameValues("namevalues", new CommonAPI().DataTableToHashObjectList(detailDT));
            // The list holds exactly one object, whose namevalues entry carries the row list
            // alongside the two totals.
            AllHashString.setValue(yourobject);

            return AllHashString;
        }
        /// <summary>
        /// 采购单结算状态
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObjectList GetProcurementSupplierStat(GetProcurementSupplierStatObject back)
        {

            //执行操作BaseHelper对象
            BasePhoneInterface helper = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            //取数据
            DataTable dt = helper.GetProcurementSupplierStat(back);
            // Same page-size handling as the goods-status report: a pagesize of "10" passes 7.
            DataTable detailDT = this.CopyDataTable(dt, Int32.Parse(back.pagesize) - 3);
            DataTable dtbody = HashHelper.getDataTableFromDataColumn(detailDT, "roomid");


            //声明实例
            HashObjectList AllHashString = new HashObjectList();
            HashObject yourobject = new HashObject();
            //传值
            /*
            //表头
             */
            yourobject.addNameValues("totalPage", dt.Compute("max(totalPage)", "").ToString());
            // As above, an empty result gives empty strings for both totals rather than zero.
            yourobject.addNameValues("totalItem", dt.Compute("max(totalItem)", "").ToString());
            /*
            //表体
             */
            yourobject.addNameValues("namevalues", new CommonAPI().DataTableToHashObjectList(detailDT));
            AllHashString.setValue(yourobject);

            return AllHashString;
        }
        /// <summary>
        /// 采购订单明细状态
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObjectList GetProcurementDetailStat(GetProcurementDetailObject back)
        {
            //执行操作BaseHelper对象
            BasePhoneInterface helper = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            //取数据
            DataTable dt = helper.GetProcurementDetailStat(back);
            // Unlike the two reports above, this one is fed a GetProcurementDetailObject, but the
            // paging and totals follow the same steps.
            DataTable detailDT = this.CopyDataTable(dt, Int32.Parse(back.pagesize) - 3);
            DataTable dtbody = HashHelper.getDataTableFromDataColumn(detailDT, "roomid");


            //声明实例
            HashObjectList AllHashString = new HashObjectList();
            HashObject yourobject = new HashObject();
            //传值
            /*
            //表头
             */
            yourobject.addNameValues("totalPage", dt.Compute("max(totalPage)", "").ToString());
            yourobject.addNameValues("totalItem", dt.Compute("max(totalItem)", "").ToString());
            /*
            //表体
             */
            yourobject.addNameValues("namevalues", new CommonAPI().DataTableToHashObjectList(detailDT));
            AllHashString.setValue(yourobject);

            return AllHashString;
        }



    }
}
