/*
 * Maps one row of the dbo.Belrator_Billindex_List table to an object for LINQ to SQL, with one
 * public property per column and a private backing field named by each ColumnAttribute's Storage.
 * Every setter follows the same path: it compares the new value with the field, and only when they
 * differ it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. A DataContext tracking the object listens to these events, so the changing
 * event must fire before the write for the old values to be seen. When rows are loaded, LINQ to
 * SQL writes the Storage fields directly, so building an object from a query raises no events.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Billindex_List")]
	public partial class Belrator_Billindex_List : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter because the changing event here carries no
		/// property name: String.Empty only signals that some change is about to happen. LINQ to
		/// SQL's change tracker needs just that signal to copy the entity's original values before
		/// the first write, so one reused args object saves an allocation on every set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. It stays 0 on a new object until an insert is submitted and the
		/// database value is read back, as set up by the Num mapping.
		/// </summary>
		private int _Num;
		
		/// <summary>
		/// Backing field for the only mapped column besides Num that is declared NOT NULL.
		/// </summary>
		private string _BillNumberID;
		
		private System.Nullable<int> _DetailRowID;

		private string _STypeID_;
		
		/// <summary>
		/// Held as a nullable decimal, but the Decimal(12,0) column keeps no fractional digits, so
		/// a value such as 1.5 set here does not come back as 1.5 after a round trip.
		/// </summary>
		private System.Nullable<decimal> _IsPayAType;

		private string _PTypeID_;

		private string _PTypeUserCode;

		private string _PTypeName;

		private string _KTypeID_;

		private string _KTypeID2_;

		private string _UnitID_;

		private string _UintNum;

		private string _UintName;

		/// <summary>
		/// Decimal(12,8) leaves four digits before the point. The column holds at most
		/// 9999.99999999, while a C# decimal can hold far larger rates.
		/// </summary>
		private System.Nullable<decimal> _UintRate;

		private System.Nullable<decimal> _PDAQty;
		
		private System.Nullable<decimal> _PDAPrice;
		
		private System.Nullable<decimal> _PDADiscount;
		
		private System.Nullable<decimal> _PDADistPrice;		
		
		private System.Nullable<decimal> _UnitPrice;

		private string _GoodsNumber;

		/// <summary>
		/// Held as text, not as a date. This class enforces no format, so the value is compared and
		/// stored exactly as given.
		/// </summary>
		private string _ProduceDate;

		private string _ValidDate;

		private string _Serial;

		private string _ColorID;

		private string _ColorName;

		private string _SizeID;

		private string _SizeName;

		private string _OrderCode;

		private string _OrderDlyID;

		private string _OrderBakID;

		private System.Nullable<decimal> _CostPrice;

		private System.Nullable<decimal> _StockQty;

		private System.Nullable<decimal> _RetailPrice;

		private System.Nullable<decimal> _Discount;

		private System.Nullable<decimal> _BillQTY;

		private System.Nullable<decimal> _BillPrice;

		private System.Nullable<decimal> _BillDistPrice;

		private System.Nullable<decimal> _BillTotal;

		private System.Nullable<decimal> _BillDistTotal;

		private System.Nullable<decimal> _TaxRate;

		private System.Nullable<decimal> _Tax;

		private System.Nullable<decimal> _TaxTotal;

		private string _PriceTrack;

		private string _DlyOrder;

		private string _GoodSorder;

		private string _OrderID;

		private string _DetailType;

		private string _UsedType;

		private string _ParBarcode;

		/// <summary>
		/// The property keeps the same all-lowercase name, and SendPropertyChanged reports it with
		/// that exact casing.
		/// </summary>
		private string _stockuniqueid;

		private string _Feld3;

		/// <summary>
		/// Stored as text in an NVarChar(1000) column, unlike the decimal quantity fields, so no
		/// numeric range or scale applies to it here.
		/// </summary>
		private string _PackQty;

		private string _Comment;

		/// <summary>
		/// Decimal(20,8), wider than UintRate's Decimal(12,8): twelve digits before the point
		/// instead of four.
		/// </summary>
		private System.Nullable<decimal> _Uint2Rate;

		/// <summary>
		/// Text column, not a decimal, so this class does no numeric check on it.
		/// </summary>
		private string _DistTotal;

		private string _Feld1;

		private string _Feld2;

		/// <summary>
		/// Also text, in a VarChar(200) column.
		/// </summary>
		private string _PreferenTotal;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects from rows. Every
		/// field starts at its default: 0 for _Num and null for the rest.
		/// </summary>
		public Belrator_Billindex_List()
		{
		}

		/// <summary>
		/// IsDbGenerated means the database supplies Num on insert. AutoSync.OnInsert makes LINQ to
		/// SQL copy the generated value back into _Num after SubmitChanges inserts the row.
		/// IsPrimaryKey makes Num the identity the DataContext uses to match loaded rows with
		/// tracked objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The guard keeps repeated assignments silent, so an unchanged value does not mark
				// the object as modified. Setting Num to 5 twice raises the two events only on the
				// first set.
				if ((this._Num != value))
				{
					// Raised before the write so a listening tracker can still capture the old
					// value. If it were moved after the assignment, the tracker would record the
					// new value as the original and miss the update.
					this.SendPropertyChanging();
					// This is also the field LINQ to SQL reads through Storage when it builds the
					// row's values for submit.
					this._Num = value;
					// The name must match the property exactly, because listeners such as data
					// binding look the property up by this string.
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mark the column as required, but the setter does no null
		/// check. Nothing in this class stops a null value before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// String != compares contents ordinally, not references. Assigning an equal string
				// from another source raises no events, while values differing only in case, such
				// as "a" and "A", count as a change.
				if ((this._BillNumberID != value))
				{
					this.SendPropertyChanging();
					this._BillNumberID = value;
					this.SendPropertyChanged("BillNumberID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailRowID", DbType="Int")]
		public System.Nullable<int> DetailRowID
		{
			get
			{
				return this._DetailRowID;
			}
			set
			{
				// != on Nullable<int> is lifted: null against null counts as equal, and null
				// against 0 counts as different. Clearing a value of 0 to null therefore raises
				// both events.
				if ((this._DetailRowID != value))
				{
					this.SendPropertyChanging();
					this._DetailRowID = value;
					this.SendPropertyChanged("DetailRowID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,0): whole numbers of up to twelve digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPayAType", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> IsPayAType
		{
			get
			{
				return this._IsPayAType;
			}
			set
			{
				// Decimal comparison ignores trailing zeros. Replacing 1 with 1.0 is treated as no
				// change, so no events fire and the field keeps its earlier scale.
				if ((this._IsPayAType != value))
				{
					this.SendPropertyChanging();
					this._IsPayAType = value;
					this.SendPropertyChanged("IsPayAType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(100)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._PTypeID_ = value;
					this.SendPropertyChanged("PTypeID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeUserCode", DbType="VarChar(100)")]
		public string PTypeUserCode
		{
			get
			{
				return this._PTypeUserCode;
			}
			set
			{
				if ((this._PTypeUserCode != value))
				{
					this.SendPropertyChanging();
					this._PTypeUserCode = value;
					this.SendPropertyChanged("PTypeUserCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeName", DbType="VarChar(100)")]
		public string PTypeName
		{
			get
			{
				return this._PTypeName;
			}
			set
			{
				if ((this._PTypeName != value))
				{
					this.SendPropertyChanging();
					this._PTypeName = value;
					this.SendPropertyChanged("PTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="VarChar(100)")]
		public string KTypeID_
		{
			get
			{
				return this._KTypeID_;
			}
			set
			{
				if ((this._KTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._KTypeID_ = value;
					this.SendPropertyChanged("KTypeID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2_", DbType="VarChar(100)")]
		public string KTypeID2_
		{
			get
			{
				return this._KTypeID2_;
			}
			set
			{
				if ((this._KTypeID2_ != value))
				{
					this.SendPropertyChanging();
					this._KTypeID2_ = value;
					this.SendPropertyChanged("KTypeID2_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID_", DbType="VarChar(100)")]
		public string UnitID_
		{
			get
			{
				return this._UnitID_;
			}
			set
			{
				if ((this._UnitID_ != value))
				{
					this.SendPropertyChanging();
					this._UnitID_ = value;
					this.SendPropertyChanged("UnitID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintNum", DbType="VarChar(100)")]
		public string UintNum
		{
			get
			{
				return this._UintNum;
			}
			set
			{
				if ((this._UintNum != value))
				{
					this.SendPropertyChanging();
					this._UintNum = value;
					this.SendPropertyChanged("UintNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintName", DbType="VarChar(100)")]
		public string UintName
		{
			get
			{
				return this._UintName;
			}
			set
			{
				if ((this._UintName != value))
				{
					this.SendPropertyChanging();
					this._UintName = value;
					this.SendPropertyChanged("UintName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintRate", DbType="Decimal(12,8)")]
		public System.Nullable<decimal> UintRate
		{
			get
			{
				return this._UintRate;
			}
			set
			{
				if ((this._UintRate != value))
				{
					this.SendPropertyChanging();
					this._UintRate = value;
					this.SendPropertyChanged("UintRate");
				}
			}
		}

		/// <summary>
		/// decimal(20,4) gives sixteen digits before the point and four after. A value with more
		/// places, such as 2.12345, cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDAQty", DbType="decimal(20,4)")]
		public System.Nullable<decimal> PDAQty
		{
			get
			{
				return this._PDAQty;
			}
			set
			{
				if ((this._PDAQty != value))
				{
					this.SendPropertyChanging();
					this._PDAQty = value;
					this.SendPropertyChanged("PDAQty");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,4) holds at most 99999999.9999: eight digits before the point, four after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDAPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> PDAPrice
		{
			get
			{
				return this._PDAPrice;
			}
			set
			{
				if ((this._PDAPrice != value))
				{
					this.SendPropertyChanging();
					this._PDAPrice = value;
					this.SendPropertyChanged("PDAPrice");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,2) keeps only two decimal places, fewer than the neighbouring price columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADiscount", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> PDADiscount
		{
			get
			{
				return this._PDADiscount;
			}
			set
			{
				if ((this._PDADiscount != value))
				{
					this.SendPropertyChanging();
					this._PDADiscount = value;
					this.SendPropertyChanged("PDADiscount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADistPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> PDADistPrice
		{
			get
			{
				return this._PDADistPrice;
			}
			set
			{
				if ((this._PDADistPrice != value))
				{
					this.SendPropertyChanging();
					this._PDADistPrice = value;
					this.SendPropertyChanged("PDADistPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, here up to 120 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(120)")]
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
		/// Held as text like the other date-named fields. No date parsing or validation happens
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="NVarChar(120)")]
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
		
		/// <summary>
		/// NVarChar(4000) is the largest fixed nvarchar length SQL Server allows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(4000)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(100)")]
		public string ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(100)")]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="NVarChar(100)")]
		public string SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this.SendPropertyChanging();
					this._SizeID = value;
					this.SendPropertyChanged("SizeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(100)")]
		public string SizeName
		{
			get
			{
				return this._SizeName;
			}
			set
			{
				if ((this._SizeName != value))
				{
					this.SendPropertyChanging();
					this._SizeName = value;
					this.SendPropertyChanged("SizeName");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100), while OrderID below uses NVarChar(100). Only the Unicode column keeps
		/// characters outside the database code page as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderCode", DbType="VarChar(100)")]
		public string OrderCode
		{
			get
			{
				return this._OrderCode;
			}
			set
			{
				if ((this._OrderCode != value))
				{
					this.SendPropertyChanging();
					this._OrderCode = value;
					this.SendPropertyChanged("OrderCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDlyID", DbType="VarChar(100)")]
		public string OrderDlyID
		{
			get
			{
				return this._OrderDlyID;
			}
			set
			{
				if ((this._OrderDlyID != value))
				{
					this.SendPropertyChanging();
					this._OrderDlyID = value;
					this.SendPropertyChanged("OrderDlyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderBakID", DbType="VarChar(100)")]
		public string OrderBakID
		{
			get
			{
				return this._OrderBakID;
			}
			set
			{
				if ((this._OrderBakID != value))
				{
					this.SendPropertyChanging();
					this._OrderBakID = value;
					this.SendPropertyChanged("OrderBakID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,8) gives twelve digits before the point and eight after. Most of the price
		/// and total columns below share this range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(20,8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockQty", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> StockQty
		{
			get
			{
				return this._StockQty;
			}
			set
			{
				if ((this._StockQty != value))
				{
					this.SendPropertyChanging();
					this._StockQty = value;
					this.SendPropertyChanged("StockQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this.SendPropertyChanging();
					this._RetailPrice = value;
					this.SendPropertyChanged("RetailPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(20,8)")]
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
		
		/// <summary>
		/// Quantities keep four decimal places here, while BillPrice keeps eight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillQTY", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> BillQTY
		{
			get
			{
				return this._BillQTY;
			}
			set
			{
				if ((this._BillQTY != value))
				{
					this.SendPropertyChanging();
					this._BillQTY = value;
					this.SendPropertyChanged("BillQTY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillPrice
		{
			get
			{
				return this._BillPrice;
			}
			set
			{
				if ((this._BillPrice != value))
				{
					this.SendPropertyChanging();
					this._BillPrice = value;
					this.SendPropertyChanged("BillPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDistPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillDistPrice
		{
			get
			{
				return this._BillDistPrice;
			}
			set
			{
				if ((this._BillDistPrice != value))
				{
					this.SendPropertyChanging();
					this._BillDistPrice = value;
					this.SendPropertyChanged("BillDistPrice");
				}
			}
		}
		
		/// <summary>
		/// A stored column, not derived in this class from BillQTY and BillPrice. Each total keeps
		/// exactly the value assigned to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillTotal
		{
			get
			{
				return this._BillTotal;
			}
			set
			{
				if ((this._BillTotal != value))
				{
					this.SendPropertyChanging();
					this._BillTotal = value;
					this.SendPropertyChanged("BillTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDistTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillDistTotal
		{
			get
			{
				return this._BillDistTotal;
			}
			set
			{
				if ((this._BillDistTotal != value))
				{
					this.SendPropertyChanging();
					this._BillDistTotal = value;
					this.SendPropertyChanged("BillDistTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				if ((this._TaxRate != value))
				{
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
				}
			}
		}
		
		/// <summary>
		/// Tax keeps four decimal places, while TaxRate and TaxTotal keep eight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(20,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(20,8)")]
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

		/// <summary>
		/// NVarChar(2) holds at most two characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTrack", DbType="NVarChar(2)")]
		public string PriceTrack
		{
			get
			{
				return this._PriceTrack;
			}
			set
			{
				if ((this._PriceTrack != value))
				{
					this.SendPropertyChanging();
					this._PriceTrack = value;
					this.SendPropertyChanged("PriceTrack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DlyOrder", DbType="NVarChar(100)")]
		public string DlyOrder
		{
			get
			{
				return this._DlyOrder;
			}
			set
			{
				if ((this._DlyOrder != value))
				{
					this.SendPropertyChanging();
					this._DlyOrder = value;
					this.SendPropertyChanged("DlyOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodSorder", DbType="NVarChar(1000)")]
		public string GoodSorder
		{
			get
			{
				return this._GoodSorder;
			}
			set
			{
				if ((this._GoodSorder != value))
				{
					this.SendPropertyChanging();
					this._GoodSorder = value;
					this.SendPropertyChanged("GoodSorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="NVarChar(100)")]
		public string OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="NVarChar(100)")]
		public string DetailType
		{
			get
			{
				return this._DetailType;
			}
			set
			{
				if ((this._DetailType != value))
				{
					this.SendPropertyChanging();
					this._DetailType = value;
					this.SendPropertyChanged("DetailType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedType", DbType="NVarChar(100)")]
		public string UsedType
		{
			get
			{
				return this._UsedType;
			}
			set
			{
				if ((this._UsedType != value))
				{
					this.SendPropertyChanging();
					this._UsedType = value;
					this.SendPropertyChanged("UsedType");
				}
			}
		}
		
		/// <summary>
		/// Text column of up to 1000 Unicode characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParBarcode", DbType="NVarChar(1000)")]
		public string ParBarcode
		{
			get
			{
				return this._ParBarcode;
			}
			set
			{
				if ((this._ParBarcode != value))
				{
					this.SendPropertyChanging();
					this._ParBarcode = value;
					this.SendPropertyChanged("ParBarcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stockuniqueid", DbType="NVarChar(1000)")]
		public string stockuniqueid
		{
			get
			{
				return this._stockuniqueid;
			}
			set
			{
				if ((this._stockuniqueid != value))
				{
					this.SendPropertyChanging();
					this._stockuniqueid = value;
					this.SendPropertyChanged("stockuniqueid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="NVarChar(100)")]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if ((this._Feld3 != value))
				{
					this.SendPropertyChanging();
					this._Feld3 = value;
					this.SendPropertyChanged("Feld3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackQty", DbType="NVarChar(1000)")]
		public string PackQty
		{
			get
			{
				return this._PackQty;
			}
			set
			{
				if ((this._PackQty != value))
				{
					this.SendPropertyChanging();
					this._PackQty = value;
					this.SendPropertyChanged("PackQty");
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode. Characters outside the column's code page may not be stored as
		/// given, and the text is limited to 300 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uint2Rate", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> Uint2Rate
		{
			get
			{
				return this._Uint2Rate;
			}
			set
			{
				if ((this._Uint2Rate != value))
				{
					this.SendPropertyChanging();
					this._Uint2Rate = value;
					this.SendPropertyChanged("Uint2Rate");
				}
			}
		}
		
		/// <summary>
		/// Text, not a decimal, in a VarChar(1000) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistTotal", DbType="VarChar(1000)")]
		public string DistTotal
		{
			get
			{
				return this._DistTotal;
			}
			set
			{
				if ((this._DistTotal != value))
				{
					this.SendPropertyChanging();
					this._DistTotal = value;
					this.SendPropertyChanged("DistTotal");
				}
			}
		}
		
		/// <summary>
		/// VarChar(3500), the same size as Feld2 below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(3500)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this.SendPropertyChanging();
					this._Feld1 = value;
					this.SendPropertyChanged("Feld1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(3500)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this.SendPropertyChanging();
					this._Feld2 = value;
					this.SendPropertyChanged("Feld2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferenTotal", DbType="VarChar(200)")]
		public string PreferenTotal
		{
			get
			{
				return this._PreferenTotal;
			}
			set
			{
				if ((this._PreferenTotal != value))
				{
					this.SendPropertyChanging();
					this._PreferenTotal = value;
					this.SendPropertyChanged("PreferenTotal");
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter just before a differing value is written. LINQ to SQL's change
		/// tracker subscribes to it when it starts tracking the object.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the write with the property's name. Data-bound controls and other listeners
		/// use it to refresh.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can act before any property changes. It always passes the
		/// shared empty-name args, so a handler cannot tell which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// An event with no handlers is null. Without this check, setting a property on an
			// untracked object created with new would throw a NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is built on each call because each one carries a different property
		/// name, unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Null for the same reason as PropertyChanging when no listener is attached. With no
			// listener the setter only writes the field.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
