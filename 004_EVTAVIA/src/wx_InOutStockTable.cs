#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wx_InOutStockTable")]
	public partial class wx_InOutStockTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and passed to every PropertyChanging raise, whichever property is changing,
		/// so no allocation happens per change; a handler gets no per-property name from these args
		/// and must use PropertyChanged for that.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// NOT NULL columns are held in non-nullable types such as decimal, bool, int and long, so
		/// a new object starts with 0 or false in them rather than an empty value.
		/// </summary>
		private decimal _BillNumberId;
		
		/// <summary>
		/// Nullable fields match nullable columns; a null here is read from and written to the
		/// database as SQL NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _BillDate;
		
		private decimal _BillType;
		
		private string _AtypeId;
		
		private string _PtypeId;
		
		private string _BtypeId;
		
		private string _EtypeId;
		
		private string _KtypeId;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _CostPrice;
		
		private System.Nullable<decimal> _CostTotal;
		
		private string _JobNumber;
		
		private System.Nullable<int> _GoodsNo;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private bool _Audited;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _GoodsBTypeID;
		
		private System.Nullable<decimal> _GoodsCostPrice;
		
		private System.Nullable<int> _HandZeroCost;
		
		private System.Nullable<int> _ID;
		
		private System.Nullable<decimal> _Tax;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<decimal> _TaxPrice;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private string _DTypeID;
		
		private string _STypeID;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<decimal> _NPrice;
		
		private System.Nullable<decimal> _NTotal;
		
		private System.Nullable<decimal> _NSalePrice;
		
		private System.Nullable<decimal> _NSaleTotal;
		
		private System.Nullable<decimal> _NTaxPrice;
		
		private System.Nullable<decimal> _NTaxTotal;
		
		private int _ItemID;
		
		private bool _IsCombined;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<int> _MUNITID;
		
		private long _SortID;
		
		private int _IsService;
		
		private System.Nullable<decimal> _MUnitRate;

		private string _Comment;

		/// <summary>
		/// The constructor sets nothing, so every field keeps its default: null for strings and
		/// nullable types, 0 or false for the rest. Inserting a fresh object unchanged therefore
		/// writes 0 and false into the NOT NULL columns and NULL everywhere else, while SortID
		/// comes from the database.
		/// </summary>
		public wx_InOutStockTable()
		{
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of at most ten digits, such as 1234567890. The Storage
		/// name lets LINQ to SQL set _BillNumberId directly when loading, so reading rows raises no
		/// change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// The equality test keeps events from firing for no-op assignments; decimal
				// compares by value, so assigning 1.00m over a stored 1.0m counts as equal and
				// raises nothing.
				if ((this._BillNumberId != value))
				{
					// PropertyChanging is raised before the field is overwritten so a listener,
					// such as the LINQ to SQL change tracker, can still read the old value at that
					// moment.
					this.SendPropertyChanging();
					this._BillNumberId = value;
					// Raised only after the store, so a handler that reads the property sees the
					// new value; the string must match the property name exactly or name-based
					// listeners such as data binding will not pick up the change.
					this.SendPropertyChanged("BillNumberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			// LINQ to SQL fills BillDate from the column through the _BillDate storage field.
			// Assignments through the property are reported and written back on update.
			get
			{
				return this._BillDate;
			}
			set
			{
				// The lifted != on nullable dates treats null and a value as different and two
				// nulls as equal, so going from null to a date raises both events while assigning
				// null over null raises none.
				if ((this._BillDate != value))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) limits BillType to whole numbers of at most four digits, so the largest
		/// value is 9999.
		/// </summary>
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
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) admits up to 50 characters; with SQL Server's default settings, a longer
		/// string makes the insert or update fail when changes are submitted, since this setter
		/// does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtypeId", DbType="VarChar(50)")]
		public string AtypeId
		{
			get
			{
				return this._AtypeId;
			}
			set
			{
				// String != compares characters ordinally, so assigning a different string object
				// with the same text raises nothing, whereas null and an empty string count as
				// different values.
				if ((this._AtypeId != value))
				{
					this.SendPropertyChanging();
					this._AtypeId = value;
					this.SendPropertyChanged("AtypeId");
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
					this.SendPropertyChanging();
					this._PtypeId = value;
					this.SendPropertyChanged("PtypeId");
				}
			}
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
					this.SendPropertyChanging();
					this._BtypeId = value;
					this.SendPropertyChanged("BtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeId", DbType="VarChar(50)")]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				if ((this._EtypeId != value))
				{
					this.SendPropertyChanging();
					this._EtypeId = value;
					this.SendPropertyChanged("EtypeId");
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
					this.SendPropertyChanging();
					this._KtypeId = value;
					this.SendPropertyChanged("KtypeId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and fourteen before it, so
		/// 12345678901234.0123456789 is the widest value that fits; the same precision is used by
		/// every price, total, quantity and rate column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// Nullable decimal comparison is by value too, so replacing 5.0 with 5.000 is not
				// treated as a change.
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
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
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Total is stored as given: no code here derives it from Qty and Price, so with Qty 3 and
		/// Price 2.5 it stays at its old value until 7.5 is assigned explicitly; the same holds for
		/// every other total column.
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
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CostPrice
		{
			get
			{
				return this._CostPrice;
			}
			set
			{
				if ((this._CostPrice != value))
				{
					this.SendPropertyChanging();
					this._CostPrice = value;
					this.SendPropertyChanged("CostPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this.SendPropertyChanging();
					this._CostTotal = value;
					this.SendPropertyChanged("CostTotal");
				}
			}
		}
		
		/// <summary>
		/// Char(20) is fixed width, so SQL Server pads stored values with trailing spaces; "A1"
		/// comes back as "A1" followed by 18 spaces, and assigning "A1" again to a loaded object
		/// then counts as a change under the ordinal comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="Char(20)")]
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
					this.SendPropertyChanging();
					this._JobNumber = value;
					this.SendPropertyChanged("JobNumber");
				}
			}
		}
		
		/// <summary>
		/// GoodsNo is a nullable int, so a row may carry no number here at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNo", DbType="Int")]
		public System.Nullable<int> GoodsNo
		{
			get
			{
				return this._GoodsNo;
			}
			set
			{
				if ((this._GoodsNo != value))
				{
					this.SendPropertyChanging();
					this._GoodsNo = value;
					this.SendPropertyChanged("GoodsNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			// OutFactoryDate is loaded through _OutFactoryDate, and like BillDate its changes are
			// reported by this class.
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				if ((this._OutFactoryDate != value))
				{
					this.SendPropertyChanging();
					this._OutFactoryDate = value;
					this.SendPropertyChanged("OutFactoryDate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a newly created object is saved with Audited false
		/// unless it is set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Audited", DbType="Bit NOT NULL")]
		public bool Audited
		{
			get
			{
				return this._Audited;
			}
			set
			{
				if ((this._Audited != value))
				{
					this.SendPropertyChanging();
					this._Audited = value;
					this.SendPropertyChanged("Audited");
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
					this.SendPropertyChanging();
					this._GoodsNumber = value;
					this.SendPropertyChanged("GoodsNumber");
				}
			}
		}
		
		/// <summary>
		/// ProduceDate is kept as VarChar(50) text, not as a date; nothing here parses or checks
		/// it, so any string up to 50 characters is stored as it is.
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
					this.SendPropertyChanging();
					this._ProduceDate = value;
					this.SendPropertyChanged("ProduceDate");
				}
			}
		}
		
		/// <summary>
		/// Like ProduceDate, ValidDate is plain text up to 50 characters with no date validation in
		/// this class.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ValidDate = value;
					this.SendPropertyChanged("ValidDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
		public string GoodsBTypeID
		{
			get
			{
				return this._GoodsBTypeID;
			}
			set
			{
				if ((this._GoodsBTypeID != value))
				{
					this.SendPropertyChanging();
					this._GoodsBTypeID = value;
					this.SendPropertyChanged("GoodsBTypeID");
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
					this.SendPropertyChanging();
					this._GoodsCostPrice = value;
					this.SendPropertyChanged("GoodsCostPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandZeroCost", DbType="Int")]
		public System.Nullable<int> HandZeroCost
		{
			get
			{
				return this._HandZeroCost;
			}
			set
			{
				if ((this._HandZeroCost != value))
				{
					this.SendPropertyChanging();
					this._HandZeroCost = value;
					this.SendPropertyChanged("HandZeroCost");
				}
			}
		}
		
		/// <summary>
		/// ID is a nullable int and not the key; nothing in the mapping makes it unique, so it may
		/// be null or repeat across rows while SortID identifies each row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Tax and Discount are stored independently; no setter here applies them to a price or
		/// total.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Tax = value;
					this.SendPropertyChanged("Tax");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged("SalePrice");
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
					this.SendPropertyChanging();
					this._SaleTotal = value;
					this.SendPropertyChanged("SaleTotal");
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
					this.SendPropertyChanging();
					this._TaxPrice = value;
					this.SendPropertyChanged("TaxPrice");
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
					this.SendPropertyChanging();
					this._TaxTotal = value;
					this.SendPropertyChanged("TaxTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID", DbType="VarChar(50)")]
		public string DTypeID
		{
			get
			{
				return this._DTypeID;
			}
			set
			{
				if ((this._DTypeID != value))
				{
					this.SendPropertyChanging();
					this._DTypeID = value;
					this.SendPropertyChanged("DTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this.SendPropertyChanging();
					this._STypeID = value;
					this.SendPropertyChanged("STypeID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CargoID = value;
					this.SendPropertyChanged("CargoID");
				}
			}
		}
		
		/// <summary>
		/// The N-prefixed price and total columns have the same type and precision as their
		/// unprefixed counterparts but are separate fields; setting one never updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NPrice
		{
			get
			{
				return this._NPrice;
			}
			set
			{
				if ((this._NPrice != value))
				{
					this.SendPropertyChanging();
					this._NPrice = value;
					this.SendPropertyChanged("NPrice");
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
					this.SendPropertyChanging();
					this._NTotal = value;
					this.SendPropertyChanged("NTotal");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._NSalePrice = value;
					this.SendPropertyChanged("NSalePrice");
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
					this.SendPropertyChanging();
					this._NSaleTotal = value;
					this.SendPropertyChanged("NSaleTotal");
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
					this.SendPropertyChanging();
					this._NTaxPrice = value;
					this.SendPropertyChanged("NTaxPrice");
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
					this.SendPropertyChanging();
					this._NTaxTotal = value;
					this.SendPropertyChanged("NTaxTotal");
				}
			}
		}
		
		/// <summary>
		/// ItemID is Int NOT NULL, so a new object carries 0 here until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL")]
		public int ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this.SendPropertyChanging();
					this._ItemID = value;
					this.SendPropertyChanged("ItemID");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so IsCombined defaults to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Bit NOT NULL")]
		public bool IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this.SendPropertyChanging();
					this._IsCombined = value;
					this.SendPropertyChanged("IsCombined");
				}
			}
		}
		
		/// <summary>
		/// NQty sits beside Qty as a separate nullable column; neither is computed from the other
		/// or from UnitRate.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NQty = value;
					this.SendPropertyChanged("NQty");
				}
			}
		}
		
		/// <summary>
		/// UnitRate and MUnitRate are stored as given; no conversion between quantities is done
		/// with them in this class.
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
					this.SendPropertyChanging();
					this._UnitRate = value;
					this.SendPropertyChanged("UnitRate");
				}
			}
		}
		
		/// <summary>
		/// MUNITID is a nullable int that is simply stored; no mapping here links it to another
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUNITID", DbType="Int")]
		public System.Nullable<int> MUNITID
		{
			get
			{
				return this._MUNITID;
			}
			set
			{
				if ((this._MUNITID != value))
				{
					this.SendPropertyChanging();
					this._MUNITID = value;
					this.SendPropertyChanged("MUNITID");
				}
			}
		}
		
		/// <summary>
		/// SortID is the only primary key, a BigInt IDENTITY that the database generates;
		/// AutoSync.OnInsert makes LINQ to SQL read the new value back into _SortID after the
		/// insert, so it is 0 before the first submit and holds the database value after it. LINQ
		/// to SQL uses this key to match tracked objects to rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long SortID
		{
			get
			{
				return this._SortID;
			}
			set
			{
				if ((this._SortID != value))
				{
					this.SendPropertyChanging();
					this._SortID = value;
					this.SendPropertyChanged("SortID");
				}
			}
		}
		
		/// <summary>
		/// IsService is mapped as int rather than bool, so this class accepts and stores any
		/// integer, not just 0 or 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsService", DbType="Int NOT NULL")]
		public int IsService
		{
			get
			{
				return this._IsService;
			}
			set
			{
				if ((this._IsService != value))
				{
					this.SendPropertyChanging();
					this._IsService = value;
					this.SendPropertyChanged("IsService");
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
					this.SendPropertyChanging();
					this._MUnitRate = value;
					this.SendPropertyChanged("MUnitRate");
				}
			}
		}

		/// <summary>
		/// VarChar(255) allows comments of up to 255 characters; like the other strings, a longer
		/// value is only rejected by the database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(255)")]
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// Stays null until a handler subscribes; LINQ to SQL subscribes when it tracks an object
		/// implementing INotifyPropertyChanging, which is why each setter raises it before storing.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name, so listeners such as bound
		/// controls can refresh only the affected value.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before the field changes; the null check covers objects with no
		/// subscriber, such as ones created with new and not attached to a DataContext, and being
		/// protected virtual lets a derived class change or extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called by every setter after the store, with the same name string the setter passes;
		/// unlike SendPropertyChanging it builds new event args on each call so the name reaches
		/// the handler.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
