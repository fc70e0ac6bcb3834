/*
 * Writes promotion detail rows and reads or updates user records through SQL built as strings,
 * each run against the connection string that GetInPutDataConnectString resolves from the given
 * database name. Each promotion save inserts a row keyed by a fresh hyphen-free GUID and linked to
 * the promotion through billNumberId. The row also gets the current time and an object type and
 * id. The rule-list save adds a second row when the first succeeds. GetLoginData assembles
 * optional filters into a query over users with status 1, and UpdateOne writes a device value onto
 * users matching a virualName. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using Model;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// 促销方式类型
        /// </summary>
        public int SavePromoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
        {
            // The row key is made in the database by replace(newid(),'-',''), so callers pass no
            // id. The time comes from Record.DateTime2Date_str(DateTime.Now). billType goes to
            // from_obj_type and TypeUseruuID to from_obj_id.
            string sql = "insert into promotion_range(" +
                                                   "promotion_range_id," +
                                                   "promotion_id," +
                                                   "process_time," +
                                                   "from_obj_type," +
                                                   "from_obj_id" +
                                                   ")values " +
                              "(replace(newid(),'-','')," +
                              "'" + SqlText(billNumberId) + "'," +
                              "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                              "'" + SqlText(billType) + "'," +
                              "'" + SqlText(TypeUseruuID) + "'" +
                              ") ";

            // Unlike the other save methods, the count from ExecuteSql is returned as it is, so
            // the caller decides what counts as success.
            return DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sql);
        }
        /// <summary>
        /// 促销赠送库存ID条件筛选
        /// </summary>
        public bool SavePromoStock(string billNumberId, string DBName, string billType, string TypeUseruuID)
        {
            // obj_value is always the literal '1'. The filter row stores billType as obj_type and
            // TypeUseruuID as obj_id.
            string sql = "insert into promotion_demage_conditionlist (promotion_demage_conditionlist_id" +
                    ",promotion_id,create_time" +
                    ",obj_type,obj_id,obj_value)" +
                        "values(replace(newid(),'-','')," +
                        "'" + SqlText(billNumberId) + "'," +
                        "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                        "'" + SqlText(billType) + "'," +
                        "'" + SqlText(TypeUseruuID) + "'," +
                        "'1')";

            // Any count above zero from ExecuteSql is reported as true, and zero gives false.
            if (DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sql) > 0)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 客户条件筛选
        /// </summary>
        public bool SavePromoBtype(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            // This method and SavePromoEmploee write the same table with the same columns, so
            // their rows differ only by the obj_type passed in billType.
            string sql = "insert into promotion_condition_conditionlist (promotion_condition_conditionlist_id" +
                                        ",promotion_id,create_time" +
                                        ",obj_type,obj_id,obj_value)" +
                                        "values(replace(newid(),'-','')," +
                                        "'" + SqlText(billNumberID) + "'," +
                                        "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                                        "'" + SqlText(billType) + "'," +
                                        "'" + SqlText(TypeUseruuID) + "'," +
                                        "'1')";

            if (DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sql) > 0)
            {
                return true;

            }
            return false;
        }

        public bool SavePromoEmploee(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            string sql = "insert into promotion_condition_conditionlist (promotion_condition_conditionlist_id" +
                                        ",promotion_id,create_time" +
                                        ",obj_type,obj_id,obj_value)" +
                                        "values(replace(newid(),'-','')," +
                                        "'" + SqlText(billNumberID) + "'," +
                                        "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                                        "'" + SqlText(billType) + "'," +
                                        "'" + SqlText(TypeUseruuID) + "'," +
                                        "'1')";

            if (DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sql) > 0)
            {
                return true;

            }
            return false;
        }

        public bool SavePromoRule_list(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            // Here the argument order differs from the other saves. TypeUseruuID fills both obj_id
            // and special_obj_value_id, while billType fills obj_type. This first row is tagged
            // PICCATEGORY1.
            string sql = "insert into promotion_rule_list(promotion_rule_list_id,promotion_id,create_time" +
                    ",obj_id,obj_type,obj_value" +
                    ",special_obj_value_id,special_obj_type)" +
                    "values (replace(newid(),'-','')," +
                    "'" + SqlText(billNumberID) + "'," +
                    "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                    "'" + SqlText(TypeUseruuID) + "'," +
                    "'" + SqlText(billType) + "'," +
                    "'1'," +
                    "'" + SqlText(TypeUseruuID) + "'" +
                    ",'PICCATEGORY1') ";

            // The PICCATEGORY2 row is written only when the first insert returns a count above
            // zero. A zero count leaves the method returning false with no second row.
            if (DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sql) > 0)
            {
                string sqlPhoto = "insert into promotion_rule_list(promotion_rule_list_id,promotion_id,create_time" +
                        ",obj_id,obj_type,obj_value" +
                        ",special_obj_value_id,special_obj_type)" +
                        "values (replace(newid(),'-','')," +
                        "'" + SqlText(billNumberID) + "'," +
                        "'" + Record.DateTime2Date_str(DateTime.Now) + "'," +
                        "'" + SqlText(TypeUseruuID) + "'," +
                        "'" + SqlText(billType) + "'," +
                        "'1'," +
                        "'" + SqlText(TypeUseruuID) + "'" +
                        ",'PICCATEGORY2') ";
                // This second count is not checked, so the true returned next reflects the first
                // insert alone.
                DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DBName), sqlPhoto);
                return true;
            }

            return false;
        }

        /// <summary> 登陆
        /// 
        /// </summary>
        public override DataTable GetLoginData(string imie, string name, string type, string tel, string virual, string DbName)
        {
            string sql66 = ""; //条件
            string sql5 = "";
            // Each filter is added only when its argument is non-empty after trimming. Trim is
            // called on all four arguments, so none may be null. With every filter empty, the
            // query returns all users with status 1.
            if (name.Trim() != "")
            {
                // name and tel match as substrings through LIKE '%…%', while type and imie must
                // match exactly.
                sql66 += " and name like '%" + SqlText(name) + "%' ";
            }


            if (type.Trim() != "")
            {
                sql66 += " and type= '" + SqlText(type) + "' ";
            }

            if (tel.Trim() != "")
            {
                sql66 += " and tel like '%" + SqlText(tel) + "%' ";
            }

            if (imie.Trim() != "")
            {
                sql66 += " and imie= '" + SqlText(imie) + "' ";
            }

            sql5 = " select userid,username,usertype,telphone,sale_group_id,virualName "
                + " from t_user where status=1 " + sql66;

            // Only the first table of the DataSet from QuerySql is handed back.
            return DatabaseOperate.QuerySql(GetInPutDataConnectString(DbName), sql5).Tables[0];

        }


        public override bool UpdateOne(string imie, string VirualName, string DbName)
        {
            // The same imie value is written to both the imie and firstLogin columns. Every row
            // whose virualName matches is updated.
            string sql = "update t_user set " +
                                    " imie ='" + SqlText(imie) + "',firstLogin='" + SqlText(imie) + "' " +
                                    " where virualName='" + SqlText(VirualName) + "' ";

            // The method returns true when ExecuteSql returns 1 or more, and false otherwise, for
            // example when no virualName matches.
            if (DatabaseOperate.ExecuteSql(GetInPutDataConnectString(DbName), sql) >= 1)
            {
                return true;
            }



            return false;

        }


    }
}
