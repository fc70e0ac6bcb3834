namespace WELRENIX
{
    /// <summary>
    /// The connection settings and switches the ERPV3DravoZo editions write, encrypted, into their settings table.
    /// </summary>
    public partial class Initial_SQLTableInstallData
    {
        public string platform = "", version = "", GSXX = "", custom = "", companyKey = "", Enterprise_URL = "", localhostIP = "", servicemode = "";
        public string index_db_host = "", index_db_user = "", index_db_pass = "", index_db_name = "";
        public string erp_db_host = "", erp_db_user = "", erp_db_pass = "", erp_db_name = "";
        public string gys_db_host = "", gys_db_user = "", gys_db_pass = "", gys_db_name = "", Copygys = "";
        public string db_host_ERPHellper = "", db_user_ERPHellper = "", db_pass_ERPHellper = "", db_name_ERPHellper = "";
        public string SGJLK_DBName = "", SGJLK_DBUser = "", SGJLK_DBPassWord = "";
        public string Apache_db_host = "", Apache_db_user = "", Apache_db_pass = "", Apache_db_name = "";
        public string CWGL_DB_host = "", CWGL_DB_user = "", CWGL_DB_pass = "", CWGL_DB_name = "";
        public string jxsLoginName = "", jxsLoginPass = "", COMPANY_ID_KUAIMA = "", COMPANY_WEBSERVICE_KUAIMA = "", webservice_url_zx = "";
        public string yymcns = "", sjdlMbm = "", sfkfrz = "", sfzdgxkhzx = "", sfzzjslzk = "";

        public ErpDatabase mssSql
        {
            get { return new ErpDatabase(erp_db_name); }
        }

        /// <summary>
        /// The ERP database the settings point at.
        /// </summary>
        public class ErpDatabase
        {
            private readonly string name;

            public ErpDatabase(string Name)
            {
                name = Name;
            }

            /// <summary>
            /// Name of the ERP database (not a U8 one): erp_db_name.
            /// </summary>
            public string 非U8erp()
            {
                return name;
            }
        }
    }
}
