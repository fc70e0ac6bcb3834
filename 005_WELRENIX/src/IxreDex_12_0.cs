/*
 * Runs the server checks for one PC server version, overriding the base interface. Each check
 * builds its SQL piece by piece in a StringBuilder through Com.SetValue, passes it to
 * com.RALMEVELInt and compares the integer result with a class threshold. The price-type check
 * runs three such queries in order and stops at the first one that falls short. The install-data
 * check passes fixed arguments to an overload.
 */
using ClassLibraryMD;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Windows.Forms;

namespace WELRENIX
{
    /// <summary>
    /// IxreDex_12.0 版本的PC版服务器的操作类
    /// </summary>
    partial class IxreDex_12_0 : BasePhoneInterface
    {

        public IxreDex_12_0()
            : base()
        {

        }

        /// <summary>
        /// 设置按本对象的版本
        /// </summary>
        /// <returns></returns>        
        public override bool SetVerSionBase()
        {
            // Returns the VersionValue_12_0 flag unchanged rather than working out the version.
            return VersionValue_12_0;
        }

        /// <summary>
        /// 是否存在默认类型ID
        /// </summary>
        /// <returns></returns>
        public override bool IsExistDefETypeID()
        {
            StringBuilder p_svb_Sql = new StringBuilder();
            bool p_b_Rev;

            // Starts as false, so a thrown exception in the try block leaves the method returning
            // false.
            p_b_Rev = false;
            try
            {

                // Field names and their matching index names are appended in pairs: product
                // fields, then price, then piece type and barcode.
                Com.SetValue(p_svb_Sql, CS_SPID + "," + CS_SP_PZTYPE_ID + "," + CS_SP_PM + ","
                                                         + CS_SP_GGXH + "," + CS_SP_UNTID
                            );
                Com.SetValue(p_svb_Sql, CS_SPID_INDEX + "," + CS_SP_PZTYPE_ID_INDEX + "," + CS_SP_PM_INDEX + "," + CS_SP_GGXH_INDEX + "," + CS_SP_UNTID_INDEX);

                Com.SetValue(p_svb_Sql, CS_SPDJ);
                Com.SetValue(p_svb_Sql, CS_SPDJ_INDEX);
     
                Com.SetValue(p_svb_Sql, CS_SP_PIECETYPE + "," + CS_SP_BARCODE);
                Com.SetValue(p_svb_Sql, CS_SP_PIECETYPE_INDEX + "," + CS_SP_BARCODE_INDEX);
   
                // The comparison is strict, so a result equal to cs_CustEtp_MaxFld_Count still
                // returns false.
                if (com.RALMEVELInt(p_svb_Sql) > cs_CustEtp_MaxFld_Count)
                {
                    p_b_Rev = true;
                }

            }
            catch
            {
            }
            // Exceptions are swallowed by the empty catch, so a failed query reads the same as
            // "not present".
            return p_b_Rev; 

        }

        /// <summary> 每年使用的价格类型 </summary>
        /// <returns></returns>
        public override bool Belrator_PriceType()
        {
            Install p_install = new Install();
            int p_i_Price;

            StringBuilder p_sb_Sql;
            bool p_b_Rev;


            p_b_Rev = false;

            p_sb_Sql = new StringBuilder();

            // Groups and orders by the price-type field, limited to rows dated on or after the
            // fixed cutoff in the WHERE clause.
            Com.SetValue(p_sb_Sql, cs_SpDj_Index + "." + cs_PriceTypeField);
            Com.SetValue(p_sb_Sql, " FROM " + cs_SpDj_TableName);
            Com.SetValue(p_sb_Sql, " WHERE ( " + cs_SpDj_Index + ".GO_DATE >= '2014/03/01')");
            Com.SetValue(p_sb_Sql, " GROUP BY " + cs_SpDj_Index + "." + cs_PriceTypeField);
            Com.SetValue(p_sb_Sql, " ORDER BY " + cs_SpDj_Index + "." + cs_PriceTypeField);

            p_i_Price = com.RALMEVELInt(p_sb_Sql);

            // Fewer distinct price types than cs_Belrator_PriceType ends the check early with
            // false, and the later queries are not run.
            if (p_i_Price < cs_Belrator_PriceType)
            {
                return p_b_Rev;
            }

            //检查是否已经设置了价格类型
            p_sb_Sql.Length = 0;
            // This stage checks whether price types were already set up: rows with Operation=5,
            // StuffID '@8' and FactoryBatch=3 must reach the same cs_Belrator_PriceType threshold.
            Com.SetValue(p_sb_Sql, "SELECT TypeID FROM " + cs_PriceControl_TableName + " WHERE Operation");
            Com.SetValue(p_sb_Sql, "=5");
            Com.SetValue(p_sb_Sql, " AND StuffID= '@8'");
            Com.SetValue(p_sb_Sql, " AND GhtAccountID >=0 ");
            Com.SetValue(p_sb_Sql, " AND FactoryBatch=3");

            p_i_Price = com.RALMEVELInt(p_sb_Sql);

            if (p_i_Price < cs_Belrator_PriceType)
            {
                return p_b_Rev;
            }

            //检查是否是新的一年
            p_sb_Sql = new StringBuilder();
            Com.SetValue(p_sb_Sql, "SELECT TypeID FROM " + cs_PriceControl_TableName + " WHERE");
            Com.SetValue(p_sb_Sql, " StuffID='@8'");
            Com.SetValue(p_sb_Sql, " AND Operation=5");
            Com.SetValue(p_sb_Sql, " AND GhtAccountID>=0");
            Com.SetValue(p_sb_Sql, " AND FactoryBatch=1");
            Com.SetValue(p_sb_Sql, " (TypeID=0 OR (TypeID-(10000 AND TypeID>12)");
            Com.SetValue(p_sb_Sql, " OR TypeID>=" + cs_max_price_type.ToString());
            DateTime Date = System.DateTime.Now;
            // The four-digit current year goes into the name, so this check changes from one year
            // to the next.
            Com.SetValue(p_sb_Sql, " OR CONVERT(ID, 'System.TPYE_" + cs_SpDj_P_ID.ToString() + "_PRICE_TYPE_" + Date.ToString("yyyy") + "')>0");
            Com.SetValue(p_sb_Sql, ")");

            p_i_Price = com.RALMEVELInt(p_sb_Sql);
            // This last stage needs only one matching row, unlike the threshold used by the first
            // two stages.
            if (p_i_Price < 1)
            {
                return p_b_Rev;
            }

            // True is reached only after all three stages pass.
            return true; 
        }

        /// <summary>
        /// 检查服务器的数据是否准备好
        /// </summary>
        /// <returns></returns>
        public override bool Initial_SQLTableInstallData()
        {
            // Uses an empty string and cs_table as the arguments for the overload.
            return Initial_SQLTableInstallData("", cs_table);
        }       

    }
}
