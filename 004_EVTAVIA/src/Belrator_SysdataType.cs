/*
 * Maps one row of the dbo.Belrator_SysdataType table for LINQ to SQL, with each column property
 * backed by the private field named in its Storage setting. Every setter that receives a different
 * value raises PropertyChanging before storing it and PropertyChanged with the property's name
 * afterwards. A DataContext tracking this entity can then record the old state before it is
 * overwritten. The two protected Send methods are the only path by which these notifications leave
 * the object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace EVTAVIA
{
	[Table(Name="dbo.Belrator_SysdataType")]
	public partial class Belrator_SysdataType : INotifyPropertyChanging, INotifyPropertyChanged
	{
        
		/// <summary>
		/// One shared args instance serves every PropertyChanging notification, so setters allocate
		/// nothing for it. It names no property, so listeners learn only that some column is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
    public Belrator_SysdataType()
    {
    }
		
		/// <summary>
		/// Marked IsDbGenerated with AutoSync.OnInsert, so LINQ to SQL leaves this column out of
		/// the INSERT. It then copies the identity the database assigned back into the entity,
		/// which means a new object holds its real key only after submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				// The guard skips both events and the store when the value is unchanged, so
				// reassigning the current key is not reported as a change.
				if ((this._SysID != value))
				{
					// Changing must fire while the field still holds the old value; a listener
					// that snapshots state on this event would otherwise capture the new value and
					// miss the update.
					this.SendPropertyChanging();
					this._SysID = value;
					this.SendPropertyChanged("SysID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				// String != compares contents, not references. Setting a different string instance
				// with the same text, such as a freshly read "ABC" over a stored "ABC", raises no
				// events and keeps the stored instance.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysValues", DbType="Int")]
		public System.Nullable<int> SysValues
		{
			get
			{
				return this._SysValues;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null as different from every
				// number. Null to null is ignored, while null to 0 stores 0 and raises both
				// events.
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
		/// Both events may have no subscribers, which is why each Send method checks for null
		/// before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter just before its assignment; with no handlers attached it does
		/// nothing. Protected and virtual, so a partial or derived class can override how
		/// notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh args carrying the name passed by the setter, e.g. "TypeName", which
		/// equals the property name so binding listeners can refresh that one property.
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
