/*
 * Maps each row of the dbo.Cost_NoRelog table to an object for LINQ to SQL, with one property per
 * column. Settable properties raise PropertyChanging before and PropertyChanged after storing a
 * new value, which lets a change-tracking context mark the row as modified; assigning an equal
 * value raises neither event. PostTime and DealTime have only getters, so their values reach the
 * object through the backing fields named in the Storage settings when rows are loaded.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cost_NoRelog")]
	public partial class Cost_NoRelog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ID;
		
		private string _PTypeID;
		
		private string _STypeID;
		
		private System.Nullable<System.DateTime> _PostTime;
		
		private string _OperatorID;
		
		private System.Nullable<System.DateTime> _DealTime;
		
		private System.Nullable<long> _BillNumberID;
		
		private System.Nullable<int> _BillType;

		public Cost_NoRelog()
		{
		}


		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so handlers learn that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity value on
		/// insert and LINQ to SQL copies it back into _ID afterwards.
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
				if ((this._ID != value))
				{
					// Raised before the field is overwritten so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50)")]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				// String != compares contents, so assigning an equal string from a different
				// instance raises no events.
				if ((this._PTypeID != value))
				{
					this.SendPropertyChanging();
					this._PTypeID = value;
					this.SendPropertyChanged("PTypeID");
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
					this.SendPropertyChanging();
					this._STypeID = value;
					this.SendPropertyChanged("STypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostTime
		{
			get
			{
				return this._PostTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorID", DbType="VarChar(50)")]
		public string OperatorID
		{
			get
			{
				return this._OperatorID;
			}
			set
			{
				if ((this._OperatorID != value))
				{
					this.SendPropertyChanging();
					this._OperatorID = value;
					this.SendPropertyChanged("OperatorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> DealTime
		{
			get
			{
				return this._DealTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="BigInt")]
		public System.Nullable<long> BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and raises nothing, while
				// null against 5 differs and raises both events.
				if ((this._BillNumberID != value))
				{
					this.SendPropertyChanging();
					this._BillNumberID = value;
					this.SendPropertyChanged("BillNumberID");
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
				if ((this._BillType != value))
				{
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
				}
			}
		}
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The subscriber check comes first because invoking a null event delegate would throw.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, new arguments are built per call, so handlers receive
				// the exact property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
