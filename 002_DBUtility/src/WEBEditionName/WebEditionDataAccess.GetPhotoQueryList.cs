/*
 * Builds SQL text for listing images, maintaining image types, deleting image records and reading
 * register entries, then runs it through SqlHelper against the database named by the DBName
 * argument. Each statement comes either from a SqlResource template filled by string.Format or
 * from string fragments joined in order. Most caller strings pass through SqlText, or through
 * SqlTextList for quoted lists, before they enter the text. Query methods return the DataTable
 * unchanged, and change methods report success when at least one row is affected. UpdataTypeName
 * calls IsImgType first and skips its update when that check returns true.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 银行版本——二期本
    /// </summary>
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 获取影像列表[状态类型，开始时间，结束时间，业务类型，凭证类型，检查图片类型，是否只检查单据]
        /// <summary>
        /// 获取影像列表
        /// </summary>
        /// <param name="bdate">开始时间</param>
        /// <param name="edate">结束时间</param>
        /// <param name="etypeid">影像类型</param>
        /// <param name="btypeid">业务类型</param>
        /// <param name="imagetype">图像类型：调阅影像：[0，2]-[违规单()，未登记图像] ，影像管理[0]-[全部]，影像稽核：[2]-[未登记](已记账图像)</param>
        /// <param name="chk1">是否只检查单据：1只检查影像单据，0全部</param>
        /// <param name="pagesize">记录数</param>
        /// <param name="page">页码</param>
        /// <param name="count">合计</param>
        /// <param name="DBName">连接字符串</param>
        /// <returns>影像列表</returns>
        public override DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, int pagesize, int page, ref int count, string DBName)
        {
            ///筛选形成——查询条件
            string strWhere = "";
            // Each filter is added only when its argument is non-blank after trimming, so a call
            // with every argument blank leaves strWhere empty; a null argument throws on Trim.
            if (bdate.Trim().Length != 0)//开始时间
            {
                // Plain assignment is enough here because strWhere is still empty; later clauses
                // append.
                strWhere = string.Format(" and BillDate>='{0}'", SqlText(bdate));
            }
            if (edate.Trim().Length != 0)//结束时间
            {
                strWhere = strWhere + string.Format(" and BillDate<='{0}'", SqlText(edate));
            }
            if (btypeid.Trim().Length != 0)//业务类型
            {
                strWhere = strWhere + string.Format(" and BusTypeName='{0}'", SqlText(btypeid));
            }
            if (etypeid.Trim().Length != 0)//影像类型
            {
                strWhere = strWhere + string.Format(" and typename='{0}'", SqlText(etypeid));
            }
            if (imagetype.Trim().Length != 0)//图像类型
            {
                // SqlTextList escapes each item but keeps the "','" separators, e.g. "0','2"
                // becomes in('0','2') and "0" becomes in('0').
                strWhere = strWhere + string.Format(" and typeid in('{0}')", SqlTextList(imagetype));
            }

            
            string chkWhere = string.Empty;
            // The match is exact and case-sensitive: only "true" adds the objno filter, while
            // "True", "1" or null take the 1=1 branch, which keeps the fragment non-empty.
            if (string.Equals(chk1, "true"))//是否只检查单据：1只检查影像单据，0全部
            {
                chkWhere = " and objno!='-'";
            }
            else
                chkWhere = " and 1=1";


            // The query text is these seven strings concatenated in order: marker names, each
            // followed by its fragment, then the string-table text in slot 6. Nothing is bound as
            // a parameter.
            string[] paraNames = new string[7];
            paraNames[0] = "@chkWhere";
            paraNames[1] = chkWhere;
            paraNames[2] = "@strWhere";
            paraNames[3] = strWhere;
            paraNames[4] = "@imagetype";
            paraNames[5] = chkWhere;
            paraNames[6] = Support.StringTable.GetString(586114);


            string sql = string.Concat(paraNames);



            ///count  总计
            DataTable dtcount = SqlHelper.ExecuteDataTable(DBName, CommandType.Text, sql);
            // The total is the row count of the unpaged result, so the whole filtered set is
            // loaded to count it; 57 matching rows give count 57.
            count = Convert.ToInt32(dtcount.Rows.Count);


            // The page query reuses the first six pieces, then appends the two page bounds in
            // place of the string-table text.
            string[] dsl = new string[10];
            dsl[0] = "@chkWhere";
            dsl[1] = chkWhere;
            dsl[2] = "@strWhere";
            dsl[3] = strWhere;
            dsl[4] = "@imagetype";
            dsl[5] = chkWhere;
            // page - 1 + 1 equals page, so with page 3 and pagesize 20 the text ends with "@num1"
            // "3" "@num2" "23".
            string by = (page - 1 + 1).ToString();
            dsl[6] = "@num1";
            dsl[7] = by;
            string repWhere = (page + pagesize).ToString();
            dsl[8] = "@num2";
            dsl[9] = repWhere;
            string dsl4 = string.Concat(dsl);
            ///筛选
            return SqlHelper.ExecuteDataTable(DBName, CommandType.Text, dsl4);
        }
        #endregion

        #region 获取影像类型
        /// <summary>
        /// 获取类型名称
        /// </summary>
        /// <returns>类型名称</returns>
        public override DataTable ImageType(string DBName)
        {
            //条件
            string da4 = string.Format(SqlResource.ResourceManager.GetString("ImageTypeSQLStr"), new object[1]);
     
            //绑定
            return SqlHelper.ExecuteDataTable(DBName, CommandType.Text, da4);
        }
        #endregion

        #region 获取影像类型——增删改
        /// <summary>
        /// 修改影像类型名称
        /// </summary>
        /// <param name="isstop">是否停用</param>
        /// <param name="typeusercode">影像类型编码</param>
        /// <returns>布尔值</returns>
        public override bool UpdateImgType(string isstop, string typeusercode, string DBName)
        {
            // The escaped stop flag, the escaped type code and the current time, formatted with
            // the string-table pattern, fill {0}, {1} and {2}. The result is false when no row
            // changes, for example when the code is unknown.
            string dsd = String.Format(SqlResource.ResourceManager.GetString("UpdateImgTypeSQLStr"), SqlText(isstop), SqlText(typeusercode),
                DateTime.Now.ToString(Support.StringTable.GetString(27576))); 
            //执行
            return (SqlHelper.ExectueNonQuery(DBName, CommandType.Text, dsd) > 0);
        }
        /// <summary>
        /// 添加影像类型名称
        /// </summary>
        /// <param name="typename">影像类型名称</param>
        /// <returns>布尔值</returns>
        public override bool AddImgType(string typename, string DBName)
        {
            ///uuid
            string typeid = System.Guid.NewGuid().ToString("N");  

            ///insert
            string dsd2 = SqlResource.ResourceManager.GetString("AddImageTypeSQLStr");     
            // These four values fill {0} to {3} of AddImageTypeSQLStr in this order. The id is a
            // new GUID per call, written as 32 hex digits with no hyphens.
            object[] sd = new object[4];
            sd[0] = typeid;
            sd[1] = Support.InstanceHolder1273.ToUserCode(typename);
            sd[2] = SqlText(typename);
            // UpdateImgType and UpdataTypeName use the same string-table pattern, so all three
            // methods write the time in one format.
            sd[3] = DateTime.Now.ToString(Support.StringTable.GetString(27576)); 

            string dsl = string.Format(dsd2, sd);

            ///执行
            return (SqlHelper.ExectueNonQuery(DBName, CommandType.Text, dsl) > 0);

        }
        /// <summary>
        /// 判断名称中是否存在'/'
        /// </summary>
        /// <param name="typename">名称</param>
        /// <returns>布尔值</returns>
        public override bool IsImgType(string typename, string DBName)
        {
            ///条件
            string m = string.Format(SqlResource.ResourceManager.GetString("IsImgTypeSQLStr"), SqlText(typename));
            // The template's own text decides the result, which is read from the first cell of the
            // first row.
            DataTable dt = SqlHelper.ExecuteDataTable(DBName, CommandType.Text, m);
            // This throws if no row comes back or if the cell is not a boxed Int32, such as a long
            // or DBNull.
            return ((int)dt.Rows[0][0] > 0);
        }
        /// <summary>
        /// 修改检查图片类型
        /// </summary>
        /// <param name="typename">影像类型名称</param>
        /// <param name="num">检查图片类型</param>
        /// <returns>布尔值</returns>
        public override bool UpdataTypeName(string typename, string num, string DBName)
        {
            // When the check returns true, the method returns true and no update is executed.
            if (IsImgType(typename,DBName))
            {
                return true;
            }
            else
            {
                ///update
                string update = SqlResource.ResourceManager.GetString("UpdateTypeNameSQLStr");


                // The escaped type name, the escaped num and the timestamp fill {0}, {1} and {2}.
                string m = string.Format(update, SqlText(typename), SqlText(num), DateTime.Now.ToString(Support.StringTable.GetString(27576)));


                return (SqlHelper.ExectueNonQuery(DBName, CommandType.Text, m) > 0);
            }
        }
        #endregion

        #region 调取影像——增删查
        /// <summary>
        /// 删除影像记录，数据库记录
        /// </summary>
        /// <param name="BillId">编号</param>
        /// <param name="typeid">图像类型</param>
        /// <returns>布尔值</returns>
        public override bool deleteImgData(string BillId, string typeid, string DBName)
        {
            ///delete
            string del = string.Format(SqlResource.ResourceManager.GetString("DelImgDataSQLStr"), SqlText(BillId), SqlText(typeid));
            // The lookup receives the escaped BillId and a fixed string-table value as its two
            // arguments.
            string sel = string.Format(SqlResource.ResourceManager.GetString("DelImgData2SQLStr"), SqlText(BillId), Support.StringTable.GetString(1928));
            ///是否传票
            DataTable dtVoucher = SqlHelper.ExecuteDataTable(DBName, CommandType.Text, sel);
            // If the lookup returns any row, a second statement is appended to the delete, so both
            // run as one batch. The result is true when the batch affects at least one row.
            if (Convert.ToInt32(dtVoucher.Rows.Count) > 0)
            {
                // This is concatenation, not formatting: the resource text is followed directly by
                // the escaped BillId and the same string-table value.
                del = string.Concat(del, SqlResource.ResourceManager.GetString("DelImgData3SQLStr"), SqlText(BillId), Support.StringTable.GetString(1928));
            }
            ///删除影像记录，数据库记录
            return (SqlHelper.ExectueNonQuery(DBName, CommandType.Text, del) > 0);
        }
        #endregion

        #region 获取单据下的图片
        /// <summary>
        /// 获取单据下的图片
        /// </summary>
        /// <param name="BillId">单据id</param>
        /// <param name="typename">图像类型</param>
        /// <returns>DataTable</returns>
        public override DataTable GetPhotosById(string BillId, string typename, string DBName)
        {
            ///条件
            string typen = string.Empty;
            if (!string.IsNullOrEmpty(typename))
            {
                typen = string.Format(SqlResource.ResourceManager.GetString("GetPhotosByIdSQLStr"), SqlText(typename), Support.StringTable.GetString(7386));
            }
            // The escaped BillId and typename fill {0} and {1}.
            string sqlWhere = string.Format(SqlResource.ResourceManager.GetString("GetPhotosById2SQLStr"), SqlText(BillId), SqlText(typename));
            //执行
            return SqlHelper.ExecuteDataTable(DBName, CommandType.Text, sqlWhere);
        }
        /// <summary>
        /// 获取全部登记薄信息
        /// </summary>
        /// <param name="virtualname">影像类型</param>
        /// <returns>DataTable</returns>
        public override DataTable GetAllRegisterInfo(string virtualname, string DbName)
        {
            string str_Where;
            // An empty name selects the unfiltered template and any other name selects the
            // filtered one; a null name throws on Equals.
            if (!virtualname.Equals("")) str_Where = string.Format(SqlResource.ResourceManager.GetString("GetAllRegisterInfoSql"), SqlText(virtualname), Support.StringTable.GetString(1928));
            else str_Where = SqlResource.ResourceManager.GetString("GetAllRegisterInfoSql2");
            // The chosen fragment fills {0} of the outer template, and the fixed literal "46_46"
            // fills {1}.
            string sqlWhere = string.Format(SqlResource.ResourceManager.GetString("GetAllRegisterInfoSql3"), str_Where, "46_46");
            //执行
            return SqlHelper.ExecuteDataTable(DbName, CommandType.Text, sqlWhere);
        }
        #endregion


        /// <summary>
        /// 转义以','分隔的值列表中每一项的单引号
        /// </summary>
        /// <param name="value">原值</param>
        /// <returns>转义后的值</returns>
        private static string SqlTextList(string value)
        {
            // The value is split on the exact "','" separator, each piece is escaped and the
            // pieces are joined again, so the outer quotes supplied by the caller's in('{0}')
            // complete the list.
            return string.Join("','", value.Split(new string[] { "','" }, StringSplitOptions.None).Select(SqlText).ToArray());
        }
    }
}
