/*
 * Maps rows of dbo.GoodsUnicom_BasicInfoToPda for LINQ to SQL. The shape matches
 * GoodsUnicom_BasicInfoSer plus one more text column, PdaRegID, and each property only moves a
 * value in or out of its private field. No member is declared IsPrimaryKey, so a DataContext can
 * read this table but throws when asked to insert, update or delete a row of it. Rows are also not
 * tracked by identity, so two queries returning the same row produce two objects.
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
    [Table(Name = "dbo.GoodsUnicom_BasicInfoToPda")]
    public class GoodsUnicom_BasicInfoToPda
    {
        /// <summary>
        /// _Num is long because the identity column is BigInt, so it holds values beyond
        /// Int32.MaxValue, such as 3000000000.
        /// </summary>
        private long _Num;

        /// <summary>
        /// _PdaRegID is the one column this table adds to the shared shape; like the others, it is
        /// nullable text.
        /// </summary>
        private string _PdaRegID;

        private string _BasicInfoType;

        private string _BasicInfoTable;

        private string _BasicInfoName;

        private string _TypeID_;

        private string _Comment;

        public GoodsUnicom_BasicInfoToPda()
        {
        }

        /// <summary>
        /// Num is filled only by the database's identity column and is not marked as the key.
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
        /// PdaRegID is NVarChar(120), Unicode text that may be null on any row read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PdaRegID", DbType = "NVarChar(120)")]
        public string PdaRegID
        {
            get
            {
                return this._PdaRegID;
            }
            set
            {
                if ((this._PdaRegID != value))
                {
                    this._PdaRegID = value;
                }
            }
        }

        /// <summary>
        /// The remaining four text columns, like PdaRegID, are nullable NVarChar(120), so a row
        /// read back may be null in any of them.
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
                // string != compares contents, so the guard skips only an assignment of identical
                // text; the property runs no validation.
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
