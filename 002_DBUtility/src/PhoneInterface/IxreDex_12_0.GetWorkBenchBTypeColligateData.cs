/*
 * Builds a dictionary of workbench summary values by running one query and copying chosen cells
 * from its result tables into the dictionary. The query text is a stored template filled with the
 * serialized query model, and the connection is picked from that same model. Every later step
 * reads the one DataSet, so the query must run first. SetCellValue writes each named value, or an
 * empty string when its guard table has too few rows. The last entry holds a whole result table
 * rather than a single cell.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        #region GetWorkBenchBTypeColligate
        public override Dictionary<string, object> GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject queryModel)
        {
            DataSet ds = new DataSet();
            Dictionary<string, object> _Dic = new Dictionary<string, object>();
            string sql = string.Empty;
            // The query model's JSON is the only argument placed into the stored format template.
            sql = string.Format(StringTable.GetString(8381268), SentinelPrimary093.ToJson(queryModel));
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(queryModel)), sql.ToString());
            // Each call uses the same string as both the source column and the dictionary key.
            SetCellValue(_Dic, ds, StringTable.GetString(4649363), IntConstants.GetInt(323728), IntConstants.GetInt(323732), IntConstants.GetInt(323736), IntConstants.GetInt(323740));
            SetCellValue(_Dic, ds, StringTable.GetString(4649388), IntConstants.GetInt(323744), IntConstants.GetInt(323748), IntConstants.GetInt(323752), IntConstants.GetInt(323756));
            SetCellValue(_Dic, ds, StringTable.GetString(4649413), IntConstants.GetInt(323760), IntConstants.GetInt(323764), IntConstants.GetInt(323768), IntConstants.GetInt(323772));
            SetCellValue(_Dic, ds, StringTable.GetString(4649438), IntConstants.GetInt(323776), IntConstants.GetInt(323780), IntConstants.GetInt(323784), IntConstants.GetInt(323788));
            SetCellValue(_Dic, ds, StringTable.GetString(4241072), IntConstants.GetInt(323792), IntConstants.GetInt(323796), IntConstants.GetInt(323800), IntConstants.GetInt(323804));
            SetCellValue(_Dic, ds, StringTable.GetString(4649463), IntConstants.GetInt(323808), IntConstants.GetInt(323812), IntConstants.GetInt(323816), IntConstants.GetInt(323820));
            SetCellValue(_Dic, ds, StringTable.GetString(4649478), IntConstants.GetInt(323824), IntConstants.GetInt(323828), IntConstants.GetInt(323832), IntConstants.GetInt(323836));
            SetCellValue(_Dic, ds, StringTable.GetString(4649491), IntConstants.GetInt(323840), IntConstants.GetInt(323844), IntConstants.GetInt(323848), IntConstants.GetInt(323852));
            SetCellValue(_Dic, ds, StringTable.GetString(4649514), IntConstants.GetInt(323856), IntConstants.GetInt(323860), IntConstants.GetInt(323864), IntConstants.GetInt(323868));
            // This key gets the DataTable object itself, not a string value.
            Token068.SetValue(_Dic, StringTable.GetString(4649531), ds.Tables[IntConstants.GetInt(323872)]);
            return _Dic;
        }

        /// <summary>
        /// Writes an empty string when the row count of the table at countTableIndex is at most
        /// minRows. For example, a count of 1 with minRows 1 gives "". Otherwise it reads the cell
        /// at rowIndex and column from the table at valueTableIndex.
        /// </summary>
        private static void SetCellValue(Dictionary<string, object> dic, DataSet ds, string column, int countTableIndex, int minRows, int valueTableIndex, int rowIndex)
        {
            string value;
            if (ds.Tables[countTableIndex].Rows.Count <= minRows)
            {
                value = "";
            }
            else
            {
                // A database null cell becomes an empty string through DBNull's ToString.
                value = ds.Tables[valueTableIndex].Rows[rowIndex][column].ToString();
            }
            Token068.SetValue(dic, column, value);
        }
        #endregion
    }
}
