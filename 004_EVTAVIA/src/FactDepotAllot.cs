/*
 * Maps one row of the dbo.FactDepotAllot table to one object through LINQ to SQL attribute
 * mapping, so a DataContext can load rows into it and send its values back. Each column has a
 * private storage field and a public property. The Storage setting on each ColumnAttribute names
 * the field the mapper reads and writes directly. DbType gives the SQL type used if the schema is
 * generated from these attributes. Setters assign only when the value differs and raise no change
 * events, and there is no logic beyond holding column values.
 */
namespace EVTAVIA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The Name includes the dbo schema, so queries target that schema explicitly rather than the
	/// connection's default.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactDepotAllot")]
	public class FactDepotAllot
	{
		
		/// <summary>
		/// This column is NOT NULL and mapped as a plain int, so a new object carries 0 here until
		/// a caller sets it.
		/// </summary>
		private int _BillNumberId;
		
		private string _Comment;
		
		private string _PtypeId;
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and leaves 14 before it, so 12345.5 is
		/// stored as 12345.5000000000. The same limits apply to every other Decimal(24,10) column
		/// in this class.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Total;
		
		private string _Jobnumber;
		
		private System.Nullable<int> _GoodsNo;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		/// <summary>
		/// This is a non-nullable int mapped to Int NOT NULL, unlike most int columns here, so it
		/// reads as 0 rather than null when never set.
		/// </summary>
		private int _IsUnit2;
		
		/// <summary>
		/// This field is filled by the database identity, not by the caller; see the attribute on
		/// ID.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Serial is the only Unicode column, NVarChar(MAX), so it can hold non-ASCII text of any
		/// length. The VarChar columns are limited to their stated sizes.
		/// </summary>
		private string _Serial;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// This value and ValidDate are stored as VarChar(50) strings, not DateTime. Any parsing or
		/// format checking happens outside this class.
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<int> _NUnitID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _NUnitMsg;
		
		private System.Nullable<int> _MUnitID;
		
		private System.Nullable<decimal> _MQty;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private string _MUnitMsg;
		
		private System.Nullable<int> _InCargoID;
		
		private System.Nullable<int> _OutCargoID;
		
		private System.Nullable<int> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private string _KTypeId;
		
		private string _KTypeId2;
		
		/// <summary>
		/// Every field keeps its default: the two NOT NULL ints and _ID are 0, and all nullable and
		/// string fields are null.
		/// </summary>
		public FactDepotAllot()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Int NOT NULL")]
		public int BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// Each setter compares before assigning, and no setter raises a change
				// notification. Change detection on submit therefore depends on the DataContext
				// comparing current values with the ones it loaded.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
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
				// String != compares content ordinally, so assigning an equal string with a
				// different reference leaves the stored instance in place.
				if ((this._Comment != value))
				{
					this._Comment = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any number as
				// different. Decimal equality ignores scale, so setting 1.00 when 1.0 is stored
				// keeps 1.0.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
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
					this._Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jobnumber", DbType="VarChar(20)")]
		public string Jobnumber
		{
			get
			{
				return this._Jobnumber;
			}
			set
			{
				if ((this._Jobnumber != value))
				{
					this._Jobnumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNo", DbType="Int")]
		public System.Nullable<int> GoodsNo
		{
			get
			{
				return this._GoodsNo;
			}
			set
			{
				if ((this._GoodsNo != value))
				{
					this._GoodsNo = value;
				}
			}
		}
		
		/// <summary>
		/// Loading fills this column without the setter, because LINQ to SQL writes the Storage field
		/// _OutFactoryDate directly.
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
				// DateTime equality compares ticks only and ignores Kind. A value with the same
				// ticks but a different Kind is therefore not stored, and the old Kind remains.
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Int NOT NULL")]
		public int IsUnit2
		{
			get
			{
				return this._IsUnit2;
			}
			set
			{
				if ((this._IsUnit2 != value))
				{
					this._IsUnit2 = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps any value set here out of the INSERT. AutoSync.Always has the mapper
		/// read the column back into _ID after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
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
		/// NUnitID, NQty, UnitRate and NUnitMsg hold the same kinds of values as the MUnit group
		/// below. Both groups are stored independently, and nothing here computes one from the
		/// other.
		/// </summary>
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
		
		/// <summary>
		/// UnitRate is not applied to Qty or NQty in this class; any conversion between them is
		/// done elsewhere.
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
		
		/// <summary>
		/// InCargoID and OutCargoID are separate nullable ints. Either, both or neither may be set,
		/// since nothing here checks them against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InCargoID", DbType="Int")]
		public System.Nullable<int> InCargoID
		{
			get
			{
				return this._InCargoID;
			}
			set
			{
				if ((this._InCargoID != value))
				{
					this._InCargoID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutCargoID", DbType="Int")]
		public System.Nullable<int> OutCargoID
		{
			get
			{
				return this._OutCargoID;
			}
			set
			{
				if ((this._OutCargoID != value))
				{
					this._OutCargoID = value;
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
		
		/// <summary>
		/// IsCombined is a nullable Int, unlike IsUnit2, so it has three states: null, 0 and other
		/// values.
		/// </summary>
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
		
		/// <summary>
		/// KTypeId and KTypeId2 are independent VarChar(50) columns. Strings longer than 50
		/// characters are only rejected by the database when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeId", DbType="VarChar(50)")]
		public string KTypeId
		{
			get
			{
				return this._KTypeId;
			}
			set
			{
				if ((this._KTypeId != value))
				{
					this._KTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeId2", DbType="VarChar(50)")]
		public string KTypeId2
		{
			get
			{
				return this._KTypeId2;
			}
			set
			{
				if ((this._KTypeId2 != value))
				{
					this._KTypeId2 = value;
				}
			}
		}
	}
}
