/*
 * Builds and runs SQL text against the database named by DBName through the DAL.CommonFunction and
 * DAL.Query helpers, passing caller values through EscapeSqlText before embedding them.
 * GetNewBillCode reads the last stored code and derives the next "HT" number for today's date. The
 * other members mark a promotion terminated, fetch the newest promotion code of a type, update
 * quantities and prepare promotion stock. GetPromoBtype calls GetNoClient first, so the check
 * procedure and its estate update run before the paged temp rows and their count are read. The
 * database is the only state these methods share.
 */
using DBUtility;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO.Compression;
using System.Drawing.Printing;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 处理客开需要的版本区别
    /// </summary>
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取编号
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        private string GetNewBillCode(string DBName)
        {
            // Stays empty unless the lookup returned at least one row, so an empty table yields an
            // empty string.
            string htjxb = string.Empty;
            string Name = "AutoCode";

            //查询合同基础表的Code
            DataTable contractCode = DAL.CommonFunction.getComm(this, Name, DBName);

            string billCode, maxa_Code;
            DateTime dtDate;
            string code;
            if (contractCode.Rows.Count > 0 && contractCode.Rows[0][0].ToString() != "")
            {
                // Drops the first two characters, the "HT" prefix added below, leaving an
                // eight-digit date followed by a sequence number.
                code = contractCode.Rows[0][0].ToString().Substring(2);
            }
            else
            {
                // This fallback text has dashes, so its first eight characters never equal the
                // compact yyyyMMdd form checked below, and the else branch starts a new sequence
                // at 0001.
                dtDate = DateTime.Now;
                code = dtDate.ToString("yyyy-MM-dd");
            }
            billCode = code;
            maxa_Code = string.Empty;
            // If the stripped value equals "AutoCode", no new number is built and the result is
            // just "HT" when rows exist.
            if (billCode != Name)
            {
                // Example: a stored "HT" + today's yyyyMMdd + "0007" becomes date part plus 7, and
                // the match below gives sequence 0008.
                string codeDate = billCode.Substring(0, 8);
                int number = Convert.ToInt32(billCode.Substring(8));
                string codeOne = codeDate;
                dtDate = DateTime.Now;
                if (codeOne == dtDate.ToString("yyyyMMdd"))
                {
                    number += 1;//增加数量
                    // The "0000" format pads to at least four digits; 9999 + 1 prints as 10000,
                    // making the code one digit longer.
                    maxa_Code = codeDate + number.ToString("0000");
                }
                else
                {
                    dtDate = DateTime.Now;
                    // A stored code from an earlier day restarts numbering at 0001 for today.
                    maxa_Code = dtDate.ToString("yyyyMMdd") + "0001";
                }
            }
            if (contractCode.Rows.Count > 0)
            {
                htjxb = "HT" + maxa_Code;
            }

            return htjxb;
        }

        public override bool DelPrmnotionData(string Id, string DBName)
        {
            // Only live rows (dflag=0) are changed; the state text and value 20 are written
            // together with the modification time.
            string[] strSql = new string[] { "UPDATE dbo.hxPrmnotionMain SET hxPrmnotionstate='已终止',hxPrmnotionstateValue=20, modityDate = '",
                                     DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                     "' WHERE Id='",
                                     EscapeSqlText(Id),
                                     "' AND dflag=0;" };
            string strList = string.Join("", strSql);
            // Returns true when at least one row was updated, so an unknown or already deleted Id
            // gives false.
            return DAL.CommonFunction.ExecuteNonQuery(DBName, strList) > 0;
        }

        /// <summary>
        /// 根据促销类型查询促销编码
        /// </summary>
        /// <param name="type">hxPrmnotionPromotionType对应的值</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetMaxBIllcode(string type, string DBName)
        {
            // Ordering newest first by createDate puts the most recently created code of this type
            // in the first row.
            string sql = "SELECT hxPrmnotionCode FROM dbo.hxPrmnotionMain WHERE prmnotionTypeName = '" + EscapeSqlText(type) + @"' AND dflag = 0
            ORDER BY  createDate DESC";
            return DAL.Query.GetDataTable(DAL.CommonFunction.GetTop(DBName, sql), 1);
        }

        /// <summary>
        /// SMT检测 正确将返回true
        /// 有不合格的物料或者该客户是否有强制检验，收货的物料会 在这里被判断
        /// </summary>
        /// <param name="btypeid">验货销售员所对应的客商</param>
        /// <param name="billNid">指定检验主表的ID（非送检单）</param>
        /// <param name="DBName">数据库名称</param>
        /// <param name="BillType">单据类型就2种（pricingSCheckInfo表示价格送检，priceItemsCheck-判断物料是否有被送检）</param>
        /// <returns></returns>
        public bool GetNoClient(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string dy = "";

                // Entries are comma separated and each may carry extra data after a '|', of which
                // only the first part is used.
                string[] btypeidArry = btypeid.Split(new[] { ',' });  //将客商id拆分为数组

                string strSql = $"EXEC sptestBackDataTo @Act='querylast',@billNumberIDEx='{EscapeSqlText(billNid)}',@uuid='{EscapeSqlText(TypeUseruuID)}',@date1='{DateTime.Now.ToString("yyyy-MM-dd")}',@billType='{EscapeSqlText(BillType)}';";

                // Steps by two, so only entries at even positions are used; for "A|x,B,C|y,D" the
                // list becomes 'A','C'.
                for (int i = 0; i < btypeidArry.Length; i += 2)
                {
                    string[] typeArry = btypeidArry[i].Split(new[] { '|' });
                    string typeid = typeArry[0];//客商id
                    // The last used entry gets no trailing comma, keeping the IN list valid.
                    if (i + 2 >= btypeidArry.Length)
                    {
                        dy = dy + "'" + EscapeSqlText(typeid) + "'";
                    }
                    else
                    {
                        dy = dy + "'" + EscapeSqlText(typeid) + "',";
                    }
                }

                //存储过程验进行判断
                string strExe = $"{strSql}UPDATE suntekintessitemExe SET estate=1 WHERE btypeid IN ({dy}) AND billNumberID='{EscapeSqlText(billNid)}' AND enterMan='{EscapeSqlText(TypeUseruuID)}' AND BillType='{EscapeSqlText(BillType)}' AND dflag=0";

                return DAL.CommonFunction.ExecuteNonQuery(DBName, strExe) > 0;
            }
            catch
            {
                // Any exception, including a database error, is reported as false instead of being
                // thrown.
                return false;
            }
        }

        /// <summary>
        /// 根据检验的条件去判断对应的客户是否有并需要强制实施检验的器件，先判断送检设置再判断同笑物料检验项目的未执行的项目 
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override DataTable GetPromoBtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            bool isSmt = GetSmtGuide(DBName);
            // With no btypeid the check and estate update are skipped and only the read below
            // runs.
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool comGo = GetNoClient(btypeid, billNid, DBName, BillType, TypeUseruuID);//根据检验的条件去判断对应的客户是否有并需要强制实施检验的器件
            }
            // page is used as a row offset, not a page index: page=20, pagesize=10 selects RowNum
            // 21 to 30.
            string strGo = string.Format(@"SELECT * FROM ( SELECT ROW_NUMBER() OVER ( ORDER BY u.AutoID ) AS RowNum, u.AutoID,u.btypeid , u.billNumberID , u.ctypeid , bfullNumber , cfullnumber , btypetitle , ctypetitle , u.BillType , bfullnumbername , cfullnumbername, u.Version
         FROM dbo.promotionTempInfo AS U LEFT JOIN dbo.t_type61 AS T1 ON u.billNumberID = t1.t_ID LEFT JOIN dbo.t_type61 AS T2 
         ON u.ctypeid = t2.t_ID LEFT JOIN dbo.t_type62 AS T3 ON u.btypeid = t3.t_ID WHERE u.dflag = 0 AND u.billNumberID = '{2}' AND u.BillType = '{3}' AND u.enterMan = '{4}' ) AS Z WHERE RowNum BETWEEN {0} AND {1}",
                page + 1, page + pagesize, EscapeSqlText(billNid), EscapeSqlText(BillType), EscapeSqlText(TypeUseruuID));
            string strBillNumberID = string.Format("pro_getBILLNUMBERID @BillNid='{0}',@billType1='{1}',@TypeUseruuID='{2}'", EscapeSqlText(billNid), EscapeSqlText(BillType), EscapeSqlText(TypeUseruuID));
            // The total for paging comes from the procedure's single value, not from the paged
            // query.
            count = DAL.Query.GetInt(DAL.CommonFunction.GetValue(DBName, strBillNumberID));

            return DAL.Query.GetDataTable(DAL.CommonFunction.GetTop(DBName, strGo), 1);
        }

        public override bool SetPtypeqty(string pqty, string billNumberID, string DBName)
        {
            // Every row with this billNumberID gets the same pqty, stored as quoted text.
            string strText = string.Format("UPDATE promotionTempInfo SET pqty = '{0}' WHERE billNumberID = '{1}'", EscapeSqlText(pqty), EscapeSqlText(billNumberID));
            return DAL.CommonFunction.ExecuteNonQuery(DBName, strText) > 0;
        }

        /// <summary>
        /// 创建促销活动过滤条件的临时库存，选择
        /// </summary>
        public bool CreatPromoStock(string DBName)
        {
            //促销活动过滤条件的临时库存,（选择的物料）
            StringBuilder sb = new StringBuilder();

            string count = "";
            string sqlCount = @"SELECT COUNT(1) FROM dbo.t_type20 hd LEFT JOIN dbo.t_type21 U ON hd.ID = U.billNumberID 
         WHERE U.dflag = 0 AND hd.hxPrmnotionstateValue = 22";
            // Counts live detail rows whose header has state value 22; with none, nothing is
            // prepared and false is returned.
            count = DAL.CommonFunction.GetValue(DBName, sqlCount).ToString();
            if (count == "0")
                return false;

            sb = new StringBuilder();
            // Append returns the same builder, so sb1 to sb9 all refer to sb and the pieces join
            // in this order.
            StringBuilder sb1 = sb.Append("SELECT uuid, uID, uuqty, utext, UBILLTYPE, uenterMan, farmName, farmUUID , enterDate , IDS, counts  ");
            StringBuilder sb2 = sb.Append("FROM (        SELECT U.uuid , U.uID , U.uuqty, U.utext, U.BILLTYPE UBILLTYPE,  U.enterMan, FARM.farmName,  ");
            StringBuilder sb3 = sb.Append("FARM.farmUUID, hd.enterDate , ROW_NUMBER() OVER ( Order By U.uID) IDS , count(U.ID) OVER ( Order By U.uID ) counts  FROM   ");
            StringBuilder sb4 = sb.Append("dbo.t_type20 hd  LEFT JOIN  ");
            StringBuilder sb5 = sb.Append("dbo.t_type21 U ON hd.ID = U.billNumberID  LEFT JOIN  ");
            StringBuilder sb6 = sb.Append("( SELECT farm_UUID,     farmName  FROM  dbo.Org_Type30 AS T ) As FARM  ");
            StringBuilder sb7 = sb.Append("ON hd.WarehouseNO = FARM.farm_UUID  WHERE U.dflag = 0  ");
            // A row is kept if its quantity is positive, its uID has one of the listed prefixes,
            // or its BILLTYPE is not 2.
            StringBuilder sb8 = sb.Append(" AND (uuqty > 0 OR (uID LIKE 'BUS%' OR uID LIKE 'SRB%' OR uID LIKE '1000102%' OR uID LIKE '11602%') OR BILLTYPE!=2)  ");
            StringBuilder sb9 = sb.Append(") AS z WHERE IDS <= counts   ");
            int result = DAL.CommonFunction.ExecuteNonQuery(DBName, sb.ToString());
            // The row count from ExecuteNonQuery is not checked, so true is returned whenever the
            // count above was non-zero.
            return true;
        }

    }
}
