/*
 * Manages a hierarchy of type records in the Belrator_BTypeLevel table, where each row points to
 * its parent through ParTypeID. Methods build SQL text by concatenating or formatting caller
 * values after EscapeSql doubles their single quotes, then run it through DatabaseHelper against
 * the named database. Adding a record derives its TypeID from its parent's ID plus an eight-digit
 * sibling number, and derives a letter code from its full name through GetSpellCode. Deleting
 * writes a timestamp into delflag, and the list and count queries keep only rows whose delflag is
 * '0'.
 */
using System;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 类别关系层级业务类
    /// </summary>

    public class Belrator_BTypeLeveal
    {
        public Belrator_BTypeLeveal()
        { }
      /// <summary>
        ///  得到对应层级类别
        ///  </summary>
        public DataTable GetBTypeLevel(string dBName,int pagesize, int page, string parID,ref int count)
        {
            // The page argument goes straight into OFFSET as a row count, unlike
            // GetBTypeLevelBack, which converts a page number into an offset. No delflag filter is
            // applied here.
            string strWhere = string.Concat(" where ParTypeID='", EscapeSql(parID), "' order by createtime desc limit ", pagesize, " offset ", page);
            string strWhere1 = String.Concat(" where ParTypeID='", EscapeSql(parID), "'");
            // The (int) cast unboxes the scalar, so it throws InvalidCastException if the provider
            // returns a non-int boxed type such as long.
            count = (int)DatabaseHelper.ExecuteScalar(dBName, strWhere1);
            return DatabaseHelper.ExecuteDataSet(dBName, strWhere).Tables[0];

        }
        /// <summary>
        /// 添加类型层级的
        /// </summary>
        public String AddBtypeLeveles(string dBName, string parentTypeID, string fullName, string userCode, string comment)
        {
            String strWhereCode = String.Concat(" where usercode='", EscapeSql(userCode), "'");
            // A duplicate user code anywhere in the table rejects the insert before any ID is
            // derived.
            int count = (int)DatabaseHelper.ExecuteScalar(dBName, strWhereCode);
            if (count > 0) { return "用户代码已经存在了!"; }
            else
            {
                string ParShortName = "";
                String strWhereMaxWaveCode = String.Concat(" where ParTypeID='", EscapeSql(parentTypeID), "'");
                // The new sibling number is one more than the scalar for this parent, e.g. 2
                // returns 3.
                int wavecode = (int)DatabaseHelper.ExecuteScalar(dBName, strWhereMaxWaveCode) + 1;  //取Wavecode  就当一个独立类型

                // Pads the sibling number to eight digits, e.g. 3 becomes "00000003". The
                // Substring below keeps only the last eight characters, so 123456789 would become
                // "23456789".
                ParShortName = String.Concat(ParShortName, wavecode.ToString().PadLeft(8, '0'));
                // Child IDs extend the parent ID, e.g. parent "00000001" with sibling 3 gives
                // "0000000100000003". An empty parent yields just the eight digits.
                ParShortName = String.Concat((parentTypeID == "") ? "" : parentTypeID, ParShortName.Substring(ParShortName.Length - 8));

                String chinaMan = GetSpellCode(fullName);
                // Convert.ToString turns a null scalar into an empty string, so a missing parent
                // stores '' in this column.
                String parentValue = Convert.ToString(DatabaseHelper.ExecuteScalar(dBName, String.Concat(" where TypeID='", EscapeSql(parentTypeID), "'")));


                // The insert has no column list, so the placeholder order must match the table's
                // column order. {7}, the sibling number, is the only value left unquoted.
                string insertSql = string.Concat(@"insert into Belrator_BTypeLevel 
                                         values('{0}','{1}',{7},'{2}','{3}','{4}','{6}','{5}','{8}')");
                object[] para = new object[9];
                para[0] = EscapeSql(ParShortName);
                para[1] = EscapeSql(parentTypeID);
                para[2] = EscapeSql(userCode);
                para[3] = EscapeSql(fullName);
                para[4] = EscapeSql(chinaMan);
                para[5] = EscapeSql(comment);
                para[6] = EscapeSql(parentValue);
                para[7] = wavecode;
                para[8] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


                string sl = string.Format(insertSql, para);

                // Any non-positive affected-row count reports failure.
                return (DatabaseHelper.ExecuteNonQuery(dBName, sl) <= 0) ? "失败!" : "成功!";

            }

        }



        /// <summary>
        /// 获取拼音码
        /// </summary>
        public static string GetSpellCode(string CnStr)
        {
            // Builds one letter per character; a null argument throws NullReferenceException at
            // CnStr.Length.
            string strTemp = "";
            int iLen = CnStr.Length;
            for (int j = 0; j <= iLen - 1; j++)
            {
                strTemp += GetCharSpellCode(CnStr.Substring(j, 1));
            }
            return strTemp;
        }


        private static string GetCharSpellCode(string CnChar)
        {
            long iCnChar;
            // The byte count depends on the process's default encoding. A one-byte result, such as
            // an ASCII digit or letter, is returned unchanged.
            byte[] ZW = System.Text.Encoding.Default.GetBytes(CnChar);
            if (ZW.Length == 1)
            {
                return CnChar;
            }
            else
            {
                int i1 = ZW[0];
                int i2 = ZW[1];
                // Combines the first two bytes big-endian, e.g. bytes 176 and 161 give 176*256+161
                // = 45217, which falls in the first range and yields "A".
                iCnChar = i1 * 256 + i2;
            }
            // The ranges are contiguous and ascending, so the first match decides. Any value
            // outside all of them, including multi-byte characters from other scripts, falls
            // through to "?".
            if ((iCnChar >= 45217) && (iCnChar <= 45252))
            {
                return "A";
            }
            else if ((iCnChar >= 45253) && (iCnChar <= 45760))
            {
                return "B";
            }
            else if ((iCnChar >= 45761) && (iCnChar <= 46317))
            {
                return "C";
            }
            else if ((iCnChar >= 46318) && (iCnChar <= 46825))
            {
                return "D";
            }
            else if ((iCnChar >= 46826) && (iCnChar <= 47009))
            {
                return "E";
            }
            else if ((iCnChar >= 47010) && (iCnChar <= 47296))
            {
                return "F";
            }
            else if ((iCnChar >= 47297) && (iCnChar <= 47613))
            {
                return "G";
            }
            else if ((iCnChar >= 47614) && (iCnChar <= 48118))
            {
                return "H";
            }
            else if ((iCnChar >= 48119) && (iCnChar <= 49061))
            {
                return "J";
            }
            else if ((iCnChar >= 49062) && (iCnChar <= 49323))
            {
                return "K";
            }
            else if ((iCnChar >= 49324) && (iCnChar <= 49895))
            {
                return "L";
            }
            else if ((iCnChar >= 49896) && (iCnChar <= 50370))
            {
                return "M";
            }
            else if ((iCnChar >= 50371) && (iCnChar <= 50613))
            {
                return "N";
            }
            else if ((iCnChar >= 50614) && (iCnChar <= 50621))
            {
                return "O";
            }
            else if ((iCnChar >= 50622) && (iCnChar <= 50905))
            {
                return "P";
            }
            else if ((iCnChar >= 50906) && (iCnChar <= 51386))
            {
                return "Q";
            }
            else if ((iCnChar >= 51387) && (iCnChar <= 51445))
            {
                return "R";
            }
            else if ((iCnChar >= 51446) && (iCnChar <= 52217))
            {
                return "S";
            }
            else if ((iCnChar >= 52218) && (iCnChar <= 52697))
            {
                return "T";
            }
            else if ((iCnChar >= 52698) && (iCnChar <= 52979))
            {
                return "W";
            }
            else if ((iCnChar >= 52980) && (iCnChar <= 53688))
            {
                return "X";
            }
            else if ((iCnChar >= 53689) && (iCnChar <= 54480))
            {
                return "Y";
            }
            else if ((iCnChar >= 54481) && (iCnChar <= 55289))
            {
                return "Z";
            }
            else return ("?");
        }
        /// <summary>
        /// 修改类型名
        /// </summary>
        public String EditBtypeLeveles(string dBName, string typeID, string fullName, string userCode, string comment)
        {
            // Excludes the record being edited, so keeping its own user code is not reported as a
            // duplicate.
            String strWhereCode = String.Concat(" where usercode='", EscapeSql(userCode), "' and typeID <>'", EscapeSql(typeID), "'");
            int count = (int)DatabaseHelper.ExecuteScalar(dBName, strWhereCode);
            if (count > 0) { return "用户代码已经存在了!"; }
            else
            {

                // The letter code is recomputed from the new full name so it stays consistent with
                // FullName.
                String chinaMan = GetSpellCode(fullName);
                // ParTypeID, TypeID and the sibling number are left unchanged, so editing never
                // moves a record in the hierarchy.
                string updateSql = @"update Belrator_BTypeLevel 
                                              set UserCode='{0}',FullName='{1}',PinYing='{2}',Comment='{3}' 
                                               where TypeID='{4}'";


                object[] para = new object[5];
                para[0] = EscapeSql(userCode);
                para[1] = EscapeSql(fullName);
                para[2] = EscapeSql(chinaMan);
                para[3] = EscapeSql(comment);
                para[4] = EscapeSql(typeID);

                string sl = string.Format(updateSql, para);
                return (DatabaseHelper.ExecuteNonQuery(dBName, sl) <= 0) ? "失败!" : "成功!";
            }

        }

        /// <summary>
        /// 返回上一级类别
        /// </summary>
        public String BackBtypeLevel(string dBName, string parid)
        {
            string strWhere = String.Concat(" where Typeid='", EscapeSql(parid), "'");
            // Returns the scalar for the row whose TypeID is parid. A missing row gives an empty
            // string through Convert.ToString.
            object count = DatabaseHelper.ExecuteScalar(dBName, strWhere);
            return Convert.ToString(count);
        }
        /// <summary>
        /// 删除本身已经下级数据
        /// </summary>
        public Boolean DelBtypeLeveles(string dBName, string typeID)
        {
            // Marks the row and only its direct children by writing the current timestamp into
            // delflag. Grandchildren keep delflag '0' and still appear in the filtered queries.
            string updateSql = @" update Belrator_BTypeLevel set delflag='{1}' where typeID='{0}' or ParTypeID='{0}'";

            object[] para = new object[2];
            para[0] = EscapeSql(typeID);
            para[1] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string sl = string.Format(updateSql, para);

            return DatabaseHelper.ExecuteNonQuery(dBName, sl) > 0;
        }

        /// <summary>
        /// 根据层级关系查询数据
        /// </summary>
        /// <returns>得到对应层级关系数据</returns>
        public DataTable GetBTypeLevelList(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string strWhere = "";
            if (String.IsNullOrEmpty(parid))
            {
                // With no parent given, the filter matches the fixed ParTypeID literal '}[]'
                // instead of a caller value.
                strWhere = " where (ParTypeID='}[]' ) ";
            }
            else
            {
                strWhere = String.Concat(" where ParTypeID='", EscapeSql(parid), "'");
            }
            if (String.IsNullOrEmpty(nameORcode) == false)
            {
                // Only the exact text "按类型名" filters by full name. Any other selType filters by
                // user code.
                if (selType == "按类型名")
                    strWhere = String.Concat(strWhere, " and fullname='", EscapeSql(nameORcode), "'");
                else
                    strWhere = String.Concat(strWhere, " and usercode='", EscapeSql(nameORcode), "'");
            }

            // The WHERE clause already exists, so delflag is appended with "and". The page value
            // is used directly as the OFFSET row count.
            string cmdText = string.Format("select * from Belrator_BTypeLevel{1} and delflag ='0' order by createtime desc limit {0} offset {2}", pagesize, strWhere, page);
            return DatabaseHelper.ExecuteDataSet(DBName, cmdText).Tables[0];
        }
        // 返回层级类型数量
        public int GetBLCount(string selType,string nameORcode, string parid,string DBName)
        {
            string sqlCount = "";

            string strWhere = "";
            if (String.IsNullOrEmpty(parid))
            {
                // Uses the same fixed parent literal as GetBTypeLevelList so that the count
                // matches the listed rows.
                strWhere = " where ParTypeID='}[]' ";
            }
            else
            {
                strWhere = String.Concat(" where ParTypeID='", EscapeSql(parid), "'");
            }

            if (String.IsNullOrEmpty(nameORcode) == false)
            {
                // Unlike GetBTypeLevelList, a selType that is neither "按类型名" nor "按类型码" adds no
                // name or code filter here. In that case the count can exceed the filtered list.
                if (selType == "按类型名")
                {
                    strWhere = String.Concat(strWhere, " and fullname='", EscapeSql(nameORcode), "'");
                }else if(selType == "按类型码"){
                    strWhere = String.Concat(strWhere, " and usercode='", EscapeSql(nameORcode), "'");
                }
            }
            sqlCount = String.Concat(sqlCount, "select count(*) from Belrator_BTypeLevel", strWhere, " and delflag='0' ");

            return (int)DatabaseHelper.ExecuteScalar(DBName, sqlCount);

        }

        /// <summary>
        ///  得到对应层级类别
        ///  </summary>
        public DataTable GetBTypeLevelBack(int pagesize, int page, string parid,string DBName)
        {
            // Converts a one-based page into an offset, e.g. page 3 with pagesize 20 skips 40
            // rows. This uses OFFSET/FETCH syntax, unlike the LIMIT syntax of the other queries,
            // and applies no delflag filter.
            string strWhere = string.Format("select * from Belrator_BTypeLevel where ParTypeID='{0}' order by createtime desc offset {2} rows fetch next {1} rows only", new object[] { EscapeSql(parid), pagesize, (page - 1) * pagesize });

            return DatabaseHelper.ExecuteDataSet(DBName, strWhere).Tables[0];

        }

        // 返回层级类型数量
        public int GetBLCountBack( string parid, string DBName)
        {
            string sqlCount = "";
            sqlCount = string.Concat(sqlCount, "select count(*) from Belrator_BTypeLevel where ParTypeID='", EscapeSql(parid), "'");

            // Convert.ToInt32 accepts any numeric scalar type, unlike the (int) unboxing casts
            // used in the other count methods.
            return Convert.ToInt32(DatabaseHelper.ExecuteScalar(DBName, sqlCount));

        }

        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps a value inside its quoted SQL literal, e.g. O'Brien becomes
            // O''Brien. Null passes through, and String.Concat then inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
