/*
 * Maps rows of the dbo.ptype table to objects through LINQ to SQL attribute mapping. Each private
 * field holds one column, and each public property exposes that column under the column's own
 * name. Every ColumnAttribute names its field in Storage, so LINQ to SQL reads and writes the
 * fields directly when it loads or saves a row, while application code goes through the
 * properties. Setters assign only when the value differs and raise no notification, so LINQ to SQL
 * has to find edits by comparing current values with those it loaded. Pid and PosDataVersion are
 * filled by the database and copied back into the object after a save.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Binds the class to dbo.ptype. Without this attribute a DataContext would not treat the type
	/// as a table entity it can query or submit.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ptype")]
	public class ptype
	{
		
		/// <summary>
		/// Every field starts at its type's default until a row is loaded or code assigns it: null
		/// for strings and nullables, 0 or false for the rest.
		/// </summary>
		private string _typeId;
		
		private string _ParId;
		
		/// <summary>
		/// The column is SmallInt NOT NULL and the field is a plain short, so a new object that
		/// never sets it sends 0 rather than NULL.
		/// </summary>
		private short _leveal;
		
		private string _sonnum;
		
		/// <summary>
		/// Held as a string, not a number, because the mapped column is VarChar(50); any numeric
		/// meaning has to be parsed by the caller.
		/// </summary>
		private string _soncount;
		
		/// <summary>
		/// A Char(1) column maps to a nullable char, so null (database NULL) stays distinct from
		/// every stored character, including a space.
		/// </summary>
		private System.Nullable<char> _CanModify;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Name;
		
		private string _Standard;
		
		private string _Type;
		
		private string _Area;
		
		private string _Unit1;
		
		private string _Unit2;
		
		/// <summary>
		/// Nullable decimals keep database NULL apart from 0m, which matters wherever callers treat
		/// a missing rate or price differently from a zero one.
		/// </summary>
		private System.Nullable<decimal> _UnitRate1;
		
		private System.Nullable<decimal> _UnitRate2;
		
		private System.Nullable<decimal> _preprice1;
		
		private System.Nullable<decimal> _preprice2;
		
		private System.Nullable<decimal> _preprice3;
		
		private System.Nullable<decimal> _preprice4;
		
		private System.Nullable<decimal> _preprice5;
		
		private System.Nullable<short> _UsefulLifeMonth;
		
		private System.Nullable<short> _UsefulLifeDay;
		
		private string _Comment;
		
		private System.Nullable<decimal> _recPrice;
		
		/// <summary>
		/// NOT NULL bit column held as a plain bool, so an unset new object carries false.
		/// </summary>
		private bool _deleted;
		
		private System.Nullable<int> _ColorGroupID;
		
		private System.Nullable<int> _SizeGroupID;
		
		private string _EntryCode;
		
		private System.Nullable<char> _IfSerial;
		
		private string _PyCode;
		
		private System.Nullable<int> _SerialCount;
		
		private System.Nullable<int> _ValidDays;
		
		private System.Nullable<decimal> _IxveRixMaxNumber;
		
		private string _DwgNo;
		
		private string _ImgURL;
		
		private System.Nullable<bool> _IsDownLoad;
		
		/// <summary>
		/// Holds the row's rowversion bytes, which the database generates. The attribute on
		/// PosDataVersion makes LINQ to SQL copy fresh bytes here after each insert or update.
		/// </summary>
		private System.Data.Linq.Binary _PosDataVersion;
		
		/// <summary>
		/// Only the Storage mapping writes this field, because its property has no setter. It
		/// therefore holds a value only after LINQ to SQL materializes a row.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateDate;
		
		private int _IsService;
		
		private int _SortID;
		
		private System.Nullable<bool> _OmUse;
		
		private System.Nullable<decimal> _OmPrice;
		
		private System.Nullable<decimal> _BuyDefaultRate;
		
		private System.Nullable<decimal> _SaleDefaultRate;
		
		private string _PtypeCategoryID;
		
		private System.Nullable<decimal> _weight;
		
		private System.Nullable<decimal> _volume;
		
		private System.Nullable<int> _InventoryTypeID;
		
		private System.Nullable<decimal> _Integral;
		
		private System.Nullable<int> _StopBuy;
		
		private System.Nullable<int> _IsOm;
		
		private string _customitemid;
		
		private string _customitemfrom;
		
		private string _customitemname;
		
		private string _customitemrefid;
		
		private System.Nullable<int> _UnitsType;
		
		private System.Nullable<int> _AssistantUnitId;
		
		private System.Nullable<int> _SaleUnitId;
		
		private System.Nullable<int> _BuyUnitId;
		
		private System.Nullable<int> _ProduceUnitId;
		
		private System.Nullable<int> _StockUnitId;
		
		private System.Nullable<int> _JobUnitId;
		
		private System.Nullable<int> _baseUnitId;
		
		private System.Nullable<bool> _IfUseEntryCode;
		
		private System.Nullable<bool> _IfUseGoodsNum;
		
		/// <summary>
		/// Identity column value; it stays 0 on a new object until an insert returns the generated
		/// number.
		/// </summary>
		private int _Pid;
		
		private System.Nullable<bool> _isyapi;
		
		private int _iscombinationproduct;
		
		private bool _IsScaleWeight;
		
		private int _ScaleWeightType;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects when it
		/// materializes query results. Fields are then filled through Storage, not through the
		/// setters.
		/// </summary>
		public ptype()
		{
		}
		
		/// <summary>
		/// VarChar(50) is a database limit only; the setter does not check length, so a longer
		/// string is accepted here and can only fail when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeId", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
		public string typeId
		{
			get
			{
				return this._typeId;
			}
			// The pattern shared by all string setters: compare first, then assign. No
			// notification or dirty flag is raised, so the guard only skips a redundant write.
			set
			{
				// The static string.Equals is ordinal and null-safe: null against null counts as
				// equal and skips the write, and null against "" counts as different and assigns.
				if ((string.Equals(this._typeId, value) == false))
				{
					this._typeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if ((string.Equals(this._ParId, value) == false))
				{
					this._ParId = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so values are confined to -32768..32767 by the CLR type before
		/// they ever reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", UpdateCheck=UpdateCheck.Never, DbType="SmallInt NOT NULL")]
		public short leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				// For plain value types the guard compares values directly; setting 3 when the
				// field already holds 3 leaves the field untouched.
				if ((this._leveal != value))
				{
					this._leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
		public string sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((string.Equals(this._sonnum, value) == false))
				{
					this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
		public string soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((string.Equals(this._soncount, value) == false))
				{
					this._soncount = value;
				}
			}
		}
		
		/// <summary>
		/// The nullable-char property uses the lifted != operator: null against null is equal, and
		/// null against 'Y' is unequal and assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModify", UpdateCheck=UpdateCheck.Never, DbType="Char(1)")]
		public System.Nullable<char> CanModify
		{
			get
			{
				return this._CanModify;
			}
			set
			{
				// Nullable comparison never throws on null, so clearing a stored value by
				// assigning null is accepted like any other change.
				if ((this._CanModify != value))
				{
					this._CanModify = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((string.Equals(this._UserCode, value) == false))
				{
					this._UserCode = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column, but the setter still accepts null.
		/// Keeping FullName non-null before a save falls to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", CanBeNull=false, UpdateCheck=UpdateCheck.Never, DbType="VarChar(200) NOT NULL")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((string.Equals(this._FullName, value) == false))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((string.Equals(this._Name, value) == false))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string Standard
		{
			get
			{
				return this._Standard;
			}
			set
			{
				if ((string.Equals(this._Standard, value) == false))
				{
					this._Standard = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((string.Equals(this._Type, value) == false))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((string.Equals(this._Area, value) == false))
				{
					this._Area = value;
				}
			}
		}
		
		/// <summary>
		/// Unit1 and Unit2 share a VarChar(8) limit, far shorter than the 200-character text
		/// columns around them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit1", UpdateCheck=UpdateCheck.Never, DbType="VarChar(8)")]
		public string Unit1
		{
			get
			{
				return this._Unit1;
			}
			set
			{
				if ((string.Equals(this._Unit1, value) == false))
				{
					this._Unit1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2", UpdateCheck=UpdateCheck.Never, DbType="VarChar(8)")]
		public string Unit2
		{
			get
			{
				return this._Unit2;
			}
			set
			{
				if ((string.Equals(this._Unit2, value) == false))
				{
					this._Unit2 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after; for example
		/// 12345678901234.0123456789 fits, while a 15-digit whole part does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate1", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UnitRate1
		{
			get
			{
				return this._UnitRate1;
			}
			set
			{
				// Lifted comparison on decimal?: with the field null and value 0m the operands
				// differ, so 0m is stored and later saved as 0, not NULL.
				if ((this._UnitRate1 != value))
				{
					this._UnitRate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate2", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UnitRate2
		{
			get
			{
				return this._UnitRate2;
			}
			set
			{
				if ((this._UnitRate2 != value))
				{
					this._UnitRate2 = value;
				}
			}
		}
		
		/// <summary>
		/// preprice1 through preprice5 are five independent columns with the same Decimal(24,10)
		/// mapping. Nothing here links or orders them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice1", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preprice1
		{
			get
			{
				return this._preprice1;
			}
			set
			{
				if ((this._preprice1 != value))
				{
					this._preprice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice2", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preprice2
		{
			get
			{
				return this._preprice2;
			}
			set
			{
				if ((this._preprice2 != value))
				{
					this._preprice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice3", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preprice3
		{
			get
			{
				return this._preprice3;
			}
			set
			{
				if ((this._preprice3 != value))
				{
					this._preprice3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice4", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preprice4
		{
			get
			{
				return this._preprice4;
			}
			set
			{
				if ((this._preprice4 != value))
				{
					this._preprice4 = value;
				}
			}
		}
		
		/// <summary>
		/// The last of the five price columns; like the others it can be null, so readers must
		/// handle a missing value before doing arithmetic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice5", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preprice5
		{
			get
			{
				return this._preprice5;
			}
			set
			{
				if ((this._preprice5 != value))
				{
					this._preprice5 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable short: either field can be null independently, and non-null values are limited
		/// to the SmallInt range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsefulLifeMonth", UpdateCheck=UpdateCheck.Never, DbType="SmallInt")]
		public System.Nullable<short> UsefulLifeMonth
		{
			get
			{
				return this._UsefulLifeMonth;
			}
			set
			{
				if ((this._UsefulLifeMonth != value))
				{
					this._UsefulLifeMonth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsefulLifeDay", UpdateCheck=UpdateCheck.Never, DbType="SmallInt")]
		public System.Nullable<short> UsefulLifeDay
		{
			get
			{
				return this._UsefulLifeDay;
			}
			set
			{
				if ((this._UsefulLifeDay != value))
				{
					this._UsefulLifeDay = value;
				}
			}
		}
		
		/// <summary>
		/// Comment allows 250 characters, a different limit from the 200 used by most text columns
		/// in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", UpdateCheck=UpdateCheck.Never, DbType="VarChar(250)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((string.Equals(this._Comment, value) == false))
				{
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> recPrice
		{
			get
			{
				return this._recPrice;
			}
			set
			{
				if ((this._recPrice != value))
				{
					this._recPrice = value;
				}
			}
		}
		
		/// <summary>
		/// deleted is a non-nullable bool over a NOT NULL bit. Rows are read with this flag as
		/// stored, and nothing in this class filters on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", UpdateCheck=UpdateCheck.Never, DbType="Bit NOT NULL")]
		public bool deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
					this._deleted = value;
				}
			}
		}
		
		/// <summary>
		/// Group ids are nullable ints, so a row with no group loads as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorGroupID", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> ColorGroupID
		{
			get
			{
				return this._ColorGroupID;
			}
			set
			{
				if ((this._ColorGroupID != value))
				{
					this._ColorGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeGroupID", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> SizeGroupID
		{
			get
			{
				return this._SizeGroupID;
			}
			set
			{
				if ((this._SizeGroupID != value))
				{
					this._SizeGroupID = value;
				}
			}
		}
		
		/// <summary>
		/// EntryCode is an ordinary text column; whether it is used depends on IfUseEntryCode only
		/// if callers apply that rule, since nothing here ties the two together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryCode", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string EntryCode
		{
			get
			{
				return this._EntryCode;
			}
			set
			{
				if ((string.Equals(this._EntryCode, value) == false))
				{
					this._EntryCode = value;
				}
			}
		}
		
		/// <summary>
		/// Same Char(1)-to-char? mapping as CanModify, with the same null and comparison behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfSerial", UpdateCheck=UpdateCheck.Never, DbType="Char(1)")]
		public System.Nullable<char> IfSerial
		{
			get
			{
				return this._IfSerial;
			}
			set
			{
				if ((this._IfSerial != value))
				{
					this._IfSerial = value;
				}
			}
		}
		
		/// <summary>
		/// PyCode has the widest bounded text limit here, 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PyCode", UpdateCheck=UpdateCheck.Never, DbType="VarChar(500)")]
		public string PyCode
		{
			get
			{
				return this._PyCode;
			}
			set
			{
				if ((string.Equals(this._PyCode, value) == false))
				{
					this._PyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialCount", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> SerialCount
		{
			get
			{
				return this._SerialCount;
			}
			set
			{
				if ((this._SerialCount != value))
				{
					this._SerialCount = value;
				}
			}
		}
		
		/// <summary>
		/// ValidDays is nullable, so absence of a value is represented by null, not by 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDays", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> ValidDays
		{
			get
			{
				return this._ValidDays;
			}
			set
			{
				if ((this._ValidDays != value))
				{
					this._ValidDays = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits. The setter does no rounding, so
		/// any fractional part in the assigned decimal is left for the database to handle on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", UpdateCheck=UpdateCheck.Never, DbType="Decimal(18,0)")]
		public System.Nullable<decimal> IxveRixMaxNumber
		{
			get
			{
				return this._IxveRixMaxNumber;
			}
			set
			{
				if ((this._IxveRixMaxNumber != value))
				{
					this._IxveRixMaxNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DwgNo", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string DwgNo
		{
			get
			{
				return this._DwgNo;
			}
			set
			{
				if ((string.Equals(this._DwgNo, value) == false))
				{
					this._DwgNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgURL", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
		public string ImgURL
		{
			get
			{
				return this._ImgURL;
			}
			set
			{
				if ((string.Equals(this._ImgURL, value) == false))
				{
					this._ImgURL = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable bit gives three states: true, false, or null when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDownLoad", UpdateCheck=UpdateCheck.Never, DbType="Bit")]
		public System.Nullable<bool> IsDownLoad
		{
			get
			{
				return this._IsDownLoad;
			}
			set
			{
				if ((this._IsDownLoad != value))
				{
					this._IsDownLoad = value;
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this rowversion as the row's version. IsDbGenerated keeps LINQ to SQL
		/// from sending its own value, and AutoSync.Always makes it re-read the value after both
		/// inserts and updates. UpdateCheck.Never on the other columns therefore leaves this column
		/// as the version check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosDataVersion", CanBeNull=false, IsVersion=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, DbType="rowversion NOT NULL", IsDbGenerated=true)]
		public System.Data.Linq.Binary PosDataVersion
		{
			get
			{
				return this._PosDataVersion;
			}
			set
			{
				// Binary is a reference type compared through its own equality operator, so
				// assigning a Binary equal to the stored one skips the write.
				if ((this._PosDataVersion != value))
				{
					this._PosDataVersion = value;
				}
			}
		}
		
		/// <summary>
		/// No setter is declared, so application code cannot assign CreateDate; the value only
		/// arrives through Storage when a row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", UpdateCheck=UpdateCheck.Never, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
		}
		
		/// <summary>
		/// IsService is an int over Int NOT NULL, not a bool, so values other than 0 and 1 can be
		/// stored; a new object sends 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsService", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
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
					this._IsService = value;
				}
			}
		}
		
		/// <summary>
		/// SortID is non-nullable like IsService, so an unset new object is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortID", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
		public int SortID
		{
			get
			{
				return this._SortID;
			}
			set
			{
				if ((this._SortID != value))
				{
					this._SortID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable bool over a Bit column; OmPrice below is a separate nullable decimal with no
		/// link to this flag in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmUse", UpdateCheck=UpdateCheck.Never, DbType="Bit")]
		public System.Nullable<bool> OmUse
		{
			get
			{
				return this._OmUse;
			}
			set
			{
				if ((this._OmUse != value))
				{
					this._OmUse = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OmPrice
		{
			get
			{
				return this._OmPrice;
			}
			set
			{
				if ((this._OmPrice != value))
				{
					this._OmPrice = value;
				}
			}
		}
		
		/// <summary>
		/// Buy and sale default rates share the Decimal(24,10) mapping and can each be null on
		/// their own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDefaultRate", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BuyDefaultRate
		{
			get
			{
				return this._BuyDefaultRate;
			}
			set
			{
				if ((this._BuyDefaultRate != value))
				{
					this._BuyDefaultRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDefaultRate", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleDefaultRate
		{
			get
			{
				return this._SaleDefaultRate;
			}
			set
			{
				if ((this._SaleDefaultRate != value))
				{
					this._SaleDefaultRate = value;
				}
			}
		}
		
		/// <summary>
		/// The category id is stored as text, VarChar(50), not as an integer key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeCategoryID", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
		public string PtypeCategoryID
		{
			get
			{
				return this._PtypeCategoryID;
			}
			set
			{
				if ((string.Equals(this._PtypeCategoryID, value) == false))
				{
					this._PtypeCategoryID = value;
				}
			}
		}
		
		/// <summary>
		/// Weight and volume are nullable decimals, so a missing measurement loads as null rather
		/// than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_weight", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				if ((this._weight != value))
				{
					this._weight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_volume", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> volume
		{
			get
			{
				return this._volume;
			}
			set
			{
				if ((this._volume != value))
				{
					this._volume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryTypeID", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> InventoryTypeID
		{
			get
			{
				return this._InventoryTypeID;
			}
			set
			{
				if ((this._InventoryTypeID != value))
				{
					this._InventoryTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Integral", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Integral
		{
			get
			{
				return this._Integral;
			}
			set
			{
				if ((this._Integral != value))
				{
					this._Integral = value;
				}
			}
		}
		
		/// <summary>
		/// StopBuy and IsOm are nullable ints, not bools, so they carry three or more states: null
		/// plus any stored integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopBuy", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> StopBuy
		{
			get
			{
				return this._StopBuy;
			}
			set
			{
				if ((this._StopBuy != value))
				{
					this._StopBuy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOm", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> IsOm
		{
			get
			{
				return this._IsOm;
			}
			set
			{
				if ((this._IsOm != value))
				{
					this._IsOm = value;
				}
			}
		}
		
		/// <summary>
		/// The four custom-item columns are plain strings with separate limits: 20 characters for
		/// the first two, VarChar(MAX) for the last two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customitemid", UpdateCheck=UpdateCheck.Never, DbType="VarChar(20)")]
		public string customitemid
		{
			get
			{
				return this._customitemid;
			}
			set
			{
				if ((string.Equals(this._customitemid, value) == false))
				{
					this._customitemid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customitemfrom", UpdateCheck=UpdateCheck.Never, DbType="VarChar(20)")]
		public string customitemfrom
		{
			get
			{
				return this._customitemfrom;
			}
			set
			{
				if ((string.Equals(this._customitemfrom, value) == false))
				{
					this._customitemfrom = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no practical length limit at the column, so this property can carry
		/// long text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customitemname", UpdateCheck=UpdateCheck.Never, DbType="VarChar(MAX)")]
		public string customitemname
		{
			get
			{
				return this._customitemname;
			}
			set
			{
				if ((string.Equals(this._customitemname, value) == false))
				{
					this._customitemname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customitemrefid", UpdateCheck=UpdateCheck.Never, DbType="VarChar(MAX)")]
		public string customitemrefid
		{
			get
			{
				return this._customitemrefid;
			}
			set
			{
				if ((string.Equals(this._customitemrefid, value) == false))
				{
					this._customitemrefid = value;
				}
			}
		}
		
		/// <summary>
		/// UnitsType and the unit-id columns that follow are all independent nullable ints; this
		/// class keeps no consistency between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsType", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> UnitsType
		{
			get
			{
				return this._UnitsType;
			}
			set
			{
				if ((this._UnitsType != value))
				{
					this._UnitsType = value;
				}
			}
		}
		
		/// <summary>
		/// AssistantUnitId through baseUnitId are seven separate nullable int columns with the same
		/// mapping, each null when the row has no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssistantUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> AssistantUnitId
		{
			get
			{
				return this._AssistantUnitId;
			}
			set
			{
				if ((this._AssistantUnitId != value))
				{
					this._AssistantUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> SaleUnitId
		{
			get
			{
				return this._SaleUnitId;
			}
			set
			{
				if ((this._SaleUnitId != value))
				{
					this._SaleUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> BuyUnitId
		{
			get
			{
				return this._BuyUnitId;
			}
			set
			{
				if ((this._BuyUnitId != value))
				{
					this._BuyUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> ProduceUnitId
		{
			get
			{
				return this._ProduceUnitId;
			}
			set
			{
				if ((this._ProduceUnitId != value))
				{
					this._ProduceUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> StockUnitId
		{
			get
			{
				return this._StockUnitId;
			}
			set
			{
				if ((this._StockUnitId != value))
				{
					this._StockUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> JobUnitId
		{
			get
			{
				return this._JobUnitId;
			}
			set
			{
				if ((this._JobUnitId != value))
				{
					this._JobUnitId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baseUnitId", UpdateCheck=UpdateCheck.Never, DbType="Int")]
		public System.Nullable<int> baseUnitId
		{
			get
			{
				return this._baseUnitId;
			}
			set
			{
				if ((this._baseUnitId != value))
				{
					this._baseUnitId = value;
				}
			}
		}
		
		/// <summary>
		/// IfUseEntryCode and IfUseGoodsNum are nullable bits, so callers must decide how null
		/// compares with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfUseEntryCode", UpdateCheck=UpdateCheck.Never, DbType="Bit")]
		public System.Nullable<bool> IfUseEntryCode
		{
			get
			{
				return this._IfUseEntryCode;
			}
			set
			{
				if ((this._IfUseEntryCode != value))
				{
					this._IfUseEntryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfUseGoodsNum", UpdateCheck=UpdateCheck.Never, DbType="Bit")]
		public System.Nullable<bool> IfUseGoodsNum
		{
			get
			{
				return this._IfUseGoodsNum;
			}
			set
			{
				if ((this._IfUseGoodsNum != value))
				{
					this._IfUseGoodsNum = value;
				}
			}
		}
		
		/// <summary>
		/// Identity column: IsDbGenerated keeps LINQ to SQL from inserting a value, and
		/// AutoSync.Always reads the generated number back into _Pid after the save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pid", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Pid
		{
			get
			{
				return this._Pid;
			}
			set
			{
				// The setter still allows code to change Pid, but on insert the value is ignored
				// because the database generates it.
				if ((this._Pid != value))
				{
					this._Pid = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with the same three-state behaviour as the other nullable flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isyapi", UpdateCheck=UpdateCheck.Never, DbType="Bit")]
		public System.Nullable<bool> isyapi
		{
			get
			{
				return this._isyapi;
			}
			set
			{
				if ((this._isyapi != value))
				{
					this._isyapi = value;
				}
			}
		}
		
		/// <summary>
		/// iscombinationproduct is an int over Int NOT NULL, not a bool, so a new object sends 0
		/// unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iscombinationproduct", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
		public int iscombinationproduct
		{
			get
			{
				return this._iscombinationproduct;
			}
			set
			{
				if ((this._iscombinationproduct != value))
				{
					this._iscombinationproduct = value;
				}
			}
		}
		
		/// <summary>
		/// IsScaleWeight is a non-nullable bool over Bit NOT NULL, so an unset new object sends
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsScaleWeight", UpdateCheck=UpdateCheck.Never, DbType="Bit NOT NULL")]
		public bool IsScaleWeight
		{
			get
			{
				return this._IsScaleWeight;
			}
			set
			{
				if ((this._IsScaleWeight != value))
				{
					this._IsScaleWeight = value;
				}
			}
		}
		
		/// <summary>
		/// The last column, an int over Int NOT NULL, which defaults to 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScaleWeightType", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
		public int ScaleWeightType
		{
			get
			{
				return this._ScaleWeightType;
			}
			set
			{
				// Same compare-then-assign guard as every other setter; it skips equal values and
				// raises nothing on change.
				if ((this._ScaleWeightType != value))
				{
					this._ScaleWeightType = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
