/*
 * Maps rows of dbo.GoodsUnicom_AreaType to objects for LINQ to SQL; each property reads and writes
 * the one private field named in its Storage setting. Concurrency rests on a single column. Every
 * mapped member is set to UpdateCheck.Never, and DBTimesTamp is the version column, so an update's
 * WHERE clause tests only the key and that rowversion. The database creates both Num and
 * DBTimesTamp, and AutoSync writes their new values back into the object after each save. The same
 * object can therefore be saved again without being reloaded.
 */
using System;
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
    [Table(Name = "dbo.GoodsUnicom_AreaType")]
    public class GoodsUnicom_AreaType
    {
        /// <summary>
        /// _Num holds 0 on a new object until the insert returns the identity value.
        /// </summary>
        private int _Num;

        private string _TypeID_;

        private string _ParID;

        private System.Nullable<decimal> _Leveal;

        private System.Nullable<decimal> _Sonnum;

        private System.Nullable<decimal> _Soncount;

        private string _UserCode;

        private string _FullName;

        private string _NamePy;

        private System.Nullable<int> _Deleted;

        private string _Explain;

        /// <summary>
        /// _DBTimesTamp holds the rowversion last read or written back. If the row has changed in
        /// the database since then, the next update matches no row and SubmitChanges reports a
        /// change conflict.
        /// </summary>
        private System.Data.Linq.Binary _DBTimesTamp;

        private string _Comment;

        private string _ETypeID_;

        public GoodsUnicom_AreaType()
        {
        }

        /// <summary>
        /// Num is database-generated and synced back on every insert and update. It is the primary
        /// key that identifies the row in the WHERE clause of updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync = AutoSync.Always, Storage = "_Num")]
        public int Num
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
        /// TypeID_ and ParID are NOT NULL with CanBeNull false, so both must be set before an
        /// insert; a null left in either makes the save fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_TypeID_", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(100) NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_ParID", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(100) NOT NULL")]
        public string ParID
        {
            get
            {
                return this._ParID;
            }
            set
            {
                if ((this._ParID != value))
                {
                    this._ParID = value;
                }
            }
        }

        /// <summary>
        /// Leveal, Sonnum and Soncount are Decimal(5,0), which holds whole numbers of at most five
        /// digits: 99999 fits but 100000 does not, even though the C# type is decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Leveal", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "Decimal(5,0)")]
        public System.Nullable<decimal> Leveal
        {
            get
            {
                return this._Leveal;
            }
            set
            {
                if ((this._Leveal != value))
                {
                    this._Leveal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sonnum", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "Decimal(5,0)")]
        public System.Nullable<decimal> Sonnum
        {
            get
            {
                return this._Sonnum;
            }
            set
            {
                if ((this._Sonnum != value))
                {
                    this._Sonnum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Soncount", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "Decimal(5,0)")]
        public System.Nullable<decimal> Soncount
        {
            get
            {
                return this._Soncount;
            }
            set
            {
                if ((this._Soncount != value))
                {
                    this._Soncount = value;
                }
            }
        }

        /// <summary>
        /// The VarChar columns here store non-Unicode text, so characters outside the database's
        /// code page may not survive a save. Their sizes are declared per column, for example 160
        /// for FullName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserCode", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(100)")]
        public string UserCode
        {
            get
            {
                return this._UserCode;
            }
            set
            {
                if ((this._UserCode != value))
                {
                    this._UserCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(160)")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if ((this._FullName != value))
                {
                    this._FullName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamePy", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(100)")]
        public string NamePy
        {
            get
            {
                return this._NamePy;
            }
            set
            {
                if ((this._NamePy != value))
                {
                    this._NamePy = value;
                }
            }
        }

        /// <summary>
        /// Deleted is a nullable Int, so rows can hold NULL as well as a number; a query filter
        /// such as Deleted == 0 does not match the NULL rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "Int")]
        public System.Nullable<int> Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                if ((this._Deleted != value))
                {
                    this._Deleted = value;
                }
            }
        }

        /// <summary>
        /// Explain and Comment are optional VarChar(200) text; the class checks neither their
        /// length nor their content.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Explain", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(200)")]
        public string Explain
        {
            get
            {
                return this._Explain;
            }
            set
            {
                if ((this._Explain != value))
                {
                    this._Explain = value;
                }
            }
        }

        /// <summary>
        /// IsVersion on a rowversion column means SQL Server changes this value on every update of
        /// the row. LINQ to SQL compares the value held here against the table to detect conflicts,
        /// so the object must keep the value it was loaded with.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "rowversion NOT NULL", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always, Storage = "_DBTimesTamp", CanBeNull = false)]
        public System.Data.Linq.Binary DBTimesTamp
        {
            get
            {
                return this._DBTimesTamp;
            }
            set
            {
                // Binary overloads != to compare byte contents, so assigning an equal byte
                // sequence leaves the field as it is.
                if ((this._DBTimesTamp != value))
                {
                    this._DBTimesTamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(200)")]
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

        /// <summary>
        /// ETypeID_ is optional, unlike TypeID_ and ParID; a null is saved as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID_", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "VarChar(100)")]
        public string ETypeID_
        {
            get
            {
                return this._ETypeID_;
            }
            set
            {
                if ((this._ETypeID_ != value))
                {
                    this._ETypeID_ = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
