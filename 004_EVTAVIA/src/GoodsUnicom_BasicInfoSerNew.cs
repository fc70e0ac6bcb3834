/*
 * Maps rows of dbo.GoodsUnicom_BasicInfoSerNew for LINQ to SQL, using the same six columns and
 * types as GoodsUnicom_BasicInfoSer but bound to its own table, so rows in one never appear
 * through the other. Each property only reads or writes its private field. Because no member
 * carries IsPrimaryKey, a DataContext allows queries on this table but throws on any insert,
 * update or delete through it.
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
    [Table(Name = "dbo.GoodsUnicom_BasicInfoSerNew")]
    public class GoodsUnicom_BasicInfoSerNew
    {
        /// <summary>
        /// _Num is long to match the BigInt identity column, so values beyond the Int32 range, such
        /// as 3000000000, are held without loss.
        /// </summary>
        private long _Num;

        private string _BasicInfoType;

        private string _BasicInfoTable;

        private string _BasicInfoName;

        private string _TypeID_;

        private string _Comment;

        public GoodsUnicom_BasicInfoSerNew()
        {
        }

        /// <summary>
        /// IsDbGenerated means the value always originates in the database; Num is not marked as
        /// the key, so it cannot be used to locate a row for update.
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
        /// BasicInfoType, BasicInfoTable, BasicInfoName, TypeID_ and Comment are all nullable
        /// NVarChar(120), so any of them may be null on a row that is read.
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
                // The setter compares string contents and skips only an assignment of identical
                // text; no notification or validation runs either way.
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
