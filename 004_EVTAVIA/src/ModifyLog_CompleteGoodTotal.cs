/*
 * Maps each row of the dbo.ModifyLog_CompleteGoodTotal table to one object through LINQ to SQL
 * attribute mapping. When a query runs, LINQ to SQL creates the object with the empty constructor
 * and writes every column straight into the private field named by each Storage setting. Code that
 * later uses the public setters changes only the in-memory field. No change notification is
 * raised, and none of the fields holds shared state.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The Table attribute binds this class to the named table. None of the Column attributes below
	/// sets IsPrimaryKey or IsDbGenerated.
	/// </summary>
	[Table(Name="dbo.ModifyLog_CompleteGoodTotal")]
	public class ModifyLog_CompleteGoodTotal
	{
		/// <summary>
		/// Each backing field below is the Storage target of one column, so renaming a field means
		/// updating the matching Storage string as well.
		/// </summary>
		private int _ID;
		
		private int _GoodsBillID;
		
		private int _MoneyBillID;
		
		/// <summary>
		/// A Char(1) column maps to a nullable char, so a database NULL reads back as null rather
		/// than as a default character.
		/// </summary>
		private System.Nullable<char> _InOrOut;
		
		private System.Nullable<decimal> _CompleteGoodQTY;
		
		private System.Nullable<byte> _Draft;
		
		private System.Nullable<System.DateTime> _Billdate;
		
		private string _PtypeID;
		
		private System.Nullable<int> _Billid;
		
		private System.Nullable<decimal> _CompleteGoodTotal;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _NCompleteGoodTotal;
		
		private System.Nullable<bool> _IsSelect;
		
		private System.Nullable<int> _BillType;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create instances while it reads
		/// rows.
		/// </summary>
		public ModifyLog_CompleteGoodTotal()
		{
		}
		
		/// <summary>
		/// DbType "Int NOT NULL" matches the non-nullable int here; a NULL in this column cannot be
		/// loaded into the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The setter assigns only when the value differs, so giving it the value it
				// already holds changes nothing.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillID", DbType="Int NOT NULL")]
		public int GoodsBillID
		{
			get
			{
				return this._GoodsBillID;
			}
			set
			{
				if ((this._GoodsBillID != value))
				{
					this._GoodsBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoneyBillID", DbType="Int NOT NULL")]
		public int MoneyBillID
		{
			get
			{
				return this._MoneyBillID;
			}
			set
			{
				if ((this._MoneyBillID != value))
				{
					this._MoneyBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
		public System.Nullable<char> InOrOut
		{
			get
			{
				return this._InOrOut;
			}
			set
			{
				// Comparing two nullable chars treats null and null as equal and null and 'X' as
				// unequal, so setting null over a value stores null.
				if ((this._InOrOut != value))
				{
					this._InOrOut = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and at most 14 before it, so 12345.6789
		/// fits but a 15-digit whole part does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodQTY", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteGoodQTY
		{
			get
			{
				return this._CompleteGoodQTY;
			}
			set
			{
				if ((this._CompleteGoodQTY != value))
				{
					this._CompleteGoodQTY = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, which limits the value to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="TinyInt")]
		public System.Nullable<byte> Draft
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
		
		/// <summary>
		/// Rows loaded from the database fill it through the _Billdate storage field, and code
		/// can also assign it through the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Billdate
		{
			get
			{
				return this._Billdate;
			}
			set
			{
				if ((this._Billdate != value))
				{
					this._Billdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				// String != compares contents, so a new string with the same text as the stored
				// one leaves the field as it is.
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billid", DbType="Int")]
		public System.Nullable<int> Billid
		{
			get
			{
				return this._Billid;
			}
			set
			{
				if ((this._Billid != value))
				{
					this._Billid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteGoodTotal
		{
			get
			{
				return this._CompleteGoodTotal;
			}
			set
			{
				if ((this._CompleteGoodTotal != value))
				{
					this._CompleteGoodTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Price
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteGoodTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NCompleteGoodTotal
		{
			get
			{
				return this._NCompleteGoodTotal;
			}
			set
			{
				if ((this._NCompleteGoodTotal != value))
				{
					this._NCompleteGoodTotal = value;
				}
			}
		}
		
		/// <summary>
		/// The Bit column maps to a nullable bool, giving three states: true, false and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelect", DbType="Bit")]
		public System.Nullable<bool> IsSelect
		{
			get
			{
				return this._IsSelect;
			}
			set
			{
				if ((this._IsSelect != value))
				{
					this._IsSelect = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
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
		/// This property is read-only. Loaded rows fill it through _ModifyTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
		}
		
		/// <summary>
		/// Like the other nullable columns, this one reads back as null when the database value is
		/// NULL, not as zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				if ((this._ModifyCount != value))
				{
					this._ModifyCount = value;
				}
			}
		}
	}
}
