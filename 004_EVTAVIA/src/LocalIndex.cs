/*
 * Maps rows of the dbo.LocalIndex table onto a LINQ to SQL entity whose properties mirror its
 * columns one to one. A DataContext fills an instance by writing the private fields named in each
 * ColumnAttribute's Storage setting, so the property setters run only when application code
 * assigns values. Setters store a value only when it differs from the current one and raise no
 * change events, which leaves change tracking to LINQ to SQL's snapshot comparison.
 */
namespace EVTAVIA
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column here sets IsPrimaryKey, so LINQ to SQL can query this table but refuses insert,
	/// update and delete through SubmitChanges. Columns without a Name take the property name, so
	/// renaming a property changes the column it binds to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocalIndex")]
	public class LocalIndex
	{
		
		private decimal _BillNumberID;
		
		private decimal _BillType;
		
		private string _BillCode;
		
		private System.DateTime _BillDate;
		
		private string _KTypeID;
		
		private string _ETypeID;
		
		private string _IfCheck;
		
		private System.Nullable<decimal> _TotalQty;
		
		private System.Nullable<decimal> _BID;
		
		private string _BCode;
		
		private System.Nullable<short> _Period;
		
		private string _Comment;
		
		private string _Explain;
		
		private int _RedWord;
		
		private bool _Draft;
		
		private string _Assessor;

        private string _ETypeID1;

        private string _EtypeID2;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create instances while materializing
        /// query results.
        /// </summary>
        public LocalIndex()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value: IsDbGenerated keeps it out of inserts, and
		/// AutoSync.Always reads it back into the field after every insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
		public decimal BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat this value as required, matching the NOT NULL
		/// column, and values longer than 200 characters do not fit VarChar(200).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// SQL Server's datetime type cannot hold DateTime.MinValue, which an unassigned field
		/// holds, so a real date must be set before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCheck", DbType="VarChar(25)")]
		public string IfCheck
		{
			get
			{
				return this._IfCheck;
			}
			set
			{
				if ((this._IfCheck != value))
				{
					this._IfCheck = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and up to fourteen before it, so
		/// 12345.6789 is stored as 12345.6789000000; a null property maps to NULL in this nullable
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalQty
		{
			get
			{
				return this._TotalQty;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal and skips the
				// store, while null against any number counts as different.
				if ((this._TotalQty != value))
				{
					this._TotalQty = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable CLR types here and on Period match columns declared without NOT NULL;
		/// Decimal(10,0) holds whole numbers of up to ten digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> BID
		{
			get
			{
				return this._BID;
			}
			set
			{
				if ((this._BID != value))
				{
					this._BID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCode", DbType="VarChar(25)")]
		public string BCode
		{
			get
			{
				return this._BCode;
			}
			set
			{
				if ((this._BCode != value))
				{
					this._BCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="SmallInt")]
		public System.Nullable<short> Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				if ((this._Period != value))
				{
					this._Period = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(256)")]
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
		/// A new instance holds 0 here and false in Draft, and those values are what the NOT NULL
		/// columns receive unless they are set, because the CLR types cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int NOT NULL")]
		public int RedWord
		{
			get
			{
				return this._RedWord;
			}
			set
			{
				if ((this._RedWord != value))
				{
					this._RedWord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Bit NOT NULL")]
		public bool Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assessor", DbType="VarChar(50)")]
		public string Assessor
		{
			get
			{
				return this._Assessor;
			}
			set
			{
				if ((this._Assessor != value))
				{
					this._Assessor = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID1", DbType = "VarChar(50)")]
        public string ETypeID1
        {
            get
            {
                return this._ETypeID1;
            }
            set
            {
                if ((this._ETypeID1 != value))
                {
                    this._ETypeID1 = value;
                }
            }
        }

        /// <summary>
        /// The property and its field use the spelling EtypeID2, unlike ETypeID1, and that spelling
        /// is the column name LINQ to SQL emits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EtypeID2", DbType = "VarChar(50)")]
        public string EtypeID2
        {
            get
            {
                return this._EtypeID2;
            }
            set
            {
                if ((this._EtypeID2 != value))
                {
                    this._EtypeID2 = value;
                }
            }
        }
    }
}
