using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility.PhoneInterface;
using System.Data;
using DBUtility;
using RALMEVEL.HashObject;
using Model.JsonClass;
using System.Web;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;

namespace BLL.Interface
{
    /// <summary>
    /// 基础单据Interface
    /// </summary>
    public partial class BaseInterfaceBLL
    {
        /// <summary>
        /// 自建分页方法（新方法用）
        /// </summary>
        public static int NewPageSize = 5;
        /// <summary>
        /// 分销问题反馈分页方法（新方法用）
        /// </summary>
        public static int NewPageSizeZENMEFEN = 30;
        /// <summary>
        /// 自建分页方法(原方法用)
        /// </summary>
        public static int OldPageSize = 20;
        #region DataTable分页方法
        /// <summary>
        /// 分页Table
        /// </summary>
        /// <param name="dt">dt</param>
        /// <param name="page">当前页 1 2 3 4</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>dt</returns>
        public DataTable GetPageTable(DataTable dt, int page, int pageSize)
        {
            // The start row is page * pageSize, so page 0 is the first page. For example, page 2
            // with size 5 starts at row 10 and covers rows 10 to 14.
            return GetPageTables(dt, page * pageSize, pageSize);
        }
        /// <summary>
        /// 分页Table(使用默认分页数)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="page">当前页</param>
        /// <returns>DataTable</returns>
        public DataTable GetPageTable(DataTable dt, int page)
        {
            // Uses NewPageSize (5) rows per page. Page 3 starts at row 15.
            return GetPageTables(dt, page * NewPageSize, NewPageSize);
        }
        /// <summary>
        /// 分页Table(问题反馈使用默认分页数 30)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="page">当前页</param>
        /// <returns>DataTable</returns>
        public DataTable GetPageTableZENMEFEN(DataTable dt, int page)
        {
            // Uses NewPageSizeZENMEFEN (30) rows per page. Page 1 starts at row 30.
            return GetPageTables(dt, page * NewPageSizeZENMEFEN, NewPageSizeZENMEFEN);
        }
        /// <summary>
        /// 分页Table
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="beginSize">起始条数</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>DataTable</returns>
        private DataTable GetPageTables(DataTable dt, int beginSize, int pageSize)
        {
            // Clone copies the schema only, so an out-of-range page still returns a table with the
            // right columns.
            DataTable newTable = dt.Clone();               //复制table字段
            //如果数据为零 直接返回
            if (dt.Rows.Count < beginSize) { return newTable; }
            // A negative page gives a negative start, which is clamped to 0 and returns the first
            // page.
            beginSize = beginSize < 0 ? 0 : beginSize;    //起始条数 不能小于0
            int endSize = beginSize + pageSize;           //结束条数
            // The last page is cut short at the row count. For example, 12 rows at start 10 with
            // size 5 returns only 2 rows.
            endSize = endSize > dt.Rows.Count ? dt.Rows.Count : endSize;
            for (int i = beginSize; i < endSize; i++)
            {
                // Rows are added by their ItemArray values, because a DataRow cannot belong to two
                // tables.
                newTable.Rows.Add(dt.Rows[i].ItemArray);  //копируем
            }

            return newTable;
        }
        #endregion

        #region 销售管理分页Table(Json过来的格式List<Dictionary<string, object>>)
        /// <summary>
        ///销售管理Json表格传过来的值分页
        /// </summary>
        /// <param name="dt">Json格式的Ｄata表格</param>
        /// <param name="page">当前页</param>
        public List<Dictionary<string, object>> GetPageTable(List<Dictionary<string, object>> dt, int page)
        {
            return GetPageTables(dt, page * NewPageSize, NewPageSize);
        }
        /// <summary>
        /// 分页Table
        /// </summary>
        /// <param name="dt">json表的数据(传过来的值分页)</param>
        /// <param name="beginSize">起始条数</param>
        /// <param name="pageSize">起始条数</param>
        private List<Dictionary<string, object>> GetPageTables(List<Dictionary<string, object>> dt,
                 int beginSize, int pageSize)
        {
            List<Dictionary<string, object>> newTable = new List<Dictionary<string, object>>();               //复制table字段
            //如果数据为零 直接返回
            if (dt.Count <= beginSize) { return newTable; }
            beginSize = beginSize < 0 ? 0 : beginSize;    //起始条数 不能小于0
            int endSize = beginSize + pageSize;           //结束条数
            endSize = endSize > dt.Count ? dt.Count : endSize;
            for (int i = beginSize; i < endSize; i++)
            {
                // The same dictionary instances are added, so changing a paged row also changes
                // the source list.
                newTable.Add(dt[i]);  //копируем
            }
            return newTable;
        }
        #endregion
    }
}
