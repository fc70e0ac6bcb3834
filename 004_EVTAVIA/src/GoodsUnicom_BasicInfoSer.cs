/*
 * Maps rows of dbo.GoodsUnicom_BasicInfoSer for LINQ to SQL; each property does nothing but store
 * one column in its private field. No member is marked IsPrimaryKey. A DataContext can therefore
 * query this table, but it throws if asked to insert, update or delete a row of it. Rows read from
 * it are also not tracked by identity, so reading the same row twice yields two separate objects.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
    [Table(Name = "dbo.GoodsUnicom_BasicInfoSer")]
    public class GoodsUnicom_BasicInfoSer
    {
        /// <summary>
        /// _Num is long because the column is BigInt, so identity values above Int32.MaxValue, such
        /// as 3000000000, still fit.
        /// </summary>
        private long _Num;

        private string _BasicInfoType;

        private string _BasicInfoTable;

        private string _BasicInfoName;

        private string _TypeID_;

        private string _Comment;

        public GoodsUnicom_BasicInfoSer()
        {
        }

        /// <summary>
        /// Num is database-generated, so its value comes only from the identity column, and it is
        /// not declared as the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "BigInt NOT NULL IDENTITY")]
        public long Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
        }

        /// <summary>
        /// All five text columns are nullable NVarChar(120) Unicode text, so any of them can come
        /// back null on a row read from the table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BasicInfoType", DbType = "NVarChar(120)")]
        public string BasicInfoType
        {
            get
            {
                return this._BasicInfoType;
            }
            set
            {
                // string != compares contents rather than references, so the guard skips only an
                // assignment of equal text.
                if ((this._BasicInfoType != value))
                {
                    this._BasicInfoType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BasicInfoTable", DbType = "NVarChar(120)")]
        public string BasicInfoTable
        {
            get
            {
                return this._BasicInfoTable;
            }
            set
            {
                if ((this._BasicInfoTable != value))
                {
                    this._BasicInfoTable = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BasicInfoName", DbType = "NVarChar(120)")]
        public string BasicInfoName
        {
            get
            {
                return this._BasicInfoName;
            }
            set
            {
                if ((this._BasicInfoName != value))
                {
                    this._BasicInfoName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeID_", DbType = "NVarChar(120)")]
        public string TypeID_
        {
            get
            {
                return this._TypeID_;
            }
            set
            {
                if ((this._TypeID_ != value))
                {
                    this._TypeID_ = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(120)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
