/*
 * Builds SQL text from pieces taken out of StringTable and IntConstants and runs it through the
 * database helper that getDbHelper returns for the given database name. InitializeCSH runs a fixed
 * order of statements. Each statement's result is parsed as an integer and compared with a
 * threshold, and the method returns early when a result falls short. The list methods wrap an
 * optional filter in fixed text, run one query and hand back the first looked-up table converted
 * by Marker009.ToDataTable. Some list overrides return an empty DataTable without touching the
 * database.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using ClassLibraryMD;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {


        /// <summary>
        /// 初始化库存
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        public bool InitializeCSH(string DbName, string typeid, string xiwamaxnumber)
        {
            string sql = string.Empty;
            string unionSqlStr = string.Empty;
            string fieldStr = string.Empty;

            #region 判断是否存在
            sql = StringTable.GetString(3773180);
            // The helper's result comes back as a string and is parsed as an integer, so a
            // non-numeric result throws FormatException instead of returning false.
            if (int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) < IntConstants.GetInt(292248))
            {

                return IntConstants.GetInt(292252) != 0;
            }
            #endregion

            int typeMin = IntConstants.GetInt(292256);

            // Each pass appends to unionSqlStr, and some passes append to fieldStr, so the full
            // script grows with every value of i from typeMin up to the looked-up bound.
            for (int i = typeMin; i < IntConstants.GetInt(292348); i += IntConstants.GetInt(292344))
            {
                sql = StringTable.GetString(3773245) + i.ToString();
                // Substring takes a fixed number of characters starting a fixed distance from the
                // end, so every pass yields text of the same length. If the joined string is
                // shorter than that distance, ArgumentOutOfRangeException is thrown.
                sql = sql.Substring(sql.Length - IntConstants.GetInt(292260), IntConstants.GetInt(292264));

                // The array is filled through looked-up indexes and then joined. Its first slot
                // holds the text gathered so far, so string.Concat appends this pass's pieces,
                // with i written twice, to the earlier ones.
                string[] insertParts = new string[IntConstants.GetInt(292268)];
                insertParts[IntConstants.GetInt(292272)] = unionSqlStr;
                insertParts[IntConstants.GetInt(292276)] = StringTable.GetString(3773254);
                insertParts[IntConstants.GetInt(292280)] = sql;
                insertParts[IntConstants.GetInt(292284)] = StringTable.GetString(3773476);
                insertParts[IntConstants.GetInt(292288)] = i.ToString();
                insertParts[IntConstants.GetInt(292292)] = StringTable.GetString(3773507);
                insertParts[IntConstants.GetInt(292296)] = i.ToString();
                insertParts[IntConstants.GetInt(292300)] = StringTable.GetString(216768);
                unionSqlStr = string.Concat(insertParts);

                // fieldStr only grows for the lower values of i, so it can end up covering fewer
                // values than unionSqlStr.
                if (i < IntConstants.GetInt(292304))
                {
                    string[] selectParts = new string[IntConstants.GetInt(292308)];
                    selectParts[IntConstants.GetInt(292312)] = fieldStr;
                    selectParts[IntConstants.GetInt(292316)] = StringTable.GetString(3773536);
                    selectParts[IntConstants.GetInt(292320)] = i.ToString();
                    selectParts[IntConstants.GetInt(292324)] = StringTable.GetString(3773764);
                    selectParts[IntConstants.GetInt(292328)] = i.ToString();
                    selectParts[IntConstants.GetInt(292332)] = StringTable.GetString(3773793);
                    selectParts[IntConstants.GetInt(292336)] = i.ToString();
                    selectParts[IntConstants.GetInt(292340)] = StringTable.GetString(216768);
                    fieldStr = string.Concat(selectParts);
                }
            }

            #region 执行事务
            // Both accumulated strings go to the helper in one call, with the unionSqlStr part
            // placed first.
            sql = unionSqlStr + fieldStr;

            if (int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) < IntConstants.GetInt(292352))
            {

                return IntConstants.GetInt(292356) != 0;
            }
            // The following fixed statements run one at a time, and each one stops the method on a
            // low result before the next one starts.
            sql = StringTable.GetString(3773820);

            if (int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) < IntConstants.GetInt(292360))
            {

                return IntConstants.GetInt(292364) != 0;
            }
            sql = StringTable.GetString(3774774);

            if (int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) < IntConstants.GetInt(292368))
            {

                return IntConstants.GetInt(292372) != 0;
            }

            fieldStr = StringTable.GetString(3775174);
            DateTime d = DateTime.Now;
            // The current time, formatted with a looked-up format string, is spliced into the
            // statement between two fixed pieces.
            sql = fieldStr + d.ToString(StringTable.GetString(27576)) + StringTable.GetString(3775624);
            int createCount = int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql));

            fieldStr = StringTable.GetString(3775719);
            // DateTime.Now is read again, so this statement's timestamp can differ from the
            // previous one.
            d = DateTime.Now;
            sql = fieldStr + d.ToString(StringTable.GetString(27576)) + StringTable.GetString(3776137);

            if (int.Parse(HashDBBll.InitCeShiIndex(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) < IntConstants.GetInt(292376))
            {

                return IntConstants.GetInt(292380) != 0;
            }
            // The backup only runs after every checked statement has passed its threshold.
            BackUpDb(DbName, StringTable.GetString(913));


            return IntConstants.GetInt(292384) != 0;
            #endregion
        }



        /// <summary>
        /// 类型差异
        /// </summary>
        public override DataTable GetPTypeKWTypeCYList(string DbName, string strWhere)
        {
            // Returns a DataTable with no columns or rows and never opens the database.
            return new DataTable();
        }


        public static DataTable SqliteBelrator_UserCYH(string DbName, string XW)
        {
            // Whether the value is empty is turned into 1 or 0 and compared with a looked-up
            // constant. One branch wraps the caller's value in fixed text, and the other replaces
            // it with fixed text.
            if ((string.IsNullOrEmpty(XW) ? 1 : 0) == IntConstants.GetInt(292388))
            {
                XW = StringTable.GetString(6602189) + XW + StringTable.GetString(1928);
            }
            else
            {
                XW = StringTable.GetString(3807245);
            }
            string sql = StringTable.GetString(6602230) + XW;
            // Indexing Tables at a looked-up position throws if the DataSet holds fewer tables
            // than that.
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString()).Tables[IntConstants.GetInt(292392)]);
        }


        /// <summary>
        /// 默认库位
        /// </summary>
        public override DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere)
        {
            if ((string.IsNullOrEmpty(strWhere) ? 1 : 0) == IntConstants.GetInt(292396))
            {
                // The caller's filter is placed between fixed text, so it must already be valid
                // SQL for that position.
                strWhere = StringTable.GetString(3776625) + strWhere + StringTable.GetString(7386);

            }
            else
            {
                strWhere = StringTable.GetString(3776676);
            }

            // ProductLocationTableAll returns SQL text that is embedded between fixed pieces. The
            // last two arguments are the same looked-up string.
            string sql = ProductLocationTableAll(DbName, StringTable.GetString(3776719), StringTable.GetString(3776744), StringTable.GetString(3776753), StringTable.GetString(3776753));
            string dkTableName = StringTable.GetString(3776768) + sql + StringTable.GetString(3776833) + strWhere;

            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), dkTableName.ToString()).Tables[IntConstants.GetInt(292400)]);
        }



        public override DataTable GetKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }

        /// <summary>
        /// Follows the same filter-or-default pattern as GetATypeCYList and GetIncomeCYList, with
        /// the same wrapping texts. Only the leading statement differs.
        /// </summary>
        public override DataTable GetFeiYongCYList(string DbName, string strWhere)
        {
            if ((string.IsNullOrEmpty(strWhere) ? 1 : 0) == IntConstants.GetInt(292404))
            {
                strWhere = StringTable.GetString(3782784) + strWhere + StringTable.GetString(7386);
            }
            else
            {
                strWhere = StringTable.GetString(6604484);
            }
            // The filter sits between a leading statement and a shared trailing piece, so the
            // filter ends up inside the query instead of after it.
            string sql = StringTable.GetString(6604523) + strWhere + StringTable.GetString(3783798);
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292408)]);


        }

        public override DataTable GetATypeCYList(string DbName, string strWhere)
        {
            if ((string.IsNullOrEmpty(strWhere) ? 1 : 0) == IntConstants.GetInt(292412))
            {
                strWhere = StringTable.GetString(3782784) + strWhere + StringTable.GetString(7386);
            }
            else
            {
                strWhere = StringTable.GetString(6604484);
            }
            string sql = StringTable.GetString(6605441) + strWhere + StringTable.GetString(3783798);
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292416)]);
        }

        public override DataTable GetIncomeCYList(string DbName, string strWhere)
        {
            if ((string.IsNullOrEmpty(strWhere) ? 1 : 0) == IntConstants.GetInt(292420))
            {
                strWhere = StringTable.GetString(3782784) + strWhere + StringTable.GetString(7386);
            }
            else
            {
                strWhere = StringTable.GetString(6604484);
            }
            string sql = StringTable.GetString(6607149) + strWhere + StringTable.GetString(3783798);
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292424)]);
        }

        public override DataTable GetSTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }



        /// <summary>
        /// The parameter is appended directly after fixed text, with no closing piece, in the
        /// branch that uses it.
        /// </summary>
        public override DataTable GetPTypeCYList(string DbName, string IxverixMaxNumber)
        {
            string strWhere = string.Empty;
            string sql = string.Empty;
            if ((string.IsNullOrEmpty(IxverixMaxNumber) ? 1 : 0) == IntConstants.GetInt(292428))
            {
                strWhere = StringTable.GetString(3777077) + IxverixMaxNumber;
            }
            else
            {
                strWhere = StringTable.GetString(6608315);

            }
            // sql starts out empty, so the result is just the fixed statement followed by the
            // chosen filter.
            sql = sql + StringTable.GetString(6608352) + strWhere;


            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292432)]);
        }

        public override DataTable GetPTypeUnitCYList(string DbName, string IxverixMaxNumber)
        {
            int? currencyId = null;

            // Passes a null currencyId, leaving any currency handling to GetPTypeUnitCYListV2.
            return GetPTypeUnitCYListV2(DbName, IxverixMaxNumber, currencyId);
        }



        public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere)
        {
            // Unlike the other list methods, this one tests IsNullOrEmpty directly. An empty
            // filter gets fixed default text, and a non-empty filter is appended exactly as given.
            if (string.IsNullOrEmpty(strWhere))
            {
                strWhere = StringTable.GetString(3780263);
            }
            string sql = StringTable.GetString(3780292) + strWhere;
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292436)]);


        }


        public DataTable GetGroupSalePTypeDetailCYList(string DbName, string strWhere)
        {
            // strWhere is not used, so every call runs the same fixed statement.
            string sql = StringTable.GetString(3781886);
            return Marker009.ToDataTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(292440)]);
        }
    }
}
