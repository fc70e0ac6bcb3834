/*
 * Builds query text from fragments stored in Support.StringTable, runs it through
 * Support.SingletonHolder022.ExecuteDataSet against the helper that
 * DBManager.SQLDBManger.getDbHelper returns for DbName, and returns one DataTable from the
 * resulting DataSet, picked by a key from Support.IntConstants. Most methods take a
 * caller-supplied strWhere and either wrap it in a template fragment or, when RemoveString()
 * leaves it empty, put a default fragment in its place before formatting it into the main
 * template. The two unit methods instead assemble the query by concatenating pieces, adding
 * fragments derived from IxverixMaxNumber and a page offset of index times 1000. The methods keep
 * no state between calls and can be called in any order.
 */
using System;
using System.Data;
using Model;
using System.Text;
using DBUtility;
using BaseHash;
using ClassLibraryMD;
namespace DBUtility.PhoneInterface
{
	internal partial class ERPA8Top_98_3 : DBUtility.PhoneInterface.BasePhoneInterface
	{
        /// <summary>
        /// Passing null for index leaves out the paging fragments, so the query is built only from
        /// the fixed pieces and the optional IxverixMaxNumber table fragment.
        /// </summary>
        public DataTable GetPTypeUnitCYList(string DbName, string IxverixMaxNumber, int? index)
        {
            // All four fragments start empty, so any that are not set below add nothing to the
            // concatenated query.
            string strIxverixTable = string.Empty;
            string strIxverixTableWhere = string.Empty;
            string strUnitMaxIndex = string.Empty;
            string strUnitWhere = string.Empty;
            // Both fragments are formatted with IxverixMaxNumber and the fragment under key 88472
            // as arguments; when RemoveString() leaves nothing, both stay empty.
            if (IxverixMaxNumber.RemoveString().Length > 0)
            {
                strIxverixTable = String.Format(Support.StringTable.GetString(3787578), IxverixMaxNumber, Support.StringTable.GetString(88472));
                strUnitMaxIndex = String.Format(Support.StringTable.GetString(3787726), IxverixMaxNumber, Support.StringTable.GetString(88472));
            }

            if (index != null)
            {
                strIxverixTableWhere = Support.StringTable.GetString(3787876);
                // The array has ten slots but only five are filled; String.Concat treats the unset
                // null slots as empty, so they add nothing.
                string[] strIxverixTableWhereArray = new string[10];
                strIxverixTableWhereArray[0] = Support.StringTable.GetString(3787897);
                // The offset is index times 1000, e.g. index 3 gives "3000" and index 0 gives "0";
                // slot 3 is empty when IxverixMaxNumber was blank.
                strIxverixTableWhereArray[1] = (index * 1000).ToString();
                strIxverixTableWhereArray[2] = Support.StringTable.GetString(3788029);
                strIxverixTableWhereArray[3] = strUnitMaxIndex;
                strIxverixTableWhereArray[4] = Support.StringTable.GetString(3788305);
                strUnitWhere = String.Concat(strIxverixTableWhereArray);
            }
            // Slot order fixes the order of the pieces in the query; slots 5 to 7 stay null and
            // add nothing.
            string[] strSearch = new string[8];
            strSearch[0] = Support.StringTable.GetString(3788461);
            strSearch[1] = strIxverixTableWhere;
            strSearch[2] = Support.StringTable.GetString(3788476);
            strSearch[3] = strIxverixTable;
            strSearch[4] = strUnitWhere;
            // The DataSet table is picked by the value for IntConstants key 241168; if the DataSet
            // holds fewer tables, the indexer throws rather than returning null.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), String.Concat(strSearch)).Tables[Support.IntConstants.GetInt(241168)];
        }


