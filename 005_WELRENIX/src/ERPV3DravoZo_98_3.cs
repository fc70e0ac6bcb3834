/*
 * Builds one SQL Server setup script and runs it. The script writes connection values, switches
 * and default rows for company K0 into a settings table, and it also touches phoneinfo,
 * reportsetupbase and a second database. Initial_SQLTableInstallData puts each statement into its
 * own slot of a string array, in a fixed order. It joins the slots with line breaks, passes the
 * text through the class's replace helper twice and hands the result to MemoryToFile. It then
 * derives its bool from ComputingTime over DenUbaStrVoid. Values taken from InstallData mostly
 * pass through desINI().Encrypt, while literal defaults are written as plain text, and the login
 * name, login password and SqlStr go through EscapeSql. Several vids are both updated and
 * inserted, so the position of each slot decides which value a row ends with.
 */
namespace WELRENIX
{
    using System;

    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Builds the setup script for company K0 and runs it on the account database. SqlStr is the database
        /// name placed into stored report SQL text. InstallData supplies the connection settings
        /// and switches, and it is filled from SetInstallData when null. Updates overwrite values
        /// on every run. The guarded inserts add a row only when it is missing, so reruns leave
        /// those rows alone.
        /// </summary>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {

            // SetInstallData supplies the whole object only when the caller passes null. An object
            // that is passed in is used as given. Every statement built below reads InstallData,
            // so this fallback has to stay ahead of the array fill.
            if (InstallData == null)
            {
                InstallData = this.SetInstallData();
            }
            // 0x194 is 404 slots. The statements below fill indices 0 through 0x106 (262), and the
            // rest stay null. string.Join writes a null element as empty text, so those slots add
            // only line breaks. Indices are written by hand in a mix of decimal and hex. A new
            // statement therefore needs a free index below 404. Assigning an index that is already
            // taken silently replaces that statement, and a slot's position in the array is its
            // position in the script.
            string[] arr = new string[0x194];

