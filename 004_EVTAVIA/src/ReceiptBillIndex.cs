/*
 * Maps each row of the dbo.ReceiptBillIndex table to one ReceiptBillIndex object for LINQ to SQL.
 * Each column has a private field, and each ColumnAttribute names that field as Storage. The data
 * context therefore reads and writes the fields directly when it loads rows or builds INSERT and
 * UPDATE commands, without using the property accessors. The public property setters only store a
 * value that differs from the current one and raise no change events. Because the class does not
 * implement INotifyPropertyChanging, a tracking data context finds edits by comparing each object
 * with a copy of the values it had when loaded.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The name includes the dbo schema, so the generated SQL names the table with that schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReceiptBillIndex")]
	public class ReceiptBillIndex
	{
		/// <summary>
		/// Holds the identity key. It stays 0 on a new instance until the database assigns a value
		/// during SubmitChanges.
		/// </summary>
		private decimal _BillNumberID;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here. That is before 1753, where the SQL Server
		/// DateTime range starts, so BillDate must be set before the row can be inserted.
		/// </summary>
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		private decimal _BillType;
		
		private System.Nullable<char> _FaPiaoType;
		
		private string _FaPiaoCode;
		
		private string _Comment;
		
		private string _Explain;
		
		private string _BTypeID;
		
		private string _ETypeID;
		
		private string _DTypeID;
		
		private string _checke;
		
		private string _Assessor;
		
		private System.Nullable<decimal> _Tax;
		
		private System.Nullable<decimal> _TotalQty;
		
		private System.Nullable<decimal> _TotalMoney;
		
		private System.Nullable<decimal> _TaxTotalMoney;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _OtherTotal;
		
		private System.Nullable<int> _ifYearBill;
		
		private System.Nullable<bool> _IsIni;
		
		private System.Nullable<int> _CID;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<decimal> _NTotalMoney;
		
		private System.Nullable<decimal> _NTaxTotalMoney;
		
		private string _DealBTypeID;
		
		private System.Nullable<byte> _TaskType;
		
		private System.Nullable<int> _AlertDay;
		
		/// <summary>
		/// These four fields back NOT NULL columns with non-nullable types, so a new instance holds
		/// 0, '\0', 0 and false rather than null, and every loaded row fills them with a value.
		/// </summary>
		private int _RedWord;
		
		private char _ifcheck;
		
		private int _IfStopMoney;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		private bool _Draft;
		
		private System.Nullable<char> _JSState;
		
		private System.Nullable<char> _JSStyle;
		
		private string _Poster;
		
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private System.Nullable<System.DateTime> _checkTime;
		
		private System.Nullable<System.DateTime> _Posttime;
		
		private string _UpdateE;
		
		private System.Nullable<char> _IfAudit;
		
		private string _ATypeID1;
		
		private string _ATypeID2;
		
		private System.Nullable<short> _Period;
		
		private string _RedReason;
		
		private System.Nullable<int> _ATID;
		
		private System.Nullable<char> _Reconciliation;
		
		private System.Nullable<int> _TeamNo;
		
		private string _TallyId;

        private System.Nullable<decimal> _ChargeOffTotal;
		
		private System.Nullable<decimal> _NChargeOffTotal;

		/// <summary>
		/// Sets nothing, so each column starts at its type default. BillDate and BillCode in
		/// particular need values before an insert can succeed, while BillNumberID is left for the
		/// database to generate.
		/// </summary>
		public ReceiptBillIndex()
		{
		}

		/// <summary>
		/// IsDbGenerated makes the context leave this column out of INSERT statements.
		/// AutoSync.Always reads the identity back into _BillNumberID after each insert and update.
		/// Decimal(10,0) holds whole numbers of up to 10 digits, so the largest key is 9999999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", AutoSync=AutoSync.Always, DbType="Decimal(10,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// The context identifies a tracked object by this key and rejects a changed key
				// when changes are submitted. Assigning a new value here is only meaningful on an
				// object the context is not yet tracking.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so BillCode must be non-null and at most
		/// 200 characters. VarChar stores code-page text rather than Unicode, so characters outside
		/// that code page do not survive the round trip.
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
				// String != compares contents, not references, so assigning an equal string taken
				// from another source skips the write.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) allows whole numbers from -9999 to 9999. A value such as 3.5 cannot be
		/// stored with its fraction, and 10000 does not fit.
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
		/// Char(1) maps to a nullable char, so the column holds exactly one character or null.
		/// JSState, JSStyle, IfAudit and Reconciliation follow the same pattern, and ifcheck is the
		/// NOT NULL variant.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaPiaoType", DbType="Char(1)")]
		public System.Nullable<char> FaPiaoType
		{
			get
			{
				return this._FaPiaoType;
			}
			set
			{
				// The nullable comparison is lifted: going from null to a character, or from a
				// character to null, counts as a change and is stored, while null to null is
				// skipped.
				if ((this._FaPiaoType != value))
				{
					this._FaPiaoType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaPiaoCode", DbType="VarChar(256)")]
		public string FaPiaoCode
		{
			get
			{
				return this._FaPiaoCode;
			}
			set
			{
				if ((this._FaPiaoCode != value))
				{
					this._FaPiaoCode = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(256)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this._Explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="VarChar(100)")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(100)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID", DbType="VarChar(100)")]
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
					this._DTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// No attribute sets a Name, so each column name comes from its property name. Renaming a
		/// property such as checke changes the column it maps to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(100)")]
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
		/// Decimal(24,10) keeps up to 14 digits before the point and 10 after, so a value like
		/// 0.123456789012 cannot keep its last two digits. Every nullable decimal property in this
		/// class uses this same column type.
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
					this._Tax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalQty
		{
			get
			{
				return this._TotalQty;
			}
			set
			{
				if ((this._TotalQty != value))
				{
					this._TotalQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalMoney
		{
			get
			{
				return this._TotalMoney;
			}
			set
			{
				if ((this._TotalMoney != value))
				{
					this._TotalMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotalMoney
		{
			get
			{
				return this._TaxTotalMoney;
			}
			set
			{
				if ((this._TaxTotalMoney != value))
				{
					this._TaxTotalMoney = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OtherTotal
		{
			get
			{
				return this._OtherTotal;
			}
			set
			{
				if ((this._OtherTotal != value))
				{
					this._OtherTotal = value;
				}
			}
		}
		
		/// <summary>
		/// ifYearBill is a nullable Int rather than a Bit, so it can hold any 32-bit integer or
		/// null. IsIni below is the Bit column, mapped to a nullable bool.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxTotalMoney
		{
			get
			{
				return this._NTaxTotalMoney;
			}
			set
			{
				if ((this._NTaxTotalMoney != value))
				{
					this._NTaxTotalMoney = value;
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
		/// TinyInt maps to byte, which limits TaskType to 0 through 255 or null. A larger number
		/// cannot be assigned without an explicit conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskType", DbType="TinyInt")]
		public System.Nullable<byte> TaskType
		{
			get
			{
				return this._TaskType;
			}
			set
			{
				if ((this._TaskType != value))
				{
					this._TaskType = value;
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
		/// The column is NOT NULL and the type is a plain char, so ifcheck always carries one
		/// character. A new instance holds '\0' until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="Char(1) NOT NULL")]
		public char ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfStopMoney", DbType="Int NOT NULL")]
		public int IfStopMoney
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
		
		/// <summary>
		/// Draft is a plain bool for a NOT NULL Bit column, so a new object starts as false, and
		/// every loaded row yields true or false, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Bit NOT NULL")]
		public bool Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JSState", DbType="Char(1)")]
		public System.Nullable<char> JSState
		{
			get
			{
				return this._JSState;
			}
			set
			{
				if ((this._JSState != value))
				{
					this._JSState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JSStyle", DbType="Char(1)")]
		public System.Nullable<char> JSStyle
		{
			get
			{
				return this._JSStyle;
			}
			set
			{
				if ((this._JSStyle != value))
				{
					this._JSStyle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poster", DbType="VarChar(100)")]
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
		/// LastUpdateTime, checkTime and Posttime have only getters, so application code cannot
		/// assign them. The context still fills them from loaded rows through their Storage fields,
		/// and on a new instance they remain null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateTime
		{
			get
			{
				return this._LastUpdateTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime
		{
			get
			{
				return this._checkTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> Posttime
		{
			get
			{
				return this._Posttime;
			}
		}
		
		/// <summary>
		/// UpdateE has a setter, unlike the three time properties just above, so application code
		/// can change it directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateE", DbType="VarChar(100)")]
		public string UpdateE
		{
			get
			{
				return this._UpdateE;
			}
			set
			{
				if ((this._UpdateE != value))
				{
					this._UpdateE = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID2", DbType="VarChar(50)")]
		public string ATypeID2
		{
			get
			{
				return this._ATypeID2;
			}
			set
			{
				if ((this._ATypeID2 != value))
				{
					this._ATypeID2 = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so Period ranges from -32768 to 32767 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="SmallInt")]
		public System.Nullable<short> Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				if ((this._Period != value))
				{
					this._Period = value;
				}
			}
		}
		
		/// <summary>
		/// RedReason allows up to 500 characters, the widest string column in this class. The other
		/// string columns allow 256, 200, 100 or 50.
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
		/// ATID is a nullable Int with no key or association attribute, so the context treats it as
		/// a plain value and does not link it to another table.
		/// </summary>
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
		
		/// <summary>
		/// TallyId is a VarChar(50), so a longer string cannot be stored in full.
		/// </summary>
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
		
        /// <summary>
        /// No attribute here or elsewhere in the class changes UpdateCheck from its default of
        /// Always. The UPDATE for a changed object therefore compares the original values of its
        /// columns in its WHERE clause. If another writer changed the row after it was loaded,
        /// SubmitChanges throws a ChangeConflictException.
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
                // As in every setter here, an unchanged value is skipped and a changed one is only
                // written to the field. The context finds the change at SubmitChanges from its
                // loaded copy, not from this assignment.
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
	}
}
