/*
 * Maps each row of the dbo.CX_CombinationDetailBill table onto a LINQ to SQL entity whose three
 * integer key columns together identify one line. Every mapped property keeps its value in a
 * private field. When a set changes that value, the property raises PropertyChanging before the
 * write and PropertyChanged after it, so a DataContext or a bound view can track edits. Rows
 * loaded from the table are written straight into the fields named in Storage, so no events fire
 * while rows are materialized.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CX_CombinationDetailBill")]
	public partial class CX_CombinationDetailBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification, so no object is allocated per set. Because the name is empty, handlers
		/// cannot learn from these arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BillNumberId;
		
		private int _Row;

		private int _DetailRow;

		private string _PtypeId;
		
		/// <summary>
		/// Nullable to match a column that allows NULL; Decimal(24,10) holds up to 14 digits before
		/// the decimal point and 10 after it.
		/// </summary>
		private System.Nullable<decimal> _Qty;

		private System.Nullable<decimal> _SalePrice;

		private System.Nullable<decimal> _Discount;

		private System.Nullable<decimal> _DiscountPrice;

		private System.Nullable<decimal> _MemberPrice;

		public CX_CombinationDetailBill()
		{
		}
		
		/// <summary>
		/// BillNumberId, Row and DetailRow are each marked IsPrimaryKey, so the key is the three
		/// combined. Two entities with the same BillNumberId and Row are told apart only by
		/// DetailRow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// Assigning the value already stored raises no events. The same guard applies in
				// the nullable decimal setters below, where null to 5 counts as a change but null
				// to null does not.
				if ((this._BillNumberId != value))
				{
					this.SendPropertyChanging();
					this._BillNumberId = value;
					this.SendPropertyChanged("BillNumberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Row
		{
			get
			{
				return this._Row;
			}
			set
			{
				if ((this._Row != value))
				{
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailRow", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DetailRow
		{
			get
			{
				return this._DetailRow;
			}
			set
			{
				if ((this._DetailRow != value))
				{
					this.SendPropertyChanging();
					this._DetailRow = value;
					this.SendPropertyChanged("DetailRow");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false describes the NOT NULL column, but the setter itself does no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._PtypeId != value))
				{
					this.SendPropertyChanging();
					this._PtypeId = value;
					this.SendPropertyChanged("PtypeId");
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
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged("SalePrice");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MemberPrice
		{
			get
			{
				return this._MemberPrice;
			}
			set
			{
				if ((this._MemberPrice != value))
				{
					this.SendPropertyChanging();
					this._MemberPrice = value;
					this.SendPropertyChanged("MemberPrice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write. With no subscribers nothing happens; otherwise handlers
		/// run while the old value is still in place and receive the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the field write with the property's name. It builds fresh arguments on each
		/// call so that handlers can tell which column changed.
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
#pragma warning restore 1591
