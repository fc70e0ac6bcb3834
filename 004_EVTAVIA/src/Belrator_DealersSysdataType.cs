/*
 * Maps each row of the dbo.Belrator_DealersSysdataType table to an object for LINQ to SQL, with
 * one property per column backed by a private field. Every property setter follows the same path:
 * if the new value differs, it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. These two events let a DataContext or a bound UI track
 * edits before SubmitChanges writes them back.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_DealersSysdataType")]
	public partial class Belrator_DealersSysdataType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn only that some property on this object is about to change, not
		/// which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key; LINQ to SQL fills it from the database rather than the caller.
		/// </summary>
		private int _SysID;
		
		private string _STypeID_;
		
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
		
		private string _Feld3;
		
		public Belrator_DealersSysdataType()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps SysID out of INSERT statements, and AutoSync.OnInsert reads the
		/// generated identity back into this field once the insert completes.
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
				// Assigning the current value raises no events, so an unchanged property is not
				// marked dirty.
				if ((this._SysID != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a change
					// tracker listening to it can still see the original value.
					this.SendPropertyChanging();
					this._SysID = value;
					this.SendPropertyChanged("SysID");
				}
			}
		}
		
		/// <summary>
		/// The VarChar length in DbType is not checked by the setter, so a longer string is
		/// accepted here and only the database sees the limit when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				// String != compares contents, so assigning an equal but distinct string instance,
				// or null over null, is treated as no change.
				if ((this._STypeID_ != value))
				{
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
				}
			}
		}
		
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
		/// Nullable != is lifted, so null versus 0 counts as a change and fires both events, while
		/// null versus null does not.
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
		/// Stored as a nullable int column with no checks in the setter, so any int or null is
		/// accepted.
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
		
		/// <summary>
		/// Raised with emptyChangingEventArgs before any mapped property is assigned a different
		/// value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the new value is stored, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can add work to the pre-change notification that every
		/// setter triggers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this creates new event arguments on each call so that each
		/// raise carries the specific property name.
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
