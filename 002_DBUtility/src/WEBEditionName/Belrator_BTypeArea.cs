/*
 * Reads and writes area records in the Brasadex_BTypeArea table of a database chosen by name. Each
 * SQL statement is built as text, with string values passed through SqlText to double their single
 * quotes. Areas form a tree through ParentTypeID: a new area's TypeID is built from its parent's
 * TypeID, and the parent's NName is copied into NParent. The listing methods page with a TOP
 * subquery that finds an anchor TypeID and then take one page from it, while separate count
 * methods give the totals. GetSpellCode turns an area name into the letter code stored in PYCode
 * on add and edit.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 数据访问类:Belrator_BTypeArea
    /// </summary>
    public  class Belrator_BTypeArea
    {
        public Belrator_BTypeArea()
        { }

        #region  ExtensionMethod

        /// <summary>
        /// 地区分页列表
        /// </summary>
        /// <param name="pagesize">一页大小</param>
        /// <param name="page">第几页</param>
        /// <param name="parID">父级分类ID</param>
        /// <param name="count">总数量</param>
        /// <returns></returns>
        public DataTable GetBTypeArea(string dBName,int pagesize, int page, string parID,ref int count)
        {
            // Pages in descending TypeID order. The inner query takes the top (page - 1) *
            // pagesize + 1 TypeIDs under the parent, and their minimum is the first row of the
            // wanted page. The outer TOP then takes pagesize rows at or below that anchor. For
            // pagesize 10 and page 3, the inner query takes 21 IDs, the 21st highest is the
            // anchor, and rows 21 to 30 come back.
            string selPageStr = string.Format("select top {1}  *  from  Brasadex_BTypeArea  WHERE ParentTypeID='{0}' and TypeID <= (select min(TypeID ) from( select top {2} TypeID  from Brasadex_BTypeArea WHERE ParentTypeID='{0}' order by TypeID desc ) as DNT ) order by TypeID desc", SqlText(parID), pagesize, (page - 1) * pagesize + 1);
            // The total counts only children whose FieldState is 0 or null.
            string selCouStr = string.Format("select  count(*) from Brasadex_BTypeArea   WHERE ParentTypeID='{0}' and ISNULL(FieldState,0)='0'", SqlText(parID));
            // count is assigned before the page query runs, so the caller's variable holds the
            // total even if the page query then throws.
            count = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), selCouStr));
            // Returns the result table picked by the IntConstants lookup.
            return DbHelperSQL.Query(DbHelperSQL.ConnStr(dBName), selPageStr).Tables[Helpers.IntConstants.GetInt(239092)];
        }
        /// <summary>
        /// 添加地区
        /// </summary>
        /// <param name="dBName">数据库</param>
        /// <param name="parentTypeID">父级ID</param>
        /// <param name="fullName">地区姓名</param>
        /// <param name="userCode">用户编号</param>
        /// <param name="comment">备注</param>
        /// <param name="deliveryUser">用户编号</param>
        /// <param name="pageType">页面类型1地区2门店3和小二</param>
        /// <returns></returns>
        public string AddBtypeArea(string dBName, string parentTypeID, string fullName, string userCode, string comment, string deliveryUser, string pageType)
        {
            string getPowerIDStr = string.Format("select PartID from Belrator_Users where UserCode = '{0}' and FieldState = 0", SqlText(userCode));
            // A PartID above the looked-up limit stops the add with "failuser" before anything is
            // written.
            if (Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), getPowerIDStr)) > Helpers.IntConstants.GetInt(239096))
            {
                return "failuser";
            }

            //生成对应编号
            string typeID = "1";
            string getMaxTypeIDStr = string.Format("select max(TypeID) from Brasadex_BTypeArea where ParentTypeID = '{0}'", SqlText(parentTypeID));  //创建类型编号:父级类型初始要设置为TypeID = 父级TypeID = '1'
            // max(TypeID) returns a full child ID that already carries the parent prefix. After
            // the looked-up step is added, only the trailing digits cut on the next lines survive
            // as the new child's own part.
            int maxTypeIDNum = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), getMaxTypeIDStr)) + Helpers.IntConstants.GetInt(239100);
            // Prefixing "1" lengthens the number so that the fixed-length tail taken below exists
            // even for small values.
            typeID = typeID + maxTypeIDNum.ToString();
            // Children of the root "1" get only the tail as their ID. For any other parent, its
            // TypeID is prepended, so each ID spells out its path from the root: parent "1001"
            // gives "1001" followed by the tail.
            typeID = ("1".Equals(parentTypeID) ? "" : parentTypeID) + typeID.Substring(typeID.Length - Helpers.IntConstants.GetInt(239104));

            // A null fullName makes GetSpellCode throw here, before the insert is built.
            string pyCode=GetSpellCode(fullName);
            string parColumn = "NName";                                         //父级缺省列字段
            // Reads the parent's NName to store as NParent on the new row. Convert.ToString gives
            // an empty string if the helper returns null or DBNull for a missing parent.
            string parVStr = string.Format("select {0} from Brasadex_BTypeArea where TypeID = '{1}'", parColumn, SqlText(parentTypeID));
            string parIDValue = Convert.ToString(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), parVStr));
            
            // New rows start with SysDel, DelState and FieldState at 0 and FieldTime from the
            // database clock, so they pass the FieldState filters of the listing and count
            // methods.
            string addTypeArea = "insert into Brasadex_BTypeArea  (TypeID,ParentTypeID,LoginName,NName,PYCode,Remark,NParent,SysDel,DelState,FieldTime,FieldState) VALUES "
                + "('{0}','{1}','{2}','{3}','{4}','{5}','{6}',0,0,getdate(),0)";
            // Every string value goes through SqlText, so a quote in a name or remark is doubled
            // rather than ending the literal.
            String addTypeAreaSql = string.Format(addTypeArea, SqlText(typeID), SqlText(parentTypeID), SqlText(userCode), SqlText(fullName), SqlText(pyCode), SqlText(comment), SqlText(parIDValue), SqlText(deliveryUser));

            string expendStr = "";
            // The extension-field query runs only when pageType is not the literal shown; the
            // insert below runs in both cases.
            if ("和小二".Equals(pageType))
            { }
            else
            {
                //扩展字段
                expendStr = string.Format("select  count(*)  from chaindoc_FieldExpend WHERE ModelID='{0}'", SqlText(parentTypeID));
                expendStr = expendStr + " or ModelID='" + SqlText(parentTypeID) + "'";
                int ExBarCount = Convert.ToInt32(DbHelperSQL.ExecuteSql(DbHelperSQL.ConnStr(dBName), expendStr));
            }

            // The insert's affected-row count is compared with a looked-up threshold to choose
            // "success" or "failed".
            return Convert.ToInt32(DbHelperSQL.ExecuteSql(DbHelperSQL.ConnStr(dBName), addTypeAreaSql)) > Helpers.IntConstants.GetInt(239144) ? "success" : "failed";
        }
        /// <summary>
        /// 编辑地区
        /// </summary>
        /// <param name="dBName">数据库</param>
        /// <param name="typeID">地区ID</param>
        /// <param name="fullName">地区名称</param>
        /// <param name="userCode">用户编号</param>
        /// <param name="comment">备注</param>
        /// <param name="deliveryUser">用户编号</param>
        /// <returns></returns>
        public string EditBtypeArea(string dBName, string typeID, string fullName, string userCode, string comment, string deliveryUser)
        {
            string getPowerIDStr = string.Format("select PartID from Belrator_Users where UserCode = '{0}' and FieldState = 0", SqlText(userCode));
            // The edit goes ahead only when the user's PartID is above the looked-up value;
            // otherwise nothing is changed and "failuser" is returned.
            if (Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), getPowerIDStr)) <= Helpers.IntConstants.GetInt(239148))
            {
                return "failuser";
            }

            // Placeholder {4} is the TypeID key and {5} the DocMan value, matching the argument
            // order below. PYCode is recomputed from the new name.
            string editTypeArea = "update Brasadex_BTypeArea set LoginName = '{0}',NName = '{1}',PYCode = '{2}',Remark = '{3}',DocMan = '{5}',DocTime = getdate() where TypeID = '{4}'";
            string editTypeAreaSql = string.Format(editTypeArea, SqlText(userCode), SqlText(fullName), SqlText(GetSpellCode(fullName)), SqlText(comment), SqlText(typeID), SqlText(deliveryUser));
            // Store rows linked to this area through OperatorID get DocMan set to deliveryUser, or
            // cleared to null when it is null or empty. This runs before the area update and
            // regardless of its outcome.
            if (!string.IsNullOrEmpty(deliveryUser))
            {
                string getInfoStr = string.Format("update chaindoc_ChainStore set DocMan = '{0}' where OperatorID = '{1}'", SqlText(deliveryUser), SqlText(typeID));
                int getInfoStrCount = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), getInfoStr));
            }
            else
            {
                // Only {1} appears in this format, so the deliveryUser argument is not placed in
                // the statement.
                string getInfoStr = string.Format("update chaindoc_ChainStore set DocMan = null where OperatorID = '{1}'", SqlText(deliveryUser), SqlText(typeID));
                int getInfoStrCount = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), getInfoStr));
            }

            // Success needs at least one area row updated. The store update above stays in place
            // whichever string is returned.
            return Convert.ToInt32(DbHelperSQL.ExecuteSql(DbHelperSQL.ConnStr(dBName), editTypeAreaSql)) >= 1 ? "success" : "failed";
        }
        /// <summary>
        /// 地区返回总数量
        /// </summary>
        /// <param name="dBName"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public string BackBtypeArea(string dBName,string parid)
        {
            string selPageStr = string.Format("select TypeID from  Brasadex_BTypeArea WHERE ParentTypeID='{0}'", SqlText(parid));
            // ExecuteScalar yields the first column of the first row, so this returns one child's
            // TypeID. The query has no ORDER BY, so which child that is is not fixed.
            // Convert.ToString makes null or DBNull an empty string.
            return Convert.ToString(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(dBName), selPageStr));
        }
        /// <summary>
        /// 删除地区
        /// </summary>
        /// <param name="dBName">数据库</param>
        /// <param name="typeID">地区ID</param>
        /// <returns></returns>
        public bool DelBtypeArea(string dBName, string typeID)
        {
            // Marks the row rather than removing it: DelState becomes 1 and DelTime is stamped.
            // The listing and count methods here filter on FieldState, not DelState.
            string delExpStr = "update Brasadex_BTypeArea set SysDel = 0, DelState = 1,DelMan='{1}',DelTime=getdate() where TypeID = '{0}' ";
            // {0} takes the escaped TypeID and {1} the current local time as text, which is
            // written into DelMan.
            string delExpStrsql = string.Format(delExpStr, SqlText(typeID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Returns true when the affected-row count exceeds the looked-up threshold.
            return Convert.ToInt32(DbHelperSQL.ExecuteSql(DbHelperSQL.ConnStr(dBName), delExpStrsql)) > Helpers.IntConstants.GetInt(239188);
        }
        /// <summary>
        /// 汉字转拼音英文字符串
        /// </summary>
        /// <param name="CnStr"></param>
        /// <returns></returns>
        public static string GetSpellCode(string CnStr)
        {
            string strTemp = "";
            int iLen = CnStr.Length;
            // Walks CnStr in slices whose start, end margin, step and length come from looked-up
            // constants, and appends each slice's letter to the result. A null name throws on
            // Length above.
            for (int i = Helpers.IntConstants.GetInt(239196); i <= iLen - Helpers.IntConstants.GetInt(239208); i += Helpers.IntConstants.GetInt(239204))
            {
                strTemp += GetCharSpellCode(CnStr.Substring(i, Helpers.IntConstants.GetInt(239200)));
            }
            return strTemp;
        }

        /// <summary>
        /// 得到一个汉字的拼音第一个字母，如果是一个英文字母则直接返回大写字母
        /// </summary>
        /// <param name="CnChar">单个汉字</param>
        /// <returns>单个大写字母</returns>
        private static string GetCharSpellCode(string CnChar)
        {
            long iCnChar;

            // Encoding.Default follows the platform's default encoding, so the same character can
            // give a different byte count, and so a different letter, on another host.
            byte[] ZW = System.Text.Encoding.Default.GetBytes(CnChar);

            //如果是字母，则直接返回首字母
            if (ZW.Length == Helpers.IntConstants.GetInt(239216)) return CnChar.ToUpper();

            int i1 = ZW[Helpers.IntConstants.GetInt(239220)];
            int i2 = ZW[Helpers.IntConstants.GetInt(239224)];

            // The first two bytes are combined into one number, with the first weighted by a
            // looked-up factor, and that number is checked against each letter's range in turn.
            iCnChar = i1 * Helpers.IntConstants.GetInt(239228) + i2;

            // The first range containing the number decides the letter. No entry returns i, u or
            // v, and a number outside every range falls through to "?".
            if ((iCnChar >= Helpers.IntConstants.GetInt(239232)) && (iCnChar <= Helpers.IntConstants.GetInt(239236))) return "a";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239248)) && (iCnChar <= Helpers.IntConstants.GetInt(239252))) return "b";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239264)) && (iCnChar <= Helpers.IntConstants.GetInt(239268))) return "c";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239280)) && (iCnChar <= Helpers.IntConstants.GetInt(239284))) return "d";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239296)) && (iCnChar <= Helpers.IntConstants.GetInt(239300))) return "e";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239312)) && (iCnChar <= Helpers.IntConstants.GetInt(239316))) return "f";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239328)) && (iCnChar <= Helpers.IntConstants.GetInt(239332))) return "g";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239344)) && (iCnChar <= Helpers.IntConstants.GetInt(239348))) return "h";

            if ((iCnChar >= Helpers.IntConstants.GetInt(239360)) && (iCnChar <= Helpers.IntConstants.GetInt(239364))) return "j";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239376)) && (iCnChar <= Helpers.IntConstants.GetInt(239380))) return "k";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239392)) && (iCnChar <= Helpers.IntConstants.GetInt(239396))) return "l";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239408)) && (iCnChar <= Helpers.IntConstants.GetInt(239412))) return "m";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239424)) && (iCnChar <= Helpers.IntConstants.GetInt(239428))) return "n";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239440)) && (iCnChar <= Helpers.IntConstants.GetInt(239444))) return "o";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239456)) && (iCnChar <= Helpers.IntConstants.GetInt(239460))) return "p";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239472)) && (iCnChar <= Helpers.IntConstants.GetInt(239476))) return "q";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239488)) && (iCnChar <= Helpers.IntConstants.GetInt(239492))) return "r";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239504)) && (iCnChar <= Helpers.IntConstants.GetInt(239508))) return "s";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239520)) && (iCnChar <= Helpers.IntConstants.GetInt(239524))) return "t";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239536)) && (iCnChar <= Helpers.IntConstants.GetInt(239540))) return "w";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239552)) && (iCnChar <= Helpers.IntConstants.GetInt(239556))) return "x";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239568)) && (iCnChar <= Helpers.IntConstants.GetInt(239572))) return "y";
            if ((iCnChar >= Helpers.IntConstants.GetInt(239584)) && (iCnChar <= Helpers.IntConstants.GetInt(239588))) return "z";
            return ("?");
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal. Null stays
            // null, which string.Format writes as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion  ExtensionMethod

        #region  ExtensionMethod

        /// <summary>
        /// 获取地区列表
        /// </summary>
        /// <param name="nameORcode"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public DataTable GetBTypeAreaList(string selType,string nameORcode,int pagesize, int page, string parid,string DBName)
        {
            string parIDStr="";
            // With no parid, no parent filter is applied and the list spans all parents.
            if (string.IsNullOrEmpty(parid))
            {
                parIDStr = "";
            }
            else
            {
                parIDStr = string.Format("and ParentTypeID='{0}'", SqlText(parid));
            }

            if (!string.IsNullOrEmpty(nameORcode))
            {
                // A search term replaces the parent filter rather than adding to it, so a search
                // covers all parents. selType "1" matches NName and any other value matches
                // TypeID; a null selType throws here.
                if (selType.Equals("1"))
                {
                    parIDStr = string.Format("and NName like '%{0}%'", SqlText(nameORcode));
                   }
                else   //名称或编号查询
                {
                    parIDStr = string.Format("and TypeID like '%{0}%'", SqlText(nameORcode));
                    }
            }
           
            // Ascending paging: the inner TOP (page - 1) * pagesize + 1 IDs give the anchor as
            // their maximum, and the outer TOP pagesize takes IDs at or above it. With pagesize 20
            // and page 2, the 21st lowest TypeID is the anchor and rows 21 to 40 come back. The
            // same filter text goes into both queries, so the anchor and the page see the same
            // rows.
            string sqlStr = string.Format("select top {0} *  from  Brasadex_BTypeArea  WHERE  1=1  {2}  and TypeID >= (select max(TypeID ) from( select TOP {1} TypeID from Brasadex_BTypeArea WHERE 1=1 {2}   order by TypeID ) as DNT ) order by TypeID", pagesize, (page - 1) * pagesize + 1, parIDStr);
            return DbHelperSQL.Query(DbHelperSQL.ConnStr(DBName), sqlStr).Tables[Helpers.IntConstants.GetInt(239604)];
        }
        /// <summary>
        /// 地区返回
        /// </summary>
        /// <param name="nameORcode"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int GetBACount(string selType,string nameORcode, string parid,string DBName)
        {
            string parIDStr = "";
            if (string.IsNullOrEmpty(parid))
            {
                parIDStr = "";
            }
            else
            {
                parIDStr = string.Format("and ParentTypeID='{0}'", SqlText(parid));
            }
            if (!string.IsNullOrEmpty(nameORcode))
            {
                if (selType.Equals("1"))
                {
                    parIDStr = string.Format("and NName like '%{0}%'", SqlText(nameORcode));
                }
                else if (selType.Equals("2"))
                {
                    parIDStr = string.Format("and TypeID like '%{0}%'", SqlText(nameORcode));
                }   //名称或编号查询
            }
            
            // The left join repeats an area once for each matching store row, and the count is
            // taken from the loaded DataTable's rows, so it counts joined rows.
            string selPageStr = "select TypeID  from Brasadex_BTypeArea left join chaindoc_ChainStore on chaindoc_ChainStore.OperatorID = Brasadex_BTypeArea.TypeID ";
               
            selPageStr = string.Format("{0} WHERE 1=1 {1} and ISNULL(FieldState,0)=0 ", selPageStr, parIDStr);
            return Convert.ToInt32(DbHelperSQL.ExecuteDataTable(DbHelperSQL.ConnStr(DBName), selPageStr).Rows.Count);
        }

        /// <summary>
        /// 地区返回列表
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public DataTable GetBTypeAreaBack(int pagesize, int page, string parid, string DBName)
        {
            // Uses the same ascending anchor paging as GetBTypeAreaList, but both the inner and
            // outer queries keep only this parent's rows with FieldState 0 or null, matching
            // GetBACountBack.
            string selPageStr = string.Format("select top {0} *  from  Brasadex_BTypeArea WHERE ParentTypeID='{2}' and ISNULL(FieldState,0)=0 and TypeID >= (select max(TypeID ) from( select  TOP {1} TypeID  from Brasadex_BTypeArea WHERE ParentTypeID='{2}' and ISNULL(FieldState,0)=0  order by TypeID ) as DNT ) order by TypeID ",pagesize, (page - 1) * pagesize + 1, SqlText(parid));
            return DbHelperSQL.Query(DbHelperSQL.ConnStr(DBName), selPageStr).Tables[Helpers.IntConstants.GetInt(239616)];
        }
        /// <summary>
        /// 地区父级数量返回
        /// </summary>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public int GetBACountBack(string parid, string DBName)
        {
            string selPageStr = "select  count(*) from Brasadex_BTypeArea ";
            // Counts the same parent and FieldState set that GetBTypeAreaBack pages through, so
            // the total and the page count agree.
            selPageStr = string.Format("{0} WHERE  ParentTypeID='{1}' and ISNULL(FieldState,0) = '0'", selPageStr, SqlText(parid));
            return Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.ConnStr(DBName), selPageStr));
        }


        #endregion  ExtensionMethod

    }
}
