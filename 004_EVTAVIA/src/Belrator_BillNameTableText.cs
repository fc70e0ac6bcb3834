/*
 * Maps dbo.Belrator_BillName rows to a LINQ to SQL entity that reports its own changes. Each
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * DataContext listens to PropertyChanging to copy an entity's original values just before its
 * first edit, so it need not snapshot every loaded row. SysID is the identity key it uses to track
 * rows and write updates back.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BillName")]
	public partial class Belrator_BillName : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance carrying no property name is reused for every PropertyChanging call,
		/// so that event allocates nothing per change, and handlers cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SysID;
		
		private string _BillType;
		
		private string _BillTypeID;
		
		private string _BillName;
		
		private string _BillHead;
		
		private string _Type;
		
		private string _TypeName;
		
		private string _InOutType;
		
		private System.Nullable<int> _Deleted;
		
		private string _Say;
		
		private string _Comment;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This must run before a field is overwritten. The change tracker reads the old values
		/// when this event fires; raising it after assignment would record the new value as the
		/// original, and SubmitChanges would then see no change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds fresh event args on each call carrying the literal the setter passes, for example
		/// "BillType" from the BillType setter, so listeners refresh exactly that property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public Belrator_BillName()
		{
		}

        /// <summary>
        /// The database assigns this identity on insert, and AutoSync.OnInsert reads it back after
        /// SubmitChanges. Until then a new object holds 0, and because the column is IsDbGenerated,
        /// a value set here is not sent in the INSERT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SysID", DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true, AutoSync = AutoSync.OnInsert)]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				if ((this._SysID != value))
				{
					this.SendPropertyChanging();
					this._SysID = value;
					this.SendPropertyChanged("SysID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(120)")]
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
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="VarChar(120)")]
		public string BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					this.SendPropertyChanging();
					this._BillTypeID = value;
					this.SendPropertyChanged("BillTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="VarChar(120)")]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if ((this._BillName != value))
				{
					this.SendPropertyChanging();
					this._BillName = value;
					this.SendPropertyChanged("BillName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillHead", DbType="VarChar(120)")]
		public string BillHead
		{
			get
			{
				return this._BillHead;
			}
			set
			{
				if ((this._BillHead != value))
				{
					this.SendPropertyChanging();
					this._BillHead = value;
					this.SendPropertyChanged("BillHead");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(120)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOutType", DbType="VarChar(120)")]
		public string InOutType
		{
			get
			{
				return this._InOutType;
			}
			set
			{
				if ((this._InOutType != value))
				{
					this.SendPropertyChanging();
					this._InOutType = value;
					this.SendPropertyChanged("InOutType");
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
				// Nullable comparison treats null and 0 as different, so changing Deleted from
				// null to 0 raises both events, while setting null over null raises none.
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="NVarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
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
	}
}
