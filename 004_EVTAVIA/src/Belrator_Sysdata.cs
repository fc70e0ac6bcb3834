/*
 * Maps each row of the dbo.Belrator_Sysdata table to one object for LINQ to SQL, with one property
 * per column. Each setter follows the same three steps: it raises PropertyChanging, stores the new
 * value in its backing field, and then raises PropertyChanged with the property's name. A
 * subscribed DataContext can use those notifications to track which loaded rows have been
 * modified. Because every mapping names its field as Storage, values loaded from the database are
 * written straight into the fields without raising either event.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Sysdata")]
	public partial class Belrator_Sysdata : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is reused by every setter of every object, so PropertyChanging
		/// handlers receive an empty property name and cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SysID;
		
		private string _TypeClass;
		
		private System.Nullable<int> _SysValues;
		
		private string _ValueType;
		
		private System.Nullable<int> _Deleted;
		
		private string _TypeName;
		
		private string _FullName;
		
		private string _TypeValues;
		
		private string _Comment;
		
		private string _Say;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _xiwamaxtime;
		
		private string _Feld3;
		
		/// <summary>
		/// LINQ to SQL materializes rows through this parameterless constructor, so all fields
		/// start as null and SysID starts at 0 until a value is loaded or generated.
		/// </summary>
		public Belrator_Sysdata()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key (IsDbGenerated); AutoSync.OnInsert copies the
		/// generated value back into _SysID after an insert is submitted, so a new object reads 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				// Events fire only when the value actually differs, so assigning the current value
				// again, such as 5 over 5, marks nothing as changed.
				if ((this._SysID != value))
				{
					this.SendPropertyChanging();
					this._SysID = value;
					this.SendPropertyChanged("SysID");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the VarChar(120) length; that limit comes only from the column
		/// type in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeClass", DbType="VarChar(120)")]
		public string TypeClass
		{
			get
			{
				return this._TypeClass;
			}
			set
			{
				if ((this._TypeClass != value))
				{
					this.SendPropertyChanging();
					this._TypeClass = value;
					this.SendPropertyChanged("TypeClass");
				}
			}
		}
		
		/// <summary>
		/// The nullable int maps to a nullable Int column, and a C# null is stored as SQL NULL. The
		/// lifted != comparison treats null against 5 as different and null against null as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysValues", DbType="Int")]
		public System.Nullable<int> SysValues
		{
			get
			{
				return this._SysValues;
			}
			set
			{
				if ((this._SysValues != value))
				{
					this.SendPropertyChanging();
					this._SysValues = value;
					this.SendPropertyChanged("SysValues");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="VarChar(120)")]
		public string ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				if ((this._ValueType != value))
				{
					this.SendPropertyChanging();
					this._ValueType = value;
					this.SendPropertyChanged("ValueType");
				}
			}
		}
		
		/// <summary>
		/// Deleted is also a nullable Int column, so null, 0 and other values stay distinct when
		/// written back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(200)")]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this.SendPropertyChanging();
					this._TypeName = value;
					this.SendPropertyChanged("TypeName");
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
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeValues", DbType="VarChar(200)")]
		public string TypeValues
		{
			get
			{
				return this._TypeValues;
			}
			set
			{
				if ((this._TypeValues != value))
				{
					this.SendPropertyChanging();
					this._TypeValues = value;
					this.SendPropertyChanged("TypeValues");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="VarChar(500)")]
		public string Say
		{
			get
			{
				return this._Say;
			}
			set
			{
				if ((this._Say != value))
				{
					this.SendPropertyChanging();
					this._Say = value;
					this.SendPropertyChanged("Say");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(100)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this.SendPropertyChanging();
					this._Feld1 = value;
					this.SendPropertyChanged("Feld1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(100)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this.SendPropertyChanging();
					this._Feld2 = value;
					this.SendPropertyChanged("Feld2");
				}
			}
		}
		
		/// <summary>
		/// This value is kept as VarChar(100) text, so the mapping does no date or number
		/// conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(100)")]
		public string xiwamaxtime
		{
			get
			{
				return this._xiwamaxtime;
			}
			set
			{
				if ((this._xiwamaxtime != value))
				{
					this.SendPropertyChanging();
					this._xiwamaxtime = value;
					this.SendPropertyChanged("xiwamaxtime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(100)")]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if ((this._Feld3 != value))
				{
					this.SendPropertyChanging();
					this._Feld3 = value;
					this.SendPropertyChanged("Feld3");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is called before the field is overwritten, so a listener can still read the old
		/// value; raising it after the assignment would leave the listener seeing only the new
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this builds new event args on each call so that handlers
		/// receive the name of the property that changed.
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
