/*
 * Builds and runs T-SQL against the header table T_BTypeLodes, its detail rows in
 * T_BTypesLodesDetails, and the P_City and P_Customer tables, through DbHelperSQL instances made
 * per call for the given DBName. Callers pass filter text, and it is spliced into the SQL: values
 * either go through EscapeSql inside quotes or are normalised by SqlNumber, while some strWhere
 * arguments are appended as raw SQL fragments. Paged readers run a count query first, set the ref
 * count, and then run a ROW_NUMBER window query for one slice.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {

        /// <summary>
        /// Parses the value as a signed 64-bit integer using invariant culture and prints it back,
        /// so " +42 " becomes "42". Non-numeric or out-of-range text throws FormatException or
        /// OverflowException before any SQL is built.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Here page is a row offset, not a page index. For page=20 and pagesize=10, the query
        /// returns ROW_NO 21 through 30, newest ID first.
        /// </summary>
        public override DataTable GetTableBtypeLode(int page, int pagesize, ref int count,string where, string DBName)
        {

            StringBuilder strSql = new StringBuilder("");
            if (where.Trim().Length != 0)
            {
                StringBuilder pager = new StringBuilder();
                // No wildcards are added around the value, so unless the caller includes % or _,
                // the LIKE acts as an exact match; '/' is the escape character for literal
                // wildcards.
                pager.Append(" and BTyp.声母卡名称 like '" + EscapeSql(where) + "' ESCAPE '/'");
                strSql.Append(pager);
            }

            // Uses the same joins and the '卡头' category filter as the data query, so the count
            // matches the rows being paged.
            string strsqlCount = "select count(BTyp.ID) from T_BTypeLodes BTyp left join P_City Pc on Pc.ID=BTyp.City left join P_Customer P_C on P_C.ID=BTyp.cusid where BTyp.声母卡类别= '卡头' ";
            if (strSql != null)
                strsqlCount += strSql;
            // SQL count() yields an int, which the unboxing cast expects.
            count = (int)DbHelperSQL.Create(DBName).GetSingle(strsqlCount);

            StringBuilder strSqlLodeBtype = new StringBuilder();
            strSqlLodeBtype.Append("select * from ( select ROW_NUMBER() Over (Order By BTyp.ID desc) ROW_NO,BTyp.*," +
                 "Pc.Name 城市名称,Pc.Coding 城市编码,P_C.Coding 客户编码, P_C.Name 客户名称");
            strSqlLodeBtype.Append(" from T_BTypeLodes BTyp " +
                    " left join P_City Pc on Pc.ID=BTyp.City left join P_Customer P_C on P_C.ID=BTyp.cusid where BTyp.声母卡类别= '卡头'");

            if (strSql != null)
                strSqlLodeBtype.Append(strSql);
            strSqlLodeBtype.Append(@")TT where ROW_NO>" + page + " and  ROW_NO <= " + (page + pagesize));

            return DbHelperSQL.Create(DBName).Query(strSqlLodeBtype.ToString()).Tables[0];
        }

        public override DataTable GetCusByLodeList(string lodeid, string where, string DBName)
        {
            string whereContent = "";
            if (where.Trim().Length != 0)
            {
                // A single search term is matched against customer code, name or city name.
                whereContent = " and (P_C.客户编码 like '" + EscapeSql(where) + "' or P_C.名称 like '" + EscapeSql(where) + "' or PC.城市名称 like '" + EscapeSql(where) + "')";
            }
            DbHelperSQL Sc = DbHelperSQL.Create(DBName);

            StringBuilder strSql = new StringBuilder();
            // Customers are linked to the header when the first four characters of 商店编号 equal
            // 声母卡编号. Because T_CD is left-joined, customers with no detail row still pass the
            // DelStatus null test below, with a null T_CD.ID.
            strSql.Append("select top 100 T_CD.ID,P_C.类型名称,P_C.类型编码,P_C.ID as cusid,P_C.商店编号+'----'+P_C.名称 as name  from P_Customer P_C left join T_BTypeLodes Lode on left(P_C.商店编号, 4) = Lode.声母卡编号 left join T_BTypesLodesDetails T_CD on T_CD.CusID = P_C.ID and T_CD.南通Doc_id =Lode.ID where Lode.ID = ");
            // A non-numeric lodeid throws here instead of reaching SQL.
            strSql.Append(SqlNumber(lodeid));
            strSql.Append(" and T_CD.DelStatus is null ");
            strSql.Append(whereContent);
            strSql.Append(" group by T_CD.ID,P_C.商店编号,P_C.类型名称,P_C.类型编码,P_C.名称,Lode.ID,P_C.ID,P_C.LineNum order by P_C.LineNum");

            return Sc.Query(strSql.ToString()).Tables[0];
        }

        public override int ifExistLodeName(string lodeName, string lodecode, string DBName)
        {
            // The name takes precedence over the code. If both are blank, there is no filter and
            // every row of T_BTypeLodes is counted.
            string where = "";
            if (lodeName.Trim().Length != 0)
            {
                where = " where BTyp.声母卡名称 = '" + EscapeSql(lodeName) + "'  and BTyp.声母卡类别= '卡头' ";
            }
            else if (lodecode.Trim().Length != 0)
            {
                where = " where BTyp.声母卡编号 = '" + EscapeSql(lodecode) + "'  and BTyp.声母卡类别= '卡头' ";
            }
            DataTable dt = DbHelperSQL.Create(DBName).Query("select 1 from T_BTypeLodes BTyp" + where).Tables[0];

            // Returns the number of matches rather than a flag, so callers test for a value
            // greater than zero.
            return Convert.ToInt32(dt.Rows.Count);
        }

        public override int DeleteBtypeLode(string num, string DBName)
        {
            StringBuilder whereup = new StringBuilder();
            // A soft delete: it flags the detail rows, stamps them with num and the time, and
            // leaves the header untouched. The scalar subquery requires at most one header with
            // this document number; otherwise SQL Server raises an error.
            whereup.Append(@"update T_BTypesLodesDetails set DelStatus=1, P_Num= '" + EscapeSql(num) + "'," +
                          "LogTime=GETDATE() where doc_id=(select id from T_BTypeLodes where 声母卡类别= '卡头' and 单据号码= '" + EscapeSql(num) + "')");
            return DbHelperSQL.Create(DBName).ExecuteSql(whereup.ToString());
        }


        public override DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            // The recursive CTE starts from active '卡头' headers at level 1 and then adds
            // detail-linked rows whose ParentId points at the previous level, marking their names
            // and codes with a fixed suffix. The outer select adds a per-name row count and is
            // capped at 100 rows.
            string strLodeType = @" WITH LodType (Id, Seq, 声名, 声编, ParentId, lev ) AS (
                                            SELECT a.ID, cast(a.ID as nvarchar(30)), a.声母卡名称, a.声母卡编号, '', 1
                                              FROM T_BTypeLodes a where 声母卡类别='卡头' and 状态 = 1 
    										  union ALL
                                            SELECT a.ID, cast( concat(a.ID,'----',ders.DelStatus)as nvarchar(30)), 
                                            concat(a.声母卡名称,'(不可用)'), concat(a.声母卡编号,'(不可用)'), ders.ParentId, Lev + 1
                                              FROM T_BTypeLodes a, T_BTypesLodesDetails ders
                                             WHERE a.ID = ders.doc_id and a.状态 = 1
                                               AND ders.ParentId = LodType.Id) select top 100 *from(select LodType.Id , LodType.Seq, 声名, 声编,  count(LodType.声名) Over (Partition by LodType.声名)xLin, ((replace(LodType.Seq,LodType.Id,''))/100) Zy from LodType)aa ";
            string strSqlLodeBtypelines = strLodeType + strWhere;

            count = (int)DbHelperSQL.Create(DBName).GetSingle(strSqlLodeBtypelines);


            var strSql = new StringBuilder();
            // strWhere continues the query after the alias aa. Bounds are inclusive: page=0 and
            // pagesize=20 select rn 1 to 20.
            strSql.Append(string.Format(@"select  aa.xl Id, aa.声名, aa.声编  from (" + strLodeType + @"{0}  )aa"
            + @" where rn BETWEEN {1} and {2} ORDER BY aa.rn", strWhere, page + 1, page + pagesize));

            return DbHelperSQL.Create(DBName).Query(strSql.ToString()).Tables[0];
        }
        public override DataTable GetCustomeresByLode(string strWhere, string DBName)
        {
            var strSql = new StringBuilder();
            // The where(1 = 1) placeholder means strWhere must begin with "and".
            strSql.Append(@" select P_C.*, Btyp.* from P_Customer P_C  left join T_BTypeLodes Btyp on left(P_C.商店编号, 4) = Btyp.声母卡编号
                            where(1 = 1) " + strWhere);

            return DbHelperSQL.Create(DBName).Query(strSql.ToString()).Tables[0];
        }



        public override DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string strsqlCount = "select count(T_C.ID) from T_BTypesLodesDetails T_C left join P_Customer P_c on T_C.CusID = P_c.ID where T_C.DelStatus is null " + strWhere;
            count = (int)DbHelperSQL.Create(DBName).GetSingle(strsqlCount);

            // Format slots are {0}=pagesize and {1}=page. With pagesize=10 and page=20, the filter
            // is ROW_NO BETWEEN 10 and 30. strWhere follows directly, so it must begin with "and".
            string strOrderByTime = string.Format(@"select top 100 P_C.Coding,P_C.Name,P_C.Chain,T_C.*,P_C.LineNum from (select ROW_NUMBER() Over (Order By P_C.LineNum) ROW_NO,
                                        T_C.ID Lodecus,P_C.Coding codingcus,P_C.Name Name0,P_c.LineNum from T_BTypesLodesDetails T_C left join P_Customer P_c on T_C.CusID = P_c.ID where T_C.DelStatus is null ) TT
                                         left join T_BTypesLodesDetails T_C on T_C.ID=TT.Lodecus left join P_Customer P_C on T_C.CusID = P_C.ID 
                                         where ROW_NO BETWEEN {0} and {1}+{0}  {2} order by P_C.LineNum", pagesize, page, strWhere);

            return DbHelperSQL.Create(DBName).Query(strOrderByTime).Tables[0];
        }

        public override int CopyeCustomerLodes(string etypeid, string str, string linenums,string DBName)
        {
            // An empty str still splits into one empty element, and SqlNumber then throws before
            // anything executes.
            string[] dc = str.Split(',');
            string[] Linenumlist = linenums.Split(',');
            StringBuilder strSql = new StringBuilder();
            // Inserts one row per pair of document id and line number: str="5,6" with
            // linenums="10,11" gives four inserts. The line number is used as CusID, and its text
            // is also stored in LineNum and L_Num.
            for (int i = 0; i < dc.Length; i += 1)
            {
                for (int j = 0; j < Linenumlist.Length; j += 1)
                {
                    // DateTime.Now is read separately for Addtime and LogTime, so the two values
                    // can differ by a second.
                    strSql.Append("insert into T_BTypesLodesDetails(doc_id,Addtime,FinishFlag,CusID,LineNum,P_Num,LogTime,L_Num) values" +
                    "(" + SqlNumber(dc[i]) + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'," + 0 + "," + SqlNumber(Linenumlist[j]) + "," + "'" + EscapeSql(Linenumlist[j]) + "','" +
                    EscapeSql(dc[i]) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscapeSql(Linenumlist[j]) + "');");
                }
            }
            // All inserts go to the server as one semicolon-separated batch.
            return DbHelperSQL.Create(DBName).ExecuteSql(strSql.ToString());
        }

    }
}
