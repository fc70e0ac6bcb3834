/*
 * Maps each row of dbo.wx_Bill_Call onto an object with one property per column, and LINQ to SQL
 * fills the private fields named as Storage when query results are enumerated, bypassing the
 * setters. Nullable columns appear as Nullable<T> or string, while NOT NULL numeric columns appear
 * as plain value types, so a NULL can only reach the nullable ones. No column carries
 * IsPrimaryKey, so the DataContext can query this table but refuses to insert, update or delete
 * its rows through SubmitChanges. The setters only store a value and raise no change events.
 */
namespace EVTAVIA
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wx_Bill_Call")]
	public class wx_Bill_Call
	{
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, for example 9999999999, which is
		/// past int's range, so the field is a decimal. A value read from the table never has a
		/// fractional part.
		/// </summary>
		private decimal _BillNumberId;
		
		private string _PTypeID;
		
		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after. Null means the column was
		/// NULL, which is distinct from 0.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		/// <summary>
		/// IsUnit2 and BaoXiu come from Int NOT NULL columns, so they read as plain ints, and a new
		/// instance starts both at 0.
		/// </summary>
		private int _IsUnit2;
		
		private string _Serial;
		
		/// <summary>
		/// BuyDate is VarChar(50) text, unlike OutFactoryDate, which is a typed nullable DateTime.
		/// No date parsing or validation happens in this class.
		/// </summary>
		private string _BuyDate;
		
		private string _ErrDes;
		
		private System.Nullable<decimal> _Total;
		
		private string _ErrDeal;
		
		private string _ETypeID;
		
		private int _BaoXiu;
		
		private string _Comment;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<int> _State;
		
		private System.Nullable<int> _ifYearBillDisplay;
		
		/// <summary>
		/// ID comes from an IDENTITY column. The mapping marks it IsDbGenerated, so the database
		/// rather than the caller chooses the value, and AutoSync.Always asks LINQ to SQL to read
		/// it back after inserts and updates.
		/// </summary>
		private int _ID;
		
		private string _Stypeid;
		
		/// <summary>
		/// BigInt maps to long, so item IDs beyond int's range read correctly. Null stands for a
		/// NULL column.
		/// </summary>
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private string _GoodsNumber;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<int> _ShowOrder;
		
    public wx_Bill_Call()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				if ((this._PTypeID != value))
				{
					this._PTypeID = value;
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
				// This comparison on Nullable<decimal> is lifted. Null compared with null counts
				// as equal and skips the assignment, while null compared with 0 counts as
				// different, so setting Qty from null to 0 does store 0.
				if ((this._Qty != value))
				{
					this._Qty = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrDeal", DbType="VarChar(3000)")]
		public string ErrDeal
		{
			get
			{
				return this._ErrDeal;
			}
			set
			{
				if ((this._ErrDeal != value))
				{
					this._ErrDeal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoXiu", DbType="Int NOT NULL")]
		public int BaoXiu
		{
			get
			{
				return this._BaoXiu;
			}
			set
			{
				if ((this._BaoXiu != value))
				{
					this._BaoXiu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(255)")]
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
		/// SQL datetime covers a narrower range than System.DateTime, so values such as
		/// DateTime.MinValue cannot be written to this column even though the property accepts
		/// them.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifYearBillDisplay", DbType="Int")]
		public System.Nullable<int> ifYearBillDisplay
		{
			get
			{
				return this._ifYearBillDisplay;
			}
			set
			{
				if ((this._ifYearBillDisplay != value))
				{
					this._ifYearBillDisplay = value;
				}
			}
		}
		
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
		/// Like Qty, UnitRate and NQty are Decimal(24,10), so a stored 1.5 reads back as
		/// 1.5000000000, which still equals 1.5 in comparisons. No relation among the three values
		/// is enforced here.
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
		
		/// <summary>
		/// ShowOrder is nullable, so rows with NULL here carry no order value, and code that sorts
		/// on it must decide where nulls go.
		/// </summary>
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
