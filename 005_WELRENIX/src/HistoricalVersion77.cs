/*
 * Upgrades a SQL Server database's schema and seed data by building long T-SQL batches as strings
 * and sending each batch in one DbHelperSQL.ExecuteSql call. TableStructure gathers column, index
 * and table-creation text from the shared Install helper, plus a few hand-written conditional
 * ALTERs and indexes. TableData seeds PhoneMethod_Ser rows, empties and widens a few tables,
 * renumbers TaskTypePara_Ser task types, adds columns behind INFORMATION_SCHEMA checks, then calls
 * DataUpdateFlag. TableChuOldData deletes useablesim rows whose retrievephone is empty. Each
 * method catches any exception, writes it through LogInfo.DataLogCenterInsert and still returns
 * true, so the return value never reports failure.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using DBUtility;
namespace WELRENIX
{
   public partial class HistoricalVersion77
    {
        /// <summary>
        /// Shared helper whose AddColumn, AddIndex and Get_CreateTableSql calls return SQL text;
        /// TableStructure only concatenates that text and runs it later as one batch.
        /// </summary>
        Install ins = new Install();
        /// <summary>
        /// 更新表结构
        /// </summary>
        /// <returns></returns>
        public bool TableStructure()
        {
            try
            {


                // Nothing runs while sqlstr1 is being built; the single ExecuteSql call at the end
                // sends it all, so the order of the appends is the order SQL Server executes them
                // within the batch.
                string sqlstr1 = ins.AddColumn("xykfbtest_temp_v3", "DataUpdating", "int", "default(0)");
                sqlstr1 += ins.AddColumn("tboffice", "getcardNoRule1_rightlen", "INT", "default(0)");

                // spdairy gets optype and remarks1 to remarks10, and spchange gets remarks1 to
                // remarks10, all passed an empty fourth argument, unlike the default(0) given to
                // the int columns above.
                sqlstr1 += ins.AddColumn("spdairy", "optype", "int", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks1", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks2", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks3", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks4", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks5", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks6", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks7", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks8", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks9", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spdairy", "remarks10", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks1", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks2", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks3", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks4", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks5", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks6", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks7", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks8", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks9", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spchange", "remarks10", "varchar(200)", "");
                // spquery gets only remarks25 to remarks30 here; no lower-numbered remark columns
                // on spquery are added by this method.
                sqlstr1 += ins.AddColumn("spquery", "remarks25", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spquery", "remarks26", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spquery", "remarks27", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spquery", "remarks28", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spquery", "remarks29", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("spquery", "remarks30", "varchar(200)", "");

                //【手机端】是否完成工单批次信息上传（-1批次信息开始上传，1批次信息上传成功，0开始初始化）
                sqlstr1 +=ins.AddColumn("uploadcardWorkBatch_Tbl", "uploadstatus", "int", "default(0)");


                //工单名
                sqlstr1 += ins.AddColumn("Aircardtask", "taskName", "varchar(150)", "");

                sqlstr1 += ins.AddColumn("USIMTestGetCard_Tbl", "proportionInfo", "varchar(500)", "");
                sqlstr1 += ins.AddColumn("workIntegratedUploadDetail_Tbl", "proportionInfo", "varchar(500)", "");
                sqlstr1 += ins.AddColumn("workIntegratedUpload_Tbl", "totalProportionInfo", "varchar(300)", "");
                sqlstr1 += ins.AddColumn("T_User_UserManager", "IconRemotePath", "varchar(300)", "");


                sqlstr1 += ins.Get_CreateTableSql("ImsiChangeDelayTask_Tbl", "ImsiChangeDelayTask_Tbl", "CustomerId");
                sqlstr1 += ins.AddColumn("User_Login_Time", "SureStatus", "int", "default(0)");

                // The create-table text for SoftswitchRegister_Tbl must stay ahead of the two
                // AddColumn calls on the same table, because those column additions act on it
                // later in the same batch.
                sqlstr1 += ins.Get_CreateTableSql("SoftswitchRegister_Tbl", "SoftswitchRegister_Tbl", "CustomerId");
                sqlstr1 += ins.AddColumn("SoftswitchRegister_Tbl", "_operatorId", "varchar(100)", "");
                sqlstr1 += ins.AddColumn("SoftswitchRegister_Tbl", "_GPRSSetStatus", "int", "");

                //设备系统版本
                sqlstr1 += ins.AddColumn("User_Login_Time", "DevSystemVersion", "varchar(50)", "");
                sqlstr1 += ins.AddColumn("PhoneSiteCard", "GPRSSetStatus", "int", "default(0)");
                // Composite indexes on PhoneSiteCard, keyed first on the BrushAutophIs column and
                // then on CustomerId; the key columns are passed as one comma-separated string and
                // the index name comes last.
                sqlstr1 += ins.AddIndex("PhoneSiteCard", "BrushAutophIsIccid,CustomerId", "IDX_PhoneSiteCard_BrushAutophIsIccid");
                sqlstr1 += ins.AddIndex("PhoneSiteCard", "BrushAutophIsImsi,CustomerId", "IDX_PhoneSiteCard_BrushAutophIsImsi");

                sqlstr1 += ins.AddColumn("SiteLineImsiSeg_Tbl", "SuccessNum", "int", "default(0)");

                sqlstr1 += ins.AddColumn("User_Port_Info", "remarks4", "varchar(200)", "");
                sqlstr1 += ins.AddColumn("GetCardRuleSet_Tbl", "ExceptionState", "int", "default(0)");
                sqlstr1 += ins.AddColumn("SITEPORT", "smsport", "INT", "default(0)");//额外的smsport字段，主要是应付发短信，不会在模拟短信池的端口中，如 当SMSCHECKPORT端口数设置为2的时候，会随着短信池增加而使用到2种端口条码，可用smsport作为短信专用端口，
				sqlstr1 += ins.AddColumn("User_Port_Info", "WorkProcess", "INT ", "default(0)");//工作流控制位
				sqlstr1 += ins.AddColumn("User_Port_Info", "WorkType", "INT ", "default(0)");//工作流类型

                // This is written out by hand instead of using AddColumn. WITH VALUES makes
                // existing rows receive 0 instead of NULL.
                sqlstr1 += "if not exists(select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='GetCardRuleSetVarName_Tbl' and COLUMN_NAME='HLRAutoReg' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin Alter table GetCardRuleSetVarName_Tbl  Add	HLRAutoReg int default(0) with VALUES; end;";

                // Same hand-written pattern as HLRAutoReg: the dbo-schema column check guards it,
                // and WITH VALUES fills rows already in GetCardRuleSetVarName_Tbl with 0.
                sqlstr1 += "if not exists(select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='GetCardRuleSetVarName_Tbl' and COLUMN_NAME='CustIsolate' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin Alter table GetCardRuleSetVarName_Tbl  Add	CustIsolate int default(0) with VALUES; end;";

                sqlstr1 += ins.AddColumn("GetCardRuleSet_Tbl", "mainport", "int", "default(0)");
                // default('') gives rows inserted later an empty string rather than NULL when no
                // value is supplied for these varchar columns.
                sqlstr1 += ins.AddColumn("User_Port_Info", "usercontact", "varchar(100)", "default('')");
                sqlstr1 += ins.AddColumn("User_Port_Info", "usertel", "varchar(200)", "default('')");

                sqlstr1 += ins.AddColumn("USIMTest_iccid", "getcardind", "int", "default(0)");
                

                // sysindexes is searched by index name only, not by table, so an index with this
                // name anywhere in the database makes the create step skip.
                sqlstr1 += "if not exists (select 1 from sysindexes where name = 'IDX_USIMTest_iccid_iccid')";
                sqlstr1 += "begin	Create index IDX_USIMTest_iccid_iccid on USIMTest_iccid	(iccid	);	end;";

                // Second single-column index on USIMTest_iccid, on CustomerId; each index is
                // checked and created independently of the other.
                sqlstr1 += "if not exists (select 1 from sysindexes where name = 'IDX_USIMTest_iccid_CustomerId')";
                sqlstr1 += "begin	Create index IDX_USIMTest_iccid_CustomerId on USIMTest_iccid	(CustomerId	);	end;";

                sqlstr1 += ins.AddColumn("smschecktask", "linerelusedsperid", "varchar(255)", "");

                // TableData adds these same useablesim columns again behind its own
                // INFORMATION_SCHEMA checks; there iccidState gets default 0 and the varchar
                // columns default '', while here the fourth argument is empty.
                sqlstr1 += ins.AddColumn("useablesim", "iccidState", "int", "");

                sqlstr1 += ins.AddColumn("useablesim", "IIInetTime", "DateTime", "");
                sqlstr1 += ins.AddColumn("useablesim", "IIInetPlace", "varchar(30)", "");
                sqlstr1 += ins.AddColumn("useablesim", "phone", "varchar(30)", "");
                sqlstr1 += ins.AddColumn("useablesim", "bmobiletype", "varchar(20)", "");
                sqlstr1 += ins.AddColumn("useablesim", "bbathno", "varchar(20)", "");
                sqlstr1 += ins.AddColumn("useablesim", "IIInetPlace1", "varchar(30)", "");

                sqlstr1 += ins.AddColumn("useablesim", "smsContent", "varchar(100)", "");
                sqlstr1 += ins.AddColumn("useablesim", "smsPro", "varchar(5)", "");


                // One round trip runs the whole batch; if it throws, control jumps to the catch
                // and the exception is only logged.
                DbHelperSQL.ExecuteSql(sqlstr1);
            }
            catch (Exception ex)
            {
                // applicationType tags the log entry; ExceptRemark holds a label followed by
                // ex.ToString(), which includes the exception type, message and stack trace.
                string applicationType = "Engine_TableStructureException";
                string[] ExceptRemark = new string[2];
                ExceptRemark[0] = "异常原因：";
                ExceptRemark[1] = ex.ToString();
                int state1 = LogInfo.DataLogCenterInsert("", "Exception", applicationType, "WELRENIX", "HistoricalVersion77", "TableStructure", "", "_DAL", "", "", "", "", "", ExceptRemark);
            }



            // Returns true on both paths, so a caller cannot use the result to tell whether the
            // upgrade batch succeeded.
            return true;
        }



        /// <summary>
        /// 表数据初始化
        /// </summary>
        /// <returns></returns>
        public bool TableData(string EditionName)
        {

            // Every step below is appended to one string; statements are separated by spaces or
            // semicolons, or abut directly after a closing parenthesis, which T-SQL accepts as a
            // statement boundary.
            try
            {


                var isFirstPatchUpdate = Table_store_fl_Exists();

                string sqlstr1 = "";

                // Each INSERT ... SELECT ... WHERE NOT EXISTS adds a PhoneMethod_Ser row only when
                // no row with the same PlatFormType and PhoneType is present, so running the batch
                // again does not duplicate it; this group uses PhoneType 27 to 33.
                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                // The twelve flag values after the phone name map in order to _1_1 through _2_6
                // and are identical for all seven phones in this group.
                sqlstr1 += " select '自选手机接口',27,'华为Mate 20X',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 27)";

                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',28,'华为Mate 30 pro',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 28)";


                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',29,'华为Mate 30',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 29)";

                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',30,'OPPO A72',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 30)";

                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',31,'OPPO Reno',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 31)";

                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',32,'Apple iPhone 11 Pro',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 32)";

                sqlstr1 += "insert into dbo.PhoneMethod_Ser(PlatFormType,PhoneType,PhoneName,_1_1,_1_2,_1_3,_1_4,_1_5,_1_6,_2_1,_2_2,_2_3,_2_4,_2_5,_2_6)";
                sqlstr1 += " select '自选手机接口',33,'OPPO A79',1,1,0,0,1,1,1,1,0,0,1,1";
                sqlstr1 += " where not exists (select 1 from PhoneMethod_Ser where PlatFormType = '自选手机接口' and PhoneType = 33)";

                // The table-existence check lets the batch run on a database without store_fl;
                // where 1=1 matches every row, so the table is emptied, not filtered.
                sqlstr1 += "if exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='store_fl' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin	delete from store_fl where 1=1 ;	end;";


                // BeginIccid and EndIccid are added without WITH VALUES, so rows present at that
                // moment would hold NULL rather than ''; the delete that follows empties the table
                // anyway.
                sqlstr1 += "if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='Task_filter_iccid_Tbl' and COLUMN_NAME='BeginIccid' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin	ALTER TABLE dbo.Task_filter_iccid_Tbl ADD BeginIccid varchar(23) default('');end;";

                sqlstr1 += "if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='Task_filter_iccid_Tbl' and COLUMN_NAME='EndIccid' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin	ALTER TABLE dbo.Task_filter_iccid_Tbl Add EndIccid varchar(23) default('');end;";

                // Runs after the two column additions in batch order and removes every row of
                // Task_filter_iccid_Tbl whenever the table exists.
                sqlstr1 += "if exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='Task_filter_iccid_Tbl' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " begin	delete from Task_filter_iccid_Tbl where 1=1;	end;";


                // The target column list and the SELECT list match by position: source columns
                // named httx_migucheckfee_* fill target columns named migucheckfee_*, so adding or
                // moving a column needs the same change in both lists.
                sqlstr1 += "insert into dbo.TaskTypePara_Ser (tasktype ,PhoneType ,migu10086bindphone ,migu10086login ,singleflowpack ,dzbjoinmc ,jvfeelisgetfee ,jvfeecheckphonever ,aiqiyi_isChangeTel ,aiqiyi_picturemode ,migu10086app_member ,migu10086app_infConnect ,migu10086app_specialFlow ,migu10086app_testphone ,migucheckfee_value1 ,migucheckfee_dj_num ,migucheckfee_dj_minnum ,migucheckfee_dj_maxnum ,migucheckfee_dj_gsid ,migucheckfee_dj_menucode ,migucheckfee_checkcheckinfo_flag ,migucheckfee_checkcheckinfo_num ,migucheckfee_checkcheckinfo_cnomatch ,migucheckfee_checkcheckinfo_channel ,NJZCZY_maxCountPerDay ,NJZCZY_operatorDetailId ,NJZCZY_maxTimesPerDay ,yiqiguin_singleneed ,yiqiguin_singlenotneed ,yiqiguin_actneed ,yiqiguin_nocarrier ,yiqiguin_noverify ,yiqiguin_actnotneed ,issunpaykt_notneedremark ,issunpaykt_needremark ,wechat_isNeedSMSVerify ,wechat_isnecessaryBindQQMail ,wechat_isAnotherLogin ,wechat_isCanChooseQQOrPhone ,wechat_isNotAutoMatch)";
                sqlstr1 += " select TaskType,PhoneType, migu10086bindphone, migu10086login,singleflowpack,dzbjoinmc,jvfeelisgetfee,jvfeecheckphonever,aiqiyi_isChangeTel,aiqiyi_picturemode,";
                sqlstr1 += " migu10086app_member,migu10086app_infConnect,migu10086app_specialFlow,migu10086app_testphone,httx_migucheckfee_value1,httx_migucheckfee_dj_num,httx_migucheckfee_dj_minnum,httx_migucheckfee_dj_maxnum,httx_migucheckfee_dj_gsid,httx_migucheckfee_dj_menucode,httx_migucheckfee_checkcheckinfo_flag,httx_migucheckfee_checkcheckinfo_num,httx_migucheckfee_checkcheckinfo_cnomatch,httx_migucheckfee_checkcheckinfo_channel,";
                sqlstr1 += " NJZCZY_maxCountPerDay,NJZCZY_operatorDetailId,NJZCZY_maxTimesPerDay, yiqiguin_singleneed,yiqiguin_singlenotneed,yiqiguin_actneed,yiqiguin_nocarrier,yiqiguin_noverify,yiqiguin_actnotneed, issunpaykt_notneedremark,issunpaykt_needremark,";
                sqlstr1 += " wechat_isNeedSMSVerify, wechat_isnecessaryBindQQMail,wechat_isAnotherLogin,wechat_isCanChooseQQOrPhone,wechat_isNotAutoMatch from TaskTypePara_Ser a where not exists(select 1 from TaskTypePara_Ser b where a.TaskType = b.TaskType and a.PhoneType = b.PhoneType)";



                // Each update moves rows from an old TaskType to a new tasktype value and sets
                // PhoneType to 3; for example, a row with TaskType 19 becomes tasktype 164 with
                // PhoneType 3. The updates run in the order listed.
                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '164' where TaskType = 19;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '175' where TaskType = 28;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '185' where TaskType = 38;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '319' where TaskType = 314;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '364' where TaskType = 359;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '369' where TaskType = 364;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '384' where TaskType = 379;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '387' where TaskType = 382;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '391' where TaskType = 386;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '400' where TaskType = 395;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '404' where TaskType = 399;";

                sqlstr1 += " update TaskTypePara_Ser set PhoneType = 3,tasktype= '409' where TaskType = 404;";



                // Runs after the renumbering, so it matches tasktype values as they stand then;
                // none of the old or new values used in the updates above appear in this list.
                sqlstr1 += " delete from tasktypepara_ser where  tasktype in(9,155,225,350,353,374,377,381,390,394,403);";



                // Unlike the hand-written ALTERs in TableStructure these have no begin/end; the IF
                // still governs exactly the one ALTER that follows it. default 0 without WITH
                // VALUES leaves rows that already exist NULL in the new column.
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='OperatorCheckType' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add OperatorCheckType int default 0;";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='LineRelationshipSnapshot_Tbl' and COLUMN_NAME='EncryMachineCode' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table LineRelationshipSnapshot_Tbl add EncryMachineCode varchar(50) default '';";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='LineRelationshipSnapshot_Tbl' and COLUMN_NAME='EncryOSDCode' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table LineRelationshipSnapshot_Tbl add EncryOSDCode varchar(50) default '';";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='LineRelationshipSnapshot_Tbl' and COLUMN_NAME='EncryHardDiskCode' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table LineRelationshipSnapshot_Tbl add EncryHardDiskCode varchar(50) default '';";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='LineRelationshipSnapshot_Tbl' and COLUMN_NAME='CreateTime' and TABLE_SCHEMA='dbo')";
                // CreateTime is added with no default, so existing rows and later inserts both
                // hold NULL unless a value is written.
                sqlstr1 += " alter table LineRelationshipSnapshot_Tbl add CreateTime datetime;";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='SMSPort' and COLUMN_NAME='StartTelecomPositionDesc' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table SMSPort add StartTelecomPositionDesc varchar(50) default '';";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='SMSPort' and COLUMN_NAME='LeftTelecomPositionDesc' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table SMSPort add LeftTelecomPositionDesc varchar(50) default '';";

                 // isScanNeedfilter is added to both Task_filter_iccid_Tbl and GetCardRuleSet_Tbl
                 // with the same int type and default 0.
                 sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='Task_filter_iccid_Tbl' and COLUMN_NAME='isScanNeedfilter' and TABLE_SCHEMA='dbo')";
				 sqlstr1 += " alter table Task_filter_iccid_Tbl add isScanNeedfilter int default 0;";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='GetCardRuleSet_Tbl' and COLUMN_NAME='isScanNeedfilter' and TABLE_SCHEMA='dbo')";
				 sqlstr1 += " alter table GetCardRuleSet_Tbl add isScanNeedfilter int default 0;";
                
                // Each smschecktask flag below follows the same guarded int default 0 pattern; the
                // check names the dbo schema, so a same-named table in another schema does not
                // count as having the column.
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='uploadPhoneNumPortsdkEnable' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add uploadPhoneNumPortsdkEnable int default 0;";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='usesdkerror' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add usesdkerror int default 0;";

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='uploadPhoneNumPortbyHand' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add uploadPhoneNumPortbyHand int default 0;"; 

                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='IsNewUnicomCheckBrand' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add IsNewUnicomCheckBrand int default 0;";
                
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='usboxsmsEnabled' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table smschecktask add usboxsmsEnabled int default 0;"; 

				// 语言
				sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='revLanguageid' and TABLE_SCHEMA='dbo')";
				sqlstr1 += " alter table smschecktask add revLanguageid int default 0;";

				sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='smschecktask' and COLUMN_NAME='showAllSmsCheckMenu' and TABLE_SCHEMA='dbo')";
				sqlstr1 += " alter table smschecktask add showAllSmsCheckMenu int default 0;";

                //iccidState
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='iccidState' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add iccidState int default 0;"; 
                
                //IIInetTime
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='IIInetTime' and TABLE_SCHEMA='dbo')";
                // IIInetTime is the one useablesim column here added with no default; existing and
                // new rows hold NULL until a time is written.
                sqlstr1 += " alter table useablesim add IIInetTime datetime;"; 
                
                //IIInetPlace
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='IIInetPlace' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add IIInetPlace varchar(30) default '';"; 
                
                //phone
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='phone' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add phone varchar(30) default '';"; 
                
                //bmobiletype
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='bmobiletype' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add bmobiletype varchar(20) default '';"; 
                
                //bbathno
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='bbathno' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add bbathno varchar(20) default '';"; 
                
                //IIInetPlace1
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='IIInetPlace1' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add IIInetPlace1 varchar(30) default '';"; 
                
                //smsContent
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='smsContent' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add smsContent varchar(100) default '';"; 
                
                //smsPro
                sqlstr1 += " if not exists (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME='useablesim' and COLUMN_NAME='smsPro' and TABLE_SCHEMA='dbo')";
                sqlstr1 += " alter table useablesim add smsPro varchar(5) default '';"; 
               

                // The whole TableData batch, with its inserts, deletes, updates and ALTERs, goes
                // to the server in this single call.
                DbHelperSQL.ExecuteSql(sqlstr1);//执行sql语句

                // DataUpdateFlag is reached only when ExecuteSql returned without throwing; a
                // failed batch skips it and goes straight to the log.
                var result = DataUpdateFlag();
            }
            catch (Exception ex)
            {
                // Same logging shape as TableStructure, tagged Engine_TableDataException and
                // naming TableData as the method.
                string applicationType = "Engine_TableDataException";
                string[] ExceptRemark = new string[2];
                ExceptRemark[0] = "异常原因：";
                ExceptRemark[1] = ex.ToString();
                int state1 = LogInfo.DataLogCenterInsert("", "Exception", applicationType, "WELRENIX", "HistoricalVersion77", "TableData", "", "_DAL", "", "", "", "", "", ExceptRemark);
            }


            // As in TableStructure, true is returned whether the batch ran or an exception was
            // logged.
            return true;

        }

        /// <summary>
        /// Removes useablesim rows whose retrievephone equals the empty string. Rows where it is
        /// NULL are kept, because comparing NULL with '' is not true; SQL Server pads strings
        /// before comparing, so all-blank values also count as equal to '' and are deleted.
        /// </summary>
        public bool TableChuOldData()
        {
            try
            {
                string sqlstr1 = "";
                sqlstr1 += "delete from useablesim where retrievephone =''";
                // Runs as its own single statement, separate from the TableStructure and TableData
                // batches.
                DbHelperSQL.ExecuteSql(sqlstr1);
            }
            catch (Exception ex)
            {
                // The log entry is tagged with TableChuOldData as its application type, using the
                // same two-part remark of label and exception text.
                string applicationType = "TableChuOldData";
                string[] ExceptRemark = new string[2];
                ExceptRemark[0] = "异常原因：";
                ExceptRemark[1] = ex.ToString();
                int state1 = LogInfo.DataLogCenterInsert("", "Exception", applicationType, "WELRENIX", "HistoricalVersion77", "TableData", "", "_DAL", "", "", "", "", "", ExceptRemark);
            }
            // Returns true whether or not the delete succeeded; a failure shows up only in the
            // log.
            return true;
        }
    }
}
