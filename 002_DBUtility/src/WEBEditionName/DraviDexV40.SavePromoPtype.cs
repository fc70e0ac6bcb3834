/*
 * Saves the parts of a promotion bill and looks up or binds login users, all by running SQL
 * against the database that DBName selects. Each promotion method passes a bracketed procedure
 * name, the bill number, today's date, the bill type and the user id to sqlStoreGDYN. It then runs
 * the returned string through a new DbHelperOrDB on a new connection, so no state is kept between
 * calls. The login methods build their SQL text directly against sysUser.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 促销单驱动
        /// </summary>
        /// <returns></returns>
        public int SavePromoPtype(string billNumberId,string DBName,string billType,string TypeuseruuID)
        {
            // The square-bracketed procedure name picks what runs; the text after it is passed on
            // unchanged to sqlStoreGDYN.
            string sql = "[Store_Module_Promotion_01_Task] :*|AUTO_NUMBER.ID=@AUTO_NUMBER.ID";
            // The date argument is the local calendar day as yyyy-MM-dd, so two saves of the same
            // bill on different days pass different values.
            string json = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql, billNumberId, DateTime.Now.ToString("yyyy-MM-dd"), billType, TypeuseruuID);

            // Unlike the sibling methods, this returns the raw count from ExecuteSql rather than a
            // bool, so callers must test it themselves.
            return new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json);
        }

        /// <summary>
        /// 促销单docu
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public bool SavePromoStock(string billNumberId, string DBName, string billType, string TypeuseruuID)
        {
            string sql = "[Store_Module_Promotion_00_Save] :*|AUTO_NUMBER.ID=@AUTO_NUMBER.ID";
            string json = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql, billNumberId, DateTime.Now.ToString("yyyy-MM-dd"), billType, TypeuseruuID);

            int isSuccess = new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json);

            // Succeeds only when ExecuteSql reports more than zero; zero reads as failure even if
            // the statement ran.
            return isSuccess > 0;
        }

        /// <summary>
        /// 促销商品单
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public bool SavePromoBtype(string billNumberID, string DBName, string billType,string TypeuseruuID)
        {
            // Same pattern as SavePromoStock with a different procedure; only the name in brackets
            // differs.
            string sql = "[Store_Module_Promotion_GOODS_0_Save] :*|AUTO_NUMBER.ID=@AUTO_NUMBER.ID";
            string json = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql, billNumberID, DateTime.Now.ToString("yyyy-MM-dd"), billType, TypeuseruuID);

            int isSuccess = new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json);

            return isSuccess > 0;
        }

        /// <summary>
        /// 促销人员
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public bool SavePromoEmploee(string billNumberID, string DBName, string billType, string TypeuseruuID)
        {
            // Same pattern again, for the promotion's employees.
            string sql = "[Store_Module_Promotion_Employee_0_Save] :*|AUTO_NUMBER.ID=@AUTO_NUMBER.ID";
            string json = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql, billNumberID, DateTime.Now.ToString("yyyy-MM-dd"), billType, TypeuseruuID);

            int isSuccess = new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json);

            return isSuccess > 0;
        }

        /// <summary>
        /// 客单计算
        /// </summary>
        /// <param name="billNumberID"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public bool SavePromoRule_list(string billNumberID, string DBName, string billType, string TypeuseruuID)
        {
            string sql = "[Store_Module_Promotion_Rule_Once_Initialize] :*|AUTO_NUMBER.ID=@AUTO_NUMBER.ID";
            string json = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql, billNumberID, DateTime.Now.ToString("yyyy-MM-dd"), billType, TypeuseruuID);

            int isSuccess = new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json);

            // The clearing step runs only after the rule initialisation reports affected rows, so
            // a failed initialisation keeps its bill number.
            if (isSuccess > 0)
            {//编排完成 清除单号 下次重新生成
                string sql2 = "[Store_Module_Promotion_Rule_Once_Clear_BillNumID]";
                // This call passes only the bill number and date, without billType or
                // TypeuseruuID.
                string json2 = new LanmeVelDBE.SQLMethodGDY().sqlStoreGDYN(sql2, billNumberID, DateTime.Now.ToString("yyyy-MM-dd"));
                // The result of the clear is not checked; the method's return value depends only
                // on the first call.
                int i = new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DBName), json2);
            }

            return isSuccess > 0;
        }

        /// <summary>
        /// 登录信息获取
        /// </summary>
        /// <returns></returns>
        public override DataTable GetLoginData(string imie,string name, string type, string tel, string virual,string DbName)
        {
            string wherecmd = "";
            string sqlcmd = "";

            // Each non-blank argument adds one "and" filter, and blank or whitespace arguments add
            // nothing. With name and tel set, the query reads "where 1=1 and fullname = '…' and
            // account = '…'".
            if (!string.IsNullOrWhiteSpace(name))
            {
                wherecmd += string.Format(" {0} fullname = '{1}'", "and", EscapeSql(name));
            }
            if (!string.IsNullOrWhiteSpace(type))
            {
                wherecmd += string.Format(" {0} type = '{1}'", "and", EscapeSql(type));
            }
            if (!string.IsNullOrWhiteSpace(tel))
            {
                wherecmd += string.Format(" {0} account = '{1}'", "and", EscapeSql(tel));
            }
            if (!string.IsNullOrWhiteSpace(imie))
            {
                wherecmd += string.Format(" {0} bindOpenID = '{1}'", "and", EscapeSql(imie));
            }


            // The "1=1" lets every appended filter begin with "and". With no filters, every
            // sysUser row comes back, ordered by displayOrder.
            sqlcmd += string.Format(@"select * from sysUser where 1=1 {0} order by displayOrder", wherecmd);

            // Only the first table of the query result is returned.
            return new DbHelperOrDB().Query(new LanmeVelDBE.MakeDBConnection().DBConnection(DbName), sqlcmd).Tables[0];
        }

        /// <summary>
        /// 登录成功则更新uuid
        /// </summary>
        /// <param name="imie"></param>
        /// <returns></returns>
        public override bool UpdateOne(string imie, string VirualName, string DbName)
        {
            // Every row whose fullname matches is updated, so users sharing a fullname all get the
            // same bindOpenID.
            string wherecmd = string.Format(" where fullname='{0}' ", EscapeSql(VirualName));

            string sqlcmd = "";
            sqlcmd += string.Format(
@"update sysUser set bindOpenID = '{1}'  {0} 
",
wherecmd, EscapeSql(imie));

            // Returns true when at least one row changed, and false when no user has that
            // fullname.
            return new DbHelperOrDB().ExecuteSql(new LanmeVelDBE.MakeDBConnection().DBConnection(DbName), sqlcmd) > 0;
        }

    }
}
