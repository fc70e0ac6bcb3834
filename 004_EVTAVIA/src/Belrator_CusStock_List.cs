/*
 * Maps one row of the dbo.Belrator_CusStock_List table to an object that LINQ to SQL can load,
 * track and write back. Each column has a private field named in its Storage attribute, and a
 * public property whose setter is the path for changes made by other code. LINQ to SQL writes the
 * Storage field directly when it materializes a row, so loading raises no events. Every setter
 * follows one sequence: return early if the value is equal, call the Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged, then call the Changed hook. The two
 * events tell a DataContext and any data-bound views about edits, and the partial hooks let
 * another part of the class react without touching the properties.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace EVTAVIA {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_CusStock_List")]
	public partial class Belrator_CusStock_List : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per edit. Listeners learn only that this object is about
		/// to change, not which property; a DataContext needs no more than that to snapshot the
		/// row's original values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity primary key. On a new object it holds 0 until the row is inserted and
		/// the database value is read back into it.
		/// </summary>
		private int _Num;
		
		/// <summary>
		/// The table declares this column NOT NULL, yet the field is null on a new object and
		/// nothing in this class sets it. Code that creates rows must assign it before submitting,
		/// or the database rejects the insert.
		/// </summary>
		private string _BillNumberID;
		
		/// <summary>
		/// Nullable so that SQL NULL can round-trip; a null here and a row value of 0 are distinct
		/// states.
		/// </summary>
		private System.Nullable<int> _DetailRowID;
		
		private string _STypeID_;
		
		/// <summary>
		/// Stored as Decimal(12,0), so the column keeps no fractional digits even though the
		/// property type can carry them.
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
		/// Decimal(12,8) leaves four digits before the point, so the largest storable magnitude is
		/// 9999.99999999. A value of 10000 fits the property but not the column.
		/// </summary>
		private System.Nullable<decimal> _UintRate;
		
		/// <summary>
		/// Decimal(12,2): up to ten digits before the point and two after.
		/// </summary>
		private System.Nullable<decimal> _PDAQty;
		
		private System.Nullable<decimal> _PDAPrice;
		
		private System.Nullable<decimal> _PDADiscount;
		
		private System.Nullable<decimal> _PDADistPrice;
		
		private System.Nullable<decimal> _UnitPrice;
		
		private string _GoodsNumber;
		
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
		
		/// <summary>
		/// The cost, stock, retail and discount columns below all use Decimal(20,8), giving twelve
		/// digits before the point and eight after, a wider range than the 12-precision quantity
		/// and price columns above.
		/// </summary>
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
		
		private string _OrderID;
		
		private string _DetailType;
		
		private string _UsedType;
		
		private string _Comment;
		
		/// <summary>
		/// Decimal(20,8), unlike UintRate's Decimal(12,8), so this rate can exceed 9999.99999999.
		/// </summary>
		private System.Nullable<decimal> _Uint2Rate;
		
		#region 可扩展性方法定义
    /// <summary>
    /// LINQ to SQL calls this after it has filled the fields of an object read from the database.
    /// It is a no-op unless another part of this partial class supplies a body.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// Called by the DataContext during SubmitChanges with the pending action (insert, update or
    /// delete). A body that throws here stops the submit.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Runs from the constructor, which LINQ to SQL also uses when materializing rows, so it fires
    /// for loaded rows as well as new ones, before any column values are set.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value while the field still holds the old one, and
    /// runs before PropertyChanging is raised. Each Changed hook runs after the field is written
    /// and PropertyChanged is raised. Without bodies elsewhere, these calls do nothing.
    /// </summary>
    partial void OnNumChanging(int value);
    partial void OnNumChanged();
    partial void OnBillNumberIDChanging(string value);
    partial void OnBillNumberIDChanged();
    partial void OnDetailRowIDChanging(System.Nullable<int> value);
    partial void OnDetailRowIDChanged();
    partial void OnSTypeID_Changing(string value);
    partial void OnSTypeID_Changed();
    partial void OnIsPayATypeChanging(System.Nullable<decimal> value);
    partial void OnIsPayATypeChanged();
    partial void OnPTypeID_Changing(string value);
    partial void OnPTypeID_Changed();
    partial void OnPTypeUserCodeChanging(string value);
    partial void OnPTypeUserCodeChanged();
    partial void OnPTypeNameChanging(string value);
    partial void OnPTypeNameChanged();
    partial void OnKTypeID_Changing(string value);
    partial void OnKTypeID_Changed();
    partial void OnKTypeID2_Changing(string value);
    partial void OnKTypeID2_Changed();
    partial void OnUnitID_Changing(string value);
    partial void OnUnitID_Changed();
    partial void OnUintNumChanging(string value);
    partial void OnUintNumChanged();
    partial void OnUintNameChanging(string value);
    partial void OnUintNameChanged();
    partial void OnUintRateChanging(System.Nullable<decimal> value);
    partial void OnUintRateChanged();
    partial void OnPDAQtyChanging(System.Nullable<decimal> value);
    partial void OnPDAQtyChanged();
    partial void OnPDAPriceChanging(System.Nullable<decimal> value);
    partial void OnPDAPriceChanged();
    partial void OnPDADiscountChanging(System.Nullable<decimal> value);
    partial void OnPDADiscountChanged();
    partial void OnPDADistPriceChanging(System.Nullable<decimal> value);
    partial void OnPDADistPriceChanged();
    partial void OnUnitPriceChanging(System.Nullable<decimal> value);
    partial void OnUnitPriceChanged();
    partial void OnGoodsNumberChanging(string value);
    partial void OnGoodsNumberChanged();
    partial void OnProduceDateChanging(string value);
    partial void OnProduceDateChanged();
    partial void OnValidDateChanging(string value);
    partial void OnValidDateChanged();
    partial void OnSerialChanging(string value);
    partial void OnSerialChanged();
    partial void OnColorIDChanging(string value);
    partial void OnColorIDChanged();
    partial void OnColorNameChanging(string value);
    partial void OnColorNameChanged();
    partial void OnSizeIDChanging(string value);
    partial void OnSizeIDChanged();
    partial void OnSizeNameChanging(string value);
    partial void OnSizeNameChanged();
    partial void OnOrderCodeChanging(string value);
    partial void OnOrderCodeChanged();
    partial void OnOrderDlyIDChanging(string value);
    partial void OnOrderDlyIDChanged();
    partial void OnOrderBakIDChanging(string value);
    partial void OnOrderBakIDChanged();
    partial void OnCostPriceChanging(System.Nullable<decimal> value);
    partial void OnCostPriceChanged();
    partial void OnStockQtyChanging(System.Nullable<decimal> value);
    partial void OnStockQtyChanged();
    partial void OnRetailPriceChanging(System.Nullable<decimal> value);
    partial void OnRetailPriceChanged();
    partial void OnDiscountChanging(System.Nullable<decimal> value);
    partial void OnDiscountChanged();
    partial void OnBillQTYChanging(System.Nullable<decimal> value);
    partial void OnBillQTYChanged();
    partial void OnBillPriceChanging(System.Nullable<decimal> value);
    partial void OnBillPriceChanged();
    partial void OnBillDistPriceChanging(System.Nullable<decimal> value);
    partial void OnBillDistPriceChanged();
    partial void OnBillTotalChanging(System.Nullable<decimal> value);
    partial void OnBillTotalChanged();
    partial void OnBillDistTotalChanging(System.Nullable<decimal> value);
    partial void OnBillDistTotalChanged();
    partial void OnTaxRateChanging(System.Nullable<decimal> value);
    partial void OnTaxRateChanged();
    partial void OnTaxChanging(System.Nullable<decimal> value);
    partial void OnTaxChanged();
    partial void OnTaxTotalChanging(System.Nullable<decimal> value);
    partial void OnTaxTotalChanged();
    partial void OnPriceTrackChanging(string value);
    partial void OnPriceTrackChanged();
    partial void OnDlyOrderChanging(string value);
    partial void OnDlyOrderChanged();
    partial void OnOrderIDChanging(string value);
    partial void OnOrderIDChanged();
    partial void OnDetailTypeChanging(string value);
    partial void OnDetailTypeChanged();
    partial void OnUsedTypeChanging(string value);
    partial void OnUsedTypeChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnUint2RateChanging(System.Nullable<decimal> value);
    partial void OnUint2RateChanged();
    #endregion
		
		/// <summary>
		/// Leaves every field at its default, so all strings and nullable columns start null and
		/// Num starts at 0.
		/// </summary>
		public Belrator_CusStock_List() {
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with IDENTITY means the insert omits this column and lets the database
		/// choose the value. AutoSync.OnInsert then reads the new key back into _Num after the
		/// insert, so assigning Num on a new object does not control the stored key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Num {
			get {
				return this._Num;
			}
			set {
				// An equal value returns at once, so no hooks or events run and a tracked object
				// is not marked as modified by a no-op assignment.
				if ((this._Num != value)) {
					this.OnNumChanging(value);
					// PropertyChanging is raised before the field is written so a DataContext
					// copying the original values still sees the old value. Raising it after the
					// write would lose the original and misreport the change.
					this.SendPropertyChanging();
					this._Num = value;
					// The name passed must match the property name exactly; binding listeners that
					// filter by name will miss the update if the two drift apart.
					this.SendPropertyChanged("Num");
					this.OnNumChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, but the setter still accepts null. The
		/// constraint only takes effect when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string BillNumberID {
			get {
				return this._BillNumberID;
			}
			set {
				// String inequality here is an ordinal value comparison. "abc" and "ABC" count as
				// different, and so do null and "", so either switch raises the events.
				if ((this._BillNumberID != value)) {
					this.OnBillNumberIDChanging(value);
					this.SendPropertyChanging();
					this._BillNumberID = value;
					this.SendPropertyChanged("BillNumberID");
					this.OnBillNumberIDChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain nullable Int column: no key, identity or length rule applies to it here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailRowID", DbType="Int")]
		public System.Nullable<int> DetailRowID {
			get {
				return this._DetailRowID;
			}
			set {
				// Nullable comparison is lifted: null versus null is equal and skips the update,
				// while null versus 0 is unequal and runs the full change sequence.
				if ((this._DetailRowID != value)) {
					this.OnDetailRowIDChanging(value);
					this.SendPropertyChanging();
					this._DetailRowID = value;
					this.SendPropertyChanged("DetailRowID");
					this.OnDetailRowIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_ {
			get {
				return this._STypeID_;
			}
			set {
				if ((this._STypeID_ != value)) {
					this.OnSTypeID_Changing(value);
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
					this.OnSTypeID_Changed();
				}
			}
		}
		
		/// <summary>
		/// Held as a decimal with scale 0, so any value stored in this column comes back from the
		/// database as a whole number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPayAType", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> IsPayAType {
			get {
				return this._IsPayAType;
			}
			set {
				// Decimal equality ignores scale: 1m and 1.00m compare equal, so assigning one
				// over the other raises no events even though the digits shown differ.
				if ((this._IsPayAType != value)) {
					this.OnIsPayATypeChanging(value);
					this.SendPropertyChanging();
					this._IsPayAType = value;
					this.SendPropertyChanged("IsPayAType");
					this.OnIsPayATypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Like the other VarChar(100) columns, this setter does no length check. A string longer
		/// than 100 characters is accepted here and only fails when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(100)")]
		public string PTypeID_ {
			get {
				return this._PTypeID_;
			}
			set {
				if ((this._PTypeID_ != value)) {
					this.OnPTypeID_Changing(value);
					this.SendPropertyChanging();
					this._PTypeID_ = value;
					this.SendPropertyChanged("PTypeID_");
					this.OnPTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeUserCode", DbType="VarChar(100)")]
		public string PTypeUserCode {
			get {
				return this._PTypeUserCode;
			}
			set {
				if ((this._PTypeUserCode != value)) {
					this.OnPTypeUserCodeChanging(value);
					this.SendPropertyChanging();
					this._PTypeUserCode = value;
					this.SendPropertyChanged("PTypeUserCode");
					this.OnPTypeUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeName", DbType="VarChar(100)")]
		public string PTypeName {
			get {
				return this._PTypeName;
			}
			set {
				if ((this._PTypeName != value)) {
					this.OnPTypeNameChanging(value);
					this.SendPropertyChanging();
					this._PTypeName = value;
					this.SendPropertyChanged("PTypeName");
					this.OnPTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="VarChar(100)")]
		public string KTypeID_ {
			get {
				return this._KTypeID_;
			}
			set {
				if ((this._KTypeID_ != value)) {
					this.OnKTypeID_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID_ = value;
					this.SendPropertyChanged("KTypeID_");
					this.OnKTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2_", DbType="VarChar(100)")]
		public string KTypeID2_ {
			get {
				return this._KTypeID2_;
			}
			set {
				if ((this._KTypeID2_ != value)) {
					this.OnKTypeID2_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID2_ = value;
					this.SendPropertyChanged("KTypeID2_");
					this.OnKTypeID2_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID_", DbType="VarChar(100)")]
		public string UnitID_ {
			get {
				return this._UnitID_;
			}
			set {
				if ((this._UnitID_ != value)) {
					this.OnUnitID_Changing(value);
					this.SendPropertyChanging();
					this._UnitID_ = value;
					this.SendPropertyChanged("UnitID_");
					this.OnUnitID_Changed();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(100) limit holds for this text column too; the setter accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintNum", DbType="VarChar(100)")]
		public string UintNum {
			get {
				return this._UintNum;
			}
			set {
				if ((this._UintNum != value)) {
					this.OnUintNumChanging(value);
					this.SendPropertyChanging();
					this._UintNum = value;
					this.SendPropertyChanged("UintNum");
					this.OnUintNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintName", DbType="VarChar(100)")]
		public string UintName {
			get {
				return this._UintName;
			}
			set {
				if ((this._UintName != value)) {
					this.OnUintNameChanging(value);
					this.SendPropertyChanging();
					this._UintName = value;
					this.SendPropertyChanged("UintName");
					this.OnUintNameChanged();
				}
			}
		}
		
		/// <summary>
		/// With scale 8 the database keeps eight decimal places. A value such as 0.123456789
		/// carries a ninth digit that the column cannot hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintRate", DbType="Decimal(12,8)")]
		public System.Nullable<decimal> UintRate {
			get {
				return this._UintRate;
			}
			set {
				if ((this._UintRate != value)) {
					this.OnUintRateChanging(value);
					this.SendPropertyChanging();
					this._UintRate = value;
					this.SendPropertyChanged("UintRate");
					this.OnUintRateChanged();
				}
			}
		}
		
		/// <summary>
		/// The largest magnitude the column accepts is 9999999999.99. Larger values fail when the
		/// row is written, not in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDAQty", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> PDAQty {
			get {
				return this._PDAQty;
			}
			set {
				if ((this._PDAQty != value)) {
					this.OnPDAQtyChanging(value);
					this.SendPropertyChanging();
					this._PDAQty = value;
					this.SendPropertyChanged("PDAQty");
					this.OnPDAQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,4): up to eight digits before the point and four after, so 12345678.1234 fits
		/// but 123456789 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDAPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> PDAPrice {
			get {
				return this._PDAPrice;
			}
			set {
				if ((this._PDAPrice != value)) {
					this.OnPDAPriceChanging(value);
					this.SendPropertyChanging();
					this._PDAPrice = value;
					this.SendPropertyChanged("PDAPrice");
					this.OnPDAPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(12,2) shape as PDAQty, so the column keeps only two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADiscount", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> PDADiscount {
			get {
				return this._PDADiscount;
			}
			set {
				if ((this._PDADiscount != value)) {
					this.OnPDADiscountChanging(value);
					this.SendPropertyChanging();
					this._PDADiscount = value;
					this.SendPropertyChanged("PDADiscount");
					this.OnPDADiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDADistPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> PDADistPrice {
			get {
				return this._PDADistPrice;
			}
			set {
				if ((this._PDADistPrice != value)) {
					this.OnPDADistPriceChanging(value);
					this.SendPropertyChanging();
					this._PDADistPrice = value;
					this.SendPropertyChanged("PDADistPrice");
					this.OnPDADistPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(12,4)")]
		public System.Nullable<decimal> UnitPrice {
			get {
				return this._UnitPrice;
			}
			set {
				if ((this._UnitPrice != value)) {
					this.OnUnitPriceChanging(value);
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
					this.OnUnitPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar keeps Unicode text as entered, unlike the VarChar columns in this class, which
		/// store text in the column's code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(120)")]
		public string GoodsNumber {
			get {
				return this._GoodsNumber;
			}
			set {
				if ((this._GoodsNumber != value)) {
					this.OnGoodsNumberChanging(value);
					this.SendPropertyChanging();
					this._GoodsNumber = value;
					this.SendPropertyChanged("GoodsNumber");
					this.OnGoodsNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as text rather than a date type, so any string is accepted, and ordering or
		/// comparing by this column compares text, not dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="NVarChar(120)")]
		public string ProduceDate {
			get {
				return this._ProduceDate;
			}
			set {
				if ((this._ProduceDate != value)) {
					this.OnProduceDateChanging(value);
					this.SendPropertyChanging();
					this._ProduceDate = value;
					this.SendPropertyChanged("ProduceDate");
					this.OnProduceDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Like ProduceDate, a text column; nothing here parses or validates it as a date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="NVarChar(120)")]
		public string ValidDate {
			get {
				return this._ValidDate;
			}
			set {
				if ((this._ValidDate != value)) {
					this.OnValidDateChanging(value);
					this.SendPropertyChanging();
					this._ValidDate = value;
					this.SendPropertyChanged("ValidDate");
					this.OnValidDateChanged();
				}
			}
		}
		
		/// <summary>
		/// 4000 is the longest fixed length an NVarChar column can declare, the widest text column
		/// in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(4000)")]
		public string Serial {
			get {
				return this._Serial;
			}
			set {
				if ((this._Serial != value)) {
					this.OnSerialChanging(value);
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
					this.OnSerialChanged();
				}
			}
		}
		
		/// <summary>
		/// The color and size identifier and name columns are all NVarChar(100) text with no checks
		/// in their setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(100)")]
		public string ColorID {
			get {
				return this._ColorID;
			}
			set {
				if ((this._ColorID != value)) {
					this.OnColorIDChanging(value);
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
					this.OnColorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(100)")]
		public string ColorName {
			get {
				return this._ColorName;
			}
			set {
				if ((this._ColorName != value)) {
					this.OnColorNameChanging(value);
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
					this.OnColorNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="NVarChar(100)")]
		public string SizeID {
			get {
				return this._SizeID;
			}
			set {
				if ((this._SizeID != value)) {
					this.OnSizeIDChanging(value);
					this.SendPropertyChanging();
					this._SizeID = value;
					this.SendPropertyChanged("SizeID");
					this.OnSizeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(100)")]
		public string SizeName {
			get {
				return this._SizeName;
			}
			set {
				if ((this._SizeName != value)) {
					this.OnSizeNameChanging(value);
					this.SendPropertyChanging();
					this._SizeName = value;
					this.SendPropertyChanged("SizeName");
					this.OnSizeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar, so non-Unicode, unlike the OrderID and DlyOrder columns further down, which are
		/// NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderCode", DbType="VarChar(100)")]
		public string OrderCode {
			get {
				return this._OrderCode;
			}
			set {
				if ((this._OrderCode != value)) {
					this.OnOrderCodeChanging(value);
					this.SendPropertyChanging();
					this._OrderCode = value;
					this.SendPropertyChanged("OrderCode");
					this.OnOrderCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDlyID", DbType="VarChar(100)")]
		public string OrderDlyID {
			get {
				return this._OrderDlyID;
			}
			set {
				if ((this._OrderDlyID != value)) {
					this.OnOrderDlyIDChanging(value);
					this.SendPropertyChanging();
					this._OrderDlyID = value;
					this.SendPropertyChanged("OrderDlyID");
					this.OnOrderDlyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderBakID", DbType="VarChar(100)")]
		public string OrderBakID {
			get {
				return this._OrderBakID;
			}
			set {
				if ((this._OrderBakID != value)) {
					this.OnOrderBakIDChanging(value);
					this.SendPropertyChanging();
					this._OrderBakID = value;
					this.SendPropertyChanged("OrderBakID");
					this.OnOrderBakIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,8): up to twelve digits before the point and eight after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> CostPrice {
			get {
				return this._CostPrice;
			}
			set {
				if ((this._CostPrice != value)) {
					this.OnCostPriceChanging(value);
					this.SendPropertyChanging();
					this._CostPrice = value;
					this.SendPropertyChanged("CostPrice");
					this.OnCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockQty", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> StockQty {
			get {
				return this._StockQty;
			}
			set {
				if ((this._StockQty != value)) {
					this.OnStockQtyChanging(value);
					this.SendPropertyChanging();
					this._StockQty = value;
					this.SendPropertyChanged("StockQty");
					this.OnStockQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> RetailPrice {
			get {
				return this._RetailPrice;
			}
			set {
				if ((this._RetailPrice != value)) {
					this.OnRetailPriceChanging(value);
					this.SendPropertyChanging();
					this._RetailPrice = value;
					this.SendPropertyChanged("RetailPrice");
					this.OnRetailPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> Discount {
			get {
				return this._Discount;
			}
			set {
				if ((this._Discount != value)) {
					this.OnDiscountChanging(value);
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
					this.OnDiscountChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored with four decimal places, whereas PDAQty keeps two and StockQty keeps eight, so
		/// the same quantity can round differently in each column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillQTY", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> BillQTY {
			get {
				return this._BillQTY;
			}
			set {
				if ((this._BillQTY != value)) {
					this.OnBillQTYChanging(value);
					this.SendPropertyChanging();
					this._BillQTY = value;
					this.SendPropertyChanged("BillQTY");
					this.OnBillQTYChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,8), like the other Bill price and total columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillPrice {
			get {
				return this._BillPrice;
			}
			set {
				if ((this._BillPrice != value)) {
					this.OnBillPriceChanging(value);
					this.SendPropertyChanging();
					this._BillPrice = value;
					this.SendPropertyChanged("BillPrice");
					this.OnBillPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDistPrice", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillDistPrice {
			get {
				return this._BillDistPrice;
			}
			set {
				if ((this._BillDistPrice != value)) {
					this.OnBillDistPriceChanging(value);
					this.SendPropertyChanging();
					this._BillDistPrice = value;
					this.SendPropertyChanged("BillDistPrice");
					this.OnBillDistPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillTotal {
			get {
				return this._BillTotal;
			}
			set {
				if ((this._BillTotal != value)) {
					this.OnBillTotalChanging(value);
					this.SendPropertyChanging();
					this._BillTotal = value;
					this.SendPropertyChanged("BillTotal");
					this.OnBillTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDistTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> BillDistTotal {
			get {
				return this._BillDistTotal;
			}
			set {
				if ((this._BillDistTotal != value)) {
					this.OnBillDistTotalChanging(value);
					this.SendPropertyChanging();
					this._BillDistTotal = value;
					this.SendPropertyChanged("BillDistTotal");
					this.OnBillDistTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,8). The setter does not check the range of values assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> TaxRate {
			get {
				return this._TaxRate;
			}
			set {
				if ((this._TaxRate != value)) {
					this.OnTaxRateChanging(value);
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
					this.OnTaxRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Tax keeps four decimal places, while TaxRate and TaxTotal keep eight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> Tax {
			get {
				return this._Tax;
			}
			set {
				if ((this._Tax != value)) {
					this.OnTaxChanging(value);
					this.SendPropertyChanging();
					this._Tax = value;
					this.SendPropertyChanged("Tax");
					this.OnTaxChanged();
				}
			}
		}
		
		/// <summary>
		/// Assigned like any other column. Nothing in this class computes it from Tax, BillTotal or
		/// any other field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> TaxTotal {
			get {
				return this._TaxTotal;
			}
			set {
				if ((this._TaxTotal != value)) {
					this.OnTaxTotalChanging(value);
					this.SendPropertyChanging();
					this._TaxTotal = value;
					this.SendPropertyChanged("TaxTotal");
					this.OnTaxTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most two characters. The setter accepts longer strings, which fail
		/// only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTrack", DbType="NVarChar(2)")]
		public string PriceTrack {
			get {
				return this._PriceTrack;
			}
			set {
				if ((this._PriceTrack != value)) {
					this.OnPriceTrackChanging(value);
					this.SendPropertyChanging();
					this._PriceTrack = value;
					this.SendPropertyChanged("PriceTrack");
					this.OnPriceTrackChanged();
				}
			}
		}
		
		/// <summary>
		/// The order-related NVarChar(100) columns here are independent text fields; nothing in
		/// this class links them to OrderCode or to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DlyOrder", DbType="NVarChar(100)")]
		public string DlyOrder {
			get {
				return this._DlyOrder;
			}
			set {
				if ((this._DlyOrder != value)) {
					this.OnDlyOrderChanging(value);
					this.SendPropertyChanging();
					this._DlyOrder = value;
					this.SendPropertyChanged("DlyOrder");
					this.OnDlyOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="NVarChar(100)")]
		public string OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="NVarChar(100)")]
		public string DetailType {
			get {
				return this._DetailType;
			}
			set {
				if ((this._DetailType != value)) {
					this.OnDetailTypeChanging(value);
					this.SendPropertyChanging();
					this._DetailType = value;
					this.SendPropertyChanged("DetailType");
					this.OnDetailTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Like DetailType, a free-text NVarChar(100) column with no set of allowed values enforced
		/// in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedType", DbType="NVarChar(100)")]
		public string UsedType {
			get {
				return this._UsedType;
			}
			set {
				if ((this._UsedType != value)) {
					this.OnUsedTypeChanging(value);
					this.SendPropertyChanging();
					this._UsedType = value;
					this.SendPropertyChanged("UsedType");
					this.OnUsedTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(300), non-Unicode, so characters outside the column's code page are not kept as
		/// entered.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(300)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// The last column. A further column would need a field, a Changing/Changed hook pair, and
		/// a setter following the same order as the ones above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uint2Rate", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> Uint2Rate {
			get {
				return this._Uint2Rate;
			}
			set {
				if ((this._Uint2Rate != value)) {
					this.OnUint2RateChanging(value);
					this.SendPropertyChanging();
					this._Uint2Rate = value;
					this.SendPropertyChanged("Uint2Rate");
					this.OnUint2RateChanged();
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to this event on the objects it tracks, so it can record
		/// originals before the first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real value change with the property name, for data binding and other
		/// observers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can change how the event is raised. It does nothing when
		/// there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name args, never the property name, unlike
				// SendPropertyChanged below.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Virtual like SendPropertyChanging. With no subscribers, nothing is allocated or raised.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// New args are built on each raise because each one carries a different property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
