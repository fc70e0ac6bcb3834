/*
 * Maps each row of dbo.IniGoodsLend to a LINQ to SQL entity with nineteen columns. These are
 * identifiers held as VarChar text, integer fields, one date, a bit flag, and a group of
 * Decimal(24,10) quantities and amounts. Rows come from a DataContext query that fills the private
 * fields named in Storage. Callers read or overwrite those fields through properties whose setters
 * write only when the new value differs and neither validate nor notify. No column is marked
 * IsPrimaryKey, so LINQ to SQL will not run insert, update or delete through this type.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// LINQ to SQL builds its SELECT against this table name, so the string has to match the table
	/// in the dbo schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IniGoodsLend")]
	public class IniGoodsLend
	{
		
		private string _BtypeId;
		
		private string _PtypeId;
		
		private string _KtypeId;
		
		private string _JobNumber;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _GoodsNumber;
		
		private System.Nullable<int> _ItemID;
		
		private System.Nullable<bool> _Iscombined;
		
		/// <summary>
		/// _Nqty is an int, unlike the decimal NQty of IniFactStocks_Qty, so it holds no fractions,
		/// and copying a decimal into it needs an explicit cast that drops the fraction, turning
		/// 2.75 into 2.
		/// </summary>
		private System.Nullable<int> _Nqty;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<decimal> _LendQty;
		
		private System.Nullable<decimal> _NLendQty;
		
		private System.Nullable<decimal> _BorrowQty;
		
		private System.Nullable<decimal> _NBorrowQty;
		
		public IniGoodsLend()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) limits the column to 20 characters, but the property does not check length
		/// and accepts longer text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="VarChar(20)")]
		public string JobNumber
		{
			get
			{
				return this._JobNumber;
			}
			set
			{
				if ((this._JobNumber != value))
				{
					this._JobNumber = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL fills this value when rows load, by writing to the _OutFactoryDate field named
		/// in Storage, and other code can also assign it through the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same moment
				// with a different Kind skips the write and keeps the old value.
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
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
		
		/// <summary>
		/// Total is read from its own column and nothing here relates it to Qty or Price. With Qty
		/// 2 and Price 3.5, Total is whatever the row holds, not necessarily 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				if ((this._GoodsOrder != value))
				{
					this._GoodsOrder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this._GoodsNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int")]
		public System.Nullable<int> ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this._ItemID = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit column maps to a nullable bool, so callers must handle three states: true, false
		/// and null when the row has no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iscombined", DbType="Bit")]
		public System.Nullable<bool> Iscombined
		{
			get
			{
				return this._Iscombined;
			}
			set
			{
				if ((this._Iscombined != value))
				{
					this._Iscombined = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nqty", DbType="Int")]
		public System.Nullable<int> Nqty
		{
			get
			{
				return this._Nqty;
			}
			set
			{
				if ((this._Nqty != value))
				{
					this._Nqty = value;
				}
			}
		}
		
		/// <summary>
		/// ProduceDate and ValidDate are VarChar(100) here but VarChar(50) in IniFactStocks_Qty, so
		/// text copied from this entity into that one can be longer than the target column allows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(100)")]
		public string ProduceDate
		{
			get
			{
				return this._ProduceDate;
			}
			set
			{
				if ((this._ProduceDate != value))
				{
					this._ProduceDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(100)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}
		
		/// <summary>
		/// LendQty, NLendQty, BorrowQty and NBorrowQty share Qty's Decimal(24,10) range and are
		/// nullable, so lifted arithmetic such as LendQty - BorrowQty gives null when either side
		/// is null, for example 5 minus null gives null. Callers need ?? 0 or a null check to get a
		/// number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LendQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> LendQty
		{
			get
			{
				return this._LendQty;
			}
			set
			{
				if ((this._LendQty != value))
				{
					this._LendQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NLendQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NLendQty
		{
			get
			{
				return this._NLendQty;
			}
			set
			{
				if ((this._NLendQty != value))
				{
					this._NLendQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorrowQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BorrowQty
		{
			get
			{
				return this._BorrowQty;
			}
			set
			{
				if ((this._BorrowQty != value))
				{
					this._BorrowQty = value;
				}
			}
		}
		
		/// <summary>
		/// A database NULL reaches this property as null, not 0, so a missing value and a zero
		/// value stay distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBorrowQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NBorrowQty
		{
			get
			{
				return this._NBorrowQty;
			}
			set
			{
				if ((this._NBorrowQty != value))
				{
					this._NBorrowQty = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
