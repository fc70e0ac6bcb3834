#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ord_AssemblyInfo")]
	public partial class Ord_AssemblyInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _PlugId;
		
		private string _Name;
		
		private string _Destinationalpath;
		
		private string _ServerTemppath;
		
		private string _type;

		public Ord_AssemblyInfo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, Storage="_Id")]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlugId", DbType="Int NOT NULL")]
		public int PlugId
		{
			get
			{
				return this._PlugId;
			}
			set
			{
				if ((this._PlugId != value))
				{
					this.SendPropertyChanging();
					this._PlugId = value;
					this.SendPropertyChanged("PlugId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Name", DbType="VarChar(100) NOT NULL")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Destinationalpath", DbType="VarChar(200) NOT NULL")]
		public string Destinationalpath
		{
			get
			{
				return this._Destinationalpath;
			}
			set
			{
				if ((this._Destinationalpath != value))
				{
					this.SendPropertyChanging();
					this._Destinationalpath = value;
					this.SendPropertyChanged("Destinationalpath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ServerTemppath", DbType="VarChar(200) NOT NULL")]
		public string ServerTemppath
		{
			get
			{
				return this._ServerTemppath;
			}
			set
			{
				if ((this._ServerTemppath != value))
				{
					this.SendPropertyChanging();
					this._ServerTemppath = value;
					this.SendPropertyChanged("ServerTemppath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_type", DbType="VarChar(10) NOT NULL")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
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
}
#pragma warning restore 1591
