/*
 * Maps one row of the dbo.Belrator_Billindex table to an object that LINQ to SQL can query, insert
 * and update, with one property per column. Every settable property follows the same sequence:
 * skip if the value is unchanged, call a partial Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged with the property name, then call a partial Changed hook. The two
 * events come from INotifyPropertyChanging and INotifyPropertyChanged, which lets a DataContext
 * track edits and lets data binding refresh. Column attributes carry the SQL types, the key, the
 * identity column and the concurrency settings that the mapping reads at run time.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Billindex")]
	public partial class Belrator_Billindex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every entity and reused on every PropertyChanging raise, so no
		/// event-args object is allocated per change. Its empty property name tells listeners only
		/// that the entity is about to change, not which member; the LINQ to SQL change tracker
		/// needs only that signal to snapshot the original values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Num column's Storage attribute names this field, so LINQ to SQL writes it directly
		/// when loading rows and after auto-sync, bypassing the Num setter and its hooks.
		/// </summary>
		private int _Num;
		
		/// <summary>
		/// Holds the primary key value. The mapping forbids null for this column, so it must be set
		/// before the entity is submitted for insert.
		/// </summary>
		private string _BillNumberID;
		
		private string _STypeID_;
		
		private string _STypeID2_;
		
		private string _LoginID;
		
		private string _LoginName;
		
		private string _UserTypeID;
		
		private string _UserFullName;
		
		/// <summary>
		/// Only the getter reads this field. Nothing shown here assigns it; it receives values only
		/// when the mapping writes loaded column data through Storage.
		/// </summary>
		private System.Nullable<System.DateTime> _LoginDate;
		
		/// <summary>
		/// The bill date is stored as text of up to 100 characters, not as a DateTime, so no date
		/// validation or date ordering comes from the type itself.
		/// </summary>
		private string _BillDate;
		
		private string _DeviceName;
		
		private string _BillType;
		
		private string _BillTypeID;
		
		private string _BillName;
		
		/// <summary>
		/// Maps to a Decimal(20,0) column: up to 20 digits with no fractional part.
		/// </summary>
		private System.Nullable<decimal> _Vchcode;
		
		private string _BillCode;
		
		private string _BillCheckID;
		
		private string _BillCheckCode;
		
		private string _BTypeID_;
		
		private string _BTypeName;
		
		private string _KTypeID_;
		
		private string _KTypeName;
		
		private string _KTypeID2_;
		
		private string _KTypeName2;
		
		private string _ETypeID_;
		
		private string _ETypeName;
		
		private string _DTypeID_;
		
		private string _DTypeName;
		
		/// <summary>
		/// Like _LoginDate, this is exposed only through a getter, so the mapping is the only
		/// writer shown.
		/// </summary>
		private System.Nullable<System.DateTime> _ArriveDate;
		
		private string _BarterType;
		
		private System.Nullable<decimal> _DlySumQty;
		
		private System.Nullable<decimal> _DlySumTotal;
		
		private System.Nullable<decimal> _PreferenceMoney;
		
		private string _PayATypeID_;
		
		private string _PayATypeName;
		
		private System.Nullable<decimal> _PayMoney;
		
		private string _PriceTrack;
		
		private string _Comment;
		
		private System.Nullable<int> _Deleted;
		
		private System.Nullable<decimal> _State;
		
		private string _Feld2;
		
		private string _VipCardID;
		
		private string _OrderCode;
		
		private string _IfEditBill;
		
		/// <summary>
		/// Raw bytes of an Image column. Binary wraps the byte array for LINQ to SQL.
		/// </summary>
		private System.Data.Linq.Binary _Pictuers;
		
		private string _BillGuid;
		
		private string _Size;
		
		private System.Nullable<decimal> _DetailCounts;

		private string _PosID;

		/// <summary>
		/// A second Image column, mapped the same way as _Pictuers.
		/// </summary>
		private System.Data.Linq.Binary _BillImage;

    #region Extensibility Method Definitions
    /// <summary>
    /// These partial methods are declared without bodies. If no other part of this partial class
    /// implements one, the compiler drops every call to it, including evaluation of its arguments,
    /// so the setters cost nothing extra. OnCreated runs from the constructor.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one, so
    /// an implementation can compare the two or throw to stop the assignment before any event is
    /// raised.
    /// </summary>
    partial void OnNumChanging(int value);
    partial void OnNumChanged();
    partial void OnBillNumberIDChanging(string value);
    partial void OnBillNumberIDChanged();
    partial void OnSTypeID_Changing(string value);
    partial void OnSTypeID_Changed();
    partial void OnSTypeID2_Changing(string value);
    partial void OnSTypeID2_Changed();
    partial void OnLoginIDChanging(string value);
    partial void OnLoginIDChanged();
    partial void OnLoginNameChanging(string value);
    partial void OnLoginNameChanged();
    partial void OnUserTypeIDChanging(string value);
    partial void OnUserTypeIDChanged();
    partial void OnUserFullNameChanging(string value);
    partial void OnUserFullNameChanged();
    partial void OnBillDateChanging(string value);
    partial void OnBillDateChanged();
    partial void OnDeviceNameChanging(string value);
    partial void OnDeviceNameChanged();
    partial void OnBillTypeChanging(string value);
    partial void OnBillTypeChanged();
    partial void OnBillTypeIDChanging(string value);
    partial void OnBillTypeIDChanged();
    partial void OnBillNameChanging(string value);
    partial void OnBillNameChanged();
    /// <summary>
    /// Decimal hooks receive the nullable value unchanged; a null here means the column will be
    /// written as NULL.
    /// </summary>
    partial void OnVchcodeChanging(System.Nullable<decimal> value);
    partial void OnVchcodeChanged();
    partial void OnBillCodeChanging(string value);
    partial void OnBillCodeChanged();
    partial void OnBillCheckIDChanging(string value);
    partial void OnBillCheckIDChanged();
    partial void OnBillCheckCodeChanging(string value);
    partial void OnBillCheckCodeChanged();
    partial void OnBTypeID_Changing(string value);
    partial void OnBTypeID_Changed();
    partial void OnBTypeNameChanging(string value);
    partial void OnBTypeNameChanged();
    partial void OnKTypeID_Changing(string value);
    partial void OnKTypeID_Changed();
    partial void OnKTypeNameChanging(string value);
    partial void OnKTypeNameChanged();
    partial void OnKTypeID2_Changing(string value);
    partial void OnKTypeID2_Changed();
    partial void OnKTypeName2Changing(string value);
    partial void OnKTypeName2Changed();
    partial void OnETypeID_Changing(string value);
    partial void OnETypeID_Changed();
    partial void OnETypeNameChanging(string value);
    partial void OnETypeNameChanged();
    partial void OnDTypeID_Changing(string value);
    partial void OnDTypeID_Changed();
    partial void OnDTypeNameChanging(string value);
    partial void OnDTypeNameChanged();
    partial void OnBarterTypeChanging(string value);
    partial void OnBarterTypeChanged();
    partial void OnDlySumQtyChanging(System.Nullable<decimal> value);
    partial void OnDlySumQtyChanged();
    partial void OnDlySumTotalChanging(System.Nullable<decimal> value);
    partial void OnDlySumTotalChanged();
    partial void OnPreferenceMoneyChanging(System.Nullable<decimal> value);
    partial void OnPreferenceMoneyChanged();
    partial void OnPayATypeID_Changing(string value);
    partial void OnPayATypeID_Changed();
    partial void OnPayATypeNameChanging(string value);
    partial void OnPayATypeNameChanged();
    partial void OnPayMoneyChanging(System.Nullable<decimal> value);
    partial void OnPayMoneyChanged();
    partial void OnPriceTrackChanging(string value);
    partial void OnPriceTrackChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnDeletedChanging(System.Nullable<int> value);
    partial void OnDeletedChanged();
    partial void OnStateChanging(System.Nullable<decimal> value);
    partial void OnStateChanged();
    partial void OnFeld2Changing(string value);
    partial void OnFeld2Changed();
    partial void OnVipCardIDChanging(string value);
    partial void OnVipCardIDChanged();
    partial void OnOrderCodeChanging(string value);
    partial void OnOrderCodeChanged();
    partial void OnIfEditBillChanging(string value);
    partial void OnIfEditBillChanged();
    /// <summary>
    /// Binary hooks see the new wrapper before it replaces the stored one.
    /// </summary>
    partial void OnPictuersChanging(System.Data.Linq.Binary value);
    partial void OnPictuersChanged();
    partial void OnBillGuidChanging(string value);
    partial void OnBillGuidChanged();
    partial void OnSizeChanging(string value);
    partial void OnSizeChanged();
    partial void OnDetailCountsChanging(System.Nullable<decimal> value);
    partial void OnDetailCountsChanged();
    partial void OnPosIDChanging(string value);
    partial void OnPosIDChanged();
    partial void OnBillImageChanging(System.Data.Linq.Binary value);
    partial void OnBillImageChanged();
    #endregion

		/// <summary>
		/// LINQ to SQL also calls this parameterless constructor when it materializes query
		/// results. OnCreated therefore runs for loaded rows too, before any column value is copied
		/// into the fields.
		/// </summary>
		public Belrator_Billindex()
		{
			OnCreated();
		}

        /// <summary>
        /// Num is an IDENTITY column generated by the database. LINQ to SQL leaves it out of INSERT
        /// statements, and AutoSync.Always reads it back after every insert and update, so any
        /// value assigned through the setter is overwritten by the stored one. It is not the key;
        /// BillNumberID is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, AutoSync = AutoSync.Always ,Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The guard makes assigning the current value a no-op: no hooks run, no events
				// fire, and the change tracker does not mark the entity as modified.
				if ((this._Num != value))
				{
					this.OnNumChanging(value);
					// PropertyChanging must fire before the field is overwritten. The tracker uses
					// it to copy the original values; if it fired after the assignment, the
					// snapshot would already contain the new value and the update could be lost or
					// misbuilt.
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
					this.OnNumChanged();
				}
			}
		}
		
		/// <summary>
		/// BillNumberID is the primary key, which LINQ to SQL uses for its identity cache and for
		/// the WHERE clause of updates and deletes. Values longer than 100 characters do not fit
		/// the VarChar(100) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// String != compares contents by ordinal value, and null differs from the empty
				// string. Setting "" on a field holding null therefore counts as a change and
				// raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID2_", DbType="VarChar(100)")]
		public string STypeID2_
		{
			get
			{
				return this._STypeID2_;
			}
			set
			{
				if ((this._STypeID2_ != value))
				{
					this.OnSTypeID2_Changing(value);
					this.SendPropertyChanging();
					this._STypeID2_ = value;
					this.SendPropertyChanged("STypeID2_");
					this.OnSTypeID2_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(100)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this.OnLoginIDChanging(value);
					this.SendPropertyChanging();
					this._LoginID = value;
					this.SendPropertyChanged("LoginID");
					this.OnLoginIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="VarChar(100)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this.OnLoginNameChanging(value);
					this.SendPropertyChanging();
					this._LoginName = value;
					this.SendPropertyChanged("LoginName");
					this.OnLoginNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFullName", DbType="VarChar(100)")]
		public string UserFullName
		{
			get
			{
				return this._UserFullName;
			}
			set
			{
				if ((this._UserFullName != value))
				{
					this.OnUserFullNameChanging(value);
					this.SendPropertyChanging();
					this._UserFullName = value;
					this.SendPropertyChanged("UserFullName");
					this.OnUserFullNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Read-only property: callers cannot assign a login date through this class, and no change
		/// events are raised for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
		}
		
		/// <summary>
		/// The text column gives no date checks, and comparing two BillDate values compares
		/// strings, not dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(100)")]
		public string BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceName", DbType="VarChar(100)")]
		public string DeviceName
		{
			get
			{
				return this._DeviceName;
			}
			set
			{
				if ((this._DeviceName != value))
				{
					this.OnDeviceNameChanging(value);
					this.SendPropertyChanging();
					this._DeviceName = value;
					this.SendPropertyChanged("DeviceName");
					this.OnDeviceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="VarChar(100)")]
		public string BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					this.OnBillTypeIDChanging(value);
					this.SendPropertyChanging();
					this._BillTypeID = value;
					this.SendPropertyChanged("BillTypeID");
					this.OnBillTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="VarChar(100)")]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if ((this._BillName != value))
				{
					this.OnBillNameChanging(value);
					this.SendPropertyChanging();
					this._BillName = value;
					this.SendPropertyChanged("BillName");
					this.OnBillNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The scale of 0 means the database column holds only whole numbers of up to 20 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vchcode", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> Vchcode
		{
			get
			{
				return this._Vchcode;
			}
			set
			{
				// The comparison uses lifted decimal inequality: null versus 0 counts as a change.
				// Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
				// no change and raises nothing.
				if ((this._Vchcode != value))
				{
					this.OnVchcodeChanging(value);
					this.SendPropertyChanging();
					this._Vchcode = value;
					this.SendPropertyChanged("Vchcode");
					this.OnVchcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckID", DbType="VarChar(100)")]
		public string BillCheckID
		{
			get
			{
				return this._BillCheckID;
			}
			set
			{
				if ((this._BillCheckID != value))
				{
					this.OnBillCheckIDChanging(value);
					this.SendPropertyChanging();
					this._BillCheckID = value;
					this.SendPropertyChanged("BillCheckID");
					this.OnBillCheckIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckCode", DbType="VarChar(100)")]
		public string BillCheckCode
		{

			get
			{
				return this._BillCheckCode;
			}
			set
			{
				if ((this._BillCheckCode != value))
				{
					this.OnBillCheckCodeChanging(value);
					this.SendPropertyChanging();
					this._BillCheckCode = value;
					this.SendPropertyChanged("BillCheckCode");
					this.OnBillCheckCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="VarChar(100)")]
		public string BTypeID_
		{

			get
			{
				return this._BTypeID_;
			}
			set
			{
				if ((this._BTypeID_ != value))
				{
					this.OnBTypeID_Changing(value);
					this.SendPropertyChanging();
					this._BTypeID_ = value;
					this.SendPropertyChanged("BTypeID_");
					this.OnBTypeID_Changed();
				}
			}
		}
		
		/// <summary>
		/// This name column allows 200 characters, twice the 100 used by most other string columns
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeName", DbType="VarChar(200)")]
		public string BTypeName
		{
			get
			{
				return this._BTypeName;
			}
			set
			{
				if ((this._BTypeName != value))
				{
					this.OnBTypeNameChanging(value);
					this.SendPropertyChanging();
					this._BTypeName = value;
					this.SendPropertyChanged("BTypeName");
					this.OnBTypeNameChanged();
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
					this.OnKTypeID_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID_ = value;
					this.SendPropertyChanged("KTypeID_");
					this.OnKTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName", DbType="VarChar(100)")]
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
					this.OnKTypeNameChanging(value);
					this.SendPropertyChanging();
					this._KTypeName = value;
					this.SendPropertyChanged("KTypeName");
					this.OnKTypeNameChanged();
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
					this.OnKTypeID2_Changing(value);
					this.SendPropertyChanging();
					this._KTypeID2_ = value;
					this.SendPropertyChanged("KTypeID2_");
					this.OnKTypeID2_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName2", DbType="VarChar(100)")]
		public string KTypeName2
		{
			get
			{
				return this._KTypeName2;
			}
			set
			{
				if ((this._KTypeName2 != value))
				{
					this.OnKTypeName2Changing(value);
					this.SendPropertyChanging();
					this._KTypeName2 = value;
					this.SendPropertyChanged("KTypeName2");
					this.OnKTypeName2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", DbType="VarChar(100)")]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if ((this._ETypeID_ != value))
				{
					this.OnETypeID_Changing(value);
					this.SendPropertyChanging();
					this._ETypeID_ = value;
					this.SendPropertyChanged("ETypeID_");
					this.OnETypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeName", DbType="VarChar(100)")]
		public string ETypeName
		{

			get
			{
				return this._ETypeName;
			}
			set
			{
				if ((this._ETypeName != value))
				{
					this.OnETypeNameChanging(value);
					this.SendPropertyChanging();
					this._ETypeName = value;
					this.SendPropertyChanged("ETypeName");
					this.OnETypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID_", DbType="VarChar(100)")]
		public string DTypeID_
		{

			get
			{
				return this._DTypeID_;
			}
			set
			{
				if ((this._DTypeID_ != value))
				{
					this.OnDTypeID_Changing(value);
					this.SendPropertyChanging();
					this._DTypeID_ = value;
					this.SendPropertyChanged("DTypeID_");
					this.OnDTypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeName", DbType="VarChar(100)")]
		public string DTypeName
		{
			get
			{
				return this._DTypeName;
			}
			set
			{
				if ((this._DTypeName != value))
				{
					this.OnDTypeNameChanging(value);
					this.SendPropertyChanging();
					this._DTypeName = value;
					this.SendPropertyChanged("DTypeName");
					this.OnDTypeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Read-only like LoginDate. Its value comes only from loaded rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArriveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ArriveDate
		{

			get
			{
				return this._ArriveDate;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarterType", DbType="VarChar(300)")]
		public string BarterType
		{
			get
			{
				return this._BarterType;
			}
			set
			{
				if ((this._BarterType != value))
				{
					this.OnBarterTypeChanging(value);
					this.SendPropertyChanging();
					this._BarterType = value;
					this.SendPropertyChanged("BarterType");
					this.OnBarterTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,8) leaves 12 digits before the point and 8 after. For example,
		/// 123456789012.12345678 fits exactly, while a 13-digit integer part does not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DlySumQty", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> DlySumQty
		{
			get
			{
				return this._DlySumQty;
			}
			set
			{
				if ((this._DlySumQty != value))
				{
					this.OnDlySumQtyChanging(value);
					this.SendPropertyChanging();
					this._DlySumQty = value;
					this.SendPropertyChanged("DlySumQty");
					this.OnDlySumQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DlySumTotal", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> DlySumTotal
		{
			get
			{
				return this._DlySumTotal;
			}
			set
			{
				if ((this._DlySumTotal != value))
				{
					this.OnDlySumTotalChanging(value);
					this.SendPropertyChanging();
					this._DlySumTotal = value;
					this.SendPropertyChanged("DlySumTotal");
					this.OnDlySumTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,8) leaves only 4 integer digits. The largest value that fits is
		/// 9999.99999999, so an amount of 10000 or more cannot be stored in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferenceMoney", DbType="Decimal(12,8)")]
		public System.Nullable<decimal> PreferenceMoney
		{
			get
			{
				return this._PreferenceMoney;
			}
			set
			{
				if ((this._PreferenceMoney != value))
				{
					this.OnPreferenceMoneyChanging(value);
					this.SendPropertyChanging();
					this._PreferenceMoney = value;
					this.SendPropertyChanged("PreferenceMoney");
					this.OnPreferenceMoneyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayATypeID_", DbType="VarChar(100)")]
		public string PayATypeID_
		{
			get
			{
				return this._PayATypeID_;
			}
			set
			{
				if ((this._PayATypeID_ != value))
				{
					this.OnPayATypeID_Changing(value);
					this.SendPropertyChanging();
					this._PayATypeID_ = value;
					this.SendPropertyChanged("PayATypeID_");
					this.OnPayATypeID_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayATypeName", DbType="VarChar(100)")]
		public string PayATypeName
		{

			get
			{
				return this._PayATypeName;
			}
			set
			{
				if ((this._PayATypeName != value))
				{
					this.OnPayATypeNameChanging(value);
					this.SendPropertyChanging();
					this._PayATypeName = value;
					this.SendPropertyChanged("PayATypeName");
					this.OnPayATypeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Same precision as DlySumTotal: 12 integer digits and 8 fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMoney", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> PayMoney
		{
			get
			{
				return this._PayMoney;
			}
			set
			{
				if ((this._PayMoney != value))
				{
					this.OnPayMoneyChanging(value);
					this.SendPropertyChanging();
					this._PayMoney = value;
					this.SendPropertyChanged("PayMoney");
					this.OnPayMoneyChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(2) holds at most two characters, so longer codes do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTrack", DbType="VarChar(2)")]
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
					this.OnPriceTrackChanging(value);
					this.SendPropertyChanging();
					this._PriceTrack = value;
					this.SendPropertyChanged("PriceTrack");
					this.OnPriceTrackChanged();
				}
			}
		}
		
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

					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable int. Null, 0 and other values are all distinct to the setter's guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{

			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.OnDeletedChanging(value);
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
					this.OnDeletedChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) holds whole numbers from -99999 to 99999.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="VarChar(200)")]
		public string VipCardID
		{

			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this.OnVipCardIDChanging(value);
					this.SendPropertyChanging();
					this._VipCardID = value;
					this.SendPropertyChanged("VipCardID");
					this.OnVipCardIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar string columns elsewhere in this class,
		/// whose values are stored in the database's non-Unicode code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderCode", DbType="NVarChar(100)")]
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
					this.OnOrderCodeChanging(value);
					this.SendPropertyChanging();
					this._OrderCode = value;
					this.SendPropertyChanged("OrderCode");
					this.OnOrderCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Also NVarChar(100). The value is a free string; this class applies no fixed set of
		/// allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfEditBill", DbType="NVarChar(100)")]
		public string IfEditBill
		{

			get
			{
				return this._IfEditBill;
			}
			set
			{
				if ((this._IfEditBill != value))
				{
					this.OnIfEditBillChanging(value);
					this.SendPropertyChanging();
					this._IfEditBill = value;
					this.SendPropertyChanged("IfEditBill");
					this.OnIfEditBillChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic-concurrency comparison
		/// that LINQ to SQL adds to UPDATE and DELETE statements. The other columns keep the
		/// default check, so a concurrent change to those columns can cause a conflict on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pictuers", UpdateCheck=UpdateCheck.Never, DbType="Image")]
		public System.Data.Linq.Binary Pictuers
		{
			get
			{
				return this._Pictuers;
			}
			set
			{
				// The Binary equality operators compare the wrapped bytes, so assigning a new
				// wrapper around identical bytes is treated as unchanged.
				if ((this._Pictuers != value))
				{
					this.OnPictuersChanging(value);
					this.SendPropertyChanging();
					this._Pictuers = value;
					this.SendPropertyChanged("Pictuers");
					this.OnPictuersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillGuid", DbType="VarChar(100)")]
		public string BillGuid
		{

			get
			{
				return this._BillGuid;
			}
			set
			{
				if ((this._BillGuid != value))
				{
					this.OnBillGuidChanging(value);
					this.SendPropertyChanging();
					this._BillGuid = value;
					this.SendPropertyChanged("BillGuid");
					this.OnBillGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// Size is a text column of up to 100 characters, not a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="VarChar(100)")]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.OnSizeChanging(value);
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
					this.OnSizeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,0) holds whole numbers of up to 12 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailCounts", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> DetailCounts
		{
			get
			{
				return this._DetailCounts;
			}
			set
			{
				if ((this._DetailCounts != value))
				{
					this.OnDetailCountsChanging(value);
					this.SendPropertyChanging();
					this._DetailCounts = value;
					this.SendPropertyChanged("DetailCounts");
					this.OnDetailCountsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosID", DbType="VarChar(100)")]
		public string PosID
		{

			get
			{
				return this._PosID;
			}
			set
			{
				if ((this._PosID != value))
				{
					this.OnPosIDChanging(value);
					this.SendPropertyChanging();
					this._PosID = value;
					this.SendPropertyChanged("PosID");
					this.OnPosIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped like Pictuers: an Image column excluded from concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillImage", UpdateCheck=UpdateCheck.Never, DbType="Image")]
		public System.Data.Linq.Binary BillImage
		{
			get
			{
				return this._BillImage;
			}
			// Setting null where bytes were stored counts as a change and raises both events.
			set
			{
				if ((this._BillImage != value))
				{
					this.OnBillImageChanging(value);
					this.SendPropertyChanging();
					this._BillImage = value;
					this.SendPropertyChanged("BillImage");
					this.OnBillImageChanged();
				}
			}
		}
		
		
		
		/// <summary>
		/// A DataContext that tracks this entity listens here to learn that an edit is about to
		/// happen. The event always carries the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name, so binding clients can refresh
		/// just that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can add behaviour. With no subscribers it does nothing, and the
		/// assignment still happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The arguments carry no property name, so a listener cannot tell which column is
				// about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on every call so each carries
		/// the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Raised only after the field holds the new value, so handlers that read the
				// property see the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
