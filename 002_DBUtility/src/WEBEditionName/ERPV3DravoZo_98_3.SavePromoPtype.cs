/*
 * Saves a bill's promotion data and handles phone IMEI binding. For each save, a SQL template is
 * fetched from LanguageHandle by key, filled with string.Format and run against the connection
 * string resolved for the named database. Each save method runs on its own, and the caller decides
 * the order. Only the rule-list save runs a second statement, and only after its first one changed
 * rows. The login lookup and the IMEI update share nothing with the promotion saves except the
 * inherited _dbHelper.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DBUtility;//Please add references

namespace DBUtility.WEBEditionName
{
    #region ERP9ii（台州）版

    #region SQLServer
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 促销
        /// <summary>
        /// 根据单据号,保存促销对象
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public int SavePromoPtype(string billNumberId, string DBName, string billType, string TypeuseruuID)
        {
            // The template takes {0} bill number, {1} bill type and {2} user id, each escaped
            // first; the caller gets the raw affected-row count rather than a bool.
            string strSql = string.Format(LanguageHandle.GetWord("lanSavePromoTpye"), EscapeSqlValue(billNumberId), EscapeSqlValue(billType), EscapeSqlValue(TypeuseruuID));
            int iResult = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql);
            return iResult;
        }
        /// <summary>
        /// 根据单据号,保存促销商品
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool SavePromoStock(string billNumberId, string DBName, string billType, string TypeuseruuID)
        {
            string strSql = LanguageHandle.GetWord("lanSavePromoStock");
            // The current time, formatted to the second, fills {1} between bill number and bill
            // type, so the template's placeholders must follow this order.
            strSql = string.Format(strSql, billNumberId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billType, TypeuseruuID);
            int iResult = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql);
            // Success needs at least one affected row; zero rows affected gives false.
            return iResult > 0 ? true : false;
        }
        /// <summary>
        /// 根据单据号,保存促销业态
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>        
        public bool SavePromoBtype(string billNumberID, string DBName, string billType, string TypeuseruuID)
        {
            string strSql = LanguageHandle.GetWord("lanSavePromoBtype");
            // Same argument layout as the goods save: bill number, timestamp, bill type, user id.
            strSql = string.Format(strSql, billNumberID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billType, TypeuseruuID);
            int iResult = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql);
            return iResult > 0 ? true : false;
        }
        /// <summary>
        /// 根据单据号,保存促销人员
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>                
        public bool SavePromoEmploee(string billNumberID, string DBName, string billType, string TypeuseruuID)
        {
            string strSql = LanguageHandle.GetWord("lanSavePromoEmploee");
            strSql = string.Format(strSql, billNumberID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billType, TypeuseruuID);
            int iResult = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql);
            // As with the other bool saves, any positive row count is success.
            return iResult > 0 ? true : false;
        }
        /// <summary>
        /// 根据单据号,保存促销规则
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>                
        public bool SavePromoRule_list(string billNumberID, string DBName, string billType, string TypeuseruuID)
        {
            string strSql = LanguageHandle.GetWord("lanSavePromoRule_list");
            // Unlike the other saves, the timestamp is {0} and the bill number {1}, so this
            // template's placeholders are ordered differently.
            strSql = string.Format(strSql, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billNumberID, billType, TypeuseruuID);
            int iResult = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql);
            // Unit rows are saved only when the rule-list statement affected rows, and the second
            // statement's result does not change the return value.
            if (iResult > 0)
            {
                string strSql2 = LanguageHandle.GetWord("lanSavePromoRule_unit");
                // DateTime.Now is read again here, so this timestamp can be later than the first
                // statement's by the time the first call took.
                strSql2 = string.Format(strSql2, billNumberID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                int ires2 = _dbHelper.RunSql(_dbHelper.GetConnStr(DBName), strSql2);
            }
            return iResult > 0 ? true : false;
        }
        #endregion
        #region 手机IMEI绑定
        public override System.Data.DataTable GetLoginData(string imie, string name, string type, string tel, string virual, string DbName)
        {
            // Each of name, type, phone and IMEI that is not blank adds one AND condition. When
            // all are blank, the query returns every row of the table.
            string sqlWhere = "";
            string tableName = "";
            if (string.IsNullOrWhiteSpace(name) == false)
            {
                sqlWhere = sqlWhere + " and name=" + SqlHelperSQLSERVER.DataFilter(name);
            }
            if (string.IsNullOrWhiteSpace(type) == false)
            {
                sqlWhere = sqlWhere + " and  type=" + SqlHelperSQLSERVER.DataFilter(type);
            }
            if (string.IsNullOrWhiteSpace(tel) == false)
            {
                sqlWhere = sqlWhere + " and  phone=" + SqlHelperSQLSERVER.DataFilter(tel);
            }
            if (string.IsNullOrWhiteSpace(imie) == false)
            {
                sqlWhere = sqlWhere + " and imie =" + SqlHelperSQLSERVER.DataFilter(imie);
            }

            tableName = "USERTABLE";
            // "WHERE 1=1" lets every optional condition start with " and", whichever ones are
            // present.
            string[] strSql = { "SELECT ", "*", " FROM ", tableName, " WHERE 1=1 ", sqlWhere };
            string strsql = SafeC.ChunJie(strSql);

            // The query returns a set of tables, and the one keyed by SysCons.TABLE is handed
            // back.
            return _dbHelper.Query(_dbHelper.GetConnStr(DbName), strsql).Tables[SysCons.TABLE];
        }


        public override bool UpdateOne(string imie, string VirualName, string DbName)
        {
            string strSql = LanguageHandle.GetWord("lanUpdate");
            // The escaped IMEI fills {0} and a fixed table name {1}; the where template then takes
            // the escaped IMEI and "1".
            strSql = string.Format(strSql, EscapeSqlValue(imie), "Wap_Teledemocratic_Vote");
            strSql += string.Format(LanguageHandle.GetWord("lanUpDate_where"), EscapeSqlValue(imie), "1");
            // Any non-negative row count, zero included, counts as success, unlike the promotion
            // saves, which need a positive count.
            return _dbHelper.RunSql(_dbHelper.GetConnStr(DbName), strSql) >= 0 ? true : false;
        }

        #endregion
    }
    #endregion
    #endregion
}
