/*
 * Runs SQL Server checks for BasePhoneInterface hooks through the inherited GetSQLResult and the
 * shared PubConstant.dbHelperSQL helper. IsExistDefETypeID runs one batch of organization lookups,
 * turns the scalar result into a flag and swallows any exception. Belrator_PriceType checks that
 * si_waresku has the pl columns, then reads or seeds a sync time in ver_corp_list, counts pending
 * audited rows with plcode '99' and writes a version '99' row; every one of its paths returns
 * false. Initial_SQLTableInstallData forwards to a two-argument overload.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Runtime;
using System.Windows.Forms;

using WELRENIX;
using Newtonsoft.Json;
using System.Security.Cryptography;
using DBUtility;

namespace WELRENIX
{
    partial class PhoneInterfaceSqlAdapter : BasePhoneInterface
    {
        public PhoneInterfaceSqlAdapter()
        {
        }

        /// <summary>
        /// Returns false unconditionally, with no database access.
        /// </summary>
        public override bool SetVerSionBase()
        {
            return false;

        }




        /// <summary>
        /// Checks the ERP settings of the organization whose code is 'BELRATOR'.
        /// </summary>
        public override bool IsExistDefETypeID()
        {
            StringBuilder s = new StringBuilder();

            // Stays false unless the query succeeds and yields a number greater than 3; any
            // exception from the query or the conversion is caught below and leaves it false.
            bool flag = false;

            try
            {

                // AppendLine returns the same builder, so erpcode through erpkkey all refer to s,
                // and the text that is run is all seven selects as one newline-separated batch.
                StringBuilder erpcode = s.AppendLine("select erpcode from  common.s_organization where code = 'BELRATOR' ");
                StringBuilder erpname = s.AppendLine("select erpname from  common.s_organization where code = 'BELRATOR' ");
                StringBuilder erpPwd = s.AppendLine("select  erppwd from  common.s_organization where  code = 'BELRATOR' ");
                StringBuilder beanadd = s.AppendLine("select  erpbean from  common.s_organization where code = 'BELRATOR'");

                StringBuilder erppath = s.AppendLine("select  erppath from  common.s_organization where code = 'BELRATOR'");
                StringBuilder erppcre = s.AppendLine("select  erpkcre from  common.s_organization where  code = 'BELRATOR'");
                StringBuilder erpkkey = s.AppendLine("select  erpkkey from  common.s_organization where  code = 'BELRATOR'");




                // Convert.ToInt32 turns a null result into 0, which gives false; a non-numeric
                // value throws and is swallowed.
                if (Convert.ToInt32(GetSQLResult(erpcode.ToString())) > 3)
                {
                    flag = true;
                }

            }
            catch (Exception)
            {

            }


            return flag;

        }



        public override bool Belrator_PriceType()
        {
            int iListCount = 1;
            bool flag = false;
     
                             
            StringBuilder s = new StringBuilder();
            // All four statements build up in s and run as one batch. The sys.columns counts check
            // for plcode, pl_sub_code and pl_sub_name, and the where 1=0 select returns no rows
            // but still fails if a column is absent.
            StringBuilder sql = s.AppendLine("select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='plcode' ");
            sql = s.AppendLine("select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='pl_sub_code' ");
            sql = s.AppendLine("select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='pl_sub_name' ");
            sql = s.AppendLine("select plcode,pl_sub_code,pl_sub_name from [si_waresku] (nolock) where 1=0");
            

            iListCount = Convert.ToInt32(GetSQLResult(s.ToString()));
            // A result below 3 ends the method with false; a null result converts to 0 and does
            // the same.
            if (iListCount < 3)
            {
                return flag;
            }
            else
            {
                // Removes the always-false filter so the same batch can run a second time; a
                // result below 1 also returns false.
                s.Replace(" 1=0", string.Empty);
            }
            iListCount =   Convert.ToInt32(GetSQLResult(s.ToString()));
            if (iListCount < 1)
            {
                return flag;
            }

            s = new StringBuilder();
            StringBuilder ssqlTime = s.AppendLine("select top 1 SyncTime from ver_corp_list");
            Object objSyncTime = GetSQLResult(ssqlTime.ToString());
            string syncTimeStr = string.Empty;
            // When ver_corp_list has no row, the current time is inserted as SyncTime, formatted
            // by the current culture, and syncTimeStr stays empty.
            if (objSyncTime != null)
            {
                syncTimeStr = objSyncTime.ToString();
            }
            else
            {
                
                s = new StringBuilder();
                StringBuilder ssqInsert = s.AppendLine("insert ver_corp_list(SyncTime) values('" + DateTime.Now + "')");
                Object affInsert = PubConstant.dbHelperSQL.GetSingle(ssqInsert.ToString());
            }

            s = new StringBuilder();
            StringBuilder ssqlBill = s.AppendLine("update a set  barcode = pl_sub_code,pl_sub_code=b.plcode,pl_sub_name=b.plname from si_waresku a  ");
            StringBuilder ssqlBill1 = s.AppendLine(" join pl_plclassify b on a.plcode=b.plcode and  ");
            StringBuilder ssqlBill2 = s.AppendLine(" a.plcode = '99' and isnull(pl_sub_code,'')='' ");
            StringBuilder ssqlBill3 = s.AppendLine(" and a.state='审核' ");

            s = new StringBuilder();
            // Counts audited si_waresku rows whose plcode is '99' and whose pl_sub_code is null or
            // empty; the state literal must match the stored value exactly.
            StringBuilder ssqlBillCount = s.AppendLine("select count(*) from si_waresku (nolock) where plcode = '99' and isnull(pl_sub_code,'')=''and state = '审核' ");
            int iListfCount = Convert.ToInt32(GetSQLResult(ssqlBillCount.ToString()));
            // If any such row is pending, every ver_corp_list row is set to Version '99' and
            // Status '0'. Then a new version '99' row stamped with the current time is added, and
            // the method returns false.
            if (iListfCount > 0)
            {
                s = new StringBuilder();
                StringBuilder ssqlVersion = s.AppendLine("update ver_corp_list set Version='99',Status='0'");
                PubConstant.dbHelperSQL.GetSingle(ssqlVersion.ToString());

                s = new StringBuilder();
                StringBuilder ssqVersion = s.AppendLine("insert ver_corp_list(version,SyncTime) values('99','" + DateTime.Now + "')");
                Object affVersion = PubConstant.dbHelperSQL.GetSingle(ssqVersion.ToString());

                


                return false;
            }
            else {
                s.Replace("1=0","");
                s.AppendLine(" and (select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='barcode') > 0 ");
                s.AppendLine(" and (select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='plcode') > 0 ");
                s.AppendLine(" and (select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='pl_sub_code') > 0 ");
                s.AppendLine(" and (select count(*) from sys.columns where object_id = object_id('[si_waresku]') and name ='pl_sub_name') > 0 ");

                s.AppendLine("update a set barcode = pl_sub_code,pl_sub_code=b.plcode,pl_sub_name=b.plname from si_waresku a ");
                s.AppendLine("join pl_plclassify b on a.plcode=b.plcode and ");
                s.AppendLine(" a.plcode = '99' and isnull(pl_sub_code,'')='' ");
                s.AppendLine(" and a.state='审核' ");
                s.AppendLine(" and ma_date > '" + syncTimeStr + "' ");
                s.AppendLine(" and opertype not in ('D', 'd')  and ma_date> dateadd(dd, -10, getdate()) ");
                ssqlBill = s.AppendLine(" and ma_date> dateadd(dd, -10, getdate()) ");
                ssqlBill = s.AppendLine(" and opertype not in ('D', 'd') ");

            }

            // The no-pending path ends with the same version reset and insert as the pending path,
            // then returns false.
            s = new StringBuilder();
            StringBuilder ssql = s.AppendLine("update ver_corp_list set Version='99',Status='0'");
            PubConstant.dbHelperSQL.GetSingle(ssql.ToString());

            s = new StringBuilder();
            StringBuilder ssq = s.AppendLine("insert ver_corp_list(version,SyncTime) values('99','" + DateTime.Now + "')");
            Object aff = PubConstant.dbHelperSQL.GetSingle(ssq.ToString());

            return false;

        }


        public override Boolean Initial_SQLTableInstallData()
        {
            // Passes an empty string and the inherited MyKey to the two-argument overload and
            // returns its result.
            return this.Initial_SQLTableInstallData("", MyKey);
        }

    }
}
