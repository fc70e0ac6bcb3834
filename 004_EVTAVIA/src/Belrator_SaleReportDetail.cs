#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_SaleReportDetail")]
	public partial class Belrator_SaleReportDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter, so no allocation happens per change. Its
		/// property name is empty, so a PropertyChanging listener learns only that some property of
		/// this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until an insert returns the database identity value and LINQ to
		/// SQL writes it here.
		/// </summary>
		private long _Id;
		
		private string _STypeID_;
		
		private string _UserTypeID;
		
		private string _BillDate;
		
		private string _BillCode;
		
		private string _BUserCode;
		
		private string _BFullName;
		
		private string _TypeID_;
		
		private string _ReportPTypeID_;
		
		private string _UserCode;
		
		private string _FullName;
		
		/// <summary>
		/// Null stands for a database NULL. The column keeps two fractional digits, so a value such
		/// as 3.456 does not come back unchanged after a save and reload.
		/// </summary>
		private System.Nullable<decimal> _UintNum;
		
		private string _UnitName;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<decimal> _UnitQty;
		
		private System.Nullable<decimal> _UnitPrice;
		
		private System.Nullable<decimal> _UnitTotal;
		
		private string _UName;
		
		private System.Nullable<decimal> _Qty;
		
		private string _QtyString;
		
		private System.Nullable<decimal> _Price;
		
		private string _PriceString;
		
		private System.Nullable<decimal> _Total;
		
		private string _TotalString;
		
		private string _Unit2;
		
		private System.Nullable<decimal> _Unit2Qty;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private System.Nullable<decimal> _TaxPrice;
		
		private System.Nullable<decimal> _Tax_Total;
		
		private string _ColorID;
		
		private string _ColorName;
		
		private string _SizeID;
		
		private string _SizeName;
		
		private string _Comment;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Unimplemented partial methods and every call to them are removed by the compiler. Giving one
    /// a body in another part of this partial class turns it into a hook with no change here.
    /// OnCreated runs at the end of the constructor.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook runs before the field is written, so it can still read the old value
    /// through the property. An exception thrown here stops the assignment before any event is
    /// raised, leaving the object unchanged.
    /// </summary>
    partial void OnIdChanging(long value);
    /// <summary>
    /// Each Changed hook runs last, after the field holds the new value and PropertyChanged has
    /// been raised.
    /// </summary>
    partial void OnIdChanged();
    partial void OnSTypeID_Changing(string value);
    partial void OnSTypeID_Changed();
    partial void OnUserTypeIDChanging(string value);
    partial void OnUserTypeIDChanged();
    partial void OnBillDateChanging(string value);
    partial void OnBillDateChanged();
    partial void OnBillCodeChanging(string value);
    partial void OnBillCodeChanged();
    partial void OnBUserCodeChanging(string value);
    partial void OnBUserCodeChanged();
    partial void OnBFullNameChanging(string value);
    partial void OnBFullNameChanged();
    partial void OnTypeID_Changing(string value);
    partial void OnTypeID_Changed();
    partial void OnReportPTypeID_Changing(string value);
    partial void OnReportPTypeID_Changed();
    partial void OnUserCodeChanging(string value);
    partial void OnUserCodeChanged();
    partial void OnFullNameChanging(string value);
    partial void OnFullNameChanged();
    partial void OnUintNumChanging(System.Nullable<decimal> value);
    partial void OnUintNumChanged();
    partial void OnUnitNameChanging(string value);
    partial void OnUnitNameChanged();
    partial void OnUnitRateChanging(System.Nullable<decimal> value);
    partial void OnUnitRateChanged();
    partial void OnUnitQtyChanging(System.Nullable<decimal> value);
    partial void OnUnitQtyChanged();
    partial void OnUnitPriceChanging(System.Nullable<decimal> value);
    partial void OnUnitPriceChanged();
    partial void OnUnitTotalChanging(System.Nullable<decimal> value);
    partial void OnUnitTotalChanged();
    partial void OnUNameChanging(string value);
    partial void OnUNameChanged();
    partial void OnQtyChanging(System.Nullable<decimal> value);
    partial void OnQtyChanged();
    partial void OnQtyStringChanging(string value);
    partial void OnQtyStringChanged();
    partial void OnPriceChanging(System.Nullable<decimal> value);
    partial void OnPriceChanged();
    partial void OnPriceStringChanging(string value);
    partial void OnPriceStringChanged();
    partial void OnTotalChanging(System.Nullable<decimal> value);
    partial void OnTotalChanged();
    partial void OnTotalStringChanging(string value);
    partial void OnTotalStringChanged();
    partial void OnUnit2Changing(string value);
    partial void OnUnit2Changed();
    partial void OnUnit2QtyChanging(System.Nullable<decimal> value);
    partial void OnUnit2QtyChanged();
    partial void OnTaxTotalChanging(System.Nullable<decimal> value);
    partial void OnTaxTotalChanged();
    partial void OnTaxPriceChanging(System.Nullable<decimal> value);
    partial void OnTaxPriceChanged();
    partial void OnTax_TotalChanging(System.Nullable<decimal> value);
    partial void OnTax_TotalChanged();
    partial void OnColorIDChanging(string value);
    partial void OnColorIDChanged();
    partial void OnColorNameChanging(string value);
    partial void OnColorNameChanged();
    partial void OnSizeIDChanging(string value);
    partial void OnSizeIDChanged();
    partial void OnSizeNameChanging(string value);
    partial void OnSizeNameChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL uses this parameterless constructor when it materialises rows. Because the
		/// column attributes name Storage fields, it then fills those fields directly, so loaded
		/// values do not run the setters, hooks or events.
		/// </summary>
		public Belrator_SaleReportDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// With IsDbGenerated and an IDENTITY column, the value is not sent on insert.
		/// AutoSync.OnInsert fetches the generated value afterwards and stores it in _Id. As the
		/// primary key, it is what LINQ to SQL uses to identify the row in updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality guard means assigning the current value again raises nothing and
				// runs neither hook, so the change tracker does not record the row as modified.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging must fire while the field still holds the old value. If it
					// were moved after the assignment, a listener capturing original values would
					// record the new value instead.
					this.SendPropertyChanging();
					this._Id = value;
					// The string must match the property name exactly. Renaming the property
					// without updating this literal leaves listeners bound to the old name.
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike most text columns here, which allow 150 characters, this one allows 100. A longer
		/// string is accepted by the setter but will not fit the column when saved.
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
				// String inequality is by value. Replacing null with "" counts as a change: the
				// events fire and an empty string is stored instead of NULL.
				if ((this._STypeID_ != value))
				{
					this.OnSTypeID_Changing(value);
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
					this.OnSTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="VarChar(150)")]
		public string UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				if ((this._UserTypeID != value))
				{
					this.OnUserTypeIDChanging(value);
					this.SendPropertyChanging();
					this._UserTypeID = value;
					this.SendPropertyChanged("UserTypeID");
					this.OnUserTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The date is held as VarChar text, not a date type. Ordering or comparing BillDate in a
		/// query therefore works character by character, and no format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(150)")]
		public string BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// Same guard and event sequence as the other string setters. Any string up to the
				// column length is accepted without parsing.
				if ((this._BillDate != value))
				{
					this.OnBillDateChanging(value);
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
					this.OnBillDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(150)")]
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
					this.OnBillCodeChanging(value);
					this.SendPropertyChanging();
					this._BillCode = value;
					this.SendPropertyChanged("BillCode");
					this.OnBillCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUserCode", DbType="VarChar(150)")]
		public string BUserCode
		{
			get
			{
				return this._BUserCode;
			}
			set
			{
				if ((this._BUserCode != value))
				{
					this.OnBUserCodeChanging(value);
					this.SendPropertyChanging();
					this._BUserCode = value;
					this.SendPropertyChanged("BUserCode");
					this.OnBUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BFullName", DbType="VarChar(150)")]
		public string BFullName
		{
			get
			{
				return this._BFullName;
			}
			set
			{
				if ((this._BFullName != value))
				{
					this.OnBFullNameChanging(value);
					this.SendPropertyChanging();
					this._BFullName = value;
					this.SendPropertyChanged("BFullName");
					this.OnBFullNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="VarChar(150)")]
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
					this.OnTypeID_Changing(value);
					this.SendPropertyChanging();
					this._TypeID_ = value;
					this.SendPropertyChanged("TypeID_");
					this.OnTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportPTypeID_", DbType="VarChar(150)")]
		public string ReportPTypeID_
		{
			get
			{
				return this._ReportPTypeID_;
			}
			set
			{
				if ((this._ReportPTypeID_ != value))
				{
					this.OnReportPTypeID_Changing(value);
					this.SendPropertyChanging();
					this._ReportPTypeID_ = value;
					this.SendPropertyChanged("ReportPTypeID_");
					this.OnReportPTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(150)")]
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
					this.OnUserCodeChanging(value);
					this.SendPropertyChanging();
					this._UserCode = value;
					this.SendPropertyChanged("UserCode");
					this.OnUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(150)")]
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
					this.OnFullNameChanging(value);
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
					this.OnFullNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintNum", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> UintNum
		{
			get
			{
				return this._UintNum;
			}
			set
			{
				// The nullable comparison is lifted: null against null counts as equal, while null
				// against 0 counts as a change. So clearing a 0 to null, or setting null to 0,
				// raises both events.
				if ((this._UintNum != value))
				{
					this.OnUintNumChanging(value);
					this.SendPropertyChanging();
					this._UintNum = value;
					this.SendPropertyChanged("UintNum");
					this.OnUintNumChanged();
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
					this.OnUnitNameChanging(value);
					this.SendPropertyChanging();
					this._UnitName = value;
					this.SendPropertyChanged("UnitName");
					this.OnUnitNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The only column with six fractional digits, e.g. 0.123456 survives a round trip. The
		/// other decimal columns keep either two or four digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(18,6)")]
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
					this.OnUnitRateChanging(value);
					this.SendPropertyChanging();
					this._UnitRate = value;
					this.SendPropertyChanged("UnitRate");
					this.OnUnitRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(18,2)")]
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
					this.OnUnitQtyChanging(value);
					this.SendPropertyChanging();
					this._UnitQty = value;
					this.SendPropertyChanged("UnitQty");
					this.OnUnitQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Four fractional digits are kept in the column. A value such as 12.34567 does not survive
		/// a save and reload unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 1.0m with 1.00m counts as no
				// change. No event fires, and the field keeps 1.0m with its original scale.
				if ((this._UnitPrice != value))
				{
					this.OnUnitPriceChanging(value);
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
					this.OnUnitPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as assigned. Nothing in this class recomputes it when UnitQty or
		/// UnitPrice change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitTotal", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitTotal
		{
			get
			{
				return this._UnitTotal;
			}
			set
			{
				if ((this._UnitTotal != value))
				{
					this.OnUnitTotalChanging(value);
					this.SendPropertyChanging();
					this._UnitTotal = value;
					this.SendPropertyChanged("UnitTotal");
					this.OnUnitTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UName", DbType="VarChar(100)")]
		public string UName
		{
			get
			{
				return this._UName;
			}
			set
			{
				if ((this._UName != value))
				{
					this.OnUNameChanging(value);
					this.SendPropertyChanging();
					this._UName = value;
					this.SendPropertyChanged("UName");
					this.OnUNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,2)")]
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
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// A separate text column next to Qty. Setting Qty leaves QtyString untouched and vice
		/// versa, so callers that want both to agree must set both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyString", DbType="VarChar(100)")]
		public string QtyString
		{
			get
			{
				return this._QtyString;
			}
			set
			{
				if ((this._QtyString != value))
				{
					this.OnQtyStringChanging(value);
					this.SendPropertyChanging();
					this._QtyString = value;
					this.SendPropertyChanged("QtyString");
					this.OnQtyStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,4)")]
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
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Independent of Price in the same way. Its own Changing/Changed hooks fire only for
		/// changes to this string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceString", DbType="VarChar(100)")]
		public string PriceString
		{
			get
			{
				return this._PriceString;
			}
			set
			{
				if ((this._PriceString != value))
				{
					this.OnPriceStringChanging(value);
					this.SendPropertyChanging();
					this._PriceString = value;
					this.SendPropertyChanged("PriceString");
					this.OnPriceStringChanged();
				}
			}
		}
		
		/// <summary>
		/// Four fractional digits kept. Not computed from Qty and Price here; whatever is assigned
		/// is what gets saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,4)")]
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
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalString", DbType="VarChar(100)")]
		public string TotalString
		{
			get
			{
				return this._TotalString;
			}
			set
			{
				if ((this._TotalString != value))
				{
					this.OnTotalStringChanging(value);
					this.SendPropertyChanging();
					this._TotalString = value;
					this.SendPropertyChanged("TotalString");
					this.OnTotalStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2", DbType="VarChar(100)")]
		public string Unit2
		{
			get
			{
				return this._Unit2;
			}
			set
			{
				if ((this._Unit2 != value))
				{
					this.OnUnit2Changing(value);
					this.SendPropertyChanging();
					this._Unit2 = value;
					this.SendPropertyChanged("Unit2");
					this.OnUnit2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2Qty", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Unit2Qty
		{
			get
			{
				return this._Unit2Qty;
			}
			set
			{
				if ((this._Unit2Qty != value))
				{
					this.OnUnit2QtyChanging(value);
					this.SendPropertyChanging();
					this._Unit2Qty = value;
					this.SendPropertyChanged("Unit2Qty");
					this.OnUnit2QtyChanged();
				}
			}
		}
		
		/// <summary>
		/// TaxTotal and Tax_Total map to two distinct columns with separate fields, hooks and
		/// events. Writing one never alters the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(18,4)")]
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
					this.OnTaxTotalChanging(value);
					this.SendPropertyChanging();
					this._TaxTotal = value;
					this.SendPropertyChanged("TaxTotal");
					this.OnTaxTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(18,4)")]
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
					this.OnTaxPriceChanging(value);
					this.SendPropertyChanging();
					this._TaxPrice = value;
					this.SendPropertyChanged("TaxPrice");
					this.OnTaxPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// The underscore is what separates this column from TaxTotal. Its event name "Tax_Total"
		/// must keep the underscore to match the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_Total", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Tax_Total
		{
			get
			{
				return this._Tax_Total;
			}
			set
			{
				if ((this._Tax_Total != value))
				{
					this.OnTax_TotalChanging(value);
					this.SendPropertyChanging();
					this._Tax_Total = value;
					this.SendPropertyChanged("Tax_Total");
					this.OnTax_TotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar (Unicode), unlike the earlier VarChar columns. Characters outside the
		/// database code page are kept here but may not be in the VarChar columns.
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
					this.OnColorIDChanging(value);
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
					this.OnColorIDChanged();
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
					this.OnColorNameChanging(value);
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
					this.OnColorNameChanged();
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
					this.OnSizeIDChanging(value);
					this.SendPropertyChanging();
					this._SizeID = value;
					this.SendPropertyChanged("SizeID");
					this.OnSizeIDChanged();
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
					this.OnSizeNameChanging(value);
					this.SendPropertyChanging();
					this._SizeName = value;
					this.SendPropertyChanged("SizeName");
					this.OnSizeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The widest text column at 500 Unicode characters. Longer strings are accepted by the
		/// setter but will not fit the column on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		

		/// <summary>
		/// Implementing INotifyPropertyChanging lets a LINQ to SQL DataContext wait for this event
		/// before copying an entity's original values, instead of copying every loaded entity up
		/// front.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each stored change with the property's name, e.g. "Qty", so bound UI or
		/// other listeners can refresh that one value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can alter notification. The base version passes the shared
		/// empty-name arguments and does nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh arguments on each call because, unlike the changing event, this one
		/// carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously inside the setter, after the field is written but
				// before the Changed hook. An exception from a handler therefore skips that hook
				// while leaving the new value in place.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
