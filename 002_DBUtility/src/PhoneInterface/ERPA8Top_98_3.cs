/*
 * Fills the SQLite side for a price-type request by loading a fixed sequence of data tables from
 * the named database. Each table is handed, with a target table name and the connection string, to
 * SingletonHolder27.TableExist. Apart from an optional guard check, nothing is loaded unless
 * typeid equals one looked-up string. Tables are processed strictly in order. Several are loaded
 * only when the table-name list contains their name, and two are read page by page until a page's
 * row count no longer exceeds a threshold. Each TableExist result is compared with a constant, and
 * a match ends the whole method early with a constant result, so later tables are skipped.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 实现IPhoneInterface接口，专属版3
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ERPA8Top_98_3() : base() { }

        #region  实现IPhoneInterface接口的方法

        /// <summary>
        /// 获取并填充基础原始资料，Sqlite数据库文件
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="connectstr">连接字符串</param>
        /// <param name="typeid">类型ID</param>
        /// <param name="EditionName">版本名称</param>
        /// <param name="xiwamaxnumber">系统设置项最大值</param>
        /// <param name="TN">表格名称列表</param>
        /// <returns>是否找到</returns>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            //TN为空时，自动获取表格名称
            if (TN == ArrayListHolder.Instance)
            {
                // Only the exact shared ArrayListHolder.Instance object triggers this replacement,
                // because == on ArrayList compares references. Any other list, even an empty one,
                // is used as given and decides which optional tables below are processed.
                TN = SingletonHolder0304.GetTableNames();
            }

            bool isok = IntConstants.GetInt(240656) != 0;

            // This guard runs before the typeid test, so it applies to every call. When the
            // Contains result, as 0 or 1, matches the constant, Token118.Check is consulted with
            // the database name, type ID and setting maximum.
            if ((TN.Contains(StringTable.GetString(3772575)) ? 1 : 0) == IntConstants.GetInt(240660))
            {
                if ((Token118.Check(this, DbName, typeid, xiwamaxnumber) ? 1 : 0) == IntConstants.GetInt(240664))
                {
                    // Leaving here skips all table loading and returns the constant flag, whatever
                    // typeid is.
                    return IntConstants.GetInt(240668) != 0;
                }
            }

            // All loading below happens only for this one type ID. Any other value falls straight
            // through to the final return.
            if (string.Equals(typeid, StringTable.GetString(71442)))
            {
                //返回记录集
                DataTable dt = new DataTable();
                // hasMore and pageIndex drive both paging loops further down and are shared
                // between them, so their values after the first loop matter to the second.
                bool hasMore = IntConstants.GetInt(240672) != 0;
                int pageIndex = IntConstants.GetInt(240676);
                string sql = String.Empty;

                // The first four loads are unconditional and not filtered by TN. Each result
                // replaces dt, so only the latest table is held at a time.
                dt = StaticHolder006.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772582), connectstr);
                // Every check follows the same pattern: the TableExist result is turned into 0 or
                // 1 and compared with a constant. On a match the method returns at once and none
                // of the remaining tables are touched.
                if ((isok ? 1 : 0) == IntConstants.GetInt(240680))
                {
                    return IntConstants.GetInt(240684) != 0;
                }

                dt = SingletonSentinel106.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772597), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240688))
                {
                    return IntConstants.GetInt(240692) != 0;
                }

                dt = SingletonHolder0934.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772608), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240696))
                {
                    return IntConstants.GetInt(240700) != 0;
                }

                dt = FourthTableLoader.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772621), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240704))
                {
                    return IntConstants.GetInt(240708) != 0;
                }

                // From here some tables are optional: each is loaded and checked only when TN's
                // Contains result for its name matches the constant given for that name.
                if ((TN.Contains(StringTable.GetString(3772632)) ? 1 : 0) == IntConstants.GetInt(240712))
                {
                    dt = SingletonHolder011.Load(this, DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772632), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240716))
                    {
                        return IntConstants.GetInt(240720) != 0;
                    }
                }

                //分页填充数据
                if ((TN.Contains(StringTable.GetString(3772643)) ? 1 : 0) == IntConstants.GetInt(240724))
                {
                    // Each page with more rows than the threshold is checked, and the index then
                    // moves forward by a fixed step. The first page that does not exceed the
                    // threshold ends the loop and resets pageIndex.
                    while (hasMore)
                    {
                        // A null third argument is passed alongside the page index, and every page
                        // is checked against the same target table name.
                        dt = SingletonHolder1118.LoadPage(this, DbName, null, pageIndex);
                        if (dt.Rows.Count > IntConstants.GetInt(240728))
                        {
                            //检查是否有实际数据
                            isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772643), connectstr);
                            if ((isok ? 1 : 0) == IntConstants.GetInt(240732))
                            {
                                return IntConstants.GetInt(240736) != 0;
                            }
                            pageIndex += IntConstants.GetInt(240740);
                        }
                        else
                        {
                            hasMore = IntConstants.GetInt(240744) != 0;
                            // Resetting here means the second paging loop starts from the reset
                            // value rather than from where this loop stopped.
                            pageIndex = IntConstants.GetInt(240748);
                        }
                    }
                }

                if ((TN.Contains(StringTable.GetString(3772662)) ? 1 : 0) == IntConstants.GetInt(240752))
                {
                    dt = SixthTableLoader.Load(this, DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772662), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240756))
                    {
                        return IntConstants.GetInt(240760) != 0;
                    }
                }

                if ((TN.Contains(StringTable.GetString(3772691)) ? 1 : 0) == IntConstants.GetInt(240764))
                {
                    dt = InstanceHolder1263.Load(this, DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772691), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240768))
                    {
                        return IntConstants.GetInt(240772) != 0;
                    }
                }

                if ((TN.Contains(StringTable.GetString(3772732)) ? 1 : 0) == IntConstants.GetInt(240776))
                {
                    // Some lists come from instance methods of this object, while other steps call
                    // static Load helpers with this passed in.
                    dt = this.GetATypeCYList(DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772732), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240780))
                    {
                        return IntConstants.GetInt(240784) != 0;
                    }
                }

                // The scalar query, its ToString call and the whole second paging loop sit inside
                // a try with an empty catch. Any exception here, including one from a null scalar
                // result, is swallowed and processing moves on to the next table.
                try
                {
                    sql = StringTable.GetString(3772751);
                    // The paged load runs only when the scalar result's text equals one looked-up
                    // string; otherwise this table is skipped.
                    if (string.Equals(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).ToString(), StringTable.GetString(253293)))
                    {
                        // hasMore is set again because the first loop, if it ran, left it at its
                        // exit value.
                        hasMore = IntConstants.GetInt(240788) != 0;
                        while (hasMore)
                        {
                            // If the first paging loop was skipped because TN lacked its name,
                            // pageIndex still holds its initial value here.
                            dt = SingletonHolder772.LoadPage(this, DbName, null, pageIndex);
                            if (dt.Rows.Count > IntConstants.GetInt(240792))
                            {
                                //检查是否有实际数据
                                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772919), connectstr);
                                if ((isok ? 1 : 0) == IntConstants.GetInt(240796))
                                {
                                    return IntConstants.GetInt(240800) != 0;
                                }
                                pageIndex += IntConstants.GetInt(240804);
                            }
                            else
                            {
                                hasMore = IntConstants.GetInt(240808) != 0;
                                pageIndex = IntConstants.GetInt(240812);
                            }
                        }
                    }
                }
                catch
                {
                }

                if ((TN.Contains(StringTable.GetString(3772948)) ? 1 : 0) == IntConstants.GetInt(240816))
                {
                    dt = SelfHolder125.Load(this, DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772948), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240820))
                    {
                        return IntConstants.GetInt(240824) != 0;
                    }
                }

                if ((TN.Contains(StringTable.GetString(229475)) ? 1 : 0) == IntConstants.GetInt(240828))
                {
                    dt = this.GetBTypeCYList(DbName, StringHolder.Empty);
                    //检查是否有实际数据
                    isok = SingletonHolder27.TableExist(dt, StringTable.GetString(229475), connectstr);
                    if ((isok ? 1 : 0) == IntConstants.GetInt(240832))
                    {
                        return IntConstants.GetInt(240836) != 0;
                    }
                }

                // The remaining loads are unconditional again, regardless of what TN contains.
                dt = InstanceHolder1422.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772973), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240840))
                {
                    return IntConstants.GetInt(240844) != 0;
                }

                dt = this.GetStockCYList(DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(27989), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240848))
                {
                    return IntConstants.GetInt(240852) != 0;
                }

                // GetBTypeCYList is called again here and its result is checked under another
                // table name, independent of the optional call above.
                dt = this.GetBTypeCYList(DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(28000), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240856))
                {
                    return IntConstants.GetInt(240860) != 0;
                }

                dt = this.GetGoodsstocksCYList(DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3772990), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240864))
                {
                    return IntConstants.GetInt(240868) != 0;
                }

                dt = FifteenthTableLoader.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3773013), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240872))
                {
                    return IntConstants.GetInt(240876) != 0;
                }

                dt = SingletonHolder0904.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3773054), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240880))
                {
                    return IntConstants.GetInt(240884) != 0;
                }

                // This is the same method as the earlier GetGoodsstocksCYList call, loaded afresh
                // and checked under a different target name.
                dt = this.GetGoodsstocksCYList(DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3773087), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240888))
                {
                    return IntConstants.GetInt(240892) != 0;
                }

                dt = SingletonHolder0976.Load(this, DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3773106), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240896))
                {
                    return IntConstants.GetInt(240900) != 0;
                }

                // Last table in the sequence; passing its check leads to the final return.
                dt = this.GetBelrator_CommentCYList(DbName, StringHolder.Empty);
                //检查是否有实际数据
                isok = SingletonHolder27.TableExist(dt, StringTable.GetString(3773135), connectstr);
                if ((isok ? 1 : 0) == IntConstants.GetInt(240904))
                {
                    return IntConstants.GetInt(240908) != 0;
                }
            }
            // Reached when typeid did not match, or when no check matched its early-exit constant.
            // The result then comes from this constant rather than from isok.
            return IntConstants.GetInt(240912) != 0;
        }
        #endregion
    }
}
