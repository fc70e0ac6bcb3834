/*
 * Maps each row of dbo.pickbill to a plain LINQ to SQL object. Each property reads and writes the
 * backing field named in its ColumnAttribute, assigning only when the value differs and raising no
 * change events. Columns that allow NULL map to Nullable<T> for value types and to string
 * otherwise. ID is the only database-generated column. No member is marked as a primary key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pickbill")]
	public class pickbill
	{
		
		/// <summary>
		/// Decimal(18,0) NOT NULL, so it holds whole numbers of up to 18 digits. Nothing here
		/// generates it, so the caller sets it.
		/// </summary>
		private decimal _billNumberID;
		
		private int _ID;
		
		private string _ptypeid;
		
		/// <summary>
		/// behooveQty and qty are both Decimal(22,10): up to 12 digits before the point and 10
		/// after, so 1.5 is stored as 1.5000000000.
		/// </summary>
		private decimal _behooveQty;
		
		private decimal _qty;

/// <summary>
/// VarChar(250) and nullable, so null is a valid stored value.
/// </summary>
private string _comment;
		
		/// <summary>
		/// Decimal(10,0) allows only 10 whole-number digits, fewer than the 18 of billNumberID, so
		/// a larger number cannot be stored here.
		/// </summary>
		private System.Nullable<decimal> _GoodsBillNumberID;
		
		private string _GoodsBillCode;
		
		private System.Nullable<decimal> _GoodsBillID;
		
		private System.Nullable<int> _GoodsBillType;
		
		/// <summary>
		/// The BigInt column maps to Nullable&lt;long&gt;.
		/// </summary>
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private string _GoodsNumber;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _Serial;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<int> _ShowOrder;

		public pickbill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0) NOT NULL")]
		public decimal billNumberID
		{
			get
			{
				return this._billNumberID;
			}
			set
			{
				// Equal values skip the assignment; either way the field ends up holding the
				// value.
				if ((this._billNumberID != value))
				{
					this._billNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of the INSERT, and AutoSync.Always copies the identity value
		/// into _ID after each insert and update.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_behooveQty", DbType="Decimal(22,10) NOT NULL")]
		public decimal behooveQty
		{
			get
			{
				return this._behooveQty;
			}
			set
			{
				if ((this._behooveQty != value))
				{
					this._behooveQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(22,10) NOT NULL")]
		public decimal qty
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> GoodsBillNumberID
		{
			get
			{
				return this._GoodsBillNumberID;
			}
			set
			{
				// Nullable comparison is lifted: null != null is false, so setting null over null
				// does nothing, while null != 5 is true and 5 is stored.
				if ((this._GoodsBillNumberID != value))
				{
					this._GoodsBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillCode", DbType="VarChar(200)")]
		public string GoodsBillCode
		{
			get
			{
				return this._GoodsBillCode;
			}
			set
			{
				if ((this._GoodsBillCode != value))
				{
					this._GoodsBillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> GoodsBillID
		{
			get
			{
				return this._GoodsBillID;
			}
			set
			{
				if ((this._GoodsBillID != value))
				{
					this._GoodsBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillType", DbType="Int")]
		public System.Nullable<int> GoodsBillType
		{
			get
			{
				return this._GoodsBillType;
			}
			set
			{
				if ((this._GoodsBillType != value))
				{
					this._GoodsBillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="BigInt")]
		public System.Nullable<long> ItemID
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
		/// Text columns cannot be compared in SQL, so UpdateCheck.Never keeps Serial out of the
		/// optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", UpdateCheck=UpdateCheck.Never, DbType="Text")]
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
		/// ProduceDate and ValidDate are kept as VarChar(50) strings, not DateTime; nothing here
		/// parses them or checks their format.
		/// </summary>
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
		/// CargoID and ShowOrder are nullable ints, so a missing value reads back as null, not 0.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				if ((this._ShowOrder != value))
				{
					this._ShowOrder = value;
				}
			}
		}
	}
}
