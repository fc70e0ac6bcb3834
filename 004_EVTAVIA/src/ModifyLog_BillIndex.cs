/*
 * Maps each row of the dbo.ModifyLog_BillIndex table to one object for LINQ to SQL, with one
 * property per column and that column's SQL type given in its ColumnAttribute. When LINQ to SQL
 * reads a row, it writes straight into the private field named by each Storage setting, so even
 * the getter-only properties receive database values. Each setter assigns only when the new value
 * differs and raises no notification, so a DataContext can detect edits only by comparing against
 * the copy it keeps of each loaded object. No column is marked as primary key, so LINQ to SQL can
 * query this type but will not insert, update or delete rows through it. The empty constructor
 * sets nothing, so every field starts at its CLR default.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// 修改账务信息
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_BillIndex")]
	public class ModifyLog_BillIndex
	{
		
		/// <summary>
		/// Backing store for BillDate. Because it is a non-nullable DateTime, a fresh instance
		/// holds DateTime.MinValue, which is earlier than the lowest date the SQL DateTime type
		/// accepts. It must be given a real date before it is used as a value against the column.
		/// </summary>
		private System.DateTime _BillDate;
		
		/// <summary>
		/// Backing store for BillCode. It starts as null even though the column is NOT NULL, so a
		/// caller must set it before the value can match a stored row.
		/// </summary>
		private string _BillCode;
		
		/// <summary>
		/// Backing store for BillType. It is a CLR decimal, but the mapped column allows only four
		/// whole digits, so just values from -9999 to 9999 without a fraction fit.
		/// </summary>
		private decimal _BillType;
		
		private string _Comment;
		
		private string _atypeid;
		
		private string _ptypeid;
		
		private string _btypeid;
		
		private string _etypeid;
		
		private string _ktypeid;
		
		private string _ktypeid2;
		
		/// <summary>
		/// A null here stands for SQL NULL. Any other value is exactly one character, matching the
		/// Char(1) column.
		/// </summary>
		private System.Nullable<char> _ifcheck;
		
		private string _checke;
		
		/// <summary>
		/// The first of many Decimal(24,10) money and quantity fields. Each is nullable, so a
		/// missing database value stays null rather than becoming zero.
		/// </summary>
		private System.Nullable<decimal> _totalmoney;
		
		private System.Nullable<decimal> _totalinmoney;
		
		private System.Nullable<decimal> _totalqty;
		
		private System.Nullable<decimal> _tax;
		
		private System.Nullable<short> _period;
		
		private string _explain;
		
		/// <summary>
		/// Non-nullable int for an Int NOT NULL column. A new instance therefore holds 0 until a
		/// row or caller sets it.
		/// </summary>
		private int _RedWord;
		
		private bool _draft;
		
		private System.Nullable<decimal> _OrderId;
		
		private string _waybillcode;
		
		private string _goodsnumber;
		
		private string _packway;
		
		private string _TEL;
		
		private bool _Uploaded;
		
		/// <summary>
		/// No setter writes this field, so the only way it gets a value is LINQ to SQL filling it
		/// through the Storage name when a row is read.
		/// </summary>
		private System.Nullable<System.Guid> _OFF_ID;
		
		private System.Nullable<int> _TeamNo;
		
		private System.Nullable<int> _AlertDay;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		/// <summary>
		/// Non-nullable decimal backing the ID column. The mapping does not mark this column as a
		/// key, so nothing in this class treats it as unique.
		/// </summary>
		private decimal _ID;
		
		private string _Assessor;
		
		private System.Nullable<char> _IfAudit;
		
		private string _Audit_explain;
		
		private System.Nullable<char> _IfStopMoney;
		
		private System.Nullable<decimal> _preferencemoney;
		
		private string _DTypeId;
		
		private System.Nullable<int> _JF;
		
		private System.Nullable<int> _VipCardID;
		
		private System.Nullable<decimal> _vipCZMoney;
		
		private System.Nullable<char> _jsStyle;
		
		private System.Nullable<char> _jsState;
		
		private string _KTypeID3;
		
		private string _LinkMan;
		
		private string _LinkTel;
		
		private string _LinkAddr;
		
		private string _wxManID;
		
		private System.Nullable<int> _JieJianBillNumberID;
		
		private System.Nullable<int> _JieJianID;
		
		private System.Nullable<int> _JieJianState;
		
		private System.Nullable<int> _BaoXiuBillNumberID;
		
		private System.Nullable<int> _BaoXiuID;
		
		private string _BuyDate;
		
		private string _Serial;
		
		private System.Nullable<decimal> _wxTotal;
		
		private string _ErrDes;
		
		private System.Nullable<int> _ifHideJieJian;
		
		private System.Nullable<int> _ifWX;
		
		private System.Nullable<int> _ifYearBill;
		
		private string _Poster;
		
		/// <summary>
		/// Like _OFF_ID, this has a getter but no setter. Only LINQ to SQL's materialization writes
		/// it, so it reflects whatever the database row held.
		/// </summary>
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _FromBillNumberID;
		
		private System.Nullable<bool> _CostSale;
		
		private System.Nullable<int> _OtherInOutType;
		
		private System.Nullable<int> _PosBillType;
		
		/// <summary>
		/// Read-only from code like _LastUpdateTime. It is filled only when a row is loaded.
		/// </summary>
		private System.Nullable<System.DateTime> _checkTime;
		
		/// <summary>
		/// Read-only from code in the same way as _checkTime.
		/// </summary>
		private System.Nullable<System.DateTime> _posttime;
		
		private string _updateE;
		
		private System.Nullable<byte> _ShareMode;
		
		private string _TransportId;
		
		private System.Nullable<bool> _IsIni;
		
		private string _ATypeID1;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		private System.Nullable<int> _ATID;
		
		private System.Nullable<bool> _IfCargo;
		
		private System.Nullable<decimal> _InvoiceMoney;
		
		private System.Nullable<decimal> _NInvoiceMoney;
		
		private System.Nullable<decimal> _NARTotal;
		
		private System.Nullable<decimal> _NAPTotal;
		
		private System.Nullable<decimal> _NYSTotal;
		
		private System.Nullable<decimal> _NYFTotal;
		
		private string _RedReason;
		
		/// <summary>
		/// This field and the next few non-nullable int and byte fields back NOT NULL columns. They
		/// default to 0 on a new instance, which is a legal column value, unlike a null string.
		/// </summary>
		private int _PrePriceNum;
		
		private System.Nullable<int> _AssetBusinessTypeId;
		
		private int _PromoRuleId;
		
		private int _BeforePromoBillNumberId;
		
		private byte _ImportType;
		
		private System.Nullable<byte> _NewPosBill;
		
		/// <summary>
		/// Backs the only NVarChar column in the class. The other text columns are VarChar.
		/// </summary>
		private string _PromotionMsg;
		
		private System.Nullable<char> _Reconciliation;
		
		private System.Nullable<decimal> _ARTOTAL;
		
		private System.Nullable<decimal> _APTOTAL;
		
		private System.Nullable<decimal> _YSTOTAL;
		
		private System.Nullable<decimal> _YFTOTAL;
		
		private System.Nullable<int> _IsAuto;
		
		private System.Nullable<bool> _IsYapi;
		
		private System.Nullable<decimal> _YapiOrderID;
		
		/// <summary>
		/// Starts as null although its column is NOT NULL and mapped with CanBeNull=false.
		/// </summary>
		private string _DeliveryAddress;
		
		private int _AddDTypeETypeType;
		
		private string _BillTime;
		
		private int _CWCheck;
		
		private System.Nullable<int> _IfBargainOn;
		
		private System.Nullable<int> _IfMulAccount;
		
		private System.Nullable<int> _IsFreightMoney;
		
		private string _FreightAddr;
		
		private string _FreightPerson;
		
		private string _FreightTel;
		
		private System.Nullable<int> _IfInvoice;
		
		private string _UF1;
		
		private string _UF2;
		
		private string _UF3;
		
		private string _UF4;
		
		private string _UF5;
		
		private string _DealBTypeID;
		
		private System.Nullable<int> _CID;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<decimal> _NTotalMoney;
		
		private System.Nullable<decimal> _NTotalInMoney;
		
		private System.Nullable<decimal> _NPreferenceMoney;
		
		private System.Nullable<decimal> _NVIPCZMoney;
		
		private System.Nullable<int> _billproperty;
		
		private string _TallyId;
		
		private string _StypeID2;
		
		private int _IfConfirm;
		
		private int _TransferType;
		
		private int _FeeDeductType;
		
		private System.Nullable<decimal> _Discount;
		
		private byte _AdPriceType;
		
		private System.Nullable<bool> _IsLend;
		
		private string _ChargeOffBtypeid;
		
		private int _ChargeOffType;
		
		private System.Nullable<decimal> _ChargeOffTotal;
		
		private System.Nullable<decimal> _NChargeOffTotal;
		
		private System.Nullable<int> _BillNumberID;
		
		/// <summary>
		/// Read-only from code, like the other time fields without setters. It is set only when a
		/// row is materialized.
		/// </summary>
		private System.Nullable<System.DateTime> _ModifyTime;
		
		/// <summary>
		/// Nullable count column. Nothing in this class increments it, so its value comes only from
		/// the database or from a caller.
		/// </summary>
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// Sets no fields, so every string is null, every nullable is null, and every value type is
		/// zero, false or DateTime.MinValue until a query or caller fills them.
		/// </summary>
		public ModifyLog_BillIndex()
		{
		}
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime. The Storage setting lets LINQ to SQL
		/// assign _BillDate directly and bypass this setter when loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// DateTime equality compares ticks. Two values with the same ticks count as
				// unchanged even if their Kind differs, and then no assignment happens.
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. VarChar(200) means a code longer than 200
		/// characters cannot be held by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				// String inequality in C# compares contents ordinally. "A" and "a" differ and
				// trigger the assignment, while an equal string in a different instance does not.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) holds no fraction. For example, setting 12.5 is accepted here in memory,
		/// but the column cannot keep the .5.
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
					this._BillType = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(256) column. Like the other VarChar columns, it stores text in the database's
		/// code page rather than as Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
		/// This property and the other type id properties that follow map VarChar(50) columns. A
		/// null string stands for SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atypeid", DbType="VarChar(50)")]
		public string atypeid
		{
			get
			{
				return this._atypeid;
			}
			set
			{
				if ((this._atypeid != value))
				{
					this._atypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_btypeid", DbType="VarChar(50)")]
		public string btypeid
		{
			get
			{
				return this._btypeid;
			}
			set
			{
				if ((this._btypeid != value))
				{
					this._btypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid", DbType="VarChar(50)")]
		public string ktypeid
		{
			get
			{
				return this._ktypeid;
			}
			set
			{
				if ((this._ktypeid != value))
				{
					this._ktypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid2", DbType="VarChar(50)")]
		public string ktypeid2
		{
			get
			{
				return this._ktypeid2;
			}
			set
			{
				if ((this._ktypeid2 != value))
				{
					this._ktypeid2 = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a nullable char, so the column holds at most one character and null
		/// means no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="Char(1)")]
		public System.Nullable<char> ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				// Lifted inequality on nullable char: null against null is equal and skips the
				// write, null against 'x' differs and assigns, and 'x' against 'y' differs and
				// assigns.
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(50)")]
		public string checke
		{
			get
			{
				return this._checke;
			}
			set
			{
				if ((this._checke != value))
				{
					this._checke = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 14 digits before the point and 10 after. A value such as
		/// 0.12345678901, with 11 decimals, cannot be held exactly by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalmoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalmoney
		{
			get
			{
				return this._totalmoney;
			}
			set
			{
				// Nullable decimal comparison is lifted too. Going from 5 to null or from null to
				// 5 counts as a change, and 5.0 against 5.00 counts as equal because decimal
				// equality ignores scale.
				if ((this._totalmoney != value))
				{
					this._totalmoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalinmoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalinmoney
		{
			get
			{
				return this._totalinmoney;
			}
			set
			{
				if ((this._totalinmoney != value))
				{
					this._totalinmoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalqty
		{
			get
			{
				return this._totalqty;
			}
			set
			{
				if ((this._totalqty != value))
				{
					this._totalqty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> tax
		{
			get
			{
				return this._tax;
			}
			set
			{
				if ((this._tax != value))
				{
					this._tax = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to a nullable short, which limits the range to -32768 through 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_period", DbType="SmallInt")]
		public System.Nullable<short> period
		{
			get
			{
				return this._period;
			}
			set
			{
				if ((this._period != value))
				{
					this._period = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_explain", DbType="VarChar(256)")]
		public string explain
		{
			get
			{
				return this._explain;
			}
			set
			{
				if ((this._explain != value))
				{
					this._explain = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so this property has no null state. An absent value
		/// cannot be told apart from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int NOT NULL")]
		public int RedWord
		{
			get
			{
				return this._RedWord;
			}
			set
			{
				if ((this._RedWord != value))
				{
					this._RedWord = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so the property is false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_draft", DbType="Bit NOT NULL")]
		public bool draft
		{
			get
			{
				return this._draft;
			}
			set
			{
				if ((this._draft != value))
				{
					this._draft = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, which is at most 9999999999. A
		/// fraction assigned here has no place in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this._OrderId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_waybillcode", DbType="VarChar(50)")]
		public string waybillcode
		{
			get
			{
				return this._waybillcode;
			}
			set
			{
				if ((this._waybillcode != value))
				{
					this._waybillcode = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) is one of the narrower text columns, so any value longer than 20 characters
		/// does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsnumber", DbType="VarChar(20)")]
		public string goodsnumber
		{
			get
			{
				return this._goodsnumber;
			}
			set
			{
				if ((this._goodsnumber != value))
				{
					this._goodsnumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packway", DbType="VarChar(20)")]
		public string packway
		{
			get
			{
				return this._packway;
			}
			set
			{
				if ((this._packway != value))
				{
					this._packway = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) column. The value is plain text, and nothing here checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEL", DbType="VarChar(100)")]
		public string TEL
		{
			get
			{
				return this._TEL;
			}
			set
			{
				if ((this._TEL != value))
				{
					this._TEL = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag mapped to a non-nullable bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uploaded", DbType="Bit NOT NULL")]
		public bool Uploaded
		{
			get
			{
				return this._Uploaded;
			}
			set
			{
				if ((this._Uploaded != value))
				{
					this._Uploaded = value;
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier maps to a nullable Guid. Without a setter, code can read the loaded
		/// value but cannot assign a new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFF_ID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OFF_ID
		{
			get
			{
				return this._OFF_ID;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNo", DbType="Int")]
		public System.Nullable<int> TeamNo
		{
			get
			{
				return this._TeamNo;
			}
			set
			{
				if ((this._TeamNo != value))
				{
					this._TeamNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertDay", DbType="Int")]
		public System.Nullable<int> AlertDay
		{
			get
			{
				return this._AlertDay;
			}
			set
			{
				if ((this._AlertDay != value))
				{
					this._AlertDay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteTotal
		{
			get
			{
				return this._CompleteTotal;
			}
			set
			{
				if ((this._CompleteTotal != value))
				{
					this._CompleteTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL maps to a non-nullable decimal. The attribute omits IsPrimaryKey,
		/// so LINQ to SQL does not use this value as an identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Decimal(10,0) NOT NULL")]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assessor", DbType="VarChar(50)")]
		public string Assessor
		{
			get
			{
				return this._Assessor;
			}
			set
			{
				if ((this._Assessor != value))
				{
					this._Assessor = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) flag column like ifcheck. A null value and any single character are the only
		/// states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfAudit", DbType="Char(1)")]
		public System.Nullable<char> IfAudit
		{
			get
			{
				return this._IfAudit;
			}
			set
			{
				if ((this._IfAudit != value))
				{
					this._IfAudit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Audit_explain", DbType="VarChar(256)")]
		public string Audit_explain
		{
			get
			{
				return this._Audit_explain;
			}
			set
			{
				if ((this._Audit_explain != value))
				{
					this._Audit_explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfStopMoney", DbType="Char(1)")]
		public System.Nullable<char> IfStopMoney
		{
			get
			{
				return this._IfStopMoney;
			}
			set
			{
				if ((this._IfStopMoney != value))
				{
					this._IfStopMoney = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). Its equality check follows the same lifted rules as totalmoney.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preferencemoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preferencemoney
		{
			get
			{
				return this._preferencemoney;
			}
			set
			{
				if ((this._preferencemoney != value))
				{
					this._preferencemoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50)")]
		public string DTypeId
		{
			get
			{
				return this._DTypeId;
			}
			set
			{
				if ((this._DTypeId != value))
				{
					this._DTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, so null and 0 are distinct values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JF", DbType="Int")]
		public System.Nullable<int> JF
		{
			get
			{
				return this._JF;
			}
			set
			{
				if ((this._JF != value))
				{
					this._JF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int")]
		public System.Nullable<int> VipCardID
		{
			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this._VipCardID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vipCZMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> vipCZMoney
		{
			get
			{
				return this._vipCZMoney;
			}
			set
			{
				if ((this._vipCZMoney != value))
				{
					this._vipCZMoney = value;
				}
			}
		}
		
		/// <summary>
		/// Another Char(1) column mapped to a nullable char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jsStyle", DbType="Char(1)")]
		public System.Nullable<char> jsStyle
		{
			get
			{
				return this._jsStyle;
			}
			set
			{
				if ((this._jsStyle != value))
				{
					this._jsStyle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jsState", DbType="Char(1)")]
		public System.Nullable<char> jsState
		{
			get
			{
				return this._jsState;
			}
			set
			{
				if ((this._jsState != value))
				{
					this._jsState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID3", DbType="VarChar(50)")]
		public string KTypeID3
		{
			get
			{
				return this._KTypeID3;
			}
			set
			{
				if ((this._KTypeID3 != value))
				{
					this._KTypeID3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(256)")]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this._LinkMan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkTel", DbType="VarChar(256)")]
		public string LinkTel
		{
			get
			{
				return this._LinkTel;
			}
			set
			{
				if ((this._LinkTel != value))
				{
					this._LinkTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkAddr", DbType="VarChar(256)")]
		public string LinkAddr
		{
			get
			{
				return this._LinkAddr;
			}
			set
			{
				if ((this._LinkAddr != value))
				{
					this._LinkAddr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wxManID", DbType="VarChar(50)")]
		public string wxManID
		{
			get
			{
				return this._wxManID;
			}
			set
			{
				if ((this._wxManID != value))
				{
					this._wxManID = value;
				}
			}
		}
		
		/// <summary>
		/// This and the next several nullable Int columns keep null distinct from 0. A comparison
		/// in a query must account for null explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianBillNumberID", DbType="Int")]
		public System.Nullable<int> JieJianBillNumberID
		{
			get
			{
				return this._JieJianBillNumberID;
			}
			set
			{
				if ((this._JieJianBillNumberID != value))
				{
					this._JieJianBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianID", DbType="Int")]
		public System.Nullable<int> JieJianID
		{
			get
			{
				return this._JieJianID;
			}
			set
			{
				if ((this._JieJianID != value))
				{
					this._JieJianID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianState", DbType="Int")]
		public System.Nullable<int> JieJianState
		{
			get
			{
				return this._JieJianState;
			}
			set
			{
				if ((this._JieJianState != value))
				{
					this._JieJianState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoXiuBillNumberID", DbType="Int")]
		public System.Nullable<int> BaoXiuBillNumberID
		{
			get
			{
				return this._BaoXiuBillNumberID;
			}
			set
			{
				if ((this._BaoXiuBillNumberID != value))
				{
					this._BaoXiuBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoXiuID", DbType="Int")]
		public System.Nullable<int> BaoXiuID
		{
			get
			{
				return this._BaoXiuID;
			}
			set
			{
				if ((this._BaoXiuID != value))
				{
					this._BaoXiuID = value;
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(50) and the property is a string, so this value is stored as text
		/// and is never parsed or checked as a date here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDate", DbType="VarChar(50)")]
		public string BuyDate
		{
			get
			{
				return this._BuyDate;
			}
			set
			{
				if ((this._BuyDate != value))
				{
					this._BuyDate = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) text column. It follows the same ordinal inequality check as the other
		/// strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> wxTotal
		{
			get
			{
				return this._wxTotal;
			}
			set
			{
				if ((this._wxTotal != value))
				{
					this._wxTotal = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(3000) is the widest text column in this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrDes", DbType="VarChar(3000)")]
		public string ErrDes
		{
			get
			{
				return this._ErrDes;
			}
			set
			{
				if ((this._ErrDes != value))
				{
					this._ErrDes = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The class attaches no meaning to particular values, so the range is
		/// only that of int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifHideJieJian", DbType="Int")]
		public System.Nullable<int> ifHideJieJian
		{
			get
			{
				return this._ifHideJieJian;
			}
			set
			{
				if ((this._ifHideJieJian != value))
				{
					this._ifHideJieJian = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifWX", DbType="Int")]
		public System.Nullable<int> ifWX
		{
			get
			{
				return this._ifWX;
			}
			set
			{
				if ((this._ifWX != value))
				{
					this._ifWX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifYearBill", DbType="Int")]
		public System.Nullable<int> ifYearBill
		{
			get
			{
				return this._ifYearBill;
			}
			set
			{
				if ((this._ifYearBill != value))
				{
					this._ifYearBill = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poster", DbType="VarChar(50)")]
		public string Poster
		{
			get
			{
				return this._Poster;
			}
			set
			{
				if ((this._Poster != value))
				{
					this._Poster = value;
				}
			}
		}
		
		/// <summary>
		/// Getter-only nullable DateTime. A value exists only after LINQ to SQL loads a row, and a
		/// new instance reports null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateTime
		{
			get
			{
				return this._LastUpdateTime;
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
		/// Decimal(10,0) nullable, the same shape as OrderId. It holds whole numbers of up to ten
		/// digits.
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
		/// Bit column mapped to a nullable bool. True, false and null are three distinct states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSale", DbType="Bit")]
		public System.Nullable<bool> CostSale
		{
			get
			{
				return this._CostSale;
			}
			set
			{
				if ((this._CostSale != value))
				{
					this._CostSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherInOutType", DbType="Int")]
		public System.Nullable<int> OtherInOutType
		{
			get
			{
				return this._OtherInOutType;
			}
			set
			{
				if ((this._OtherInOutType != value))
				{
					this._OtherInOutType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosBillType", DbType="Int")]
		public System.Nullable<int> PosBillType
		{
			get
			{
				return this._PosBillType;
			}
			set
			{
				if ((this._PosBillType != value))
				{
					this._PosBillType = value;
				}
			}
		}
		
		/// <summary>
		/// Getter-only. A value appears only through the _checkTime storage field when a row is
		/// read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime
		{
			get
			{
				return this._checkTime;
			}
		}
		
		/// <summary>
		/// Getter-only like checkTime. It is null on any object not loaded from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> posttime
		{
			get
			{
				return this._posttime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateE", DbType="VarChar(50)")]
		public string updateE
		{
			get
			{
				return this._updateE;
			}
			set
			{
				if ((this._updateE != value))
				{
					this._updateE = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, which limits values to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareMode", DbType="TinyInt")]
		public System.Nullable<byte> ShareMode
		{
			get
			{
				return this._ShareMode;
			}
			set
			{
				if ((this._ShareMode != value))
				{
					this._ShareMode = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) is the narrowest text column here, so any id longer than ten characters
		/// cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportId", DbType="VarChar(10)")]
		public string TransportId
		{
			get
			{
				return this._TransportId;
			}
			set
			{
				if ((this._TransportId != value))
				{
					this._TransportId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsIni", DbType="Bit")]
		public System.Nullable<bool> IsIni
		{
			get
			{
				return this._IsIni;
			}
			set
			{
				if ((this._IsIni != value))
				{
					this._IsIni = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID1", DbType="VarChar(50)")]
		public string ATypeID1
		{
			get
			{
				return this._ATypeID1;
			}
			set
			{
				if ((this._ATypeID1 != value))
				{
					this._ATypeID1 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). This property and the other properties with an N prefix share
		/// the money columns' precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NCompleteTotal
		{
			get
			{
				return this._NCompleteTotal;
			}
			set
			{
				if ((this._NCompleteTotal != value))
				{
					this._NCompleteTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATID", DbType="Int")]
		public System.Nullable<int> ATID
		{
			get
			{
				return this._ATID;
			}
			set
			{
				if ((this._ATID != value))
				{
					this._ATID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit column. A null value stays distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCargo", DbType="Bit")]
		public System.Nullable<bool> IfCargo
		{
			get
			{
				return this._IfCargo;
			}
			set
			{
				if ((this._IfCargo != value))
				{
					this._IfCargo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InvoiceMoney
		{
			get
			{
				return this._InvoiceMoney;
			}
			set
			{
				if ((this._InvoiceMoney != value))
				{
					this._InvoiceMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NInvoiceMoney
		{
			get
			{
				return this._NInvoiceMoney;
			}
			set
			{
				if ((this._NInvoiceMoney != value))
				{
					this._NInvoiceMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NARTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NARTotal
		{
			get
			{
				return this._NARTotal;
			}
			set
			{
				if ((this._NARTotal != value))
				{
					this._NARTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAPTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NAPTotal
		{
			get
			{
				return this._NAPTotal;
			}
			set
			{
				if ((this._NAPTotal != value))
				{
					this._NAPTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NYSTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NYSTotal
		{
			get
			{
				return this._NYSTotal;
			}
			set
			{
				if ((this._NYSTotal != value))
				{
					this._NYSTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NYFTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NYFTotal
		{
			get
			{
				return this._NYFTotal;
			}
			set
			{
				if ((this._NYFTotal != value))
				{
					this._NYFTotal = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(500) text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedReason", DbType="VarChar(500)")]
		public string RedReason
		{
			get
			{
				return this._RedReason;
			}
			set
			{
				if ((this._RedReason != value))
				{
					this._RedReason = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int, defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrePriceNum", DbType="Int NOT NULL")]
		public int PrePriceNum
		{
			get
			{
				return this._PrePriceNum;
			}
			set
			{
				if ((this._PrePriceNum != value))
				{
					this._PrePriceNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetBusinessTypeId", DbType="Int")]
		public System.Nullable<int> AssetBusinessTypeId
		{
			get
			{
				return this._AssetBusinessTypeId;
			}
			set
			{
				if ((this._AssetBusinessTypeId != value))
				{
					this._AssetBusinessTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL like PrePriceNum, so the property cannot represent a missing value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoRuleId", DbType="Int NOT NULL")]
		public int PromoRuleId
		{
			get
			{
				return this._PromoRuleId;
			}
			set
			{
				if ((this._PromoRuleId != value))
				{
					this._PromoRuleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforePromoBillNumberId", DbType="Int NOT NULL")]
		public int BeforePromoBillNumberId
		{
			get
			{
				return this._BeforePromoBillNumberId;
			}
			set
			{
				if ((this._BeforePromoBillNumberId != value))
				{
					this._BeforePromoBillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to a plain byte, 0 through 255, with 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportType", DbType="TinyInt NOT NULL")]
		public byte ImportType
		{
			get
			{
				return this._ImportType;
			}
			set
			{
				if ((this._ImportType != value))
				{
					this._ImportType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, unlike ImportType, so null is allowed alongside 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewPosBill", DbType="TinyInt")]
		public System.Nullable<byte> NewPosBill
		{
			get
			{
				return this._NewPosBill;
			}
			set
			{
				if ((this._NewPosBill != value))
				{
					this._NewPosBill = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(500) NOT NULL stores Unicode text, so characters outside the database code page
		/// survive here but may not in the VarChar columns. CanBeNull=false marks null as invalid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionMsg", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string PromotionMsg
		{
			get
			{
				return this._PromotionMsg;
			}
			set
			{
				if ((this._PromotionMsg != value))
				{
					this._PromotionMsg = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) column mapped to a nullable char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reconciliation", DbType="Char(1)")]
		public System.Nullable<char> Reconciliation
		{
			get
			{
				return this._Reconciliation;
			}
			set
			{
				if ((this._Reconciliation != value))
				{
					this._Reconciliation = value;
				}
			}
		}
		
		/// <summary>
		/// This and the next three totals are nullable Decimal(24,10), matching the N-prefixed
		/// totals above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ARTOTAL
		{
			get
			{
				return this._ARTOTAL;
			}
			set
			{
				if ((this._ARTOTAL != value))
				{
					this._ARTOTAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> APTOTAL
		{
			get
			{
				return this._APTOTAL;
			}
			set
			{
				if ((this._APTOTAL != value))
				{
					this._APTOTAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> YSTOTAL
		{
			get
			{
				return this._YSTOTAL;
			}
			set
			{
				if ((this._YSTOTAL != value))
				{
					this._YSTOTAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YFTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> YFTOTAL
		{
			get
			{
				return this._YFTOTAL;
			}
			set
			{
				if ((this._YFTOTAL != value))
				{
					this._YFTOTAL = value;
				}
			}
		}
		
		/// <summary>
		/// Although the name reads like a flag, the column is a nullable Int, so any int value can
		/// be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuto", DbType="Int")]
		public System.Nullable<int> IsAuto
		{
			get
			{
				return this._IsAuto;
			}
			set
			{
				if ((this._IsAuto != value))
				{
					this._IsAuto = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsYapi", DbType="Bit")]
		public System.Nullable<bool> IsYapi
		{
			get
			{
				return this._IsYapi;
			}
			set
			{
				if ((this._IsYapi != value))
				{
					this._IsYapi = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,0) allows up to 20 whole digits. That is wider than the Decimal(10,0) id
		/// columns and still within the roughly 28 significant digits a CLR decimal carries.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YapiOrderID", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> YapiOrderID
		{
			get
			{
				return this._YapiOrderID;
			}
			set
			{
				if ((this._YapiOrderID != value))
				{
					this._YapiOrderID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(256) NOT NULL with CanBeNull=false. The backing field still starts as null on a
		/// new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this._DeliveryAddress = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddDTypeETypeType", DbType="Int NOT NULL")]
		public int AddDTypeETypeType
		{
			get
			{
				return this._AddDTypeETypeType;
			}
			set
			{
				if ((this._AddDTypeETypeType != value))
				{
					this._AddDTypeETypeType = value;
				}
			}
		}
		
		/// <summary>
		/// The time is held as VarChar(20) text, so sorting or comparing it in a query compares
		/// strings, not times.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTime", DbType="VarChar(20)")]
		public string BillTime
		{
			get
			{
				return this._BillTime;
			}
			set
			{
				if ((this._BillTime != value))
				{
					this._BillTime = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL column, defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CWCheck", DbType="Int NOT NULL")]
		public int CWCheck
		{
			get
			{
				return this._CWCheck;
			}
			set
			{
				if ((this._CWCheck != value))
				{
					this._CWCheck = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfBargainOn", DbType="Int")]
		public System.Nullable<int> IfBargainOn
		{
			get
			{
				return this._IfBargainOn;
			}
			set
			{
				if ((this._IfBargainOn != value))
				{
					this._IfBargainOn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfMulAccount", DbType="Int")]
		public System.Nullable<int> IfMulAccount
		{
			get
			{
				return this._IfMulAccount;
			}
			set
			{
				if ((this._IfMulAccount != value))
				{
					this._IfMulAccount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFreightMoney", DbType="Int")]
		public System.Nullable<int> IsFreightMoney
		{
			get
			{
				return this._IsFreightMoney;
			}
			set
			{
				if ((this._IsFreightMoney != value))
				{
					this._IsFreightMoney = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(300) text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightAddr", DbType="VarChar(300)")]
		public string FreightAddr
		{
			get
			{
				return this._FreightAddr;
			}
			set
			{
				if ((this._FreightAddr != value))
				{
					this._FreightAddr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightPerson", DbType="VarChar(100)")]
		public string FreightPerson
		{
			get
			{
				return this._FreightPerson;
			}
			set
			{
				if ((this._FreightPerson != value))
				{
					this._FreightPerson = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightTel", DbType="VarChar(100)")]
		public string FreightTel
		{
			get
			{
				return this._FreightTel;
			}
			set
			{
				if ((this._FreightTel != value))
				{
					this._FreightTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfInvoice", DbType="Int")]
		public System.Nullable<int> IfInvoice
		{
			get
			{
				return this._IfInvoice;
			}
			set
			{
				if ((this._IfInvoice != value))
				{
					this._IfInvoice = value;
				}
			}
		}
		
		/// <summary>
		/// This and the next four columns are identical VarChar(200) text fields with the same
		/// setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF1", DbType="VarChar(200)")]
		public string UF1
		{
			get
			{
				return this._UF1;
			}
			set
			{
				if ((this._UF1 != value))
				{
					this._UF1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF2", DbType="VarChar(200)")]
		public string UF2
		{
			get
			{
				return this._UF2;
			}
			set
			{
				if ((this._UF2 != value))
				{
					this._UF2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF3", DbType="VarChar(200)")]
		public string UF3
		{
			get
			{
				return this._UF3;
			}
			set
			{
				if ((this._UF3 != value))
				{
					this._UF3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF4", DbType="VarChar(200)")]
		public string UF4
		{
			get
			{
				return this._UF4;
			}
			set
			{
				if ((this._UF4 != value))
				{
					this._UF4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF5", DbType="VarChar(200)")]
		public string UF5
		{
			get
			{
				return this._UF5;
			}
			set
			{
				if ((this._UF5 != value))
				{
					this._UF5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealBTypeID", DbType="VarChar(50)")]
		public string DealBTypeID
		{
			get
			{
				return this._DealBTypeID;
			}
			set
			{
				if ((this._DealBTypeID != value))
				{
					this._DealBTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. This class shows nothing of what it refers to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int")]
		public System.Nullable<int> CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). No arithmetic with it happens in this class, which only stores
		/// what is assigned or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this._Rate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotalMoney
		{
			get
			{
				return this._NTotalMoney;
			}
			set
			{
				if ((this._NTotalMoney != value))
				{
					this._NTotalMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotalInMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotalInMoney
		{
			get
			{
				return this._NTotalInMoney;
			}
			set
			{
				if ((this._NTotalInMoney != value))
				{
					this._NTotalInMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NPreferenceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NPreferenceMoney
		{
			get
			{
				return this._NPreferenceMoney;
			}
			set
			{
				if ((this._NPreferenceMoney != value))
				{
					this._NPreferenceMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NVIPCZMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NVIPCZMoney
		{
			get
			{
				return this._NVIPCZMoney;
			}
			set
			{
				if ((this._NVIPCZMoney != value))
				{
					this._NVIPCZMoney = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billproperty", DbType="Int")]
		public System.Nullable<int> billproperty
		{
			get
			{
				return this._billproperty;
			}
			set
			{
				if ((this._billproperty != value))
				{
					this._billproperty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TallyId", DbType="VarChar(50)")]
		public string TallyId
		{
			get
			{
				return this._TallyId;
			}
			set
			{
				if ((this._TallyId != value))
				{
					this._TallyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeID2", DbType="VarChar(50)")]
		public string StypeID2
		{
			get
			{
				return this._StypeID2;
			}
			set
			{
				if ((this._StypeID2 != value))
				{
					this._StypeID2 = value;
				}
			}
		}
		
		/// <summary>
		/// This and the next two properties map Int NOT NULL columns to plain ints.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfConfirm", DbType="Int NOT NULL")]
		public int IfConfirm
		{
			get
			{
				return this._IfConfirm;
			}
			set
			{
				if ((this._IfConfirm != value))
				{
					this._IfConfirm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferType", DbType="Int NOT NULL")]
		public int TransferType
		{
			get
			{
				return this._TransferType;
			}
			set
			{
				if ((this._TransferType != value))
				{
					this._TransferType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeDeductType", DbType="Int NOT NULL")]
		public int FeeDeductType
		{
			get
			{
				return this._FeeDeductType;
			}
			set
			{
				if ((this._FeeDeductType != value))
				{
					this._FeeDeductType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). A null value is kept distinct from 0.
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
		
		/// <summary>
		/// TinyInt NOT NULL mapped to a plain byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdPriceType", DbType="TinyInt NOT NULL")]
		public byte AdPriceType
		{
			get
			{
				return this._AdPriceType;
			}
			set
			{
				if ((this._AdPriceType != value))
				{
					this._AdPriceType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLend", DbType="Bit")]
		public System.Nullable<bool> IsLend
		{
			get
			{
				return this._IsLend;
			}
			set
			{
				if ((this._IsLend != value))
				{
					this._IsLend = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffBtypeid", DbType="VarChar(50)")]
		public string ChargeOffBtypeid
		{
			get
			{
				return this._ChargeOffBtypeid;
			}
			set
			{
				if ((this._ChargeOffBtypeid != value))
				{
					this._ChargeOffBtypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so unlike the ChargeOff totals below, it cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffType", DbType="Int NOT NULL")]
		public int ChargeOffType
		{
			get
			{
				return this._ChargeOffType;
			}
			set
			{
				if ((this._ChargeOffType != value))
				{
					this._ChargeOffType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10) pair with NChargeOffTotal below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ChargeOffTotal
		{
			get
			{
				return this._ChargeOffTotal;
			}
			set
			{
				if ((this._ChargeOffTotal != value))
				{
					this._ChargeOffTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NChargeOffTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NChargeOffTotal
		{
			get
			{
				return this._NChargeOffTotal;
			}
			set
			{
				if ((this._NChargeOffTotal != value))
				{
					this._NChargeOffTotal = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column, separate from the decimal ID column above. The two hold different
		/// types and ranges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Int")]
		public System.Nullable<int> BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// Getter-only. Like the other time properties without setters, it is filled only by LINQ
		/// to SQL through _ModifyTime.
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
		/// Nullable Int. The setter only stores the given value, so any counting must happen in the
		/// caller or in the database.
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
