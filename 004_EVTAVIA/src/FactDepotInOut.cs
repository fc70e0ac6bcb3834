/*
 * Maps rows of the dbo.FactDepotInOut table to objects for LINQ to SQL. Each public property reads
 * and writes one private field, and the ColumnAttribute on it names that field as Storage. LINQ to
 * SQL therefore fills the fields directly when it loads a row and skips the setters. The class
 * keeps no state beyond these fields and needs no order of calls. Id is the only column the
 * database generates.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The table name comes from the TableAttribute and each column name from the property name.
	/// Renaming a property therefore changes which column LINQ to SQL looks for.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactDepotInOut")]
	public class FactDepotInOut
	{
		
		/// <summary>
		/// Backs an Int NOT NULL column, so it is a plain int rather than nullable. A new object
		/// that never sets BillNumberID is saved with 0.
		/// </summary>
		private int _BillNumberID;
		
		private System.Nullable<int> _BillType;
		
		/// <summary>
		/// Written by LINQ to SQL after a save, not by the caller. See the Id property.
		/// </summary>
		private int _Id;
		
		private string _ptypeid;
		
		private string _ktypeid;
		
		/// <summary>
		/// Each nullable field maps to a column that allows NULL. A null here is stored as NULL,
		/// not as 0 or an empty string.
		/// </summary>
		private System.Nullable<decimal> _qty;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<int> _NUnitID;
		
		private string _NUnitMsg;
		
		private System.Nullable<int> _MUnitID;
		
		private System.Nullable<decimal> _MQty;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private string _MUnitMsg;
		
		private System.Nullable<int> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// ProduceDate and ValidDate are kept as text, unlike BillDate, and nothing here parses or
		/// checks their format. Sorting or comparing them works on characters, so "10/1" comes
		/// before "9/1".
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<int> _FromBillID;
		
		private System.Nullable<int> _FromBillNumberID;
		
		private System.Nullable<int> _FromBillType;
		
		private string _Serial;
		
		private string _comment;
		
		private string _entryCode;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _STypeId;
		
		/// <summary>
		/// Leaves every field at its default: 0 for BillNumberID and Id, null for all nullable
		/// numbers, dates and strings.
		/// </summary>
		public FactDepotInOut()
		{
		}
		
		/// <summary>
		/// Non-nullable key-style column. LINQ to SQL always sends its value on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Int NOT NULL")]
		public int BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// The setter assigns only when the value differs and raises no change events. LINQ
				// to SQL therefore finds edits on an attached object by comparing it with the copy
				// it kept at load time, not through notifications.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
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
				// For Nullable<int>, != is lifted. For example, null versus 5 counts as different
				// and is assigned, while null versus null is equal and skipped.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		/// <summary>
		/// Identity column. LINQ to SQL leaves it out of the INSERT and, because AutoSync is
		/// Always, reads the database value back into _Id after insert and update. A value set here
		/// before SubmitChanges does not reach the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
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
				// String != compares contents, not references. Setting an equal string built
				// elsewhere changes nothing, and null versus "" counts as different.
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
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
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it. For example,
		/// 12345678901234.5 fits, while a value with 15 integer digits does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this._qty = value;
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
		
		/// <summary>
		/// Same Decimal(24,10) range as qty. Nothing here links UnitRate to qty or UnitID, so any
		/// such relation must be kept by the code that fills the object.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitID", DbType="Int")]
		public System.Nullable<int> NUnitID
		{
			get
			{
				return this._NUnitID;
			}
			set
			{
				if ((this._NUnitID != value))
				{
					this._NUnitID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) column. The property itself puts no limit on length, so a longer string is
		/// only caught by the database when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
		public string NUnitMsg
		{
			get
			{
				return this._NUnitMsg;
			}
			set
			{
				if ((this._NUnitMsg != value))
				{
					this._NUnitMsg = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MQty
		{
			get
			{
				return this._MQty;
			}
			set
			{
				if ((this._MQty != value))
				{
					this._MQty = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitMsg", DbType="VarChar(50)")]
		public string MUnitMsg
		{
			get
			{
				return this._MUnitMsg;
			}
			set
			{
				if ((this._MUnitMsg != value))
				{
					this._MUnitMsg = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
		public System.Nullable<int> IsCombined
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
		
		/// <summary>
		/// Allows up to 100 characters, twice the limit of the other short text columns here.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillID", DbType="Int")]
		public System.Nullable<int> FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
				if ((this._FromBillID != value))
				{
					this._FromBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillNumberID", DbType="Int")]
		public System.Nullable<int> FromBillNumberID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillType", DbType="Int")]
		public System.Nullable<int> FromBillType
		{
			get
			{
				return this._FromBillType;
			}
			set
			{
				if ((this._FromBillType != value))
				{
					this._FromBillType = value;
				}
			}
		}
		
		/// <summary>
		/// The only Unicode and unbounded column in this class. Every other string property maps to
		/// a VarChar column with a fixed length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// Holds up to 250 characters, the longest of the bounded text columns in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(250)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entryCode", DbType="VarChar(50)")]
		public string entryCode
		{
			get
			{
				return this._entryCode;
			}
			set
			{
				if ((this._entryCode != value))
				{
					this._entryCode = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL fills and reads the _BillDate field directly through
		/// Storage. Rows loaded from the table still carry their date. Code that builds a new
		/// record can set the date through this property.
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
		/// VarChar(50) like ptypeid and ktypeid. It is compared and assigned by string content like
		/// the other string properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeId", DbType="VarChar(50)")]
		public string STypeId
		{
			get
			{
				return this._STypeId;
			}
			set
			{
				if ((this._STypeId != value))
				{
					this._STypeId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
