/*
 * Maps each row of the dbo.FactIndex table to a FactIndex object for LINQ to SQL. LINQ to SQL
 * reads and writes the private fields named in each column's Storage setting, and the properties
 * expose those fields. Columns declared NOT NULL use non-nullable CLR types, and the others use
 * Nullable types or strings, so a SQL NULL shows up as null. The database fills the identity
 * column. No code here checks lengths or ranges; those limits exist only in the DbType strings.
 */
namespace EVTAVIA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The Name includes the dbo schema, so queries name that schema explicitly instead of relying
	/// on the connection's default schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactIndex")]
	public class FactIndex {
		
		/// <summary>
		/// Because the column attribute names this field as Storage, LINQ to SQL writes it directly
		/// when loading a row and does not call the property setter. The same holds for every field
		/// below.
		/// </summary>
		private decimal _BillNumberId;
		
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		private decimal _OtherType;
		
		private decimal _BillType;
		
		private string _Stypeid;
		
		private string _dtypeId;
		
		private string _etypeid;
		
		private string _ktypeid;
		
		private string _ktypeid2;
		
		private System.Nullable<char> _ifcheck;
		
		private string _checke;
		
		private System.Nullable<System.DateTime> _checkTime;
		
		private System.Nullable<int> _RedWord;
		
		private string _RedReason;
		
		private bool _draft;
		
		private System.Nullable<decimal> _totalqty;
		
		private System.Nullable<bool> _IsIni;
		
		private string _EntryCode;
		
		private string _Comment;
		
		private string _explain;
		
		private string _updateE;
		
		private string _DealBTypeID;
		
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private string _Poster;
		
		private System.Nullable<System.DateTime> _PostTime;
		
		private System.Nullable<int> _FromBillType;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an instance before filling
		/// its fields from a row.
		/// </summary>
		public FactIndex() {
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of the values sent on insert. AutoSync.Always reads
		/// it back after each insert or update, so any value assigned before submitting is replaced
		/// by the one the IDENTITY column produced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL IDENTITY")]
		public decimal BillNumberId {
			get {
				return this._BillNumberId;
			}
			set {
				// The comparison only skips a redundant write; no change event or other effect
				// depends on it.
				if ((this._BillNumberId != value)) {
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// This field is NOT NULL and non-nullable, so a new object starts at DateTime.MinValue,
		/// which is below the lower bound of SQL Server's datetime type (1753). It must be assigned
		/// before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate {
			get {
				return this._BillDate;
			}
			set {
				if ((this._BillDate != value)) {
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 200 characters, but the property accepts longer strings without
		/// complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200)")]
		public string BillCode {
			get {
				return this._BillCode;
			}
			set {
				if ((this._BillCode != value)) {
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) stores whole numbers of up to four digits, so only values from -9999
		/// through 9999 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherType", DbType="Decimal(4,0) NOT NULL")]
		public decimal OtherType {
			get {
				return this._OtherType;
			}
			set {
				// Decimal equality compares value, not scale. Assigning 5.00m over a stored 5.0m
				// counts as equal, so the field keeps 5.0m.
				if ((this._OtherType != value)) {
					this._OtherType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
		public decimal BillType {
			get {
				return this._BillType;
			}
			set {
				if ((this._BillType != value)) {
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid {
			get {
				return this._Stypeid;
			}
			set {
				if ((this._Stypeid != value)) {
					this._Stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtypeId", DbType="VarChar(50)")]
		public string dtypeId {
			get {
				return this._dtypeId;
			}
			set {
				if ((this._dtypeId != value)) {
					this._dtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
		public string etypeid {
			get {
				return this._etypeid;
			}
			set {
				if ((this._etypeid != value)) {
					this._etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid", DbType="VarChar(50)")]
		public string ktypeid {
			get {
				return this._ktypeid;
			}
			set {
				if ((this._ktypeid != value)) {
					this._ktypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid2", DbType="VarChar(50)")]
		public string ktypeid2 {
			get {
				return this._ktypeid2;
			}
			set {
				if ((this._ktypeid2 != value)) {
					this._ktypeid2 = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a single nullable char. The lifted != treats null and null as equal, and
		/// null and 'Y' as different, so clearing a value still takes effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="Char(1)")]
		public System.Nullable<char> ifcheck {
			get {
				return this._ifcheck;
			}
			set {
				if ((this._ifcheck != value)) {
					this._ifcheck = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(50)")]
		public string checke {
			get {
				return this._checke;
			}
			set {
				if ((this._checke != value)) {
					this._checke = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime {
			get {
				return this._checkTime;
			}
			set {
				// Nullable DateTime comparison follows the same lifted rules. Assigning null over
				// a stored time writes null, while re-assigning the identical time is skipped.
				if ((this._checkTime != value)) {
					this._checkTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int")]
		public System.Nullable<int> RedWord {
			get {
				return this._RedWord;
			}
			set {
				if ((this._RedWord != value)) {
					this._RedWord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedReason", DbType="VarChar(500)")]
		public string RedReason {
			get {
				return this._RedReason;
			}
			set {
				if ((this._RedReason != value)) {
					this._RedReason = value;
				}
			}
		}
		
		/// <summary>
		/// The Bit column is NOT NULL, so a new object that never sets this is inserted with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_draft", DbType="Bit NOT NULL")]
		public bool draft {
			get {
				return this._draft;
			}
			set {
				if ((this._draft != value)) {
					this._draft = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after. For example, 12.5 is
		/// stored as 12.5000000000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalqty {
			get {
				return this._totalqty;
			}
			set {
				if ((this._totalqty != value)) {
					this._totalqty = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable bool keeps a third state, null, apart from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsIni", DbType="Bit")]
		public System.Nullable<bool> IsIni {
			get {
				return this._IsIni;
			}
			set {
				if ((this._IsIni != value)) {
					this._IsIni = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryCode", DbType="VarChar(200)")]
		public string EntryCode {
			get {
				return this._EntryCode;
			}
			set {
				if ((this._EntryCode != value)) {
					this._EntryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_explain", DbType="VarChar(256)")]
		public string explain {
			get {
				return this._explain;
			}
			set {
				if ((this._explain != value)) {
					this._explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateE", DbType="VarChar(50)")]
		public string updateE {
			get {
				return this._updateE;
			}
			set {
				if ((this._updateE != value)) {
					this._updateE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealBTypeID", DbType="VarChar(50)")]
		public string DealBTypeID {
			get {
				return this._DealBTypeID;
			}
			set {
				if ((this._DealBTypeID != value)) {
					this._DealBTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateTime {
			get {
				return this._LastUpdateTime;
			}
			set {
				if ((this._LastUpdateTime != value)) {
					this._LastUpdateTime = value;
				}
			}
		}
		
		/// <summary>
		/// The column allows up to 100 characters, which is longer than the 50 used by the other
		/// varchar columns here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poster", DbType="VarChar(100)")]
		public string Poster {
			get {
				return this._Poster;
			}
			set {
				if ((this._Poster != value)) {
					this._Poster = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostTime {
			get {
				return this._PostTime;
			}
			set {
				if ((this._PostTime != value)) {
					this._PostTime = value;
				}
			}
		}
		
		/// <summary>
		/// This column is a nullable int, while BillType is a decimal, so copying a value between
		/// them needs an explicit conversion and a null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillType", DbType="Int")]
		public System.Nullable<int> FromBillType {
			get {
				return this._FromBillType;
			}
			set {
				if ((this._FromBillType != value)) {
					this._FromBillType = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
