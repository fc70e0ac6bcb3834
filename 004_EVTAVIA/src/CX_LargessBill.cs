/*
 * Maps rows of dbo.CX_LargessBill onto a LINQ to SQL entity keyed by BillNumberId, Row and
 * LargessRow together. Each row pairs a product identifier and quantity with a second product
 * identifier, quantity and added total. Each setter compares the new value with the stored one,
 * and only when they differ does it raise PropertyChanging, write the field and raise
 * PropertyChanged, in that order, so change tracking sees the state before and after. Values
 * loaded from the table go straight into the Storage fields without events.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CX_LargessBill")]
	public partial class CX_LargessBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging call. Its property name is empty, so subscribers learn
		/// only that something on this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BillNumberId;
		
		private int _Row;

		private string _PtypeId;
		
		private System.Nullable<decimal> _Qty;

		/// <summary>
		/// Not nullable and part of the key, unlike LargessPtypeId and the two decimal Largess
		/// fields, which may be null.
		/// </summary>
		private int _LargessRow;

		private string _LargessPtypeId;

		private System.Nullable<decimal> _LargessAddTotal;

		private System.Nullable<decimal> _LargessQty;

		public CX_LargessBill()
		{
		}
		
		/// <summary>
		/// One of three key columns; because the key is BillNumberId, Row and LargessRow combined,
		/// PtypeId and Qty are plain data and may repeat across keys.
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

		/// <summary>
		/// Declared VarChar(50) NOT NULL for the column, although the setter itself accepts any
		/// string, including null or longer text.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LargessRow", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LargessRow
		{
			get
			{
				return this._LargessRow;
			}
			set
			{
				if ((this._LargessRow != value))
				{
					this.SendPropertyChanging();
					this._LargessRow = value;
					this.SendPropertyChanged("LargessRow");
				}
			}
		}

		/// <summary>
		/// Nullable column with no CanBeNull restriction, so null here is a valid stored state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LargessPtypeId", DbType="VarChar(50)")]
		public string LargessPtypeId
		{
			get
			{
				return this._LargessPtypeId;
			}
			set
			{
				if ((this._LargessPtypeId != value))
				{
					this.SendPropertyChanging();
					this._LargessPtypeId = value;
					this.SendPropertyChanged("LargessPtypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LargessAddTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> LargessAddTotal
		{
			get
			{
				return this._LargessAddTotal;
			}
			set
			{
				// For nullable decimals, changing 2.5 to 2.50 compares equal and raises nothing,
				// while changing 2.5 to null, or null to 0, fires both events.
				if ((this._LargessAddTotal != value))
				{
					this.SendPropertyChanging();
					this._LargessAddTotal = value;
					this.SendPropertyChanged("LargessAddTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LargessQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> LargessQty
		{
			get
			{
				return this._LargessQty;
			}
			set
			{
				if ((this._LargessQty != value))
				{
					this.SendPropertyChanging();
					this._LargessQty = value;
					this.SendPropertyChanged("LargessQty");
				}
			}
		}
		
		/// <summary>
		/// Raised before a setter writes a changed value; its arguments always carry an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first, since invoking a null event would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new arguments on each call so that every notification names the property just
		/// written.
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