            // arr[0] holds the settings table name, not a statement, and every later entry splices
            // it in, so it must be assigned first and never reassigned. "sys" + 11 concatenates to
            // "sys11". With platform "ab", for example, the name is "abababsys11". The REPLACE
            // patterns for reportsetupbase and the unit rows near the end of the array use this
            // same name.
            arr[0] = InstallData.platform +InstallData.platform +InstallData.platform + ("sys" + 11);
            // Slots 1 to 32 update value1 by vid for company K0 and never insert. Where no K0 row
            // exists for a vid, the update matches nothing, and the guarded inserts at 0x23 to
            // 0x42 then add that vid with the same encrypted value. The first run therefore
            // creates the rows and each later run overwrites them here. A new desINI instance is
            // created for every value.
            arr[1] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.platform) + "'  where vid=1 and companycode='K0'";
            // vid 2 receives the encrypted version here. Slot 0x8f, later in the same script, sets
            // vid 2 to the encrypted text "1". The script runs in array order, so that later
            // statement decides what vid 2 holds at the end of each run.
            arr[2] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.version) + "'  where vid=2 and companycode='K0'";
            arr[3] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.GSXX) + "' where vid=3  and companycode='K0'";
            arr[4] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.custom) + "' where vid=5  and companycode='K0'";
            arr[5] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.index_db_host) + "' where vid=7  and companycode='K0'";
            arr[6] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.index_db_user) + "' where vid=9  and companycode='K0'";
            arr[7] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.index_db_pass) + "' where vid=11  and companycode='K0'";
            arr[8] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.index_db_name) + "' where vid=14  and companycode='K0'";
            arr[9] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.erp_db_host) + "' where vid=19  and companycode='K0'";
            arr[10] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.erp_db_user) + "' where vid=20  and companycode='K0'";
            arr[11] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.erp_db_pass) + "' where vid=21  and companycode='K0'";
            arr[12] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.erp_db_name) + "' where vid=22 and companycode='K0'";
            arr[13] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.gys_db_host) + "' where vid=27  and companycode='K0'";
            arr[14] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.gys_db_user) + "' where vid=28  and companycode='K0'";
            arr[15] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.gys_db_pass) + "' where vid=29  and companycode='K0'";
            arr[0x10] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.gys_db_name) + "' where vid=30  and companycode='K0'";
            arr[0x11] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.db_host_ERPHellper) + "' where vid=35  and companycode='K0'";
            arr[0x12] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.db_user_ERPHellper) + "' where vid=36  and companycode='K0'";
            arr[0x13] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.db_pass_ERPHellper) + "' where vid=37  and companycode='K0'";
            arr[20] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.db_name_ERPHellper) + "' where vid=38 and companycode='K0'";
            arr[0x15] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.SGJLK_DBName) + "' where vid=44  and companycode='K0'";
            arr[0x16] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.SGJLK_DBUser) + "' where vid=45  and companycode='K0'";
            arr[0x17] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.SGJLK_DBPassWord) + "' where vid=46  and companycode='K0'";
            arr[0x18] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.SGJLK_DBName) + "' where vid=47  and companycode='K0'";
            arr[0x19] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Apache_db_host) + "' where vid=49  and companycode='K0'";
            arr[0x1a] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Apache_db_user) + "' where vid=50  and companycode='K0'";
            arr[0x1b] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Apache_db_pass) + "' where vid=51  and companycode='K0'";
            arr[0x1c] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Apache_db_name) + "' where vid=52  and companycode='K0'";
            // The vids in this block are not contiguous: 1, 2, 3, 5, 7, 9, 11, 14, 19 to 22, 27 to
            // 30, 35 to 38, 44 to 47, 49 to 52 and 54 to 57. The insert block at 0x23 to 0x42
            // repeats exactly this sequence in the same order. A vid added here also needs a
            // matching guarded insert there, or a new database never gets the row.
            arr[0x1d] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.CWGL_DB_host) + "'  where vid=54  and companycode='K0'";
            arr[30] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.CWGL_DB_user) + "'  where vid=55  and companycode='K0'";
            arr[0x1f] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.CWGL_DB_pass) + "' where vid=56  and companycode='K0'";
            arr[0x20] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.CWGL_DB_name) + "' where vid=57  and companycode='K0'";
            // This update has no WHERE clause. ydflag becomes '1' on every row of the table,
            // whatever its company code or gate, including any unit rows stored under the dw
            // columns.
            arr[0x21] = "update " + arr[0] + " set ydflag='1'";
            // sfzt is set to 1 on the gate 2 K0 rows that exist at this point. Gate 2 rows
            // inserted later in the script get sfzt from their own VALUES list, which is 1 for
            // each of them.
            arr[0x22] = "UPDATE " + arr[0] + " SET sfzt=1 WHERE gate=2 and companycode='K0'";
            // The EXISTS test checks the same gate, company and vid that the insert writes, so a
            // rerun finds the row and skips it. On an empty table, for example, the update in slot
            // 1 touches no rows and this statement inserts (2, 1, 'K0', encrypted platform, 1). On
            // a second run the roles swap: slot 1 updates the row and this insert does nothing.
            arr[0x23] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=1)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,1,'K0','" + new desINI().Encrypt(InstallData.platform) + "',1)  end";
            arr[0x24] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=2)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,2,'K0','" + new desINI().Encrypt(InstallData.version) + "',1)  end";
            arr[0x25] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=3)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,3,'K0','" + new desINI().Encrypt(InstallData.GSXX) + "',1)  end";
            arr[0x26] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=5)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,5,'K0','" + new desINI().Encrypt(InstallData.custom) + "',1)  end";
            arr[0x27] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=7)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,7,'K0','" + new desINI().Encrypt(InstallData.index_db_host) + "',1)  end";
            arr[40] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=9)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,9,'K0','" + new desINI().Encrypt(InstallData.index_db_user) + "',1)  end";
            arr[0x29] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=11)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,11,'K0','" + new desINI().Encrypt(InstallData.index_db_pass) + "',1)  end";
            arr[0x2a] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=14)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,14,'K0','" + new desINI().Encrypt(InstallData.index_db_name) + "',1)  end";
            arr[0x2b] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=19)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,19,'K0','" + new desINI().Encrypt(InstallData.erp_db_host) + "',1)  end";
            arr[0x2c] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=20)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,20,'K0','" + new desINI().Encrypt(InstallData.erp_db_user) + "',1)  end";
            arr[0x2d] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=21)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,21,'K0','" + new desINI().Encrypt(InstallData.erp_db_pass) + "',1)  end";
            arr[0x2e] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=22)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,22,'K0','" + new desINI().Encrypt(InstallData.erp_db_name) + "',1)  end";
            arr[0x2f] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=27)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,27,'K0','" + new desINI().Encrypt(InstallData.gys_db_host) + "',1)  end";
            arr[0x30] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=28)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,28,'K0','" + new desINI().Encrypt(InstallData.gys_db_user) + "',1)  end";
            arr[0x31] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=29)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,29,'K0','" + new desINI().Encrypt(InstallData.gys_db_pass) + "',1)  end";
            arr[50] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=30)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,30,'K0','" + new desINI().Encrypt(InstallData.gys_db_name) + "',1)  end";
            arr[0x33] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=35)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,35,'K0','" + new desINI().Encrypt(InstallData.db_host_ERPHellper) + "',1)  end";
            arr[0x34] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=36)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,36,'K0','" + new desINI().Encrypt(InstallData.db_user_ERPHellper) + "',1)  end";
            arr[0x35] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=37)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,37,'K0','" + new desINI().Encrypt(InstallData.db_pass_ERPHellper) + "',1)  end";
            arr[0x36] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=38)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,38,'K0','" + new desINI().Encrypt(InstallData.db_name_ERPHellper) + "',1)  end";
            arr[0x37] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=44)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,44,'K0','" + new desINI().Encrypt(InstallData.SGJLK_DBName) + "',1)  end";
            arr[0x38] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=45)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,45,'K0','" + new desINI().Encrypt(InstallData.SGJLK_DBUser) + "',1)  end";
            arr[0x39] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=46)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,46,'K0','" + new desINI().Encrypt(InstallData.SGJLK_DBPassWord) + "',1)  end";
            arr[0x3a] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=47)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,47,'K0','" + new desINI().Encrypt(InstallData.SGJLK_DBName) + "',1)  end";
            arr[0x3b] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=49)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,49,'K0','" + new desINI().Encrypt(InstallData.Apache_db_host) + "',1)  end";
            arr[60] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=50)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,50,'K0','" + new desINI().Encrypt(InstallData.Apache_db_user) + "',1)  end";
            arr[0x3d] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=51)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,51,'K0','" + new desINI().Encrypt(InstallData.Apache_db_pass) + "',1)  end";
            arr[0x3e] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=52)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,52,'K0','" + new desINI().Encrypt(InstallData.Apache_db_name) + "',1)  end";
            arr[0x3f] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=54)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,54,'K0','" + new desINI().Encrypt(InstallData.CWGL_DB_host) + "',1)  end";
            arr[0x40] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=55)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,55,'K0','" + new desINI().Encrypt(InstallData.CWGL_DB_user) + "',1)  end";
            arr[0x41] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=56)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,56,'K0','" + new desINI().Encrypt(InstallData.CWGL_DB_pass) + "',1)  end";
            arr[0x42] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=57)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,57,'K0','" + new desINI().Encrypt(InstallData.CWGL_DB_name) + "',1)  end";
            // phoneinfo gets one bare row holding only companycode when no K0 row with sjflag=1
            // exists. The new row does not satisfy the guard by itself. Slot 0x100, near the end,
            // sets sjflag=1 on every K0 phoneinfo row, and that is what makes the next run skip
            // this insert. Until 0x100 has run, K0 rows with any other sjflag do not block it.
            arr[0x43] = "if not exists(select 1 from phoneinfo where sjflag=1  and companycode='K0')begin insert into phoneinfo(companycode) values ('K0') end";
            // Rewrites stored report SQL so that references to the settings table under TOP_98
            // point to the database in SqlStr instead. With SqlStr "Acct" and table name T, for
            // example, text containing TOP_98.dbo.T becomes Acct.dbo.T. SqlStr passes through
            // EscapeSql because it sits inside a quoted literal. A rewritten row no longer matches
            // the LIKE pattern, so reruns leave it alone.
            arr[0x44] = "update reportsetupbase set sqlstext=REPLACE(sqlstext" + ",'TOP_98.dbo." + arr[0] + "','" + EscapeSql(SqlStr) + ".dbo." + arr[0] + "') where sqlstext like '%TOP_98.dbo." + arr[0] + "%'";
            // Same rewrite for references to phoneinfo. The LIKE filter only limits which rows are
            // touched. Within each matched row, REPLACE swaps every occurrence of the literal
            // TOP_98 prefix.
            arr[0x45] = "update reportsetupbase set sqlstext=REPLACE(sqlstext" + ",'TOP_98.dbo.phoneinfo','" + EscapeSql(SqlStr) + ".dbo.phoneinfo') where sqlstext like '%TOP_98.dbo.phoneinfo%'";
            // vid 59 is created with an empty value1, written as plain empty text rather than
            // through desINI.
            arr[70] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=59)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,59,'K0','',1)  end";
            // From here on, gate and vid are spliced in as C# integers. Integer-to-string
            // concatenation produces decimal text, so 0xa7 appears in the SQL as 167 and the gate
            // as 2. The defaults in this run are plain literals such as '1', '5' or '' and are not
            // encrypted. Only slots that call desINI().Encrypt store encoded values.
            arr[0x47] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xa7 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xa7 + ",'K0','1',1)  end";
            arr[0x48] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xaa + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xaa + ",'K0','1',1)  end";
            arr[0x49] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xaf + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xaf + ",'K0','5',1)  end";
            arr[0x4a] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb0 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb0 + ",'K0','1',1)  end";
            arr[0x4b] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb1 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb1 + ",'K0','',1)  end";
            arr[0x4c] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb4 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb4 + ",'K0','1',1)  end";
            arr[0x4d] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb6 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb6 + ",'K0','1',1)  end";
            arr[0x4e] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb8 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb8 + ",'K0','',1)  end";
            // 0xb9 is vid 185. It is created empty here, and slot 0x90 later in the same script
            // overwrites it with the encrypted sjdlMbm on every run.
            arr[0x4f] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xb9 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xb9 + ",'K0','',1)  end";
            arr[80] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xba + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xba + ",'K0','',1)  end";
            arr[0x51] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xbb + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xbb + ",'K0','',1)  end";
            arr[0x52] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xbd + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xbd + ",'K0','',1)  end";
            // 190 is decimal here. Slot 0x91 later updates vid 190 with the encrypted Copygys, so
            // the row is created empty and ends each run holding Copygys.
            arr[0x53] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 190 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 190 + ",'K0','',1)  end";
            arr[0x54] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xbf + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xbf + ",'K0','1',1)  end";
            arr[0x55] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc0 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc0 + ",'K0','1',1)  end";
            arr[0x56] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc1 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc1 + ",'K0','',1)  end";
            arr[0x57] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc2 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc2 + ",'K0','0',1)  end";
            arr[0x58] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc3 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc3 + ",'K0','1',1)  end";
            arr[0x59] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc4 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc4 + ",'K0','',1)  end";
            arr[90] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc5 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc5 + ",'K0','',1)  end";
            arr[0x5b] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc6 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc6 + ",'K0','',1)  end";
            arr[0x5c] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc7 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc7 + ",'K0','1',1)  end";
            arr[0x5d] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xc9 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xc9 + ",'K0','1',1)  end";
            arr[0x5e] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xca + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xca + ",'K0','',1)  end";
            arr[0x5f] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xcb + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xcb + ",'K0','',1)  end";
            arr[0x60] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xcc + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xcc + ",'K0','',1)  end";
            arr[0x61] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xcd + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xcd + ",'K0','',1)  end";
            arr[0x62] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xcf + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xcf + ",'K0','',1)  end";
            arr[0x63] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd0 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd0 + ",'K0','',1)  end";
            arr[100] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd1 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd1 + ",'K0','',1)  end";
            arr[0x65] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 210 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 210 + ",'K0','',1)  end";
            arr[0x66] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd4 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd4 + ",'K0','',1)  end";
            arr[0x67] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd5 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd5 + ",'K0','1',1)  end";
            arr[0x68] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd6 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd6 + ",'K0','0',1)  end";
            arr[0x69] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xd8 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xd8 + ",'K0','1',1)  end";
            arr[0x6a] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xdb + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xdb + ",'K0','1',1)  end";
            // 0xdc is vid 220, with default '20'. The next slot, 0xdd, is vid 221 with '5'.
            arr[0x6b] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xdc + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xdc + ",'K0','20',1)  end";
            arr[0x6c] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xdd + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xdd + ",'K0','5',1)  end";
            arr[0x6d] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xde + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xde + ",'K0','1',1)  end";
            arr[110] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xdf + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xdf + ",'K0','1',1)  end";
            arr[0x6f] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe0 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe0 + ",'K0','',1)  end";
            arr[0x70] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe1 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe1 + ",'K0','',1)  end";
            arr[0x71] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe2 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe2 + ",'K0','1',1)  end";
            // 0xe3 is vid 227. It is inserted with a plain literal, and slot 0x76 a few statements
            // later updates the same vid to the desINI-encrypted form of that literal. After any
            // run the stored value1 is therefore the encrypted one. That update filters by vid and
            // company only, not by gate.
            arr[0x72] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe3 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe3 + ",'K0','config.example',1)  end";
            arr[0x73] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe4 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe4 + ",'K0','1',1)  end";
            arr[0x74] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe5 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe5 + ",'K0','0',1)  end";
            arr[0x75] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 230 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 230 + ",'K0','0',1)  end";
            arr[0x76] = "update " + arr[0] + " set value1='" + new desINI().Encrypt("config.example") + "' where vid=227  and companycode='K0'";
            // 0xe8 is vid 232. companyKey is encrypted and written only when that vid is missing.
            // Unlike the vids in slots 1 to 32, a changed companyKey does not reach an existing
            // row on a rerun.
            arr[0x77] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe8 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe8 + ",'K0','" + new desINI().Encrypt(InstallData.companyKey) + "',1)  end";
            // 0xe9 is 233 and 0xea is 234. Both take fixed text defaults written without desINI,
            // so code that reads them sees the literal exactly as written, unlike neighbouring
            // encrypted rows such as 232.
            arr[120] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xe9 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xe9 + ",'K0','BS',1)  end";
            arr[0x79] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xea + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xea + ",'K0','http://api.example/Api/API.ashx?AccessToken',1)  end";
            arr[0x7a] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xeb + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xeb + ",'K0','8',1)  end";
            arr[0x7b] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xec + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xec + ",'K0','5',1)  end";
            arr[0x7c] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xed + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xed + ",'K0','1',1)  end";
            // The decimal 240 sits among hex literals, as do 190, 210, 230 and 250 elsewhere.
            // Either form emits the same decimal text into the SQL.
            arr[0x7d] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 240 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 240 + ",'K0','1',1)  end";
            arr[0x7e] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf1 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf1 + ",'K0','1',1)  end";
            arr[0x7f] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf2 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf2 + ",'K0','1',1)  end";
            arr[0x80] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf3 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf3 + ",'K0','1',1)  end";
            arr[0x81] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf4 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf4 + ",'K0','1',1)  end";
            arr[130] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf5 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf5 + ",'K0','0',1)  end";
            arr[0x83] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf6 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf6 + ",'K0','1',1)  end";
            arr[0x84] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf7 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf7 + ",'K0','localhost',1)  end";
            // 0xf8 is vid 248. It is inserted here with '30', but slot 0x8e later sets it to the
            // encrypted "5" on every run, including the first.
            arr[0x85] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf8 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf8 + ",'K0','30',1)  end";
            arr[0x86] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xf9 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xf9 + ",'K0','20',1)  end";
            arr[0x87] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 250 + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 250 + ",'K0','1',1)  end";
            // jxsLoginName is not encrypted. EscapeSql doubles each single quote so it stays part
            // of the text: it's is written as 'it''s' and stored as it's. When the name is null,
            // EscapeSql returns null, and C# concatenation turns that into empty text, so the row
            // gets value1 ''.
            arr[0x88] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xfb + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xfb + ",'K0','" +
                EscapeSql(InstallData.jxsLoginName) + "',1)  end";
            // jxsLoginPass at vid 0xfc (252) is handled the same way: quotes are doubled and null
            // becomes empty. It is written only on first insert, because no later slot updates vid
            // 252.
            arr[0x89] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xfc + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xfc + ",'K0','" +
                EscapeSql(InstallData.jxsLoginPass) + "',1)  end";
            arr[0x8a] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=" + 0xfd + " and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + "," + 0xfd + ",'K0','1',1)  end";
            // vids 510 and 511 are written as decimal text inside the string rather than as
            // spliced integers. vid 510 starts at '1', and slot 0x92 overwrites it with the
            // encrypted servicemode on every run.
            arr[0x8b] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=510 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",510,'K0','1',1)  end";
            arr[140] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=511 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",511,'K0','0',1)  end";
            // Slots 0x8d to 0x8f overwrite values with encrypted constants, whatever the inserts
            // above stored. vid 253 (0xfd) ends as the encrypted "1" after being inserted as plain
            // '1'. vid 248 (0xf8) ends as the encrypted "5" although it was inserted as '30'. vid
            // 2 ends as the encrypted "1", replacing the version written in slot 2.
            arr[0x8d] = "update " + arr[0] + " set value1='" + new desINI().Encrypt("1") + "'  where vid=" + 0xfd + " and companycode='K0'";
            arr[0x8e] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt("5") + "'  where vid=" + 0xf8 + " and companycode='K0'";
            arr[0x8f] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt("1") + "'  where vid=" + 2 + " and companycode='K0'";
            arr[0x90] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.sjdlMbm) + "'  where vid=" + 0xb9 + " and companycode='K0'";
            arr[0x91] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Copygys) + "'  where vid=190 and companycode='K0'";
            arr[0x92] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.servicemode) + "'  where vid=510 and companycode='K0'";
            // vid 576 is updated before its guarded insert in slot 0x94. On a first run this
            // matches nothing and the insert creates the row. On later runs this update refreshes
            // localhostIP.
            arr[0x93] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.localhostIP) + "'  where vid=576 and companycode='K0'";
            // This insert departs from the gate 2 pattern. The guard checks vid and company but
            // not gate. The new row uses gate 8. sfzt is left out of the column list, so it takes
            // whatever the table supplies for a missing column.
            arr[0x94] = "If Not exists( select 1 from " + arr[0] + "  where vid=576 and companycode='K0') begin Insert into " + arr[0] + " (gate,vid,value1,companycode) values(8,576,'" + new desINI().Encrypt(InstallData.localhostIP) + "','K0') end";
            arr[0x95] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=212 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",212,'K0','1',1)  end";
            // Enterprise_URL at vid 213 follows the same update-then-insert pairing. This update
            // matches nothing until the row exists, and the next slot inserts it only when no gate
            // 2 row for 213 exists. A first run creates the row and later runs refresh it.
            arr[150] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.Enterprise_URL) + "'  where companycode='K0' and vid=213";
            arr[0x97] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=213 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",213,'K0','" + new desINI().Encrypt(InstallData.Enterprise_URL) + "',1)  end";
            // vid 1002 is seeded with a plain '1'. The next slot seeds vid 1006 with the encrypted
            // sfkfrz. Both are insert-only, so reruns do not change them.
            arr[0x98] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=1002 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",1002,'K0','1',1)  end";
            arr[0x99] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=1006 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",1006,'K0','" + new desINI().Encrypt(InstallData.sfkfrz) + "',1)  end";
            // value1 here is the encrypted yymcns followed by the plain suffix " | BDC | BIC". The
            // suffix is joined outside desINI, so only the leading part is encoded. The next slot
            // inserts the same composed text when vid 80 is missing, which gives the usual
            // update-then-insert pairing.
            arr[0x9a] = "update " + arr[0] + " set value1='" + new desINI().Encrypt(InstallData.yymcns) + " | BDC | BIC' where vid=80 and companycode='K0'";
            arr[0x9b] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=80)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,80,'K0','" + new desINI().Encrypt(InstallData.yymcns) + " | BDC | BIC',1)  end";
            // Slots 0x9c to 0x9e only update vids 582, 581 and 583, and no statement in this
            // script inserts those vids. On a database without those rows, these three statements
            // change nothing.
            arr[0x9c] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.COMPANY_ID_KUAIMA) + "'  where vid=582 and companycode='K0'";
            arr[0x9d] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.COMPANY_WEBSERVICE_KUAIMA) + "'  where vid=581 and companycode='K0'";
            arr[0x9e] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt("1") + "'  where vid=583 and companycode='K0'";
            // Unlike the per-vid guards, this EXISTS test has no vid filter, so any gate 2 row for
            // K0 makes it skip. When it does run, it inserts vid 27 with the encrypted
            // gys_db_host.
            arr[0x9f] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,27,'K0','" + new desINI().Encrypt(InstallData.gys_db_host) + "',1)  end";
            // vid 584 is update-only as well. The next two slots set selectContent for 584 and 582
            // and set IsChangeFlag and InheritedFlag to '1'. Each selectContent holds two entries
            // separated by ';', and each entry has three fields separated by '|'. These statements
            // also change nothing where the row is absent.
            arr[160] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.sfzdgxkhzx) + "'  where vid=584 and companycode='K0'";
            arr[0xa1] = "UPDATE " + arr[0] + " SET selectContent='180|0|无;181|1|有',IsChangeFlag='1',InheritedFlag='1'  where vid=584 and companycode='K0'";
            arr[0xa2] = "UPDATE " + arr[0] + " SET selectContent='0|0|无;1|1|有',IsChangeFlag='1',InheritedFlag='1'  where vid=582 and companycode='K0'";
            // Here the order is reversed: the guarded insert runs first and the update second. On
            // a first run, vid 559 is inserted and then rewritten with the identical encrypted
            // value. On a rerun, only the update acts.
            arr[0xa3] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and vid=559 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,559,'K0','" + new desINI().Encrypt(InstallData.webservice_url_zx) + "',1)  end";
            arr[0xa4] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.webservice_url_zx) + "' where vid=559  and companycode='K0'";
            // vid 601 is update-only. The following slot gives it a selectContent of six
            // ';'-separated entries whose first fields run from 0 to 5. That statement also needs
            // the row to exist already.
            arr[0xa5] = "UPDATE " + arr[0] + " SET value1='" + new desINI().Encrypt(InstallData.sfzzjslzk) + "'  where vid=601 and companycode='K0'";
            arr[0xa6] = "UPDATE " + arr[0] + " SET selectContent='0|0|不控制;1|1|不控制按销售价;2|2|不控制按成本价;3|3|不控制按市场价;4|4|不控制按配送价;5|5|不控制按GPS价',IsChangeFlag='1',InheritedFlag='1'  where vid=601 and companycode='K0'";
            // vid 624 is guarded here without a gate filter and inserted with '2'. Slot 0xc7 later
            // guards the same vid with gate 2 and the same value, so it finds the row whenever
            // this insert has run.
            arr[0xa7] = "If Not exists(select 1 from " + arr[0] + "  where  vid=624 and companycode='K0') begin insert into " + arr[0] + " (gate,vid,value1,sfzt,companycode) values (2,624,'2',1,'K0') end";
            // Slots 0xa8 to 0xae set sfgd=0 on vids 11, 7, 3, 5, 22, 21 and 20 of K0. Each acts
            // only when that vid holds value1 exactly '0'. The comparison is against the stored
            // text, which for these vids was written through desINI().Encrypt in slots 1 to 32
            // earlier in this same script.
            arr[0xa8] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=11 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=11 and companycode='K0'";
            arr[0xa9] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=7 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=7 and companycode='K0'";
            arr[170] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=3 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=3 and companycode='K0'";
            arr[0xab] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=5 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=5 and companycode='K0'";
            arr[0xac] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=22 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=22 and companycode='K0'";
            arr[0xad] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=21 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=21 and companycode='K0'";
            arr[0xae] = "If Exists(select 1 from " + arr[0] + "  where  value1='0' and vid=20 and companycode='K0') update " + arr[0] + " set sfgd=0 where  vid=20 and companycode='K0'";
            // Slots 0xaf to 0xb4 add vids 744 to 749 with the plain defaults '1', '6', '', '1',
            // '1' and '1', in that order.
            arr[0xaf] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=744)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,744,'K0','1',1)  end";
            arr[0xb0] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=745)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,745,'K0','6',1)  end";
            arr[0xb1] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=746)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,746,'K0','',1)  end";
            arr[0xb2] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=747)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,747,'K0','1',1)  end";
            arr[0xb3] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=748)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,748,'K0','1',1)  end";
            arr[180] = "if not exists(select 1 from " + arr[0] + "  where gate=2 and companycode='K0' and vid=749)begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (2,749,'K0','1',1)  end";
            // vid 741 stores the word 'false' as text, and the next slot stores an empty string
            // for 739. Like the other literal defaults, neither is encrypted.
            arr[0xb5] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=741 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",741,'K0','false',1)  end";
            arr[0xb6] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=739 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",739,'K0','',1)  end";
            // vids 603, 604, 605 and 609 also have guarded inserts in slots 0xea to 0xed. Each
            // guard skips an existing row, so the slot that runs first sets the starting value.
            // vid 605 starts at '1' from this run, although 0xec writes '0'. vid 609 starts at '0'
            // from 0xbc, although 0xed writes '1'.
            arr[0xb7] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=603 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",603,'K0','1',1)  end";
            arr[0xb8] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=604 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",604,'K0','1',1)  end";
            arr[0xb9] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=605 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",605,'K0','1',1)  end";
            arr[190] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=606 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",606,'K0','10',1)  end";
            arr[0xbb] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=607 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",607,'K0','10',1)  end";
            arr[0xbc] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=609 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",609,'K0','0',1)  end";
            arr[0xbd] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=611 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",611,'K0','0',1)  end";
            arr[0xbe] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=608 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",608,'K0','1',1)  end";
            arr[0xbf] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=612 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",612,'K0','1',1)  end";
            arr[0xc0] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=613 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",613,'K0','1',1)  end";
            arr[0xc1] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=614 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",614,'K0','http://config.example:8001',1)  end";
            arr[0xc2] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=615 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",615,'K0','1',1)  end";
            arr[0xc3] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=616 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",616,'K0','1',1)  end";
            arr[200] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=617 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",617,'K0','1',1)  end";
            arr[0xc5] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=618 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",618,'K0','80',1)  end";
            arr[0xc6] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=619 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",619,'K0','1',1)  end";
            arr[0xc7] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=624 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",624,'K0','2',1)  end";
            arr[0xc8] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=628 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",628,'K0','1',1)  end";
            arr[0xc9] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=638 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",638,'K0','1',1)  end";
            arr[0xca] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=645 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",645,'K0','1',1)  end";
            arr[0xcb] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=646 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",646,'K0','1',1)  end";
            arr[0xcc] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=647 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",647,'K0','1',1)  end";
            arr[0xcd] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=650 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",650,'K0','1',1)  end";
            arr[0xce] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=651 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",651,'K0','1',1)  end";
            arr[0xcf] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=652 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",652,'K0','0',1)  end";
            // vids 653, 654 and 655 take '9999', '0.4' and '0.3'. The decimals are plain text
            // literals, so the decimal point is the one in the string, whatever the culture of the
            // machine running this.
            arr[0xd0] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=653 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",653,'K0','9999',1)  end";
            arr[0xd1] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=654 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",654,'K0','0.4',1)  end";
            arr[210] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=655 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",655,'K0','0.3',1)  end";
            // The vids in this run are not sorted: 670 comes before 662, and 669 comes after 695.
            // No other slot touches any vid from 0xd3 to 0xe2, so their relative order has no
            // effect on the result.
            arr[0xd3] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=670 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",670,'K0','1',1)  end";
            arr[0xd4] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=662 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",662,'K0','1',1)  end";
            arr[0xd5] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=673 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",673,'K0','2',1)  end";
            arr[0xd6] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=674 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",674,'K0','0',1)  end";
            arr[0xd7] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=676 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",676,'K0','1',1)  end";
            arr[0xd8] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=677 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",677,'K0','1',1)  end";
            arr[0xd9] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=678 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",678,'K0','1',1)  end";
            arr[0xda] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=680 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",680,'K0','0',1)  end";
            arr[0xdb] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=682 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",682,'K0','1',1)  end";
            arr[220] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=684 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",684,'K0','1',1)  end";
            arr[0xdd] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=686 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",686,'K0','2',1)  end";
            arr[0xde] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=689 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",689,'K0','1',1)  end";
            arr[0xdf] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=694 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",694,'K0','1',1)  end";
            arr[0xe0] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=695 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",695,'K0','1',1)  end";
            arr[0xe1] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=669 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",669,'K0','0',1)  end";
            arr[0xe2] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=698 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",698,'K0','1',1)  end";
            // vids 346, 347 and 343 lie below the 5xx and 6xx ranges but follow the same guarded
            // pattern. The following slots give 577 an empty value and 575 the default '4'.
            arr[0xe3] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=346 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",346,'K0','1',1)  end";
            arr[0xe4] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=347 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",347,'K0','1',1)  end";
            arr[0xe5] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=343 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",343,'K0','0',1)  end";
            arr[230] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=577 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",577,'K0','',1)  end";
            arr[0xe7] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=575 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",575,'K0','4',1)  end";
            arr[0xe8] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=594 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",594,'K0','1',1)  end";
            arr[0xe9] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=597 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",597,'K0','1',1)  end";
            arr[0xea] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=603 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",603,'K0','1',1)  end";
            arr[0xeb] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=604 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",604,'K0','1',1)  end";
            arr[0xec] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=605 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",605,'K0','0',1)  end";
            arr[0xed] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=609 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",609,'K0','1',1)  end";
            arr[0xee] = "if not exists(select 1 from " + arr[0] + "  where gate=" + 2 + "  and vid=610 and companycode='K0')begin insert into " + arr[0] + " (gate,vid,companycode,value1,sfzt) values (" + 2 + ",610,'K0','1',1)  end";
            // Slots 0xef to 0xff insert unit rows into the same table named by arr[0]. These use
            // the dw, dwsl, dwflag, rowguid and lastdt columns instead of gate and vid. Each
            // insert is guarded by its dw text and K0, so a rerun adds none of them twice. newid()
            // gives each row a new GUID, and GETDATE() gives it the server's current time at
            // insert.
            arr[0xef] = "If NOT exists( select 1 from " + arr[0] + "  where dw='不详' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('不详',1,1,1,newid(),GETDATE(),'K0')";
            arr[240] = "If NOT exists( select 1 from " + arr[0] + "  where dw='个' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('个',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf1] = "If NOT exists( select 1 from " + arr[0] + "  where dw='件' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('件',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf2] = "If NOT exists( select 1 from " + arr[0] + "  where dw='套' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('套',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf3] = "If NOT exists( select 1 from " + arr[0] + "  where dw='袋' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('袋',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf4] = "If NOT exists( select 1 from " + arr[0] + "  where dw='箱' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('箱',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf5] = "If NOT exists( select 1 from " + arr[0] + "  where dw='KG' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('KG',1,1,1,newid(),GETDATE(),'K0')";
            arr[0xf6] = "If NOT exists( select 1 from " + arr[0] + "  where dw='片' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('片',1,1,1,newid(),GETDATE(),'K0')";
            // Of the 17 unit rows, nine are inserted with sfzt 1 and eight with sfzt 0, beginning
            // with this one. No later slot in the array updates these rows, so sfzt keeps the
            // value set at insert.
            arr[0xf7] = "If NOT exists( select 1 from " + arr[0] + "  where dw='米' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('米',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xf8] = "If NOT exists( select 1 from " + arr[0] + "  where dw='桶' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('桶',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xf9] = "If NOT exists( select 1 from " + arr[0] + "  where dw='张' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('张',1,1,1,newid(),GETDATE(),'K0')";
            arr[250] = "If NOT exists( select 1 from " + arr[0] + "  where dw='GTIN码' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('GTIN码',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xfb] = "If NOT exists( select 1 from " + arr[0] + "  where dw='令' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('令',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xfc] = "If NOT exists( select 1 from " + arr[0] + "  where dw='罐' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('罐',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xfd] = "If NOT exists( select 1 from " + arr[0] + "  where dw='部' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('部',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xfe] = "If NOT exists( select 1 from " + arr[0] + "  where dw='箔' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('箔',1,1,0,newid(),GETDATE(),'K0')";
            arr[0xff] = "If NOT exists( select 1 from " + arr[0] + "  where dw='扎' and companycode='K0') insert into " + arr[0] + " (dw,dwsl,dwflag,sfzt,rowguid,lastdt,companycode) values('扎',1,1,0,newid(),GETDATE(),'K0')";
            // This must stay after slot 0x43. It marks every K0 phoneinfo row, including the one
            // inserted there, with sjflag=1 and sfzt=1, which is what the guard in slot 0x43 looks
            // for on the next run.
            arr[0x100] = "update phoneinfo set sjflag=1,sfzt=1 where companycode='K0'";
            // From here on, statements reach into a second database whose name comes from
            // InstallData.mssSql and is spliced in as a three-part name. The form name for menu
            // PP0110 is overwritten on every run.
            arr[0x101] = "update " + InstallData.mssSql.非U8erp() + ".dbo.userformitem  set formname='S099_FRM000026'  where menuid ='PP0110'";
            // phoneinfo vid 9 gets a fixed value, with sjflag, sfzt and gate passed as quoted
            // text. The guard checks neither gate nor sjflag, so any K0 row with vid 9 blocks the
            // insert.
            arr[0x102] = "if not exists (select 1 from phoneinfo where vid=9  and companycode='K0') begin insert into phoneinfo(vid,value1,sjflag,sfzt,gate,companycode)values(9,'http://www.portal.example/index.php','1','1','0','K0') end";
            // Slots 0x103 to 0x105 change three HyDzqGrLx columns to datetime. Each change happens
            // only when AD_TABLE in that database lists a row named HyDzqGrLx with TYPE '0'. The
            // first EXISTS test is implied by the second, so the second alone decides.
            arr[0x103] = "If (exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx') and  exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx' and TYPE='0' ) )  Begin alter table " + InstallData.mssSql.非U8erp() + ".dbo.HyDzqGrLx alter column dzqrq datetime end";
            arr[0x104] = "If (exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx') and exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx' and TYPE='0') )  Begin alter table " + InstallData.mssSql.非U8erp() + ".dbo.HyDzqGrLx alter column dzqjelx datetime end";
            arr[0x105] = "If (exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx') and  exists (SELECT 1 FROM " + InstallData.mssSql.非U8erp() + ".dbo.AD_TABLE WHERE NAME ='HyDzqGrLx' and TYPE='0' ) )  Begin alter table " + InstallData.mssSql.非U8erp() + ".dbo.HyDzqGrLx alter column dzqje datetime end";
            // Seeds one HyDzqGrLx row with code '00', guarded by both its code and its name, so a
            // '00' row under another name does not block it. It runs after the column changes
            // above and supplies 730 for dzqrq and 2 for dzqjelx, the two columns that slots 0x103
            // and 0x104 change to datetime when their test passes.
            arr[0x106] = "if not exists(select 1 from " + InstallData.mssSql.非U8erp() + ".dbo.HyDzqGrLx  where dzqbm='00' and dzqmc='通用')begin insert into " + InstallData.mssSql.非U8erp() + ".dbo.HyDzqGrLx (dzqbm,dzqmc,dzqje,dzqrq,dzqtk,dzqtp,dzqbz,dzqxj,dzqjelx,txxxsm,qyjf,qyjfxx) values('00','通用',50,730,'全场通用',null,null,'0',2,'现金券','0',null)  end";
            // Statements are separated only by Environment.NewLine, with no batch separators.
            // The database receives one block in array order, and every ordering
            // rule noted above depends on that.
            string initialTable = string.Join(Environment.NewLine, arr);
            // initialTable keeps the result of this call. That same text is used both for the script
            // that runs and for the return value computed below.
            initialTable = this.replace(initialTable, SqlStr);
            // The database receives the result of the second replace, with InstallDataScript as its
            // first argument. It does not receive initialTable directly.
            this.MemoryToFile(this.replace(InstallDataScript, initialTable));

            // 0x5000 is 20480, 0x800 is 2048 and 0x400 is 1024. ComputingTime measures the output
            // of DenUbaStrVoid on initialTable as it stands after the replace on the line above,
            // not the text that runs. Comparing the chosen constant with zero is what
            // turns it into the bool result.
            return ((this.ComputingTime(this.DenUbaStrVoid(initialTable)) > 0x5000) ? 0x800 : 0x400) != 0;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a T-SQL '...' literal: it's
        /// becomes it''s, which the server reads back as it's. No other characters are changed. It
        /// is applied to SqlStr and to the two jxs login values, not to desINI output.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null input returns null rather than throwing. Concatenating that null into a
            // statement yields empty text, so a missing value appears as '' in the SQL.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