        /// <summary>
        /// 单位档案查询
        /// 基础数据
        /// </summary>
        public DataTable GetStypePTypeUnitCYList(string DbName, string IxverixMaxNumber, int index)
        {
            // Unlike GetPTypeUnitCYList, index is a plain int here, so the paging fragment is
            // built on every call, and keys 3793766 and 3793877 take the places of 3788029 and
            // 3788476.
            string strIxverixTable = string.Empty;
            string strIxverixTableWhere = string.Empty;
            string strUnitMaxIndex = string.Empty;
            string strUnitWhere = string.Empty;
            if (IxverixMaxNumber.RemoveString().Length > 0)
            {
                strIxverixTable = String.Format(Support.StringTable.GetString(3787578), IxverixMaxNumber, Support.StringTable.GetString(88472));
                strUnitMaxIndex = String.Format(Support.StringTable.GetString(3787726), IxverixMaxNumber, Support.StringTable.GetString(88472));
            }

            strIxverixTableWhere = Support.StringTable.GetString(3787876);
            string[] strIxverixTableWhereArray = new string[8];
            strIxverixTableWhereArray[0] = Support.StringTable.GetString(3787897);
            // For example, index 5 gives the offset "5000".
            strIxverixTableWhereArray[1] = (index * 1000).ToString();
            strIxverixTableWhereArray[2] = Support.StringTable.GetString(3793766);
            strIxverixTableWhereArray[3] = strUnitMaxIndex;
            strIxverixTableWhereArray[4] = Support.StringTable.GetString(3788305);
            strUnitWhere = String.Concat(strIxverixTableWhereArray);
            string[] strSearch = new string[8];
            strSearch[0] = Support.StringTable.GetString(3788461);
            strSearch[1] = strIxverixTableWhere;
            strSearch[2] = Support.StringTable.GetString(3793877);
            strSearch[3] = strIxverixTable;
            strSearch[4] = strUnitWhere;
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), String.Concat(strSearch)).Tables[Support.IntConstants.GetInt(241232)];
        }
        #region 基础资料

        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            // A blank filter is first replaced by template 3799493 formatted with that blank
            // value.
            if (strWhere.RemoveString().Length == 0)
            {
                strWhere = string.Format(Support.StringTable.GetString(3799493), strWhere);
            }
            // The filter appears twice in template 3799540, as its first and third arguments, with
            // fragment 3800290 between them.
            string strSearch = String.Format(Support.StringTable.GetString(3799540), strWhere, Support.StringTable.GetString(3800290), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241240)];
        }

        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            // A non-empty filter is wrapped by template 3801126; a blank one is replaced outright
            // by fragment 3801181. Template 3801228 receives whichever of the two was chosen.
            if (strWhere.RemoveString().Length > 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3801126), strWhere);
            }
            else
            {
                strWhere = Support.StringTable.GetString(3801181);
            }

            string strSearch = String.Format(Support.StringTable.GetString(3801228), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241248)];
        }

        public override DataTable GetEmployeeCYList(string DbName, string strWhere)
        {
            // Employee, stock and department lookups share wrapping template 3805610; employee and
            // stock also share the blank default 3805649.
            if (strWhere.RemoveString().Length > 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3805610), strWhere);
            }
            else
            {
                strWhere = Support.StringTable.GetString(3805649);
            }

            string strSearch = String.Format(Support.StringTable.GetString(3805684), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241256)];
        }
        public override DataTable GetStockCYList(string DbName, string strWhere)
        {
            if (strWhere.RemoveString().Length > 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3805610), strWhere);
            }
            else
            {
                strWhere = Support.StringTable.GetString(3805649);
            }

            // The stock template takes a second argument, fragment 3807206, after the filter.
            string strSearch = String.Format(Support.StringTable.GetString(3806598), strWhere, Support.StringTable.GetString(3807206));
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241264)];
        }

        public override DataTable GetDepartmentCYList(string DbName, string strWhere)
        {
            if (strWhere.RemoveString().Length > 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3805610), strWhere);
            }
            else
            {
                // Departments have their own blank default, 3807245, instead of the shared
                // 3805649.
                strWhere = Support.StringTable.GetString(3807245);
            }

            string strSearch = String.Format(Support.StringTable.GetString(3807280), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241272)];
        }
        public override DataTable GetGoodsstocksCYList(string DbName, string strWhere)      //查询商品库存表
        {
            string strSearch = string.Empty;
            // The query text is read straight from key 3807898 with no formatting.
            strSearch = Support.StringTable.GetString(3807898);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241276)];
        }

        public override DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere)
        {
            // Only a blank filter is replaced, by 3809714; a non-empty filter goes into template
            // 3809755 unchanged.
            if (strWhere.RemoveString().Length == 0)
            {
                strWhere = Support.StringTable.GetString(3809714);
            }
            string strCyTableName = string.Format(Support.StringTable.GetString(3809755), strWhere);

            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strCyTableName).Tables[Support.IntConstants.GetInt(241280)];
        }
        public DataTable GetBelrator_CommentCYList(string DbName, string strWhere)
        {
            // The query text is taken directly from key 3811323 with no formatting.
            string strCyTableName = Support.StringTable.GetString(3811323);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strCyTableName).Tables[Support.IntConstants.GetInt(241284)];
        }

        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            // Same pattern as the other lookups: wrap a non-empty filter with 3811569, or use
            // default 3811616 when it is blank.
            if (strWhere.RemoveString().Length > 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3811569), strWhere);
            }
            else
            {
                strWhere = Support.StringTable.GetString(3811616);
            }
            string strSearch = String.Format(Support.StringTable.GetString(3811651), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241292)];
        }
       
        public DataTable GetBillBusineTypeCYList(string DbName, string strWhere)
        {
            if (strWhere.RemoveString().Length == 0)
            {
                strWhere = String.Format(Support.StringTable.GetString(3812323), strWhere);
            }
            // The query text comes directly from key 3812366, and the table is picked by
            // IntConstants key 241300.
            string strSearch = Support.StringTable.GetString(3812366);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241300)];
        }

        public override DataTable GetBrandInfoCYList(string DbName, string strWhere)
        {
            // As in the VIP card lookup, only a blank filter is changed, by formatting template
            // 3813230 with it; a non-empty filter is passed unwrapped into template 3813277.
            if (strWhere.RemoveString().Length == 0)
            {
                strWhere = string.Format(Support.StringTable.GetString(3813230), strWhere);
            }
            string strSearch = string.Format(Support.StringTable.GetString(3813277), strWhere);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSearch).Tables[Support.IntConstants.GetInt(241308)];
        }
        #endregion
    }
}
