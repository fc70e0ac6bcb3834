namespace EVTAVIA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillAtype")]
	public partial class BillAtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BillAtypeId;
		
		private string _BillTypeId;
		
		private string _AtypeId;
		
		private string _StypeId;
		
		public BillAtype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillAtypeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BillAtypeId
		{
			get
			{
				return this._BillAtypeId;
			}
			set
			{
				if ((this._BillAtypeId != value))
				{
					this.SendPropertyChanging();
					this._BillAtypeId = value;
					this.SendPropertyChanged("BillAtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeId", DbType="VarChar(50)")]
		public string BillTypeId
		{
			get
			{
				return this._BillTypeId;
			}
			set
			{
				if ((this._BillTypeId != value))
				{
					this.SendPropertyChanging();
					this._BillTypeId = value;
					this.SendPropertyChanged("BillTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtypeId", DbType="VarChar(50)")]
		public string AtypeId
		{
			get
			{
				return this._AtypeId;
			}
			set
			{
				if ((this._AtypeId != value))
				{
					this.SendPropertyChanging();
					this._AtypeId = value;
					this.SendPropertyChanged("AtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(50)")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this.SendPropertyChanging();
					this._StypeId = value;
					this.SendPropertyChanged("StypeId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillHeadControlField")]
	public class BillHeadControlField
	{
		private decimal _ID;
		
		private string _NameField;
		
		private string _FullName;
		
		private System.Nullable<decimal> _num;
		
		private string _BillType;
		
		private string _tabtype;
		
		private string _isShow;
		
		public BillHeadControlField()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameField", CanBeNull=false, DbType="VarChar(200) NOT NULL")]
		public string NameField
		{
			get
			{
				return this._NameField;
			}
			set
			{
				if ((this._NameField != value))
				{
					this._NameField = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="num", Storage="_num", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._num;
			}
			set
			{
				if ((this._num != value))
				{
					this._num = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(10)")]
		public string BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tabtype", DbType="VarChar(100)")]
		public string tabtype
		{
			get
			{
				return this._tabtype;
			}
			set
			{
				if ((this._tabtype != value))
				{
					this._tabtype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isShow", DbType="VarChar(10)")]
		public string isShow
		{
			get
			{
				return this._isShow;
			}
			set
			{
				if ((this._isShow != value))
				{
					this._isShow = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
