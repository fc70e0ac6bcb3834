/*
 * Maps two SQL Server tables to plain entity classes for LINQ to SQL. Each property carries a
 * ColumnAttribute naming its backing field and database type, so a DataContext can fill these
 * objects from rows and read their values back when inserting. The two classes share seventeen
 * columns, with ListID filled by the database as an identity, and only the first class adds an
 * eighteenth column, ListRow. Neither class raises change notifications, so a DataContext tracking
 * them finds edits by comparing each object against a snapshot taken when it was loaded. The
 * setters assign only when the incoming value differs from the stored one.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Row type for dbo.CommonPosSaleListFreeze. LINQ to SQL resolves the table from this Name
	/// string, not from the class name, so renaming the class keeps the mapping, while editing the
	/// string repoints every query.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommonPosSaleListFreeze")]
	public class CommonPosSaleListFreeze
	{
		
		/// <summary>
		/// Every ColumnAttribute below names one of these fields as its Storage, so LINQ to SQL
		/// writes them directly when loading rows. The property setters are bypassed then, which
		/// means logic added to a setter will not run for rows read from the database.
		/// </summary>
		private int _PosVchCode;
		
		private int _ListID;
		
		private string _PtypeID;
		
		private System.Nullable<int> _ColorID;
		
		private System.Nullable<int> _SizeID;
		
		private decimal _Qty;
		
		private decimal _RetailPrice;
		
		private decimal _DisCount;
		
		private decimal _DisCountRate;
		
		private decimal _Price;
		
		private decimal _Sum;
		
		private int _IsPresent;
		
		private string _CXBillID;
		
		private decimal _CXJFXS;
		
		private int _IsUpSend;
		
		private int _UpLoadPosVchCode;
		
		private string _UniqueID;
		
		private string _ListRow;

		/// <summary>
		/// LINQ to SQL builds each instance through a parameterless constructor before filling its
		/// fields, so this constructor has to stay.
		/// </summary>
		public CommonPosSaleListFreeze()
		{
		}
	
		/// <summary>
		/// PosVchCode is a non-null int that the caller supplies, since it is not marked
		/// IsDbGenerated the way ListID is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosVchCode", DbType="Int NOT NULL")]
		public int PosVchCode
		{
			get
			{
				return this._PosVchCode;
			}
			set
			{
				// Assigning the value already stored is a no-op. For example, setting 5 when 5 is
				// held skips the assignment, and the same guard pattern repeats in every setter of
				// both classes.
				if ((this._PosVchCode != value))
				{
					this._PosVchCode = value;
				}
			}
		}

		/// <summary>
		/// ListID is an identity column, so LINQ to SQL leaves it out of INSERT statements. Because
		/// AutoSync is Always, it also reads the value back after each insert and update, so
		/// whatever was set before SubmitChanges is overwritten by the database's number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ListID", DbType="Int NOT NULL IDENTITY")]
		public int ListID
		{
			get
			{
				return this._ListID;
			}
			set
			{
				if ((this._ListID != value))
				{
					this._ListID = value;
				}
			}
		}
	
		/// <summary>
		/// CanBeNull=false with a NOT NULL VarChar(50) column means PtypeID has to be set to a
		/// non-null string of at most 50 characters before the object is inserted, or the database
		/// rejects the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_PtypeID", DbType="VarChar(50) NOT NULL")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int")]
		public System.Nullable<int> ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				// For Nullable<int>, != compares both presence and value. Null against null counts
				// as equal and skips the assignment, while null against 3, or 3 against 4,
				// assigns.
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int")]
		public System.Nullable<int> SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
	
		/// <summary>
		/// Every decimal column in both classes is Decimal(24,10), which allows 14 digits before
		/// the point and 10 after. A value such as 12345678901234.5 fits, but 123456789012345, with
		/// 15 integer digits, overflows on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this._RetailPrice = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisCount", DbType="Decimal(24,10) NOT NULL")]
		public decimal DisCount
		{
			get
			{
				return this._DisCount;
			}
			set
			{
				if ((this._DisCount != value))
				{
					this._DisCount = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisCountRate", DbType="Decimal(24,10) NOT NULL")]
		public decimal DisCountRate
		{
			get
			{
				return this._DisCountRate;
			}
			set
			{
				if ((this._DisCountRate != value))
				{
					this._DisCountRate = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sum", DbType="Decimal(24,10) NOT NULL")]
		public decimal Sum
		{
			get
			{
				return this._Sum;
			}
			set
			{
				if ((this._Sum != value))
				{
					this._Sum = value;
				}
			}
		}
	
		/// <summary>
		/// IsPresent, like IsUpSend, is stored as int rather than bit, so the mapping accepts any
		/// int and does not restrict it to 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresent", DbType="Int NOT NULL")]
		public int IsPresent
		{
			get
			{
				return this._IsPresent;
			}
			set
			{
				if ((this._IsPresent != value))
				{
					this._IsPresent = value;
				}
			}
		}
	
		/// <summary>
		/// CXBillID allows up to 500 characters, ten times the limit of the other string columns.
		/// Like them, it must be non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_CXBillID", DbType="VarChar(500) NOT NULL")]
		public string CXBillID
		{
			get
			{
				return this._CXBillID;
			}
			set
			{
				if ((this._CXBillID != value))
				{
					this._CXBillID = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CXJFXS", DbType="Decimal(24,10) NOT NULL")]
		public decimal CXJFXS
		{
			get
			{
				return this._CXJFXS;
			}
			set
			{
				if ((this._CXJFXS != value))
				{
					this._CXJFXS = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpSend", DbType="Int NOT NULL")]
		public int IsUpSend
		{
			get
			{
				return this._IsUpSend;
			}
			set
			{
				if ((this._IsUpSend != value))
				{
					this._IsUpSend = value;
				}
			}
		}
	
		/// <summary>
		/// UpLoadPosVchCode is a separate non-null int column, and setting it leaves PosVchCode
		/// unchanged, as the reverse also holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpLoadPosVchCode", DbType="Int NOT NULL")]
		public int UpLoadPosVchCode
		{
			get
			{
				return this._UpLoadPosVchCode;
			}
			set
			{
				if ((this._UpLoadPosVchCode != value))
				{
					this._UpLoadPosVchCode = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_UniqueID", DbType="VarChar(50) NOT NULL")]
		public string UniqueID
		{
			get
			{
				return this._UniqueID;
			}
			set
			{
				if ((this._UniqueID != value))
				{
					this._UniqueID = value;
				}
			}
		}
		
		/// <summary>
		/// ListRow exists only in this class, and CommonPosSaleListFreezeTemp has no counterpart.
		/// Any copy of a Temp row into this type therefore has to supply a non-null ListRow of its
		/// own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ListRow", DbType="VarChar(50) NOT NULL")]
		public string ListRow
		{
			get
			{
				return this._ListRow;
			}
			set
			{
				if ((this._ListRow != value))
				{
					this._ListRow = value;
				}
			}
		}
	}

	/// <summary>
	/// Row type for dbo.CommonPosSaleListFreezeTemp. It has the same column names, database types
	/// and generated ListID as CommonPosSaleListFreeze but no ListRow, so values move between the
	/// two property by property except for that one.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommonPosSaleListFreezeTemp")]
	public class CommonPosSaleListFreezeTemp
	{
		
		private int _PosVchCode;
		
		private int _ListID;
		
		private string _PtypeID;
		
		private System.Nullable<int> _ColorID;
		
		private System.Nullable<int> _SizeID;
		
		private decimal _Qty;
		
		private decimal _RetailPrice;
		
		private decimal _DisCount;
		
		private decimal _DisCountRate;
		
		private decimal _Price;
		
		private decimal _Sum;
		
		private int _IsPresent;
		
		private string _CXBillID;
		
		private decimal _CXJFXS;
		
		private int _IsUpSend;
		
		private int _UpLoadPosVchCode;
		
		private string _UniqueID;

		public CommonPosSaleListFreezeTemp()
		{
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosVchCode", DbType="Int NOT NULL")]
		public int PosVchCode
		{
			get
			{
				return this._PosVchCode;
			}
			set
			{
				if ((this._PosVchCode != value))
				{
					this._PosVchCode = value;
				}
			}
		}

		/// <summary>
		/// SQL Server keeps a separate identity sequence for each table. ListID values generated
		/// here are therefore unrelated to those in dbo.CommonPosSaleListFreeze, even for rows
		/// holding the same other values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ListID", DbType="Int NOT NULL IDENTITY")]
		public int ListID
		{
			get
			{
				return this._ListID;
			}
			set
			{
				if ((this._ListID != value))
				{
					this._ListID = value;
				}
			}
		}
	
		/// <summary>
		/// As in the first class, PtypeID must be non-null and no longer than 50 characters before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_PtypeID", DbType="VarChar(50) NOT NULL")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		/// <summary>
		/// ColorID and SizeID are the only nullable columns in this class. Leaving them null stores
		/// NULL rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int")]
		public System.Nullable<int> ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int")]
		public System.Nullable<int> SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this._RetailPrice = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisCount", DbType="Decimal(24,10) NOT NULL")]
		public decimal DisCount
		{
			get
			{
				return this._DisCount;
			}
			set
			{
				if ((this._DisCount != value))
				{
					this._DisCount = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisCountRate", DbType="Decimal(24,10) NOT NULL")]
		public decimal DisCountRate
		{
			get
			{
				return this._DisCountRate;
			}
			set
			{
				if ((this._DisCountRate != value))
				{
					this._DisCountRate = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sum", DbType="Decimal(24,10) NOT NULL")]
		public decimal Sum
		{
			get
			{
				return this._Sum;
			}
			set
			{
				if ((this._Sum != value))
				{
					this._Sum = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresent", DbType="Int NOT NULL")]
		public int IsPresent
		{
			get
			{
				return this._IsPresent;
			}
			set
			{
				if ((this._IsPresent != value))
				{
					this._IsPresent = value;
				}
			}
		}
	
		/// <summary>
		/// The 500-character, non-null limit on CXBillID matches the first class, so values fit
		/// when moved either way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_CXBillID", DbType="VarChar(500) NOT NULL")]
		public string CXBillID
		{
			get
			{
				return this._CXBillID;
			}
			set
			{
				if ((this._CXBillID != value))
				{
					this._CXBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CXJFXS", DbType="Decimal(24,10) NOT NULL")]
		public decimal CXJFXS
		{
			get
			{
				return this._CXJFXS;
			}
			set
			{
				if ((this._CXJFXS != value))
				{
					this._CXJFXS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpSend", DbType="Int NOT NULL")]
		public int IsUpSend
		{
			get
			{
				return this._IsUpSend;
			}
			set
			{
				if ((this._IsUpSend != value))
				{
					this._IsUpSend = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpLoadPosVchCode", DbType="Int NOT NULL")]
		public int UpLoadPosVchCode
		{
			get
			{
				return this._UpLoadPosVchCode;
			}
			set
			{
				if ((this._UpLoadPosVchCode != value))
				{
					this._UpLoadPosVchCode = value;
				}
			}
		}
		
		/// <summary>
		/// UniqueID is a non-null VarChar(50). Nothing in this mapping declares it unique or a key,
		/// so only the database schema decides whether duplicate values are rejected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_UniqueID", DbType="VarChar(50) NOT NULL")]
		public string UniqueID
		{
			get
			{
				return this._UniqueID;
			}
			set
			{
				if ((this._UniqueID != value))
				{
					this._UniqueID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
