/*
 * Builds MySQL statement text by joining caller values, each passed through EscapeSqlValueMySql,
 * into fixed SQL, then runs it through DBHelperMySQL on the connection string that
 * DBHelperMySQL.connectionString derives from DBName. The statements cover material categories and
 * which commodities belong to them, removal and counting of a user's rights rows, paged and full
 * lists of auto check-in vehicles, the time-span setting for those vehicles, and one commodity
 * group row. The class keeps no state between calls, so each method stands alone and no call order
 * is required. Soft deletes set IsDelete, while DelCollection and the rights tables remove rows
 * outright.
 */
using System;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 用于处理网络版ERPV3的数据库操作
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 物料类别

        /// <summary>
        /// 验证商品类别表中是否重复编号
        /// </summary>
        /// <param name="ptypeId">编号</param>
        /// <param name="ptypeCode">代码</param>
        /// <param name="ptypeName">名称</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>true：已重复 false：无重复</returns>
        public override bool EditCheckPtypeCode(String ptypeId, String ptypeCode, String ptypeName, string DBName)
        {
            // The base query counts only rows whose IsDelete holds the empty string, and each
            // condition appended below narrows it further with AND.
            String sqlStr = "select count(*) from BIS_PtypeGroup where IsDelete = ''";

            // Code, name and id must all match in the same row, so a row with the same code but
            // another name or id is not counted.
            sqlStr += " and PtypeCode = '" + EscapeSqlValueMySql(ptypeCode) + "'";
            sqlStr += " and PtypeName = '" + EscapeSqlValueMySql(ptypeName) + "'";
            sqlStr += " and PtypeId = '" + EscapeSqlValueMySql(ptypeId) + "'";

            // GetSingle returns the first column of the first row, here the count.
            Object cot = DBHelperMySQL.GetSingle(DBHelperMySQL.connectionString(DBName), sqlStr);

            // Unboxing with (int) needs the returned object to be a boxed Int32; any count above
            // zero means a matching active row exists.
            if ((int)cot > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 物料类别修改
        /// </summary>
        /// <param name="ptypeId">主键</param>
        /// <param name="ptypeCode">编号</param>
        /// <param name="ptypeName">物料名称</param>
        /// <param name="comment">备注</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>true：修改成功 false：修改失败</returns>
        public override bool EditPtypeGroup(String ptypeId, String ptypeCode, String ptypeName, String comment, string DBName)
        {
            // The {0} to {3} placeholders are filled at the String.Format call below, in the order
            // of the parameters array.
            String sqlStr = "update BIS_PtypeGroup set";

            sqlStr += " PtypeCode='{0}',";
            sqlStr += " PtypeName='{1}',";
            sqlStr += " Comment='{2}'";
            // The row is matched by PtypeID alone, and code, name and comment are all overwritten,
            // so a null or empty comment leaves Comment as ''.
            sqlStr += " where PtypeID='{3}'";

            // Values are escaped before formatting, so a name such as O'Neil becomes O''Neil
            // inside the quoted literal.
            Object[] parameters = {
                    EscapeSqlValueMySql(ptypeCode),
                    EscapeSqlValueMySql(ptypeName),
                    EscapeSqlValueMySql(comment),
                    EscapeSqlValueMySql(ptypeId)
            };

            // String.Format parses braces only in the format text, so braces inside the escaped
            // values pass through unchanged.
            sqlStr = String.Format(sqlStr, parameters);

            // Success means at least one row was changed, so an unknown PtypeID returns false.
            if (DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), sqlStr) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 物料类别删除
        /// </summary>
        /// <param name="ptypeId">物料id</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>true：删除成功 false：删除失败</returns>
        public override bool DelPtypeGroup(String ptypeId, string DBName)
        {
            // The first statement clears CommodityClass on every commodity filed under this
            // category; 'where 1 = 1' lets the next clause start with ' and'.
            String comdStr = "update BIS_Commodity set CommodityClass = '' where 1 = 1";

            comdStr += " and CommodityClass='" + EscapeSqlValueMySql(ptypeId) + "';";
            // The category link rows are soft-deleted by setting IsDelete = 1, and both statements
            // go to the server as one semicolon-separated batch in a single ExecuteSql call.
            comdStr += " update BIS_PtypeGroupSet set IsDelete = 1";
            comdStr += " where PtypeID ='" + EscapeSqlValueMySql(ptypeId) + "';";

            // The method returns true when ExecuteSql reports a positive count for the batch.
            if (DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), comdStr) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 给物料类别添加商品
        /// </summary>
        /// <param name="ptypeid">BIS_PtypeGroup.PtypeID主键</param>
        /// <param name="commodityBtypeid">数据格式为:编码id*编码id+下一个编码</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>true：增加成功 false：增加失败</returns>
        public override bool AddPtypeGroupSet(String ptypeid, String commodityBtypeid, string DBName)
        {
            String commodityId = commodityBtypeid;

            // The input is split on '#', and only the even-index pieces are read below; the
            // odd-index pieces are skipped.
            String[] id = commodityId.Split('#');

            String comdStr = "";

            // This SELECT yields rows of (category id, CommodityID, current time) and becomes the
            // source of the INSERT built below; DateTime.Now is formatted with the current
            // culture's default pattern.
            String sqlStr = String.Format("select '{0}',CommodityID,'{1}' from BIS_Commodity where CommodityID in (", EscapeSqlValueMySql(ptypeid), DateTime.Now);

            String comdStr1;

            String comdStr2;

            // The step of 2 visits indices 0, 2, 4; for "A_1#x#B_2#y" the pieces are [A_1, x, B_2,
            // y] and only A_1 and B_2 are read.
            for (int i = 0; i < id.Length; i += 2)
            {
                // The id is the text before the first '_'; a piece without '_' makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException.
                String types = id[i].Substring(0, id[i].IndexOf('_'));

                // A KH piece adds the literal '0' with a leading comma instead of its own prefix.
                if (types == "KH")
                {
                    comdStr += String.Format(",'{0}'", 0);
                    sqlStr += String.Format(",'{0}'", 0);
                }
                else
                {
                    // Only index 0 gets no leading comma, so "A_1#x#B_2#y" gives comdStr "'A','B'"
                    // and sqlStr ending "in ('A','B'".
                    if (i == 0)
                    {
                        comdStr += String.Format("'{0}'", EscapeSqlValueMySql(types));
                        sqlStr += String.Format("'{0}'", EscapeSqlValueMySql(types));
                    }
                    else
                    {
                        comdStr += String.Format(",'{0}'", EscapeSqlValueMySql(types));
                        sqlStr += String.Format(",'{0}'", EscapeSqlValueMySql(types));
                    }
                }
            }

            // Commodities already linked to this group, whatever their IsDelete value, are left
            // out of the insert; those rows are handled by the update instead.
            sqlStr += String.Format(") and CommodityID not in (select CommodityID from BIS_CommodityGroupSet where GroupID = '{0}')", EscapeSqlValueMySql(ptypeid));

            // This update sets IsDelete = 0 on existing links for the listed ids, which brings
            // back links that DelPtypeGroupSet soft-deleted earlier.
            comdStr1 = String.Format("update BIS_CommodityGroupSet set IsDelete = 0 where CommodityID in ({0}) and GroupID = '{1}'", comdStr, EscapeSqlValueMySql(ptypeid));
            comdStr2 = String.Format("insert into BIS_CommodityGroupSet (GroupID,CommodityID,Times) {0}", sqlStr);

            // The update runs before the insert in a separate call; forNum is not used in the
            // result.
            int forNum = DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), comdStr1);
            int typeNum = DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), comdStr2);

            // Only the insert count decides the result, so when every listed id was already linked
            // the call returns false even if the update revived rows.
            if (typeNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除物料类别中的商品
        /// </summary>
        /// <param name="ptypeId">物料类别ID</param>
        /// <param name="typeid">物料ID</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>true：删除成功 false：删除失败</returns>
        public override bool DelPtypeGroupSet(String ptypeId, String typeid, string DBName)
        {
            String sqlStr = "update BIS_CommodityGroupSet set ";

            // The link is soft-deleted by setting IsDelete = 1 and is matched by both group and
            // commodity id.
            sqlStr += " IsDelete=1 where GroupID='" + EscapeSqlValueMySql(ptypeId) + "'";
            sqlStr += " and CommodityID='" + EscapeSqlValueMySql(typeid) + "'";

            // With an empty argument array, Format returns the text unchanged only while it has no
            // '{' or '}'; a brace coming in through ptypeId or typeid makes String.Format throw
            // FormatException.
            sqlStr = String.Format(sqlStr, new Object[0]);

            // Returns true when at least one link row was updated.
            if (DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), sqlStr) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除有父级类别的物料
        /// </summary>
        /// <param name="nub">要删除的物料ID</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>-1：数据库连接错误或sql参数错误时，返回-1</returns>
        public override int DelCollection(string nub, string DBName)
        {
            StringBuilder stb = new StringBuilder();

            // This is a hard delete of the commodity's links in every group, unlike the soft
            // delete in DelPtypeGroupSet.
            stb.Append("delete from BIS_CommodityGroupSet where CommodityID = '" + EscapeSqlValueMySql(nub) + "'");

            // The affected-row count is returned as is, so zero means the commodity had no links.
            return DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), stb.ToString());
        }
        #endregion

        #region 用户权限表

        /// <summary>
        /// 用户表中，删除一条数据
        /// </summary>
        /// <param name="LoginID">一级代号</param>
        /// <param name="Num">删除个数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>返回被修改行数</returns>
        public override int DeleteUserRights(String LoginID, int Num, string DBName)
        {
            StringBuilder stb = new StringBuilder();

            // The id is escaped once and reused in all eight statements below.
            String loginId = EscapeSqlValueMySql(LoginID);

            // The rights view row is soft-deleted and stamped with ADate in a fixed 24-hour
            // "yyyy-MM-dd HH:mm:ss" format, so the text does not depend on culture.
            stb.Append("update OP_RightsView set IsDelete = 1,ADate = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where LoginID = '" + loginId + "';");
            // The seven rights and data-scope tables below are hard-deleted for the same LoginID,
            // all in the same batch as the update.
            stb.Append(" delete from OP_ProcessRights where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_QueryRights where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_ApiRights where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_DataRangeUser where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_DataScopeArea where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_DataScopeGroup where LoginID = '" + loginId + "';");
            stb.Append(" delete from OP_DataScopeMenu where LoginID = '" + loginId + "';");

            // Returns the count ExecuteSql reports for the whole batch.
            return DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), stb.ToString());
        }

        /// <summary>
        /// 查询表中是否有相同的LoginID
        /// </summary>
        /// <param name="LoginID">一级代号</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>-1：数据库连接错误或sql参数错误时，返回-1 其他：返回查询值</returns>
        public override int RepeatLoginID(string LoginID, string DBName)
        {
            StringBuilder sqlStr = new StringBuilder();

            // Only active rows with isDelete = 0 are counted, so a soft-deleted LoginID does not
            // count as a repeat.
            sqlStr.Append("select count(*) from OP_RightsView where LoginID = '" + EscapeSqlValueMySql(LoginID) + "' and isDelete = 0");

            DataSet ds = DBHelperMySQL.Query(DBHelperMySQL.connectionString(DBName), sqlStr.ToString());

            // The unaliased count(*) expression is also the result column's name, and
            // Convert.ToInt32 accepts whatever numeric type the provider returns.
            return Convert.ToInt32((ds.Tables[0].Rows)[0]["count(*)"]);
        }

        #endregion

        #region 自动登记
        /// <summary>
        /// 分页获取自动登记表数据
        /// </summary>
        /// <param name="page">第几页</param>
        /// <param name="pagesize">一页多少条</param>
        /// <param name="count">返回：总条数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetAutoCheckInList(Int32 page, Int32 pagesize, ref int count, string DBName)
        {
            // The total covers every row whose StorageOpera contains 自动登记, counted before the
            // CarType join further down narrows the page query.
            String scnStr = "select count(*) from cp_carsalereportnew where StorageOpera like '%自动登记%'";

            count = (int)DBHelperMySQL.GetSingle(DBHelperMySQL.connectionString(DBName), scnStr);

            StringBuilder sqlStr = new StringBuilder();

            // Rows are numbered through the user variable @rownum, which the cross join with
            // (select @rownum := 0) resets on each run; 'page' acts as a row offset, so page 0
            // with pagesize 20 keeps ids 1 to 20 and page 20 keeps ids 21 to 40.
            sqlStr.AppendFormat(""+
                " select t1.id,t1.CarType,t1.CarFrame,t1.MotorModel,t1.MotorID,"+
                " t1.CachetTime,t1.CreateDate,t1.BeginDate,t1.PicURL,t1.Capacity,"+
                " t1.Comment,t1.StartStr,ifnull(t1.Text2,'') Text2,ifnull(t1.LeaveTime,'1993-04-26 00:00:00') LeaveTime,"+
                " ifnull(t1.EmissionsStandards,'') EmissionsStandards,ifnull(t1.CarDesignatedPersCap,'') CarDesignatedPersCap,"+
                " ifnull(t1.DesignatedCompany,'') DesignatedCompany,ifnull(t1.PurchPersCenter,'') PurchPersCenter,"+
                " ifnull(t1.EntrustPersCenter,'') EntrustPersCenter,IFNULL(t1.SellBillsNumer, '') AS SellBillsNumer,"+
                " ifnull(t1.ProductionDate,'') ProductionDate,ifnull(t1.CarConfigList,'') CarConfigList,"+
                " ifnull(t1.CarChassis,'') CarChassis,ifnull(t1.CarChassisConfig,'') CarChassisConfig "+
                " from (select  @rownum := @rownum + 1 AS id,t.CarType,t.CarFrame,t.MotorModel,t.MotorID,"+
                " t.CachetTime,t.CreateDate,t.BeginDate,t.PicURL,t.Capacity,"+
                " t.Comment,t.StartStr,t.Text2,t.LeaveTime,"+
                " t.EmissionsStandards,t.CarDesignatedPersCap,"+
                " t.DesignatedCompany,t.PurchPersCenter,"+
                " t.EntrustPersCenter,t.SellBillsNumer,"+
                " t.ProductionDate,t.CarConfigList,"+
                " t.CarChassis,t.CarChassisConfig"+
                " from (select a.CarType,a.CarFrame,a.MotorModel,a.MotorID,"+
                " a.CachetTime,a.CreateDate,a.BeginDate,a.PicURL,"+
                " a.Comment,a.StartStr,b.Capacity,"+
                " a.Text2,a.LeaveTime,a.Text3 as EmissionsStandards,"+
                " a.Text6 as CarDesignatedPersCap,a.Text7 as DesignatedCompany,"+
                " a.Text8 as PurchPersCenter,a.Text9 as EntrustPersCenter,"+
                " a.Text10 as SellBillsNumer,a.Text11 as ProductionDate,a.Text12 as CarConfigList,"+
                " a.Text13 as CarChassis,a.Text14 as CarChassisConfig"+
                " from (select substr(VIN, 6, 1) AS CarType,"+
                " VIN as CarFrame,Model as MotorModel,MotorNo as MotorID,"+
                " CachetTime as CachetTime,AID as CreateDate,CustPartyCode as BeginDate,PhotoImg as PicURL,Comment,"+
                " StartStr,Text2,LeaveTime,"+
                " case when Text3='0' then '国一' when Text3='1' then '国二' when Text3='2' then '国三' when Text3='3' then '国四' else '无' end as Text3,"+
                " case when Text6='99' then '按底盘布置' when Text6<>'99' then '' end as Text6,Text7,"+
                " case when Text8='0' then '采购' when Text8='1' then '加工' else '无' end as Text8,"+
                " case when Text9='0' then '受托' when Text9='1' then '配产' else '无' end as Text9,"+
                " Text10,Text11,Text12,Text13,Text14 "+
                " FROM cp_carsalereportnew where StorageOpera like '%自动登记%' ) a,"+
                " (select '自动登记车型1' CarType,'2' Capacity) b "+
                " where substr(a.CarType, 1, 5) = b.CarType) t,(select @rownum := 0) r) t1"+
                " where t1.id between {0} and {1}", page + 1, page + pagesize);

            // The query returns one result set, so Tables[0] holds the page.
            DataTable db =  DBHelperMySQL.Query(DBHelperMySQL.connectionString(DBName), sqlStr.ToString()).Tables[0];

            return db;
        }

        /// <summary>
        /// 获取全部自动登记表数据
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetALLAutoCheckInList(string DBName)
        {
            StringBuilder sqlStr = new StringBuilder();

            // Rows from cp_carsalereport_sendautobiils and cwar_nopairsinglecar are kept only when
            // their VIN or CarFrame has no row in cwar_currentstocklist. They are merged with
            // UNION, which also drops duplicate rows, and ordered by CreateDate. Text codes are
            // mapped to labels through CASE, NULL columns become '' or a fixed LeaveTime default,
            // and TimeSpan is always the constant '0'.
            sqlStr.Append("" +
                            " select   CarType,CarFrame,MotorModel,MotorID,Capacity," +
                            " CachetTime,CreateDate,BeginDate,PicURL," +
                            " Comment,StartStr,'0' as TimeSpan,Vexno,Text2," +
                            " ifnull(LeaveTime,'1993-04-26 00:00:00') LeaveTime," +
                            " ifnull(EmissionsStandards,'') EmissionsStandards," +
                            " ifnull(CarDesignatedPersCap,'') CarDesignatedPersCap," +
                            " ifnull(DesignatedCompany,'') DesignatedCompany," +
                            " ifnull(PurchPersCenter,'') PurchPersCenter," +
                            " ifnull(EntrustPersCenter,'') EntrustPersCenter," +
                            " ifnull(ProductionDate,'') ProductionDate," +
                            " ifnull(CarConfigList,'') CarConfigList," +
                            " ifnull(CarChassis,'') CarChassis," +
                            " ifnull(CarChassisConfig,'') CarChassisConfig " +
                            " from ( select cci.Symbols as CarType,a.CarTypeCode,a.CarFrame,a.MotorModel,a.MotorID,1 as Capacity," +
                            " a.CachetTime,a.CreateDate,a.BeginDate,a.PicURL,a.AutoBillsNumer," +
                            " a.Comment,a.StartStr,a.Vexno,a.Text2,a.LeaveTime,a.EmissionsStandards," +
                            " a.CarDesignatedPersCap,a.DesignatedCompany,a.PurchPersCenter,a.EntrustPersCenter," +
                            " a.ProductionDate,a.CarConfigList,a.CarChassis,a.CarChassisConfig" +
                            " from (SELECT substr(VIN,6,1) AS CarType," +
                            " VIN AS CarFrame,Model AS MotorModel, MotorNo AS MotorID, CachetTime AS CachetTime," +
                            " AID AS CreateDate, CustPartyCode AS BeginDate, PhotoImg AS PicURL, Comment," +
                            " StartStr, Vexno, Text2, LeaveTime," +
                            " case Text3 when '0' then '国一' when '1' then '国二' when '2' then '国三' when '3' then '国四' else '无' end as EmissionsStandards," +
                            " case Text6 when '99' then '按底盘布置' when '普通轿车_三排9人' then '按底盘布置' when '1' then '世纪行不能看' else '基本看不到' end as CarDesignatedPersCap, case Text7 when '99' then '按底盘布置' else '' end as DesignatedCompany," +
                            " case Text8 when '0' then '采购' when '1' then '加工' else '无' end as PurchPersCenter," +
                            " case Text9 when '0' then '受托' when '1' then '配产' else '无' end as EntrustPersCenter," +
                            " DocmentNumber as AutoBillsNumer,Text10 as SellBillsNumer,Text11 as ProductionDate,Text12 as CarConfigList,Text13 as CarChassis,Text14 as CarChassisConfig" +
                            " from cp_carsalereport_sendautobiils where StorageOpera like '%自动登记%' " +
                            " and (select count(*) from slsr_newsendautocarinfo where SellBillsID=cp_carsalereport_sendautobiils.MyID and slsr_newsendautocarinfo.FirstPrintDate if null ) = 0" +
                            " and (select count(*) from cwar_currentstocklist where cwar_currentstocklist.CarFrame=cp_carsalereport_sendautobiils.VIN) =0 ) a, bis_cartypecode cci" +
                            " WHERE a.CarTypeCode = cci.CartypeCode and (cci.Isdelete=0 or cci.Isdelete='' or cci.IsDelete is null) and substr(VIN,1,17) not in (select StartStr from cp_carsalereport where VIN = a.StartStr)" +
                            " union select CarType,CarFrame,MotorModel,MotorID,Capacity," +
                            " CachetTime,CreateDate,BeginDate,PicURL,AutoBillsNumer," +
                            " Comment,StartStr,Vexno,Text2,LeaveTime,EmissionsStandards," +
                            " CarDesignatedPersCap,DesignatedCompany,PurchPersCenter,EntrustPersCenter," +
                            " ProductionDate,CarConfigList,CarChassis,CarChassisConfig" +
                            " from(SELECT substr(VIN,6,1) AS CarType," +
                            " VIN AS CarFrame,Model AS MotorModel, MotorNo AS MotorID, CachetTime AS CachetTime," +
                            " AID AS CreateDate, CustPartyCode AS BeginDate, PhotoImg AS PicURL, Comment," +
                            " StartStr, Vexno, Text2, LeaveTime," +
                            " case Text3 when '0' then '国一' when '1' then '国二' when '2' then '国三' when '3' then '国四' else '无' end as EmissionsStandards," +
                            " case Text6 when '99' then '按底盘布置' when '普通轿车_三排9人' then '按底盘布置' when '1' then '世纪行不能看' else '基本看不到' end as CarDesignatedPersCap, case Text7 when '99' then '按底盘布置' else '' end as DesignatedCompany," +
                            " case Text8 when '0' then '采购' when '1' then '加工' else '无' end as PurchPersCenter," +
                            " case Text9 when '0' then '受托' when '1' then '配产' else '无' end as EntrustPersCenter," +
                            " DocmentNumber as AutoBillsNumer,Text10 as SellBillsNumer,Text11 as ProductionDate,Text12 as CarConfigList,Text13 as CarChassis,Text14 as CarChassisConfig" +
                            " from cp_carsalereport_sendautobiils where StorageOpera like '%自动登记%' and DocmentType !='6' and(select count(*) from slsr_newsendautocarinfo where SellBillsID = cp_carsalereport_sendautobiils.MyID and slsr_newsendautocarinfo.FirstPrintDate if null) = 0" +
                            " and (select count(*) from cwar_currentstocklist where cwar_currentstocklist.CarFrame=cp_carsalereport_sendautobiils.VIN)=0 " +
                            " union SELECT substr(CarFrame,6,1) AS CarType," +
                            " CarFrame AS CarFrame,MotorModel AS MotorModel, MotorID AS MotorID, SYSRQ AS CachetTime," +
                            " ZDRQ AS CreateDate, ZDR AS BeginDate, PhotoImg AS PicURL, BZ As Comment," +
                            " CarFrame AS StartStr, Vexno, '' AS Text2, '' As LeaveTime," +
                            " case CarType when '0' then '国一' when '1' then '国二' when '2' then '国三' when '3' then '国四' else '无' end as EmissionsStandards," +
                            " case ZPNum when '99' then '按底盘布置' when '普通轿车_三排9人' then '按底盘布置' when '1' then '世纪行不能看' else '基本看不到' end as CarDesignatedPersCap, case ifnull(BTBS,'0') when '99' then '按底盘布置' else '' end as DesignatedCompany," +
                            "'' as PurchPersCenter,'' as EntrustPersCenter,AutoBillsNumer as AutoBillsNumer	,'' as SellBillsNumer,'' as ProductionDate,'' as CarConfigList,'' as CarChassis,'' as CarChassisConfig" +
                            " From cwar_nopairsinglecar where (select count(*) from cwar_currentstocklist where cwar_currentstocklist.CarFrame = cwar_nopairsinglecar.CarFrame) = 0 and cwar_nopairsinglecar.IsWarehouse=1 and CarFrame!='' and CarFrame is not null and cwar_nopairsinglecar.DocmentType!=6) AS a ORDER BY CreateDate;");

            // Unlike GetAutoCheckInList, no paging is applied, so every matching row comes back in
            // one table.
            return DBHelperMySQL.Query(DBHelperMySQL.connectionString(DBName), sqlStr.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取时间差异 的自动登记车辆
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetTimeSpanSign(string DBName)
        {
            StringBuilder sqlStr = new StringBuilder();

            // Reads the setting keyed by the fixed FileID with no IsDelete filter, whereas
            // UpdateTimeSpanSign below changes only a row with IsDelete = 0.
            sqlStr.Append("select FileziName from SYS_DefinedInformation where FileID = 'AutomaticRecordingTimeSpanSign'");
            return DBHelperMySQL.Query(DBHelperMySQL.connectionString(DBName), sqlStr.ToString()).Tables[0];
        }

        /// <summary>
        /// 用来修改 获取时间差异 自动登记车辆 的时间差配置
        /// </summary>
        /// <param name="tine"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateTimeSpanSign(String tine, string DBName)
        {
            StringBuilder sqlStr = new StringBuilder();

            // The value is stored as escaped text; if there is no active row with this FileID,
            // nothing is inserted and the method returns 0.
            sqlStr.Append("update SYS_DefinedInformation set FileziName = '" + EscapeSqlValueMySql(tine) +
            "' where FileID = 'AutomaticRecordingTimeSpanSign'" + " and IsDelete = 0 ");
            // Returns the number of rows changed.
            return DBHelperMySQL.ExecuteSql(DBHelperMySQL.connectionString(DBName), sqlStr.ToString());
        }
        #endregion

        #region 赠单
        /// <summary>
        /// 获取快捷商品 返回表
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <returns>返回DataTable表</returns>
        public override DataTable GetFastCommodities(String DBName)
        {
            StringBuilder sqlStr = new StringBuilder();

            // 'limit 0,1' returns at most the first row with all columns, and an empty table
            // yields a DataTable with no rows.
            sqlStr.Append("select * from BIS_CommodityGroup limit 0,1");

            return DBHelperMySQL.Query(DBHelperMySQL.connectionString(DBName), sqlStr.ToString()).Tables[0];
        }
        #endregion

        /// <summary>
        /// 转义拼入SQL语句的字符串值
        /// </summary>
        /// <param name="value">原值</param>
        /// <returns>转义后的值</returns>
        private static String EscapeSqlValueMySql(String value)
        {
            // Null and empty are returned unchanged; a null then joined into SQL with + becomes
            // empty text, so the literal reads ''.
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }

            // Backslashes are doubled and single quotes doubled, so it's becomes it''s and a\b
            // becomes a\\b, which MySQL reads back as the original text inside a quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
