/*
 * Holds one row of dbo.GoodsUnicom_Customer for LINQ to SQL. Each public property wraps the
 * private field that its Column attribute names as Storage, and the attribute also gives the SQL
 * type and nullability. A DataContext query fills the fields directly through Storage, bypassing
 * the setters. SubmitChanges writes back only the columns whose current values differ from the
 * values read at load time. The server generates Num on insert and DBTimesTamp on every insert and
 * update, and AutoSync.Always copies both back into the object. Because every column is
 * UpdateCheck.Never, only the rowversion lets an UPDATE or DELETE detect a row that someone else
 * changed.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps to dbo.GoodsUnicom_Customer. The class does not implement INotifyPropertyChanged, so a
	/// DataContext tracks changes by comparing each column against a snapshot taken when the row
	/// was loaded. The identity column Num is marked IsPrimaryKey.
	/// </summary>
	[Table(Name="dbo.GoodsUnicom_Customer")]
    public class GoodsUnicom_Customer
    {
        private int _Num;

        private string _TypeID_;

        private string _ParID;

        private System.Nullable<decimal> _Leveal;

        private System.Nullable<decimal> _Sonnum;

        private System.Nullable<decimal> _Soncount;

        private string _UserCode;

        private string _FullName;

        private string _NamePy;

        private string _CustomerID;

        private string _ETypeID_;

        private string _AreaID_;

        private System.Nullable<int> _MonthTime;

        private string _Rec;

        private string _ParRec;

        private string _Address;

        private string _Tel;

        private string _Person;

        private string _Explain;

        private System.Data.Linq.Binary _DBTimesTamp;

        private string _Comment;

        /// <summary>
        /// A new instance starts with Num at 0 and every other field null; Num stays 0 until
        /// SubmitChanges inserts the row and reads back the identity value.
        /// </summary>
        public GoodsUnicom_Customer()
        {
        }

        /// <summary>
        /// Num is filled by the database, so a value set before insert is not sent; after
        /// SubmitChanges the generated identity is copied back here. Because it is the identity
        /// member of a tracked row, changing it after load makes SubmitChanges fail.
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
				// The guard only skips a redundant write. Tracking compares against the load-time
				// values, so setting a column to a new value and then back to its loaded value
				// before SubmitChanges produces no update for that column.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
        }

        /// <summary>
        /// The column is NOT NULL, so submitting an insert while TypeID_ is still null, as it is
        /// after the constructor, fails; the same holds for ParID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_TypeID_", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100) NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_ParID", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100) NOT NULL")]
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
        /// Decimal(5,0) holds whole numbers of at most five digits, from -99999 to 99999, as do
        /// Sonnum and Soncount. Null stays distinct from 0 both in the table and in the setter's
        /// lifted comparison, so assigning 0 to a null field counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Leveal", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(5,0)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sonnum", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(5,0)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Soncount", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(5,0)")]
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
        /// VarChar columns store non-Unicode text, so characters outside the column's code page may
        /// not survive a round trip. This class does not shorten strings longer than the declared
        /// length, 100 here, and they fail at the server on insert or update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserCode", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(160)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamePy", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerID", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
        public string CustomerID
        {
            get
            {
                return this._CustomerID;
            }
			set
			{
				if ((this._CustomerID != value))
				{
					this._CustomerID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID_", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AreaID_", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
        public string AreaID_
        {
            get
            {
                return this._AreaID_;
            }
			set
			{
				if ((this._AreaID_ != value))
				{
					this._AreaID_ = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MonthTime", UpdateCheck = UpdateCheck.Never, DbType = "Int")]
        public System.Nullable<int> MonthTime
        {
            get
            {
                return this._MonthTime;
            }
			set
			{
				if ((this._MonthTime != value))
				{
					this._MonthTime = value;
				}
			}
        }

        /// <summary>
        /// Rec and ParRec allow only 20 characters, far fewer than the 100-character identifier
        /// columns, so a value copied from one of those into these can exceed the limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Rec", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(20)")]
        public string Rec
        {
            get
            {
                return this._Rec;
            }
			set
			{
				if ((this._Rec != value))
				{
					this._Rec = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParRec", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(20)")]
        public string ParRec
        {
            get
            {
                return this._ParRec;
            }
			set
			{
				if ((this._ParRec != value))
				{
					this._ParRec = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(200)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tel", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
			set
			{
				if ((this._Tel != value))
				{
					this._Tel = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Person", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(100)")]
        public string Person
        {
            get
            {
                return this._Person;
            }
			set
			{
				if ((this._Person != value))
				{
					this._Person = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Explain", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(200)")]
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
        /// The server writes a new rowversion on each insert and update, and AutoSync.Always
        /// reloads it after SubmitChanges. With IsVersion set, LINQ to SQL puts Num and the loaded
        /// value of this column in the WHERE clause of UPDATE and DELETE. If another writer changed
        /// the row since it was loaded, no row matches and SubmitChanges raises a
        /// ChangeConflictException.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(200)")]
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
