/*
 * Loads the uploaded images linked to a business type and groups them by batch for display. It
 * builds a filtered query for the raw upload rows, copies each row into the temporary table
 * tempUpmiageDeta and indexes it by BatchNum. A grouped query then yields one row per image and
 * batch. Each row whose ImageClassID is "0" becomes a Belrator_UpimageModel, and its detail list
 * is read back from the temporary table by batch. Every statement is sent through a fresh
 * DbHelperSQL.GetSqlConn(DbName) call, and the values spliced into the SQL text pass through
 * EscapeSqlValueMySql.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override List<Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType, string pagetype, string DbName)
        {
            string sql = "";
            // Temporary-inventory data must be ordered by batch and then by earliest expiry; all
            // other data is ordered by batch and then by latest upload.
            if (FuncType.IsTempInventory(dateType))//对于临期库存数据表必须要根据批次和有效日期
            {
                sql = "order by batchNum desc,validDate asc";
            }
            else//其他就要根据批次排序
            {
                sql = "order by batchNum desc,upDateTime desc";
            }

            // The business type id is escaped once here and reused both in the filter and as the
            // last column of every inserted row.
            string typeid = EscapeSqlValueMySql(bTypeid);
            string[] Paratemp = new string[5];
            // Keeps rows whose isdelete is 0 or 2, so every other isdelete value is left out.
            Paratemp[0] = "and upimage.isdelete in (0,2)";
            Paratemp[1] = sql;
            Paratemp[2] = " and BusinessTypeid='";
            Paratemp[3] = typeid;
            Paratemp[4] = "and Usepage=@$qm";
            string param = string.Concat(Paratemp);
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.GetSqlConn(DbName), param).Tables[0];//查询所有关联的图片

            StringBuilder stb = new StringBuilder();
            StringBuilder stb1 = new StringBuilder();
            // The extra statement runs only when the database setting is exactly the string
            // "true"; any other value, such as "True", skips it.
            string isNewModle = ComData.BasicDataSetting.getValue(DbName, "UpImageIsNewMode");
            if (isNewModle == "true")
            {
                stb1 = new StringBuilder();
                stb1.Append("where DocuemntsNumber=@DocuemntsNumber");
                DbHelperSQL.ExecuteSql(DbHelperSQL.GetSqlConn(DbName), stb1.ToString());
            }

            stb = new StringBuilder();
            // This table must exist before the inserts, the index and the per-batch detail lookups
            // below.
            stb.Append("CREATE TEMPORARY TABLE tempUpmiageDeta");
            DbHelperSQL.ExecuteSql(DbHelperSQL.GetSqlConn(DbName), stb.ToString());

            stb = new StringBuilder();
            // With no source rows, no insert is sent, but the index and grouped query still run.
            if (dt.Rows.Count > 0)
            {
                for (int m = 0; m < dt.Rows.Count; m++)
                {
                    DataRow row = dt.Rows[m];
                    // Each row adds its own "insert ... values (...);" statement to the builder,
                    // and the whole batch is sent in one ExecuteSql call after the loop.
                    stb.Append("insert into tempUpmiageDeta values ");

                    // Holds ten quoted values in positional order, so they must match the column
                    // order of tempUpmiageDeta.
                    string[] Paratemp1 = new string[21];
                    Paratemp1[0] = "('";
                    Paratemp1[1] = EscapeSqlValueMySql(row["DocuemntsNumber"].ToString());
                    Paratemp1[2] = "','";
                    Paratemp1[3] = EscapeSqlValueMySql(row["Usepage"].ToString());
                    Paratemp1[4] = "','";
                    Paratemp1[5] = EscapeSqlValueMySql(row["BatchNum"].ToString());
                    Paratemp1[6] = "','";
                    Paratemp1[7] = EscapeSqlValueMySql(row["ImageClassID"].ToString());
                    Paratemp1[8] = "','";
                    Paratemp1[9] = EscapeSqlValueMySql(row["billCode"].ToString());
                    Paratemp1[10] = "','";
                    Paratemp1[11] = EscapeSqlValueMySql(row["goodsName"].ToString());
                    Paratemp1[12] = "','";
                    Paratemp1[13] = EscapeSqlValueMySql(row["goodscode"].ToString());
                    Paratemp1[14] = "','";
                    Paratemp1[15] = EscapeSqlValueMySql(row["upDateTime"].ToString());
                    Paratemp1[16] = "','";
                    Paratemp1[17] = EscapeSqlValueMySql(row["ImagePath"].ToString());
                    Paratemp1[18] = "','";
                    Paratemp1[19] = typeid;
                    Paratemp1[20] = "');";
                    stb.Append(string.Concat(Paratemp1));
                }
                DbHelperSQL.ExecuteSql(DbHelperSQL.GetSqlConn(DbName), stb.ToString());
            }

            stb = new StringBuilder();
            stb.Append("CREATE INDEX idx_tempUpmiageDeta ON tempUpmiageDeta(BatchNum)");
            DbHelperSQL.ExecuteSql(DbHelperSQL.GetSqlConn(DbName), stb.ToString());

            stb = new StringBuilder();
            // A null batch is reported as the literal '其他'. That label is later used as the
            // BatchNum for the detail lookup.
            stb.Append("SELECT IFNULL(batchNum,'其他') AS batchNum,MAX(upDateTime) as upDateTime ");
            stb.Append(",barCode,`billCode`,createStorageid,createUserRole ");
            stb.Append(",ImageID,ImagePath,ImageClassID ");
            stb.Append(",goodsName,goodscode,mnecode,NumOfPacking,NumPerUnit,producingArea,BatchTime,packUnit ");
            // SUP counts the joined upload rows that fall into each group.
            stb.Append(",COUNT(*) AS SUP,DocuemntsNumber as DocuemntsNumber ");
            stb.Append("FROM (");
            // The join keeps only upload rows that have a usage-detail row with the same BatchNum,
            // ImageClassID and Usepage.
            stb.Append("SELECT upimage1.* FROM upimage1 join belrator_usedetail on upimage1.BatchNum=belrator_usedetail.BatchNum and  upimage1.ImageClassID=belrator_usedetail.ImageClassID and upimage1.Usepage=belrator_usedetail.Usepage  ");
            stb.Append(") upimage1  GROUP BY batchNum,barCode,`billCode`,createStorageid,createUserRole,ImageID,ImagePath,ImageClassID");
            stb.Append(",goodsName,goodscode,mnecode,NumOfPacking,NumPerUnit,producingArea,BatchTime,packUnit ");
            DataTable imageTable = DbHelperSQL.Query(DbHelperSQL.GetSqlConn(DbName), stb.ToString()).Tables[0];

            List<Belrator_UpimageModel> UpimageList = new List<Belrator_UpimageModel>();
            if (imageTable != null && imageTable.Rows.Count > 0)
            {
                foreach (DataRow dr in imageTable.Rows)
                {
                    // Only rows whose ImageClassID is "0" produce a model; all other groups are
                    // dropped.
                    if (dr["ImageClassID"].ToString() == "0")
                    {
                        Belrator_UpimageModel upimage = new Belrator_UpimageModel();
                        upimage.ImageID = dr["ImageID"].ToString();
                        // The title joins the path and batch with an underscore, so path
                        // "img/a.jpg" and batch "B01" give "img/a.jpg_B01".
                        upimage.ImageTitle = string.Concat(dr["ImagePath"].ToString(), "_", dr["BatchNum"].ToString());
                        upimage.ImagePath = dr["ImagePath"].ToString();
                        // The grouped column is aliased batchNum, and DataRow lookup ignores case,
                        // so dr["BatchNum"] reads it.
                        string detaSql = string.Concat("select * from tempUpmiageDeta where BatchNum='", EscapeSqlValueMySql(dr["BatchNum"].ToString()), "'");
                        DataTable detaTable = DbHelperSQL.Query(DbHelperSQL.GetSqlConn(DbName), detaSql).Tables[0];
                        upimage.UpimageDetaList = new List<Belrator_UpimageDetaModel>();
                        if (detaTable != null && detaTable.Rows.Count > 0)
                        {
                            foreach (DataRow drdeta in detaTable.Rows)
                            {
                                Belrator_UpimageDetaModel upimageDeta = new Belrator_UpimageDetaModel();
                                upimageDeta.DocuemntsNumber = drdeta["DocuemntsNumber"].ToString();
                                upimageDeta.billCode = drdeta["billCode"].ToString();
                                upimageDeta.goodsName = drdeta["goodsName"].ToString();
                                upimageDeta.goodscode = drdeta["goodscode"].ToString();
                                upimageDeta.upDateTime = drdeta["upDateTime"].ToString();
                                // The image's BatchNum is assigned only inside this loop, so it
                                // stays unset when no detail row matches the batch.
                                upimage.BatchNum = dr["BatchNum"].ToString();
                                // bTypeid and pagetype are copied unchanged onto each detail row
                                // from the method's arguments.
                                upimageDeta.bTypeid = bTypeid;
                                upimageDeta.pagetype = pagetype;
                                upimage.UpimageDetaList.Add(upimageDeta);
                            }
                        }
                        UpimageList.Add(upimage);
                    }
                }
            }

            stb = new StringBuilder();
            stb.Append("where DocuemntsNumber=@DocuemntsNumber");
            DbHelperSQL.ExecuteSql(DbHelperSQL.GetSqlConn(DbName), stb.ToString());
            return UpimageList;
        }

        /// <summary>
        /// Prepares a value for embedding inside single quotes. Backslashes are doubled first, then
        /// single quotes are doubled, so a\b'c becomes a\\b''c. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlValueMySql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
