/*
 * Maps one row of dbo.CombinationOrderBill to a plain object for LINQ to SQL. Each private field
 * holds one column value, and each public property carries the ColumnAttribute that names that
 * field, its SQL type and whether it accepts NULL. A DataContext fills the fields directly when
 * rows are read, while application code reads and writes through the properties. The class
 * implements no change-notification interface, so a tracking DataContext finds changes at
 * SubmitChanges by comparing current field values with a copy taken when the row was loaded. Only
 * OrderID gets its value from the database; every other column's value comes from the object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Each public property maps one column of dbo.CombinationOrderBill through its Storage field.
	/// LINQ to SQL reads and writes the private field directly when it loads or saves a row, so the
	/// setters below do not run during materialization. OrderID is marked IsPrimaryKey, so identity
	/// lookup and change tracking are keyed on it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CombinationOrderBill")]
	public class CombinationOrderBill
	{
		
		/// <summary>
		/// Fields start at their CLR defaults (0, false or null) because the constructor assigns
		/// nothing, so a NOT NULL value-type column such as this one stores 0 when an object is
		/// inserted without its property being set.
		/// </summary>
		private decimal _billNumberID;
		
		private string _ptypeid;
		
		private decimal _qty;
		
		private System.Nullable<decimal> _price;
		
		private System.Nullable<decimal> _total;
		
		private decimal _ReachQty;
		
		private string _comment;
		
		/// <summary>
		/// Stays 0 on a new object until an insert succeeds and LINQ to SQL writes the generated
		/// identity value back into this field.
		/// </summary>
		private int _OrderID;
		
		private bool _Checked;
		
		private System.Nullable<int> _TeamNO1;
		
		private decimal _PassQty;
		
		private bool _IsUnit2;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private System.Nullable<decimal> _TaxPrice;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<decimal> _Tax;
		
		private string _KTypeID;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _FromBillNumberID;
		
		private string _entrycode;
		
		private System.Nullable<decimal> _FromBillID;
		
		private System.Nullable<decimal> _ReachTotal;
		
		private System.Nullable<decimal> _ReachTaxTotal;
		
		private System.Nullable<decimal> _RequestBillNumberID;
		
		private System.Nullable<decimal> _RequestBillID;
		
		private System.Nullable<decimal> _AskBillNumberID;
		
		private System.Nullable<decimal> _AskBillID;
		
		private System.Nullable<decimal> _TaxMoney;
		
		private System.Nullable<decimal> _NSalePrice;
		
		private System.Nullable<decimal> _NSaleTotal;
		
		private System.Nullable<decimal> _NDiscountPrice;
		
		private System.Nullable<decimal> _NTotal;
		
		private System.Nullable<decimal> _NTaxPrice;
		
		private System.Nullable<decimal> _NTaxTotal;
		
		private System.Nullable<decimal> _NTaxMoney;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<int> _NUnitID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _NUnitMsg;
		
		private System.Nullable<int> _MUnitID;
		
		private System.Nullable<decimal> _MQty;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private string _MUnitMsg;
		
		private System.Nullable<decimal> _MSalePrice;
		
		private System.Nullable<decimal> _MDiscountPrice;
		
		private System.Nullable<decimal> _MTaxPrice;
		
		private System.Nullable<decimal> _CurMSalePrice;
		
		private System.Nullable<decimal> _CurMDiscountPrice;
		
		private System.Nullable<decimal> _CurMTaxPrice;
		
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private System.Nullable<decimal> _GoodsCostPrice;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private int _IsGift;
		
		private string _YapiID;

        /// <summary>
        /// Backs the one column declared CanBeNull=false, yet like every other string field it
        /// starts as null.
        /// </summary>
        private string _PriceSource;

		/// <summary>
		/// Separate from OrderID: an ordinary integer column that is neither the key nor generated
		/// by the database, so its value comes only from whoever sets the property.
		/// </summary>
		private int _Id;
		
		private int _PromoType;
		
		private System.Nullable<int> _ShowOrder;
		
		private System.Nullable<decimal> _WaitQty;
		
		private System.Nullable<bool> _BillOver;
		
		private string _GoodsNumber;
		
		private System.Nullable<int> _CargoID;
		
		private string _stopreason;
		
		private System.Nullable<decimal> _LockNumber;
		
		private string _pindexid;
		
		/// <summary>
		/// Gives no column a starting value, so code building a row for insert must set every NOT
		/// NULL column it does not want stored as 0, false or null.
		/// </summary>
		public CombinationOrderBill()
		{
		}
		
		/// <summary>
		/// Decimal(18,0) keeps whole numbers of up to 18 digits and no digits after the point, so
		/// any fraction in the C# value does not survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0) NOT NULL")]
		public decimal billNumberID
		{
			// Getters return the field exactly as stored, with no fallback for null or unset
			// values and no computation.
			get
			{
				return this._billNumberID;
			}
			set
			{
				// Every setter in the class has this shape: compare, then assign. No event is
				// raised and no other field is touched, so assignments never cascade between
				// properties; changing qty, for instance, does not recompute total or any other
				// amount.
				if ((this._billNumberID != value))
				{
					this._billNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters; the mapping neither trims
		/// nor checks length, so the database is where an overlong value is refused on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				// String inequality compares content ordinally, so assigning an equal but distinct
				// string leaves the stored reference unchanged, while null and the empty string
				// count as different values.
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps up to 14 digits before the point and 10 after, so a value such as
		/// 0.12345678901m, with 11 fractional digits, keeps only 10 of them once saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 2.50m when the field holds
				// 2.5m counts as no change and the field keeps 2.5m with its original scale.
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable columns map to Nullable&lt;decimal&gt;; null stands for SQL NULL and is
		/// distinct from 0, so readers must handle HasValue being false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
				// The lifted inequality treats null and any value as unequal and two nulls as
				// equal, so setting null over 0 stores null, while null over null leaves the field
				// alone.
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this._total = value;
				}
			}
		}
		
		/// <summary>
		/// Together with qty and PassQty, one of the three Decimal(24,10) NOT NULL columns; every
		/// other quantity and money column in the class accepts NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachQty", DbType="Decimal(24,10) NOT NULL")]
		public decimal ReachQty
		{
			get
			{
				return this._ReachQty;
			}
			set
			{
				if ((this._ReachQty != value))
				{
					this._ReachQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(250)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, so a value assigned before
		/// insert is never sent; AutoSync.Always reads the column back into _OrderID after each
		/// insert and update. As the only primary key, it is what the DataContext uses to keep one
		/// tracked instance per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			// LINQ to SQL does not accept a changed key on an object it already tracks, so this
			// setter is only meaningful on objects not yet attached to a DataContext.
			set
			{
				if ((this._OrderID != value))
				{
					this._OrderID = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so only true or false reaches the database, unlike BillOver,
		/// which also allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit NOT NULL")]
		public bool Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				if ((this._Checked != value))
				{
					this._Checked = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
		public System.Nullable<int> TeamNO1
		{
			get
			{
				return this._TeamNO1;
			}
			set
			{
				if ((this._TeamNO1 != value))
				{
					this._TeamNO1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassQty", DbType="Decimal(24,10) NOT NULL")]
		public decimal PassQty
		{
			get
			{
				return this._PassQty;
			}
			set
			{
				if ((this._PassQty != value))
				{
					this._PassQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Bit NOT NULL")]
		public bool IsUnit2
		{
			get
			{
				return this._IsUnit2;
			}
			set
			{
				if ((this._IsUnit2 != value))
				{
					this._IsUnit2 = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as given: nothing in this class ties Discount, DiscountPrice, TaxPrice, TaxTotal,
		/// SaleTotal or Tax to price and qty, so any arithmetic relation between them is kept only
		/// by the code that fills them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this._Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this._DiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxPrice
		{
			get
			{
				return this._TaxPrice;
			}
			set
			{
				if ((this._TaxPrice != value))
				{
					this._TaxPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotal
		{
			get
			{
				return this._TaxTotal;
			}
			set
			{
				if ((this._TaxTotal != value))
				{
					this._TaxTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this._SaleTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this._Tax = value;
				}
			}
		}
		
		/// <summary>
		/// Text identifiers such as this one and Stypeid have no association mapping here, so
		/// loading this object never loads the row they refer to.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) keeps whole numbers of up to 10 digits, a narrower range than
		/// billNumberID's 18; 12345678901 fits in a C# decimal but not in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> FromBillNumberID
		{
			get
			{
				return this._FromBillNumberID;
			}
			set
			{
				if ((this._FromBillNumberID != value))
				{
					this._FromBillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no fixed length limit, unlike the VarChar(n) columns; stopreason uses
		/// the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entrycode", DbType="VarChar(MAX)")]
		public string entrycode
		{
			get
			{
				return this._entrycode;
			}
			set
			{
				if ((this._entrycode != value))
				{
					this._entrycode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
				if ((this._FromBillID != value))
				{
					this._FromBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReachTotal
		{
			get
			{
				return this._ReachTotal;
			}
			set
			{
				if ((this._ReachTotal != value))
				{
					this._ReachTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachTaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReachTaxTotal
		{
			get
			{
				return this._ReachTaxTotal;
			}
			set
			{
				if ((this._ReachTaxTotal != value))
				{
					this._ReachTaxTotal = value;
				}
			}
		}
		
		/// <summary>
		/// The From, Request and Ask columns each form a Decimal(10,0) pair of bill number and bill
		/// id, and each half is nullable on its own, so nothing here stops one half of a pair from
		/// being set without the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RequestBillNumberID
		{
			get
			{
				return this._RequestBillNumberID;
			}
			set
			{
				if ((this._RequestBillNumberID != value))
				{
					this._RequestBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RequestBillID
		{
			get
			{
				return this._RequestBillID;
			}
			set
			{
				if ((this._RequestBillID != value))
				{
					this._RequestBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> AskBillNumberID
		{
			get
			{
				return this._AskBillNumberID;
			}
			set
			{
				if ((this._AskBillNumberID != value))
				{
					this._AskBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> AskBillID
		{
			get
			{
				return this._AskBillID;
			}
			set
			{
				if ((this._AskBillID != value))
				{
					this._AskBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxMoney
		{
			get
			{
				return this._TaxMoney;
			}
			set
			{
				if ((this._TaxMoney != value))
				{
					this._TaxMoney = value;
				}
			}
		}
		
		/// <summary>
		/// The N-prefixed price, total and tax columns are separately stored values; no getter
		/// derives them from the unprefixed columns or from UnitRate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSalePrice
		{
			get
			{
				return this._NSalePrice;
			}
			set
			{
				if ((this._NSalePrice != value))
				{
					this._NSalePrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSaleTotal
		{
			get
			{
				return this._NSaleTotal;
			}
			set
			{
				if ((this._NSaleTotal != value))
				{
					this._NSaleTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NDiscountPrice
		{
			get
			{
				return this._NDiscountPrice;
			}
			set
			{
				if ((this._NDiscountPrice != value))
				{
					this._NDiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotal
		{
			get
			{
				return this._NTotal;
			}
			set
			{
				if ((this._NTotal != value))
				{
					this._NTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxPrice
		{
			get
			{
				return this._NTaxPrice;
			}
			set
			{
				if ((this._NTaxPrice != value))
				{
					this._NTaxPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxTotal
		{
			get
			{
				return this._NTaxTotal;
			}
			set
			{
				if ((this._NTaxTotal != value))
				{
					this._NTaxTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxMoney
		{
			get
			{
				return this._NTaxMoney;
			}
			set
			{
				if ((this._NTaxMoney != value))
				{
					this._NTaxMoney = value;
				}
			}
		}
		
		/// <summary>
		/// Unit identifiers are nullable Int columns without association mapping, so they hold raw
		/// ids and null means no unit recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
		public System.Nullable<int> UnitID
		{
			get
			{
				return this._UnitID;
			}
			set
			{
				if ((this._UnitID != value))
				{
					this._UnitID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitID", DbType="Int")]
		public System.Nullable<int> NUnitID
		{
			get
			{
				return this._NUnitID;
			}
			set
			{
				if ((this._NUnitID != value))
				{
					this._NUnitID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}
		
		/// <summary>
		/// Nothing here multiplies UnitRate or MUnitRate into NQty or MQty; qty 10 with UnitRate 12
		/// leaves NQty at whatever the caller assigned, not 120.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this._UnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
		public string NUnitMsg
		{
			get
			{
				return this._NUnitMsg;
			}
			set
			{
				if ((this._NUnitMsg != value))
				{
					this._NUnitMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitID", DbType="Int")]
		public System.Nullable<int> MUnitID
		{
			get
			{
				return this._MUnitID;
			}
			set
			{
				if ((this._MUnitID != value))
				{
					this._MUnitID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MQty
		{
			get
			{
				return this._MQty;
			}
			set
			{
				if ((this._MQty != value))
				{
					this._MQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MUnitRate
		{
			get
			{
				return this._MUnitRate;
			}
			set
			{
				if ((this._MUnitRate != value))
				{
					this._MUnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitMsg", DbType="VarChar(50)")]
		public string MUnitMsg
		{
			get
			{
				return this._MUnitMsg;
			}
			set
			{
				if ((this._MUnitMsg != value))
				{
					this._MUnitMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MSalePrice
		{
			get
			{
				return this._MSalePrice;
			}
			set
			{
				if ((this._MSalePrice != value))
				{
					this._MSalePrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MDiscountPrice
		{
			get
			{
				return this._MDiscountPrice;
			}
			set
			{
				if ((this._MDiscountPrice != value))
				{
					this._MDiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MTaxPrice
		{
			get
			{
				return this._MTaxPrice;
			}
			set
			{
				if ((this._MTaxPrice != value))
				{
					this._MTaxPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMSalePrice
		{
			get
			{
				return this._CurMSalePrice;
			}
			set
			{
				if ((this._CurMSalePrice != value))
				{
					this._CurMSalePrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMDiscountPrice
		{
			get
			{
				return this._CurMDiscountPrice;
			}
			set
			{
				if ((this._CurMDiscountPrice != value))
				{
					this._CurMDiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMTaxPrice
		{
			get
			{
				return this._CurMTaxPrice;
			}
			set
			{
				if ((this._CurMTaxPrice != value))
				{
					this._CurMTaxPrice = value;
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to long, the only 64-bit integer column in the class, so values beyond the
		/// int range are kept intact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="BigInt")]
		public System.Nullable<long> ItemID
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
		/// A nullable Int, not a Bit, so it can hold NULL and any integer rather than only 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
		public System.Nullable<int> IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this._IsCombined = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> GoodsCostPrice
		{
			get
			{
				return this._GoodsCostPrice;
			}
			set
			{
				if ((this._GoodsCostPrice != value))
				{
					this._GoodsCostPrice = value;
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
		
		/// <summary>
		/// Dates are kept as VarChar(50) text and this class neither parses nor validates them;
		/// comparing or ordering these columns in a query compares strings, not dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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
		/// Int NOT NULL, so an unset object inserts 0, and unlike the Bit columns it accepts any
		/// integer value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGift", DbType="Int NOT NULL")]
		public int IsGift
		{
			get
			{
				return this._IsGift;
			}
			set
			{
				if ((this._IsGift != value))
				{
					this._IsGift = value;
				}
			}
		}
		
		/// <summary>
		/// At 20 characters this is the shortest text column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YapiID", DbType="VarChar(20)")]
		public string YapiID
		{
			get
			{
				return this._YapiID;
			}
			set
			{
				if ((this._YapiID != value))
				{
					this._YapiID = value;
				}
			}
		}

		/// <summary>
		/// Must be given a value before an insert: the field starts as null, the column refuses
		/// NULL, and CanBeNull=false records that rule in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceSource", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string PriceSource
		{
			get
			{
				return this._PriceSource;
			}
			set
			{
				if ((this._PriceSource != value))
				{
					this._PriceSource = value;
				}
			}
		}
		
		/// <summary>
		/// Without IsPrimaryKey, duplicate values are allowed as far as this mapping goes; identity
		/// lookups and change tracking use OrderID only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL like IsGift, so an object inserted without setting it stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoType", DbType="Int NOT NULL")]
		public int PromoType
		{
			get
			{
				return this._PromoType;
			}
			set
			{
				if ((this._PromoType != value))
				{
					this._PromoType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				if ((this._ShowOrder != value))
				{
					this._ShowOrder = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike qty, ReachQty and PassQty, this quantity is nullable, so arithmetic mixing them
		/// yields null in C# when WaitQty is null; qty + WaitQty with WaitQty null gives null, not
		/// qty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaitQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> WaitQty
		{
			get
			{
				return this._WaitQty;
			}
			set
			{
				if ((this._WaitQty != value))
				{
					this._WaitQty = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit gives three states: true, false and NULL. A test such as BillOver == true
		/// is false both when the value is false and when it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillOver", DbType="Bit")]
		public System.Nullable<bool> BillOver
		{
			get
			{
				return this._BillOver;
			}
			set
			{
				if ((this._BillOver != value))
				{
					this._BillOver = value;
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
		
		/// <summary>
		/// Nullable Int without association mapping, like the unit ids, so null means no value
		/// recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stopreason", DbType="VarChar(MAX)")]
		public string stopreason
		{
			get
			{
				return this._stopreason;
			}
			set
			{
				if ((this._stopreason != value))
				{
					this._stopreason = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10), so it follows the same 14-digit and 10-fraction-digit limits as
		/// qty while also allowing NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockNumber", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> LockNumber
		{
			get
			{
				return this._LockNumber;
			}
			set
			{
				if ((this._LockNumber != value))
				{
					this._LockNumber = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(300), the widest bounded text column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pindexid", DbType="VarChar(300)")]
		public string pindexid
		{
			get
			{
				return this._pindexid;
			}
			set
			{
				if ((this._pindexid != value))
				{
					this._pindexid = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
