/*
 * Maps two SQL Server tables onto plain classes for LINQ to SQL. Each class carries a
 * TableAttribute that names its dbo table, and each property carries a ColumnAttribute that gives
 * the column type and the private field behind it. When a DataContext loads rows it writes
 * straight into those Storage fields, and when it submits changes it reads from them, so the
 * property bodies are bypassed in both directions. Setters store a value only when it differs from
 * the current one, and they raise no change events. Both classes hold goods number, produce date,
 * valid date, cargo, item and post time values, but their nullability and key types differ, so
 * copying a row from one class to the other needs conversion.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// One row of dbo.Fact_InoutPtypeSerial. A new instance holds null in every string and nullable
	/// field and 0 in ID until it is loaded or assigned.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fact_InoutPtypeSerial")]
	public class Fact_InoutPtypeSerial
	{
		/// <summary>
		/// Backs a NOT NULL column, yet a new instance holds null here, so Serial must be set
		/// before the row is written or the database will reject it.
		/// </summary>
		private string _Serial;
		
		private string _PtypeID;
		
		/// <summary>
		/// Unlike BillNumberId in Fact_InOutstocktable, which is a Decimal(10,0), this bill number
		/// is text of up to 50 characters.
		/// </summary>
		private string _BillNumberid;
		
		private string _InKtypeID;
		
		/// <summary>
		/// The field and property are spelled OutKtyeID, not like InKtypeID, and the Storage string
		/// must match this exact field name.
		/// </summary>
		private string _OutKtyeID;
		
		private string _IfCheck;
		
		/// <summary>
		/// Nullable here, while BillType in Fact_InOutstocktable is a non-nullable int with 0 as
		/// its default.
		/// </summary>
		private System.Nullable<int> _BillType;
		
		/// <summary>
		/// InKtypeTime, OutKtypeTime and PostTime have no setters, so only the DataContext fills
		/// these fields through Storage, and other code can read them but not change them.
		/// </summary>
		private System.Nullable<System.DateTime> _InKtypeTime;
		
		private System.Nullable<System.DateTime> _OutKtypeTime;
		
		private string _User;
		
		private System.Nullable<int> _State;
		
		/// <summary>
		/// A decimal to match Decimal(10,0); the IDENTITY column produces its value.
		/// </summary>
		private decimal _ID;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _GoodsNumber;
		
		private System.Nullable<int> _LendState;
		
		private System.Nullable<int> _Flag;
		
		private System.Nullable<int> _CargoID;

		/// <summary>
		/// ItemID and IsCombined are nullable here but NOT NULL value types in
		/// Fact_InOutstocktable, so a null must be replaced before either is copied across.
		/// </summary>
		private System.Nullable<int> _ItemID;

		private System.Nullable<bool> _IsCombined;

		/// <summary>
		/// ProduceDate and ValidDate hold text of up to 50 characters, and nothing in this class
		/// parses or checks them as dates.
		/// </summary>
		private string _ProduceDate;

		private string _ValidDate;

		private System.Nullable<System.DateTime> _PostTime;

		/// <summary>
		/// LINQ to SQL builds each loaded row through a parameterless constructor and then fills
		/// the Storage fields.
		/// </summary>
		public Fact_InoutPtypeSerial()
		{
		}

		/// <summary>
		/// CanBeNull = false tells LINQ to SQL that this column never holds null, which matches its
		/// NOT NULL DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage="_Serial", DbType="VarChar(50) NOT NULL")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				// String != compares contents. Assigning "A1" when the field already holds "A1"
				// leaves the field untouched, and assigning "" over null stores "".
				if ((this._Serial != value))
				{
					this._Serial = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage="_BillNumberid", DbType="VarChar(50) NOT NULL")]
		public string BillNumberid
		{
			get
			{
				return this._BillNumberid;
			}
			set
			{
				if ((this._BillNumberid != value))
				{
					this._BillNumberid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeID", DbType="VarChar(50)")]
		public string InKtypeID
		{
			get
			{
				return this._InKtypeID;
			}
			set
			{
				if ((this._InKtypeID != value))
				{
					this._InKtypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutKtyeID", DbType="VarChar(50)")]
		public string OutKtyeID
		{
			get
			{
				return this._OutKtyeID;
			}
			set
			{
				if ((this._OutKtyeID != value))
				{
					this._OutKtyeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCheck", DbType="VarChar(4)")]
		public string IfCheck
		{
			get
			{
				return this._IfCheck;
			}
			set
			{
				if ((this._IfCheck != value))
				{
					this._IfCheck = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				// The lifted != on Nullable<int> treats null against null as equal, so nothing is
				// written in that case, while null against 0 counts as different and stores 0.
				// Every nullable setter in both classes follows this rule.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}

		/// <summary>
		/// Without a setter this value is null on any instance the DataContext has not loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> InKtypeTime
		{
			get
			{
				return this._InKtypeTime;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutKtypeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutKtypeTime
		{
			get
			{
				return this._OutKtypeTime;
			}
		}

		/// <summary>
		/// The column name is bracketed because USER is a reserved word in T-SQL, and the brackets
		/// keep the generated SQL valid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User", Name="[User]", DbType="VarChar(256)")]
		public string User
		{
			get
			{
				return this._User;
			}
			set
			{
				if ((this._User != value))
				{
					this._User = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}

		/// <summary>
		/// IsDbGenerated leaves ID out of INSERT statements and lets the IDENTITY column produce
		/// it. AutoSync.Always makes the context read the value back after every insert and update,
		/// which overwrites anything assigned through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Decimal(10,0) NOT NULL IDENTITY")]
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

		/// <summary>
		/// GoodsOrder and GoodsNumber share names and column types with the same properties in
		/// Fact_InOutstocktable, so they copy between the two classes without conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				if ((this._GoodsOrder != value))
				{
					this._GoodsOrder = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LendState", DbType="Int")]
		public System.Nullable<int> LendState
		{
			get
			{
				return this._LendState;
			}
			set
			{
				if ((this._LendState != value))
				{
					this._LendState = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flag", DbType="Int")]
		public System.Nullable<int> Flag
		{
			get
			{
				return this._Flag;
			}
			set
			{
				if ((this._Flag != value))
				{
					this._Flag = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int")]
		public System.Nullable<int> ItemID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Bit")]
		public System.Nullable<bool> IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this._IsCombined = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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

		/// <summary>
		/// Read-only, as are InKtypeTime and OutKtypeTime. A new instance keeps null here until a
		/// row is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostTime
		{
			get
			{
				return this._PostTime;
			}
		}
	}

	/// <summary>
	/// One row of dbo.Fact_InOutstocktable. BillNumberId, BillType, Audited, ItemID, IsCombined and
	/// SortID are value types, so a new instance holds 0 or false in them rather than null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fact_InOutstocktable")]
	public class Fact_InOutstocktable
	{
		private decimal _BillNumberId;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private int _BillType;
		
		private string _PtypeId;
		
		private string _EtypeId;
		
		private string _KtypeId;
		
		/// <summary>
		/// Qty, NQty, UnitRate and MUnitRate map to Decimal(24,10), which allows up to 14 digits
		/// before the decimal point and 10 after it.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private bool _Audited;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<int> _GoodsOrder;
		
		/// <summary>
		/// ID is an ordinary nullable Int column here and is not generated, unlike SortID and
		/// unlike the identity ID in Fact_InoutPtypeSerial.
		/// </summary>
		private System.Nullable<int> _ID;
		
		private string _DTypeID;
		
		private string _STypeID;
		
		private System.Nullable<System.DateTime> _PostTime;
		
		/// <summary>
		/// A long, to match the BigInt IDENTITY column it backs.
		/// </summary>
		private long _SortID;
		
		private System.Nullable<int> _CargoID;
		
		private int _ItemID;
		
		private bool _IsCombined;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _Comment;
		
		private System.Nullable<int> _MUnitID;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private System.Nullable<int> _UnitID;

		public Fact_InOutstocktable()
		{
		}

		/// <summary>
		/// Decimal(10,0) stores whole numbers of up to 10 digits, so a fractional value such as
		/// 12.5 cannot be kept exactly in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}

		/// <summary>
		/// A loaded row fills the bill date through _BillDate, and a new instance holds null until it
		/// is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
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
		/// NOT NULL, so a new instance that is never assigned a bill type is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeId", DbType="VarChar(50)")]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				if ((this._EtypeId != value))
				{
					this._EtypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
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
					this._Qty = value;
				}
			}
		}

		/// <summary>
		/// OutFactoryDate is filled from query results through _OutFactoryDate and can also be set
		/// before a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}

		/// <summary>
		/// A plain bool for a Bit NOT NULL column, so an unassigned row is saved as not audited
		/// (false).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Audited", DbType="Bit NOT NULL")]
		public bool Audited
		{
			get
			{
				return this._Audited;
			}
			set
			{
				if ((this._Audited != value))
				{
					this._Audited = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				if ((this._GoodsOrder != value))
				{
					this._GoodsOrder = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}

		/// <summary>
		/// No setter, so PostTime is filled only when a row is loaded, and on a new instance it
		/// reads null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostTime
		{
			get
			{
				return this._PostTime;
			}
		}

		/// <summary>
		/// Generated by the database in the same way as ID in Fact_InoutPtypeSerial: it is left out
		/// of inserts and read back after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_SortID", DbType="BigInt NOT NULL IDENTITY")]
		public long SortID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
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

		/// <summary>
		/// NOT NULL int, so an unassigned ItemID is saved as 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL")]
		public int ItemID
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
		/// Bit NOT NULL, so an unassigned row is saved with IsCombined as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Bit NOT NULL")]
		public bool IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this._IsCombined = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(24,10)")]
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

		/// <summary>
		/// The column takes text of up to 225 characters, and this property does not check or cut
		/// the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(225)")]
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
		/// MUnitID, MUnitRate and UnitID are each nullable, so any of them can be missing on a
		/// loaded row independently of the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitID", DbType="Int")]
		public System.Nullable<int> MUnitID
		{
			get
			{
				return this._MUnitID;
			}
			set
			{
				if ((this._MUnitID != value))
				{
					this._MUnitID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MUnitRate
		{
			get
			{
				return this._MUnitRate;
			}
			set
			{
				if ((this._MUnitRate != value))
				{
					this._MUnitRate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
		public System.Nullable<int> UnitID
		{
			get
			{
				return this._UnitID;
			}
			set
			{
				if ((this._UnitID != value))
				{
					this._UnitID = value;
				}
			}
		}
	}
}
