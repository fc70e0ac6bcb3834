/*
 * Maps one row of the SQL Server table dbo.Belrator_BillCheckIndex_List onto a LINQ to SQL entity,
 * with one private field and one public property per column. Every property setter follows the
 * same sequence: it does nothing when the new value equals the stored one, and otherwise it calls
 * a partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property's name, and then calls a partial Changed hook. A DataContext that tracks this
 * object relies on PropertyChanging to learn that the row is about to become dirty, so that event
 * has to fire before the field is overwritten. The Storage names in the column attributes let LINQ
 * to SQL write the fields directly when it builds objects from query results, so loading a row
 * raises none of these events.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BillCheckIndex_List")]
	public partial class Belrator_BillCheckIndex_List : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. Listeners are only told that some column is about to change, not which one, and
		/// no new arguments object is allocated on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It holds 0 on a new object until the database
		/// assigns a value on insert.
		/// </summary>
		private int _Num;
		
		private string _BillNumberID;
		
		/// <summary>
		/// Unlike the NVarChar text columns around it, this column is mapped as VarChar, so the
		/// database stores it without Unicode.
		/// </summary>
		private string _STypeID_;
		
		private string _BillType;
		
		private string _BarCode;
		
		private string _PTypeID_;
		
		private string _PUserCode;
		
		private string _PFullName;

		private string _KTypeID_;
		
		private string _KFullName;
		
		private string _KTypeID2_;
		
		private string _KFullName2;
		
		private string _UintNum;
		
		private string _UintName;
		
		/// <summary>
		/// Nullable decimal fields start as null rather than 0. The lifted != in their setters
		/// treats null and 0 as different values.
		/// </summary>
		private System.Nullable<decimal> _UintRate;
		
		private System.Nullable<decimal> _UnitQty;
		
		private System.Nullable<decimal> _PassQty;
		
		private System.Nullable<decimal> _UnitPrice;
		
		private System.Nullable<decimal> _Total;
		
		private string _BigUintName;
		
		private System.Nullable<decimal> _BigUintRate;
		
		private System.Nullable<decimal> _BigUnitQty;
		
		/// <summary>
		/// The date-like columns in this block are held as strings of up to 120 characters, not as
		/// DateTime. The class does no parsing or format checking, so their contents are whatever
		/// text callers assign.
		/// </summary>
		private string _InOutFactoryDate;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		/// <summary>
		/// Backing field for the widest text column, NVarChar(4000). Like the other string fields,
		/// it has no length check on the C# side.
		/// </summary>
		private string _Serial;
		
		private string _ColorID;
		
		private string _ColorName;
		
		private string _SizeID;
		
		private string _SizeName;
		
		/// <summary>
		/// Status stored as Decimal(5,0), so a whole number of at most five digits. The class
		/// itself does not limit which values are allowed.
		/// </summary>
		private System.Nullable<decimal> _State;
		
		private string _Comment;
		
		/// <summary>
		/// The five FeldN fields are plain NVarChar(200) text columns. Nothing in this class gives
		/// them a fixed meaning.
		/// </summary>
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		#region 可扩展性方法定义
        /// <summary>
        /// These partial methods have a body only if another part of this partial class supplies
        /// one. Without a body, the compiler drops the calls, so the hooks cost nothing until they
        /// are implemented.
        /// </summary>
        partial void OnLoaded();
        /// <summary>
        /// LINQ to SQL calls a method with this name and signature on the entity when SubmitChanges
        /// processes it. The ChangeAction argument says whether the row is being inserted, updated
        /// or deleted.
        /// </summary>
        partial void OnValidate(ChangeAction action);
        /// <summary>
        /// Runs at the end of the constructor, so it is the one place for setting defaults on newly
        /// created objects.
        /// </summary>
        partial void OnCreated(); 
        /// <summary>
        /// Each column has a Changing/Changed pair. Changing receives the incoming value while the
        /// field still holds the old one, and Changed runs after the field and both events have
        /// been updated.
        /// </summary>
        partial void OnNumChanging(int value);
        partial void OnNumChanged();
        partial void OnBillNumberIDChanging(string value);
        partial void OnBillNumberIDChanged();
        partial void OnSTypeID_Changing(string value);
        partial void OnSTypeID_Changed();
        partial void OnBillTypeChanging(string value);
        partial void OnBillTypeChanged();
        partial void OnBarCodeChanging(string value);
        partial void OnBarCodeChanged();
        partial void OnPTypeID_Changing(string value);
        partial void OnPTypeID_Changed();
        partial void OnPUserCodeChanging(string value);
        partial void OnPUserCodeChanged();
        partial void OnPFullNameChanging(string value);
        partial void OnPFullNameChanged();
        partial void OnKTypeID_Changing(string value);
        partial void OnKTypeID_Changed();
        partial void OnKFullNameChanging(string value);
        partial void OnKFullNameChanged();
        partial void OnKTypeID2_Changing(string value);
        partial void OnKTypeID2_Changed();
        partial void OnKFullName2Changing(string value);
        partial void OnKFullName2Changed();
        partial void OnUintNumChanging(string value);
        partial void OnUintNumChanged();
        partial void OnUintNameChanging(string value);
        partial void OnUintNameChanged();
        partial void OnUintRateChanging(System.Nullable<decimal> value);
        partial void OnUintRateChanged();
        partial void OnUnitQtyChanging(System.Nullable<decimal> value);
        partial void OnUnitQtyChanged();
        partial void OnPassQtyChanging(System.Nullable<decimal> value);
        partial void OnPassQtyChanged();
        partial void OnUnitPriceChanging(System.Nullable<decimal> value);
        partial void OnUnitPriceChanged();
        partial void OnTotalChanging(System.Nullable<decimal> value);
        partial void OnTotalChanged();
        partial void OnBigUintNameChanging(string value);
        partial void OnBigUintNameChanged();
        partial void OnBigUintRateChanging(System.Nullable<decimal> value);
        partial void OnBigUintRateChanged();
        partial void OnBigUnitQtyChanging(System.Nullable<decimal> value);
        partial void OnBigUnitQtyChanged();
        partial void OnInOutFactoryDateChanging(string value);
        partial void OnInOutFactoryDateChanged();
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
        partial void OnStateChanging(System.Nullable<decimal> value);
        partial void OnStateChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnFeld1Changing(string value);
        partial void OnFeld1Changed();
        partial void OnFeld2Changing(string value);
        partial void OnFeld2Changed();
        partial void OnFeld3Changing(string value);
        partial void OnFeld3Changed();
        partial void OnFeld4Changing(string value);
        partial void OnFeld4Changed();
        partial void OnFeld5Changing(string value);
        partial void OnFeld5Changed();
		#endregion

        /// <summary>
        /// Leaves every field at its CLR default: Num 0, strings null, decimals null. Only
        /// OnCreated can set anything else here.
        /// </summary>
        public Belrator_BillCheckIndex_List()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Num is the primary key and a database identity. Because IsDbGenerated is set, LINQ to
		/// SQL leaves it out of the INSERT, and AutoSync.OnInsert reads the generated value back
		/// into _Num after the insert succeeds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, Storage="_Num")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// Guard shared by all setters. Assigning the current value again raises no events
				// and calls no hooks, so the DataContext does not mark the row as modified.
				if ((this._Num != value))
				{
					// The hook runs first, while the field still holds the old value. It can
					// compare old and new, or throw to cancel the assignment before any event has
					// fired.
					this.OnNumChanging(value);
					// This has to fire before the assignment: a tracking DataContext takes its
					// copy of the row's original values at this moment, and an update can only be
					// worked out if that copy is taken before the field changes.
					this.SendPropertyChanging();
					// Writing the field directly, rather than through the property, avoids
					// re-entering this setter.
					this._Num = value;
					// The name passed here must match the property name exactly, because bound
					// controls and other listeners use the string to decide which value to
					// refresh.
					this.SendPropertyChanged("Num");
					// Runs last, so code in the hook sees the new value both in the field and in
					// whatever listeners did in response to PropertyChanged.
					this.OnNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Text column of up to 100 Unicode characters. String != compares contents, so assigning
		/// an equal string from another source raises no events, while changing null to an empty
		/// string does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="NVarChar(100)")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this.OnBillNumberIDChanging(value);
					this.SendPropertyChanging();
					this._BillNumberID = value;
					this.SendPropertyChanged("BillNumberID");
					this.OnBillNumberIDChanged();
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
					this.OnSTypeID_Changing(value);
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
					this.OnSTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="NVarChar(100)")]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this.OnBillTypeChanging(value);
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
					this.OnBillTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="NVarChar(100)")]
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
					this.OnBarCodeChanging(value);
					this.SendPropertyChanging();
					this._BarCode = value;
					this.SendPropertyChanged("BarCode");
					this.OnBarCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(100)")]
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
					this.OnPTypeID_Changing(value);
					this.SendPropertyChanging();
					this._PTypeID_ = value;
					this.SendPropertyChanged("PTypeID_");
					this.OnPTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PUserCode", DbType="NVarChar(100)")]
		public string PUserCode
		{
			get
			{
				return this._PUserCode;
			}
			set
			{
				if ((this._PUserCode != value))
				{
					this.OnPUserCodeChanging(value);
					this.SendPropertyChanging();
					this._PUserCode = value;
					this.SendPropertyChanged("PUserCode");
					this.OnPUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFullName", DbType="NVarChar(100)")]
		public string PFullName
		{
			get
			{
				return this._PFullName;
			}
			set
			{
				if ((this._PFullName != value))
				{
					this.OnPFullNameChanging(value);
					this.SendPropertyChanging();
					this._PFullName = value;
					this.SendPropertyChanged("PFullName");
					this.OnPFullNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="NVarChar(100)")]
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
					this.OnKTypeID_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID_ = value;
					this.SendPropertyChanged("KTypeID_");
					this.OnKTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KFullName", DbType="NVarChar(100)")]
		public string KFullName
		{
			get
			{
				return this._KFullName;
			}
			set
			{
				if ((this._KFullName != value))
				{
					this.OnKFullNameChanging(value);
					this.SendPropertyChanging();
					this._KFullName = value;
					this.SendPropertyChanged("KFullName");
					this.OnKFullNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2_", DbType="NVarChar(100)")]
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
					this.OnKTypeID2_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID2_ = value;
					this.SendPropertyChanged("KTypeID2_");
					this.OnKTypeID2_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KFullName2", DbType="NVarChar(100)")]
		public string KFullName2
		{
			get
			{
				return this._KFullName2;
			}
			set
			{
				if ((this._KFullName2 != value))
				{
					this.OnKFullName2Changing(value);
					this.SendPropertyChanging();
					this._KFullName2 = value;
					this.SendPropertyChanged("KFullName2");
					this.OnKFullName2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintNum", DbType="NVarChar(100)")]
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
					this.OnUintNumChanging(value);
					this.SendPropertyChanging();
					this._UintNum = value;
					this.SendPropertyChanged("UintNum");
					this.OnUintNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintName", DbType="NVarChar(100)")]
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
					this.OnUintNameChanging(value);
					this.SendPropertyChanging();
					this._UintName = value;
					this.SendPropertyChanged("UintName");
					this.OnUintNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The scale is 0, so the column keeps no fractional digits. A value such as 2.5 set here
		/// will not come back as 2.5 after being saved and read again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UintRate", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> UintRate
		{
			get
			{
				return this._UintRate;
			}
			set
			{
				// Lifted comparison of nullable decimals, for example: null to null is equal and
				// does nothing; null to 0 is not equal and fires both events; 1.0 to 1.00 is equal
				// as a decimal and also does nothing.
				if ((this._UintRate != value))
				{
					this.OnUintRateChanging(value);
					this.SendPropertyChanging();
					this._UintRate = value;
					this.SendPropertyChanged("UintRate");
					this.OnUintRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,2) allows ten digits before the decimal point and two after, so the largest
		/// value is 9999999999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(12,2)")]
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
		/// Stored with the same precision and scale as UnitQty, Decimal(12,2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassQty", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> PassQty
		{
			get
			{
				return this._PassQty;
			}
			set
			{
				if ((this._PassQty != value))
				{
					this.OnPassQtyChanging(value);
					this.SendPropertyChanging();
					this._PassQty = value;
					this.SendPropertyChanged("PassQty");
					this.OnPassQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,4) keeps four fractional digits but only eight integer digits, so values are
		/// limited to below 100000000.
		/// </summary>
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
					this.OnUnitPriceChanging(value);
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
					this.OnUnitPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored independently of UnitQty and UnitPrice. The class does not recompute or check
		/// this total when either of them changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(12,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUintName", DbType="NVarChar(100)")]
		public string BigUintName
		{
			get
			{
				return this._BigUintName;
			}
			set
			{
				if ((this._BigUintName != value))
				{
					this.OnBigUintNameChanging(value);
					this.SendPropertyChanging();
					this._BigUintName = value;
					this.SendPropertyChanged("BigUintName");
					this.OnBigUintNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Like UintRate, this column has scale 0 and stores whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUintRate", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> BigUintRate
		{
			get
			{
				return this._BigUintRate;
			}
			set
			{
				if ((this._BigUintRate != value))
				{
					this.OnBigUintRateChanging(value);
					this.SendPropertyChanging();
					this._BigUintRate = value;
					this.SendPropertyChanged("BigUintRate");
					this.OnBigUintRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored with two decimal places, like UnitQty, but set independently of it. The class
		/// does not convert between the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUnitQty", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> BigUnitQty
		{
			get
			{
				return this._BigUnitQty;
			}
			set
			{
				if ((this._BigUnitQty != value))
				{
					this.OnBigUnitQtyChanging(value);
					this.SendPropertyChanging();
					this._BigUnitQty = value;
					this.SendPropertyChanged("BigUnitQty");
					this.OnBigUnitQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Date kept as free text of up to 120 characters, so ordering in queries on this column is
		/// by string, not by date.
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
					this.OnInOutFactoryDateChanging(value);
					this.SendPropertyChanging();
					this._InOutFactoryDate = value;
					this.SendPropertyChanged("InOutFactoryDate");
					this.OnInOutFactoryDateChanged();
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
					this.OnGoodsNumberChanging(value);
					this.SendPropertyChanging();
					this._GoodsNumber = value;
					this.SendPropertyChanged("GoodsNumber");
					this.OnGoodsNumberChanged();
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
					this.OnProduceDateChanging(value);
					this.SendPropertyChanging();
					this._ProduceDate = value;
					this.SendPropertyChanged("ProduceDate");
					this.OnProduceDateChanged();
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
					this.OnValidDateChanging(value);
					this.SendPropertyChanging();
					this._ValidDate = value;
					this.SendPropertyChanged("ValidDate");
					this.OnValidDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared length 4000 characters, the largest fixed NVarChar size SQL Server allows.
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
					this.OnSerialChanging(value);
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
					this.OnSerialChanged();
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
		/// Nullable status value. Setting it to null and setting it to 0 are different changes, and
		/// both raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 500 characters, the second widest text column after Serial.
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
		/// Each of the five FeldN properties follows the same setter sequence as every other
		/// column, including the empty-name PropertyChanging event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="NVarChar(200)")]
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
					this.OnFeld1Changing(value);
					this.SendPropertyChanging();
					this._Feld1 = value;
					this.SendPropertyChanged("Feld1");
					this.OnFeld1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="NVarChar(200)")]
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
					this.OnFeld2Changing(value);
					this.SendPropertyChanging();
					this._Feld2 = value;
					this.SendPropertyChanged("Feld2");
					this.OnFeld2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="NVarChar(200)")]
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
					this.OnFeld3Changing(value);
					this.SendPropertyChanging();
					this._Feld3 = value;
					this.SendPropertyChanged("Feld3");
					this.OnFeld3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="NVarChar(200)")]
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
					this.OnFeld4Changing(value);
					this.SendPropertyChanging();
					this._Feld4 = value;
					this.SendPropertyChanged("Feld4");
					this.OnFeld4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="NVarChar(200)")]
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
					this.OnFeld5Changing(value);
					this.SendPropertyChanging();
					this._Feld5 = value;
					this.SendPropertyChanged("Feld5");
					this.OnFeld5Changed();
				}
			}
		}

		/// <summary>
		/// A tracking DataContext subscribes here. When the entity implements
		/// INotifyPropertyChanging, LINQ to SQL copies the original values only when this event
		/// fires, instead of keeping a copy of every loaded row up front.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name. This is the event data binding
		/// listens to.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change how notifications are sent. Every setter calls it
		/// just before overwriting its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check means that with no subscribers, for example an object never attached
			// to a DataContext, setters still work and simply raise nothing.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments. A handler cannot tell from these
				// arguments which property is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Takes the property name as a string literal from each setter. No check is made that the
		/// name matches a real property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Same check as SendPropertyChanging: without subscribers, no event object is created
			// at all.
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is made for each change, because unlike the
				// changing event it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
