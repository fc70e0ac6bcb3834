/*
 * Holds one row of dbo.GoodsUnicom_DrugCorp for LINQ to SQL, with its text columns mapped as
 * NVarChar so that Unicode text is kept as written. A DataContext fills the private fields through
 * Storage on load, and SubmitChanges writes only the changed columns. The server generates Num on
 * insert and DBTimesTamp on each insert and update, and AutoSync.Always copies both back. Every
 * other column is UpdateCheck.Never, so concurrency detection rests on the rowversion alone.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.GoodsUnicom_DrugCorp")]
    public class GoodsUnicom_DrugCorp
    {
        private int _Num;

        private string _CorpID;

        private string _CorpName;

        private string _NamePy;

        private string _PartnerId;

        private string _BTypeID;

        private System.Nullable<int> _Deleted;

        private string _Say;

        private string _Comment;

        private System.Data.Linq.Binary _DBTimesTamp;

        public GoodsUnicom_DrugCorp()
        {
        }

        /// <summary>
        /// Num is the primary key and an identity column; the server assigns it on insert, so a
        /// value set on a new object is not inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always, Storage = "_Num")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorpID", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(100)")]
        public string CorpID
        {
            get
            {
                return this._CorpID;
            }
			set
			{
				if ((this._CorpID != value))
				{
					this._CorpID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorpName", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(200)")]
        public string CorpName
        {
            get
            {
                return this._CorpName;
            }
			set
			{
				if ((this._CorpName != value))
				{
					this._CorpName = value;
				}
			}
        }

        /// <summary>
        /// NamePy allows only 60 characters, against 200 for CorpName. Lengths are not checked
        /// here, so an overlong string fails at the server when SubmitChanges runs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamePy", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(60)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartnerId", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(100)")]
        public string PartnerId
        {
            get
            {
                return this._PartnerId;
            }
			set
			{
				if ((this._PartnerId != value))
				{
					this._PartnerId = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BTypeID", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(100)")]
        public string BTypeID
        {
            get
            {
                return this._BTypeID;
            }
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
        }

        /// <summary>
        /// Like every column except the key and the version, Deleted is UpdateCheck.Never, so
        /// changing it on a loaded row needs only that the rowversion still matches.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", UpdateCheck = UpdateCheck.Never, DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Say", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(200)")]
        public string Say
        {
            get
            {
                return this._Say;
            }
			set
			{
				if ((this._Say != value))
				{
					this._Say = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", UpdateCheck = UpdateCheck.Never, DbType = "NVarChar(200)")]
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
        /// On UPDATE and DELETE, the WHERE clause holds Num and the loaded rowversion. A row saved
        /// by another writer in between carries a new rowversion and matches nothing, so
        /// SubmitChanges raises a ChangeConflictException instead of overwriting it. After a
        /// successful submit the new value is read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "rowversion NOT NULL", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always, Storage = "_DBTimesTamp", CanBeNull = false)]
        public System.Data.Linq.Binary DBTimesTamp
        {
            get
            {
                return this._DBTimesTamp;
            }
			set
			{
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
        }
    }
}
