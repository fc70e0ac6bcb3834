/*
 * Maps one row of the dbo.GoodsUnicom_BillIndex_List table to an object for LINQ to SQL. Each
 * private field backs exactly one public property, and each property carries a ColumnAttribute
 * that gives the column's SQL type. Through the Storage names, LINQ to SQL reads and writes the
 * fields directly, so the property setters run only when application code assigns a value. Every
 * setter stores the new value only when it differs from the old one, and does nothing else: it
 * does not validate, does not round to the column's scale, and raises no change notification. Num
 * and BillNumberID are the only columns declared NOT NULL; every other column accepts NULL.
 */
namespace EVTAVIA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	
	
	/// <summary>
	/// TableAttribute binds the class to this table. No ColumnAttribute sets a Name, so each column
	/// name is taken from its property name, underscores included; renaming a property therefore
	/// also renames the column it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillIndex_List")]
	public class GoodsUnicom_BillIndex_List
	{
		
		/// <summary>
		/// Backing field for the identity column. On a new object it holds 0 until the database
		/// assigns a number.
		/// </summary>
		private int _Num;
		
		/// <summary>
		/// Must hold a value before the row is written, because the mapped column refuses NULL.
		/// Nothing in this class checks that.
		/// </summary>
		private string _BillNumberID;
		
		/// <summary>
		/// Nullable so that a NULL in the database reads back as null instead of 0. The same holds
		/// for every Nullable&lt;int&gt; and Nullable&lt;decimal&gt; field below.
		/// </summary>
		private System.Nullable<int> _DetailRowID;
		
		private string _SourceID;
		
		private string _SourceRow;
		
		private string _STypeID_;
		
		private System.Nullable<int> _IsPayType;
		
		private System.Nullable<int> _DetailType;
		
		private string _ATypeID_;
		
		private string _KTypeID_;
		
		private string _KTypeName;
		
		private string _KTypeID2_;
		
		private string _KRec_;
		
		private string _PRec_;
		
		private string _BarCode;
		
		private string _PTypeID_;
		
		private string _PTypeUserCode;
		
		private string _PTypeName;
		
		private string _UnitNum;
		
		private string _UnitName;
		
		/// <summary>
		/// UnitRate and Unit2Rate are stored with four decimal places. A rate of 1.23456 set here
		/// cannot come back from the database with its fifth digit.
		/// </summary>
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<decimal> _Unit2Rate;
		
		private System.Nullable<decimal> _OldQty;
		
		private System.Nullable<decimal> _OldQtyRate;
		
		private System.Nullable<decimal> _UnitQty;
		
		private System.Nullable<decimal> _PDAPrice;
		
		private System.Nullable<decimal> _PDADiscount;
		
		private System.Nullable<decimal> _PDADstPrice;
		
		private System.Nullable<decimal> _UnitPrice;
		
		/// <summary>
		/// InOutFactoryDate, ProduceDate and ValidDate are plain text, not date types. No parsing
		/// or format check happens in this class, and a query that sorts or compares these columns
		/// does so as text.
		/// </summary>
		private string _InOutFactoryDate;
		
		private string _CargoID;
		
		private string _CargoName;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _ItemID;
		
		/// <summary>
		/// Sized VarChar(8000), the largest fixed-length varchar, so a longer string does not fit
		/// the column.
		/// </summary>
		private string _Serial;
		
		private System.Nullable<decimal> _CostPrice;
		
		private string _ColorID;
		
		private string _ColorName;
		
		private string _SizeID;
		
		private string _SizeName;
		
		private string _OrderCode;
		
		private string _OrderDlyID;
		
		private string _OrderBakID;
		
		private System.Nullable<decimal> _CostInPrice;
		
		private System.Nullable<decimal> _StockQty;
		
		private System.Nullable<decimal> _RetailPrice;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _BillQty;
		
		private System.Nullable<decimal> _BillPrice;
		
		private System.Nullable<decimal> _BillDstPrice;
		
		private System.Nullable<decimal> _BillSumQty;
		
		private System.Nullable<decimal> _BillSumTotal;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _DistTotal;
		
		private System.Nullable<decimal> _TaxRate;
		
		private System.Nullable<decimal> _Tax;
		
		private System.Nullable<decimal> _TaxTotal;
		
		/// <summary>
		/// Its column is Decimal(5,0), which allows only whole numbers of at most five digits.
		/// </summary>
		private System.Nullable<decimal> _Sameness;
		
		private string _Comment;
		
		/// <summary>
		/// Its column allows at most two characters.
		/// </summary>
		private string _PriceTrack;
		
		private string _DlyOrder;
		
		/// <summary>
		/// Feld1 through Feld5 share one shape: optional VarChar(300) text with no further rule in
		/// this class.
		/// </summary>
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		/// <summary>
		/// Sets nothing. Strings and nullable fields start as null and Num starts as 0; LINQ to SQL
		/// uses this constructor when it materializes rows, then fills the fields through their
		/// Storage names.
		/// </summary>
		public GoodsUnicom_BillIndex_List()
		{
		}
		
		/// <summary>
		/// IsDbGenerated makes the database the source of this value. AutoSync.Always tells LINQ to
		/// SQL to read it back after a row is inserted or updated, so a value assigned here before
		/// saving is replaced by the one the database produced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// Assigns only when the value changes. Because nothing else happens in the setter,
				// setting an equal value and setting a new one look the same to callers.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the property must hold a value, matching the NOT
		/// NULL column. An empty string still passes, since only null is excluded.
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
				// String inequality here compares contents, not references. Assigning an equal but
				// separate string leaves the field untouched, while a case difference such as "a"
				// versus "A" counts as a change.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// DetailRowID is the only nullable integer besides IsPayType and DetailType. No ranges or
		/// allowed codes are enforced for any of the three.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailRowID", DbType="Int")]
		public System.Nullable<int> DetailRowID
		{
			get
			{
				return this._DetailRowID;
			}
			set
			{
				// Lifted inequality on Nullable<int>: if both sides are null the test is false and
				// nothing is assigned. For null against 5 it is true, so the field becomes 5.
				if ((this._DetailRowID != value))
				{
					this._DetailRowID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceID", DbType="VarChar(50)")]
		public string SourceID
		{
			get
			{
				return this._SourceID;
			}
			set
			{
				if ((this._SourceID != value))
				{
					this._SourceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceRow", DbType="VarChar(50)")]
		public string SourceRow
		{
			get
			{
				return this._SourceRow;
			}
			set
			{
				if ((this._SourceRow != value))
				{
					this._SourceRow = value;
				}
			}
		}
		
		/// <summary>
		/// The trailing underscore belongs to the column name itself, because the column name comes
		/// from this property name.
		/// </summary>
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
					this._STypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPayType", DbType="Int")]
		public System.Nullable<int> IsPayType
		{
			get
			{
				return this._IsPayType;
			}
			set
			{
				if ((this._IsPayType != value))
				{
					this._IsPayType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="Int")]
		public System.Nullable<int> DetailType
		{
			get
			{
				return this._DetailType;
			}
			set
			{
				if ((this._DetailType != value))
				{
					this._DetailType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID_", DbType="VarChar(100)")]
		public string ATypeID_
		{
			get
			{
				return this._ATypeID_;
			}
			set
			{
				if ((this._ATypeID_ != value))
				{
					this._ATypeID_ = value;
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
					this._KTypeID_ = value;
				}
			}
		}
		
		/// <summary>
		/// Name columns such as this one are VarChar(300), wider than the VarChar(100) used for the
		/// ID columns around them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName", DbType="VarChar(300)")]
		public string KTypeName
		{
			get
			{
				return this._KTypeName;
			}
			set
			{
				if ((this._KTypeName != value))
				{
					this._KTypeName = value;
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
					this._KTypeID2_ = value;
				}
			}
		}
		
		/// <summary>
		/// KRec_ and PRec_ are optional text of up to 100 characters; this class gives them no
		/// further rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KRec_", DbType="VarChar(100)")]
		public string KRec_
		{
			get
			{
				return this._KRec_;
			}
			set
			{
				if ((this._KRec_ != value))
				{
					this._KRec_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRec_", DbType="VarChar(100)")]
		public string PRec_
		{
			get
			{
				return this._PRec_;
			}
			set
			{
				if ((this._PRec_ != value))
				{
					this._PRec_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(100)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if ((this._BarCode != value))
				{
					this._BarCode = value;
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
					this._PTypeID_ = value;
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
					this._PTypeUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeName", DbType="VarChar(300)")]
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
					this._PTypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitNum", DbType="VarChar(100)")]
		public string UnitNum
		{
			get
			{
				return this._UnitNum;
			}
			set
			{
				if ((this._UnitNum != value))
				{
					this._UnitNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="VarChar(100)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this._UnitName = value;
				}
			}
		}
		
		/// <summary>
		/// Precision 28 with scale 4 leaves 24 digits before the decimal point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(28,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2Rate", DbType="Decimal(28,4)")]
		public System.Nullable<decimal> Unit2Rate
		{
			get
			{
				return this._Unit2Rate;
			}
			set
			{
				if ((this._Unit2Rate != value))
				{
					this._Unit2Rate = value;
				}
			}
		}
		
		/// <summary>
		/// OldQty, OldQtyRate, UnitQty, StockQty and BillSumQty keep two decimal places. Setting
		/// 12.345 here keeps all three digits in memory, but the stored value cannot carry the
		/// third.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OldQty
		{
			get
			{
				return this._OldQty;
			}
			set
			{
				if ((this._OldQty != value))
				{
					this._OldQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldQtyRate", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OldQtyRate
		{
			get
			{
				return this._OldQtyRate;
			}
			set
			{
				if ((this._OldQtyRate != value))
				{
					this._OldQtyRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> UnitQty
		{
			get
			{
				return this._UnitQty;
			}
			set
			{
				if ((this._UnitQty != value))
				{
					this._UnitQty = value;
				}
			}
		}
		
		/// <summary>
		/// Price and amount columns such as this one keep six decimal places, more than the
		/// quantity columns, so unit prices like 0.123456 survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDAPrice", DbType="Decimal(28,6)")]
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
					this._PDAPrice = value;
				}
			}
		}
		
		/// <summary>
		/// PDADiscount keeps two decimal places, while Discount further down keeps four. A value
		/// moved from one to the other can lose digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADiscount", DbType="Decimal(28,2)")]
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
					this._PDADiscount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADstPrice", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> PDADstPrice
		{
			get
			{
				return this._PDADstPrice;
			}
			set
			{
				if ((this._PDADstPrice != value))
				{
					this._PDADstPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(28,6)")]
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
					this._UnitPrice = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text. The VarChar columns in this class store text in the
		/// column's code page, so characters outside it may not survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOutFactoryDate", DbType="NVarChar(120)")]
		public string InOutFactoryDate
		{
			get
			{
				return this._InOutFactoryDate;
			}
			set
			{
				if ((this._InOutFactoryDate != value))
				{
					this._InOutFactoryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="VarChar(100)")]
		public string CargoID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoName", DbType="VarChar(100)")]
		public string CargoName
		{
			get
			{
				return this._CargoName;
			}
			set
			{
				if ((this._CargoName != value))
				{
					this._CargoName = value;
				}
			}
		}
		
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
					this._GoodsNumber = value;
				}
			}
		}
		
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
					this._ProduceDate = value;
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
					this._ValidDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="NVarChar(120)")]
		public string ItemID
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
		/// Length limits are not checked in the setter. A string longer than the column allows is
		/// accepted here, and any problem only shows when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(8000)")]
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
					this._Serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(28,6)")]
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
					this._CostPrice = value;
				}
			}
		}
		
		/// <summary>
		/// ColorID, ColorName, SizeID and SizeName are NVarChar(100), unlike the VarChar ID columns
		/// above, so they keep Unicode text.
		/// </summary>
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
					this._ColorID = value;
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
					this._ColorName = value;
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
					this._SizeID = value;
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
					this._SizeName = value;
				}
			}
		}
		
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
					this._OrderCode = value;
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
					this._OrderDlyID = value;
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
					this._OrderBakID = value;
				}
			}
		}
		
		/// <summary>
		/// CostInPrice sits beside CostPrice with the same six-place scale. The class neither links
		/// nor computes either one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostInPrice", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> CostInPrice
		{
			get
			{
				return this._CostInPrice;
			}
			set
			{
				if ((this._CostInPrice != value))
				{
					this._CostInPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockQty", DbType="Decimal(28,2)")]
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
					this._StockQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(28,6)")]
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
					this._RetailPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(28,4)")]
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
		
		/// <summary>
		/// BillQty keeps four decimal places, but BillSumQty keeps two. A BillQty of 1.2345 that is
		/// summed into BillSumQty cannot be stored there with all four places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillQty", DbType="Decimal(28,4)")]
		public System.Nullable<decimal> BillQty
		{
			get
			{
				return this._BillQty;
			}
			set
			{
				if ((this._BillQty != value))
				{
					this._BillQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillPrice", DbType="Decimal(28,6)")]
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
					this._BillPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDstPrice", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> BillDstPrice
		{
			get
			{
				return this._BillDstPrice;
			}
			set
			{
				if ((this._BillDstPrice != value))
				{
					this._BillDstPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSumQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BillSumQty
		{
			get
			{
				return this._BillSumQty;
			}
			set
			{
				if ((this._BillSumQty != value))
				{
					this._BillSumQty = value;
				}
			}
		}
		
		/// <summary>
		/// BillSumTotal and the other totals are only stored here; no property adds up quantities
		/// or prices, so keeping them consistent is left to the code that fills the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSumTotal", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> BillSumTotal
		{
			get
			{
				return this._BillSumTotal;
			}
			set
			{
				if ((this._BillSumTotal != value))
				{
					this._BillSumTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Total and DistTotal are independent values. Neither getter derives one from price,
		/// quantity or discount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(28,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistTotal", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> DistTotal
		{
			get
			{
				return this._DistTotal;
			}
			set
			{
				if ((this._DistTotal != value))
				{
					this._DistTotal = value;
				}
			}
		}
		
		/// <summary>
		/// TaxRate, Tax and TaxTotal have no enforced relation. Setting TaxRate does not update Tax
		/// or TaxTotal, and a reader must not assume Tax equals Total times TaxRate unless the
		/// writing code ensured it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(28,6)")]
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
					this._TaxRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(28,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(28,6)")]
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
		
		/// <summary>
		/// Because the column scale is zero, a value such as 3.7 set here cannot be stored with its
		/// fraction, and values of six or more integer digits do not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sameness", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> Sameness
		{
			get
			{
				return this._Sameness;
			}
			set
			{
				if ((this._Sameness != value))
				{
					this._Sameness = value;
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 300 characters in a VarChar column; it may be null.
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
					this._Comment = value;
				}
			}
		}
		
		/// <summary>
		/// Two characters at most. Any meaning of particular codes lies outside this class.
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
					this._PriceTrack = value;
				}
			}
		}
		
		/// <summary>
		/// DlyOrder is NVarChar(100), while OrderDlyID above is VarChar(100); the two are separate
		/// columns and nothing here keeps them in step.
		/// </summary>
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
					this._DlyOrder = value;
				}
			}
		}
		
		/// <summary>
		/// Like every setter in this class, this one accepts null, which maps to NULL in a column
		/// that allows it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(300)")]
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
					this._Feld1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(300)")]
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
					this._Feld2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(300)")]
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
					this._Feld3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(300)")]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if ((this._Feld4 != value))
				{
					this._Feld4 = value;
				}
			}
		}
		
		/// <summary>
		/// Last mapped property. Adding a column means adding a backing field, a property with a
		/// ColumnAttribute whose Storage names that field, and the matching database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(300)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if ((this._Feld5 != value))
				{
					this._Feld5 = value;
				}
			}
		}
	}
}
