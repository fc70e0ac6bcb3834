/*
 * Maps one row of the dbo.OM_BackOrderDetail table for LINQ to SQL, with each column attribute
 * naming the private field that holds its value. Every property setter follows the same order:
 * compare the old and new values, then raise PropertyChanging, write the field and raise
 * PropertyChanged with the property name. This order lets any subscribed change tracker see the
 * entity before the write and learn which property changed after it. ID is an identity key filled
 * in by the database. The class is partial, so other declarations can add members to it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_BackOrderDetail")]
	public partial class OM_BackOrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every SendPropertyChanging call, so no new object is created per set. Because
		/// its property name is empty, PropertyChanging listeners are never told which property is
		/// about to change; only the later PropertyChanged event carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Storage setting in the column attributes points LINQ to SQL at these fields, so
		/// values loaded from the database are written here directly, without running the setters
		/// or raising events.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Decimal(18,0) allows no fractional digits, so this column holds whole numbers of up to
		/// 18 digits in decimal form.
		/// </summary>
		private System.Nullable<decimal> _billNumberID;
		
		private string _ptypeid;
		
		private System.Nullable<decimal> _qty;
		
		private System.Nullable<decimal> _price;
		
		private System.Nullable<decimal> _total;
		
		private System.Nullable<decimal> _taxprice;
		
		private System.Nullable<decimal> _tax;
		
		private string _comment;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private System.Nullable<decimal> _ReachQty;
		
		private System.Nullable<decimal> _ConfirmQty;
		
		private System.Nullable<decimal> _StopQty;
		
		private System.Nullable<byte> _STATUS;
		
		private System.Nullable<int> _InventoryInfoId;
		
		private int _OrderIndexId;
		
		private int _OrderId;

        /// <summary>
        /// The constructor sets nothing, so nullable fields and strings start as null, and the int
        /// fields ID, OrderIndexId and OrderId start at 0.
        /// </summary>
        public OM_BackOrderDetail()
		{
		}
		
		/// <summary>
		/// IsDbGenerated marks the key as produced by the identity column, and AutoSync.OnInsert
		/// reads the generated value back into _ID after an insert. Before that, a new entity still
		/// holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// This guard means that assigning the value already held raises no events, so a
				// listener sees no change.
				if ((this._ID != value))
				{
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> billNumberID
		{
			get
			{
				return this._billNumberID;
			}
			set
			{
				// The lifted != on nullable decimals treats two nulls as equal and null versus any
				// number as different. Changing 5 to null therefore raises both events, while null
				// to null raises neither.
				if ((this._billNumberID != value))
				{
					this.SendPropertyChanging();
					this._billNumberID = value;
					this.SendPropertyChanged("billNumberID");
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
				// String != compares contents, not references, so assigning an equal string held
				// in a different instance raises no events.
				if ((this._ptypeid != value))
				{
					this.SendPropertyChanging();
					this._ptypeid = value;
					this.SendPropertyChanged("ptypeid");
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) leaves 14 digits before the point and 10 after, so the largest value the
		/// column accepts is just under 10^14.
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
					this.SendPropertyChanging();
					this._qty = value;
					this.SendPropertyChanged("qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives total from qty and price. It holds whatever value was last
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this.SendPropertyChanging();
					this._total = value;
					this.SendPropertyChanged("total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxprice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> taxprice
		{
			get
			{
				return this._taxprice;
			}
			set
			{
				if ((this._taxprice != value))
				{
					this.SendPropertyChanging();
					this._taxprice = value;
					this.SendPropertyChanged("taxprice");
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
					this.SendPropertyChanging();
					this._tax = value;
					this.SendPropertyChanged("tax");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check this value against the VarChar(250) limit, so a longer string
		/// is accepted here.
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
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this.SendPropertyChanging();
					this._DiscountPrice = value;
					this.SendPropertyChanged("DiscountPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this.SendPropertyChanging();
					this._SaleTotal = value;
					this.SendPropertyChanged("SaleTotal");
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
					this.SendPropertyChanging();
					this._UnitID = value;
					this.SendPropertyChanged("UnitID");
				}
			}
		}
		
		/// <summary>
		/// The long type matches the column's BigInt width, so any 64-bit id round-trips without
		/// loss.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ItemID = value;
					this.SendPropertyChanged("ItemID");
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
					this.SendPropertyChanging();
					this._IsCombined = value;
					this.SendPropertyChanged("IsCombined");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReachQty
		{
			get
			{
				return this._ReachQty;
			}
			set
			{
				if ((this._ReachQty != value))
				{
					this.SendPropertyChanging();
					this._ReachQty = value;
					this.SendPropertyChanged("ReachQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfirmQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ConfirmQty
		{
			get
			{
				return this._ConfirmQty;
			}
			set
			{
				if ((this._ConfirmQty != value))
				{
					this.SendPropertyChanging();
					this._ConfirmQty = value;
					this.SendPropertyChanged("ConfirmQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> StopQty
		{
			get
			{
				return this._StopQty;
			}
			set
			{
				if ((this._StopQty != value))
				{
					this.SendPropertyChanging();
					this._StopQty = value;
					this.SendPropertyChanged("StopQty");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column maps to byte, so values run from 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="TinyInt")]
		public System.Nullable<byte> STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryInfoId", DbType="Int")]
		public System.Nullable<int> InventoryInfoId
		{
			get
			{
				return this._InventoryInfoId;
			}
			set
			{
				if ((this._InventoryInfoId != value))
				{
					this.SendPropertyChanging();
					this._InventoryInfoId = value;
					this.SendPropertyChanged("InventoryInfoId");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and the field is a plain int, so a row inserted without setting
		/// this property stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderIndexId", DbType="Int NOT NULL")]
		public int OrderIndexId
		{
			get
			{
				return this._OrderIndexId;
			}
			set
			{
				if ((this._OrderIndexId != value))
				{
					this.SendPropertyChanging();
					this._OrderIndexId = value;
					this.SendPropertyChanged("OrderIndexId");
				}
			}
		}
		
		/// <summary>
		/// OrderId is NOT NULL like OrderIndexId, so an unset OrderId is also stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="Int NOT NULL")]
		public int OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this.SendPropertyChanging();
					this._OrderId = value;
					this.SendPropertyChanged("OrderId");
				}
			}
		}
		
		/// <summary>
		/// Raised before any property field is written, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is written, with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is only raised when at least one handler is attached. Being virtual, a derived
		/// class can replace how or whether the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this method creates new arguments on each call so that they
		/// can carry the property name. When no handler is attached, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
