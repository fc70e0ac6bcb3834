/*
 * Builds SQL text or a stored-procedure request for stock, serial-number and serial-tracking
 * lookups, runs it through SqlHelper against the connection picked by a database name, and returns
 * the rows as a DataTable. Filters come from caller values and app settings. Caller text is quoted
 * with doubled single quotes when it is spliced in directly, and sent as parameters in the serial
 * lookup. Query failures reach the caller, except in GetSerialBill, which catches them.
 */
using Model;
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface {
        public override DataTable GetStockGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            DataTable dt = new DataTable();

            var SqlWhrie = "";
            StringBuilder sb = new StringBuilder();
            // Whitespace-only ids add no filter; a value like O'Neil becomes O''Neil inside the
            // literal.
            if (PTypeid.Trim() != "")
            {
                SqlWhrie = String.Format(@"{0} AND PTypeId ='{1}' ", SqlWhrie, PTypeid.Replace("'", "''"));
            }

            if (KTypeid.Trim() != "")
            {
                SqlWhrie = String.Format(@"{0} AND KTypeid ='{1}' ", SqlWhrie, KTypeid.Replace("'", "''"));
            }

            // The joined query is wrapped as TB so the filters apply to its output columns, and
            // WHERE 1=1 lets every appended filter begin with AND.
            sb.Append("SELECT * FROM ( ");
            sb.Append("SELECT ");
            sb.Append("PIC.PTypeId");
            sb.Append(",PIC.ProductPC");
            sb.Append(",PIC.ManageStyle");
            sb.Append(",PIC.CostingRatio");
            sb.Append(",PIC.BestAfter");
            sb.Append(",PIC.ProductSeries");

            sb.Append(",PTU.SupperPrice");
            sb.Append(",P.PTypeStatusId");
            sb.Append(",P.PTypeStatus");
            sb.Append(",ST.Price");
            sb.Append(",CONVERT(DECIMAL(18,2),ST.TypeNumber) TypeNumber"); //2022-07-13 类型强制转换。
            sb.Append(",PT.LargessPark as GiftWarehouse");           //商品赠送仓库
            sb.Append(",PIC.PromotionalProducts");                  //用来商品进行区分，0代表非赠品，1代表赠品
            sb.Append(",PIC.AccompanyIds");                      //示:'79'(79指的是办公用品)               
            sb.Append(",PIC.OutHouseTips");         //气泡提示 大于0=显示提示   <=0不处理
            sb.Append(" FROM ProductCategories AS PIC");
            sb.Append(" LEFT JOIN ProductType AS PT ON PT.PTypeId = PIC.PTypeId");
            sb.Append(" LEFT JOIN ProductTypeSup AS PTU ON PTU.PTypeId = PIC.PTypeId");
            // Stock joins through ProductType, so a category with no ProductType row gets null
            // Price and TypeNumber.
            sb.Append(" LEFT JOIN ground_StockInfo AS ST ON PT.PTypeId = ST.PTypeId");
            sb.Append(" LEFT JOIN ProductTypeStatus AS P ON P.PTypeStatusId = PIC.PTypeStatusId");
            sb.Append(") TB WHERE 1=1 ");
            sb.Append(SqlWhrie);

            // The setting is read per DbName; when it is missing or empty no ORDER BY is added,
            // otherwise its text is appended as written.
            if (!String.IsNullOrEmpty(ConfigReadWrite.ReadAppSettings(DbName, "GetStockGoodsNumberOrder")))
            {
                sb.Append(" ORDER BY " + ConfigReadWrite.ReadAppSettings(DbName, "GetStockGoodsNumberOrder"));
            }

            // Only the first result table is returned.
            dt = SqlHelper.ExecuteDataSet(SqlHelper.Connection(DbName), sb.ToString()).Tables[0];
            return dt;
        }

        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            DataTable dt = new DataTable();
            string BillNumberText = string.Empty;
            string SerialNumberStr = string.Empty;
            // The bill number is resolved through ReadParameter keyed by the enum member's name;
            // text under 7 characters skips the call and an empty table is returned.
            BillNumberText = Convert.ToString(ReadParameter(Convert.ToString(Source.调拨出库单), UPback.BillNumber));
            if (BillNumberText.Length >= 7)
            {
                try
                {
                    String[] model = {
                    "YOUR_AUTH_KEY",    //授权关键字
	                "spGetSerialBill",  //存储过程名
                    BillNumberText,     //单据号
                    Convert.ToString(UPback.i),      //1 传入条空码、2传入盒空码
                    UPback.KtypeId,             //仓库Id
                    UPback.PTypeId              //PTypeId
                };
                    // The six values are serialised by Data2Json into one request string that
                    // ExecStoreToDataTable runs in place of SQL text.
                    SerialNumberStr = Data2Json(model);
                    // Any exception here is caught, so the caller gets an empty table rather than
                    // an error.
                    dt = SqlHelper.ExecStoreToDataTable(SqlHelper.Connection(UPback.DbName), SerialNumberStr, dt);
                }
                catch (Exception)
                {
                }
            }
            return dt;
        }
        public override DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId) {
            DataTable dt = new DataTable();
            var XsglDataBase = "";
            // GetDataBaseName and CheckDataBase produce a SQL fragment that is placed at {2} in
            // both halves of the UNION below.
            XsglDataBase = GetDataBaseName(STypeID_, KtypeId);
            XsglDataBase = CheckDataBase(XsglDataBase, STypeID_);
            if (PtypeId.Trim().Length > 0)
            {
                XsglDataBase += string.Format("and ST.PTypeId='{0}'", PtypeId.Replace("'", "''"));
            }
            // The first half takes serials in status 3 or 7 tied to the 300 newest status-101
            // reduce-stock rows from the listed sources since the date 30 days back, cut to its
            // day; the second half takes all status 3 or 7 serials. UNION ALL keeps duplicates, so
            // a serial in both halves appears twice. SerialNumber is a new GUID per row, and
            // STypeID_ is inserted unquoted, both as a column value and as a filter.
            string Sqlstr = string.Format(@" select ST.StockSerialNumberId,CONVERT(varchar(100), NewID()) SerialNumber, {0} as STypeID  
                                                        from StockSerialNumberInfo as ST 
                                                        Inner Join(Select top 300 TH.transactionId
                                                        From ReduceStockDetail TH 
                                                        Where TH.createdOn >= Convert(varchar(100), getdate()-30,23) 
                                                        and TH.STypeID={1} and TH.BillStatus= 101 
                                                        and TH.DevelopSource in (1601,1605,1606,1609) {2} Order by TH.transactionId DESC) AS TB
                                                        on TB.transactionId=ST.ReduceId  
                                                        and IsNull(ST.StockSerialNumberId,'')<>''  and ST.SerialStatus in (3,7)
                                                        Union all
                                                        select ST.StockSerialNumberId,CONVERT(varchar(100), NewID()) SerialNumber, {0} as STypeID from StockSerialNumberInfo as ST
                                                        Where ST.SerialStatus in (3,7) {2}", STypeID_, STypeID_, XsglDataBase);
            return SqlHelper.ExecStoreToDataTable(SqlHelper.Connection(DbName), Sqlstr, dt);
        }

        public override DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model)
        {
            DataTable dt = new DataTable();
            string Where = "";
            // A null SerialNumber is not equal to "" and also enters this branch.
            if (model.SerialNumber != "")
            {
                // This call runs before KNum is read on the next line.
                gotoendSisu(model.DbName, model.SerialNumber);
                Where = Where + gotoendTrackSisuSerialNumber(KNum, "SerialNumber", "StockSerialNumberId", model.SerialNumber);
            }
            // The base query comes from the SerialTrackSql setting, then the serial filter and
            // model.Where are appended as raw text.
            string Sqlstr = String.Format(@"{0} {1} {2}", ConfigReadWrite.ReadAppSettings(model.DbName, "SerialTrackSql"), Where, model.Where);
            return SqlHelper.ExecStoreToDataTable(SqlHelper.Connection(model.DbName), Sqlstr, dt);
        }
        /// <summary>
        /// 根据产品编号获取产品类型编号
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject m)
        {
            StringBuilder sb = new StringBuilder();
            string PTypeId = string.Empty;
            // When PTypeIsZero holds for this database, rows whose category PTypeId is 0 are left
            // out.
            if (PTypeIsZero(m.DbName))
            {
                PTypeId = String.Format(" AND B.PTypeId <> 0 ", new object[0]);
            }
            // T "1" searches single serials still in status 3; T "2" searches BackPieceCode rows
            // matching either code; any other T leaves the command text empty. Both searches
            // return at most 500 rows.
            if (string.Compare(m.T, "1") == 0)
            {
                sb.AppendFormat(@"SELECT top 500 A.StockSerialNumberId as TypeId,B.ProductPC as TypeName,A.SerialNumber as DetailTypeFullName from StockSerialNumberInfo AS A
                            LEFT JOIN ProductCategories AS B ON A.PTypeId = B.PTypeId WHERE A.SerialNumber = @PCode AND A.SerialStatus = 3 {0} ", PTypeId);
            }
            else if (string.Compare(m.T, "2") == 0)
            {
                sb.AppendFormat(@"SELECT top 500 A.BackId as TypeId,B.ProductPC as TypeName,A.FirSerialNumber as DetailTypeFullName,A.SecSerialNumber from BackPieceCode AS A
                            LEFT JOIN ProductCategories AS B ON A.PTypeId = B.PTypeId WHERE (A.FirSerialNumber = @PCode OR A.SecSerialNumber = @PCode) {0} ", PTypeId);
            }
            // PCode goes in as a parameter, so it is not quoted by hand like the other methods'
            // values.
            SqlParameter[] sqlParameters =new SqlParameter[] {
                 new SqlParameter("@PCode", m.PCode),
            new SqlParameter("@KTypeId", m.KTypeId)
            };
            return SqlHelper.ExecuteDataSet(SqlHelper.Connection(m.DbName), sb.ToString(), sqlParameters).Tables[0];
        }
    }
}
