/*
 * Provides two report reads for the class: the customer product alarm settings and a stock-count
 * export. GetCusPtypeAlarmSet first finds a limit value for the customer, storing the system
 * default when none exists. It then seeds settings for any listed products before returning the
 * customer's rows. GetExcelPtypeStock builds one grouped query over count logs, with optional
 * filters. Both methods pass their SQL through SQLHelp.getSql for the given DBName and return the
 * first result table.
 */
using Model;
using System;
using System.Data;
using System.Text;
using System.Linq;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Management;
using System.ComponentModel.Design;

using DBUtility.WEBEditionName;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取客户商品报警设置
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        public override DataTable GetCusPtypeAlarmSet(string btypeid, string ptypeid, string DBName)
        {
            // Single quotes are doubled because the customer id is pasted straight into SQL text;
            // a null id stays null, and concatenating null adds nothing to the string.
            string btypeidSql = btypeid == null ? null : btypeid.Replace("'", "''");
            string sql = "" + btypeidSql + "";
            DataTable dtalarmset = DbHelperSQL.Query(SQLHelp.getSql(SqlEnum.Query, DBName, sql)).Tables[0];

            string limitdays = string.Empty;
            // Only the first row's minvalue is used, so extra setting rows for the same customer
            // are ignored.
            if (dtalarmset.Rows.Count > 0)
            {
                limitdays = dtalarmset.Rows[0]["minvalue"].ToString();
            }
            else//没有设置安全库存，取系统默认值
            {
                // With no stored setting, the cached basic parameter becomes the limit and is
                // written back by the update below, so later calls find a row. The same limitdays
                // value also seeds every product inserted further down.
                limitdays = GetBasicParameters_ReadCache();

                sql = "" + limitdays + "" + btypeidSql + "";
                int count = DbHelperSQL.ExecuteSql(SQLHelp.getSql(SqlEnum.Update, DBName, sql));
            }

            string join_where = "";
            // The customer condition is added only for a non-empty id; with null or "" the stock
            // query runs without it.
            if (string.IsNullOrEmpty(btypeid) == false)
            {
                join_where = "" + btypeidSql + "";
            }

            string ptypewhere = string.Empty;
            string sqlstock = string.Empty;
            DataTable dtqty = new DataTable();
            // With no product list, no settings are seeded and the stock rows are returned at
            // once.
            if (string.IsNullOrEmpty(ptypeid))
            {
                sqlstock = string.Format("", join_where);
                dtqty = DbHelperSQL.Query(SQLHelp.getSql(SqlEnum.Query, DBName, sqlstock)).Tables[0];
                return dtqty;
            }
            else
            {
                // Each comma-separated entry must hold a '|'; only the text before it is the id.
                // IndexOf returns -1 when '|' is missing, and Substring then throws
                // ArgumentOutOfRangeException. For example "12|a,34|b" yields ids "12" and "34".
                string[] ptypeids = ptypeid.Split(new char[] { ',' });
                for (int i = 0; i < ptypeids.Length; i++)
                {
                    string id = ptypeids[i].Substring(0, ptypeids[i].IndexOf('|')).Replace("'", "''");
                    // An entry such as "|a" gives an empty id, which is formatted with 0 in place
                    // of an id.
                    if (id == "")
                    {
                        ptypewhere = ptypewhere + string.Format("", 0);
                    }
                    else
                    {
                        // The first id goes through its own format so the condition list can start
                        // differently from the items after it.
                        if (i == 0)
                        {
                            ptypewhere = ptypewhere + string.Format("", id);
                        }
                        else
                        {
                            ptypewhere = ptypewhere + string.Format("", id);
                        }
                    }
                }

                // The collected product conditions and the escaped customer id are combined to
                // pick the products that still need a setting.
                string sqlptype = string.Format("", ptypewhere, btypeidSql);
                DataTable dtptype = DbHelperSQL.Query(SQLHelp.getSql(SqlEnum.Query, DBName, sqlptype)).Tables[0];
                if (dtptype.Rows.Count > 0)
                {
                    string sqlinsert = string.Empty;
                    // One statement per returned row is appended to a single batch, each carrying
                    // limitdays and a value from that row. The whole batch runs in one ExecuteSql
                    // call.
                    for (int i = 0; i < dtptype.Rows.Count; i++)
                    {
                        sqlinsert = sqlinsert + "" + limitdays + "" + dtptype.Rows[i][""].ToString() + "";
                    }
                    int count = DbHelperSQL.ExecuteSql(SQLHelp.getSql(SqlEnum.Update, DBName, sqlinsert));
                }

                // The result is read only after the inserts, so newly seeded products are part of
                // the returned table.
                sqlstock = string.Format("", join_where);
                dtqty = DbHelperSQL.Query(SQLHelp.getSql(SqlEnum.Query, DBName, sqlstock)).Tables[0];
                return dtqty;
            }
        }


        /// <summary>
        /// 读取数据导出到Excel基础方法
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="cusid"></param>
        /// <param name="empid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetExcelPtypeStock(string StartTime, string EndTime, string cusid, string empid, string DBName)
        {
            // Each filter below is optional, skipped when null or empty, quote-escaped, and
            // appended as an "and" clause after the fixed conditions.
            StringBuilder sttables = new StringBuilder();
            string where = "";
            // StartTime and EndTime both compare against the start-time column, giving an
            // inclusive range on when the count began.
            if (string.IsNullOrEmpty(StartTime) == false)
            {
                where = string.Concat(where, string.Format("and ccheckrs.开始时间>='{0}'", StartTime.Replace("'", "''")));
            }
            if (string.IsNullOrEmpty(EndTime) == false)
            {
                where = string.Concat(where, string.Format("and ccheckrs.开始时间<='{0}'", EndTime.Replace("'", "''")));
            }
            if (string.IsNullOrEmpty(cusid) == false)
            {
                where = string.Concat(where, string.Format("and ccheckrs.客户ID='{0}'", cusid.Replace("'", "''")));
            }
            if (string.IsNullOrEmpty(empid) == false)
            {
                where = string.Concat(where, string.Format("and ccheckrs.员工ID = '{0}'", empid.Replace("'", "''")));
            }

            // PubConstant supplies the database names. The end time is the latest WorkTime of an
            // OperateType 2 log entry for the group's highest CountLog. That subquery names the
            // BDVersion database directly. The descriptive columns use max() so each product code
            // collapses to one row per customer. Quantities are split by CountType: type 2 sums
            // into the counted quantity and type 1 into the product quantity. For example, rows 5
            // (type 1) and 3 (type 2) give 5 and 3.
            sttables.Append($@"select    
            门店编码=max(ccheckrs.客户编码) ,
            门店名称=max(ccheckrs.客户名称) ,
            单据编码=max(bills.companycode) ,
            开始时间=max(bills.OperateTime ) ,
            结束时间= (SELECT top 1 WorkTime FROM BDVersion..Bants_CheckOperateLog WHERE OperateType = 2 and CountLog = max(bills.CountLog) order by WorkTime desc) ,
            预订时间=max(bills.PreTime) , 
            商品编码=ccheckrs.商品编码,
            商品名称=max(ccheckrs.商品名称),
            条码 = max(ccheckrs.条码),
            品牌名称 = max(ccheckrs.品牌名称),
            品牌代码 = max(ccheckrs.品牌代码),
            类别名称 = max(ccheckrs.类型名称),
            类别代码 = max(ccheckrs.类别代码), 
            口味名称 = max(ccheckrs.口味名称),
            口味代码 = max(ccheckrs.口味代码),
            型号名称 = max(ccheckrs.型号名称),
            型号代码 = max(ccheckrs.型号代码),
            规格名称 = max(ccheckrs.规格名称),
            规格代码 = max(ccheckrs.规格代码),
            自定义名称1 = max(ccheckrs.自定义名称1),
            自定义代码1 = max(ccheckrs.自定义代码1),
            自定义名称2 = max(ccheckrs.自定义名称2),
            自定义代码2 = max(ccheckrs.自定义代码2),
            自定义名称3 = max(ccheckrs.自定义名称3),
            自定义代码3 = max(ccheckrs.自定义代码3),
            自定义名称4 = max(ccheckrs.自定义名称4),
            自定义代码4 = max(ccheckrs.自定义代码4),
            自定义名称5 = max(ccheckrs.自定义名称5),
            自定义代码5 = max(ccheckrs.自定义代码5),
            自定义名称6 = max(ccheckrs.自定义名称6),
            自定义代码6 = max(ccheckrs.自定义代码6),
            商事券编码 = max(ccheckrs.商事券编码),
            基本章编码 = max(ccheckrs.基本章编码),
            商品类别自定义1代码 = max(ccheckrs.商品类别自定义1代码),
            商品类别自定义1名称 = max(ccheckrs.商品类别自定义1名称),
            商品类别自定义2代码 = max(ccheckrs.商品类别自定义2代码),
            商品类别自定义2名称 = max(ccheckrs.商品类别自定义2名称),
            商品类别自定义3代码 = max(ccheckrs.商品类别自定义3代码),
            商品类别自定义3名称 = max(ccheckrs.商品类别自定义3名称),
            盘点数量=sum(case when bills.CountType=2 then ccheckrd.数量 else 0 end ) ,
            商品数量=sum(case when bills.CountType=1 then ccheckrd.数量 else 0 end ) ,
            小类排序编码=max(ccheckrd.FilePath),
            盘点属性编码 = max(bills.带入单据类型编码), 
            盘点方式编码 = max(bills.CountType), 
            盘点模式编码 = max(bills.PsMode)
            FROM (select type.*,PGrade
            from {PubConstant.hzBDVersion}..Bants_CheckPiecesLog as ccheckps
            left join {PubConstant.hzIKeyNameBd}..tbptype as  ptypes on ccheckps.Outter_PCode=ptypes.ptypeid
            left join {PubConstant.hzIKeyNameBd}..setptype as setp on ptypes.ptypeid = setp.ptypeid 
            left join (select CusCode,CusName,bval.CusID,tbptype.ptypeid,tbptype.PCode as [商品编码],tbptype.PName as [商品名称] ,tbptype.PBarCode as [条码],
            tbptype.PBrand as [品牌名称],tbptype.brand_id as [品牌代码],tbptype.PType as [类型名称],tbptype.type_id as [类别代码],tbptype.PTaste as [口味名称],
            tbptype.taste_id as [口味代码],tbptype.PModel as [型号名称],tbptype.model_id as [型号代码],tbptype.PStandard as[规格名称],tbptype.standard_id as [规格代码],
            setdf1.gVarName as [自定义名称1],tbptype.gArea1 as [自定义代码1],setdf2.gVarName as [自定义名称2],tbptype.gArea2 as [自定义代码2],
            setdf3.gVarName as [自定义名称3],tbptype.gArea3 as [自定义代码3],setdf4.gVarName as [自定义名称4],tbptype.gArea4 as [自定义代码4],
            setdf5.gVarName as [自定义名称5],tbptype.gArea5 as [自定义代码5],setdf6.gVarName as [自定义名称6],tbptype.gArea6 as [自定义代码6],
            tbptype.PTmplCode as [商事券编码],tbptype.PTagID as [基本章编码],flda.TypeCode as [商品类别自定义1代码],flda.TypeName as [商品类别自定义1名称],
            fldb.TypeCode as [商品类别自定义2代码],fldb.TypeName as [商品类别自定义2名称],fldc.TypeCode as [商品类别自定义3代码],fldc.TypeName as [商品类别自定义3名称]
            ,ptypes.ptypeid OuterPosPtypeId
            from {PubConstant.hzIKeyNameBd}..tbptype as ptypes
            left join {PubConstant.hzIKeyNameBd}..settbv as bval on ptypes.OuterPos = bval.CusID
            left join {PubConstant.hzIKeyNameBd}..keyname as kname on bval.CusID = kname.CusID
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf1 on ptypes.gVar1 = setdf1.gID
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf2 on ptypes.gVar2 = setdf2.gID 
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf3 on ptypes.gVar3 = setdf3.gID
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf4 on ptypes.gVar4 = setdf4.gID
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf5 on ptypes.gVar5 = setdf5.gID
            left join {PubConstant.hzIKeyNameBd}..setdfv as setdf6 on ptypes.gVar6 = setdf6.gID
            left join {PubConstant.hzIKeyNameBd}..setflda as flda on ptypes.TypeCode_sFlda = flda.TypeCode
            left join {PubConstant.hzIKeyNameBd}..setfldb as fldb on ptypes.TypeCode_sFldb = fldb.TypeCode
            left  join {PubConstant.hzIKeyNameBd}..setfldc as fldc on ptypes.TypeCode_sFldc = fldc.TypeCode
            where isdel=0)as type on ccheckps.Outter_PCode=type.ptypeid) as ccheckrs
            left join {PubConstant.hzBDVersion}..Bants_CountLog as bills on ccheckrs.CountLog = bills.CountLog
            left join {PubConstant.hzBDVersion}..Bants_CheckRealityLog as ccheckrd on ccheckrs.CountPLog = ccheckrd.CountPLog and Store_PCode=ptypeid
");
            // Although bills is left-joined, rows without a matching bill are dropped here. A
            // missing ProcessType becomes 0 and fails the > 0 test, while a missing CheckFlag
            // counts as 1.
            sttables.Append(@"            where isnull(bills.ProcessType,0)>0 and isnull(bills.CheckFlag,1)=1 " + where);
            // Grouping uses the customer id and product code, so the same product at two customers
            // yields two rows. The ordering relies on max() values because only grouped columns
            // may be used bare.
            sttables.Append(@"
            GROUP BY ccheckrs.客户ID,ccheckrs.商品编码
            order by max(bills.CountLog),max(bills.CountType),max(ccheckrd.FilePath),max(PGrade) ");

            // Only the first table of the result set is returned.
            return DbHelperSQL.Query(SQLHelp.getSql(SqlEnum.Query, DBName, sttables.ToString())).Tables[0];
        }
    }
}
