/*
 * Answers yes/no checks from the phone-interface base class by reading fields through the shared
 * SQL string helpers and parsing the DefETypeID text as an integer. IsExistDefETypeID reads the
 * Device values, while Belrator_PriceType passes literal field prefixes instead. Both report true
 * only when the parsed value, as read at their last check, is at least 202. SetVerSionBase always
 * reports false.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using WELRENIX;
using ClassLibraryMD;
using DBUtility;
using Support;
namespace WELRENIX
{
    internal partial class PhoneInstallChecker : BasePhoneInterface
    {
        public PhoneInstallChecker()
        {
        }
        public override bool SetVerSionBase()
        {
            return false;
        }
        /// <summary>
        /// Of the six builders created here, only DefETypeID is inspected.
        /// </summary>
        public override bool IsExistDefETypeID()
        {
            StringBuilder sbsql = SystemPubInterface.Common.NewSbSQL();
            bool APm_Flg = false;
            try
            {
                StringBuilder bl_nd = SystemPubInterface.Common.SetSbSQL(sbsql, Device.bl_nd);
                StringBuilder BD_NO = SystemPubInterface.Common.SetSbSQL(sbsql, Device.BD_NO);
                StringBuilder BD_TM = SystemPubInterface.Common.SetSbSQL(sbsql, Device.BD_TM);
                StringBuilder wk_type = SystemPubInterface.Common.SetSbSQL(sbsql, Device.wk_type);
                StringBuilder BD_FP_status = SystemPubInterface.Common.SetSbSQL(sbsql, Device.BD_FP_status);
                StringBuilder DefETypeID = SystemPubInterface.Common.SetSbSQL(sbsql, Device.DefETypeID);

                // Parsing sits inside the try, so a non-numeric or out-of-range value ends in the
                // catch and the method returns false. For example, 201 gives false and 202 gives
                // true.
                if (Convert.ToInt32(DefETypeID.ToString()) > 201)
                {

                    APm_Flg = true;
                }

            }
            catch (Exception e)
            {
            }

            return APm_Flg;
        }
        /// <summary>
        /// Unlike IsExistDefETypeID, the parsing here has no try around it, so a non-numeric
        /// DefETypeID throws to the caller instead of returning false.
        /// </summary>
        public override bool Belrator_PriceType()
        {
            Install HtInstall = SystemPubInterface.Spate.NewInstall();

            int iStar = 0;
            bool APm_Flg = false;

            StringBuilder sbsql = SystemPubInterface.Common.NewSbSQL();
            StringBuilder vbillid = SystemPubInterface.Common.SetSbSQL(sbsql, "vbillid=");
            StringBuilder bl_nd = SystemPubInterface.Common.SetSbSQL(sbsql, "bl_nd=");
            StringBuilder bl_yf = SystemPubInterface.Common.SetSbSQL(sbsql, "bl_yf=");
            StringBuilder BD_NO = SystemPubInterface.Common.SetSbSQL(sbsql, "BD_NO=");
            StringBuilder BD_TM = SystemPubInterface.Common.SetSbSQL(sbsql, "BD_TM=");
            StringBuilder wk_type = SystemPubInterface.Common.SetSbSQL(sbsql, "wk_type=");
            StringBuilder BD_FP_status = SystemPubInterface.Common.SetSbSQL(sbsql, "BD_FP_status=");
            StringBuilder DefETypeID = SystemPubInterface.Common.SetSbSQL(sbsql, "DefETypeID=");

            iStar = Convert.ToInt32(DefETypeID.ToString());
            // The value is tested three times, at 201, 201 and 202. A value of 201 passes the
            // first two tests but fails the last one, giving false; 202 or more reaches the final
            // true return.
            if (iStar < 201)
            {
                return APm_Flg;
            }
            else
            {
                // Appends the text of the eight builders onto sbsql in the order they were
                // created.
                sbsql.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}", vbillid.ToString(), bl_nd.ToString(), bl_yf.ToString(), BD_NO.ToString(), BD_TM.ToString(), wk_type.ToString(), BD_FP_status.ToString(), DefETypeID.ToString());
                iStar = Convert.ToInt32(DefETypeID.ToString());
                if (iStar < 201)
                {
                    return APm_Flg;
                }
                else
                {
                    sbsql = SystemPubInterface.Common.NewSbSQL();
                    StringBuilder TableName = sbsql;
                    DateTime dtNow = DateTime.Now;
                    // The cutoff uses the current local date with the time fixed at 23:59:59, so
                    // any row created earlier that same day still falls before it.
                    string UniqueConditions = " WHERE A.CreateDate< '" + dtNow.ToString("yyyy-MM-dd 23:59:59") + "' ";
                    StringBuilder FieldList = SystemPubInterface.Common.SetSbSQL(TableName, UniqueConditions);

                    iStar = Convert.ToInt32(DefETypeID.ToString());
                    if (iStar < 202)
                    {
                        return APm_Flg;
                    }

                    return true;
                }
            }

        }
        public override bool Initial_SQLTableInstallData()
        {
            // The empty first argument and the shared install-data holder go straight to the
            // handler.
            return this.Initial_SQLTableInstallData("", SqlTableInstallDataHolder.InstallData);
        }
    }
}
